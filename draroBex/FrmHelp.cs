/*
 * Builds a fixed-size window that holds one read-only, scrollable multiline text box filling its
 * client area, and fills that box once, at construction, with the help file's text or a translated
 * not-found message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Message = RsLib.MESSAGES.Message;

namespace draroBex
{
    /// <summary>
    /// Shows the help text from help\help.txt beside the program.
    /// </summary>
    public class FrmHelp : Form
    {
        public FrmHelp()
        {
            Name = "FrmHelp";
            Text = Message.get_("Pomoc");
            ClientSize = new System.Drawing.Size(600, 450);
            TextBox text = new TextBox();
            text.Multiline = true;
            text.ReadOnly = true;
            text.ScrollBars = ScrollBars.Both;
            text.Dock = DockStyle.Fill;
            Controls.Add(text);

            string file = Path.Combine(Path.Combine(Application.StartupPath, "help"), "help.txt");
            // A missing file gives the localized message followed by the full path that was tried,
            // so the user can see where it was looked for.
            text.Text = File.Exists(file) ? File.ReadAllText(file) : Message.get_("Brak pliku pomocy") + ": " + file;
        }
    }
}
