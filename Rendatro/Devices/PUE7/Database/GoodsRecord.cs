/*
 * Holds one goods record: a long list of scalar settings plus two 12-entry arrays. It converts
 * them to and from two forms: a binary stream and an ordered list of strings. DoSerialize and
 * DoDeserialize write and read the binary form in one fixed field order. GetValues and DoSetValues
 * produce and consume the string form in a second order, which follows the Sequential attribute
 * numbers. The two arrays travel only in the binary form. The two ScaleOutputs objects made in the
 * constructor read and write the two dosing-mask integers through delegates, so edits made through
 * them reach both forms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Rendatro.Communication;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using Rendatro.Utils;

namespace Rendatro.Devices.PUE7.Database
{
  /// <summary>
  /// Extends SequentialSerializer and overrides its four Do hooks. The base class supplies
  /// Serializer, SerializedString, SerializedDateTime, BoolToString, BoolFromString and invariant,
  /// which the hooks call. The Sequential numbers on the properties below run from 0 to 59 with no
  /// gaps or repeats.
  /// </summary>
  public class GoodsRecord : SequentialSerializer
  {
    /// <summary>
    /// Sequential numbers and the string form agree: GetValues emits id (0) first, then name (1),
    /// code (2) and so on up to Waluta (59). Renumbering a property without moving its entry in
    /// GetValues and DoSetValues breaks that match.
    /// </summary>
    [Sequential((int) 1)]
    [DisplayNameEx("name")]
    public string name { get; set; }
    [Sequential((int) 2)]
    [DisplayNameEx("code")]
    public string code { get; set; }
    [Sequential((int) 3)]
    [DisplayNameEx("codeEan13")]
    public ulong codeEan13 { get; set; }
    /// <summary>
    /// ReadOnly(true) only stops editing in a property grid. DoDeserialize and DoSetValues still
    /// overwrite id. In the binary stream id comes fourth, after name, code and codeEan13, even
    /// though its Sequential number is 0.
    /// </summary>
    [Sequential(0)]
    [ReadOnly(true)]
    [DisplayNameEx("id")]
    public uint id { get; set; }
    [DisplayNameEx("masa")]
    [Sequential((int) 4)]
    public double masa { get; set; }
    [DisplayNameEx("massFast")]
    [Sequential((int) 5)]
    public double massFast { get; set; }
    [Sequential((int) 6)]
    [DisplayNameEx("power")]
    public int power { get; set; }
    [DisplayNameEx("powerFast")]
    [Sequential((int) 7)]
    public int powerFast { get; set; }
    [Sequential((int) 8)]
    [DisplayNameEx("chuteTime")]
    public int chuteTime { get; set; }
    [Sequential((int) 9)]
    [DisplayNameEx("tara")]
    public double tara { get; set; }
    /// <summary>
    /// Enum properties such as this one are stored as a single byte in both forms. Every value must
    /// therefore fit in 0..255 to survive the (byte) cast on write.
    /// </summary>
    [DisplayNameEx("trybKtp")]
    [Sequential((int) 10)]
    public ETypKontroliKTP trybKtp { get; set; }
    [Sequential((int) 11)]
    [DisplayNameEx("szarza")]
    public int szarza { get; set; }
    [Sequential((int) 12)]
    [DisplayNameEx("cena")]
    public double cena { get; set; }
    [Sequential((int) 13)]
    [DisplayNameEx("Progi_Min")]
    public double Progi_Min { get; set; }
    [Sequential((int) 14)]
    [DisplayNameEx("Progi_Max")]
    public double Progi_Max { get; set; }
    [Sequential((int) 15)]
    [DisplayNameEx("idEtyk")]
    public uint idEtyk { get; set; }
    [Sequential((int) 16)]
    [DisplayNameEx("idEtykZ")]
    public uint idEtykZ { get; set; }
    [DisplayNameEx("idEtykZZ")]
    [Sequential((int) 17)]
    public uint idEtykZZ { get; set; }
    [DisplayNameEx("gestosc")]
    [Sequential((int) 18)]
    public double gestosc { get; set; }
    [Sequential((int) 19)]
    [DisplayNameEx("unitKtp")]
    public EUnitKTP unitKtp { get; set; }
    [Sequential((int) 20)]
    [DisplayNameEx("liczbaDniWaznosci")]
    public ushort liczbaDniWaznosci { get; set; }
    [DisplayNameEx("vat")]
    [Sequential((int) 21)]
    public double vat { get; set; }
    [DisplayNameEx("dateTime")]
    [Sequential((int) 22)]
    public DateTime dateTime { get; set; }
    [Sequential((int) 23)]
    [DisplayNameEx("description")]
    public string description { get; set; }
    [Sequential((int) 24)]
    [DisplayNameEx("ingredients")]
    public string ingredients { get; set; }
    [Sequential((int) 25)]
    [DisplayNameEx("liczbaPorcji")]
    public byte liczbaPorcji { get; set; }
    [DisplayNameEx("poprawkaKanal1")]
    [Sequential((int) 26)]
    public double poprawkaKanal1 { get; set; }
    [DisplayNameEx("poprawkaKanal2")]
    [Sequential((int) 27)]
    public double poprawkaKanal2 { get; set; }
    [Sequential((int) 28)]
    [DisplayNameEx("poprawkaKanal3")]
    public double poprawkaKanal3 { get; set; }
    [Sequential((int) 29)]
    [DisplayNameEx("poprawkaKanal4")]
    public double poprawkaKanal4 { get; set; }
    /// <summary>
    /// Browsable(false) hides the raw mask from a property grid. The WyjscDozowania editor object
    /// below exposes the same value instead, and the serializers still write and read the integer.
    /// </summary>
    [Browsable(false)]
    [Sequential((int) 30)]
    [DisplayNameEx("maskaWyjscDozowania")]
    public int maskaWyjscDozowania { get; set; }
    [DisplayNameEx("maskaWyjscDozowaniaSzybkiego")]
    [Sequential((int) 31)]
    [Browsable(false)]
    public int maskaWyjscDozowaniaSzybkiego { get; set; }
    [Sequential((int) 32)]
    [DisplayNameEx("poprawkaMax")]
    public double poprawkaMax { get; set; }
    [Sequential((int) 33)]
    [DisplayNameEx("typOdchylki")]
    public ETypOdchylki typOdchylki { get; set; }
    [Sequential((int) 34)]
    [DisplayNameEx("odchylkaDolna")]
    public double odchylkaDolna { get; set; }
    [DisplayNameEx("odchylkaGorna")]
    [Sequential((int) 35)]
    public double odchylkaGorna { get; set; }
    [DisplayNameEx("kontrolaProgow")]
    [Sequential((int) 36)]
    public ENoYes kontrolaProgow { get; set; }
    [Sequential((int) 37)]
    [DisplayNameEx("T1Min")]
    public double T1Min { get; set; }
    [DisplayNameEx("T1Max")]
    [Sequential((int) 38)]
    public double T1Max { get; set; }
    [Sequential((int) 39)]
    [DisplayNameEx("DisqualifyingCount2TMin")]
    public int DisqualifyingCount2TMin { get; set; }
    [Sequential((int) 40)]
    [DisplayNameEx("DisqualifyingCount2TMax")]
    public int DisqualifyingCount2TMax { get; set; }
    [DisplayNameEx("DisqualifyingCountTMin")]
    [Sequential((int) 41)]
    public int DisqualifyingCountTMin { get; set; }
    [DisplayNameEx("DisqualifyingCountTMax")]
    [Sequential((int) 42)]
    public int DisqualifyingCountTMax { get; set; }
    [Sequential((int) 43)]
    [DisplayNameEx("AverageMin")]
    public double AverageMin { get; set; }
    [DisplayNameEx("AverageMax")]
    [Sequential((int) 44)]
    public double AverageMax { get; set; }
    [DisplayNameEx("PackageCount")]
    [Sequential((int) 45)]
    public int PackageCount { get; set; }
    [DisplayNameEx("WkMin")]
    [Sequential((int) 46)]
    public double WkMin { get; set; }
    [DisplayNameEx("WkMax")]
    [Sequential((int) 47)]
    public double WkMax { get; set; }
    [DisplayNameEx("LicznoscProbki")]
    [Sequential((int) 48)]
    public int LicznoscProbki { get; set; }
    /// <summary>
    /// LocalizedBooleanConverter only affects how a property grid shows and edits the flag. Both
    /// serialized forms carry it as a plain bool.
    /// </summary>
    [DisplayNameEx("KontrolaWewnetrzna")]
    [Sequential((int) 49)]
    [TypeConverter(typeof(LocalizedBooleanConverter))]
    public bool KontrolaWewnetrzna { get; set; }
    [Sequential((int) 50)]
    [DisplayNameEx("LicznoscPartii")]
    public int LicznoscPartii { get; set; }
    [DisplayNameEx("WyliczanieSredniej")]
    [Sequential((int) 51)]
    public ESrednia WyliczanieSredniej { get; set; }
    [DisplayNameEx("idCategory")]
    [Sequential((int) 52)]
    public uint idCategory { get; set; }
    [Sequential((int) 53)]
    [DisplayNameEx("CzasowaSredniaTaraAktywna")]
    [TypeConverter(typeof(LocalizedBooleanConverter))]
    public bool CzasowaSredniaTaraAktywna { get; set; }
    [Sequential((int) 54)]
    [DisplayNameEx("CzasowaSredniaTaraGodziny")]
    public int CzasowaSredniaTaraGodziny { get; set; }
    /// <summary>
    /// Read-only in the grid like id. In binary it is stored as a raw tick count rather than
    /// through SerializedDateTime.
    /// </summary>
    [Sequential((int) 55)]
    [ReadOnly(true)]
    [DisplayNameEx("CzasowaSredniaTaraOstatnieWyznaczenie")]
    public DateTime CzasowaSredniaTaraOstatnieWyznaczenie { get; set; }
    [Sequential((int) 56)]
    [DisplayNameEx("idCustomImage")]
    public uint idCustomImage { get; set; }
    [Sequential((int) 57)]
    [DisplayNameEx("idTraceability")]
    public uint idTraceability { get; set; }
    [DisplayNameEx("dodatkowaLiczbaDniWaznosci")]
    [Sequential((int) 58)]
    public int dodatkowaLiczbaDniWaznosci { get; set; }
    [DisplayNameEx("Waluta")]
    [Sequential((int) 59)]
    public EWaluta Waluta { get; set; }

    /// <summary>
    /// Fixed length of 12, and the serialize and deserialize loops also hard-code 12. Resizing
    /// either array without changing those loops breaks the binary layout. Neither array appears in
    /// GetValues or DoSetValues, so the string form neither saves nor restores them.
    /// </summary>
    private double[] progKontroliDolny = new double[12];
    private double[] progKontroliGorny = new double[12];

    /// <summary>
    /// Builds an empty record and fills it from a binary buffer through the base Serializer.
    /// DoDeserialize is expected to be the hook that does the actual field reading.
    /// </summary>
    public static GoodsRecord Create(byte[] input)
    {
      GoodsRecord reader = new GoodsRecord();

      // The result of Deserialize is not checked. If only the leading fields are present, the
      // record still comes back with later fields left at their defaults.
      reader.Serializer.Deserialize(input);

      return reader;
    }

    /// <summary>
    /// Both editor objects capture this instance through closures. Reads and writes on them
    /// therefore go straight to maskaWyjscDozowania and maskaWyjscDozowaniaSzybkiego, with no
    /// separate copy to keep in sync.
    /// </summary>
    public GoodsRecord()
    {
      // The first lambda reads the current mask and the second stores a new one. Setting a bit
      // through WyjscDozowania thus changes the integer that DoSerialize writes next.
      _WyjscDozowania = new ScaleOutputs(() => maskaWyjscDozowania, (int i) => maskaWyjscDozowania = i);
      _WyjscDozowaniaFast = new ScaleOutputs(() => maskaWyjscDozowaniaSzybkiego, (int i) => maskaWyjscDozowaniaSzybkiego = i);
    }

    /// <summary>
    /// Created in the constructor and never null afterwards, since the setter below ignores null.
    /// </summary>
    private ScaleOutputs _WyjscDozowania;
    [DisplayNameEx("WyjscDozowania")]
    public ScaleOutputs WyjscDozowania
    {
      get
      {
        return _WyjscDozowania;
      }
      // Assigning a non-null object replaces the editor reference, and assigning null changes
      // nothing.
      set
      {
        if (value == null)
          return;
        _WyjscDozowania = value;
      }
    }

    private ScaleOutputs _WyjscDozowaniaFast;
    [DisplayNameEx("WyjscDozowaniaFast")]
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
        _WyjscDozowaniaFast = value;
      }
    }

    /// <summary>
    /// Writes every field in one fixed sequence, which DoDeserialize must read back in exactly the
    /// same order and with the same widths. Inserting, removing or retyping a field here requires
    /// the same change there, or every later field shifts.
    /// </summary>
    protected override void DoSerialize(System.IO.BinaryWriter writer)
    {
      // writer.Write(string) emits a length prefix followed by the characters, which is the format
      // BinaryReader.ReadString consumes on the other side.
      writer.Write(SerializedString(this.name));
      writer.Write(SerializedString(this.code));
      writer.Write(this.codeEan13);
      writer.Write(this.id);
      writer.Write(this.masa);
      writer.Write(this.massFast);
      writer.Write(this.power);
      writer.Write(this.powerFast);
      writer.Write(this.chuteTime);
      writer.Write(this.tara);
      // Enum to byte: the reading side casts the byte straight back, so for example trybKtp value
      // 2 is stored as one byte 0x02.
      writer.Write((byte)this.trybKtp);
      writer.Write(this.szarza);
      writer.Write(this.cena);
      writer.Write(this.Progi_Min);
      writer.Write(this.Progi_Max);
      writer.Write(this.idEtyk);
      writer.Write(this.idEtykZ);
      writer.Write(this.idEtykZZ);
      writer.Write(this.gestosc);
      writer.Write((byte)this.unitKtp);
      writer.Write(this.liczbaDniWaznosci);
      writer.Write(this.vat);
      // SerializedDateTime must yield an Int64, because DoDeserialize reads this slot with
      // ReadInt64 and DateTime.FromBinary.
      writer.Write(SerializedDateTime(this.dateTime));
      writer.Write(SerializedString(this.description));
      writer.Write(SerializedString(this.ingredients));
      writer.Write(this.liczbaPorcji);
      writer.Write(this.poprawkaKanal1);
      writer.Write(this.poprawkaKanal2);
      writer.Write(this.poprawkaKanal3);
      writer.Write(this.poprawkaKanal4);
      // Both masks are written from the integer properties, so any bits set through the
      // ScaleOutputs editors are included.
      writer.Write(maskaWyjscDozowania);
      writer.Write(maskaWyjscDozowaniaSzybkiego);
      writer.Write(this.poprawkaMax);
      writer.Write((byte)this.typOdchylki);
      writer.Write(this.odchylkaDolna);
      writer.Write(this.odchylkaGorna);
      // The lower thresholds are written as a block of 12 doubles, 96 bytes, followed by the 12
      // upper thresholds.
      for (int i = 0; i < 12; i++)
        writer.Write(this.progKontroliDolny[i]);
      for (int i = 0; i < 12; i++)
        writer.Write(this.progKontroliGorny[i]);
      writer.Write((byte)this.kontrolaProgow);
      writer.Write(this.T1Min);
      writer.Write(this.T1Max);
      writer.Write(this.DisqualifyingCount2TMin);
      writer.Write(this.DisqualifyingCount2TMax);
      writer.Write(this.DisqualifyingCountTMin);
      writer.Write(this.DisqualifyingCountTMax);
      writer.Write(this.AverageMin);
      writer.Write(this.AverageMax);
      writer.Write(this.PackageCount);
      writer.Write(this.WkMin);
      writer.Write(this.WkMax);
      writer.Write(this.LicznoscProbki);
      // BinaryWriter writes a bool as one byte, 0 or 1.
      writer.Write(this.KontrolaWewnetrzna);
      writer.Write(this.LicznoscPartii);
      writer.Write((byte)this.WyliczanieSredniej);
	  	writer.Write(this.idCategory);
      writer.Write(this.CzasowaSredniaTaraAktywna);
      writer.Write(this.CzasowaSredniaTaraGodziny);
      // Only the tick count is written, so the DateTimeKind is lost. Reading rebuilds the value
      // with new DateTime(ticks), which yields an Unspecified kind.
      writer.Write(this.CzasowaSredniaTaraOstatnieWyznaczenie.Ticks);
      writer.Write(this.idCustomImage);
      writer.Write(this.idTraceability);
      writer.Write(this.dodatkowaLiczbaDniWaznosci);
      writer.Write((byte)this.Waluta);
    }

    /// <summary>
    /// Reads fields in the DoSerialize order and always returns true once the untried part
    /// succeeds. Fields up to poprawkaKanal4 are read outside the try, so a stream too short for
    /// them throws out of this method. Everything from maskaWyjscDozowania on is read inside the
    /// try.
    /// </summary>
    protected override bool DoDeserialize(System.IO.BinaryReader reader)
    {
      // ReadString expects the length-prefixed form that writer.Write(string) produces.
      this.name = reader.ReadString();
      this.code = reader.ReadString();
      this.codeEan13 = reader.ReadUInt64();
      this.id = reader.ReadUInt32();
      this.masa = reader.ReadDouble();
      this.massFast = reader.ReadDouble();
      this.power = reader.ReadInt32();
      this.powerFast = reader.ReadInt32();
      this.chuteTime = reader.ReadInt32();
      this.tara = reader.ReadDouble();
      // The raw byte is cast with no range check. A byte with no matching ETypKontroliKTP member
      // still becomes that numeric enum value.
      this.trybKtp = (ETypKontroliKTP)reader.ReadByte();
      this.szarza = reader.ReadInt32();
      this.cena = reader.ReadDouble();
      this.Progi_Min = reader.ReadDouble();
      this.Progi_Max = reader.ReadDouble();
      this.idEtyk = reader.ReadUInt32();
      this.idEtykZ = reader.ReadUInt32();
      this.idEtykZZ = reader.ReadUInt32();
      this.gestosc = reader.ReadDouble();
      this.unitKtp = (EUnitKTP)reader.ReadByte();
      this.liczbaDniWaznosci = reader.ReadUInt16();
      this.vat = reader.ReadDouble();
      // FromBinary decodes an Int64 that carries both the ticks and the DateTimeKind.
      this.dateTime = DateTime.FromBinary(reader.ReadInt64());
      this.description = reader.ReadString();
      this.ingredients = reader.ReadString();
      this.liczbaPorcji = reader.ReadByte();
      this.poprawkaKanal1 = reader.ReadDouble();
      this.poprawkaKanal2 = reader.ReadDouble();
      this.poprawkaKanal3 = reader.ReadDouble();
      this.poprawkaKanal4 = reader.ReadDouble();
      // If the stream ends or any read fails from here on, the empty catch stops reading. Every
      // field not yet reached keeps its current value, which for a record from Create is its
      // default. A shorter record that ends after poprawkaKanal4 therefore still loads.
      try
      {
        this.maskaWyjscDozowania = reader.ReadInt32();
        this.maskaWyjscDozowaniaSzybkiego = reader.ReadInt32();
        this.poprawkaMax = reader.ReadDouble();
        this.typOdchylki = (ETypOdchylki)reader.ReadByte();
        this.odchylkaDolna = reader.ReadDouble();
        this.odchylkaGorna = reader.ReadDouble();
        // Overwrites the 12 array slots in place. If the stream runs out partway, the remaining
        // slots keep their earlier contents.
        for (int i = 0; i < 12; i++)
          this.progKontroliDolny[i] = reader.ReadDouble();
        for (int i = 0; i < 12; i++)
          this.progKontroliGorny[i] = reader.ReadDouble();
        this.kontrolaProgow = (ENoYes)reader.ReadByte();
        this.T1Min = reader.ReadDouble();
        this.T1Max = reader.ReadDouble();
        this.DisqualifyingCount2TMin = reader.ReadInt32();
        this.DisqualifyingCount2TMax = reader.ReadInt32();
        this.DisqualifyingCountTMin = reader.ReadInt32();
        this.DisqualifyingCountTMax = reader.ReadInt32();
        this.AverageMin = reader.ReadDouble();
        this.AverageMax = reader.ReadDouble();
        this.PackageCount = reader.ReadInt32();
        this.WkMin = reader.ReadDouble();
        this.WkMax = reader.ReadDouble();
        this.LicznoscProbki = reader.ReadInt32();
        this.KontrolaWewnetrzna = reader.ReadBoolean();
        this.LicznoscPartii = reader.ReadInt32();
        this.WyliczanieSredniej = (ESrednia)reader.ReadByte();
        this.idCategory = reader.ReadUInt32();
        this.CzasowaSredniaTaraAktywna = reader.ReadBoolean();
        this.CzasowaSredniaTaraGodziny = reader.ReadInt32();
        // A tick count outside the DateTime range throws ArgumentOutOfRangeException. That
        // exception is swallowed by the catch, so idCustomImage through Waluta keep their prior
        // values.
        this.CzasowaSredniaTaraOstatnieWyznaczenie = new DateTime(reader.ReadInt64());
        this.idCustomImage = reader.ReadUInt32();
        this.idTraceability = reader.ReadUInt32();
        this.dodatkowaLiczbaDniWaznosci = reader.ReadInt32();
        this.Waluta = (EWaluta)reader.ReadByte();
      }
      catch { }
      // Reached whenever the reads before the try succeed, whether or not the guarded block
      // completed.
      return true;
    }

    /// <summary>
    /// Appends this record's fields to the shared list in GetValues order, after whatever the
    /// writer already holds.
    /// </summary>
    protected override void DoGetValues(SequentialStringList writer)
    {
      writer.AddRange(this.GetValues());
    }

    /// <summary>
    /// Builds the string form with one entry per Sequential number, ordered 0 to 59. DoSetValues
    /// must consume entries in this exact order.
    /// </summary>
    private string[] GetValues()
    {
      // Doubles use the invariant number format, so 1234.5 becomes "1234.5" rather than a comma
      // form. Dates use the invariant general format, which drops fractions of a second. Some
      // integers and enum bytes call plain ToString() and so follow the current culture.
      List<string> output = new List<string>() {
        this.id.ToString(invariant),
        SerializedString(this.name),
        SerializedString(this.code),
        this.codeEan13.ToString(invariant),
        masa.ToString(invariant.NumberFormat),
        this.massFast.ToString(invariant.NumberFormat),
        this.power.ToString(invariant),
        this.powerFast.ToString(invariant),
        this.chuteTime.ToString(invariant),
        this.tara.ToString(invariant.NumberFormat),
        ((byte)this.trybKtp).ToString(invariant),
        this.szarza.ToString(invariant),
        this.cena.ToString(invariant.NumberFormat),
        this.Progi_Min.ToString(invariant.NumberFormat),
        this.Progi_Max.ToString(invariant.NumberFormat),
        this.idEtyk.ToString(invariant),
        this.idEtykZ.ToString(invariant),
        this.idEtykZZ.ToString(invariant),
        this.gestosc.ToString(invariant.NumberFormat),
        ((byte)this.unitKtp).ToString(invariant),
        this.liczbaDniWaznosci.ToString(invariant),
        this.vat.ToString(invariant.NumberFormat),
        this.dateTime.ToString(invariant),
        SerializedString(this.description),
        SerializedString(this.ingredients),
        this.liczbaPorcji.ToString(invariant),
        this.poprawkaKanal1.ToString(invariant.NumberFormat),
        this.poprawkaKanal2.ToString(invariant.NumberFormat),
        this.poprawkaKanal3.ToString(invariant.NumberFormat),
        this.poprawkaKanal4.ToString(invariant.NumberFormat),
        this.maskaWyjscDozowania.ToString(),
        this.maskaWyjscDozowaniaSzybkiego.ToString(),
        this.poprawkaMax.ToString(invariant),
        ((byte)this.typOdchylki).ToString(invariant),
        this.odchylkaDolna.ToString(invariant.NumberFormat),
        this.odchylkaGorna.ToString(invariant.NumberFormat),
        ((byte)this.kontrolaProgow).ToString(invariant),
        this.T1Min.ToString(invariant.NumberFormat),
        this.T1Max.ToString(invariant.NumberFormat),
        this.DisqualifyingCount2TMin.ToString(),
        this.DisqualifyingCount2TMax.ToString(),
        this.DisqualifyingCountTMin.ToString(),
        this.DisqualifyingCountTMax.ToString(),
        this.AverageMin.ToString(invariant.NumberFormat),
        this.AverageMax.ToString(invariant.NumberFormat),
        this.PackageCount.ToString(),
        this.WkMin.ToString(invariant.NumberFormat),
        this.WkMax.ToString(invariant.NumberFormat),
        this.LicznoscProbki.ToString(),
        BoolToString(this.KontrolaWewnetrzna),
        this.LicznoscPartii.ToString(),
        ((byte)this.WyliczanieSredniej).ToString(),
        this.idCategory.ToString(),
        BoolToString(this.CzasowaSredniaTaraAktywna),
        this.CzasowaSredniaTaraGodziny.ToString(),
        this.CzasowaSredniaTaraOstatnieWyznaczenie.ToString(invariant),
        this.idCustomImage.ToString(),
        this.idTraceability.ToString(),
        this.dodatkowaLiczbaDniWaznosci.ToString(),
        ((byte)this.Waluta).ToString(),
      };
      return output.ToArray();
    }

    /// <summary>
    /// Consumes entries in the GetValues order, one GetNext per field; for example, entry 0 becomes
    /// id and entry 1 becomes name. Fields up to poprawkaKanal4 are parsed outside the try, so a
    /// malformed or out-of-range value among them throws out of this method.
    /// </summary>
    protected override void DoSetValues(SequentialStringList reader)
    {
      // uint.Parse rejects a negative or too-large text with an exception, so id is only changed
      // by a valid non-negative number.
      this.id = uint.Parse(reader.GetNext());
      this.name = SerializedString(reader.GetNext());
      this.code = SerializedString(reader.GetNext());
      this.codeEan13 = ulong.Parse(reader.GetNext());
      this.masa = double.Parse(reader.GetNext(), invariant.NumberFormat);
      this.massFast = double.Parse(reader.GetNext(), invariant.NumberFormat);
      this.power = int.Parse(reader.GetNext());
      this.powerFast = int.Parse(reader.GetNext());
      this.chuteTime = int.Parse(reader.GetNext());
      this.tara = double.Parse(reader.GetNext(), invariant.NumberFormat);
      // Enum.Parse with ignoreCase true accepts either the numeric byte text GetValues writes,
      // such as "2", or a member name in any letter case.
      this.trybKtp = (ETypKontroliKTP) Enum.Parse(typeof(ETypKontroliKTP), reader.GetNext(), true);
      this.szarza = int.Parse(reader.GetNext());
      this.cena = double.Parse(reader.GetNext(), invariant.NumberFormat);
      this.Progi_Min = double.Parse(reader.GetNext(), invariant.NumberFormat);
      this.Progi_Max = double.Parse(reader.GetNext(), invariant.NumberFormat);
      this.idEtyk = uint.Parse(reader.GetNext());
      this.idEtykZ = uint.Parse(reader.GetNext());
      this.idEtykZZ = uint.Parse(reader.GetNext());
      this.gestosc = double.Parse(reader.GetNext(), invariant.NumberFormat);
      this.unitKtp = (EUnitKTP) Enum.Parse(typeof(EUnitKTP), reader.GetNext(), true);
      // A value above 65535 throws OverflowException. This is outside the try, so the whole set
      // fails at this field.
      this.liczbaDniWaznosci = ushort.Parse(reader.GetNext());
      this.vat = double.Parse(reader.GetNext(), invariant.NumberFormat);
      this.dateTime = DateTime.Parse(reader.GetNext(), invariant);
      // Unlike name and code, description and ingredients are stored exactly as GetNext returns
      // them, without going through SerializedString.
      this.description = reader.GetNext();
      this.ingredients = reader.GetNext();
      this.liczbaPorcji = byte.Parse(reader.GetNext());
      this.poprawkaKanal1 = double.Parse(reader.GetNext(), invariant.NumberFormat);
      this.poprawkaKanal2 = double.Parse(reader.GetNext(), invariant.NumberFormat);
      this.poprawkaKanal3 = double.Parse(reader.GetNext(), invariant.NumberFormat);
      this.poprawkaKanal4 = double.Parse(reader.GetNext(), invariant.NumberFormat);
      // Any parse failure or missing entry from here on is swallowed. Fields already set keep
      // their new values, and the rest keep their old ones.
      try
      {
        this.maskaWyjscDozowania = int.Parse(reader.GetNext());
        this.maskaWyjscDozowaniaSzybkiego = int.Parse(reader.GetNext());
        this.poprawkaMax = double.Parse(reader.GetNext(), invariant.NumberFormat);
        // When the list has run out, this field and the next three fall back to 0 instead of
        // failing. A list that ends after poprawkaMax therefore leaves typOdchylki, both
        // deviations and kontrolaProgow at zero.
        this.typOdchylki = (ETypOdchylki) (reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
        this.odchylkaDolna = reader.HasNext ? double.Parse(reader.GetNext(), invariant.NumberFormat) : 0;
        this.odchylkaGorna = reader.HasNext ? double.Parse(reader.GetNext(), invariant.NumberFormat) : 0;
        this.kontrolaProgow = (ENoYes) (reader.HasNext ? byte.Parse(reader.GetNext()) : 0);
        // From here on there is no HasNext check, so how a missing entry behaves depends on
        // GetNext. Any exception it raises stops the remaining fields at their previous values.
        this.T1Min = double.Parse(reader.GetNext(), invariant.NumberFormat);
        this.T1Max = double.Parse(reader.GetNext(), invariant.NumberFormat);
        this.DisqualifyingCount2TMin = int.Parse(reader.GetNext());
        this.DisqualifyingCount2TMax = int.Parse(reader.GetNext());
        this.DisqualifyingCountTMin = int.Parse(reader.GetNext());
        this.DisqualifyingCountTMax = int.Parse(reader.GetNext());
        this.AverageMin = double.Parse(reader.GetNext(), invariant.NumberFormat);
        this.AverageMax = double.Parse(reader.GetNext(), invariant.NumberFormat);
        this.PackageCount = int.Parse(reader.GetNext());
        this.WkMin = double.Parse(reader.GetNext(), invariant.NumberFormat);
        this.WkMax = double.Parse(reader.GetNext(), invariant.NumberFormat);
        this.LicznoscProbki = int.Parse(reader.GetNext());
        this.KontrolaWewnetrzna = BoolFromString(reader.GetNext());
        this.LicznoscPartii = int.Parse(reader.GetNext());
        this.WyliczanieSredniej = (ESrednia) byte.Parse(reader.GetNext());
        this.idCategory = uint.Parse(reader.GetNext());
        this.CzasowaSredniaTaraAktywna = BoolFromString(reader.GetNext());
        this.CzasowaSredniaTaraGodziny = int.Parse(reader.GetNext());
        // Parsed with the invariant culture to match the invariant text written by GetValues. The
        // DateTimeKind is not carried in that text.
        this.CzasowaSredniaTaraOstatnieWyznaczenie = DateTime.Parse(reader.GetNext(), invariant);
        this.idCustomImage = uint.Parse(reader.GetNext());
        this.idTraceability = uint.Parse(reader.GetNext());
        this.dodatkowaLiczbaDniWaznosci = int.Parse(reader.GetNext());
        // Last entry of the string form, matching Sequential number 59. A byte with no defined
        // EWaluta member is still cast without a check.
        this.Waluta = (EWaluta)byte.Parse(reader.GetNext());
      }
      catch { }
    }
  }
}
