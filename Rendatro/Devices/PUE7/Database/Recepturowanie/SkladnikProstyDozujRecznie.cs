/*
 * Holds a manually dosed ingredient: nominal mass, min and max limits, goods id, weighing flag,
 * code, name, target platform and deviation type. Its binary and string-list forms both write the
 * base type first and then these fields in one fixed order, which the readers must mirror. The
 * readers skip the type because the base factories have already consumed it.
 */
using System;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Pue7;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database.Recepturowanie
{
    public class SkladnikProstyDozujRecznie : SkladnikProsty
    {
        public SkladnikProstyDozujRecznie() : base(SkladnikProstyTyp.DozujRecznie) { }

        [Sequential(1)]
        [DisplayNameEx("MasaNominalna")]
        public double MasaNominalna { get; set; }

        [Sequential(2)]
        [DisplayNameEx("Min")]
        public double Min { get; set; }

        [DisplayNameEx("Max")]
        [Sequential(3)]
        public double Max { get; set; }

        [DisplayNameEx("IdTowaru")]
        [Sequential(4)]
        public uint IdTowaru { get; set; }

        [Sequential(5)]
        [DisplayNameEx("Odwazanie")]
        public bool Odwazanie { get; set; }

        [DisplayNameEx("KodSkladnika")]
        [Sequential(6)]
        public string KodSkladnika { get; set; }

        [DisplayNameEx("PlatformaDocelowa")]
        [Sequential(8)]
        public ESkladnikPlatform PlatformaDocelowa { get; set; }

        [DisplayNameEx("TypOdchylki")]
        [Sequential(9)]
        public ETypOdchylki TypOdchylki { get; set; }

        protected override void DoSerialize(BinaryWriter writer)
        {
            base.DoSerialize(writer);

            // Binary layout after the type byte: three 8-byte doubles, a 4-byte uint, a 1-byte
            // bool, two length-prefixed UTF-8 strings and two enum bytes.
            writer.Write(this.MasaNominalna);
            writer.Write(this.Min);
            writer.Write(this.Max);
            writer.Write(this.IdTowaru);
            writer.Write(this.Odwazanie);
            // Null strings are written as empty, so after a round trip KodSkladnika and Name read
            // back as "" rather than null.
            writer.Write(this.KodSkladnika ?? string.Empty);
            writer.Write(this.Name ?? string.Empty);
            writer.Write((byte)this.PlatformaDocelowa);
            writer.Write((byte)this.TypOdchylki);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            base.DoGetValues(writer);

            // Numbers use the invariant culture in both directions, so 12.5 is written and parsed
            // as "12.5" whatever the machine's locale.
            writer.Add(this.MasaNominalna.ToString(invariant));
            writer.Add(this.Min.ToString(invariant.NumberFormat));
            writer.Add(this.Max.ToString(invariant.NumberFormat));
            writer.Add(this.IdTowaru.ToString());
            // The flag becomes "1" or "0"; DoSetValues reads it with int.Parse and treats any
            // nonzero value as true.
            writer.Add(Convert.ToByte(this.Odwazanie).ToString());
            writer.Add(this.KodSkladnika ?? string.Empty);
            writer.Add(this.Name ?? string.Empty);
            writer.Add(((byte)this.PlatformaDocelowa).ToString());
            writer.Add(((byte)this.TypOdchylki).ToString());
        }

        /// <summary>
        /// Does not call the base method, because CreateFromBinaryReader has already read the type
        /// byte; the reads must stay in DoSerialize order.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            this.MasaNominalna = reader.ReadDouble();
            this.Min = reader.ReadDouble();
            this.Max = reader.ReadDouble();
            this.IdTowaru = reader.ReadUInt32();
            this.Odwazanie = reader.ReadBoolean();
            this.KodSkladnika = reader.ReadString();
            this.Name = reader.ReadString();
            this.PlatformaDocelowa = (ESkladnikPlatform)reader.ReadByte();
            this.TypOdchylki = (ETypOdchylki)reader.ReadByte();

            return true;
        }

        /// <summary>
        /// Expects the tokens in DoGetValues order minus the leading type token, which
        /// CreateFromStringList has consumed; a non-numeric number token throws FormatException.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            this.MasaNominalna = double.Parse(reader.GetNext(), invariant);
            this.Min = double.Parse(reader.GetNext(), invariant);
            this.Max = double.Parse(reader.GetNext(), invariant);
            this.IdTowaru = uint.Parse(reader.GetNext());
            this.Odwazanie = Convert.ToBoolean(int.Parse(reader.GetNext()));
            this.KodSkladnika = reader.GetNext();
            this.Name = reader.GetNext();
            this.PlatformaDocelowa = ((ESkladnikPlatform)byte.Parse(reader.GetNext()));
            this.TypOdchylki = ((ETypOdchylki)byte.Parse(reader.GetNext()));
        }

        /// <summary>
        /// Returns null when Name was never set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
