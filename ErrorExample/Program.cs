using System;
using System.Windows.Forms;

namespace ErrorExample
{
	/// <summary>
	/// Shows the error window for a message and for an exception, and logs both to log.txt.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			new ErrorService.Error("Example message", true);
			try { throw new InvalidOperationException("Example exception"); }
			catch (Exception ex) { new ErrorService.Error(ex, true); }
			Application.Idle += delegate { if (Application.OpenForms.Count == 0) Application.ExitThread(); };
			Application.Run();
		}
	}
}
