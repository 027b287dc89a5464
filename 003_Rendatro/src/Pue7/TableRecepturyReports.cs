/*
 * Keeps receptury report rows numbered in sequence through MaxID.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableRecepturyReports : Table<RaportRecepturytRecord>
    {
        internal TableRecepturyReports(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override RaportRecepturytRecord NewRow()
        {
            var row = base.NewRow();
            row.ID = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(RaportRecepturytRecord row)
        {
            // Because of Math.Max, adding a lower ID, such as 3 when MaxID is 8, changes nothing;
            // only a larger in-range ID moves MaxID up.
            MaxID = Math.Max(MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
            base.AddRow(row);
        }
    }
}
