/*
 * Keeps the rows of one record type in memory and moves them to and from CSV text. TypedRows wraps
 * a List and exposes it to data binding. Table<recordType> fills that list from a file or a
 * string, writes it back through a temporary file, and sets scale.Tables on every row it adds or
 * hands out. Import, export, count, clear and remove all lock the TypedRows object, which SyncRoot
 * also returns, so outside code that walks the list should lock that object too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.ComponentModel;
using Rendatro.Streaming;
using Rendatro.IO;

namespace Rendatro.Pue7
{
    /// <summary>
    /// List wrapper handed out as Table.Rows. The internal rows field lets Table add and insert
    /// directly, and the read-only flag can only be set through the constructor.
    /// </summary>
    public class TypedRows<recordType> : IList<recordType>, IListSource
        where recordType : SequentialSerializer, new()
    {
        internal List<recordType> rows;
        bool _isReadOnly;

        public TypedRows(bool readOnly)
        {
            this.rows = new List<recordType>();
            this._isReadOnly = readOnly;
        }

        public int IndexOf(recordType row)
        {
            return rows.IndexOf(row);
        }

        /// <summary>
        /// Insert and Add are explicit interface members, so ordinary callers go through
        /// Table.Insert and Table.AddRow, which also set TABLES on the row.
        /// </summary>
        void IList<recordType>.Insert(int index, recordType row)
        {
            rows.Insert(index, row);
        }

        public void RemoveAt(int index)
        {
            rows.RemoveAt(index);
        }

        public recordType this[int index]
        {
            get { return rows[index]; }
            set { rows[index] = value; }
        }

        void ICollection<recordType>.Add(recordType row)
        {
            rows.Add(row);
        }

        public void Clear()
        {
            rows.Clear();
        }

        public bool Contains(recordType row)
        {
            return rows.Contains(row);
        }

        public void CopyTo(recordType[] array, int arrayIndex)
        {
            rows.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return rows.Count; }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
        }

        public bool Remove(recordType row)
        {
            return rows.Remove(row);
        }

        public IEnumerator<recordType> GetEnumerator()
        {
            return rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return rows.GetEnumerator();
        }


        bool IListSource.ContainsListCollection
        {
            get { return true; }
        }

        /// <summary>
        /// The live inner list is returned rather than a copy, so a bound control sees later adds
        /// and removals.
        /// </summary>
        IList IListSource.GetList()
        {
            return rows;
        }
    }

    public class Table<recordType> : Table
        where recordType : SequentialSerializer, new()
    {
        SequentialItem[] onceGetColumnInfo = null;

        /// <summary>
        /// The table ID comes from the record type, and the name and file name come from that ID;
        /// the log sits beside the CSV, so a CSV path P gives the log path P.Log.
        /// </summary>
        protected internal Table(String path)
        {
            TableID = TableCollection.GetTableID<recordType>();
            Name = TableCollection.GetName(TableID);
            CsvFileName = System.IO.Path.Combine(path, TableCollection.GetFileName(TableID) + TABLES_EXTENSION);
            LogFileName = CsvFileName + ".Log";

            // IsReadOnly is read once here and copied into TypedRows, so a later value of the
            // property does not reach the rows.
            Rows = new TypedRows<recordType>(IsReadOnly);
        }

        TypedRows<recordType> _rows;
        public TypedRows<recordType> Rows
        {
            get { return _rows; }
            protected set { _rows = value; }
        }

        /// <summary>
        /// This method is virtual and is also called for every imported record, so an override runs
        /// during CSV import as well.
        /// </summary>
        public virtual void AddRow(recordType row)
        {
            row.TABLES = scale.Tables;
            Rows.rows.Add(row);
        }

        public recordType AddNewRecord()
        {
            var row = NewRow();
            AddRow(row);
            return row;
        }

        public void Insert(int index, recordType row)
        {
            row.TABLES = scale.Tables;
            Rows.rows.Insert(index, row);
        }

        public override SequentialSerializer AddNewRow()
        {
            var row = AddNewRecord();
            row.TABLES = scale.Tables;
            return row;
        }

        public virtual recordType NewRow()
        {
            var row = new recordType();
            row.TABLES = scale.Tables;
            return row;
        }

        public override Type RowType { get { return typeof(recordType); } }

        /// <summary>
        /// Indexも含まれる。
        /// 情報はIndex順に格納されます。
        /// </summary>
        /// <returns></returns>
        public override SequentialItem[] GetColumnInfo()
        {
            // The reflection lookup is cached after the first call. A null result, from a record
            // type with no sequential members, is not cached, so the lookup is repeated on each
            // call.
            if (onceGetColumnInfo == null)
                onceGetColumnInfo = Utils.GetSequentialInfo<recordType>();
            return onceGetColumnInfo;
        }

        /// <summary>
        /// Returns a snapshot array copied under the lock, so callers can iterate it while other
        /// threads change Rows; TABLES is set again on each copied row.
        /// </summary>
        public override Array RowsTyped()
        {
            recordType[] ret;
            lock (Rows)
            {
                ret = new recordType[Rows.Count];
                if (Rows.Count > 0)
                    Rows.CopyTo(ret, 0);
                foreach (var row in ret)
                    row.TABLES = scale.Tables;
            }
            return ret;
        }


        /// <summary>
        /// Import CSV to this from csvFileName.
        /// </summary>
        /// <param name="csvFileName"></param>
        /// <returns>Rows.Count</returns>
        public override int ImportFromCSV(String csvFileName, out List<Exception> errors)
        {
            return internalImportFromCSV(csvFileName, out errors);
        }
        public override int ImportFromCSVContent(string csvContent, out List<Exception> errors)
        {
            return internalImportFromCSV(csvContent, out errors, false);
        }


        /// <summary>
        /// Import CSV to this in ApplicationBase path.
        /// </summary>
        /// <returns>Rows.Count</returns>
        public override int Fill()
        {
            List<Exception> dummy;
            return internalImportFromCSV(CsvFileName, out dummy);
        }

        // 不正なデータをインポートしようとすると今までのインポート結果を失う
        private int internalImportFromCSV(String csvFileName, out List<Exception> errors, bool zpliku = true)
        {
            // When zpliku is true the argument is read as a file name; when it is false the
            // argument is split into lines itself. The errors list is always a new list and stays
            // empty when every line loads.
            errors = new List<Exception>();

            lock (Rows)
            {
                var IsExists = false;
                // Existing rows are dropped before anything is read, so a source with no data
                // lines leaves the table empty and returns 0.
                Rows.Clear();

                // read all
                var lines = zpliku ? CsvFile.ReadAllLines(csvFileName) : CsvFile.ToLines(csvFileName);

                // 先頭行は列の情報が含まれる。先頭行が無い場合は取り込みも行わない。
                if (lines.Length < 2)
                    return 0;

                // データ取り込み
                int end = lines.Length - 1, row;
                // Index 0 holds the column names, so data starts at index 1. A line that fails is
                // logged with a timestamp and its raw text, reported through Manager.OnImportError
                // with its line index, and skipped, and the loop goes on. For example, a header
                // plus three lines with one bad line returns 2 and leaves one error.
                for (row = 1; row <= end; row++)
                {
                    var line = lines[row];
                    var values = CsvFile.ToArray(line);
                    try
                    {
                        var record = new recordType();
                        record.Serializer.SetValues(values);
                        this.AddRow(record);
                    }
                    catch (Exception ex)
                    {
                        errors.Add(ex);
                        this.WriteLog(DateTime.Now.ToString(), "Invalid record: " + lines[row]);
                        this.WriteLog(ex.ToString());
                        var i = new Rendatro.Pue7.ImportErrorEventArgs(ex, this, row, lines[row]);
                        Manager.OnImportError(this, i);

                        IsExists = true;
                    }
                }

                return Rows.Count;
            }
        }



        /// <summary>
        /// Export CSV to csvFileName from this.
        /// </summary>
        /// <param name="csvFileName"></param>
        /// <returns>Rows.Count</returns>
        public override int ExportToCSV(String csvFileName)
        {
            return internalExportToCSV(csvFileName);
        }

        /// <summary>
        /// Save CSV to ApplicationBase path. Use timer save.
        /// </summary>
        /// <returns>Rows.Count</returns>
        public override bool Update()
        {
            // Only a count above zero counts as saved, so an empty table writes a header-only file
            // but still reports false, the same result as a failed save.
            return internalExportToCSV(CsvFileName) > 0;
        }

        private int internalExportToCSV(String csvFileName)
        {
            lock (Rows)
            {
                // create data
                var lines = new List<String>();
                // The header names come from GetColumnInfo, so they follow Index order.
                var columnInfo = GetColumnInfo();
                var columnName = new List<String>();
                foreach (var c in columnInfo)
                    columnName.Add(c.DisplayName);
                lines.Add(CsvFile.ToLine(columnName.ToArray()));

                var rows = Rows.Count;
                for (int row = 0; row < rows; row++)
                {
                    var r = Rows[row];
                    lines.Add(CsvFile.ToLine(r.Serializer.GetValues()));
                }

                // save to file

                // うちの場合、リモートアクセスのモードで見るとファイルが使われ中の時に保存処理があると、
                // WriteAllLinesで出てくるエラーが何故か処理できなかった。(前以て強制的に再起動して回避していた)
                // なのでUnauthorizedAccessExceptionを拾うように。
                // でも問題がどこにあるかは確認できていない。
                try
                {
                    // The data is written to a temporary file first and then copied over the old
                    // file; if it is in use the save is abandoned and 0 returned, leaving the file intact.
                    var tempFileName = csvFileName + ".tmp";
                    CsvFile.WriteAllLines(tempFileName, lines.ToArray());
                    File.Copy(tempFileName, csvFileName, true);
                    File.Delete(tempFileName);
                }
                catch (UnauthorizedAccessException UE)
                {
                    // 他ファイルが使用中で保存できない
                    return 0;
                }
                catch (IOException)
                {
                    return 0;
                }

                // Returns the row count taken under the lock, which is one less than the number of
                // lines written because of the header.
                return rows;
            }
        }

        /// <summary>
        /// TableSerializer to recordType
        /// </summary>
        /// <returns></returns>
        internal override SequentialSerializer InternalNewRow()
        {
            return new recordType();
        }

        internal override void InternalAddRow<T>(T row)
        {
            lock (Rows)
            {
                // AddRow keeps MaxID above the downloaded IDs; a row of another type throws at the cast.
                AddRow((recordType)(object)row);
            }
        }

        public override void ClearRows()
        {
            // Rows and MaxID are cleared under the same lock, so no locking reader sees empty rows
            // alongside an old MaxID.
            lock (Rows)
            {
                // 実データの削除
                Rows.Clear();
                // 行数
                MaxID = 0;
            }
        }

        public override int RowsCount()
        {
            lock (Rows)
            {
                return Rows.Count;
            }
        }

        /// <summary>
        /// Every lock in this class is taken on Rows, so outside code that locks SyncRoot is
        /// serialized with imports, exports and removals.
        /// </summary>
        public override object SyncRoot
        {
            get { return Rows; }
        }

        internal override SequentialSerializer[] InternalRows
        {
            get
            {
                SequentialSerializer[] ret;
                lock (Rows)
                    ret = (SequentialSerializer[])RowsTyped();
                return ret;
            }
        }

        /// <summary>
        /// The id is passed to RemoveAt as a list position, and a value out of range throws.
        /// </summary>
        public override void RemoveRowAt(int id)
        {
            lock (Rows)
                Rows.RemoveAt(id);
        }

        public override bool RemoveRow(SequentialSerializer row)
        {
            lock (Rows)
                return Rows.Remove(row as recordType);
        }

        /// <summary>
        /// Only reading the reference is locked. The live list is returned, so callers that
        /// enumerate it must lock SyncRoot themselves.
        /// </summary>
        public override IList RowsSource { get { lock (Rows) { return Rows.rows; } } }


    }
}
