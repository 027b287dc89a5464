using System;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
  /// <summary>
  /// Skladnik opóźnienia
  /// </summary>
  public class SkladnikOpoznienie : Skladnik
  {
    /// <summary>
    /// Czas opóźnienia [s]
    /// </summary>
    private int time;
    /// <summary>
    /// Czas opóźnienia [s]
    /// </summary>
    [Sequential(1)]
    [DisplayNameEx("Time")]
    public int Time
    {
      get { return time; }
      set { time = value; }
    }

    /// <summary>
    /// Opóźnienie
    /// </summary>
    private string opis;
    /// <summary>
    /// Opóźnienie
    /// </summary>
    [Sequential(2)]
    [DisplayNameEx("Opis")]
    public string Opis
    {
      get { return opis; }
      set { opis = value; }
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public SkladnikOpoznienie() : base(SkladnikTyp.Opoznienie)
    {
    }



    /// <summary>
    /// Zapis
    /// </summary>
    /// <param name="writer"></param>
    protected override void DoSerialize(BinaryWriter writer)
    {
      base.DoSerialize(writer);
      // Time is stored as 16 bits in binary form, so only 0 to 65535 seconds survive; other values
      // wrap on the cast, while the text form keeps the full int.
      writer.Write((UInt16)Time);
      // The binary form passes Opis through SerializedString before writing, but DoDeserialize
      // reads it back with ReadString unchanged.
      writer.Write(SequentialSerializer.SerializedString(Opis));
    }

    /// <summary>
    /// Zapis
    /// </summary>
    /// <param name="writer"></param>
    protected override void DoGetValues(SequentialStringList writer)
    {
      base.DoGetValues(writer);
      writer.Add(Time.ToString());
      writer.Add(SequentialSerializer.SerializedString(Opis));
    }

    /// <summary>
    /// Reader
    /// </summary>
    /// <param name="reader"></param>
    protected override bool DoDeserialize(BinaryReader reader)
    {
      // Reads the two-byte time, then the length-prefixed string written by BinaryWriter.
      Time = reader.ReadUInt16();
      Opis = reader.ReadString();
      return true;
    }

    /// <summary>
    /// Reader
    /// </summary>
    /// <param name="reader"></param>
    protected override void DoSetValues(SequentialStringList reader)
    {
        Time = int.Parse(reader.GetNext());
        // Opis is taken as it stands in the list, without reversing SerializedString.
        Opis = reader.GetNext();
    }
  }
}
