/*
 * Parses an INI file once, in the constructor, into sections, where each section maps keys to
 * string values. GetValue then looks values up and falls back to a default. A missing file gives
 * no sections.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace RsLib
{
	/// <summary>
	/// Reads an INI file. Sections and keys are matched ignoring case and surrounding blanks.
	/// </summary>
	public class Ini
	{
		protected readonly Dictionary<string, Dictionary<string, string>> sections =
			new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		public Ini(string path)
		{
			if (!File.Exists(path))
				return;
			Dictionary<string, string> section = null;
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				// Lines before the first header, and lines whose first '=' is at position 0 or
				// absent, are skipped. A repeated section merges into the same dictionary, and a
				// repeated key keeps its last value.
				if (line.StartsWith("[") && line.EndsWith("]"))
					section = Section(line.Substring(1, line.Length - 2));
				else if (section != null && line.IndexOf('=') > 0)
				{
					int pos = line.IndexOf('=');
					// The line is split at the first '=', so "a = b=c" stores key "a" with value
					// "b=c".
					section[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
				}
			}
		}

		protected Dictionary<string, string> Section(string name)
		{
			Dictionary<string, string> section;
			if (!sections.TryGetValue(name.Trim(), out section))
				sections[name.Trim()] = section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			return section;
		}

		public object GetValue(string section, string key)
		{
			return GetValue(section, key, null);
		}

		public object GetValue(string section, string key, object defaultValue)
		{
			Dictionary<string, string> values;
			string value;
			if (sections.TryGetValue(section.Trim(), out values) && values.TryGetValue(key.Trim(), out value))
				return value;
			return defaultValue;
		}
	}
}
