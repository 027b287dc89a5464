/*
 * Numbers new custom image rows in sequence, continuing past the highest id among rows added to
 * the table.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableCustomImages : Table<CustomImageRecord>
    {
        internal TableCustomImages(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override CustomImageRecord NewRow()
        {
            var row = base.NewRow();
            // Because MaxID is incremented before it is assigned, the first new row gets id 1, not
            // 0, when MaxID is 0.
            row.id = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(CustomImageRecord row)
        {
            MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }
    }
}
