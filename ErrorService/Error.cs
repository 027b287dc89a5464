/*
 * Records an error message or exception by optionally showing it in an error form, appending a
 * timestamped entry to log.txt in the application's startup folder, and then echoing the whole log
 * to the console. Both constructors follow the same steps: a log over 100 KB is deleted first, Log
 * writes and flushes the entry, the writer is closed, and DumpLog reads the file back. Exceptions
 * inside the try blocks are swallowed. The MailSend flag is only stored.
 */
using System;
using System.Windows.Forms;

namespace ErrorService
{
	public class Error
	{
		private bool bMailSend;
		public bool MailSend

		{
			get { return bMailSend;}
			set{bMailSend=value;}
		}
		public Error(string sMessage, bool bVisible)
		{

			try
			{
				string sMessageFull, sMail_from, sMail_to, sMail_subject;
				string myLogPath = Application.StartupPath + @"\log.txt";
				sMail_from="sender@vendor.example";
				sMail_to="support@vendor.example";
				sMail_subject="Blad programu SERWIS net (auto)";

				sMessageFull= "HOST: "+ System.Environment.MachineName + "\nSYSTEM OPERATION: "  + System.Environment.OSVersion.ToString()+ "\nEnvironment: "  + System.Environment.Version.ToString() +  "\n"+sMessage;
				if(bVisible)
				{
					frmMessageError frm= new frmMessageError(sMessage);
					frm.Activate();
					frm.Show();
				}

				System.IO.FileInfo fileInfo = new System.IO.FileInfo(myLogPath);
				// A 150 KB log is removed here, so the AppendText below starts a new, empty file.
				if (fileInfo.Exists == true)
					if (fileInfo.Length > 1024 * 100) //100KB
						fileInfo.Delete();
				fileInfo = null;

				// If file doesn't exist, create it
				System.IO.StreamWriter logFileWrite = System.IO.File.AppendText(myLogPath);
				// Log the error
				ErrorService.Error.Log(sMessage,logFileWrite);
				// Close logfile
				logFileWrite.Close();

				// Reading only happens after the writer is closed, so the new entry is in the
				// file. DumpLog closes this reader.
				System.IO.StreamReader logFileRead = System.IO.File.OpenText(myLogPath);
				ErrorService.Error.DumpLog(logFileRead);
			}
			catch{}
		}
		public Error(System.Exception objError, bool bVisible)
		{
			string sSeparator = System.Environment.NewLine + "       ----------         " + System.Environment.NewLine;
			// Parts are joined by a dashed separator line. A null InnerException or HelpLink adds
			// an empty string.
			string sMessage = objError.Message + sSeparator + objError.Source + sSeparator + objError.StackTrace + sSeparator + objError.InnerException + sSeparator + objError.HelpLink;
			try
			{
				string myLogPath = Application.StartupPath + @"\log.txt";

				if(bVisible)
				{
					frmMessageError frm= new frmMessageError(sMessage);
					frm.Activate();
					frm.Show();
				}

				System.IO.FileInfo fileInfo = new System.IO.FileInfo(myLogPath);
				if (fileInfo.Exists == true)
					if (fileInfo.Length > 1024 * 100) //100KB
						fileInfo.Delete();
				fileInfo = null;

				// If file doesn't exist, create it
				System.IO.StreamWriter logFileWrite = System.IO.File.AppendText(myLogPath);
				// Log the error
				ErrorService.Error.Log(sMessage,logFileWrite);
				// Close logfile
				logFileWrite.Close();

				System.IO.StreamReader logFileRead = System.IO.File.OpenText(myLogPath);
				ErrorService.Error.DumpLog(logFileRead);
			}
			catch{}
		}

		/// <summary>
		/// Writes a blank line, "Log Entry :" with the local time and date, two lines prefixed "
		/// :" (the second holds the message), and then a dashed rule.
		/// </summary>
		public static void Log(string logMessage, System.IO.TextWriter w)
		{
			w.Write("\r\nLog Entry : ");
			w.WriteLine("{0} {1}", System.DateTime.Now.ToLongTimeString(),
				System.DateTime.Now.ToLongDateString());
			w.WriteLine("  :");
			w.WriteLine("  :{0}", logMessage);
			w.WriteLine("-----------------------------------------------");
			// Update the underlying file.
			w.Flush();
		}

		public static void DumpLog(System.IO.StreamReader r)
		{
			// While not at the end of the file, read lines from the file.
			string line;
			// ReadLine returns null at the end of the file, which ends the loop.
			while((line = r.ReadLine()) != null)
			{
				Console.WriteLine(line);
			}
			r.Close();
		}
	}
}
