/*
 * Hands out category rows numbered one above the highest id the table has counted.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableCategory : Table<CategoryRecord>
    {
        internal TableCategory(string path) :
            base(path)
        {
        }

        /// <summary>
        /// Untyped row creation through InternalNewRow also goes through NewRow, so those rows are
        /// numbered as well.
        /// </summary>
        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override CategoryRecord NewRow()
        {
            var row = base.NewRow();
            row.id = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(CategoryRecord row)
        {
            MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }
    }
}
