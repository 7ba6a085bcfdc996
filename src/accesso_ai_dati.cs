/*
 * Runs a SQL query against the configured MySQL database and returns every result set it yields in
 * a DataSet.
 */
using System.Data;
using MySqlConnector;

namespace CreazioneOfferta
{
	public class accesso_ai_dati
	{
		public DataSet EseguiComandoSQL(string sql)
		{
			DataSet ds=new DataSet();
			// A new connection is made per call; Fill opens and closes it, and using disposes it
			// even if the query throws.
			using(MySqlConnection conn=new MySqlConnection(Properties.Settings.Default.ConnectionString))
			{
				MySqlDataAdapter da=new MySqlDataAdapter(sql,conn);
				da.Fill(ds);
			}
			return ds;
		}
	}
}
