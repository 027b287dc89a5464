/*
 * Holds one database record of ten scalar fields and converts it between two forms: a fixed binary
 * layout (DoSerialize and DoDeserialize) and an ordered list of text values (DoGetValues and
 * DoSetValues). Both pairs walk the fields in the same order as the Sequential indices 0 to 9.
 * Neither form carries field names, so each writer and its matching reader must keep that order in
 * step. Create builds a record directly from a byte buffer.
 */
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using Rendatro.Utils;
using System;
using System.ComponentModel;
using System.IO;

namespace Rendatro.Devices.PUE7.Database
{
    /// <summary>
    /// A class-level ReadOnly makes property grids show every property as read-only, while the
    /// public setters stay usable by the load methods below.
    /// </summary>
    [ReadOnly(true)]
    public class KTPAverageTaresRecord : SequentialSerializer
    {
        #region Variables
        private uint _id = 0;
        private DateTime _dateTime;
        private uint _idOper = 0;
        private uint _idTowaru = 0;
        private int _liczbaPomiarow = 0;
        private double _sredniaTara = 0.0f;
        private double _odchStand = 0.0f;
        private double _grOdchStand = 0.0f;
        /// <summary>
        /// Stays UNKNOWN until a load sets it, so a fresh record never reports a real status.
        /// </summary>
        private EStatusKontroliKTP _status = EStatusKontroliKTP.UNKNOWN;
        private bool _przypisano_tare = false;
        #endregion

        #region static
        /// <summary>
        /// Builds a record with default field values and then loads it from the byte buffer through
        /// the inherited Serializer.
        /// </summary>
        public static KTPAverageTaresRecord Create(byte[] input)
        {
            KTPAverageTaresRecord temp = new KTPAverageTaresRecord();
            temp.Serializer.Deserialize(input);
            return temp;
        }
        #endregion


        [Sequential(0)]
        [DisplayNameEx("id")]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [Sequential(1)]
        [DisplayNameEx("dateTime")]
        public DateTime dateTime
        {
            get { return _dateTime; }
            set { _dateTime = value; }
        }

        [Sequential(2)]
        [DisplayNameEx("idOper")]
        public uint idOper
        {
            get { return _idOper; }
            set { _idOper = value; }
        }

        [Sequential(3)]
        [DisplayNameEx("idTowaru")]
        public uint idTowaru
        {
            get { return _idTowaru; }
            set { _idTowaru = value; }
        }

        [Sequential(4)]
        [DisplayNameEx("liczbaPomiarow")]
        public int liczbaPomiarow
        {
            get { return _liczbaPomiarow; }
            set { _liczbaPomiarow = value; }
        }

        [Sequential(5)]
        [DisplayNameEx("sredniaTara")]
        public double sredniaTara
        {
            get { return _sredniaTara; }
            set { _sredniaTara = value; }
        }

        [Sequential(6)]
        [DisplayNameEx("odchStand")]
        public double odchStand
        {
            get { return _odchStand; }
            set { _odchStand = value; }
        }

        [Sequential(7)]
        [DisplayNameEx("grOdchStand")]
        public double grOdchStand
        {
            get { return _grOdchStand; }
            set { _grOdchStand = value; }
        }

        [Sequential(8)]
        [DisplayNameEx("status")]
        public EStatusKontroliKTP status
        {
            get { return _status; }
            set { _status = value; }
        }

        [Sequential(9)]
        [DisplayNameEx("PrzypisanoTare")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool PrzypisanoTare
        {
            get { return _przypisano_tare; }
            set { _przypisano_tare = value; }
        }

        #region (De)Serialization
        /// <summary>
        /// Binary layout order is id, dateTime, idOper, idTowaru, liczbaPomiarow, the three
        /// doubles, status and PrzypisanoTare. DoDeserialize reads in exactly this order, so a
        /// field added here must be added at the same position there.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            // The read side takes this back as an Int64 passed to DateTime.FromBinary, so whatever
            // SerializedDateTime produces must match that 8-byte form.
            writer.Write(SerializedDateTime(dateTime));
            writer.Write(idOper);
            writer.Write(idTowaru);
            writer.Write(liczbaPomiarow);
            writer.Write(sredniaTara);
            writer.Write(odchStand);
            writer.Write(grOdchStand);
            // Status is stored in one byte, so only enum values 0 to 255 survive the cast.
            writer.Write((byte)status);
            writer.Write(PrzypisanoTare);
        }

        /// <summary>
        /// Consumes a fixed 50 bytes (4+8+4+4+4+8+8+8+1+1). A shorter stream makes BinaryReader
        /// throw EndOfStreamException partway, with the earlier fields already overwritten. The
        /// method returns true unconditionally.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            dateTime = DateTime.FromBinary(reader.ReadInt64());
            idOper = reader.ReadUInt32();
            idTowaru = reader.ReadUInt32();
            liczbaPomiarow = reader.ReadInt32();
            sredniaTara = reader.ReadDouble();
            odchStand = reader.ReadDouble();
            grOdchStand = reader.ReadDouble();
            // Any byte is cast without a range check, so an unknown code comes through as an
            // undefined enum value.
            status = (EStatusKontroliKTP)reader.ReadByte();
            PrzypisanoTare = reader.ReadBoolean();
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.AddRange(GetValues());
        }

        /// <summary>
        /// Produces the text form in the same field order as the binary layout, using the invariant
        /// culture so that the decimal separator does not depend on the machine.
        /// </summary>
        private string[] GetValues()
        {
            return new string[]            
            {    
                id.ToString(invariant),
                dateTime.ToString(invariant),
                idOper.ToString(invariant),
                idTowaru.ToString(invariant),
                liczbaPomiarow.ToString(invariant),
                sredniaTara.ToString(invariant.NumberFormat),
                odchStand.ToString(invariant.NumberFormat),
                grOdchStand.ToString(invariant.NumberFormat),
                ((byte)status).ToString(invariant),
                BoolToString(PrzypisanoTare)
            };
        }

        /// <summary>
        /// Consumes exactly ten entries in the order GetValues wrote them. A parse failure throws
        /// FormatException after the earlier fields have already been assigned, leaving the record
        /// partly updated.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            id = uint.Parse(reader.GetNext());
            dateTime = DateTime.Parse(reader.GetNext(), invariant);
            idOper = uint.Parse(reader.GetNext());
            idTowaru = uint.Parse(reader.GetNext());
            liczbaPomiarow = int.Parse(reader.GetNext());
            sredniaTara = double.Parse(reader.GetNext(), invariant.NumberFormat);
            odchStand = double.Parse(reader.GetNext(), invariant.NumberFormat);
            grOdchStand = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // The status travels as its numeric byte text, for example "3", not as the enum name.
            status = (EStatusKontroliKTP)byte.Parse(reader.GetNext());
            PrzypisanoTare = BoolFromString(reader.GetNext());
        }
        #endregion
    }
}
