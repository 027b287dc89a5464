/*
 * Issues consecutive recipe row IDs from MaxID and keeps MaxID at the highest in-range ID added.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableRecipes : Table<RecipeRecord>
    {
        internal TableRecipes(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override RecipeRecord NewRow()
        {
            var row = base.NewRow();
            row.ID = MaxID = MaxID + 1;
            return row;
        }

        /// <summary>
        /// With MaxID at 2, adding a row with ID 6 sets MaxID to 6 before the base stores the row.
        /// </summary>
        public override void AddRow(RecipeRecord row)
        {
            MaxID = Math.Max(MaxID, row.ID >= MAX_RECORD_ID ? 0 : row.ID);
            base.AddRow(row);
        }
    }
}
