using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Rendatro.IO
{
    /// <summary>
    /// "[section]" and "key=value" lines. Sections and keys match ignoring case and the blanks
    /// around them; changes reach the file only through Save.
    /// </summary>
    public class IniFile
    {
        private readonly string path;
        private readonly Dictionary<string, Dictionary<string, string>> sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public IniFile(string path)
        {
            this.path = path;
            if (!File.Exists(path)) return;
            Dictionary<string, string> section = Section("");
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = Section(line.Substring(1, line.Length - 2));
                else if (line.IndexOf('=') > 0 && !line.StartsWith(";"))
                {
                    int eq = line.IndexOf('=');
                    section[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
        }

        private Dictionary<string, string> Section(string name)
        {
            name = name.Trim();
            Dictionary<string, string> section;
            if (!sections.TryGetValue(name, out section))
            {
                section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                sections[name] = section;
            }
            return section;
        }

        public string Get(string section, string key, string defaultValue)
        {
            Dictionary<string, string> s;
            string value;
            if (sections.TryGetValue(section.Trim(), out s) && s.TryGetValue(key.Trim(), out value))
                return value;
            return defaultValue;
        }

        public void Set(string section, string key, string value)
        {
            Section(section)[key.Trim()] = value;
        }

        public void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, string>> s in sections)
            {
                if (s.Value.Count == 0) continue;
                if (s.Key.Length > 0) sb.AppendLine("[" + s.Key + "]");
                foreach (KeyValuePair<string, string> kv in s.Value)
                    sb.AppendLine(kv.Key + "=" + kv.Value);
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
    }
}
