/*
 * Numbers new stockroom rows one past the highest id counted, raising that count as existing rows
 * are added.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableStockrooms : Table<StockroomRecord>
    {
        internal TableStockrooms(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override StockroomRecord NewRow()
        {
            var row = base.NewRow();
            // The chained assignment updates MaxID and the row in one step, so MaxID 4 yields a
            // row with id 5.
            row.id = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(StockroomRecord row)
        {
            MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }
    }
}
