/*
 * Describes an ingredient that is dosed by hand and converts it to and from two forms: a binary
 * stream and an ordered list of strings. The base class's own data comes first, then this class's
 * nine fields, in the order given by their Sequential numbers 1 to 9. Each writer must stay in
 * step with its reader: DoSerialize with DoDeserialize, and DoGetValues with DoSetValues.
 */
using System;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database.Recepturowanie
{
    public class SkladnikProstyDozujRecznie : SkladnikProsty
    {
        [DisplayNameEx("MasaNominalna")]
        [Sequential(1)]
        public double MasaNominalna { get; set; }

        [DisplayNameEx("Min")]
        [Sequential(2)]
        public double Min { get; set; }

        [DisplayNameEx("Max")]
        [Sequential(3)]
        public double Max { get; set; }

        [DisplayNameEx("IdTowaru")]
        [Sequential(4)]
        public uint IdTowaru { get; set; }

        [DisplayNameEx("Odwazanie")]
        [Sequential(5)]
        public bool Odwazanie { get; set; }

        [DisplayNameEx("KodSkladnika")]
        [Sequential(6)]
        public string KodSkladnika { get; set; }

        [DisplayNameEx("Name")]
        [Sequential(7)]
        public string Name { get; set; }

        [DisplayNameEx("PlatformaDocelowa")]
        [Sequential(8)]
        public ESkladnikPlatform PlatformaDocelowa { get; set; }

        [DisplayNameEx("TypOdchylki")]
        [Sequential(9)]
        public ETypOdchylki TypOdchylki { get; set; }

        /// <summary>
        /// Passes SkladnikProstyTyp.DozujRecznie to the base, which ties each instance to this
        /// ingredient kind.
        /// </summary>
        public SkladnikProstyDozujRecznie() : base(SkladnikProstyTyp.DozujRecznie) { }

        protected override void DoSerialize(System.IO.BinaryWriter writer)
        {
            // The base writes its data first, so this class's fields follow it in the stream.
            base.DoSerialize(writer);
            writer.Write(MasaNominalna);
            writer.Write(Min);
            writer.Write(Max);
            writer.Write(IdTowaru);
            writer.Write(Odwazanie);
            // A null string is written as empty, so after a round trip KodSkladnika and Name come
            // back as "" and not null.
            writer.Write(KodSkladnika ?? String.Empty);
            writer.Write(Name ?? String.Empty);
            // Each enum is stored as a single byte and cast back on read.
            writer.Write((byte)PlatformaDocelowa);
            writer.Write((byte)TypOdchylki);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            base.DoGetValues(writer);
            // Numbers are formatted with SequentialSerializer.invariant, the same object
            // DoSetValues uses to parse, so a value such as 12.5 reads back as the same value.
            writer.Add(MasaNominalna.ToString(SequentialSerializer.invariant));
            writer.Add(Min.ToString(SequentialSerializer.invariant.NumberFormat));
            writer.Add(Max.ToString(SequentialSerializer.invariant.NumberFormat));
            writer.Add(IdTowaru.ToString());
            // The bool is stored as "0" or "1".
            writer.Add(Convert.ToByte(Odwazanie).ToString());
            writer.Add(KodSkladnika ?? String.Empty);
            writer.Add(Name ?? String.Empty);
            writer.Add(((byte)PlatformaDocelowa).ToString());
            writer.Add(((byte)TypOdchylki).ToString());
        }

        protected override bool DoDeserialize(System.IO.BinaryReader reader)
        {
            // Fields are read in exactly the order DoSerialize writes them, starting right after
            // the base's data.
            MasaNominalna = reader.ReadDouble();
            Min = reader.ReadDouble();
            Max = reader.ReadDouble();
            IdTowaru = reader.ReadUInt32();
            Odwazanie = reader.ReadBoolean();
            KodSkladnika = reader.ReadString();
            Name = reader.ReadString();
            PlatformaDocelowa = (ESkladnikPlatform)reader.ReadByte();
            TypOdchylki = (ETypOdchylki)reader.ReadByte();
            return true;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {
            MasaNominalna = Double.Parse(reader.GetNext(), SequentialSerializer.invariant);
            Min = Double.Parse(reader.GetNext(), SequentialSerializer.invariant);
            Max = Double.Parse(reader.GetNext(), SequentialSerializer.invariant);
            IdTowaru = UInt32.Parse(reader.GetNext());
            // Any nonzero integer parses to true, so "1" gives true and "0" gives false.
            Odwazanie = Convert.ToBoolean(Int32.Parse(reader.GetNext()));
            KodSkladnika = reader.GetNext();
            Name = reader.GetNext();
            PlatformaDocelowa = (ESkladnikPlatform)Byte.Parse(reader.GetNext());
            TypOdchylki = (ETypOdchylki)Byte.Parse(reader.GetNext());
        }
    }
}
