/*
 * Holds one report row of nine fields (ids, start and stop times, a status and two counts) and
 * converts it to and from a binary stream and an ordered string list. Create fills a new record
 * from bytes through the Serializer property. No read is wrapped in a try, so a short or malformed
 * input throws. The four Do* overrides keep the same order as the Sequential numbering.
 */
using System;
using System.ComponentModel;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    [ReadOnly(true)]
    public class RaportRecepturytRecord : SequentialSerializer
    {
        #region Payload

        private uint _id;
        private DateTime _timeStart;
        private DateTime _timeStop;
        private uint _idReceptury;
        private uint _idOper;
        private uint _idKontrah;
        private EStatusRecepturyProstej _status;
        private int _liczbaWazen;
        private int _liczbaSkladnikow;

        #endregion

        #region Get / Set

        [Sequential(0)]
        [DisplayNameEx("ID")]
        public uint ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [DisplayNameEx("TimeStart.Rec")]
        [Sequential(1)]
        public DateTime TimeStart
        {
            get { return _timeStart; }
            set { _timeStart = value; }
        }

        [Sequential(2)]
        [DisplayNameEx("TimeStop")]
        public DateTime TimeStop
        {
            get { return _timeStop; }
            set { _timeStop = value; }
        }

        [Sequential(3)]
        [DisplayNameEx("IdReceptury")]
        public uint IdReceptury
        {
            get { return _idReceptury; }
            set { _idReceptury = value; }
        }

        [Sequential(4)]
        [DisplayNameEx("IdOper")]
        public uint IdOper
        {
            get { return _idOper; }
            set { _idOper = value; }
        }

        [DisplayNameEx("IdKontrah")]
        [Sequential(5)]
        public uint IdKontrah
        {
            get { return _idKontrah; }
            set { _idKontrah = value; }
        }

        [Sequential(6)]
        [DisplayNameEx("Status")]
        public EStatusRecepturyProstej Status
        {
            get { return _status; }
            set { _status = value; }
        }

        [DisplayNameEx("LiczbaWazen")]
        [Sequential(7)]
        public int LiczbaWazen
        {
            get { return _liczbaWazen; }
            set { _liczbaWazen = value; }
        }

        [Sequential(8)]
        [DisplayNameEx("LiczbaSkladnikow")]
        public int LiczbaSkladnikow
        {
            get { return _liczbaSkladnikow; }
            set { _liczbaSkladnikow = value; }
        }

        #endregion
        public static RaportRecepturytRecord Create(byte[] input)
        {
            var t = new RaportRecepturytRecord();
            t.Serializer.Deserialize(input);
            return t;
        }

        #region Overrides of SerializerBase

        /// <summary>
        /// The layout holds a 32-bit ID, two 64-bit time values, three 32-bit ids, one status byte
        /// and two 32-bit signed counts, which is 4 + 16 + 12 + 1 + 8 = 41 bytes.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(ID);
            // DoDeserialize reads each time back as an Int64 through DateTime.FromBinary, so what
            // SerializedDateTime produces must be written as that 64-bit form.
            writer.Write(SerializedDateTime(TimeStart));
            writer.Write(SerializedDateTime(TimeStop));
            writer.Write(IdReceptury);
            writer.Write(IdOper);
            writer.Write(IdKontrah);
            // The status is stored as one byte, so only the low eight bits of the enum value are
            // kept.
            writer.Write((byte)Status);
            writer.Write(LiczbaWazen);
            writer.Write(LiczbaSkladnikow);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            ID = reader.ReadUInt32();
            TimeStart = DateTime.FromBinary(reader.ReadInt64());
            TimeStop = DateTime.FromBinary(reader.ReadInt64());
            IdReceptury = reader.ReadUInt32();
            IdOper = reader.ReadUInt32();
            IdKontrah = reader.ReadUInt32();
            Status = (EStatusRecepturyProstej) reader.ReadByte();
            LiczbaWazen = reader.ReadInt32();
            LiczbaSkladnikow = reader.ReadInt32();

            // Any shortfall in the stream surfaces as an exception from one of the reads above,
            // before this point.
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(ID.ToString());
            // The invariant general date format stops at whole seconds, so the text form drops
            // fractions of a second.
            writer.Add(TimeStart.ToString(invariant));
            writer.Add(TimeStop.ToString(invariant));
            writer.Add(IdReceptury.ToString());
            writer.Add(IdOper.ToString());
            writer.Add(IdKontrah.ToString());
            writer.Add(((byte)Status).ToString());
            writer.Add(LiczbaWazen.ToString());
            writer.Add(LiczbaSkladnikow.ToString());
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // ID alone is read through GetNextOrNull and ConvertTo with 0u instead of uint.Parse.
            // The other eight entries must all be present and parse; otherwise an exception leaves
            // the fields before it already updated.
            ID = reader.GetNextOrNull().ConvertTo(0u);
            TimeStart = DateTime.Parse(reader.GetNext(), invariant);
            TimeStop = DateTime.Parse(reader.GetNext(), invariant);
            IdReceptury = uint.Parse(reader.GetNext());
            IdOper = uint.Parse(reader.GetNext());
            IdKontrah = uint.Parse(reader.GetNext());
            Status = (EStatusRecepturyProstej) byte.Parse(reader.GetNext());
            LiczbaWazen = int.Parse(reader.GetNext());
            LiczbaSkladnikow = int.Parse(reader.GetNext());
        }

        #endregion
    }
}
