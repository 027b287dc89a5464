using System;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
  /// <summary>
  /// Dozowanie ręczne
  /// </summary>
  public class SkladnikDozujRecznie : Skladnik
  {

    /// <summary>
    /// - zakres masy w wybranych jednostkach. (P[%],t) - wielkość masy forsowanego składnika w % masy nom. dostarczanej do mieszalnika w dawce. Maksymalnie 95% jako [g]
    /// </summary>
    private double masaNominalna;
    /// <summary>
    /// - zakres masy w wybranych jednostkach. (P[%],t) - wielkość masy forsowanego składnika w % masy nom. dostarczanej do mieszalnika w dawce. Maksymalnie 95% jako [g]
    /// </summary>
    [Sequential(1)]
    [DisplayNameEx("MasaNominalna")]
    public double MasaNominalna
    {
      get { return masaNominalna; }
      set { masaNominalna = value; }
    }
  
    private double min;
    /// <summary>
    /// Do tego, po  P[%] , przechodzi na automat (do)
    /// </summary>
    [Sequential(2)]
    [DisplayNameEx("Min")]
    public double Min
    {
      get { return min; }
      set { min = value; }
    }

    /// <summary>
    /// Przy tym przesunięciu automat zamyka zawstunek do końca (od)
    /// </summary>
    private double max;
    /// <summary>
    /// Przy tym przesunięciu automat zamyka zawstunek do końca (od)
    /// </summary>
    [Sequential(3)]
    [DisplayNameEx("Max")]
    public double Max
    {
      get { return max; }
      set { max = value; }
    }

    /// <summary>
    /// Id Towaru składników
    /// </summary>
    private uint idTowaru;
    /// <summary>
    /// Id Towaru składników
    /// </summary>
    [Sequential(4)]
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
    [Sequential(5)]
    [DisplayNameEx("Odwazanie")]
    public bool Odwazanie
    {
      get { return odwazanie; }
      set { odwazanie = value; }
    }


    /// <summary>
    /// konstructor
    /// </summary>
    public SkladnikDozujRecznie()
      : base(SkladnikTyp.DozujRecznie)
    { }


    /// <summary>
    /// Zapis
    /// </summary>
    /// <param name="writer"></param>
    protected override void DoSerialize(BinaryWriter writer)
    {
      // Layout after the base part: three doubles, a uint and one byte, 29 bytes; the order
      // MasaNominalna, Min, Max must match DoDeserialize.
      base.DoSerialize(writer);

      writer.Write(MasaNominalna);
      writer.Write(Min);
      writer.Write(Max);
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
      // Values are written in invariant culture, matching the parsing in DoSetValues.
      writer.Add(MasaNominalna.ToString(SequentialSerializer.invariant));
      writer.Add(Min.ToString(SequentialSerializer.invariant));
      writer.Add(Max.ToString(SequentialSerializer.invariant));
      writer.Add(IdTowaru.ToString());
      writer.Add(Convert.ToByte(Odwazanie).ToString());
    }

    /// <summary>
    /// Reader
    /// </summary>
    /// <param name="reader"></param>
    protected override bool DoDeserialize(BinaryReader reader)
    {
      // Reads in the same order DoSerialize writes.
      MasaNominalna = reader.ReadDouble();
      Min = reader.ReadDouble();
      Max = reader.ReadDouble();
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
        // Consumes five list entries in the order DoGetValues produced them.
        MasaNominalna = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
        Min = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
        Max = double.Parse(reader.GetNext(), SequentialSerializer.invariant);
        // Parsed with the current culture, unlike the other numbers here.
        IdTowaru = uint.Parse(reader.GetNext());
        // Nonzero means true.
        Odwazanie = Convert.ToBoolean(int.Parse(reader.GetNext()));
    }
  }
}
