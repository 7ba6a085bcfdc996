/*
 * Counts the rows of the derrate table flagged 'si' in seven categories and shows them as an HTML
 * table in the embedded browser. The page includes a print link and is written to a timestamped
 * file beside the executing assembly before it is displayed. Each count is read as the first cell
 * of the first table that each query returns. Every load writes a new file, and no code here
 * deletes earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace CreazioneOfferta
{
	public partial class visualizzaRiepilogoTipologia : Form
	{
		public visualizzaRiepilogoTipologia()
		{
			InitializeComponent();
		}

		void vb1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{

		}


		void visualizzaRiepilogoTipologia_Load(object sender, EventArgs e)
		{
			accesso_ai_dati s=new accesso_ai_dati();
			// A count(*) query returns one row with one column, so cell [0][0] holds the whole
			// result, which is kept as text for direct insertion into the page.
			string livello_0=s.EseguiComandoSQL("select count(*) from derrate where produzioneLocale='si'").Tables[0].Rows[0][0].ToString();

			string livello_1=s.EseguiComandoSQL("select count(*) from derrate where dop='si'").Tables[0].Rows[0][0].ToString();
			string livello_2=s.EseguiComandoSQL("select count(*) from derrate where igp='si'").Tables[0].Rows[0][0].ToString();
			string livello_3=s.EseguiComandoSQL("select count(*) from derrate where biologico='si'").Tables[0].Rows[0][0].ToString();
			string livello_4=s.EseguiComandoSQL("select count(*) from derrate where ecoSolidale='si'").Tables[0].Rows[0][0].ToString();
			string livello_5 = s.EseguiComandoSQL("select count(*) from derrate where pescasostenibile='si'").Tables[0].Rows[0][0].ToString();
			string livello_6 = s.EseguiComandoSQL("select count(*) from derrate where coltivatoinitalia='si'").Tables[0].Rows[0][0].ToString();

			// Each entry pairs a label (index 0, left cell) with its count (index 1, right cell),
			// and the order in which entries are added is the order of the table rows.
			List<string[]> campi=new List<string[]>();
			campi.Add(new string[] { "Produzione Locale",livello_0 });

			campi.Add(new string[] { "Dop",livello_1 });
			campi.Add(new string[] { "Igp",livello_2 });
			campi.Add(new string[] { "Biologico",livello_3 });
			campi.Add(new string[] { "Equo Solidale",livello_4 });
			campi.Add(new string[] { "Pesca Sostenibile",livello_5 });
			campi.Add(new string[] { "Coltivato in Italia",livello_6 });

			StringBuilder Pagina = new StringBuilder();
			// The link calls the page's own window.print, so printing is done by the browser
			// control.
			Pagina.AppendLine("<div align='center' style='padding:20px;'><a href='javascript:window.print();' style='color:silver;font-family:Trebuchet MS;font-size:12px;'>stampa</a></div>");
			Pagina.AppendLine("<div align='center'><table border='1' style='border:solid silver 1px;border-collapse: collapse;'>");
			foreach(string[] campo in campi)
			{
				Pagina.AppendLine("<tr>");
				Pagina.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:silver;color:white'>");
				Pagina.AppendLine(campo[0]);
				Pagina.AppendLine("</td>");

				Pagina.AppendLine("<td style='text-align:center;padding:20px;font-family:Trebuchet MS;font-size:12px;font-weight:bold;background-color:white;color:black'>");
				Pagina.AppendLine(campo[1]);
				Pagina.AppendLine("</td>");

				Pagina.AppendLine("</tr>");
			}
			Pagina.AppendLine("</table></div>");

			// The timestamp goes down to milliseconds, so successive loads produce distinct file
			// names rather than overwriting one file.
			string percorso=getCurrentFolder()+"\\Estrazione_Riepilogo_Derrate_"+DateTime.Now.ToString("yyyyMMddHHmmssfff")+".html";

			File.WriteAllText(percorso,Pagina.ToString());

			// The page is loaded from the file on disk, so the write above must finish before this
			// call.
			vb1.Navigate(percorso);
			
		}
		
		/// <summary>
		/// Gives the directory of the running assembly, where the report files are written.
		/// </summary>
		public static string getCurrentFolder()
		{
			return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		}
	}
}
