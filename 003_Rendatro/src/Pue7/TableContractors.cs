/*
 * Assigns increasing ids to contractor rows and tracks the largest added id below MAX_RECORD_ID.
 */
using System;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public class TableContractors : Table<ContractorRecord>
    {
        internal TableContractors(string path) :
            base(path)
        {
        }

        internal override Rendatro.Streaming.SequentialSerializer InternalNewRow()
        {
            return NewRow();
        }

        public override ContractorRecord NewRow()
        {
            var row = base.NewRow();
            row.id = MaxID = MaxID + 1;
            return row;
        }

        public override void AddRow(ContractorRecord row)
        {
            // Adding a row with id 12 while MaxID is 7 lifts MaxID to 12, while an id of
            // MAX_RECORD_ID or more leaves it at 7.
            MaxID = Math.Max(MaxID, row.id >= MAX_RECORD_ID ? 0 : row.id);
            base.AddRow(row);
        }
    }
}
