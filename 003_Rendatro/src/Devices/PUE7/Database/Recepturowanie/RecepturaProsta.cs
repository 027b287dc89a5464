/*
 * Holds an ordered list of SkladnikProsty components and converts it to and from the binary and
 * string-list forms of SequentialSerializer, and also to and from a hex string. Both forms start
 * with the component count, followed by each component in list order. Reading clears the list
 * first, so a deserialize replaces the components rather than appending to them. NrPlatformy is
 * set only through the constructor and is written by neither form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.ComponentModel;

using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database.Recepturowanie
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class RecepturaProsta : SequentialSerializer
    {
        List<SkladnikProsty> skladniki;
        int nrPlatformy;

        [SequentialAttribute(1), DisplayNameEx("Skladniki")]
        public List<SkladnikProsty> Skladniki { get { return skladniki; } private set { skladniki = value; } }

        [DisplayNameEx("NrPlatformy")]
        public int NrPlatformy { get { return nrPlatformy; } private set { nrPlatformy = value; } }


        public RecepturaProsta(int nrPlatformy)
        {
            NrPlatformy = nrPlatformy;
            Skladniki = new List<SkladnikProsty>();
        }

        protected override void DoSerialize(BinaryWriter writer)
        {
            // The count is written as a 16-bit unsigned value, which matches the ReadUInt16 in
            // DoDeserialize.
            ushort count = (ushort)Skladniki.Count;
            writer.Write(count);
            if (count == 0)
                return;
            foreach (var skladnik in Skladniki)
                skladnik.Serialize(writer);
        }

        protected override bool DoDeserialize(System.IO.BinaryReader reader)
        {
            int count = reader.ReadUInt16();
            // Clear must come before setting Capacity, because a capacity below the current Count
            // throws ArgumentOutOfRangeException.
            Skladniki.Clear();
            Skladniki.Capacity = count;
            while (count-- > 0)
                Skladniki.Add(SkladnikProsty.CreateFromBinaryReader(reader));
            return true;
        }

        public string Serialize()
        {
            byte[] buffer = base.Serializer.Serialize();
            string bufferHex = buffer.ToHex();
            return bufferHex;
        }

        public void Deserialize(string contentHEX)
        {
            // A null input, or one shorter than four characters after trimming, is replaced by the
            // fixed zeros string that the inline comment marks as no components; a longer input is
            // used untrimmed.
            if (contentHEX == null || contentHEX.Trim().Length < 4)
                contentHEX = "0000";  // brak składników
            byte[] buffer = contentHEX.GetBytes();
            base.Serializer.Deserialize(buffer);

        }

        public static RecepturaProsta CreateFromString(string contentHEX, int platformID = 0)
        {
            var receptura = new RecepturaProsta(platformID);
            receptura.Deserialize(contentHEX);

            return receptura;

        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            // The text form carries the count as a decimal string, as DoGetValues writes it; a
            // token that is not an integer makes int.Parse throw.
            int count = int.Parse(reader.GetNext());
            Skladniki.Clear();
            Skladniki.Capacity = count;
            while (count-- > 0)
                Skladniki.Add(SkladnikProsty.CreateFromStringList(reader));
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(Skladniki.Count.ToString());
            if (Skladniki.Count == 0)
                return;
            foreach (var skladnik in Skladniki)
            {
                skladnik.GetValues(writer);
            }
        }

        public override string ToString()
        {
            return Skladniki.Count.ToString();
        }
    }
}
