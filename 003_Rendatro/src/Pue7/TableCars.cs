/*
 * Numbers new car rows one past MaxID and keeps MaxID at the largest in-range id added.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableCars : Table<CarRecord>
    {
        internal TableCars(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override CarRecord NewRow()
        {
            var row = base.NewRow();
            // Both MaxID and the row take the incremented value, so starting from MaxID 0,
            // successive calls yield 1, 2, 3.
            row.id = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(CarRecord row)
        {
            MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }
    }
}
