/*
 * Holds one control result record of 39 ordered fields and converts it between two forms: a fixed
 * binary layout, written by DoSerialize and read back by DoDeserialize, and an ordered list of
 * strings, produced by GetValues through DoGetValues and consumed by DoSetValues. Both forms rely
 * purely on position, with no field names or tags, so the write and read methods of each pair must
 * keep the same field order and widths. The Sequential indices on the properties match the string
 * positions. Create builds a record from raw bytes through the inherited Serializer.
 * TypKontroliText is a display-only name for the control type and takes no part in either form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using Rendatro.Communication.Localization;
using Rendatro.Utils;

namespace Rendatro.Devices.PUE7.Database
{
    /// <summary>
    /// ReadOnly(true) from System.ComponentModel marks the properties as read-only for designers
    /// and property grids that honour the attribute; code can still set them, as the deserializing
    /// methods do.
    /// </summary>
    [ReadOnly(true)]
    public class KTPControlRecord : Rendatro.Streaming.SequentialSerializer
    {
        /// <summary>
        /// Builds an empty record and hands the bytes to the inherited Serializer, then returns the
        /// record with whatever that call filled in; nothing here catches an exception, so any
        /// failure reaches the caller.
        /// </summary>
        public static KTPControlRecord Create(byte[] input)
        {
            KTPControlRecord f = new KTPControlRecord();
            f.Serializer.Deserialize(input);
            return f;
        }

        /// <summary>
        /// Sequential indices run from 0 to 38 without gaps and equal the positions in the string
        /// array from GetValues. They do not count the 4-byte padding word in the binary layout,
        /// which sits between idTowar (4) and licznoscPartii (5).
        /// </summary>
        [Rendatro.Streaming.Sequential(0)]
        [DisplayNameEx("id")]
        public uint id { get; set; }
        [Rendatro.Streaming.Sequential(1)]
        [DisplayNameEx("TimeStart")]
        public DateTime TimeStart { get; set; }
        [Rendatro.Streaming.Sequential(2)]
        [DisplayNameEx("TimeStop")]
        public DateTime TimeStop { get; set; }
        [Rendatro.Streaming.Sequential(3)]
        [DisplayNameEx("idOper")]
        public uint idOper { get; set; }
        [Rendatro.Streaming.Sequential(4)]
        [DisplayNameEx("idTowar")]
        public uint idTowar { get; set; }
        [Rendatro.Streaming.Sequential(5)]
        [DisplayNameEx("licznoscPartii")]
        public int licznoscPartii { get; set; }
        [Rendatro.Streaming.Sequential(6)]
        [DisplayNameEx("liczbaPomiarow")]
        public int liczbaPomiarow { get; set; }
        [Rendatro.Streaming.Sequential(7)]
        [DisplayNameEx("suma")]
        public double suma { get; set; }
        [Rendatro.Streaming.Sequential(8)]
        [DisplayNameEx("srednia")]
        public double srednia { get; set; }
        [Rendatro.Streaming.Sequential(9)]
        [DisplayNameEx("grSredniej")]
        public double grSredniej { get; set; }
        [Rendatro.Streaming.Sequential(10)]
        [DisplayNameEx("odchStand")]
        public double odchStand { get; set; }
        [Rendatro.Streaming.Sequential(11)]
        [DisplayNameEx("min")]
        public double min { get; set; }
        [Rendatro.Streaming.Sequential(12)]
        [DisplayNameEx("max")]
        public double max { get; set; }
        [Rendatro.Streaming.Sequential(13)]
        [DisplayNameEx("T1")]
        public double T1 { get; set; }
        [Rendatro.Streaming.Sequential(14)]
        [DisplayNameEx("liczbaT1")]
        public int liczbaT1 { get; set; }
        [Rendatro.Streaming.Sequential(15)]
        [DisplayNameEx("liczba2T1")]
        public int liczba2T1 { get; set; }
        [Rendatro.Streaming.Sequential(16)]
        [DisplayNameEx("liczbaDyskwalifikujacaT1")]
        public int liczbaDyskwalifikujacaT1 { get; set; }
        [Rendatro.Streaming.Sequential(17)]
        [DisplayNameEx("ilosc")]
        public double ilosc { get; set; }
        [Rendatro.Streaming.Sequential(18)]
        [DisplayNameEx("tare")]
        public double tare { get; set; }
        [Rendatro.Streaming.Sequential(19)]
        [DisplayNameEx("nr_partii")]
        public string nr_partii { get; set; }
        [Rendatro.Streaming.Sequential(20)]
        [DisplayNameEx("typKontroli")]
        public ETypKontroliKTP typKontroli { get; set; }
        [Rendatro.Streaming.Sequential(21)]
        [DisplayNameEx("status")]
        public EStatusKontroliKTP status { get; set; }
        [Rendatro.Streaming.Sequential(22)]
        [DisplayNameEx("unit")]
        public Unit unit { get; set; }
        [Rendatro.Streaming.Sequential(23)]
        [DisplayNameEx("T1Plus")]
        public double T1Plus { get; set; }
        [Rendatro.Streaming.Sequential(24)]
        [DisplayNameEx("liczbaT1Plus")]
        public int liczbaT1Plus { get; set; }
        [Rendatro.Streaming.Sequential(25)]
        [DisplayNameEx("liczba2T1Plus")]
        public int liczba2T1Plus { get; set; }
        [Rendatro.Streaming.Sequential(26)]
        [DisplayNameEx("liczbaDyskwalifikujacaT1Plus")]
        public int liczbaDyskwalifikujacaT1Plus { get; set; }
        [Rendatro.Streaming.Sequential(27)]
        [DisplayNameEx("liczbaDyskwalifikujaca2T1")]
        public int liczbaDyskwalifikujaca2T1 { get; set; }
        [Rendatro.Streaming.Sequential(28)]
        [DisplayNameEx("liczbaDyskwalifikujaca2T1Plus")]
        public int liczbaDyskwalifikujaca2T1Plus { get; set; }
        [Rendatro.Streaming.Sequential(29)]
        [DisplayNameEx("LiczbaPomiarowDoWykonania")]
        public int LiczbaPomiarowDoWykonania { get; set; }
        /// <summary>
        /// In the binary form this bool takes one byte; in the text form it goes through
        /// BoolToString and BoolFromString. LocalizedBooleanConverter applies only where a
        /// TypeConverter is consulted.
        /// </summary>
        [Rendatro.Streaming.Sequential(30)]
        [DisplayNameEx("KontrolaWewnetrzna")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public Boolean KontrolaWewnetrzna { get; set; }
        [Rendatro.Streaming.Sequential(31)]
        [DisplayNameEx("liczbaKwalifikujacaT1")]
        public int liczbaKwalifikujacaT1 { get; set; }
        [Rendatro.Streaming.Sequential(32)]
        [DisplayNameEx("PierwszaProba")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public Boolean PierwszaProba { get; set; }
        [Rendatro.Streaming.Sequential(33)]
        [DisplayNameEx("gestosc")]
        public double gestosc { get; set; }
        [Rendatro.Streaming.Sequential(34)]
        [DisplayNameEx("grSredniejPlus")]
        public Double grSredniejPlus { get; set; }
        [Rendatro.Streaming.Sequential(35)]
        [DisplayNameEx("idSredniejTary")]
        public uint idSredniejTary { get; set; }
        [Rendatro.Streaming.Sequential(36)]
        [DisplayNameEx("warningStatus")]
        public EWarningStatusKTP warningStatus { get; set; }
        [Rendatro.Streaming.Sequential(37)]
        [DisplayNameEx("towarTara")]
        public double towarTara { get; set; }
        [Rendatro.Streaming.Sequential(38)]
        [DisplayNameEx("indexPlatformy")]
        public byte indexPlatformy { get; set; }

        /// <summary>
        /// Not marked Sequential and not written by either serializer, so it is only a value
        /// derived from typKontroli for display.
        /// </summary>
        [DisplayNameEx("TypKontroliText")]
        public string TypKontroliText
        {
            get
            {
                // Each of the four named control types maps to its own member name. Any other
                // value, including an undefined byte cast in by DoDeserialize, falls to the
                // default and yields an empty string.
                switch (typKontroli)
                {
                    case (ETypKontroliKTP.NieniszczSredniaTara): 
                        return "NieniszczSredniaTara";
                    case (ETypKontroliKTP.NieniszczPustePelne): 
                        return "NieniszczPustePelne";
                    case (ETypKontroliKTP.NiszczPelnePuste): 
                        return "NiszczPelnePuste";
                    case (ETypKontroliKTP.NiszczPustePelne): 
                        return "NiszczPustePelne";
                    default: 
                        return "";
                }
            }
        }

        /// <summary>
        /// Writes fields in the order DoDeserialize reads them; moving, adding or widening one
        /// field shifts every later offset. Per the reader, id fills bytes 0-3, the two times fill
        /// 4-19, idOper 20-23, idTowar 24-27 and the padding word 28-31, and licznoscPartii starts
        /// at byte 32.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(id);
            // Times go through SerializedDateTime. DoDeserialize reads each one back as an Int64
            // passed to DateTime.FromBinary, so whatever is written here must fill eight bytes in
            // that encoding.
            writer.Write(SerializedDateTime(TimeStart));
            writer.Write(SerializedDateTime(TimeStop));
            writer.Write(idOper);
            writer.Write(idTowar);
            // A 4-byte zero word with no property behind it. DoDeserialize reads it as UInt32 and
            // discards it, so dropping it on one side only misaligns every field after idTowar.
            writer.Write((Int32)0);
            writer.Write(licznoscPartii);
            writer.Write(liczbaPomiarow);
            writer.Write(suma);
            writer.Write(srednia);
            writer.Write(grSredniej);
            writer.Write(odchStand);
            writer.Write(min);
            writer.Write(max);
            writer.Write(T1);
            writer.Write(liczbaT1);
            writer.Write(liczba2T1);
            writer.Write(liczbaDyskwalifikujacaT1);
            writer.Write(ilosc);
            writer.Write(tare);
            // The batch number goes through SerializedString, while DoDeserialize reads it with
            // BinaryReader.ReadString, which expects a length-prefixed string; both sides must
            // agree on that form.
            writer.Write(SerializedString(nr_partii));
            // Each enum is stored as a single byte and cast straight back on read, with no check
            // that the value names a member.
            writer.Write((Byte)typKontroli);
            writer.Write((Byte)status);
            writer.Write((Byte)unit);

            writer.Write(T1Plus);
            writer.Write(liczbaT1Plus);
            writer.Write(liczba2T1Plus);
            writer.Write(liczbaDyskwalifikujacaT1Plus);
            writer.Write(liczbaDyskwalifikujaca2T1);
            writer.Write(liczbaDyskwalifikujaca2T1Plus);
            writer.Write(LiczbaPomiarowDoWykonania);
            // BinaryWriter stores each bool as one byte, 0 or 1, which ReadBoolean in
            // DoDeserialize consumes.
            writer.Write(KontrolaWewnetrzna);
            writer.Write(liczbaKwalifikujacaT1);
            writer.Write(PierwszaProba);
            writer.Write(gestosc);
            writer.Write(grSredniejPlus);
            writer.Write(idSredniejTary);
            writer.Write((Byte)warningStatus);
            writer.Write(towarTara);
            // Last field written, one byte wide, matching the final ReadByte in DoDeserialize.
            writer.Write(indexPlatformy);
        }

        /// <summary>
        /// Reads the layout that DoSerialize writes, field by field in the same order. It always
        /// returns true because no value is validated; a stream that ends early makes the
        /// BinaryReader throw EndOfStreamException instead.
        /// </summary>
        protected override Boolean DoDeserialize(BinaryReader reader)
        {
            id = reader.ReadUInt32();
            TimeStart = DateTime.FromBinary(reader.ReadInt64());
            TimeStop = DateTime.FromBinary(reader.ReadInt64());
            idOper = reader.ReadUInt32();
            idTowar = reader.ReadUInt32();

            // Consumes the padding word written as (Int32)0; its value is neither checked nor
            // kept.
            UInt32 empty = reader.ReadUInt32();

            licznoscPartii = reader.ReadInt32();
            liczbaPomiarow = reader.ReadInt32();
            suma = reader.ReadDouble();
            srednia = reader.ReadDouble();
            grSredniej = reader.ReadDouble();
            odchStand = reader.ReadDouble();
            min = reader.ReadDouble();
            max = reader.ReadDouble();
            T1 = reader.ReadDouble();
            liczbaT1 = reader.ReadInt32();
            liczba2T1 = reader.ReadInt32();
            liczbaDyskwalifikujacaT1 = reader.ReadInt32();
            ilosc = reader.ReadDouble();
            tare = reader.ReadDouble();
            nr_partii = reader.ReadString();
            // A byte with no named member still becomes an enum value here, which TypKontroliText
            // then shows as an empty string.
            typKontroli = (ETypKontroliKTP)reader.ReadByte();
            status = (EStatusKontroliKTP)reader.ReadByte();
            unit = (Unit)reader.ReadByte();

            T1Plus = reader.ReadDouble();
            liczbaT1Plus = reader.ReadInt32();
            liczba2T1Plus = reader.ReadInt32();
            liczbaDyskwalifikujacaT1Plus = reader.ReadInt32();
            liczbaDyskwalifikujaca2T1 = reader.ReadInt32();
            liczbaDyskwalifikujaca2T1Plus = reader.ReadInt32();
            LiczbaPomiarowDoWykonania = reader.ReadInt32();
            KontrolaWewnetrzna = reader.ReadBoolean();
            liczbaKwalifikujacaT1 = reader.ReadInt32();
            PierwszaProba = reader.ReadBoolean();
            gestosc = reader.ReadDouble();
            grSredniejPlus = reader.ReadDouble();
            idSredniejTary = reader.ReadUInt32();
            warningStatus = (EWarningStatusKTP)reader.ReadByte();
            towarTara = reader.ReadDouble();
            // Last byte of the record; anything after it in the stream is left unread.
            indexPlatformy = reader.ReadByte();
            return true;
        }

        /// <summary>
        /// Appends the 39 strings from GetValues in index order, and DoSetValues reads them back
        /// with GetNext in that same order.
        /// </summary>
        protected override void DoGetValues(Rendatro.Streaming.SequentialStringList writer)
        {
            writer.AddRange(GetValues());
        }

        private string[] GetValues()
        {
            // The array size must stay equal to the number of Sequential properties, since each
            // index is that field's Sequential number.
            string[] arr = new String[39];
            arr[0] = id.ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            // With the invariant culture, DateTime.ToString uses the general pattern, which keeps
            // whole seconds only and no Kind. A text round trip therefore loses the sub-second
            // ticks that the binary form keeps, and DateTime.Parse returns Kind Unspecified.
            arr[1] = TimeStart.ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[2] = TimeStop.ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[3] = idOper.ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[4] = idTowar.ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[5] = licznoscPartii.ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[6] = liczbaPomiarow.ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[7] = suma.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[8] = srednia.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[9] = grSredniej.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[10] = odchStand.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[11] = min.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[12] = max.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[13] = T1.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[14] = liczbaT1.ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[15] = liczba2T1.ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[16] = liczbaDyskwalifikujacaT1.ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[17] = ilosc.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[18] = tare.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            // The text form also passes the batch number through SerializedString, while
            // DoSetValues assigns the string from GetNext directly.
            arr[19] = SerializedString(nr_partii);
            // Enums go out as their numeric byte value, not as a member name; DoSetValues accepts
            // that because Enum.Parse also takes numeric strings.
            arr[20] = ((Byte)typKontroli).ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[21] = ((Byte)status).ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[22] = ((Byte)unit).ToString(Rendatro.Streaming.SequentialSerializer.invariant);
            arr[23] = T1Plus.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[24] = liczbaT1Plus.ToString();
            arr[25] = liczba2T1Plus.ToString();
            arr[26] = liczbaDyskwalifikujacaT1Plus.ToString();
            arr[27] = liczbaDyskwalifikujaca2T1.ToString();
            arr[28] = liczbaDyskwalifikujaca2T1Plus.ToString();
            arr[29] = LiczbaPomiarowDoWykonania.ToString();
            // Booleans are written with BoolToString and read with BoolFromString, so those two
            // helpers must remain inverses of each other.
            arr[30] = BoolToString(KontrolaWewnetrzna);
            arr[31] = liczbaKwalifikujacaT1.ToString();
            arr[32] = BoolToString(PierwszaProba);
            arr[33] = gestosc.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[34] = grSredniejPlus.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[35] = idSredniejTary.ToString();
            arr[36] = ((Byte)warningStatus).ToString();
            arr[37] = towarTara.ToString(Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            arr[38] = indexPlatformy.ToString();
            return arr;
        }

        /// <summary>
        /// Reads values with GetNext in exactly the order GetValues produced them, so a missing or
        /// extra entry shifts every later field. A Parse call throws on text that does not fit;
        /// fields assigned before that point keep their new values and later ones are left as they
        /// were.
        /// </summary>
        protected override void DoSetValues(Rendatro.Streaming.SequentialStringList reader)
        {
            id = UInt32.Parse(reader.GetNext());
            // Parsing with the invariant culture reads the same month/day order that GetValues
            // wrote with it.
            TimeStart = DateTime.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant);
            TimeStop = DateTime.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant);
            idOper = UInt32.Parse(reader.GetNext());
            idTowar = UInt32.Parse(reader.GetNext());
            licznoscPartii = Int32.Parse(reader.GetNext());
            liczbaPomiarow = Int32.Parse(reader.GetNext());
            suma = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            srednia = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            grSredniej = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            odchStand = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            min = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            max = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            T1 = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            liczbaT1 = Int32.Parse(reader.GetNext());
            liczba2T1 = Int32.Parse(reader.GetNext());
            liczbaDyskwalifikujacaT1 = Int32.Parse(reader.GetNext());
            ilosc = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            tare = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            nr_partii = reader.GetNext();
            // Enum.Parse with ignoreCase true accepts a member name in any case or a numeric
            // string. For example, "2" becomes the value 2 whether or not a member defines it,
            // while an unknown name throws ArgumentException.
            typKontroli = (ETypKontroliKTP)Enum.Parse(typeof(ETypKontroliKTP), reader.GetNext(), true);
            status = (EStatusKontroliKTP)Enum.Parse(typeof(EStatusKontroliKTP), reader.GetNext(), true);
            unit = (Unit)Enum.Parse(typeof(Unit), reader.GetNext(), true);
            T1Plus = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            liczbaT1Plus = Int32.Parse(reader.GetNext());
            liczba2T1Plus = Int32.Parse(reader.GetNext());
            liczbaDyskwalifikujacaT1Plus = Int32.Parse(reader.GetNext());
            liczbaDyskwalifikujaca2T1 = Int32.Parse(reader.GetNext());
            liczbaDyskwalifikujaca2T1Plus = Int32.Parse(reader.GetNext());
            LiczbaPomiarowDoWykonania = Int32.Parse(reader.GetNext());
            KontrolaWewnetrzna = BoolFromString(reader.GetNext());
            liczbaKwalifikujacaT1 = Int32.Parse(reader.GetNext());
            PierwszaProba = BoolFromString(reader.GetNext());
            gestosc = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            grSredniejPlus = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            idSredniejTary = UInt32.Parse(reader.GetNext());
            // Unlike the other enums, warningStatus goes through Byte.Parse, so only a number from
            // 0 to 255 is accepted here, never a member name.
            warningStatus = (EWarningStatusKTP)Byte.Parse(reader.GetNext());
            towarTara = Double.Parse(reader.GetNext(), Rendatro.Streaming.SequentialSerializer.invariant.NumberFormat);
            // Final entry; Byte.Parse throws OverflowException for text above 255 and
            // FormatException for non-numeric text.
            indexPlatformy = byte.Parse(reader.GetNext());
        }
    }
}
