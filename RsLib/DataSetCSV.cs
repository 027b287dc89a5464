/*
 * Reads every line of a file into a DataTable named after the file name without its extension,
 * with all columns holding strings.
 */
using System;
using System.Data;
using System.IO;

namespace RsLib
{
	/// <summary>
	/// Reads a ';'-separated CSV file into a DataTable.
	/// </summary>
	public class DataSetCSV
	{
		public static DataTable GetCSVRows(string path, bool firstLineIsHeader)
		{
			DataTable table = new DataTable(Path.GetFileNameWithoutExtension(path));
			string[] lines = File.ReadAllLines(path);
			for (int i = 0; i < lines.Length; i++)
			{
				string[] values = lines[i].Split(';');
				// Columns grow to match the widest line seen so far. For example, header "a;b"
				// followed by row "1;2;3" adds Column3, while shorter rows leave their missing
				// cells as DBNull.
				while (table.Columns.Count < values.Length)
					table.Columns.Add(firstLineIsHeader && i == 0 ? values[table.Columns.Count] : "Column" + (table.Columns.Count + 1));
				if (firstLineIsHeader && i == 0)
					continue;
				table.Rows.Add(values);
			}
			return table;
		}
	}
}
