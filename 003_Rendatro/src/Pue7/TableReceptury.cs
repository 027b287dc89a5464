/*
 * Numbers new RecepturaProstaRecord rows one above MaxID by writing to the record's ID property,
 * and lifts MaxID for each added row whose ID is below MAX_RECORD_ID.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableReceptury : Table<RecepturaProstaRecord>
    {
        internal TableReceptury(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            // Typed and untyped row creation both use NewRow, so both advance MaxID.
            return NewRow();
        }

        public override RecepturaProstaRecord NewRow()
        {
            var row = base.NewRow();
            row.ID = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(RecepturaProstaRecord row)
        {
            MaxID = Math.Max(MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
            base.AddRow(row);
        }
    }
}
