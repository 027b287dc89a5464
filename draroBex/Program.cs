/*
 * Starts the Windows Forms application with visual styles. It routes attribute localization
 * through Message.get_ so display texts are translated by value, then runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;
using Rendatro.Communication.Localization;
using RsLib.MESSAGES;
using Message = RsLib.MESSAGES.Message;



namespace draroBex
{
	static class Program
	{
		public static bool flag_going_to_restart = false;

		/// <summary>
		/// attr is ignored; only the text value selects the translation.
		/// </summary>
		private static string GetAttributeLocalizedString(Attribute attr, string value)
		{
			return Message.get_(value);
		}


		/// <summary>
		/// Punkt wejścia głównego dla aplikacji.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			AttributeLocalizer.Localize = GetAttributeLocalizedString;  //do kontywersji property na warsty języke

			Application.Run(new Form1());
		}

	}
}
