/*
 * WeightRecord holds one weighing result and converts it to and from a fixed binary layout and an
 * ordered list of strings. Create makes an empty record and passes the bytes to the inherited
 * Serializer member's Deserialize. DoSerialize and DoDeserialize write and read the 57 values with
 * BinaryWriter and BinaryReader. DoGetValues, GetValues and DoSetValues do the same through a
 * SequentialStringList. All of them go through the fields in the order of the Sequential indexes 0
 * to 56, so a field that is added or moved in one list must change at the same position in each.
 * Both readers accept input that stops after idZlecenia: they read the later fields inside a try,
 * and its catch keeps whatever was read before the failure.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using Rendatro.Utils;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
namespace Rendatro.Devices.PUE7.Database
{
    /// <summary>
    /// DefaultProperty makes NettoAct_Value the property a PropertyGrid selects first. The
    /// class-level ReadOnly(true) makes a designer show every property as read-only even though
    /// each one has a public setter. Code can still assign them, as the deserializing methods below
    /// do.
    /// </summary>
    [DefaultProperty("NettoAct_Value")]
    [ReadOnly(true)]
    public class WeightRecord : SequentialSerializer
    {

        /// <summary>
        /// The new record starts with type defaults (0, null strings, DateTime.MinValue, enum value
        /// 0), and these stay in any property that deserialization leaves unset.
        /// </summary>
        public static WeightRecord Create(byte[] input)
        {
            WeightRecord r = new WeightRecord();
            r.Serializer.Deserialize(input);
            return r;
        }

        #region Serializacja

        /// <summary>
        /// The Sequential index gives each field's position. The binary and text methods below list
        /// the fields by hand in this same order, so the indexes and all four lists must agree.
        /// </summary>
        [Sequential(0)]
        [DisplayNameEx("ID")]
        public uint ID { get; set; }
        /// <summary>
        /// In binary this is read back as a 64-bit value through DateTime.FromBinary. The text form
        /// uses the invariant culture's general format, which keeps only whole seconds, so
        /// 12:30:45.678 comes back as 12:30:45.
        /// </summary>
        [Sequential(1)]
        [DisplayNameEx("DateTime")]
        public DateTime DateTime { get; set; }
        [Sequential(2)]
        [DisplayNameEx("NettoAct_Value")]
        public double NettoAct_Value { get; set; }
        /// <summary>
        /// Unit is written as one byte in binary and as its numeric byte value in text, so only
        /// members from 0 to 255 survive a round trip. Reading casts without any check, so an
        /// unknown byte becomes an undefined Unit value and raises no error.
        /// </summary>
        [Sequential(3)]
        [DisplayNameEx("NettoAct_Unit")]
        public Unit NettoAct_Unit { get; set; }
        [Sequential(4)]
        [DisplayNameEx("NettoAct_Precision")]
        public byte NettoAct_Precision { get; set; }        
       
        [Sequential(5)]
        [DisplayNameEx("NettoCal_Value")]
        public double NettoCal_Value { get; set; }
        [Sequential(6)]
        [DisplayNameEx("NettoCal_Unit")]
        public Unit NettoCal_Unit { get; set; }
        [Sequential(7)]
        [DisplayNameEx("NettoCal_Precision")]
        public byte NettoCal_Precision { get; set; }
        [Sequential(8)]
        [DisplayNameEx("Tare")]
        public double Tare { get; set; }

        /// <summary>
        /// The binary reader adds 1 to the stored byte, so a stored 0 reads as 1, and a stored 255
        /// wraps to 0 through the byte cast. The text reader parses the number unchanged.
        /// </summary>
        [Sequential(9)]
        [DisplayNameEx("PlatformNo")]
        public byte PlatformNo { get; set; }

        //Wmontowane użytkownika

        [Sequential(10)]
        [DisplayNameEx("landrynki")]
        public ELandrynki landrynki { get; set; }        
        [Sequential(11)]
        [DisplayNameEx("idOper")]
        public uint idOper { get; set; }
        [Sequential(12)]
        [DisplayNameEx("idTowar")]
        public uint idTowar { get; set; }
        [Sequential(13)]
        [DisplayNameEx("idKontrola")]
        public uint idKontrola { get; set; }
        [Sequential(14)]
        [DisplayNameEx("idKontrah")]
        public uint idKontrah { get; set; }
        [Sequential(15)]
        [DisplayNameEx("idOpak")]
        public uint idOpak { get; set; }
        [Sequential(16)]
        [DisplayNameEx("idMagazSource")]
        public uint idMagazSource { get; set; }
        [Sequential(17)]
        [DisplayNameEx("idMagazDest")]
        public uint idMagazDest { get; set; }
        [Sequential(18)]
        [DisplayNameEx("idSredniaTara")]
        public uint idSredniaTara { get; set; }
        /// <summary>
        /// NrSerii goes through SerializedString in both the binary and the text output, while the
        /// other strings use ?? string.Empty. DoDeserialize reads it with ReadString, so
        /// SerializedString's result must be written as a length-prefixed string for the later
        /// fields to line up.
        /// </summary>
        [Sequential(19)]
        [DisplayNameEx("NrSerii")]
        public string NrSerii { get; set; }
        /// <summary>
        /// This is the last field that both readers read outside their try blocks. Input that ends
        /// before it makes the reader throw. Input that ends after it still loads, and the later
        /// fields keep their previous values.
        /// </summary>
        [Sequential(20)]
        [DisplayNameEx("idZlecenia")]
        public uint idZlecenia { get; set; }



        [Sequential(21)]
        [DisplayNameEx("timeStart.sam")]
        public DateTime timeStart { get; set; }


        [Sequential(22)]
        [DisplayNameEx("idSamochod")]
        public uint idSamochod { get; set; }


        //WDDE hx dodatek
        [Sequential(23)]
        [DisplayNameEx("loading")]
        public ELoad loading { get; set; }
        [Sequential(24)]
        [DisplayNameEx("direction")]
        public EDirection direction { get; set; }
        [Sequential(25)]
        [DisplayNameEx("MasaZadana")]
        public double MasaZadana { get; set; }
        [Sequential(26)]
        [DisplayNameEx("idRaportuRecept")]
        public uint idRaportuRecept { get; set; }
        [Sequential(27)]
        [DisplayNameEx("idKontrolaKomp")]
        public uint idKontrolaKomp { get; set; }
        [Sequential(28)]
        [DisplayNameEx("idKontrolaTabl")]
        public uint idKontrolaTabl { get; set; }

        //PUE7 dodatek, environment alerts
        [Sequential(29)]
        [DisplayNameEx("environmentAlerts")]
        public EnvAlerts environmentAlerts { get; set; }


        /// <summary>
        /// In text reading this is the first field with a HasNext fallback, which gives enum value
        /// 0 when the list has run out.
        /// </summary>
        [Sequential(30)]
        [DisplayNameEx("TypWazeniaSkladnika")]
        public ETypWazeniaSkladnika TypWazeniaSkladnika { get; set; }
        

        [Sequential(31)]
        [DisplayNameEx("NrPartii")]
        public string NrPartii { get; set; }
        /// <summary>
        /// Both counters fall back to -1 in text reading when the list has run out. This differs
        /// from the 0 a fresh record holds.
        /// </summary>
        [Sequential(32)]
        [DisplayNameEx("licznik_statystyka")]
        public int licznik_statystyka { get; set; }
        [Sequential(33)]
        [DisplayNameEx("licznik_wazen")]
        public int licznik_wazen { get; set; }
        [Sequential(34)]
        [DisplayNameEx("numerSkladnika")]
        public int numerSkladnika { get; set; }
        [Sequential(35)]
        [DisplayNameEx("kodSkladnika")]
        public string kodSkladnika { get; set; }
        [Sequential(36)]
        [DisplayNameEx("masaNawazki")]        
        public double masaNawazki { get; set; }
        /// <summary>
        /// This is the last field with a HasNext fallback in DoSetValues. Every field after it is
        /// read without a check.
        /// </summary>
        [Sequential(37)]
        [DisplayNameEx("idRaportuReceptProstej")]        
        public uint idRaportuReceptProstej { get; set; }
        [Sequential(38)]
        [DisplayNameEx("idKontrolaNet")]
        public uint idKontrolaNet { get; set; }
        /// <summary>
        /// BinaryWriter.Write(bool) stores this as one byte. The text form uses the base class's
        /// BoolToString and BoolFromString pair. Designers use the TypeConverter attribute to
        /// display and edit the value.
        /// </summary>
        [Sequential(39)]
        [DisplayNameEx("KTPNetPierwszaProba")]
        [TypeConverter(typeof(LocalizedBooleanConverter))]
        public bool KTPNetPierwszaProba { get; set; }
        [Sequential(40)]
        [DisplayNameEx("KTPNetStatusWazenia")]
        public EStatusWazenieKTP KTPNetStatusWazenia { get; set; }
        [Sequential(41)]
        [DisplayNameEx("idRaportSqc")]
        public uint idRaportSqc { get; set; }
        [Sequential(42)]
        [DisplayNameEx("idTransakcji")]
        public uint idTransakcji { get; set; }
        [Sequential(43)]
        [DisplayNameEx("idZestawOpak")]
        public uint idZestawOpak { get; set; }
        [Sequential(44)]
        [DisplayNameEx("Precision")]
        public byte Precision { get; set; }
        [Sequential(45)]
        [DisplayNameEx("idTraceability")]
        public uint idTraceability { get; set; }
        [Sequential(46)]
        [DisplayNameEx("idZmUniw1")]
        public uint idZmUniw1 { get; set; }
        [Sequential(47)]
        [DisplayNameEx("idZmUniw2")]
        public uint idZmUniw2 { get; set; }
        [Sequential(48)]
        [DisplayNameEx("idZmUniw3")]
        public uint idZmUniw3 { get; set; }
        [Sequential(49)]
        [DisplayNameEx("idZmUniw4")]
        public uint idZmUniw4 { get; set; }
        [Sequential(50)]
        [DisplayNameEx("idZmUniw5")]
        public uint idZmUniw5 { get; set; }
        [Sequential(51)]
        [DisplayNameEx("MasaNominalna")]
        public double MasaNominalna { get; set; }
        [Sequential(52)]
        [DisplayNameEx("Cena")]
        public double Cena { get; set; }
        [Sequential(53)]
        [DisplayNameEx("Waluta")]
        public EWaluta Waluta { get; set; }
        /// <summary>
        /// Null values of these three strings are written as empty in binary, but GetValues puts
        /// them into the list as they are.
        /// </summary>
        [Sequential(54)]
        [DisplayNameEx("zmUniwWart1")]
        public string zmUniwWart1 { get; set; }
        [Sequential(55)]
        [DisplayNameEx("zmUniwWart2")]
        public string zmUniwWart2 { get; set; }
        [Sequential(56)]
        [DisplayNameEx("zmUniwWart3")]
        public string zmUniwWart3 { get; set; }

        #endregion

        #region Serializacja Binarna

        /// <summary>
        /// Fields are written in Sequential order with no field count or length marker, so a reader
        /// finds the end of a record only when the data runs out. Most enums take one byte,
        /// environmentAlerts takes four, doubles eight, uint and int four, and strings take a
        /// length prefix followed by their characters.
        /// </summary>
        protected override void DoSerialize(BinaryWriter writer)
        {            
                writer.Write(ID);
                // SerializedDateTime comes from the base class. DoDeserialize reads this slot with
                // ReadInt64 and DateTime.FromBinary, so the value written here must take eight
                // bytes.
                writer.Write(SerializedDateTime(DateTime));
                writer.Write(NettoAct_Value);
                writer.Write((byte)NettoAct_Unit);
                writer.Write(NettoAct_Precision);
                writer.Write(NettoCal_Value);
                writer.Write((byte)NettoCal_Unit);
                writer.Write(NettoCal_Precision);
                writer.Write(Tare);
                writer.Write(PlatformNo);

                //Wmontowane użytkownika
                writer.Write((byte)landrynki);
                writer.Write(idOper);
                writer.Write(idTowar);
                writer.Write(idKontrola);
                writer.Write(idKontrah);
                writer.Write(idOpak);
                writer.Write(idMagazSource);
                writer.Write(idMagazDest);
                writer.Write(idSredniaTara);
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
                // This is the only enum written as a uint (four bytes), which matches the
                // ReadUInt32 in DoDeserialize.
                writer.Write((uint)environmentAlerts);
                writer.Write((byte)TypWazeniaSkladnika);
                // BinaryWriter.Write(string) throws ArgumentNullException on null, so a null is
                // written as an empty string and is read back as empty, not as null.
                writer.Write(NrPartii??string.Empty);
                writer.Write(licznik_statystyka);
                writer.Write(licznik_wazen);
                writer.Write(numerSkladnika);
                writer.Write(kodSkladnika??string.Empty);
                writer.Write(masaNawazki);
                writer.Write(idRaportuReceptProstej);
                writer.Write(idKontrolaNet);                
                writer.Write(KTPNetPierwszaProba);
                writer.Write((byte)KTPNetStatusWazenia);
                writer.Write(idRaportSqc);
                writer.Write(idTransakcji);
                writer.Write(idZestawOpak);
                writer.Write(Precision);
                writer.Write(idTraceability);
                writer.Write(idZmUniw1);
                writer.Write(idZmUniw2);
                writer.Write(idZmUniw3);
                writer.Write(idZmUniw4);
                writer.Write(idZmUniw5);
                writer.Write(MasaNominalna);
                writer.Write(Cena);
                writer.Write((byte)Waluta);
                writer.Write(zmUniwWart1??string.Empty);
                writer.Write(zmUniwWart2??string.Empty);
                writer.Write(zmUniwWart3??string.Empty);
                
            
        }

        /// <summary>
        /// Reads in exactly the order DoSerialize writes. Whenever the method returns, it returns
        /// true, whether the record was read in full or stopped partway through the try block.
        /// </summary>
        protected override bool DoDeserialize(BinaryReader reader)
        {
            
            ID = reader.ReadUInt32();            
            // FromBinary rebuilds the DateTime from the 64-bit value written through
            // SerializedDateTime.
            DateTime = DateTime.FromBinary(reader.ReadInt64());
            NettoAct_Value = reader.ReadDouble();
            NettoAct_Unit = (Unit)reader.ReadByte();
            NettoAct_Precision = reader.ReadByte();
            NettoCal_Value = reader.ReadDouble();
            NettoCal_Unit = (Unit)reader.ReadByte();
            NettoCal_Precision = reader.ReadByte();
            Tare = reader.ReadDouble();
            // For example, a stored byte of 2 gives PlatformNo 3.
            PlatformNo = (byte)(reader.ReadByte() + 1);

            //Wmontowane użytkownika
            landrynki = (ELandrynki)reader.ReadByte();
            idOper = reader.ReadUInt32();
            idTowar = reader.ReadUInt32();
            idKontrola = reader.ReadUInt32();
            idKontrah = reader.ReadUInt32();
            idOpak = reader.ReadUInt32();
            idMagazSource = reader.ReadUInt32();
            idMagazDest = reader.ReadUInt32();
            idSredniaTara = reader.ReadUInt32();
            NrSerii = reader.ReadString();
            idZlecenia = reader.ReadUInt32();
            // Any exception from here on, such as reaching the end of the stream, jumps to the
            // catch. Fields already assigned keep their new values, and fields not yet reached
            // keep their earlier ones. The reader is left at the position where the failure
            // happened.
            try
            {
                timeStart = DateTime.FromBinary(reader.ReadInt64());
                idSamochod = reader.ReadUInt32();
                loading = (ELoad)reader.ReadByte();
                direction = (EDirection)reader.ReadByte();
                MasaZadana = reader.ReadDouble();
                idRaportuRecept = reader.ReadUInt32();
                idKontrolaKomp = reader.ReadUInt32();
                idKontrolaTabl = reader.ReadUInt32();
                // The four bytes are cast to EnvAlerts without checking that they form a defined
                // value.
                environmentAlerts = (EnvAlerts)reader.ReadUInt32();
                TypWazeniaSkladnika = (ETypWazeniaSkladnika)reader.ReadByte();
                NrPartii = reader.ReadString();
                licznik_statystyka = reader.ReadInt32();
                licznik_wazen = reader.ReadInt32();
                numerSkladnika = reader.ReadInt32();
                kodSkladnika = reader.ReadString();
                masaNawazki = reader.ReadDouble();
                idRaportuReceptProstej = reader.ReadUInt32();
                idKontrolaNet = reader.ReadUInt32();
                KTPNetPierwszaProba = reader.ReadBoolean();
                KTPNetStatusWazenia = (EStatusWazenieKTP)reader.ReadByte();
                idRaportSqc = reader.ReadUInt32();
                idTransakcji = reader.ReadUInt32();
                idZestawOpak = reader.ReadUInt32();
                Precision = reader.ReadByte();
                idTraceability = reader.ReadUInt32();
                idZmUniw1 = reader.ReadUInt32();
                idZmUniw2 = reader.ReadUInt32();
                idZmUniw3 = reader.ReadUInt32();
                idZmUniw4 = reader.ReadUInt32();
                idZmUniw5 = reader.ReadUInt32();
                MasaNominalna = reader.ReadDouble();
                Cena = reader.ReadDouble();
                Waluta = (EWaluta)reader.ReadByte();
                zmUniwWart1 = reader.ReadString();
                zmUniwWart2 = reader.ReadString();
                zmUniwWart3 = reader.ReadString();
            }
            catch {
                return true; //true aby kontynuowac odczyt pliku, bo po co przerywac caly odczyt jak istnieje czesc informacji?
            }

            return true;
        }
        #endregion
        #region Serializacja y tekst
        /// <summary>
        /// Adds the strings from GetValues to writer in field order. DoSetValues expects to get
        /// them back in the same order through GetNext.
        /// </summary>
        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.AddRange(GetValues());
        }

        /// <summary>
        /// Builds one string per field in Sequential order. Enums become their numeric value, which
        /// Enum.Parse in DoSetValues accepts. Doubles use the invariant NumberFormat, so the
        /// decimal separator is always a point.
        /// </summary>
        private string[] GetValues()
        {
            // The array has 57 entries, one for each Sequential index, and DoSetValues reads them
            // back positionally.
            return new string[]{
                ID.ToString(invariant.NumberFormat),
                DateTime.ToString(invariant),
                NettoAct_Value.ToString(invariant.NumberFormat),
                ((byte)NettoAct_Unit).ToString(invariant.NumberFormat),
                NettoAct_Precision.ToString(invariant.NumberFormat),
                NettoCal_Value.ToString(invariant.NumberFormat),
                ((byte)NettoCal_Unit).ToString(invariant.NumberFormat),
                NettoCal_Precision.ToString(invariant.NumberFormat),
                Tare.ToString(invariant.NumberFormat),
                PlatformNo.ToString(invariant.NumberFormat),

                //Wmontowane użytkownika
                ((byte)landrynki).ToString(invariant.NumberFormat),
                idOper.ToString(invariant.NumberFormat),
                idTowar.ToString(invariant.NumberFormat),
                idKontrola.ToString(invariant.NumberFormat),
                idKontrah.ToString(invariant.NumberFormat),
                idOpak.ToString(invariant.NumberFormat),
                idMagazSource.ToString(invariant.NumberFormat),
                idMagazDest.ToString(invariant.NumberFormat),
                idSredniaTara.ToString(invariant.NumberFormat),
                SerializedString(NrSerii),
                idZlecenia.ToString(invariant.NumberFormat),
                timeStart.ToString(invariant),
                idSamochod.ToString(),

                //information for Verification:
                ((byte)loading).ToString(),
                ((byte)direction).ToString(invariant),
                MasaZadana.ToString(invariant),
                idRaportuRecept.ToString(),
                idKontrolaKomp.ToString(),
                idKontrolaTabl.ToString(),
                ((uint)environmentAlerts).ToString(),
                ((byte)TypWazeniaSkladnika).ToString(),
                NrPartii??string.Empty,
                licznik_statystyka.ToString(),
                licznik_wazen.ToString(),
                numerSkladnika.ToString(),
                kodSkladnika??string.Empty,
                masaNawazki.ToString(invariant.NumberFormat),
                idRaportuReceptProstej.ToString(),
                idKontrolaNet.ToString(),
                BoolToString(KTPNetPierwszaProba),
                ((byte)KTPNetStatusWazenia).ToString(),
                idRaportSqc.ToString(),
                idTransakcji.ToString(),
                idZestawOpak.ToString(),
                Precision.ToString(),
                idTraceability.ToString(),
                idZmUniw1.ToString(),
                idZmUniw2.ToString(),
                idZmUniw3.ToString(),
                idZmUniw4.ToString(),
                idZmUniw5.ToString(),
                MasaNominalna.ToString(invariant.NumberFormat),
                Cena.ToString(invariant.NumberFormat),
                ((byte)Waluta).ToString(),
                zmUniwWart1,
                zmUniwWart2,
                zmUniwWart3,
            };
        }
        /// <summary>
        /// Parses the strings in the order GetValues produces them. A missing or malformed value
        /// among the first twelve fields throws out of the method. From timeStart on, any exception
        /// ends parsing, and the fields not yet reached keep their current values.
        /// </summary>
        protected override void DoSetValues(SequentialStringList reader)
        {
            ID = uint.Parse(reader.GetNext());
            
            // This pairs with DateTime.ToString(invariant) in GetValues, so both sides use the
            // same date layout no matter what the machine's culture is.
            DateTime = DateTime.Parse(reader.GetNext(), invariant);
            NettoAct_Value = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // With ignoreCase true, Enum.Parse accepts the numeric string that GetValues writes,
            // such as "2", and also a member name in any letter case.
            NettoAct_Unit = (Unit)Enum.Parse(typeof(Unit), reader.GetNext(),true);
            // NumberStyles.Any without a provider uses the current culture and allows whitespace,
            // signs and separators. A value outside 0 to 255 throws OverflowException.
            NettoAct_Precision = byte.Parse(reader.GetNext(), NumberStyles.Any);
            NettoCal_Value = double.Parse(reader.GetNext(), invariant.NumberFormat);
            NettoCal_Unit = (Unit)Enum.Parse(typeof(Unit), reader.GetNext(),true);
            NettoCal_Precision = byte.Parse(reader.GetNext(), NumberStyles.Any);
            Tare = double.Parse(reader.GetNext(), invariant.NumberFormat);
            // Unlike DoDeserialize, this adds no 1, so the text "1" gives platform 1.
            PlatformNo = byte.Parse(reader.GetNext(), NumberStyles.Any);

            //Wmontowane użytkownika
            landrynki =(ELandrynki)Enum.Parse(typeof(ELandrynki), reader.GetNext(),true);
            idOper = uint.Parse(reader.GetNext(), invariant);
            idTowar = uint.Parse(reader.GetNext(), invariant);
            idKontrola = uint.Parse(reader.GetNext(), invariant);
            idKontrah = uint.Parse(reader.GetNext(), invariant);
            idOpak = uint.Parse(reader.GetNext());
            idMagazSource = uint.Parse(reader.GetNext());
            idMagazDest = uint.Parse(reader.GetNext());
            idSredniaTara = uint.Parse(reader.GetNext());
            NrSerii = reader.GetNext();
            idZlecenia = uint.Parse(reader.GetNext());

            try
            {
                // The text form of timeStart has whole-second precision, the same as DateTime.
                timeStart = DateTime.Parse(reader.GetNext(), invariant);
                idSamochod = uint.Parse(reader.GetNext());

                //information for Verification:
                loading = (ELoad)Enum.Parse(typeof(ELoad), reader.GetNext(), true);
                direction = (EDirection)Enum.Parse(typeof(EDirection), reader.GetNext(), true);
                MasaZadana = double.Parse(reader.GetNext(), invariant.NumberFormat);
                idRaportuRecept = uint.Parse(reader.GetNext());
                idKontrolaKomp = uint.Parse(reader.GetNext());
                idKontrolaTabl = uint.Parse(reader.GetNext());
                environmentAlerts = (EnvAlerts)Enum.Parse(typeof(EnvAlerts),reader.GetNext(),true);
                // From here to idRaportuReceptProstej, each field checks HasNext and falls back
                // when the list is exhausted: 0, an empty string, -1 for both counters, 0, an
                // empty string, 0.0 and 0.
                TypWazeniaSkladnika = (ETypWazeniaSkladnika)(reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
                NrPartii = reader.HasNext?reader.GetNext() : string.Empty;
                licznik_statystyka = reader.HasNext ? int.Parse(reader.GetNext()) : -1;
                licznik_wazen = reader.HasNext ? int.Parse(reader.GetNext()) : -1;
                numerSkladnika = reader.HasNext ? int.Parse(reader.GetNext()) : 0;
                kodSkladnika = reader.HasNext? reader.GetNext() : string.Empty;
                masaNawazki = reader.HasNext ? double.Parse(reader.GetNext(), invariant.NumberFormat) : 0.0;
                // The parsed uint is cast to int and back. In C#'s default unchecked context this
                // keeps the bits, so "4294967295" becomes -1 and then 4294967295 again.
                idRaportuReceptProstej = (uint)(reader.HasNext ? (int)uint.Parse(reader.GetNext()) : 0);
                // There is no HasNext guard from here on. A failure on any of the remaining fields
                // is absorbed by the catch below, and the fields after it keep their previous
                // values.
                idKontrolaNet = uint.Parse(reader.GetNext());
                // This is the counterpart of the BoolToString call in GetValues.
                KTPNetPierwszaProba = SequentialSerializer.BoolFromString(reader.GetNext());
                KTPNetStatusWazenia = (EStatusWazenieKTP)byte.Parse(reader.GetNext());
                idRaportSqc = uint.Parse(reader.GetNext());
                idTransakcji = uint.Parse(reader.GetNext());
                idZestawOpak = uint.Parse(reader.GetNext());
                Precision = byte.Parse(reader.GetNext());
                idTraceability = uint.Parse(reader.GetNext());
                idZmUniw1 = uint.Parse(reader.GetNext());
                idZmUniw2 = uint.Parse(reader.GetNext());
                idZmUniw3 = uint.Parse(reader.GetNext());
                idZmUniw4 = uint.Parse(reader.GetNext());
                idZmUniw5 = uint.Parse(reader.GetNext());
                MasaNominalna = double.Parse(reader.GetNext(), invariant.NumberFormat);
                Cena = double.Parse(reader.GetNext(), invariant.NumberFormat);
                // GetValues writes Waluta as its byte value, and Enum.Parse turns that numeric
                // text back into the enum.
                Waluta = (EWaluta)Enum.Parse(typeof(EWaluta), reader.GetNext(), true);
                zmUniwWart1 = reader.GetNext();
                zmUniwWart2 = reader.GetNext();
                zmUniwWart3 = reader.GetNext();
            }
            catch
            {
                //Serializacja tekstowa ma spore wady, wiele pol jest optymalizowana i z jakiegos powodu czasem mozna zostawic na koncu jakis bajt aby nie wylapac bledu
            }
            
        }
        #endregion

    }
}
