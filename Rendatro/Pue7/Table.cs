/*
 * Abstract base of one scale table: subclasses hold the rows and implement filling, updating, CSV
 * import and export and row editing. The base keeps the table's name, number, CSV and log file
 * names, the highest-id counter and the owning scale. Whether the table may be written follows
 * from its number alone.
 */
using System;
using System.Collections.Generic;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.ResourceAccess;
using System.IO;

namespace Rendatro.Pue7
{
	[System.Diagnostics.DebuggerDisplay("{Name} Rows = {Rows.Count}")]
	public abstract class Table
	{
		public const string TABLES_EXTENSION = ".csv";

		/// <summary>
		/// 2^30 = 1073741824; the double from Math.Pow converts exactly to uint.
		/// </summary>
		public static readonly uint MAX_RECORD_ID = (uint)Math.Pow(2, 30);

		internal Scale scale;

        public abstract SequentialItem[] GetColumnInfo();
		public abstract Array RowsTyped();
		public abstract Type RowType { get; }
		public abstract int Fill();
		public abstract bool Update();
        public abstract int ImportFromCSV(string csvFileName, out List<Exception> errors);
		public abstract int ImportFromCSVContent(string csvContent, out List<Exception> errors);
		public abstract int ExportToCSV(string csvFileName);
		public abstract System.Collections.IList RowsSource { get; }
        public abstract Rendatro.Streaming.SequentialSerializer AddNewRow();
		internal abstract Rendatro.Streaming.SequentialSerializer InternalNewRow();
		internal abstract void InternalAddRow<T>(T row) where T : Rendatro.Streaming.SequentialSerializer;
		public abstract void ClearRows();
		public abstract int RowsCount();
		public abstract void RemoveRowAt(int id);
		public abstract bool RemoveRow(Rendatro.Streaming.SequentialSerializer row);
		internal abstract Rendatro.Streaming.SequentialSerializer[] InternalRows { get; }
		public abstract Object SyncRoot { get; }

		public virtual AccessItem GetFieldAccessibility(string fieldName)
		{
			// The base grants every right for any field name; subclasses override this for fields
			// with their own rights.
			return AccessItem.AllTrue;
		}

		public string Name { get; protected set; }
		public TablesForRead TableID { get; protected set; }
		public string CsvFileName { get; protected set; }
		public string LogFileName { get; protected set; }

		public bool IsReadOnly
		{
			get
			{
				// Tables numbered below 10 are written by the scale: Weights (0) to CarReports (5)
				// are read-only, Goods (10) is not.
				return (byte)this.TableID < 10;
			}
		}

		public void WriteLog(params string[] lines)
		{
			// Null or empty input returns before the log file is opened or created.
			if (lines == null || lines.Length < 1) return;
			var sw = File.AppendText(this.LogFileName);
			foreach (var line in lines) sw.WriteLine(line);
			sw.Flush();
			sw.Close();
		}

		public uint MaxID
		{
			get
			{
				return this.maxID;
			}
			internal set
			{
				this.maxID = value;
			}
		}

		internal uint maxID = 0;

		/// <summary>
		/// Tables whose records carry an id remove them here; the base has nothing to remove.
		/// </summary>
		public virtual void RemoveID(uint recordID)
		{
		}
	}
}
