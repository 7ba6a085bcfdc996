/*
 * Checks end to end that the summary page counts 'si' values per flag: it refills derrate with
 * known rows, shows the window, then reads the lexically last generated HTML file and compares its
 * table cells with the expected label and count pairs.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;
using Xunit;

namespace CreazioneOfferta.Tests
{
	public class RiepilogoTipologiaTest
	{
		static readonly string[] flag={ "produzioneLocale","dop","igp","biologico","ecoSolidale","pescasostenibile","coltivatoinitalia" };

		[Fact]
		public void LaPaginaContaPerOgniTipologiaLeDerrateSi()
		{
			// Row r is 'si' for flag f when r<=f, so flag f counts f+1; the others are 'no' or NULL.
			using(MySqlConnection conn=new MySqlConnection(Properties.Settings.Default.ConnectionString))
			{
				conn.Open();
				// Emptying the table first makes the counts depend only on the seven rows inserted
				// below.
				new MySqlCommand("delete from derrate",conn).ExecuteNonQuery();
				for(int r=0;r<flag.Length;r++)
				{
					MySqlCommand cmd=new MySqlCommand("insert into derrate ("+string.Join(",",flag)+") values (@f0,@f1,@f2,@f3,@f4,@f5,@f6)",conn);
					for(int f=0;f<flag.Length;f++)
					{
						// For example, igp (f=2) is 'si' in rows 0, 1 and 2, so the page should
						// show 3 for it.
						cmd.Parameters.AddWithValue("@f"+f,r<=f ? "si" : (r%2==0 ? "no" : null));
					}
					cmd.ExecuteNonQuery();
				}
			}

			using(visualizzaRiepilogoTipologia finestra=new visualizzaRiepilogoTipologia())
			{
				// The test relies on showing the window to write the HTML page it reads next.
				finestra.Show();
			}

			string pagina=Directory.GetFiles(visualizzaRiepilogoTipologia.getCurrentFolder(),"Estrazione_Riepilogo_Derrate_*.html").Max();
			// Singleline lets a cell span lines; the group keeps the cell text without its
			// surrounding whitespace.
			string[] celle=Regex.Matches(File.ReadAllText(pagina),@"<td[^>]*>\s*(.*?)\s*</td>",RegexOptions.Singleline).Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
			Assert.Equal(new[] { "Produzione Locale","1","Dop","2","Igp","3","Biologico","4","Equo Solidale","5","Pesca Sostenibile","6","Coltivato in Italia","7" },celle);
		}
	}
}
