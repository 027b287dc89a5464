/*
 * Holds one report entry of nine sequential values (an id, start and stop times, three numeric
 * references, a status and two counts) and converts it between binary form and an ordered string
 * list in one fixed field order. Times are written through the inherited SerializedDateTime and
 * read back as an Int64 through DateTime.FromBinary; the status enum travels as a single byte.
 * Three extra properties turn the referenced ids into names by scanning the operator, contractor
 * and recipe tables of the inherited TABLES object. StatusName looks up a message text for the
 * current status.
 */
using System;
using System.IO;
using System.ComponentModel;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    /// <summary>
    /// Marks the whole record read-only for components that honour ReadOnlyAttribute, such as a
    /// PropertyGrid.
    /// </summary>
    [ReadOnly(true)]
    public class RaportRecepturytRecord : SequentialSerializer
    {
        uint __id;
        DateTime __odDo;
        DateTime __doDo;
        uint __idReceptury;
        uint __idOper;
        uint __idKontrah;
        EStatusRecepturyProstej __status;
        Int32 __liczbaWazen;
        Int32 __liczbaSkladnikow;

        /// <summary>
        /// Makes an empty record and lets the inherited Serializer fill it from the byte array.
        /// </summary>
        public static RaportRecepturytRecord Create(byte[] input)
        {
            RaportRecepturytRecord _r = new RaportRecepturytRecord();
            _r.Serializer.Deserialize(input);
            return _r;
        }

        #region properties

        [Sequential(0)]
        [Rendatro.Communication.Localization.DisplayNameEx("ID")]
        public UInt32 ID
        {
            get { return __id; }
            set { __id = value; }
        }
        [Rendatro.Communication.Localization.DisplayNameEx("TimeStart.Rec")]
        [Sequential(1)]
        public DateTime TimeStart
        {
            get { return __odDo; }
            set { __odDo = value; }
        }
        [Rendatro.Communication.Localization.DisplayNameEx("TimeStop")]
        [Sequential(2)]
        public DateTime TimeStop
        {
            get { return __doDo; }
            set { __doDo = value; }
        }
        [Sequential(3)]
        [Rendatro.Communication.Localization.DisplayNameEx("IdReceptury")]
        public UInt32 IdReceptury
        {
            get { return __idReceptury; }
            set { __idReceptury = value; }
        }
        [Rendatro.Communication.Localization.DisplayNameEx("IdOper")]
        [Sequential(4)]
        public UInt32 IdOper
        {
            get { return __idOper; }
            set { __idOper = value; }
        }
        [Sequential(5)]
        [Rendatro.Communication.Localization.DisplayNameEx("IdKontrah")]
        public UInt32 IdKontrah
        {
            get { return __idKontrah; }
            set { __idKontrah = value; }
        }
        /// <summary>
        /// Scans the operator table row by row and returns the name of the first row whose id
        /// equals IdOper. It returns an empty string when TABLES is null or no row matches.
        /// DoSerialize does not write this property.
        /// </summary>
        public string OperName
        {
            get
            {
                if (TABLES == null) return string.Empty;
                foreach (OperatorRecord e in TABLES.TableOperators.Rows)
                    if (e.id == IdOper) return e.name;
                return string.Empty;
            }
        }
        /// <summary>
        /// Same lookup as OperName, matching IdKontrah against the contractor table.
        /// </summary>
        public string KontrahName
        {
            get
            {
                if (TABLES == null) return string.Empty;
                foreach (ContractorRecord e in TABLES.TableContractors.Rows)
                    if (e.id == IdKontrah) return e.name;
                return string.Empty;
            }
        }
        /// <summary>
        /// Same lookup, matching IdReceptury against the recipe table's ID and returning its Name.
        /// </summary>
        public string RecName
        {
            get
            {
                if (TABLES == null) return string.Empty;
                foreach (RecepturaProstaRecord e in TABLES.TableReceptury.Rows)
                    if (e.ID == IdReceptury) return e.Name;
                return string.Empty;
            }
        }
        [Rendatro.Communication.Localization.DisplayNameEx("Status")]
        [Sequential(6)]
        public EStatusRecepturyProstej Status
        {
            get { return __status; }
            set { __status = value; }
        }
        public string StatusName
        {
            // The message key is "RecState." plus the enum member name. A byte with no matching
            // member turns into its number, e.g. "RecState.7".
            get { return RsLib.MESSAGES.Message.get_("RecState." + Status.ToString()); }
        }
        [Sequential(7)]
        [Rendatro.Communication.Localization.DisplayNameEx("LiczbaWazen")]
        public Int32 LiczbaWazen
        {
            get { return __liczbaWazen; }
            set { __liczbaWazen = value; }
        }
        [Sequential(8)]
        [Rendatro.Communication.Localization.DisplayNameEx("LiczbaSkladnikow")]
        public Int32 LiczbaSkladnikow
        {
            get { return __liczbaSkladnikow; }
            set { __liczbaSkladnikow = value; }
        }
        #endregion properties

        #region protected sequential implementation

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(ID);
            writer.Write(SerializedDateTime(TimeStart));
            writer.Write(SerializedDateTime(TimeStop));
            writer.Write(IdReceptury);
            writer.Write(IdOper);
            writer.Write(IdKontrah);
            // Status is stored as one byte, matching ReadByte in DoDeserialize.
            writer.Write((byte)Status);
            writer.Write(LiczbaWazen);
            writer.Write(LiczbaSkladnikow);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            ID = reader.ReadUInt32();
            // FromBinary is the reader's counterpart to SerializedDateTime, decoding the 8-byte
            // value written for each time.
            TimeStart = DateTime.FromBinary(reader.ReadInt64());
            TimeStop = DateTime.FromBinary(reader.ReadInt64());
            IdReceptury = reader.ReadUInt32();
            IdOper = reader.ReadUInt32();
            IdKontrah = reader.ReadUInt32();
            // The byte is cast without a range check, so unknown codes are kept as undefined enum
            // values instead of failing.
            Status = (EStatusRecepturyProstej)reader.ReadByte();
            LiczbaWazen = reader.ReadInt32();
            LiczbaSkladnikow = reader.ReadInt32();
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(ID.ToString());
            // DateTime.ToString with a format provider uses the general pattern, which has no
            // fractional seconds. A time of 12:00:00.750 therefore comes back from DoSetValues as
            // 12:00:00.
            writer.Add(TimeStart.ToString(invariant));
            writer.Add(TimeStop.ToString(invariant));
            writer.Add(IdReceptury.ToString());
            writer.Add(IdOper.ToString());
            writer.Add(IdKontrah.ToString());
            // The status is written as its byte number, e.g. "3", which byte.Parse in DoSetValues
            // turns back into the enum.
            writer.Add(((byte)Status).ToString());
            writer.Add(LiczbaWazen.ToString());
            writer.Add(LiczbaSkladnikow.ToString());
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // ID alone is read with GetNextOrNull and given 0U as the ConvertTo fallback. Every
            // later field uses Parse, which throws on a missing or malformed entry, because this
            // method has no try.
            ID = reader.GetNextOrNull().ConvertTo<uint>(0U);
            TimeStart= DateTime.Parse(reader.GetNext(), invariant);
            TimeStop=DateTime.Parse(reader.GetNext(),invariant);
            IdReceptury=UInt32.Parse(reader.GetNext());
            IdOper = UInt32.Parse(reader.GetNext());
            IdKontrah = UInt32.Parse(reader.GetNext());
            Status = (EStatusRecepturyProstej) byte.Parse(reader.GetNext());
            LiczbaWazen = Int32.Parse(reader.GetNext());
            LiczbaSkladnikow = Int32.Parse(reader.GetNext());
        }

        #endregion protected sequential implementation
    }
}
