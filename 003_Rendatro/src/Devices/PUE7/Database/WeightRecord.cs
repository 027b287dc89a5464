/*
 * Holds one record of net and tare values together with many identifiers, counters and codes, 45
 * values in all. It converts the record to and from two forms: a compact binary stream
 * (DoSerialize and DoDeserialize) and a flat list of strings (DoGetValues/GetValues and
 * DoSetValues). The static Create makes an empty record and passes a byte array to the Serializer
 * member it inherits from SequentialSerializer. All four conversions walk the fields in one fixed
 * order, matching the Sequential indices 0 to 44, so a change to one must be mirrored in the other
 * three. Both readers wrap everything from timeStart onward in a catch-all block, so shorter
 * inputs still load their leading fields.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using Rendatro.Utils;
using Rendatro.Weights;
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Devices.PUE7.Database
{

    /// <summary>
    /// DefaultProperty and ReadOnly(true) from System.ComponentModel make a property grid select
    /// NettoAct_Value first and show every property as read-only, even though every setter is
    /// public and the deserializers use them.
    /// </summary>
    [DefaultProperty("NettoAct_Value")]
    [ReadOnly(true)]
    public class WeightRecord : SequentialSerializer
    {

        #region Static

        /// <summary>
        /// Create a record from a binary data
        /// </summary>
        public static WeightRecord Create(byte[] input)
        {
            // A new record starts with every field at its default (0, false, null strings, default
            // DateTime), so any field the binary reader never reaches keeps that value.
            WeightRecord record = new WeightRecord();
            // The byte array must follow the layout DoDeserialize reads, field by field in
            // declaration order.
            record.Serializer.Deserialize(input);
            return record;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Written first in both forms, as a 4-byte uint in binary and as the first string in the
        /// text list.
        /// </summary>
        private uint _ID;
        /// <summary>
        /// The binary reader decodes this field from an 8-byte Int64 with DateTime.FromBinary, so
        /// whatever SerializedDateTime writes must be an Int64 in that encoding.
        /// </summary>
        private DateTime _DateTime;

        /// <summary>
        /// Value, unit and precision of this reading travel together as an 8-byte double, a 1-byte
        /// unit and a 1-byte precision; the unit is cast to byte, so only unit values 0 to 255
        /// survive a round trip.
        /// </summary>
        private double _NettoAct_Value;
        private Unit _NettoAct_Unit; // byte
        private byte _NettoAct_Precision;

        /// <summary>
        /// This second trio directly follows the first; with ID (4 bytes), DateTime (8) and the
        /// first trio (10), it starts at byte offset 22 of the binary form.
        /// </summary>
        private double _NettoCal_Value;
        private Unit _NettoCal_Unit; // byte
        private byte _NettoCal_Precision;

        /// <summary>
        /// Stored as an 8-byte double at binary offset 32, right after the second trio (22 + 10).
        /// </summary>
        private double _TareValue;

        /// <summary>
        /// A single byte at binary offset 40; landrynki follows at 41 and the eight uint
        /// identifiers at 42.
        /// </summary>
        private byte _PlatformNo;

        // landrynki
        private ELandrynki _landrynki;

        // identyfikator operatora wazacego
        private uint _idOper;
        // indeks towaru 
        private uint _idTowar;
        // indeks parametrow kontroli
        private uint _idKontrola;
        // indeks kontrahenta
        private uint _idKontrah;
        // indeks stosowanego opakowania
        private uint _idOpak;
        // indeks magazynu zrodlowego
        private uint _idMagazSource;
        // indeks magazynu docelowego
        private uint _idMagazDest;
        // indeks usredniajacy wybrana tare
        private uint _idSredniaTara;
        // numer serii towarow
        private string _NrSerii;
        // numer zlecenia, w kory przynalezy seria
        private uint _idZlecenia;
        // czas wystartowania proc wazacego
        private DateTime _timeStart;
        // indeks samochodu
        private uint _idSamochod;
        // zalacznik: dokladam / odspajam
        private ELoad _loading;
        // kierunek wazenia +/-
        private EDirection _direction;
        // Masa zadana
        private double _MasaZadana;
        // idRaportRecept
        private uint _idRaportuRecept;
        // idRaportuKompletacji  
        private uint _idKontrolaKomp;
        // idRaportuTabulacji
        private uint _idKontrolaTabl;
        // The environment alerts        
        private EnvAlerts _environmentAlerts;
        // Typ wazenia skladnika receptury (cala porcja lub pojedyncza nawazka)
        private ETypWazeniaSkladnika _TypWazeniaSkladnika;
        // numer partii
        private string _NrPartii;
        // numer kolejny nawazki
        private int _licznik_statystyka;
        // numer kolejny kompletu podczas wazenia calej porcji skladnika
        private int _licznik_wazen;
        // numer skladnika 
        private int _numerSkladnika;
        // kod poszczegolnego skladnika
        private string _kodSkladnika;
        // calkowita masa nawazki
        private double _masaNawazki;
        // id raportu prostej receptury
        private uint _idRaportuReceptProstej;
        /// <summary>
        /// This is the first field the text reader takes without a HasNext check, and in binary it
        /// is the last one before the KTPNet group.
        /// </summary>
        private uint _idKontrolaNet;

        /// <summary>
        /// One byte in the binary form (BinaryWriter writes a bool as a single byte); in the text
        /// form it goes through the BoolToString/BoolFromString pair.
        /// </summary>
        private bool _KTPNetPierwszaProba;
        /// <summary>
        /// Stored as one byte in both forms, so only status values 0 to 255 round trip.
        /// </summary>
        private EStatusWazenieKTP _KTPNetStatusWazenia;
        private uint _idRaportSqc;

        /// <summary>
        /// Unikalny indentyfikator raportu spęczania dla pompy
        /// </summary>
        private uint _idTransakcji;
        
        /// <summary>
        /// ID zestawu opakującego
        /// </summary>
        private uint _idZestawOpak;

        /// <summary>
        /// This precision is separate from NettoAct_Precision and NettoCal_Precision and is the
        /// last value in every form, so a record loaded from a shorter input keeps it at 0.
        /// </summary>
        private byte _Precision;


        #endregion

        #region Serializable data

        #region Basic

        /// <summary>
        /// Every property is a plain pass-through to its field with no checks, so whatever a reader
        /// produces is stored as is, including enum values cast from bytes that name no defined
        /// member.
        /// </summary>
        [Sequential(0)]
        [DisplayNameEx("ID")]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [Sequential(1)]
        [DisplayNameEx("DateTime")]
        public DateTime DateTime
        {
            get { return _DateTime; }
            set { _DateTime = value; }
        }

        [Sequential(2)]
        [DisplayNameEx("NettoAct_Value")]
        public double NettoAct_Value
        {
            get { return _NettoAct_Value; }
            set { _NettoAct_Value = value; }
        }

        [Sequential(3)]
        [DisplayNameEx("NettoAct_Unit")]
        public Unit NettoAct_Unit
        {
            get { return _NettoAct_Unit; }
            set { _NettoAct_Unit = value; }
        }

        [Sequential(4)]
        [DisplayNameEx("NettoAct_Precision")]
        public byte NettoAct_Precision
        {
            get { return _NettoAct_Precision; }
            set { _NettoAct_Precision = value; }
        }

        [Sequential(5)]
        [DisplayNameEx("NettoCal_Value")]
        public double NettoCal_Value
        {
            get { return _NettoCal_Value; }
            set { _NettoCal_Value = value; }
        }

        [Sequential(6)]
        [DisplayNameEx("NettoCal_Unit")]
        public Unit NettoCal_Unit
        {
            get { return _NettoCal_Unit; }
            set { _NettoCal_Unit = value; }
        }

        [Sequential(7)]
        [DisplayNameEx("NettoCal_Precision")]
        public byte NettoCal_Precision
        {
            get { return _NettoCal_Precision; }
            set { _NettoCal_Precision = value; }
        }

        [Sequential(8)]
        [DisplayNameEx("Tare")]
        public double Tare
        {
            get { return _TareValue; }
            set { _TareValue = value; }
        }

        [Sequential(9)]
        [DisplayNameEx("PlatformNo")]
        public byte PlatformNo
        {
            get { return _PlatformNo; }
            set { _PlatformNo = value; }
        }

        /// <summary>
        /// Written as one byte in binary and as its numeric value in the text list.
        /// </summary>
        [Sequential(10)]
        [DisplayNameEx("landrynki")]
        public ELandrynki landrynki
        {
            get { return _landrynki; }
            set { _landrynki = value; }
        }

        [Sequential(11)]
        [DisplayNameEx("idOper")]
        public uint idOper
        {
            get { return _idOper; }
            set { _idOper = value; }
        }

        [Sequential(12)]
        [DisplayNameEx("idTowar")]
        public uint idTowar
        {
            get { return _idTowar; }
            set { _idTowar = value; }
        }

        [Sequential(13)]
        [DisplayNameEx("idKontrola")]
        public uint idKontrola
        {
            get { return _idKontrola; }
            set { _idKontrola = value; }
        }

        [Sequential(14)]
        [DisplayNameEx("idKontrah")]
        public uint idKontrah
        {
            get { return _idKontrah; }
            set { _idKontrah = value; }
        }

        [Sequential(15)]
        [DisplayNameEx("idOpak")]
        public uint idOpak
        {
            get { return _idOpak; }
            set { _idOpak = value; }
        }

        [Sequential(16)]
        [DisplayNameEx("idMagazSource")]
        public uint idMagazSource
        {
            get { return _idMagazSource; }
            set { _idMagazSource = value; }
        }

        [Sequential(17)]
        [DisplayNameEx("idMagazDest")]
        public uint idMagazDest
        {
            get { return _idMagazDest; }
            set { _idMagazDest = value; }
        }

        [Sequential(18)]
        [DisplayNameEx("idSredniaTara")]
        public uint idSredniaTara
        {
            get { return _idSredniaTara; }
            set { _idSredniaTara = value; }
        }

        /// <summary>
        /// May be null on a fresh record; both forms pass it through SerializedString, whereas
        /// NrPartii and kodSkladnika have null replaced by string.Empty directly.
        /// </summary>
        [Sequential(19)]
        [DisplayNameEx("NrSerii")]
        public string NrSerii
        {
            get { return _NrSerii; }
            set { _NrSerii = value; }
        }

        [Sequential(20)]
        [DisplayNameEx("idZlecenia")]
        public uint idZlecenia
        {
            get { return _idZlecenia; }
            set { _idZlecenia = value; }
        }

        /// <summary>
        /// The first value inside the tolerant part of both readers; from here on, missing or
        /// unreadable data no longer stops loading.
        /// </summary>
        [Sequential(21)]
        [DisplayNameEx("timeStart.sam")]
        public DateTime timeStart
        {
            get { return _timeStart; }
            set { _timeStart = value; }
        }

        [Sequential(22)]
        [DisplayNameEx("idSamochod")]
        public uint idSamochod
        {
            get { return _idSamochod; }
            set { _idSamochod = value; }
        }

        [Sequential(23)]
        [DisplayNameEx("loading")]
        public ELoad loading
        {
            get { return _loading; }
            set { _loading = value; }
        }

        [Sequential(24)]
        [DisplayNameEx("direction")]
        public EDirection direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        [Sequential(25)]
        [DisplayNameEx("MasaZadana")]
        public double MasaZadana
        {
            get { return _MasaZadana; }
            set { _MasaZadana = value; }
        }

        [Sequential(26)]
        [DisplayNameEx("idRaportuRecept")]
        public uint idRaportuRecept
        {
            get { return _idRaportuRecept; }
            set { _idRaportuRecept = value; }
        }

        [Sequential(27)]
        [DisplayNameEx("idKontrolaKomp")]
        public uint idKontrolaKomp
        {
            get { return _idKontrolaKomp; }
            set { _idKontrolaKomp = value; }
        }

        [Sequential(28)]
        [DisplayNameEx("idKontrolaTabl")]
        public uint idKontrolaTabl
        {
            get { return _idKontrolaTabl; }
            set { _idKontrolaTabl = value; }
        }

        [Sequential(29)]
        [DisplayNameEx("environmentAlerts")]
        public EnvAlerts environmentAlerts
        {
            get { return _environmentAlerts; }
            set { _environmentAlerts = value; }
        }

        [Sequential(30)] // DO NOT RENAME INDEX !!!
        [DisplayNameEx("TypWazeniaSkladnika")]
        public ETypWazeniaSkladnika TypWazeniaSkladnika
        {
            get { return _TypWazeniaSkladnika; }
            set { _TypWazeniaSkladnika = value; }
        }

        [Sequential(31)] // DO NOT RENAME INDEX !!!
        [DisplayNameEx("NrPartii")]
        public string NrPartii
        {
            get { return _NrPartii; }
            set { _NrPartii = value; }
        }
        /// <summary>
        /// When the text list runs out before this entry, DoSetValues sets it and licznik_wazen to
        /// -1, not 0.
        /// </summary>
        [Sequential(32)]
        [DisplayNameEx("licznik_statystyka")]
        public int licznik_statystyka
        {
            get { return _licznik_statystyka; }
            set { _licznik_statystyka = value; }
        }

        [Sequential(33)] // licznik_wazen
        [DisplayNameEx("licznik_wazen")]
        public int licznik_wazen
        {
            get { return _licznik_wazen; }
            set { _licznik_wazen = value; }
        }

        [Sequential(34)]
        [DisplayNameEx("numerSkladnika")]
        public int numerSkladnika
        {
            get { return _numerSkladnika; }
            set { _numerSkladnika = value; }
        }
        [Sequential(35)]
        [DisplayNameEx("kodSkladnika")]
        public string kodSkladnika
        {
            get { return _kodSkladnika; }
            set { _kodSkladnika = value; }
        }
        [Sequential(36)]
        [DisplayNameEx("masaNawazki")]
        public double masaNawazki
        {
            get { return _masaNawazki; }
            set { _masaNawazki = value; }
        }
        [Sequential(37)]
        [DisplayNameEx("idRaportuReceptProstej")]
        public uint idRaportuReceptProstej
        {
            get { return _idRaportuReceptProstej; }
            set { _idRaportuReceptProstej = value; }
        }
        [Sequential(38)]
        [DisplayNameEx("idKontrolaNet")]
        public uint idKontrolaNet
        {
            get { return _idKontrolaNet; }
            set { _idKontrolaNet = value; }
        }

        /// <summary>
        /// The TypeConverter applies to conversions done through TypeDescriptor, such as a property
        /// grid's; the text form uses BoolToString instead.
        /// </summary>
        [Sequential(39)]
        [DisplayNameEx("KTPNetPierwszaProba")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool KTPNetPierwszaProba
        {
            get { return _KTPNetPierwszaProba; }
            set { _KTPNetPierwszaProba = value; }
        }

        [Sequential(40)]
        [DisplayNameEx("KTPNetStatusWazenia")]
        public EStatusWazenieKTP KTPNetStatusWazenia
        {
            get { return _KTPNetStatusWazenia; }
            set { _KTPNetStatusWazenia = value; }
        }

        [Sequential(41)]
        [DisplayNameEx("idRaportSqc")]
        public uint idRaportSqc
        {
            get { return _idRaportSqc; }
            set { _idRaportSqc = value; }
        }

        /// <summary>
        /// Unikalny indentyfikator raportu spęczania dla pompy
        /// </summary>
        [Sequential(42)]
        [DisplayNameEx("idTransakcji")]
        public uint idTransakcji
        {
            get { return _idTransakcji; }
            set { _idTransakcji = value; }
        }

        /// <summary>
        /// ID zestawu opakującego
        /// </summary>
        [Sequential(43)]
        [DisplayNameEx("idZestawOpak")]
        public uint idZestawOpak
        {
            get { return _idZestawOpak; }
            set { _idZestawOpak = value; }
        }

        /// <summary>
        /// Index 44 is the last in the sequence; a new value should take index 45 and go at the end
        /// of all four conversion methods.
        /// </summary>
        [Sequential(44)]
        [DisplayNameEx("Precision")]
        public byte Precision
        {
            get { return _Precision; }
            set { _Precision = value; }
        }


        #endregion

        #endregion

        #region Serialization

        /// <summary>
        /// Writes with BinaryWriter's fixed little-endian widths (uint and int 4 bytes, double 8,
        /// byte and bool 1) and length-prefixed strings, in exactly the order DoDeserialize reads
        /// them.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write(ID);
            // DoDeserialize reads this back with ReadInt64, so SerializedDateTime must return an
            // Int64 for the layout to line up.
            writer.Write(SerializedDateTime(DateTime));
            writer.Write(NettoAct_Value);
            // Enums are cast to byte before writing; environmentAlerts is the one enum written as
            // a 4-byte uint.
            writer.Write((byte)NettoAct_Unit);
            writer.Write(NettoAct_Precision);
            writer.Write(NettoCal_Value);
            writer.Write((byte)NettoCal_Unit);
            writer.Write(NettoCal_Precision);
            writer.Write(Tare);
            writer.Write(PlatformNo);
            writer.Write((byte)landrynki);
            writer.Write(idOper);
            writer.Write(idTowar);
            writer.Write(idKontrola);
            writer.Write(idKontrah);
            writer.Write(idOpak);
            writer.Write(idMagazSource);
            writer.Write(idMagazDest);
            writer.Write(idSredniaTara);
            // DoDeserialize reads this back with ReadString, which expects the length-prefixed
            // form produced by BinaryWriter.Write(string).
            writer.Write(SerializedString(NrSerii));
            writer.Write(idZlecenia);

            writer.Write(SerializedDateTime(timeStart));
            writer.Write(idSamochod);
            writer.Write((byte)loading);
            writer.Write((byte)direction);
            writer.Write(MasaZadana);
            writer.Write(idRaportuRecept);
            writer.Write(idKontrolaKomp);
            writer.Write(idKontrolaTabl);

            // Written as a 4-byte uint, so the reader must use ReadUInt32 here, not ReadByte.
            writer.Write((uint)environmentAlerts);
            writer.Write((byte)TypWazeniaSkladnika);
            // BinaryWriter.Write(string) throws ArgumentNullException on null, so null is replaced
            // by an empty string; a null NrPartii therefore reads back as "".
            writer.Write(NrPartii ?? string.Empty);
            writer.Write(licznik_statystyka);
            writer.Write(licznik_wazen);
            writer.Write(numerSkladnika);
            writer.Write(kodSkladnika ?? string.Empty);
            writer.Write(masaNawazki);
            writer.Write(idRaportuReceptProstej);
            writer.Write(idKontrolaNet);

            // 2019-11-04 PUE7
            writer.Write(KTPNetPierwszaProba);
            // The status enum takes a single byte, directly after the one-byte bool above.
            writer.Write((byte)KTPNetStatusWazenia);
            writer.Write(idRaportSqc);

            writer.Write(idTransakcji);
            writer.Write(idZestawOpak);
            // The stream ends with this byte; nothing follows Precision.
            writer.Write(Precision);
        }

        /// <summary>
        /// Mirrors DoSerialize. Fields up to idZlecenia are read outside the try block, so a stream
        /// too short for them throws here rather than being skipped.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            ID = reader.ReadUInt32();
            DateTime = DateTime.FromBinary(reader.ReadInt64());
            NettoAct_Value = reader.ReadDouble();
            NettoAct_Unit = (Unit)reader.ReadByte();
            NettoAct_Precision = reader.ReadByte();
            NettoCal_Value = reader.ReadDouble();
            NettoCal_Unit = (Unit)reader.ReadByte();
            NettoCal_Precision = reader.ReadByte();
            Tare = reader.ReadDouble();
            PlatformNo = reader.ReadByte();
            landrynki = (ELandrynki)(reader.ReadByte());
            idOper = reader.ReadUInt32();
            idTowar = reader.ReadUInt32();
            idKontrola = reader.ReadUInt32();
            idKontrah = reader.ReadUInt32();
            idOpak = reader.ReadUInt32();
            idMagazSource = reader.ReadUInt32();
            idMagazDest = reader.ReadUInt32();
            idSredniaTara = reader.ReadUInt32();
            // The reader has consumed 74 bytes before this string: ID 4, DateTime 8, two 10-byte
            // trios, Tare 8, PlatformNo and landrynki 1 each, and eight uints of 4.
            NrSerii = reader.ReadString();
            idZlecenia = reader.ReadUInt32();
            // When the stream ends, BinaryReader throws EndOfStreamException and the empty catch
            // stops reading. Fields already read keep their values and the rest stay unchanged;
            // for example, a stream ending after idKontrolaNet leaves KTPNetPierwszaProba false
            // and the five later fields 0.
            try
            {
                timeStart = DateTime.FromBinary(reader.ReadInt64());
                idSamochod = reader.ReadUInt32();
                loading = (ELoad)(reader.ReadByte());
                direction = (EDirection)(reader.ReadByte());
                MasaZadana = reader.ReadDouble();
                idRaportuRecept = reader.ReadUInt32();
                idKontrolaKomp = reader.ReadUInt32();
                idKontrolaTabl = reader.ReadUInt32();
                // Four bytes, matching the uint cast in DoSerialize.
                environmentAlerts = (EnvAlerts)reader.ReadUInt32();
                TypWazeniaSkladnika = (ETypWazeniaSkladnika)reader.ReadByte();
                // The writer stored null as an empty string, so this field is never null after a
                // successful read.
                NrPartii = reader.ReadString();
                licznik_statystyka = reader.ReadInt32();
                licznik_wazen = reader.ReadInt32();
                numerSkladnika = reader.ReadInt32();
                kodSkladnika = reader.ReadString();
                masaNawazki = reader.ReadDouble();
                idRaportuReceptProstej = reader.ReadUInt32();
                idKontrolaNet = reader.ReadUInt32();

                // 2019-11-04 PUE7
                KTPNetPierwszaProba = reader.ReadBoolean();
                // Any byte is accepted and cast, even one that matches no defined status.
                KTPNetStatusWazenia = (EStatusWazenieKTP)reader.ReadByte();
                idRaportSqc = reader.ReadUInt32();

                idTransakcji = reader.ReadUInt32();
                idZestawOpak = reader.ReadUInt32();
                // The last read; a stream that stops anywhere before it still reaches the return
                // below.
                Precision = reader.ReadByte();
            }
            catch { }

            // Returns true whenever it gets here, including when the tail of the stream was
            // missing or an exception inside the try cut reading short.
            return true;
        }

        /// <summary>
        /// Adds the 45 strings from GetValues to the list in field order.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.AddRange(GetValues());
        }

        /// <summary>
        /// Enums are written as numeric strings of their byte or uint cast rather than as names.
        /// NrSerii goes through SerializedString, and a null NrPartii or kodSkladnika becomes "".
        /// </summary>
        private string[] GetValues()
        {
            // Position in this array is the only thing that ties an entry to its field.
            // DoSetValues consumes entries in this exact order, so inserting an entry anywhere but
            // the end shifts every later field.
            return new string[]
            {
                    this.ID.ToString(invariant.NumberFormat),
                    this.DateTime.ToString(invariant),
                    this.NettoAct_Value.ToString(invariant.NumberFormat),
                    ((byte)this.NettoAct_Unit).ToString(invariant.NumberFormat),
                    this.NettoAct_Precision.ToString(invariant.NumberFormat),
                    this.NettoCal_Value.ToString(invariant.NumberFormat),
                    ((byte)this.NettoCal_Unit).ToString(invariant.NumberFormat),
                    this.NettoCal_Precision.ToString(invariant.NumberFormat),
                    this.Tare.ToString(invariant.NumberFormat),
                    this.PlatformNo.ToString(invariant.NumberFormat),
                    ((byte)this.landrynki).ToString(invariant.NumberFormat),
                    this.idOper.ToString(invariant.NumberFormat),
                    this.idTowar.ToString(invariant.NumberFormat),
                    this.idKontrola.ToString(invariant.NumberFormat),
                    this.idKontrah.ToString(invariant.NumberFormat),
                    this.idOpak.ToString(invariant.NumberFormat),
                    this.idMagazSource.ToString(invariant.NumberFormat),
                    this.idMagazDest.ToString(invariant.NumberFormat),
                    this.idSredniaTara.ToString(invariant.NumberFormat),
                    SerializedString(this.NrSerii),
                    this.idZlecenia.ToString(invariant.NumberFormat),

                    this.timeStart.ToString(invariant),
                    this.idSamochod.ToString(),
                    ((byte)this.loading).ToString(),
                    ((byte)this.direction).ToString(invariant),
                    this.MasaZadana.ToString(invariant),
                    this.idRaportuRecept.ToString(),
                    this.idKontrolaKomp.ToString(),
                    this.idKontrolaTabl.ToString(),
                    ((uint)this.environmentAlerts).ToString(),
                    ((byte)this.TypWazeniaSkladnika).ToString(),
                    this.NrPartii ?? string.Empty,
                    this.licznik_statystyka.ToString(),
                    this.licznik_wazen.ToString(),
                    this.numerSkladnika.ToString(),
                    this.kodSkladnika ?? string.Empty,
                    this.masaNawazki.ToString(invariant.NumberFormat),
                    this.idRaportuReceptProstej.ToString(),
                    this.idKontrolaNet.ToString(),

                    // 2019-11-04 PUE7
                    BoolToString(this.KTPNetPierwszaProba),
                    ((byte)this.KTPNetStatusWazenia).ToString(),
                    this.idRaportSqc.ToString(),
                    this.idTransakcji.ToString(),
                    this.idZestawOpak.ToString(),
                    this.Precision.ToString()
            };
        }

        /// <summary>
        /// Mirrors GetValues entry by entry. Entries up to idZlecenia are parsed outside the try
        /// block, so a malformed one there throws out of this method.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            // strings are type dependent
            ID = uint.Parse(reader.GetNext());
            // Parsed with the invariant culture to match the DateTime.ToString(invariant) used in
            // GetValues.
            DateTime = DateTime.Parse(reader.GetNext(), invariant);
            NettoAct_Value = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // Enum.Parse accepts the numeric string GetValues writes, for example "3", as well as
            // a member name, and ignoreCase is true.
            NettoAct_Unit = (Unit)Enum.Parse(typeof(Unit), reader.GetNext(), true);
            NettoAct_Precision = byte.Parse(reader.GetNext(), NumberStyles.Any);
            NettoCal_Value = double.Parse(reader.GetNext(), invariant.NumberFormat);
            NettoCal_Unit = (Unit)Enum.Parse(typeof(Unit), reader.GetNext(), true);
            NettoCal_Precision = byte.Parse(reader.GetNext(), NumberStyles.Any);
            Tare = double.Parse(reader.GetNext(), invariant.NumberFormat);
            PlatformNo = byte.Parse(reader.GetNext(), NumberStyles.Any);
            landrynki = (ELandrynki)Enum.Parse(typeof(ELandrynki), reader.GetNext(), true);
            idOper = uint.Parse(reader.GetNext(), invariant);
            idTowar = uint.Parse(reader.GetNext(), invariant);
            idKontrola = uint.Parse(reader.GetNext(), invariant);
            idKontrah = uint.Parse(reader.GetNext(), invariant);
            idOpak = uint.Parse(reader.GetNext());
            idMagazSource = uint.Parse(reader.GetNext());
            idMagazDest = uint.Parse(reader.GetNext());
            idSredniaTara = uint.Parse(reader.GetNext());
            // Taken as the raw string, with no reversal of SerializedString.
            NrSerii = reader.GetNext();
            idZlecenia = uint.Parse(reader.GetNext());
            // Any exception from here on ends parsing silently, and the fields not yet reached
            // keep their previous values.
            try
            {
                timeStart = DateTime.Parse(reader.GetNext(), invariant);
                idSamochod = uint.Parse(reader.GetNext());
                loading = (ELoad)Enum.Parse(typeof(ELoad), reader.GetNext(), true);
                direction = (EDirection)Enum.Parse(typeof(EDirection), reader.GetNext(), true);
                MasaZadana = double.Parse(reader.GetNext(), invariant.NumberFormat);
                idRaportuRecept = uint.Parse(reader.GetNext());
                idKontrolaKomp = uint.Parse(reader.GetNext());
                idKontrolaTabl = uint.Parse(reader.GetNext());
                environmentAlerts = (EnvAlerts)(Enum.Parse(typeof(EnvAlerts), reader.GetNext(), true));
                // From here to idRaportuReceptProstej, each entry is read only when HasNext is
                // true. For a 30-entry list ending at environmentAlerts, the defaults are: 0, "",
                // -1, -1, 0, "", 0 and 0.
                TypWazeniaSkladnika = reader.HasNext ? (ETypWazeniaSkladnika)byte.Parse(reader.GetNext()) : 0;
                NrPartii = reader.HasNext ? reader.GetNext() : string.Empty;
                licznik_statystyka = reader.HasNext ? int.Parse(reader.GetNext()) : -1;
                licznik_wazen = reader.HasNext ? int.Parse(reader.GetNext()) : -1;
                numerSkladnika = reader.HasNext ? int.Parse(reader.GetNext()) : 0;
                kodSkladnika = reader.HasNext ? reader.GetNext() : string.Empty;
                masaNawazki = reader.HasNext ? double.Parse(reader.GetNext(), invariant.NumberFormat) : 0;
                idRaportuReceptProstej = reader.HasNext ? uint.Parse(reader.GetNext()) : 0;
                // From here on, entries are read without HasNext, so a list ending before
                // idKontrolaNet relies on what GetNext does when nothing is left; if it throws,
                // the catch leaves these fields unchanged.
                idKontrolaNet = uint.Parse(reader.GetNext());

                // 2019-11-04 PUE7
                KTPNetPierwszaProba = BoolFromString(reader.GetNext());
                // Parsed as a byte number rather than through Enum.Parse, so only numeric text
                // works, which is what GetValues writes.
                KTPNetStatusWazenia = (EStatusWazenieKTP)byte.Parse(reader.GetNext());
                idRaportSqc = uint.Parse(reader.GetNext());

                idTransakcji = uint.Parse(reader.GetNext());
                idZestawOpak = uint.Parse(reader.GetNext());
                // The last entry, mirroring the last string from GetValues.
                Precision = byte.Parse(reader.GetNext());
            }
            catch { }
        }

        #endregion
    }


}
