/*
 * Holds one report record with an ID, start and stop times, three foreign IDs, a status byte and a
 * count, and converts it to and from a binary stream and an ordered text list in the same field
 * order. OperName, KontrahName and RecName resolve the stored IDs to names by scanning the
 * inherited TABLES. They return an empty string when TABLES is null or no row matches.
 */
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using System;
using System.ComponentModel;
using System.IO;

namespace Rendatro.Devices.PUE7.Database
{
    /// <summary>
    /// Marks every property read-only in property grids, while the setters stay public for the load
    /// methods.
    /// </summary>
    [ReadOnly(true)]
    public class RecipeReportRecord : SequentialSerializer
    {
        #region Variables
        private uint _ID = 0;
        private DateTime _TimeStart;
        private DateTime _TimeStop;
        private uint _IdReceptury = 0;
        private uint _IdOper = 0;
        private uint _IdKontrah = 0;
        /// <summary>
        /// Left unset, Status holds the enum value with numeric code 0 until a load assigns it.
        /// </summary>
        private EStatusReceptury _Status;
        private int _LiczbaWazen;
        #endregion

        #region static
        public static RecipeReportRecord Create(byte[] input)
        {
            RecipeReportRecord temp = new RecipeReportRecord();
            temp.Serializer.Deserialize(input);
            return temp;
        }
        #endregion


        [Sequential(0)]
        [DisplayNameEx("ID")]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [Sequential(1)]
        [DisplayNameEx("TimeStart.Rec")]
        public DateTime TimeStart
        {
            get { return _TimeStart; }
            set { _TimeStart = value; }
        }

        [Sequential(2)]
        [DisplayNameEx("TimeStop")]
        public DateTime TimeStop
        {
            get { return _TimeStop; }
            set { _TimeStop = value; }
        }

        [Sequential(3)]
        [DisplayNameEx("IdReceptury")]
        public uint IdReceptury
        {
            get { return _IdReceptury; }
            set { _IdReceptury = value; }
        }

        [Sequential(4)]
        [DisplayNameEx("IdOper")]
        public uint IdOper
        {
            get { return _IdOper; }
            set { _IdOper = value; }
        }

        [Sequential(5)]
        [DisplayNameEx("IdKontrah")]
        public uint IdKontrah
        {
            get { return _IdKontrah; }
            set { _IdKontrah = value; }
        }

        [Sequential(6)]
        [DisplayNameEx("Status")]
        public EStatusReceptury Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        [Sequential(7)]
        [DisplayNameEx("LiczbaWazen")]
        public int LiczbaWazen
        {
            get { return _LiczbaWazen; }
            set { _LiczbaWazen = value; }
        }

        /// <summary>
        /// Scans the operator rows for the first id equal to IdOper. With duplicate ids the
        /// earliest row wins, and with no match the result is an empty string.
        /// </summary>
        public string OperName
        {
            get
            {
                if (TABLES == null) return string.Empty;
                // The typed foreach casts each row, so a row that is not an OperatorRecord throws
                // InvalidCastException instead of being skipped.
                foreach (OperatorRecord rec in TABLES.TableOperators.Rows) if (rec.id == IdOper) return rec.name;
                return string.Empty;
            }
        }

        public string KontrahName
        {
            get
            {
                if (TABLES == null) return string.Empty;
                foreach (ContractorRecord rec in TABLES.TableContractors.Rows) if (rec.id == IdKontrah) return rec.name;
                return string.Empty;
            }
        }

        /// <summary>
        /// Matches against RecipeRecord.ID and returns its Name, which may itself be empty.
        /// </summary>
        public string RecName
        {
            get
            {
                if (TABLES == null) return string.Empty;
                foreach (RecipeRecord rec in TABLES.TableRecipes.Rows) if (rec.ID == IdReceptury) return rec.Name;
                return string.Empty;
            }
        }

        #region (De)Serialization
        /// <summary>
        /// The binary order is ID, TimeStart, TimeStop, IdReceptury, IdOper, IdKontrah, Status and
        /// LiczbaWazen. DoDeserialize must read in the same order.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(ID);
            writer.Write(SerializedDateTime(TimeStart));
            writer.Write(SerializedDateTime(TimeStop));
            writer.Write(IdReceptury);
            writer.Write(IdOper);
            writer.Write(IdKontrah);
            // Status is written as one byte, so only enum codes 0 to 255 survive.
            writer.Write((byte)Status);
            writer.Write(LiczbaWazen);
        }

        /// <summary>
        /// Consumes 37 bytes (4+8+8+4+4+4+1+4). Each date is read as a DateTime.ToBinary Int64. A
        /// short stream throws EndOfStreamException with the earlier fields already changed.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            ID = reader.ReadUInt32();
            TimeStart = DateTime.FromBinary(reader.ReadInt64());
            TimeStop = DateTime.FromBinary(reader.ReadInt64());
            IdReceptury = reader.ReadUInt32();
            IdOper = reader.ReadUInt32();
            IdKontrah = reader.ReadUInt32();
            // The byte is cast without checking, so unknown codes become undefined enum values.
            Status = (EStatusReceptury)reader.ReadByte();
            LiczbaWazen = reader.ReadInt32();
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.AddRange(GetValues());
        }

        /// <summary>
        /// Both times use the invariant date pattern, which keeps whole seconds only. The numeric
        /// IDs use the current culture's default formatting.
        /// </summary>
        private string[] GetValues()
        {
            return new string[]            
            {    
                ID.ToString(),
                TimeStart.ToString(invariant),
                TimeStop.ToString(invariant),
                IdReceptury.ToString(),
                IdOper.ToString(),
                IdKontrah.ToString(),
                ((byte)Status).ToString(),
                LiczbaWazen.ToString()
            };
        }

        /// <summary>
        /// Expects exactly eight entries in GetValues order. A bad entry throws FormatException
        /// midway and leaves the earlier fields already overwritten.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {            
            ID = uint.Parse(reader.GetNext());
            TimeStart = DateTime.Parse(reader.GetNext(), invariant);
            TimeStop = DateTime.Parse(reader.GetNext(), invariant);
            IdReceptury = uint.Parse(reader.GetNext());
            IdOper = uint.Parse(reader.GetNext());
            IdKontrah = uint.Parse(reader.GetNext());
            Status = (EStatusReceptury)byte.Parse(reader.GetNext());
            LiczbaWazen = int.Parse(reader.GetNext());
        }
        #endregion
    }
}
