/*
 * Holds one goods record as a flat set of properties and converts it to and from two forms by
 * overriding the SequentialSerializer hooks: a binary stream (DoSerialize/DoDeserialize) and an
 * ordered string list (DoGetValues/DoSetValues). Create builds an empty record and hands the bytes
 * to the base class's Serializer member. The two forms order their fields differently, and only
 * the binary form carries the two private 12-element threshold arrays. Both readers treat every
 * field after poprawkaKanal4 as optional, so shorter input keeps the current values there instead
 * of failing. The two ScaleOutputs wrappers share state with the mask properties through
 * delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.ComponentModel;
using Rendatro.Streaming;
using SC = Rendatro.Communication.Localization.DisplayNameExAttribute;
using Rendatro.Utils;

namespace Rendatro.Devices.PUE7.Database
{
    /// <summary>
    /// Each public property carries a Sequential index and an SC attribute whose argument repeats
    /// the property name; the overrides below spell out their field order by hand rather than
    /// following those indexes.
    /// </summary>
    public class GoodsRecord : SequentialSerializer
    {
        /// <summary>
        /// Deserializacja obiektu.
        /// </summary>
        public static GoodsRecord Create(byte[] input)
        {
            // The constructor runs first, so fields that the input does not reach keep their
            // defaults: zero, false, default DateTime and all-zero threshold arrays.
            var rec = new GoodsRecord();
            rec.Serializer.Deserialize(input);
            return rec;
        }

        /// <summary>
        /// The Sequential numbering puts id at 0 and name at 1, which matches the text list in
        /// GetValues; in the binary layout, name and code come before codeEan13 and id.
        /// </summary>
        [Sequential(1)]
        [SC("name")]
        public string name { get; set; }
        [SC("code")]
        [Sequential(2)]
        public string code { get; set; }
        [SC("codeEan13")]
        [Sequential(3)]
        public ulong codeEan13 { get; set; }
        /// <summary>
        /// ReadOnly(true) only blocks editing in a ComponentModel property grid; DoDeserialize and
        /// DoSetValues still assign it.
        /// </summary>
        [SC("id")]
        [ReadOnly(true)]
        [Sequential(0)]
        public uint id { get; set; }
        [Sequential(4)]
        [SC("masa")]
        public double masa { get; set; }
        [SC("massFast")]
        [Sequential(5)]
        public double massFast { get; set; }
        [SC("power")]
        [Sequential(6)]
        public int power { get; set; }
        [SC("powerFast")]
        [Sequential(7)]
        public int powerFast { get; set; }
        [Sequential(8)]
        [SC("chuteTime")]
        public int chuteTime { get; set; }
        [SC("tara")]
        [Sequential(9)]
        public double tara { get; set; }
        /// <summary>
        /// This enum, like unitKtp, typOdchylki, kontrolaProgow and WyliczanieSredniej, travels as
        /// a single byte in both forms, so only the low eight bits of its value survive a round
        /// trip.
        /// </summary>
        [Sequential(10)]
        [SC("trybKtp")]
        public ETypKontroliKTP trybKtp { get; set; }
        [Sequential(11)]
        [SC("szarza")]
        public int szarza { get; set; }
        [SC("cena")]
        [Sequential(12)]
        public double cena { get; set; }
        [Sequential(13)]
        [SC("Progi_Min")]
        public double Progi_Min { get; set; }
        [SC("Progi_Max")]
        [Sequential(14)]
        public double Progi_Max { get; set; }
        [Sequential(15)]
        [SC("idEtyk")]
        public uint idEtyk { get; set; }
        [Sequential(16)]
        [SC("idEtykZ")]
        public uint idEtykZ { get; set; }
        [Sequential(17)]
        [SC("idEtykZZ")]
        public uint idEtykZZ { get; set; }
        [SC("gestosc")]
        [Sequential(18)]
        public double gestosc { get; set; }
        [SC("unitKtp")]
        [Sequential(19)]
        public EUnitKTP unitKtp { get; set; }
        /// <summary>
        /// Held as ushort and written as exactly 2 bytes, so the range is 0 to 65535;
        /// dodatkowaLiczbaDniWaznosci is a separate signed int.
        /// </summary>
        [Sequential(20)]
        [SC("liczbaDniWaznosci")]
        public ushort liczbaDniWaznosci { get; set; }
        [Sequential(21)]
        [SC("vat")]
        public double vat { get; set; }
        /// <summary>
        /// Czas aktualizacji/zmiany w bazie.
        /// </summary>
        [Sequential(22)]
        [SC("dateTime")]
        public DateTime dateTime { get; set; }
        [Sequential(23)]
        [SC("description")]
        public string description { get; set; }
        [SC("ingredients")]
        [Sequential(24)]
        public string ingredients { get; set; }
        /// <summary>
        /// One byte in both forms, so values are limited to 0 to 255.
        /// </summary>
        [SC("liczbaPorcji")]
        [Sequential(25)]
        public byte liczbaPorcji { get; set; }
        [Sequential(26)]
        [SC("poprawkaKanal1")]
        public double poprawkaKanal1 { get; set; }
        [Sequential(27)]
        [SC("poprawkaKanal2")]
        public double poprawkaKanal2 { get; set; }
        [SC("poprawkaKanal3")]
        [Sequential(28)]
        public double poprawkaKanal3 { get; set; }
        [Sequential(29)]
        [SC("poprawkaKanal4")]
        public double poprawkaKanal4 { get; set; }

        /// <summary>
        /// Browsable(false) keeps the raw mask out of property grids; the constructor gives the
        /// WyjscDozowania wrapper delegates that read and write this property.
        /// </summary>
        [Sequential(30)]
        [SC("maskaWyjscDozowania")]
        [Browsable(false)]
        public int maskaWyjscDozowania { get; set; }

        [Sequential(31)]
        [SC("maskaWyjscDozowaniaSzybkiego")]
        [Browsable(false)]
        public int maskaWyjscDozowaniaSzybkiego { get; set; }

        [Sequential(32)]
        [SC("poprawkaMax")]
        public double poprawkaMax { get; set; }

        [SC("typOdchylki")]
        [Sequential(33)]
        public ETypOdchylki typOdchylki { get; set; }

        [Sequential(34)]
        [SC("odchylkaDolna")]
        public double odchylkaDolna { get; set; }

        [Sequential(35)]
        [SC("odchylkaGorna")]
        public double odchylkaGorna { get; set; }

        [SC("kontrolaProgow")]
        [Sequential(36)]
        public ENoYes kontrolaProgow { get; set; }

        [Sequential(37)]
        [SC("T1Min")]
        public double T1Min { get; set; }

        [SC("T1Max")]
        [Sequential(38)]
        public double T1Max { get; set; }

        [Sequential(39)]
        [SC("DisqualifyingCount2TMin")]
        public int DisqualifyingCount2TMin { get; set; }

        [Sequential(40)]
        [SC("DisqualifyingCount2TMax")]
        public int DisqualifyingCount2TMax { get; set; }

        [Sequential(41)]
        [SC("DisqualifyingCountTMin")]
        public int DisqualifyingCountTMin { get; set; }

        [Sequential(42)]
        [SC("DisqualifyingCountTMax")]
        public int DisqualifyingCountTMax { get; set; }

        [SC("AverageMin")]
        [Sequential(43)]
        public double AverageMin { get; set; }

        [Sequential(44)]
        [SC("AverageMax")]
        public double AverageMax { get; set; }

        [SC("PackageCount")]
        [Sequential(45)]
        public int PackageCount { get; set; }

        [SC("WkMin")]
        [Sequential(46)]
        public double WkMin { get; set; }

        [SC("WkMax")]
        [Sequential(47)]
        public double WkMax { get; set; }

        [Sequential(48)]
        [SC("LicznoscProbki")]
        public int LicznoscProbki { get; set; }
        
        /// <summary>
        /// The converter only affects how the flag is shown and edited through ComponentModel; the
        /// binary form writes one byte, and the text form goes through BoolToString.
        /// </summary>
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        [SC("KontrolaWewnetrzna")]
        [Sequential(49)]
        public bool KontrolaWewnetrzna { get; set; }

        [SC("LicznoscPartii")]
        [Sequential(50)]
        public int LicznoscPartii { get; set; }

        [Sequential(51)]
        [SC("WyliczanieSredniej")]
        public ESrednia WyliczanieSredniej { get; set; }

        [SC("idCategory")]
        [Sequential(52)]
        public uint idCategory { get; set; }

        [TypeConverter(typeof(LocalizedBooleanConverter))]
        [Sequential(53)]
        [SC("CzasowaSredniaTaraAktywna")]
        public bool CzasowaSredniaTaraAktywna { get; set; }

        [Sequential(54)]
        [SC("CzasowaSredniaTaraGodziny")]
        public int CzasowaSredniaTaraGodziny { get; set; }

        /// <summary>
        /// Unlike dateTime, the binary form stores this value as raw Ticks, so its DateTimeKind is
        /// not kept and comes back as Unspecified.
        /// </summary>
        [ReadOnly(true)]
        [Sequential(55)]
        [SC("CzasowaSredniaTaraOstatnieWyznaczenie")]
        public DateTime CzasowaSredniaTaraOstatnieWyznaczenie { get; set; }

        [SC("idCustomImage")]
        [Sequential(56)]
        public uint idCustomImage { get; set; }

        [Sequential(57)]
        [SC("idTraceability")]
        public uint idTraceability { get; set; }

        /// <summary>
        /// Dodatkowa liczba dni ważności.
        /// </summary>
        [SC("dodatkowaLiczbaDniWaznosci")]
        [Sequential(58)]
        public int dodatkowaLiczbaDniWaznosci { get; set; }

        /// <summary>
        /// Each lambda captures this and reads or writes the mask property when it is called, so
        /// values passed through these delegates are the ones both serializers emit.
        /// </summary>
        public GoodsRecord()
        {
            _WyjscDozowania = new ScaleOutputs(
                () => { return maskaWyjscDozowania; },
                (int i) => { maskaWyjscDozowania = i; });

            _WyjscDozowaniaFast = new ScaleOutputs(
                () => { return maskaWyjscDozowaniaSzybkiego; },
                (int i) => { maskaWyjscDozowaniaSzybkiego = i; });
        }
        /// <summary>
        /// Two blocks of 12 thresholds with no public property. They are written and read only in
        /// the binary form (24 doubles, 192 bytes) and are absent from the text list, so a text
        /// round trip leaves them at their current values.
        /// </summary>
        private double[] progKontroliDolny = new double[12];
        private double[] progKontroliGorny = new double[12];
        private ScaleOutputs _WyjscDozowania = null;
        private ScaleOutputs _WyjscDozowaniaFast = null;

        /// <summary>
        /// A null is ignored, and any other value replaces the wrapper and is returned by the
        /// getter.
        /// </summary>
        [SC("WyjscDozowania")]
        public ScaleOutputs WyjscDozowania
        {
            get
            {
                return _WyjscDozowania;
            }
            set
            {
                if (value == null)
                    return;
                // Serialization reads maskaWyjscDozowania, not this field, so a replacement
                // wrapper reaches the saved mask only through whatever delegates it holds.
                this._WyjscDozowania = value;
            }
        }
        /// <summary>
        /// Same behaviour as WyjscDozowania: a non-null value replaces the backing field.
        /// </summary>
        [SC("WyjscDozowaniaFast")]
        public ScaleOutputs WyjscDozowaniaFast
        {
            get
            {
                return _WyjscDozowaniaFast;
            }
            set
            {
                if (value == null)
                    return;
                // As with WyjscDozowania, the saved value is maskaWyjscDozowaniaSzybkiego, so a
                // replacement wrapper affects it only through its own delegates.
                this._WyjscDozowaniaFast = value;
            }
        }

        #region Serializer
        /// <summary>
        /// Writes a fixed layout with BinaryWriter's primitive sizes and no field tags, so
        /// DoDeserialize must read the same types in exactly this order; changing a type or moving
        /// a line here shifts every later field.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            // DoDeserialize reads these back with ReadString, which expects BinaryWriter's
            // length-prefixed string encoding.
            writer.Write(SerializedString(name));
            writer.Write(SerializedString(code));
            writer.Write(this.codeEan13);
            writer.Write(this.id);
            writer.Write(this.masa);
            writer.Write(this.massFast);
            writer.Write(this.power);
            writer.Write(this.powerFast);
            writer.Write(this.chuteTime);
            writer.Write(this.tara);
            writer.Write((byte)this.trybKtp);
            writer.Write(this.szarza);
            writer.Write(this.cena);
            writer.Write(Progi_Min);
            writer.Write(Progi_Max);
            writer.Write(idEtyk);
            writer.Write(idEtykZ);
            writer.Write(idEtykZZ);
            writer.Write(gestosc);
            writer.Write((byte)unitKtp);
            // The explicit UInt16 cast pins the width to the 2 bytes that ReadUInt16 consumes.
            writer.Write((UInt16)liczbaDniWaznosci);
            writer.Write(vat);
            // The reader passes an Int64 to DateTime.FromBinary, so SerializedDateTime's result
            // must be written as that 8-byte value.
            writer.Write(SerializedDateTime(dateTime));
            writer.Write(SerializedString(description));
            writer.Write(SerializedString(ingredients));
            writer.Write((Byte)liczbaPorcji);
            writer.Write(poprawkaKanal1);
            writer.Write(poprawkaKanal2);
            writer.Write(poprawkaKanal3);
            writer.Write(poprawkaKanal4);
            // From here to the end is the tail that DoDeserialize reads inside its try block. By
            // BinaryWriter sizes it is 333 bytes: 33 for the masks through odchylkaGorna
            // (4+4+8+1+8+8), 192 for the two arrays, and 108 for the rest.
            writer.Write(maskaWyjscDozowania);
            writer.Write(maskaWyjscDozowaniaSzybkiego);
            writer.Write(poprawkaMax);
            writer.Write((byte)typOdchylki);
            writer.Write(this.odchylkaDolna);
            writer.Write(this.odchylkaGorna);
            // The loop bound 12 matches the array length and the reader's loops; the text form has
            // no counterpart.
            for (int i = 0; i < 12; i++)
                writer.Write(progKontroliDolny[i]);
            for (int i = 0; i < 12; i++)
                writer.Write(progKontroliGorny[i]);
            writer.Write((byte)kontrolaProgow);
            writer.Write(T1Min);
            writer.Write(T1Max);
            writer.Write(DisqualifyingCount2TMin);
            writer.Write(DisqualifyingCount2TMax);
            writer.Write(DisqualifyingCountTMin);
            writer.Write(DisqualifyingCountTMax);
            writer.Write(AverageMin);
            writer.Write(AverageMax);
            writer.Write(PackageCount);
            writer.Write(this.WkMin);
            writer.Write(this.WkMax);
            writer.Write(this.LicznoscProbki);
            writer.Write(this.KontrolaWewnetrzna);
            writer.Write(this.LicznoscPartii);
            writer.Write((byte)this.WyliczanieSredniej);
            writer.Write(this.idCategory);
            writer.Write(this.CzasowaSredniaTaraAktywna);
            writer.Write(this.CzasowaSredniaTaraGodziny);
            // Raw Ticks, so the matching read uses new DateTime(ticks) rather than FromBinary.
            writer.Write(this.CzasowaSredniaTaraOstatnieWyznaczenie.Ticks);
            writer.Write(this.idCustomImage);
            writer.Write(this.idTraceability);
            writer.Write(this.dodatkowaLiczbaDniWaznosci);
        }

        /// <summary>
        /// The head (name through poprawkaKanal4) is read unguarded, so a stream shorter than that
        /// throws out of this method. The tail sits in a try with an empty catch: input that ends
        /// anywhere inside it stops silently and keeps whatever was read.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            name = reader.ReadString();
            code = reader.ReadString();
            codeEan13 = reader.ReadUInt64();
            id = reader.ReadUInt32();
            masa = reader.ReadDouble();
            massFast = reader.ReadDouble();
            power = reader.ReadInt32();
            powerFast = reader.ReadInt32();
            chuteTime = reader.ReadInt32();
            tara = reader.ReadDouble();
            // Casting a byte to an enum accepts any value, including ones with no named member.
            trybKtp = (ETypKontroliKTP)reader.ReadByte();
            szarza = reader.ReadInt32();
            cena = reader.ReadDouble();
            Progi_Min = reader.ReadDouble();
            Progi_Max = reader.ReadDouble();
            idEtyk = reader.ReadUInt32();
            idEtykZ = reader.ReadUInt32();
            idEtykZZ = reader.ReadUInt32();
            gestosc = reader.ReadDouble();
            unitKtp = (EUnitKTP)reader.ReadByte();
            liczbaDniWaznosci = reader.ReadUInt16();
            vat = reader.ReadDouble();
            dateTime = DateTime.FromBinary(reader.ReadInt64());
            description = reader.ReadString();
            ingredients = reader.ReadString();
            liczbaPorcji = reader.ReadByte();
            poprawkaKanal1 = reader.ReadDouble();
            poprawkaKanal2 = reader.ReadDouble();
            poprawkaKanal3 = reader.ReadDouble();
            poprawkaKanal4 = reader.ReadDouble();
            // If the stream stops 100 bytes into the tail, the first 33 bytes fill the fields
            // through odchylkaGorna and the next 64 fill the first 8 lower thresholds. The 9th
            // ReadDouble then fails on the last 3 bytes, and every later field keeps its previous
            // value.
            try
            {
                maskaWyjscDozowania = reader.ReadInt32();
                maskaWyjscDozowaniaSzybkiego = reader.ReadInt32();
                poprawkaMax = reader.ReadDouble();
                typOdchylki = (ETypOdchylki)reader.ReadByte();
                this.odchylkaDolna = reader.ReadDouble();
                this.odchylkaGorna = reader.ReadDouble();
                for (int i = 0; i < 12; i++)
                    progKontroliDolny[i] = reader.ReadDouble();
                for (int i = 0; i < 12; i++)
                    progKontroliGorny[i] = reader.ReadDouble();
                kontrolaProgow = (ENoYes)reader.ReadByte();
                T1Min = reader.ReadDouble();
                T1Max = reader.ReadDouble();
                DisqualifyingCount2TMin = reader.ReadInt32();
                DisqualifyingCount2TMax = reader.ReadInt32();
                DisqualifyingCountTMin = reader.ReadInt32();
                DisqualifyingCountTMax = reader.ReadInt32();
                AverageMin = reader.ReadDouble();
                AverageMax = reader.ReadDouble();
                PackageCount = reader.ReadInt32();
                this.WkMin = reader.ReadDouble();
                this.WkMax = reader.ReadDouble();
                this.LicznoscProbki = reader.ReadInt32();
                this.KontrolaWewnetrzna = reader.ReadBoolean();
                this.LicznoscPartii = reader.ReadInt32();
                this.WyliczanieSredniej = (ESrednia)reader.ReadByte();
                this.idCategory = reader.ReadUInt32();
                this.CzasowaSredniaTaraAktywna = reader.ReadBoolean();
                this.CzasowaSredniaTaraGodziny = reader.ReadInt32();
                // An out-of-range tick count throws here and is swallowed like an end of stream,
                // which leaves idCustomImage, idTraceability and dodatkowaLiczbaDniWaznosci
                // unchanged.
                this.CzasowaSredniaTaraOstatnieWyznaczenie = new DateTime(reader.ReadInt64());
                this.idCustomImage = reader.ReadUInt32();
                this.idTraceability = reader.ReadUInt32();
                this.dodatkowaLiczbaDniWaznosci = reader.ReadInt32();
            }
            catch { }
            // The result is true whatever happened in the tail, so a caller cannot use it to tell
            // a complete record from a truncated one.
            return true;
        }
        /// <summary>
        /// Adds the whole text form at once; DoSetValues consumes it in the same order through
        /// GetNext.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.AddRange(GetValues());
        }

        /// <summary>
        /// The list starts with id, then name and code, and otherwise follows the binary order. It
        /// holds the same 59 scalar values as the binary form but leaves out both 12-element
        /// arrays.
        /// </summary>
        private string[] GetValues()
        {
            List<string> w = new List<string>();
            w.Add(id.ToString(invariant));
            w.Add(SerializedString(name));
            w.Add(SerializedString(code));
            w.Add(this.codeEan13.ToString(invariant));
            // Doubles use the invariant number format, so the decimal separator is '.', which
            // matches the double.Parse calls with invariant.NumberFormat in DoSetValues.
            w.Add(this.masa.ToString(invariant.NumberFormat));
            w.Add(this.massFast.ToString(invariant.NumberFormat));
            w.Add(this.power.ToString(invariant));
            w.Add(this.powerFast.ToString(invariant));
            w.Add(this.chuteTime.ToString(invariant));
            w.Add(tara.ToString(invariant.NumberFormat));
            w.Add(((byte)trybKtp).ToString(invariant));
            w.Add(szarza.ToString(invariant));
            w.Add(cena.ToString(invariant.NumberFormat));
            w.Add(Progi_Min.ToString(invariant.NumberFormat));
            w.Add(Progi_Max.ToString(invariant.NumberFormat));
            w.Add(idEtyk.ToString(invariant));
            w.Add(idEtykZ.ToString(invariant));
            w.Add(idEtykZZ.ToString(invariant));
            w.Add(gestosc.ToString(invariant.NumberFormat));
            w.Add(((byte)unitKtp).ToString(invariant));
            w.Add(liczbaDniWaznosci.ToString(invariant));
            w.Add(vat.ToString(invariant.NumberFormat));
            // The invariant general DateTime pattern stops at whole seconds, so the text form
            // loses fractional seconds and DateTimeKind.
            w.Add(dateTime.ToString(invariant));
            w.Add(SerializedString(description));
            w.Add(SerializedString(ingredients));
            w.Add(liczbaPorcji.ToString(invariant));
            w.Add(poprawkaKanal1.ToString(invariant.NumberFormat));
            w.Add(poprawkaKanal2.ToString(invariant.NumberFormat));
            w.Add(poprawkaKanal3.ToString(invariant.NumberFormat));
            w.Add(poprawkaKanal4.ToString(invariant.NumberFormat));
            // These integers use ToString() with no provider, that is the current culture, and
            // DoSetValues parses them with int.Parse, which also uses the current culture.
            w.Add(maskaWyjscDozowania.ToString());
            w.Add(maskaWyjscDozowaniaSzybkiego.ToString());
            w.Add(poprawkaMax.ToString(invariant));
            w.Add(((byte)typOdchylki).ToString(invariant));
            w.Add(odchylkaDolna.ToString(invariant.NumberFormat));
            w.Add(odchylkaGorna.ToString(invariant.NumberFormat));
            w.Add(((byte)kontrolaProgow).ToString(invariant));
            w.Add(T1Min.ToString(invariant.NumberFormat));
            w.Add(T1Max.ToString(invariant.NumberFormat));
            w.Add(DisqualifyingCount2TMin.ToString());
            w.Add(DisqualifyingCount2TMax.ToString());
            w.Add(DisqualifyingCountTMin.ToString());
            w.Add(DisqualifyingCountTMax.ToString());
            w.Add(AverageMin.ToString(invariant.NumberFormat));
            w.Add(AverageMax.ToString(invariant.NumberFormat));
            w.Add(PackageCount.ToString());
            w.Add(WkMin.ToString(invariant.NumberFormat));
            w.Add(WkMax.ToString(invariant.NumberFormat));
            w.Add(LicznoscProbki.ToString());
            // BoolFromString in DoSetValues has to accept whatever BoolToString produces here.
            w.Add(BoolToString(KontrolaWewnetrzna));
            w.Add(LicznoscPartii.ToString());
            w.Add(((byte)WyliczanieSredniej).ToString());
            w.Add(idCategory.ToString());
            w.Add(BoolToString(CzasowaSredniaTaraAktywna));
            w.Add(CzasowaSredniaTaraGodziny.ToString());
            w.Add(CzasowaSredniaTaraOstatnieWyznaczenie.ToString(invariant));
            w.Add(idCustomImage.ToString());
            w.Add(idTraceability.ToString());
            w.Add(dodatkowaLiczbaDniWaznosci.ToString());
            return w.ToArray();
        }

        /// <summary>
        /// Parses the list in GetValues order. A missing or malformed value from id through
        /// poprawkaKanal4 throws out of this method, and the parses without a provider use the
        /// current culture.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            this.id = uint.Parse(reader.GetNext());
            this.name = SerializedString(reader.GetNext());
            this.code = SerializedString(reader.GetNext());
            this.codeEan13 = ulong.Parse(reader.GetNext());
            this.masa = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.massFast = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.power = int.Parse(reader.GetNext());
            this.powerFast = int.Parse(reader.GetNext());
            this.chuteTime = int.Parse(reader.GetNext());
            tara = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // Enum.Parse accepts the numeric string that GetValues writes, and with ignoreCase
            // true it also accepts member names in any letter case.
            trybKtp = (ETypKontroliKTP)Enum.Parse(typeof(ETypKontroliKTP), reader.GetNext(), true);
            szarza = int.Parse(reader.GetNext());
            cena = double.Parse(reader.GetNext(), invariant.NumberFormat);
            Progi_Min = double.Parse(reader.GetNext(), invariant.NumberFormat);
            Progi_Max = double.Parse(reader.GetNext(), invariant.NumberFormat);
            idEtyk = uint.Parse(reader.GetNext());
            idEtykZ = uint.Parse(reader.GetNext());
            idEtykZZ = uint.Parse(reader.GetNext());
            gestosc = double.Parse(reader.GetNext(), invariant.NumberFormat);
            unitKtp = (EUnitKTP)Enum.Parse(typeof(EUnitKTP), reader.GetNext(), true);
            liczbaDniWaznosci = UInt16.Parse(reader.GetNext());
            vat = double.Parse(reader.GetNext(), invariant.NumberFormat);
            dateTime = DateTime.Parse(reader.GetNext(), invariant);
            // Unlike name and code, these two strings are taken from GetNext as they are, without
            // passing through SerializedString.
            description = reader.GetNext();
            ingredients = reader.GetNext();
            liczbaPorcji = Byte.Parse(reader.GetNext());
            poprawkaKanal1 = double.Parse(reader.GetNext(), invariant.NumberFormat);
            poprawkaKanal2 = double.Parse(reader.GetNext(), invariant.NumberFormat);
            poprawkaKanal3 = double.Parse(reader.GetNext(), invariant.NumberFormat);
            poprawkaKanal4 = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // Any exception from here on, whether from a parse or from GetNext, ends reading
            // quietly and leaves the remaining fields unchanged.
            try
            {
                maskaWyjscDozowania = int.Parse(reader.GetNext());
                maskaWyjscDozowaniaSzybkiego = int.Parse(reader.GetNext());
                poprawkaMax = double.Parse(reader.GetNext(), invariant.NumberFormat);
                // Only these four fields check HasNext and fall back to 0 when the list has ended.
                // For example, a list that stops after poprawkaMax sets typOdchylki, both
                // deviations and kontrolaProgow to 0, and the fields from T1Min on then depend on
                // what GetNext does at the end, with any exception swallowed.
                typOdchylki = (ETypOdchylki)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
                this.odchylkaDolna = reader.HasNext ? double.Parse(reader.GetNext(), invariant.NumberFormat) : 0;
                this.odchylkaGorna = reader.HasNext ? double.Parse(reader.GetNext(), invariant.NumberFormat) : 0;
                kontrolaProgow = (ENoYes)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
                T1Min = double.Parse(reader.GetNext(), invariant.NumberFormat);
                T1Max = double.Parse(reader.GetNext(), invariant.NumberFormat);
                DisqualifyingCount2TMin = int.Parse(reader.GetNext());
                DisqualifyingCount2TMax = int.Parse(reader.GetNext());
                DisqualifyingCountTMin = int.Parse(reader.GetNext());
                DisqualifyingCountTMax = int.Parse(reader.GetNext());
                AverageMin = double.Parse(reader.GetNext(), invariant.NumberFormat);
                AverageMax = double.Parse(reader.GetNext(), invariant.NumberFormat);
                PackageCount = int.Parse(reader.GetNext());
                this.WkMin = double.Parse(reader.GetNext(), invariant.NumberFormat);
                this.WkMax = double.Parse(reader.GetNext(), invariant.NumberFormat);
                this.LicznoscProbki = int.Parse(reader.GetNext());
                this.KontrolaWewnetrzna = BoolFromString(reader.GetNext());
                this.LicznoscPartii = int.Parse(reader.GetNext());
                this.WyliczanieSredniej = (ESrednia)byte.Parse(reader.GetNext());
                this.idCategory = uint.Parse(reader.GetNext());
                this.CzasowaSredniaTaraAktywna = BoolFromString(reader.GetNext());
                this.CzasowaSredniaTaraGodziny = int.Parse(reader.GetNext());
                // Parsing with the invariant culture reads back the invariant pattern that
                // GetValues wrote, so the value returns at whole-second precision.
                this.CzasowaSredniaTaraOstatnieWyznaczenie =
                    DateTime.Parse(reader.GetNext(), invariant);
                this.idCustomImage = uint.Parse(reader.GetNext());
                this.idTraceability = uint.Parse(reader.GetNext());
                this.dodatkowaLiczbaDniWaznosci = int.Parse(reader.GetNext());
            }
            catch
            { }
        }
        #endregion
    }
}
