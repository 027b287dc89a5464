/*
 * Holds each scale database table in memory as typed rows that are loaded from a CSV file and
 * saved back to it, with a log file beside the CSV for rejected records. The abstract Table gives
 * untyped access for code that only knows a table id. Table<recordType> implements it over a
 * TypedRows list and locks on that list in every read and write. Id-keeping subclasses hand out
 * ++MaxID in NewRow and raise MaxID to the highest id seen in AddRow, so rows created after Fill
 * get ids above the loaded ones. Fill reads CsvFileName, and Update rewrites that file from the
 * current rows.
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
		/// 2^30 = 1073741824. The operator, goods and label tables ignore ids at or above this
		/// value when tracking MaxID.
		/// </summary>
		public static readonly uint MAX_RECORD_ID = (uint)Math.Pow(2, 30);

		/// <summary>
		/// Owning scale. GetTableAccessibility and field lookups dereference it, so it must be
		/// assigned before they are called.
		/// </summary>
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

		/// <summary>
		/// The base class grants every field; TableOperators overrides this with a per-field
		/// lookup.
		/// </summary>
		public virtual AccessItem GetFieldAccessibility(string fieldName)
		{
			return AccessItem.AllTrue;
		}

		public AccessItem GetTableAccessibility() { return scale.GetTableAccessibility(this.TableID); }
		public string Name { get; protected set; }
		public TablesForRead TableID { get; protected set; }
		public string CsvFileName { get; protected set; }
		public string LogFileName { get; protected set; }

		public bool IsReadOnly
		{
			get
			{
				// The low byte of the table id decides: values 0 to 9 are read-only. The flag is
				// passed to TypedRows when the constructor creates it.
				return (byte)this.TableID < 10;
			}
		}

		public void WriteLog(params string[] lines)
		{
			if (lines == null || lines.Length < 1) return;
			// Each call opens the log in append mode, creating the file if it is missing, and
			// closes it before returning.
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

		/// <summary>
		/// ClearRows resets this to 0. The CSV imports clear rows without touching it, so the
		/// maximum survives a reload.
		/// </summary>
		internal uint maxID = 0;
	}

	public class Table<recordType> : Table
		where recordType : Rendatro.Streaming.SequentialSerializer, new()
	{
		SequentialItem[] onceGetColumnInfo;

		protected internal Table(string path)
		{
			// Id, display name and file name are all derived from the record type through
			// TableCollection.
			this.TableID = TableCollection.GetTableID<recordType>();
			Name = TableCollection.GetName(this.TableID);
			// For a path "data" and a file name "T", the table file is data/T.csv and the log is
			// data/T.csv.Log.
			this.CsvFileName = System.IO.Path.Combine(path, TableCollection.GetFileName(this.TableID) + Table.TABLES_EXTENSION);
			LogFileName = CsvFileName + ".Log";
			this.Rows = new TypedRows<recordType>(this.IsReadOnly);
		}

		public TypedRows<recordType> Rows { get; protected set; }

		public virtual void AddRow(recordType row)
		{
			// Monitor locks are reentrant, so subclass overrides that already hold this lock can
			// call here safely.
			lock (this.Rows)
				this.Rows.rows.Add(row);
		}

		public recordType AddNewRecord()
		{
			// NewRow is virtual, so in id-keeping tables the row gets ++MaxID before AddRow
			// compares it with MaxID again.
			var result = NewRow();
			AddRow(result);
			return result;
		}

		public override Rendatro.Streaming.SequentialSerializer AddNewRow()
		{
			return this.AddNewRecord();
		}

		public virtual recordType NewRow()
		{
			return new recordType();
		}

		public override Type RowType
		{
			get
			{
				return typeof(recordType);
			}
		}

		public override SequentialItem[] GetColumnInfo()
		{
			// Computed on first use and cached for the life of this table instance.
			if (onceGetColumnInfo == null) onceGetColumnInfo = Utils.GetSequentialInfo<recordType>();
			return onceGetColumnInfo;
		}

		public override Array RowsTyped()
		{
			recordType[] rows;
			lock (this.Rows)
			{
				// The copy is made under the lock, so callers can iterate the array while other
				// threads change Rows.
				rows = new recordType[this.Rows.Count];
				if (this.Rows.Count > 0) this.Rows.CopyTo(rows, 0);
				return rows;
			}
		}

		public override int ImportFromCSV(string csvFileName, out List<Exception> errors)
		{
			return internalImportFromCSV(csvFileName, out errors);
		}

		public override int ImportFromCSVContent(string csvContent, out List<Exception> errors)
		{
			// Passing false makes the argument be read as CSV text instead of a file name.
			return internalImportFromCSV(csvContent, out errors, false);
		}

		public override int Fill()
		{
			List<Exception> errors;
			// The error list is dropped here, but each bad row still reaches the log file and
			// Manager.OnImportError.
			return internalImportFromCSV(CsvFileName, out errors);
		}

		private int internalImportFromCSV(string csvFileName, out List<Exception> errors, bool zpliku = true)
		{
			errors = new List<Exception>();
			lock (this.Rows)
			{
				bool zleRekordy = false;
				// Rows are dropped before reading, so an exception while reading the file leaves
				// the table empty.
				this.Rows.Clear();
				var lines = zpliku ? Rendatro.IO.CsvFile.ReadAllLines(csvFileName) : Rendatro.IO.CsvFile.ToLines(csvFileName);
				// Index 0 is the header, so fewer than two lines means there is no data and the
				// method returns 0.
				if (lines.Length < 2) return 0;
				var maxLine = lines.Length - 1;
				// omijam linie nagłówka
				for (int line = 1; line <= maxLine; line++)
				{
					var values = Rendatro.IO.CsvFile.ToArray(lines[line]);
					// A bad row is logged and reported but does not stop the import, and it is
					// left out of the returned count.
					try
					{
						var record = new recordType();
						record.Serializer.SetValues(values);
						AddRow(record);
					}
					catch (Exception exp)
					{
						errors.Add(exp);
						this.WriteLog(DateTime.Now.ToString());
						this.WriteLog("Invalid record: " + lines[line]);
						this.WriteLog(exp.ToString());
						// The event receives the index within the input where the header is 0, so
						// the first data row is reported as 1.
						var e = new ImportErrorEventArgs(exp, this, line, lines[line]);
						Manager.OnImportError(this, e);
						zleRekordy = true;
					}
				}
				// Returns the number of rows now held, which equals the number of rows imported
				// because Rows was cleared first.
				return Rows.Count;
			}
		}

        public override int ExportToCSV(string csvFileName)
		{
			return internalExportToCSV(csvFileName);
		}

        public override bool Update()
		{
			// Success means at least one row was written. An empty table still gets a header-only
			// file, yet this returns false.
			return internalExportToCSV(CsvFileName) > 0;
		}

		private int internalExportToCSV(string csvFileName)
		{
			lock (this.Rows)
			{
				var lines = new List<string>();
				var info = this.GetColumnInfo();
				var display = new List<string>();
				// The header uses each column's DisplayName, in the order GetColumnInfo returns
				// the columns.
				foreach (var item in info) display.Add(item.DisplayName);
				lines.Add(Rendatro.IO.CsvFile.ToLine(display.ToArray()));
				var max = this.Rows.Count;
				for (int i = 0; i < max; i++)
				{
					var record = this.Rows[i];
					var values = record.Serializer.GetValues();
					lines.Add(Rendatro.IO.CsvFile.ToLine(values));
				}
				try
				{
					// A failed delete is ignored, and WriteAllLines still tries to write the file.
					File.Delete(csvFileName);
				}
				catch { }
                Rendatro.IO.CsvFile.WriteAllLines(csvFileName, lines.ToArray());
				// The count covers data rows only, without the header.
				return max;
			}
		}

		internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
		{
			return new recordType();
		}

		internal override void InternalAddRow<T>(T row)
		{
			// A row of another type throws at the cast and is not added.
			lock (this.Rows)
				this.AddRow((recordType)(object)row);
		}

		public override void ClearRows()
		{
			lock (this.Rows)
			{
				this.Rows.Clear();
				// With MaxID back at 0, the next NewRow in an id-keeping table gives id 1.
				MaxID = 0;
			}
		}

		public override int RowsCount()
		{
			lock (this.Rows)
				return this.Rows.Count;
		}

		public override Object SyncRoot
		{
			get
			{
				// External code that locks on SyncRoot shares the lock used by every method of
				// this table.
				return this.Rows;
			}
		}

		internal override Rendatro.Streaming.SequentialSerializer[] InternalRows
		{
			get
			{
				lock (this.Rows)
				{
					// RowsTyped creates a recordType[], and array covariance allows it to be cast
					// to the base element type.
					var result = (Rendatro.Streaming.SequentialSerializer[])this.RowsTyped();
					return result;
				}
			}
		}

		public override void RemoveRowAt(int id)
		{
			lock (this.Rows)
				this.Rows.RemoveAt(id);
		}

		public override bool RemoveRow(Rendatro.Streaming.SequentialSerializer row)
		{
			lock (this.Rows)
				return this.Rows.Remove(row as recordType);
		}

		public override System.Collections.IList RowsSource
		{
			get
			{
				// Returns the live inner list. The lock covers only reading the reference, not
				// what the caller does with it later.
				lock (this.Rows)
					return this.Rows.rows;
			}
		}
	}

	/// <summary>
	/// Operator table that assigns record ids and reads per-field visibility from the scale's
	/// access data.
	/// </summary>
	public class TableOperators : Table<OperatorRecord>
	{
		internal TableOperators(string path) : base(path) { }

		internal override Streaming.SequentialSerializer InternalNewRow()
		{
			// Untyped creation goes through NewRow, so rows made by type-agnostic code also get an
			// id.
			return this.NewRow();
		}

		public override OperatorRecord NewRow()
		{
			var result = base.NewRow();
			lock (this.Rows)
				result.id = ++MaxID;
			return result;
		}

		public override void AddRow(OperatorRecord row)
		{
			lock (this.Rows)
			{
				// Ids at or above MAX_RECORD_ID count as 0, so such rows are kept but do not raise
				// MaxID. With MaxID 5, an id of 2^30 leaves MaxID at 5.
				MaxID = Math.Max(MaxID, row.id < Table.MAX_RECORD_ID ? row.id : 0);
				base.AddRow(row);
			}
		}

		public override AccessItem GetFieldAccessibility(string fieldName)
		{
			if (string.IsNullOrEmpty(fieldName)) return base.GetFieldAccessibility(fieldName);
			// If no access data is loaded, every field is shown.
			if (this.scale.accessibleDS == null) return AccessItem.AllTrue;
            int tableID = (int)ResourceAccessUtil.GetAccessibleTableID(this.TableID);
			int fieldID = (int)OperatorRecord.GetAccessibilityFieldID(fieldName);
			var row = this.scale.accessibleDS.AccessibleFields.FindByTableIDFieldID(tableID, fieldID);
			// Fields with no entry in the access data default to fully visible.
			if (row == null) return AccessItem.AllTrue;
			return new AccessItem() { MasterEnabled = row.MasterEnabled, UserVisible = row.UserVisible };
		}
	}

	public class TableWeights : Table<WeightRecord>
	{
		internal TableWeights(string path) : base(path) { }

		internal override Streaming.SequentialSerializer InternalNewRow()
		{
			return this.NewRow();
		}

		public override WeightRecord NewRow()
		{
			var result = base.NewRow();
			lock (this.Rows)
				result.ID = ++MaxID;
			return result;
		}

		public override void AddRow(WeightRecord row)
		{
			lock (this.Rows)
			{
				// There is no MAX_RECORD_ID cap here. A loaded id of 2^30 makes the next NewRow
				// return 2^30 + 1.
				MaxID = Math.Max(MaxID, row.ID);
				base.AddRow(row);
			}
		}
	}

	public class TableKTPControls : Table<KTPControlRecord>
	{
		internal TableKTPControls(string path) : base(path) { }

		internal override Streaming.SequentialSerializer InternalNewRow()
		{
			return this.NewRow();
		}

		public override KTPControlRecord NewRow()
		{
			var result = base.NewRow();
			lock (this.Rows)
				result.id = ++MaxID;
			return result;
		}

		public override void AddRow(KTPControlRecord row)
		{
			lock (this.Rows)
			{
				// Uncapped like the weights table: any loaded id raises MaxID.
				MaxID = Math.Max(MaxID, row.id);
				base.AddRow(row);
			}
		}
	}

	public class TableKTPAverageTares : Table<KTPAverageTaresRecord>
	{
		internal TableKTPAverageTares(string path) : base(path) { }

		internal override Streaming.SequentialSerializer InternalNewRow()
		{
			return this.NewRow();
		}

		public override KTPAverageTaresRecord NewRow()
		{
			var result = base.NewRow();
			lock (this.Rows)
				result.id = ++MaxID;
			return result;
		}

		public override void AddRow(KTPAverageTaresRecord row)
		{
			lock (this.Rows)
			{
				// Uncapped: every loaded id raises MaxID, however large.
				MaxID = Math.Max(MaxID, row.id);
				base.AddRow(row);
			}
		}
	}

	public class TableGoods : Table<GoodsRecord>
	{
		internal TableGoods(string path) : base(path) { }

		internal override Streaming.SequentialSerializer InternalNewRow()
		{
			return this.NewRow();
		}

		public override GoodsRecord NewRow()
		{
			var result = base.NewRow();
			lock (this.Rows)
				result.id = ++MaxID;
			return result;
		}

		public override void AddRow(GoodsRecord row)
		{
			lock (this.Rows)
			{
				// Capped like operators: ids at or above 2^30 do not raise MaxID.
				MaxID = Math.Max(MaxID, row.id < Table.MAX_RECORD_ID ? row.id : 0);
				base.AddRow(row);
			}
		}
	}

	public class TableLabels : Table<LabelRecord>
	{
		internal TableLabels(string path) : base(path) { }

		internal override Streaming.SequentialSerializer InternalNewRow()
		{
			return this.NewRow();
		}

		public override LabelRecord NewRow()
		{
			var result = base.NewRow();
			lock (this.Rows)
				result.id = ++MaxID;
			return result;
		}

		public override void AddRow(LabelRecord row)
		{
			lock (this.Rows)
			{
				// Same cap as operators and goods.
				MaxID = Math.Max(MaxID, row.id < Table.MAX_RECORD_ID ? row.id : 0);
				base.AddRow(row);
			}
		}
	}
}
