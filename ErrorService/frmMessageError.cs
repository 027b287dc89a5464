/*
 * Builds an error dialog in code: a read-only, scrollable, multi-line text box fills the window
 * and shows the message, and an OK button docked at the bottom closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ErrorService
{
	/// <summary>
	/// The window that shows an error message, with a button that closes it.
	/// </summary>
	public class frmMessageError : Form
	{
		private TextBox txtMessage;
		private Button btnClose;

		public frmMessageError(string sMessage)
		{
			this.txtMessage = new TextBox();
			this.btnClose = new Button();
			this.SuspendLayout();
			this.txtMessage.Multiline = true;
			this.txtMessage.ReadOnly = true;
			this.txtMessage.ScrollBars = ScrollBars.Vertical;
			this.txtMessage.Dock = DockStyle.Fill;
			this.txtMessage.Text = sMessage;
			this.btnClose.Text = "OK";
			this.btnClose.Dock = DockStyle.Bottom;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.ClientSize = new Size(420, 240);
			// The Fill box is added before the Bottom button, so the button keeps its strip at the
			// bottom and the box takes the rest of the window.
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.btnClose);
			// With the button as AcceptButton, pressing Enter closes the dialog the same way a
			// click does.
			this.AcceptButton = this.btnClose;
			this.Text = "Error";
			this.ResumeLayout(false);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
