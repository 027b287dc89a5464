/*
 * Stamps each new recipe report row with ID MaxID + 1 and stores that value back in MaxID.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableRecipeReports : Table<RecipeReportRecord>
    {
        internal TableRecipeReports(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override RecipeReportRecord NewRow()
        {
            var row = base.NewRow();
            row.ID = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(RecipeReportRecord row)
        {
            // A row added with an ID at or past MAX_RECORD_ID compares as 0, so later new rows
            // keep numbering from the in-range maximum.
            MaxID = Math.Max(MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
            base.AddRow(row);
        }
    }
}
