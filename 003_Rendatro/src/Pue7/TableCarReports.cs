/*
 * Gives each new car report row the next id after the highest one counted so far.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableCarReports : Table<CarReportRecord>
    {
        internal TableCarReports(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override CarReportRecord NewRow()
        {
            var row = base.NewRow();
            row.id = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(CarReportRecord row)
        {
            // Ids at or above MAX_RECORD_ID count as 0 and never raise MaxID; with MaxID 5, adding
            // row 9 makes the next new row 10.
            MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }
    }
}
