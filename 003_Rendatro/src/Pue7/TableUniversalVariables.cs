/*
 * Gives new universal variable rows sequential ids and keeps MaxID in step with every in-range id
 * added, so numbering continues after the added rows.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableUniversalVariables : Table<UniversalVariableRecord>
    {
        internal TableUniversalVariables(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override UniversalVariableRecord NewRow()
        {
            var row = base.NewRow();
            row.id = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(UniversalVariableRecord row)
        {
            // An id of MAX_RECORD_ID or more is compared as 0, so it never becomes MaxID.
            MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }
    }
}
