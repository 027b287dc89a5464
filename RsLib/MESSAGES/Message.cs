using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RsLib.MESSAGES
{
	/// <summary>
	/// Texts of the program in the current language. The keys are the Polish texts; a file
	/// lang_&lt;Lang&gt;.txt beside the program holds key=text lines for another language.
	/// </summary>
	public static class Message
	{
		private static string lang = "PL";
		private static Dictionary<string, string> texts;

		public static string Lang
		{
			get { return lang; }
			set { lang = value; texts = null; }
		}

		public static string get_(string key)
		{
			if (texts == null)
				texts = Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang_" + (lang ?? "").Trim() + ".txt"));
			string text;
			return texts.TryGetValue(key, out text) ? text : key;
		}

		private static Dictionary<string, string> Load(string path)
		{
			var result = new Dictionary<string, string>();
			if (!File.Exists(path))
				return result;
			foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
			{
				int pos = line.IndexOf('=');
				if (pos > 0)
					result[line.Substring(0, pos)] = line.Substring(pos + 1);
			}
			return result;
		}
	}
}
