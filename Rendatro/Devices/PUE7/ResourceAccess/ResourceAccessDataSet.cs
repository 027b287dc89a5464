/*
 * Holds a scale's access rights in an in-memory ADO.NET data set with three typed tables: tables,
 * fields of each table, and work modes. TypedDataTable builds each table from name/type pairs and
 * a key column count, makes rows of the table's own row class, and lets foreach walk the rows. A
 * relation named by FieldsRelation links each field row to its table row through TableID, and
 * field rows use it to reach their parent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
    /// <summary>
    /// Access rights of a scale: per table, per field of a table, and per work mode. Fields are tied
    /// to their table by TableID; the relation carries no constraint, so fields may come first.
    /// </summary>
    public class ResourceAccessDataSet : DataSet
    {
        /// <summary>
        /// These are created with the data set, and the constructor adds them to Tables and builds
        /// the relation on their columns, so they must stay the same instances.
        /// </summary>
        public readonly AccessibleTablesDataTable AccessibleTables = new AccessibleTablesDataTable();
        public readonly AccessibleFieldsDataTable AccessibleFields = new AccessibleFieldsDataTable();
        public readonly AccessibleModesDataTable AccessibleModes = new AccessibleModesDataTable();

        public ResourceAccessDataSet()
        {
            DataSetName = "ResourceAccessDataSet";
            Tables.Add(AccessibleTables);
            Tables.Add(AccessibleFields);
            Tables.Add(AccessibleModes);
            // The last argument, false, creates no constraints, so a field row can exist before or
            // without a table row with the same TableID. Both tables must already be in Tables
            // when the relation is added.
            Relations.Add(new DataRelation(FieldsRelation, AccessibleTables.Columns["TableID"], AccessibleFields.Columns["TableID"], false));
        }

        /// <summary>
        /// The same name is used here and by AccessibleFieldsRow to look up the relation.
        /// </summary>
        private const string FieldsRelation = "AccessibleTables_AccessibleFields";

        /// <summary>
        /// Table of typed rows, walked by foreach as TRow. The first keyCount columns are the key.
        /// </summary>
        public abstract class TypedDataTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            protected TypedDataTable(string name, int keyCount, params object[] columns) : base(name)
            {
                // columns alternates name and type, so it must hold (string, Type) pairs. For
                // example, "TableID", typeof(int), "TableKeyName", typeof(string) gives two
                // columns; an element of the wrong type throws InvalidCastException.
                for (int i = 0; i < columns.Length; i += 2) Columns.Add((string)columns[i], (Type)columns[i + 1]);
                DataColumn[] key = new DataColumn[keyCount];
                // The key is made of the first keyCount columns, so key columns must be listed
                // first. With keyCount 2, AccessibleFields is keyed on TableID plus FieldID.
                for (int i = 0; i < keyCount; i++) key[i] = Columns[i];
                PrimaryKey = key;
            }

            /// <summary>
            /// Together with NewRowFromBuilder in each subclass, this makes every row the table
            /// creates a TRow, and the cast in GetEnumerator depends on that.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }

            public IEnumerator<TRow> GetEnumerator()
            {
                foreach (DataRow row in Rows) yield return (TRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }

        public class AccessibleTablesDataTable : TypedDataTable<AccessibleTablesRow>
        {
            public AccessibleTablesDataTable() : base("AccessibleTables", 1, "TableID", typeof(int), "TableKeyName", typeof(string),
                "TableDisplayName", typeof(string), "MasterEnabled", typeof(bool), "UserVisible", typeof(bool)) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AccessibleTablesRow(builder); }

            public AccessibleTablesRow AddAccessibleTablesRow(int tableID, string tableKeyName, string tableDisplayName, bool masterEnabled, bool userVisible)
            {
                // Rows.Add fills the columns in declared order and throws ConstraintException when
                // tableID is already used as a key.
                return (AccessibleTablesRow)Rows.Add(tableID, tableKeyName, tableDisplayName, masterEnabled, userVisible);
            }

            public AccessibleTablesRow FindByTableID(int tableID)
            {
                // Searches the primary key and returns null when no row has tableID.
                return (AccessibleTablesRow)Rows.Find(tableID);
            }
        }

        public class AccessibleFieldsDataTable : TypedDataTable<AccessibleFieldsRow>
        {
            public AccessibleFieldsDataTable() : base("AccessibleFields", 2, "TableID", typeof(int), "FieldID", typeof(int), "FieldKeyName", typeof(string),
                "FieldDisplayName", typeof(string), "MasterEnabled", typeof(bool), "UserVisible", typeof(bool)) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AccessibleFieldsRow(builder); }

            /// <summary>
            /// The row comes back empty and is filled through its setters before
            /// AddAccessibleFieldsRow. TableID and FieldID must be set by then, because they form
            /// the key.
            /// </summary>
            public AccessibleFieldsRow NewAccessibleFieldsRow() { return (AccessibleFieldsRow)NewRow(); }

            public void AddAccessibleFieldsRow(AccessibleFieldsRow row) { Rows.Add(row); }

            public AccessibleFieldsRow FindByTableIDFieldID(int tableID, int fieldID)
            {
                // Key values go in key-column order: TableID first, then FieldID.
                return (AccessibleFieldsRow)Rows.Find(new object[] { tableID, fieldID });
            }
        }

        public class AccessibleModesDataTable : TypedDataTable<AccessibleModesRow>
        {
            public AccessibleModesDataTable() : base("AccessibleModes", 1, "ID", typeof(byte), "ModeKeyName", typeof(string),
                "ModeDisplayName", typeof(string), "MasterEnabled", typeof(bool), "UserVisible", typeof(bool)) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AccessibleModesRow(builder); }

            public AccessibleModesRow AddAccessibleModesRow(byte id, string modeKeyName, string modeDisplayName, bool masterEnabled, bool userVisible)
            {
                return (AccessibleModesRow)Rows.Add(id, modeKeyName, modeDisplayName, masterEnabled, userVisible);
            }
        }

        /// <summary>
        /// Common flags of every access row.
        /// </summary>
        public abstract class AccessRow : DataRow
        {
            protected AccessRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// These casts throw on a DBNull cell, so rows built with NewAccessibleFieldsRow need
            /// both flags set before the flags are read.
            /// </summary>
            public bool MasterEnabled { get { return (bool)this["MasterEnabled"]; } set { this["MasterEnabled"] = value; } }
            public bool UserVisible { get { return (bool)this["UserVisible"]; } set { this["UserVisible"] = value; } }
        }

        public class AccessibleTablesRow : AccessRow
        {
            internal AccessibleTablesRow(DataRowBuilder builder) : base(builder) { }
            public int TableID { get { return (int)this["TableID"]; } }
        }

        public class AccessibleFieldsRow : AccessRow
        {
            internal AccessibleFieldsRow(DataRowBuilder builder) : base(builder) { }
            public int TableID { get { return (int)this["TableID"]; } set { this["TableID"] = value; } }
            public int FieldID { get { return (int)this["FieldID"]; } set { this["FieldID"] = value; } }
            public string FieldKeyName { set { this["FieldKeyName"] = value; } }
            public string FieldDisplayName { set { this["FieldDisplayName"] = value; } }

            public AccessibleTablesRow AccessibleTablesRow
            {
                // Returns null when no table row has this field's TableID, which the relation
                // without constraints allows.
                get { return (AccessibleTablesRow)GetParentRow(FieldsRelation); }
                // Setting the parent copies its TableID into this row; the row's table must belong
                // to a data set for the relation lookup to work.
                set { SetParentRow(value, Table.DataSet.Relations[FieldsRelation]); }
            }
        }

        public class AccessibleModesRow : AccessRow
        {
            internal AccessibleModesRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
