/*
 * Holds one record of seven values (a numeric id, three text fields, a 64-bit card number, a
 * floating tara value and the card number as text) and converts it both ways between a binary
 * stream and a SequentialStringList. Each writer and its reader use the same field order, which
 * matches the Sequential indices on the properties. Both readers accept input that ends after
 * description: the last two fields are read inside a try whose exceptions are swallowed.
 */
using System;
using System.IO;
using System.ComponentModel;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    public class CarRecord : SequentialSerializer
    {
        uint __id;
        string __name;
        string __code;
        UInt64 __cardId;
        string __descr;
        double __tara;
        string __cardIdString;

        /// <summary>
        /// Makes an empty record and lets the inherited Serializer fill it from the byte array.
        /// </summary>
        public static CarRecord Create(byte[] input)
        {
            CarRecord _r = new CarRecord();
            _r.Serializer.Deserialize(input);
            return _r;
        }
        #region properties
        [ReadOnly(true)]
        [Sequential(0)]
        [Rendatro.Communication.Localization.DisplayNameEx("id")]
        public uint id
        {
            get { return __id; }
            set { __id = value; }
        }
        [Sequential(1)]
        [Rendatro.Communication.Localization.DisplayNameEx("name")]
        public string name
        {
            get { return __name; }
            set { __name = value; }
        }
        [Sequential(2)]
        [Rendatro.Communication.Localization.DisplayNameEx("code")]
        public string code
        {
            get { return __code; }
            set { __code = value; }
        }
        [Sequential(3)]
        [Rendatro.Communication.Localization.DisplayNameEx("cardId")]
        public UInt64 cardId
        {
            get { return __cardId; }
            set { __cardId = value; }
        }
        [Sequential(4)]
        [Rendatro.Communication.Localization.DisplayNameEx("description")]
        public string description
        {
            get { return __descr; }
            set { __descr = value; }
        }
        [Sequential(5)]
        [Rendatro.Communication.Localization.DisplayNameEx("tara")]
        public double tara
        {
            get { return __tara; }
            set { __tara = value; }
        }
        [Sequential(6)]
        [Rendatro.Communication.Localization.DisplayNameEx("cardIdString")]
        public string cardIdString
        {
            get { return __cardIdString; }
            set { __cardIdString = value; }
        }
        #endregion properties

        #region protected sequential implementation
        /// <summary>
        /// Serializacja tego rekordu do strumienia binarnego
        /// </summary>
        /// <param name="writer"></param>
        protected override void DoSerialize(BinaryWriter writer)
        {
            // Order and types here must mirror DoDeserialize exactly: a 4-byte id, length-prefixed
            // strings, an 8-byte cardId and an 8-byte double.
            writer.Write(id);
            // BinaryWriter.Write(string) throws on null, so null strings are written as empty and
            // come back as "" after a round trip.
            writer.Write(name ?? string.Empty);
            writer.Write(code ?? string.Empty);
            writer.Write(cardId);
            writer.Write(description ?? string.Empty);
            writer.Write(tara);
            writer.Write(cardIdString ?? string.Empty);
        }

        /// <summary>
        /// ZUPLEMENTACJA METODY DESERIALIZACJI TEGO REKORDU Z STRUMIENIA
        /// </summary>
        /// <param name="reader"></param>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            name = reader.ReadString();
            code = reader.ReadString();
            cardId = reader.ReadUInt64();
            description = reader.ReadString();
            // If the stream stops after description, the failed read is swallowed. tara and
            // cardIdString then keep their current values (0 and null on a fresh record), and the
            // method still returns true.
            try
            {
                tara = reader.ReadDouble();
                cardIdString = reader.ReadString();
            } catch
            {
            }
            return true;
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(id.ToString());
            writer.Add(name ?? string.Empty);
            writer.Add(code ?? string.Empty);
            writer.Add(cardId.ToString());
            writer.Add(description ?? string.Empty);
            // tara is formatted with the same number format that DoSetValues parses with, so the
            // decimal separator written is the one read back.
            writer.Add(tara.ToString(invariant.NumberFormat));
            writer.Add(cardIdString ?? string.Empty);
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // UInt32.Parse and UInt64.Parse throw on empty or non-numeric text. Only tara and
            // cardIdString are guarded by the try below.
            id = UInt32.Parse(reader.GetNext());
            name = reader.GetNext();
            code = reader.GetNext();
            cardId = UInt64.Parse(reader.GetNext());
            description = reader.GetNext();
            // As in DoDeserialize, a list that ends after description leaves tara and cardIdString
            // unchanged.
            try
            {
                tara = Double.Parse(reader.GetNext(), invariant.NumberFormat);
                cardIdString = reader.GetNext();
            } catch
            {
            }
        }
        #endregion protected sequential implementation
    }
}
