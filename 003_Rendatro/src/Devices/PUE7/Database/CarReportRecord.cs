/*
 * Holds one report row of sixteen fields (ids, direction, load and transaction states, masses and
 * two timestamps) and converts it to and from a binary stream and an ordered string list. The four
 * Do* overrides share one field order, which differs from the Sequential numbering: the two
 * idWazenia fields come right after idSamochodu, and idTowaru and idKontrah follow
 * statusTransakcji. The first ten fields are required. The last six are read inside a try, so
 * shorter payloads still load. Create builds an empty record and fills it from bytes through the
 * Serializer property.
 */
using System;
using System.ComponentModel;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    [ReadOnly(true)]
    [DefaultProperty("masa")]
    public class CarReportRecord : SequentialSerializer
    {
        private uint _id;
        private uint _idSamochodu;
        private uint _idTowaru;
        private uint _idKontrah;
        private uint _idWazeniaWjazdowego;
        private uint _idWazeniaWyjazdowego;
        private EDirection _kierunek;
        private ELoad _statusMasy;
        private double _masa;
        private EStatusTransakcjiSam _statusTransakcji;
        private uint _idOperWjazdowy;
        private uint _idOperWyjazdowy;
        private double _masaWjazdowego;
        private double _masaWyjazdowego;
        private DateTime _dataWjazdowego;
        private DateTime _dataWyjazdowego;

        /// <summary>
        /// The new record starts from default field values, so any of the last six fields that the
        /// bytes lack stay 0, 0.0 or default(DateTime).
        /// </summary>
        public static CarReportRecord Create(byte[] input)
        {
            var t = new CarReportRecord();
            t.Serializer.Deserialize(input);
            return t;
        }

        #region Get / Set

        [DisplayNameEx("id")]
        [Sequential(0)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Sequential(1)]
        [DisplayNameEx("idSamochodu")]
        public uint idSamochodu
        {
            get { return _idSamochodu; }
            set { _idSamochodu = value; }
        }

        [DisplayNameEx("idTowaru")]
        [Sequential(2)]
        public uint idTowaru
        {
            get { return _idTowaru; }
            set { _idTowaru = value; }
        }

        [DisplayNameEx("idKontrah")]
        [Sequential(3)]
        public uint idKontrah
        {
            get { return _idKontrah; }
            set { _idKontrah = value; }
        }

        [DisplayNameEx("idWazeniaWjazdowego")]
        [Sequential(4)]
        public uint idWazeniaWjazdowego
        {
            get { return _idWazeniaWjazdowego; }
            set { _idWazeniaWjazdowego = value; }
        }

        [Sequential(5)]
        [DisplayNameEx("idWazeniaWyjazdowego")]
        public uint idWazeniaWyjazdowego
        {
            get { return _idWazeniaWyjazdowego; }
            set { _idWazeniaWyjazdowego = value; }
        }

        [Sequential(6)]
        [DisplayNameEx("kierunek")]
        public EDirection kierunek
        {
            get { return _kierunek; }
            set { _kierunek = value; }
        }

        [DisplayNameEx("statusMasy")]
        [Sequential(7)]
        public ELoad statusMasy
        {
            get { return _statusMasy; }
            set { _statusMasy = value; }
        }

        [Sequential(8)]
        [DisplayNameEx("masa")]
        public double masa
        {
            get { return _masa; }
            set { _masa = value; }
        }

        [DisplayNameEx("statusTransakcji")]
        [Sequential(9)]
        public EStatusTransakcjiSam statusTransakcji
        {
            get { return _statusTransakcji; }
            set { _statusTransakcji = value; }
        }

        [DisplayNameEx("idOperWjazdowy")]
        [Sequential(10)]
        public uint idOperWjazdowy
        {
            get { return _idOperWjazdowy; }
            set { _idOperWjazdowy = value; }
        }

        [Sequential(11)]
        [DisplayNameEx("idOperWyjazdowy")]
        public uint idOperWyjazdowy
        {
            get { return _idOperWyjazdowy; }
            set { _idOperWyjazdowy = value; }
        }

        [DisplayNameEx("masaWjazdowego")]
        [Sequential(12)]
        public double masaWjazdowego
        {
            get { return _masaWjazdowego; }
            set { _masaWjazdowego = value; }
        }

        [Sequential(13)]
        [DisplayNameEx("masaWyjazdowego")]
        public double masaWyjazdowego
        {
            get { return _masaWyjazdowego; }
            set { _masaWyjazdowego = value; }
        }

        [Sequential(14)]
        [DisplayNameEx("dataWjazdowego")]
        public DateTime dataWjazdowego
        {
            get { return _dataWjazdowego; }
            set { _dataWjazdowego = value; }
        }

        [Sequential(15)]
        [DisplayNameEx("dataWyjazdowego")]
        public DateTime dataWyjazdowego
        {
            get { return _dataWyjazdowego; }
            set { _dataWyjazdowego = value; }
        }

        #endregion

        #region Overrides of SerializerBase

        /// <summary>
        /// The layout holds eight 32-bit ids, three one-byte enum codes, three doubles and two
        /// 64-bit tick counts, which is 75 bytes in all. The first ten fields take 35 bytes.
        /// DoDeserialize must read the same sequence.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            writer.Write(idSamochodu);
            writer.Write(idWazeniaWjazdowego);
            writer.Write(idWazeniaWyjazdowego);
            // Each enum is stored as one byte, so the cast keeps only the low eight bits of its
            // value, and reading casts that byte back to the enum.
            writer.Write((byte)kierunek);
            writer.Write((byte)statusMasy);
            writer.Write(masa);
            writer.Write((byte)statusTransakcji);
            writer.Write(idTowaru);
            writer.Write(idKontrah);
            writer.Write(idOperWjazdowy);
            writer.Write(idOperWyjazdowy);
            writer.Write(masaWjazdowego);
            writer.Write(masaWyjazdowego);
            // Only the tick count is written. Ticks stay below 2^62, so DateTime.FromBinary reads
            // them back with the same ticks and Kind Unspecified; a Local or Utc Kind is not kept.
            writer.Write(dataWjazdowego.Ticks);
            writer.Write(dataWyjazdowego.Ticks);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            idSamochodu = reader.ReadUInt32();
            idWazeniaWjazdowego = reader.ReadUInt32();
            idWazeniaWyjazdowego = reader.ReadUInt32();
            kierunek = (EDirection)reader.ReadByte();
            statusMasy = (ELoad)reader.ReadByte();
            masa = reader.ReadDouble();
            statusTransakcji = (EStatusTransakcjiSam)reader.ReadByte();
            idTowaru = reader.ReadUInt32();
            idKontrah = reader.ReadUInt32();

            // If the stream ends partway through these six fields, the reads that succeeded keep
            // their new values and the rest stay unchanged. For example, a 39-byte payload sets
            // idOperWjazdowy and leaves idOperWyjazdowy and every later field as it was.
            try
            {
                idOperWjazdowy = reader.ReadUInt32();
                idOperWyjazdowy = reader.ReadUInt32();
                masaWjazdowego = reader.ReadDouble();
                masaWyjazdowego = reader.ReadDouble();
                dataWjazdowego = DateTime.FromBinary(reader.ReadInt64());
                dataWyjazdowego = DateTime.FromBinary(reader.ReadInt64());
            }
            catch
            { }

            // A stream too short for the first ten fields throws before this point, so reaching it
            // means the required part was read.
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString());
            writer.Add(idSamochodu.ToString());
            writer.Add(idWazeniaWjazdowego.ToString());
            writer.Add(idWazeniaWyjazdowego.ToString());
            writer.Add(((byte)kierunek).ToString());
            writer.Add(((byte)statusMasy).ToString());
            // The masses use the invariant number format so that DoSetValues can parse them back
            // the same way in any culture.
            writer.Add(masa.ToString(invariant.NumberFormat));
            writer.Add(((byte)statusTransakcji).ToString());
            writer.Add(idTowaru.ToString());
            writer.Add(idKontrah.ToString());
            writer.Add(idOperWjazdowy.ToString());
            writer.Add(idOperWyjazdowy.ToString());
            writer.Add(masaWjazdowego.ToString(invariant.NumberFormat));
            writer.Add(masaWyjazdowego.ToString(invariant.NumberFormat));
            // DateTime.ToString with the invariant culture uses the general format, which stops at
            // whole seconds, so the text form drops fractions of a second that the binary form
            // keeps.
            writer.Add(dataWjazdowego.ToString(invariant));
            writer.Add(dataWyjazdowego.ToString(invariant));
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            id = uint.Parse(reader.GetNext());
            idSamochodu = uint.Parse(reader.GetNext());
            idWazeniaWjazdowego = uint.Parse(reader.GetNext());
            idWazeniaWyjazdowego = uint.Parse(reader.GetNext());
            kierunek = (EDirection)byte.Parse(reader.GetNext());
            statusMasy = (ELoad)byte.Parse(reader.GetNext());
            masa = double.Parse(reader.GetNext(), invariant.NumberFormat);
            statusTransakcji = (EStatusTransakcjiSam)byte.Parse(reader.GetNext());
            idTowaru = uint.Parse(reader.GetNext());
            idKontrah = uint.Parse(reader.GetNext());

            // Works like DoDeserialize: a missing or bad entry among the last six stops parsing
            // there and leaves it and the later fields unchanged, while errors in the first ten
            // propagate.
            try
            {
                idOperWjazdowy = uint.Parse(reader.GetNext());
                idOperWyjazdowy = uint.Parse(reader.GetNext());
                masaWjazdowego = double.Parse(reader.GetNext(), invariant.NumberFormat);
                masaWyjazdowego = double.Parse(reader.GetNext(), invariant.NumberFormat);
                dataWjazdowego = DateTime.Parse(reader.GetNext(), invariant);
                dataWyjazdowego = DateTime.Parse(reader.GetNext(), invariant);
            }
            catch
            { }
        }

        #endregion
    }
}
