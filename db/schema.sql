CREATE DATABASE IF NOT EXISTS creazioneofferta;
CREATE USER IF NOT EXISTS 'creazioneofferta'@'localhost' IDENTIFIED BY 'creazioneofferta';
GRANT ALL PRIVILEGES ON creazioneofferta.* TO 'creazioneofferta'@'localhost';
USE creazioneofferta;
CREATE TABLE IF NOT EXISTS derrate (
	id INT AUTO_INCREMENT PRIMARY KEY,
	produzioneLocale VARCHAR(2),
	dop VARCHAR(2),
	igp VARCHAR(2),
	biologico VARCHAR(2),
	ecoSolidale VARCHAR(2),
	pescasostenibile VARCHAR(2),
	coltivatoinitalia VARCHAR(2)
);
