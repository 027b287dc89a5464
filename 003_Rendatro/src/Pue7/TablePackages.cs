/*
 * Creates package rows numbered one after MaxID and raises MaxID as rows are added.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TablePackages : Table<PackageRecord>
    {
        internal TablePackages(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override PackageRecord NewRow()
        {
            var row = base.NewRow();
            row.id = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(PackageRecord row)
        {
            // An id of MAX_RECORD_ID or higher is replaced by 0 only for this comparison; the row
            // keeps its id.
            MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }
    }
}
