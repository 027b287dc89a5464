/*
 * Holds a recipe step that sets up to twelve outputs, each to None, D_0 or D_1, packed into the
 * two int bit fields mask and state. Each OutputNN property reads and writes bit NN-1 through Get
 * and Set. A set mask bit marks an output as driven, and the matching state bit gives its level.
 * Both save paths write the base data and then mask and state, and both read paths take them back
 * in that same order. The read paths assign the fields directly rather than through Set.
 */
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;
using Rendatro.Utils;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
  /// <summary>
  /// Odczytuje lub ustawia wyjścia składników
  /// </summary>
  public class SkladnikUstawWyjscia : Skladnik
  {
    /// <summary>
    /// Stan wyskoku
    /// </summary>
    [System.ComponentModel.TypeConverterAttribute(typeof(LocalizedEnumConverter))]
    public enum EOutState : byte {
      /// <summary>
      /// Matches a clear mask bit; Get returns it whenever the output is not driven.
      /// </summary>
      None = 0,
      /// <summary>
      /// Stored as mask bit set and state bit clear.
      /// </summary>
      D_0 = 1,
      /// <summary>
      /// Stored as mask bit set and state bit set.
      /// </summary>
      D_1 = 2,
    }

    /// <summary>
    /// Maska
    /// </summary>
    private int mask = 0;
    /// <summary>
    /// Stan
    /// </summary>
    private int state = 0;


    /// <summary>
    /// Konstructor
    /// </summary>
    public SkladnikUstawWyjscia()
      : base(SkladnikTyp.Wyjscia)
    { }

    /// <summary>
    /// Wyjsca
    /// </summary>
    [DisplayNameEx("Output01")]
    [Sequential(1)]
    public EOutState Output01
    {
      get { return Get(0); }
      set { Set(0, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [Sequential(2)]
    [DisplayNameEx("Output02")]
    public EOutState Output02
    {
      get { return Get(1); }
      set { Set(1, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [Sequential(3)]
    [DisplayNameEx("Output03")]
    public EOutState Output03
    {
      get { return Get(2); }
      set { Set(2, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [Sequential(4)]
    [DisplayNameEx("Output04")]
    public EOutState Output04
    {
      get { return Get(3); }
      set { Set(3, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [Sequential(5)]
    [DisplayNameEx("Output05")]
    public EOutState Output05
    {
      get { return Get(4); }
      set { Set(4, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [Sequential(6)]
    [DisplayNameEx("Output06")]
    public EOutState Output06
    {
      get { return Get(5); }
      set { Set(5, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [DisplayNameEx("Output07")]
    [Sequential(7)]
    public EOutState Output07
    {
      get { return Get(6); }
      set { Set(6, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [DisplayNameEx("Output08")]
    [Sequential(8)]
    public EOutState Output08
    {
      get { return Get(7); }
      set { Set(7, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [DisplayNameEx("Output09")]
    [Sequential(9)]
    public EOutState Output09
    {
      get { return Get(8); }
      set { Set(8, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [DisplayNameEx("Output10")]
    [Sequential(10)]
    public EOutState Output10
    {
      get { return Get(9); }
      set { Set(9, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [DisplayNameEx("Output11")]
    [Sequential(11)]
    public EOutState Output11
    {
      get { return Get(10); }
      set { Set(10, value); }
    }

    /// <summary>
    /// Wyjscia
    /// </summary>
    [DisplayNameEx("Output12")]
    [Sequential(12)]
    public EOutState Output12
    {
      get { return Get(11); }
      set { Set(11, value); }
    }

    /// <summary>
    /// Dekoduj stan
    /// </summary>
    private EOutState Get(int index)
    {
      // Builds the single-bit mask for the output; for example, index 3 gives 1 << 3 = 8, binary
      // 1000.
      int bit = 1 << index;

      // The mask bit is tested first, so a state bit is only read as a level where the output is
      // driven.
      if ((mask & bit) == bit)
      {
        // With bit 8, mask 8 and state 8 give D_1, while mask 8 and state 0 give D_0.
        return ((state & bit) == bit)
          ? EOutState.D_1
          : EOutState.D_0;
      }
      else
      {
        // Reached when the mask bit is clear; for example, mask 0 gives None for bit 8 whatever
        // state holds.
        return EOutState.None;
      }
    }

    /// <summary>
    /// Ustaw stan
    /// </summary>
    private bool Set(int index, EOutState value)
    {
      int bit = 1 << index;
      switch (value)
      {
        case EOutState.D_0:
          mask |= bit;
          state &= ~bit;
          break;
        case EOutState.D_1:
          mask |= bit;
          state |= bit;
          break;
        default:
          // Covers None and any other value; clearing both bits keeps state zero wherever mask is
          // clear.
          mask &= ~bit;
          state &= ~bit;
          break;
      }
      // The property setters discard this result.
      return true;
    }

    /// <summary>
    /// Serializacja
    /// </summary>
    /// <param name="writer"></param>
    protected override void DoSerialize(BinaryWriter writer)
    {
      base.DoSerialize(writer);

      // Written as a 32-bit int, so all twelve output bits fit in each field.
      writer.Write(mask);
      writer.Write(state);
    }

    /// <summary>
    /// Zapis
    /// </summary>
    /// <param name="writer"></param>
    protected override void DoGetValues(SequentialStringList writer)
    {
      base.DoGetValues(writer);
      // Written as plain decimal text; DoSetValues parses the same two entries in this order.
      writer.Add(mask.ToString());
      writer.Add(state.ToString());
    }

    /// <summary>
    /// Reader
    /// </summary>
    /// <param name="reader"></param>
    protected override bool DoDeserialize(BinaryReader reader)
    {
      // Must read in the same order DoSerialize wrote: mask first, then state.
      mask = reader.ReadInt32();
      state = reader.ReadInt32();
      return true;
    }

    /// <summary>
    /// Deserialize
    /// </summary>
    /// <param name="reader"></param>
    protected override void DoSetValues(SequentialStringList reader)
    {
        // The order must match DoGetValues, since GetNext takes the entries one by one.
        mask = int.Parse(reader.GetNext());
        state = int.Parse(reader.GetNext());
    }
  }
}
