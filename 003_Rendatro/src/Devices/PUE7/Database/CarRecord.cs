/*
 * Holds one record of six fields (id, name, code, cardId, description, tara) and converts it to
 * and from a binary stream and an ordered list of strings. The four Do* overrides must all keep
 * the same field order. Create makes an empty record and fills it from a byte array through the
 * Serializer property. Both read paths treat tara, the last field, as optional.
 */
using System.ComponentModel;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    public class CarRecord : SequentialSerializer
    {
        #region Payload

        private uint _id;

        private string _name;
        private string _code;
        /// <summary>
        /// Backs the cardId property; the field and the property have different names.
        /// </summary>
        private ulong _carId;
        private string _description;

        private double _tara;

        #endregion

        #region Get / Set

        [Sequential(0)]
        [DisplayNameEx("id")]
        [ReadOnly(true)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DisplayNameEx("name")]
        [Sequential(1)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [Sequential(2)]
        [DisplayNameEx("code")]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        [Sequential(3)]
        [DisplayNameEx("cardId")]
        public ulong cardId
        {
            get { return _carId; }
            set { _carId = value; }
        }

        [DisplayNameEx("description")]
        [Sequential(4)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        [Sequential(5)]
        [DisplayNameEx("tara")]
        public double tara
        {
            get { return _tara; }
            set { _tara = value; }
        }

        #endregion

        /// <summary>
        /// Only tara may be missing from the bytes without an exception; when it is missing it
        /// stays 0 on this new record.
        /// </summary>
        public static CarRecord Create(byte[] input)
        {
            var t = new CarRecord();
            t.Serializer.Deserialize(input);
            return t;
        }

        #region Overrides of SerializerBase

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            // Null strings are written as empty strings, so a null name, code or description reads
            // back as "" and not as null.
            writer.Write(name ?? string.Empty);
            writer.Write(code ?? string.Empty);
            writer.Write(cardId);
            writer.Write(description?? string.Empty);
            writer.Write(tara);
        }

        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            name = reader.ReadString();
            code = reader.ReadString();
            cardId = reader.ReadUInt64();
            description = reader.ReadString();

            // If the stream ends right after description, ReadDouble throws. The exception is
            // swallowed and tara keeps its earlier value, and the method still returns true.
            try
            {
                tara = reader.ReadDouble();
            }
            catch { }

            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString());
            writer.Add(name ?? string.Empty);
            writer.Add(code ?? string.Empty);
            writer.Add(cardId.ToString());
            writer.Add(description ?? string.Empty);
            // Uses the invariant number format, so 12.5 becomes "12.5" in any current culture;
            // DoSetValues parses it with the same format.
            writer.Add(tara.ToString(invariant.NumberFormat));
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            id = uint.Parse(reader.GetNext());
            name = reader.GetNext();
            code = reader.GetNext();
            cardId = ulong.Parse(reader.GetNext());
            description = reader.GetNext();

            // A missing or unparsable tara entry is ignored and tara keeps its earlier value; the
            // parses before it are not guarded and throw on bad text.
            try
            {
                tara = double.Parse(reader.GetNext(), invariant.NumberFormat);
            }
            catch
            { }
        }

        #endregion
    }
}
