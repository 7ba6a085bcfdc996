/*
 * Entry point: enables visual styles, then runs visualizzaRiepilogoTipologia as the main window
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace CreazioneOfferta
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new visualizzaRiepilogoTipologia());
		}
	}
}
