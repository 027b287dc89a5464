/*
 * Adds writing to the INI reader it derives from. Get and Set work on the base's in-memory
 * sections, and Save rewrites the whole file at the path given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Rendatro.IO
{
    /// <summary>
    /// A scale's config.ini: read as RsLib.Ini reads it (case and blanks ignored); changes reach
    /// the file only through Save.
    /// </summary>
    public class IniFile : RsLib.Ini
    {
        private readonly string path;

        public IniFile(string path) : base(path)
        {
            this.path = path;
        }

        public string Get(string section, string key, string defaultValue)
        {
            return (string)GetValue(section, key, defaultValue);
        }

        public void Set(string section, string key, string value)
        {
            // Section creates a missing section, so Set does not fail on a new section name; the
            // key is trimmed the same way the reader trims keys.
            Section(section)[key.Trim()] = value;
        }

        public void Save()
        {
            StringBuilder sb = new StringBuilder();
            // Every section and key is written back from memory, so comment lines, blank lines and
            // the original layout are not kept, and the file is saved as UTF-8.
            foreach (KeyValuePair<string, Dictionary<string, string>> s in sections)
            {
                sb.AppendLine("[" + s.Key + "]");
                foreach (KeyValuePair<string, string> kv in s.Value)
                    sb.AppendLine(kv.Key + "=" + kv.Value);
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
    }
}
