using System;
using System.IO;
using Rendatro.Streaming;
using Rendatro.Communication.Localization;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
  /// <summary>
  /// Dozowanie automatyczne, jak ważeninazywana będzie wstrzymana itp.
  /// </summary>
  public class SkladnikDozujAuto : Skladnik
  {
    /// <summary>
    /// Próg szybki, dozuj dopóki nie minie wartość, tak na wszelki wypadek
    /// </summary>
    private double threshold;
    /// <summary>
    /// Próg szybki, dozuj dopóki nie minie wartość, tak na wszelki wypadek
    /// </summary>
    [Sequential(1)]
    [DisplayNameEx("Threshold")]
    public double Threshold
    {
      get { return threshold; }
      set { threshold = value; }
    }

    /// <summary>
    /// Progi, szybki, dozuj do momentu uzyskania tego
    /// </summary>
    private double thresholdFast;
    /// <summary>
    /// Progi, szybki, dozuj do momentu uzyskania tego
    /// </summary>
    [Sequential(2)]
    [DisplayNameEx("ThresholdFast")]
    public double ThresholdFast
    {
      get { return thresholdFast; }
      set { thresholdFast = value; }
    }

    /// <summary>
    /// Id Towar sklanidków
    /// </summary>
    private uint idTowaru;
    /// <summary>
    /// Id Towar sklanidków
    /// </summary>
    [Sequential(3)]
    [DisplayNameEx("IdTowaru")]
    public uint IdTowaru
    {
      get { return idTowaru; }
      set { idTowaru = value; }
    }

    /// <summary>
    /// 1 – odwaz bezpośrednio z magazynu buforowego
    /// 0 – odważ z magazynu głównegoc
    /// </summary>
    private bool odwazanie;
    /// <summary>
    /// 1 – odwaz bezpośrednio z magazynu buforowego
    /// 0 – odważ z magazynu głównegoc
    /// </summary>
    [Sequential(4)]
    [DisplayNameEx("Odwazanie")]
    public bool Odwazanie
    {
      get { return odwazanie; }
      set { odwazanie = value; }
    }


    /// <summary>
    /// Konstructor
    /// </summary>
    public SkladnikDozujAuto()
      : base(SkladnikTyp.DozujAuto)
    { }



    /// <summary>
    /// SEriaslizacja
    /// </summary>
    /// <param name="writer"></param>
    protected override void DoSerialize(BinaryWriter writer)
    {
      // Layout after the base part: two doubles, a uint and one flag byte, 21 bytes in all;
      // DoDeserialize reads them in the same order.
      base.DoSerialize(writer);
      writer.Write(Threshold);
      writer.Write(ThresholdFast);
      writer.Write(IdTowaru);
      writer.Write(Convert.ToByte(Odwazanie));
    }

    /// <summary>
    /// Dane
    /// </summary>
    /// <param name="writer"></param>
    protected override void DoGetValues(SequentialStringList writer)
    {
      base.DoGetValues(writer);
      // Invariant culture keeps '.' as the decimal separator whatever the machine locale is.
      writer.Add(Threshold.ToString(SequentialSerializer.invariant));
      writer.Add(ThresholdFast.ToString(SequentialSerializer.invariant));
      writer.Add(IdTowaru.ToString());
      // Written as the number 1 or 0 so that int.Parse in DoSetValues can read it back.
      writer.Add(Convert.ToByte(Odwazanie).ToString());
    }

    /// <summary>
    /// Reader
    /// </summary>
    /// <param name="reader"></param>
    protected override bool DoDeserialize(BinaryReader reader)
    {
      // Must stay in step with DoSerialize; the base part has already been consumed by the time
      // this runs.
      Threshold = reader.ReadDouble();
      ThresholdFast = reader.ReadDouble();
      IdTowaru = reader.ReadUInt32();
      Odwazanie = reader.ReadByte() > 0;
      return true;
    }

    /// <summary>
    /// Reader
    /// </summary>
    /// <param name="reader"></param>
    protected override void DoSetValues(SequentialStringList reader)
    {
        // Each GetNext takes the next value in the order DoGetValues added them.
        Threshold = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
        ThresholdFast = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
        IdTowaru = uint.Parse(reader.GetNext(), SequentialSerializer.invariant);
        Odwazanie = Convert.ToBoolean(int.Parse(reader.GetNext()));
    }
  }
}
