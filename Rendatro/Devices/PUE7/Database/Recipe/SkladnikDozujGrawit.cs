using System;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
  /// <summary>
  /// Dozuj Grawitacyjnie
  /// </summary>
  public class SkladnikDozujGrawit : Skladnik
  {

    /// <summary>
    /// Próg dla wartości odniesienia PROCENTOWEGO - OK lecieć P [%]
    /// </summary>
    private double threshold;
    /// <summary>
    /// Próg dla wartości odniesienia PROCENTOWEGO - OK lecieć P [%]
    /// </summary>
    [Sequential(1)]
    [DisplayNameEx("Threshold")] // progi
    public double Threshold
    {
      get { return threshold; }
      set { threshold = value; }
    }

    /// <summary>
    /// Procentowy zakres masy w stosunku do masy nom. dostarczanej do mieszalnika w dawce (od 2% do 95%) – 80 wart. w tabeli
    /// </summary>
    private double procent;
    /// <summary>
    /// Procentowy zakres masy w stosunku do masy nom. dostarczanej do mieszalnika w dawce (od 2% do 95%) – 80 wart. w tabeli
    /// </summary>
    [DisplayNameEx("Procent")] // procent
    [Sequential(2)]
    public double Procent
    {
      get { return procent; }
      set { procent = value; }
    }

    /// <summary>
    /// Pole przechowuje indeks pozycji z “TOWARY SKŁADNIKOW”
    /// </summary>
    private uint idTowaru;
    /// <summary>
    /// Pole przechowuje indeks pozycji z “TOWARY SKŁADNIKOW”
    /// </summary>
    [DisplayNameEx("IdTowaru")]
    [Sequential(3)]
    public uint IdTowaru
    {
      get { return idTowaru; }
      set { idTowaru = value; }
    }

    /// <summary>
    /// 1 – odważanie z magazynu buforowego
    /// 0 – odważanie z magazynu głónego
    /// </summary>
    private bool odwazanie;
    /// <summary>
    /// 1 – odważanie z magazynu buforowego
    /// 0 – odważanie z magazynu głónego
    /// </summary>
    [Sequential(4)]
    [DisplayNameEx("Odwazanie")]
    public bool Odwazanie
    {
      get { return odwazanie; }
      set { odwazanie = value; }
    }

    /// <summary>
    /// Dodatkowy czas otwarcia po zakończeniu dozowania grawitacyjnego składnika. Warunek brany pod uwagę tylko gdy zamykanie jest aktywne. [ms]
    /// </summary>
    private int dodCzasOtw;
    /// <summary>
    /// Dodatkowy czas otwarcia po zakończeniu dozowania grawitacyjnego składnika. Warunek brany pod uwagę tylko gdy zamykanie jest aktywne. [ms]
    /// </summary>
    [Sequential(5)]
    [DisplayNameEx("DodCzasOtw")]
    public int DodCzasOtw
    {
      get { return dodCzasOtw; }
      set { dodCzasOtw = value; }
    }

    /// <summary>
    /// Nieczułość wagi. Jeżeli wartość przesypu będzie większa z dokładnością do wartości pola (+/-) to nastąpi przejście do następnego składnika. Nieczułość danego urządzenia jest podana w instrukcji. Jako wartość należy podać podwojone.
    /// </summary>
    private double progNieczulosci;
    /// <summary>
    /// Nieczułość wagi. Jeżeli wartość przesypu będzie większa z dokładnością do wartości pola (+/-) to nastąpi przejście do następnego składnika. Nieczułość danego urządzenia jest podana w instrukcji. Jako wartość należy podać podwojone.
    /// </summary>
    [Sequential(6)]
    [DisplayNameEx("ProgNieczulosci")]
    public double ProgNieczulosci
    {
      get { return progNieczulosci; }
      set { progNieczulosci = value; }
    }

    /// <summary>
    /// Minimalny przepływ składnika przy pracy grawitacyjnej.
    /// </summary>
    private double minPrzeplyw;
    /// <summary>
    /// Minimalny przepływ składnika przy pracy grawitacyjnej.
    /// </summary>
    [Sequential(7)]
    [DisplayNameEx("MinPrzeplyw")]
    public double MinPrzeplyw
    {
      get
      {
        return minPrzeplyw;
      }
      set
      {
        minPrzeplyw = value;
      }
    }


    /// <summary>
    /// Konstructor
    /// </summary>
    public SkladnikDozujGrawit()
      : base(SkladnikTyp.DozujGrawit)
    { }

    /// <summary>
    /// Serialize Skladnik Grawitacyjny
    /// </summary>
    /// <param name="writer"></param>
    protected override void DoSerialize(BinaryWriter writer)
    {
      // The base fields go first, and DoDeserialize reads only this class's fields, so the order
      // here must match it field for field.
      base.DoSerialize(writer);

      // The binary layout is double, double, uint, byte, int, double, double; the size per step is
      // fixed at 45 bytes after the base part.
      writer.Write(Threshold);
      writer.Write(Procent);
      writer.Write(IdTowaru);
      // The flag is written as one byte, 1 or 0, and read back as true for any nonzero byte.
      writer.Write(Convert.ToByte(Odwazanie));
      writer.Write(DodCzasOtw);
      writer.Write(ProgNieczulosci);
      writer.Write(MinPrzeplyw);
    }

    /// <summary>
    /// Serialize Skladnik Grawitacyjny na string
    /// </summary>
    /// <param name="writer"></param>
    protected override void DoGetValues(SequentialStringList writer)
    {
      base.DoGetValues(writer);

      // Doubles use the invariant culture so that a comma decimal separator on the workstation
      // cannot change the text; the text order mirrors the binary order.
      writer.Add(Threshold.ToString(SequentialSerializer.invariant));
      writer.Add(Procent.ToString(SequentialSerializer.invariant));
      writer.Add(IdTowaru.ToString());
      // Odwazanie is stored as "1" or "0"; DoSetValues parses it as an int, so "true" would not
      // load.
      writer.Add(Convert.ToByte(Odwazanie).ToString());
      writer.Add(DodCzasOtw.ToString());
      writer.Add(ProgNieczulosci.ToString(SequentialSerializer.invariant));
      writer.Add(MinPrzeplyw.ToString(SequentialSerializer.invariant));
    }

    /// <summary>
    /// Deserialize Skladnik Grawitacyjny
    /// </summary>
    /// <param name="reader"></param>
    protected override bool DoDeserialize(BinaryReader reader)
    {
      // Reads in exactly the order DoSerialize writes; a short stream throws EndOfStreamException.
      Threshold = reader.ReadDouble();
      Procent = reader.ReadDouble();
      IdTowaru = reader.ReadUInt32();
      Odwazanie = reader.ReadByte() > 0;
      DodCzasOtw = reader.ReadInt32();
      ProgNieczulosci = reader.ReadDouble();
      MinPrzeplyw = reader.ReadDouble();
      return true;
    }

    /// <summary>
    /// Deserialize Skladnik Grawitacyjny s string
    /// </summary>
    /// <param name="reader"></param>
    protected override void DoSetValues(SequentialStringList reader)
    {
        // Takes the values in order from the shared list after the base values; each GetNext
        // consumes one entry, so adding a field here means adding it at the same position in
        // DoGetValues.
        Threshold = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
        Procent = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
        IdTowaru = uint.Parse(reader.GetNext(), SequentialSerializer.invariant);
        // Any nonzero integer becomes true.
        Odwazanie = Convert.ToBoolean(int.Parse(reader.GetNext()));
        DodCzasOtw = int.Parse(reader.GetNext(), SequentialSerializer.invariant);
        ProgNieczulosci = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
        MinPrzeplyw = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
    }
  }
}
