using System;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Synchronizer
{
  /// <summary>
  /// Dekorator ramki ramki odpowiedzi z synchronizatora
  /// </summary>
  public class SynchResponse : ResponseBase<SynchResponseState>
  {

    /// <summary>
    /// ctor
    /// </summary>
    public SynchResponse()
    {
    }

    /// <summary>
    ///  ctor, na podstawie ramki
    /// </summary>
    /// <param name="response">Ramka odpowiedzi</param>
    public SynchResponse(RendatroFrame response)
    {
      // A request frame is rejected up front, so every property below can take Frame.AsResponse as
      // non-null.
      if (response == null) throw new ArgumentNullException("response");
      if (response.AsResponse == null) throw new FrameException(FrameError.Direction, "require response frame");
      Frame = response;
    }

    /// <summary>
    /// Zwraca grupe polecen
    /// </summary>
    public CommandGroup GroupCommand
    {
      // Field 0 holds the command group as decimal text; a non-numeric field throws
      // FormatException, and any number casts to the enum even if it has no named member.
      get { return (CommandGroup)int.Parse(Frame.Fields[0]); }
    }

    /// <summary>
    /// zwraca numer polecenia
    /// </summary>
    public SynchCommand Command
    {
      // Field 1 holds the command number, parsed the same way as the group.
      get { return (SynchCommand)int.Parse(Frame.Fields[1]); }
    }

    /// <summary>
    /// Zwraca wartoscid la pola parametrów
    /// </summary>
    public string Param
    {
      get
      {
        // Exactly three fields means the reply has no parameter, so null is returned instead of
        // the third field; with any other count Fields[2] is returned, so fewer than three fields
        // throws.
        if 
          (Frame.Fields.Length == 3)
          return null;
        else
          return Frame.Fields[2];
      }
    }

    /// <summary>
    /// Zwraca status, informacje o tym co zrobil status operacji
    /// </summary>
    public override SynchResponseState State
    {
      // The state comes from the response part of the frame, not from the text fields.
      get { return (SynchResponseState)Frame.AsResponse.Value; }
    }

    /// <summary>
    /// Wartość tekstowa
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      return string.Format("SynchResponse {0}; {1}", Command, State);
    }
  }
}
