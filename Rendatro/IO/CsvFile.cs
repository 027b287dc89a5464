using System;
using System.IO;
using System.Text;

namespace Rendatro.IO
{
    /// <summary>
    /// Table files: one record a line, values separated by ';', the first line names the columns.
    /// </summary>
    public static class CsvFile
    {
        public const char SEPARATOR = ';';

        /// <summary>
        /// A file that does not exist yet reads as no lines. A byte order mark picks the encoding,
        /// otherwise the system code page is assumed.
        /// </summary>
        public static string[] ReadAllLines(string fileName)
        {
            if (!File.Exists(fileName)) return new string[0];
            return ToLines(File.ReadAllText(fileName, Encoding.Default));
        }

        /// <summary>
        /// Splits text at CR LF or LF; empty lines are dropped.
        /// </summary>
        public static string[] ToLines(string content)
        {
            return content.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static string[] ToArray(string line)
        {
            return line.Split(SEPARATOR);
        }

        public static string ToLine(string[] values)
        {
            return string.Join(SEPARATOR.ToString(), values);
        }

        /// <summary>
        /// Written as UTF-8 with a byte order mark, so the reader knows the encoding.
        /// </summary>
        public static void WriteAllLines(string fileName, string[] lines)
        {
            File.WriteAllLines(fileName, lines, Encoding.UTF8);
        }
    }
}
