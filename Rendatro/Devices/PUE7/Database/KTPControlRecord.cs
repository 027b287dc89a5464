/*
 * Maps one KTP control record from the PUE7 database, which holds a batch check's identifiers,
 * start and stop times, measurement statistics, T1 and T1Plus counts, tare data and status flags,
 * onto typed properties. The record moves in two forms. DoSerialize and DoDeserialize handle a
 * fixed-order binary layout, and Create builds a record from raw bytes through the inherited
 * Serializer. GetValues with DoSetValues handles a list of invariant-culture strings in the same
 * field order. Any field added or moved must change all four sequences together, or later fields
 * will be read from the wrong position.
 */
using System;
using System.Collections.Generic;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;
using System.IO;
using System.ComponentModel;
using Rendatro.Utils;

namespace Rendatro.Devices.PUE7.Database
{
    /// <summary>
    ///  Odwzorowanie dokumentu pomiarowego ktp bazy danych.
    /// </summary>
    [ReadOnly(true)]
    public class KTPControlRecord : SequentialSerializer
    {
        #region Publiczne metody
        /// <summary>
        /// Starts from a blank record and fills it from the byte array through the inherited
        /// Serializer. Whatever Deserialize returns is not checked here, so the caller gets the
        /// record either way.
        /// </summary>
        public static KTPControlRecord Create(byte[] input)
        {
            KTPControlRecord data = new KTPControlRecord();
            data.Serializer.Deserialize(input);
            return data;
        }
        #endregion
        #region Publiczne odwzorowania pol
        #region  obecny format bazy
        /// <summary>
        /// The Sequential indices run from 0 to 38 with no gaps, in the same order the fields are
        /// written in DoSerialize and listed in GetValues.
        /// </summary>
        [DisplayNameEx("id"), Sequential(0)]
        public uint id { get; set; }
        [DisplayNameEx("TimeStart"), Sequential(1)]
        public DateTime TimeStart { get; set; }
        [DisplayNameEx("TimeStop"), Sequential(2)]
        public DateTime TimeStop { get; set; }
        [DisplayNameEx("idOper"), Sequential(3)]
        public uint idOper { get; set; }
        [DisplayNameEx("idTowar"), Sequential(4)]
        public uint idTowar { get; set; }
        [DisplayNameEx("licznoscPartii"), Sequential(5)]
        public int licznoscPartii { get; set; }
        [DisplayNameEx("liczbaPomiarow"), Sequential(6)]
        public int liczbaPomiarow { get; set; }
        [DisplayNameEx("suma"), Sequential(7)]
        public double suma { get; set; }
        [DisplayNameEx("srednia"), Sequential(8)]
        public double srednia { get; set; }
        [DisplayNameEx("grSredniej"), Sequential(9)]
        public double grSredniej { get; set; }
        [DisplayNameEx("odchStand"), Sequential(10)]
        public double odchStand { get; set; }
        [DisplayNameEx("min"), Sequential(11)]
        public double min { get; set; }
        [DisplayNameEx("max"), Sequential(12)]
        public double max { get; set; }
        [DisplayNameEx("T1"), Sequential(13)]
        public double T1 { get; set; }
        [DisplayNameEx("liczbaT1"), Sequential(14)]
        public int liczbaT1 { get; set; }
        [DisplayNameEx("liczba2T1"), Sequential(15)]
        public int liczba2T1 { get; set; }
        [DisplayNameEx("liczbaDyskwalifikujacaT1"), Sequential(16)]
        public int liczbaDyskwalifikujacaT1 { get; set; }
        [DisplayNameEx("ilosc"), Sequential(17)]
        public double ilosc { get; set; }
        [DisplayNameEx("tare"), Sequential(18)]
        public double tare { get; set; }
        [DisplayNameEx("nr_partii"), Sequential(19)]
        public string nr_partii { get; set; }
        /// <summary>
        /// This enum, status, unit and warningStatus are each stored as a single byte in binary
        /// form and as that byte's decimal number in text form.
        /// </summary>
        [DisplayNameEx("typKontroli"), Sequential(20)]
        public ETypKontroliKTP typKontroli { get; set; }
        [DisplayNameEx("status"), Sequential(21)]
        public EStatusKontroliKTP status { get; set; }
        [DisplayNameEx("unit"), Sequential(22)]
        public Unit unit { get; set; }
        [DisplayNameEx("T1Plus"), Sequential(23)]
        public double T1Plus { get; set; }
        [DisplayNameEx("liczbaT1Plus"), Sequential(24)]
        public int liczbaT1Plus { get; set; }
        [DisplayNameEx("liczba2T1Plus"), Sequential(25)]
        public int liczba2T1Plus { get; set; }
        [DisplayNameEx("liczbaDyskwalifikujacaT1Plus"), Sequential(26)]
        public int liczbaDyskwalifikujacaT1Plus { get; set; }
        [DisplayNameEx("liczbaDyskwalifikujaca2T1"), Sequential(27)]
        public int liczbaDyskwalifikujaca2T1 { get; set; }
        [DisplayNameEx("liczbaDyskwalifikujaca2T1Plus"), Sequential(28)]
        public int liczbaDyskwalifikujaca2T1Plus { get; set; }
        /// <summary>
        /// Pole odwzorowujące składową T3-I z rozporządzenia 
        /// </summary>
        [DisplayNameEx("LiczbaPomiarowDoWykonania"), Sequential(29)]
        public int LiczbaPomiarowDoWykonania { get; set; }
        /// <summary>
        /// LocalizedBooleanConverter only affects how the value is displayed. In the text list this
        /// flag goes through BoolToString and BoolFromString, and in binary form it takes one byte.
        /// </summary>
        [DisplayNameEx("KontrolaWewnetrzna"), Sequential(30)]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool KontrolaWewnetrzna { get; set; }
        [DisplayNameEx("liczbaKwalifikujacaT1"), Sequential(31)]
        public int liczbaKwalifikujacaT1 { get; set; }
        [DisplayNameEx("PierwszaProba"), Sequential(32)]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool PierwszaProba { get; set; }
        [DisplayNameEx("gestosc"), Sequential(33)]
        public double gestosc { get; set; }
        [DisplayNameEx("grSredniejPlus"), Sequential(34)]
        public double grSredniejPlus { get; set; }
        [DisplayNameEx("idSredniejTary"), Sequential(35)]
        public uint idSredniejTary { get; set; }
        [DisplayNameEx("warningStatus"), Sequential(36)]
        public EWarningStatusKTP warningStatus { get; set; }
        [DisplayNameEx("towarTara"), Sequential(37)]
        public double towarTara { get; set; }
        /// <summary>
        /// Platforma czlowanicza
        /// </summary>
        [DisplayNameEx("indexPlatformy"), Sequential(38)]
        public byte indexPlatformy { get; set; }
        #endregion
        #region  wsparcie GUI
        /// <summary>
        /// A read-only helper for display, computed from typKontroli and never serialized. It has
        /// no Sequential index and appears in none of the four sequences.
        /// </summary>
        [DisplayNameEx("TypKontroliText")]
        public string TypKontroliText
        {
            get 
            {
                // Each of the four known control types maps to its own name, for example
                // NiszczPustePelne gives "NiszczPustePelne". Any other value, including an
                // undefined byte read from storage, gives an empty string.
                switch (this.typKontroli)
                {
                    case ETypKontroliKTP.NieniszczSredniaTara:      return "NieniszczSredniaTara";
                    case ETypKontroliKTP.NieniszczPustePelne:       return "NieniszczPustePelne";
                    case ETypKontroliKTP.NiszczPelnePuste:          return "NiszczPelnePuste";
                    case ETypKontroliKTP.NiszczPustePelne:          return "NiszczPustePelne";
                    default:                                        return "";
                }
            }
        }
        #endregion
        #endregion
        #region Protected methods
        /// <summary>
        /// The field order here is the binary layout, and DoDeserialize must read it back in
        /// exactly this order. The writer overloads follow each property's type: uint and int take
        /// 4 bytes, double takes 8, bool and byte take 1.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(this.id);
            // The reader takes each date back as a 64-bit value passed to DateTime.FromBinary, so
            // SerializedDateTime must keep producing that form.
            writer.Write(SerializedDateTime(this.TimeStart));
            writer.Write(SerializedDateTime(this.TimeStop));
            writer.Write(this.idOper);
            writer.Write(this.idTowar);
            // A fixed four-byte zero sits between idTowar and licznoscPartii. It keeps every later
            // field at its expected offset, and DoDeserialize reads it and drops it.
            writer.Write((uint)0);
            writer.Write(this.licznoscPartii);
            writer.Write(this.liczbaPomiarow);
            writer.Write(this.suma);
            writer.Write(this.srednia);
            writer.Write(this.grSredniej);
            writer.Write(this.odchStand);
            writer.Write(this.min);
            writer.Write(this.max);
            writer.Write(this.T1);
            writer.Write(this.liczbaT1);
            writer.Write(this.liczba2T1);
            writer.Write(this.liczbaDyskwalifikujacaT1);
            writer.Write(this.ilosc);
            writer.Write(this.tare);
            // The reader takes this field back with ReadString, which expects the length-prefixed
            // string that BinaryWriter.Write(string) produces.
            writer.Write(SerializedString(this.nr_partii));
            writer.Write((byte)this.typKontroli);
            writer.Write((byte)this.status);
            writer.Write((byte)this.unit);
            writer.Write(this.T1Plus);
            writer.Write(this.liczbaT1Plus);
            writer.Write(this.liczba2T1Plus);
            writer.Write(this.liczbaDyskwalifikujacaT1Plus);
            writer.Write(this.liczbaDyskwalifikujaca2T1);
            writer.Write(this.liczbaDyskwalifikujaca2T1Plus);
            writer.Write(this.LiczbaPomiarowDoWykonania);
            writer.Write(this.KontrolaWewnetrzna);
            writer.Write(this.liczbaKwalifikujacaT1);
            writer.Write(this.PierwszaProba);
            writer.Write(this.gestosc);
            writer.Write(this.grSredniejPlus);
            writer.Write(this.idSredniejTary);
            writer.Write((byte)this.warningStatus);
            writer.Write(this.towarTara);
            writer.Write(this.indexPlatformy);
        }
        /// <summary>
        /// The reader consumes a fixed 124 bytes before nr_partii: 4 for id, 8 and 8 for the dates,
        /// 4, 4 and the 4-byte gap, two ints, seven doubles, three ints and two doubles. After the
        /// string come 71 more bytes. A record with a 10-character ASCII batch number therefore
        /// spans 124 + 1 + 10 + 71 = 206 bytes.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            this.id = reader.ReadUInt32();
            this.TimeStart = DateTime.FromBinary(reader.ReadInt64());
            this.TimeStop = DateTime.FromBinary(reader.ReadInt64());
            this.idOper = reader.ReadUInt32();
            this.idTowar = reader.ReadUInt32();
            // This holds the zero gap word written by DoSerialize. Reading it is what advances the
            // stream to licznoscPartii, and the value itself is not used.
            uint  temp_;
            temp_ = reader.ReadUInt32();
            this.licznoscPartii = reader.ReadInt32();
            this.liczbaPomiarow = reader.ReadInt32();
            this.suma = reader.ReadDouble();
            this.srednia = reader.ReadDouble();
            this.grSredniej = reader.ReadDouble();
            this.odchStand = reader.ReadDouble();
            this.min = reader.ReadDouble();
            this.max = reader.ReadDouble();
            this.T1 = reader.ReadDouble();
            this.liczbaT1 = reader.ReadInt32();
            this.liczba2T1 = reader.ReadInt32();
            this.liczbaDyskwalifikujacaT1 = reader.ReadInt32();
            this.ilosc = reader.ReadDouble();
            this.tare = reader.ReadDouble();
            this.nr_partii = reader.ReadString();
            // The enum casts accept any byte, so a value that no enum member defines is kept as a
            // raw number instead of failing.
            this.typKontroli = (ETypKontroliKTP)reader.ReadByte();
            this.status = (EStatusKontroliKTP)reader.ReadByte();
            this.unit = (Unit)reader.ReadByte();
            this.T1Plus = reader.ReadDouble();
            this.liczbaT1Plus = reader.ReadInt32();
            this.liczba2T1Plus = reader.ReadInt32();
            this.liczbaDyskwalifikujacaT1Plus = reader.ReadInt32();
            this.liczbaDyskwalifikujaca2T1 = reader.ReadInt32();
            this.liczbaDyskwalifikujaca2T1Plus = reader.ReadInt32();
            this.LiczbaPomiarowDoWykonania = reader.ReadInt32();
            // ReadBoolean takes one byte, matching the single byte that BinaryWriter writes for a
            // bool.
            this.KontrolaWewnetrzna = reader.ReadBoolean();
            this.liczbaKwalifikujacaT1 = reader.ReadInt32();
            this.PierwszaProba = reader.ReadBoolean();
            this.gestosc = reader.ReadDouble();
            this.grSredniejPlus = reader.ReadDouble();
            this.idSredniejTary = reader.ReadUInt32();
            this.warningStatus = (EWarningStatusKTP)reader.ReadByte();
            this.towarTara = reader.ReadDouble();
            this.indexPlatformy = reader.ReadByte();
            // Running out of bytes makes BinaryReader throw EndOfStreamException, so false is
            // never returned from here.
            return true;
        }
        /// <summary>
        /// Adds the 39 field strings in Sequential order to the shared list. DoSetValues later
        /// consumes them with the same number of GetNext calls.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.AddRange(GetValues());
        }
        /// <summary>
        /// The text form has no entry for the binary zero gap, so its positions follow the
        /// Sequential indices exactly. For example, nr_partii is the 20th entry and has index 19.
        /// </summary>
        private String[] GetValues()
        {
            // Doubles use the invariant number format, so 12.5 is always written as "12.5" and
            // never as "12,5". This keeps the strings parseable by the matching double.Parse calls
            // in DoSetValues.
            return new String[] { this.id.ToString(invariant),
                                  this.TimeStart.ToString(invariant),
                                  this.TimeStop.ToString(invariant),
                                  this.idOper.ToString(invariant),
                                  this.idTowar.ToString(invariant),
                                  this.licznoscPartii.ToString(invariant),
                                  this.liczbaPomiarow.ToString(invariant),
                                  this.suma.ToString(invariant.NumberFormat),
                                  this.srednia.ToString(invariant.NumberFormat),
                                  this.grSredniej.ToString(invariant.NumberFormat),
                                  this.odchStand.ToString(invariant.NumberFormat),
                                  this.min.ToString(invariant.NumberFormat),
                                  this.max.ToString(invariant.NumberFormat),
                                  this.T1.ToString(invariant.NumberFormat),
                                  this.liczbaT1.ToString(invariant),
                                  this.liczba2T1.ToString(invariant),
                                  this.liczbaDyskwalifikujacaT1.ToString(invariant),
                                  this.ilosc.ToString(invariant.NumberFormat),
                                  this.tare.ToString(invariant.NumberFormat),
                                  SerializedString(this.nr_partii),
                                  ((byte)this.typKontroli).ToString(invariant),
                                  ((byte)this.status).ToString(invariant),
                                  ((byte)this.unit).ToString(invariant),
                                  this.T1Plus.ToString(invariant.NumberFormat),
                                  this.liczbaT1Plus.ToString(),
                                  this.liczba2T1Plus.ToString(),
                                  this.liczbaDyskwalifikujacaT1Plus.ToString(),
                                  this.liczbaDyskwalifikujaca2T1.ToString(),
                                  this.liczbaDyskwalifikujaca2T1Plus.ToString(),
                                  this.LiczbaPomiarowDoWykonania.ToString(),
                                  BoolToString(this.KontrolaWewnetrzna),
                                  this.liczbaKwalifikujacaT1.ToString(),
                                  BoolToString(this.PierwszaProba),
                                  this.gestosc.ToString(invariant.NumberFormat),
                                  this.grSredniejPlus.ToString(invariant.NumberFormat),
                                  this.idSredniejTary.ToString(),
                                  ((byte)this.warningStatus).ToString(),
                                  this.towarTara.ToString(invariant.NumberFormat),
                                  this.indexPlatformy.ToString()
                                };
        }
        /// <summary>
        /// Reads the entries back in the order that GetValues produced them. A malformed number
        /// makes Parse throw FormatException, and a short list fails at whatever GetNext does when
        /// it is exhausted, leaving the earlier fields already assigned.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            this.id = uint.Parse(reader.GetNext());
            // Dates are parsed with the same invariant culture that GetValues used to format them.
            // Fractions of a second are not part of that default format, so they do not survive
            // this round trip.
            this.TimeStart = DateTime.Parse(reader.GetNext(), invariant);
            this.TimeStop = DateTime.Parse(reader.GetNext(), invariant);
            this.idOper = uint.Parse(reader.GetNext());
            this.idTowar = uint.Parse(reader.GetNext());
            this.licznoscPartii = int.Parse(reader.GetNext());
            this.liczbaPomiarow = int.Parse(reader.GetNext());
            this.suma = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.srednia = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.grSredniej = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.odchStand = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.min = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.max = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.T1 = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.liczbaT1 = int.Parse(reader.GetNext());
            this.liczba2T1 = int.Parse(reader.GetNext());
            this.liczbaDyskwalifikujacaT1 = int.Parse(reader.GetNext());
            this.ilosc = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.tare = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // The value is taken as read, with no step that reverses the SerializedString call
            // made when the list was built.
            this.nr_partii = reader.GetNext();
            // Enum.Parse with ignoreCase true accepts the numeric strings that GetValues writes,
            // such as "2", as well as member names. It also accepts numbers that no member
            // defines.
            this.typKontroli = (ETypKontroliKTP)(Enum.Parse(typeof(ETypKontroliKTP), reader.GetNext(), true));
            this.status = (EStatusKontroliKTP)(Enum.Parse(typeof(EStatusKontroliKTP), reader.GetNext(), true));
            this.unit = (Unit)(Enum.Parse(typeof(Unit), reader.GetNext(), true));
            this.T1Plus = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.liczbaT1Plus = int.Parse(reader.GetNext());
            this.liczba2T1Plus = int.Parse(reader.GetNext());
            this.liczbaDyskwalifikujacaT1Plus = int.Parse(reader.GetNext());
            this.liczbaDyskwalifikujaca2T1 = int.Parse(reader.GetNext());
            this.liczbaDyskwalifikujaca2T1Plus = int.Parse(reader.GetNext());
            this.LiczbaPomiarowDoWykonania = int.Parse(reader.GetNext());
            // BoolFromString reverses the BoolToString form that GetValues wrote for this flag.
            // PierwszaProba is handled the same way two entries later.
            this.KontrolaWewnetrzna = BoolFromString(reader.GetNext());
            this.liczbaKwalifikujacaT1 = int.Parse(reader.GetNext());
            this.PierwszaProba = BoolFromString(reader.GetNext());
            this.gestosc = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.grSredniejPlus = double.Parse(reader.GetNext(), invariant.NumberFormat);
            this.idSredniejTary = uint.Parse(reader.GetNext());
            // Unlike the other three enums, this field is read as a byte number. It accepts only
            // digits in the range 0 to 255, which is exactly what GetValues produced.
            this.warningStatus = (EWarningStatusKTP)byte.Parse(reader.GetNext());
            this.towarTara = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // This is the 39th and last entry, matching the final element of GetValues.
            this.indexPlatformy = byte.Parse(reader.GetNext());
        }
        #endregion
    }
}
