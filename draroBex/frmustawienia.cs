/*
 * Fills a fixed dialog from Settings.Default and the first scale, then on OK writes everything
 * back. A changed language also rewrites configLang.ini. Only after Settings.Default.Save() does
 * the code set Program.flag_going_to_restart and call Application.Restart, so the new instance
 * starts with the saved values.
 */
using System;
using System.IO;
using System.Windows.Forms;
using draroBex.Properties;
using Rendatro.Pue7;
using Message = RsLib.MESSAGES.Message;

namespace draroBex
{
    /// <summary>
    /// Settings window: language (configLang.ini and Settings.LANG), skin, and the scale's
    /// connection string and address (the scale saves them in its config.ini). A new language
    /// takes effect after the program restarts.
    /// </summary>
    public class frmustawienia : Form
    {
        private ComboBox cmbLang = new ComboBox();
        private ComboBox cmbSkin = new ComboBox();
        private TextBox txtConnection = new TextBox();
        private NumericUpDown numAddress = new NumericUpDown();
        private Scale scale = Manager.Scales[0];

        public frmustawienia()
        {
            Name = "frmustawienia";
            Text = Message.get_("Ustawienia");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 170);

            cmbLang.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLang.Items.Add("PL");
            // Each lang_*.txt beside the executable adds one entry. Substring(5) drops the
            // five-character prefix, so lang_EN.txt gives EN. PL always comes first and duplicates
            // are skipped.
            foreach (string file in Directory.GetFiles(Application.StartupPath, "lang_*.txt"))
            {
                string lang = Path.GetFileNameWithoutExtension(file).Substring(5);
                if (!cmbLang.Items.Contains(lang)) cmbLang.Items.Add(lang);
            }
            // Without this, a saved language with no file could not be selected. SelectedItem
            // would then be null in ok_Click, which differs from LANG and would force a restart.
            if (!cmbLang.Items.Contains(Settings.Default.LANG)) cmbLang.Items.Add(Settings.Default.LANG);
            cmbLang.SelectedItem = Settings.Default.LANG;

            cmbSkin.Items.AddRange(new object[] { "DevExpress Style", "Office 2010 Blue", "Office 2010 Silver", "Black", "Blue" });
            cmbSkin.Text = Settings.Default.Skin;
            txtConnection.Text = scale.ConnectionString;
            // With the default Minimum of 0 and a Maximum of 255, the value always fits the byte
            // cast in ok_Click.
            numAddress.Maximum = 255;
            numAddress.Value = scale.ScaleAddress;

            AddRow(0, "Język", cmbLang);
            AddRow(1, "Skórka", cmbSkin);
            AddRow(2, "Połączenie", txtConnection);
            AddRow(3, "Adres wagi", numAddress);

            Button ok = new Button() { Text = Message.get_("OK"), Location = new System.Drawing.Point(240, 135), DialogResult = DialogResult.OK };
            Button cancel = new Button() { Text = Message.get_("Anuluj"), Location = new System.Drawing.Point(330, 135), DialogResult = DialogResult.Cancel };
            ok.Click += new EventHandler(ok_Click);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void AddRow(int row, string caption, Control editor)
        {
            // Rows are 30 pixels apart, and each label sits 3 pixels below its editor so the text
            // lines up; for row 3 the label is at y 103 and the editor at y 100.
            Controls.Add(new Label() { Text = Message.get_(caption), Location = new System.Drawing.Point(10, 13 + row * 30), AutoSize = true });
            editor.Location = new System.Drawing.Point(130, 10 + row * 30);
            editor.Width = 280;
            Controls.Add(editor);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // The scale's setters save config.ini; a connection string that is not valid is ignored.
            scale.ConnectionString = txtConnection.Text;
            scale.ScaleAddress = (byte)numAddress.Value;
            Settings.Default.Skin = cmbSkin.Text;

            string lang = (string)cmbLang.SelectedItem;
            // This comparison must run before LANG is overwritten below; choosing the current
            // language again neither writes configLang.ini nor restarts.
            bool langChanged = lang != Settings.Default.LANG;
            if (langChanged)
            {
                File.WriteAllText(Path.Combine(Application.StartupPath, "configLang.ini"), "[LANG]\r\nLANG=" + lang + "\r\n");
                Settings.Default.LANG = lang;
            }
            Settings.Default.Save();

            if (langChanged)
            {
                Program.flag_going_to_restart = true;
                // Application.Restart closes the application and starts a new instance, which is
                // why Save() runs first.
                Application.Restart();
            }
        }
    }
}
