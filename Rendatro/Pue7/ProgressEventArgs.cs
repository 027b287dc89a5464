using System;
using Rendatro.Utils;


namespace Rendatro.Pue7
{
  /// <summary>
  /// Klasa zawiera Argumenty zdarzenia postępu przetwarzania tabeli
  /// </summary>
  public class ProgressEventArgs : EventArgs
  {
    /// <summary>
    /// Tabela do przetwarzania
    /// </summary>
    private Table table;

    /// <summary>
    /// Tabela do przetwarzania
    /// </summary>
    public Table Table
    {
      get { return table; }
      internal set { table = value; }
    }
  
    /// <summary>
    /// Status przetwarzania, Begin, Work, Complete
    /// </summary>
    private ProgressState state;
  
    /// <summary>
    /// Statyus przetwarzania, Begin, Work, Complete
    /// </summary>
    public ProgressState State
    {
      get { return state; }
      internal set { state = value; }
    }
  
    /// <summary>
    /// Maksymalna ilosć rekordów w tabeli (decorator)
    /// </summary>
    private int maxValue;
    /// <summary>
    /// Maksymalna ilosć rekordów w tabeli (decorator)
    /// </summary>
    public int MaxValue
    {
      get { return maxValue; }
      internal set { maxValue = value; }
    }
  
    /// <summary>
    /// Aktualny postęd wykonania prac (decorator)
    /// </summary>
    private int currentValue;
    /// <summary>
    /// Aktualny postęd wykonania prac (decorator)
    /// </summary>
    public int Value
    {
      get { return currentValue; }
      internal set { currentValue = value; }
    }
  
    /// <summary>
    /// Kierunek przesyłu danych
    /// </summary>
    public enum ProgressDirection
    {
      /// <summary>
      /// Download is 0, so it is the value a default-initialised ProgressDirection holds.
      /// </summary>
      Download = 0,
      Upload
    }
    /// <summary>
    /// Kierunek przesyłu danych
    /// </summary>
    private ProgressDirection direction;
    /// <summary>
    /// Kierunek przesyłu danych
    /// </summary>
    public ProgressDirection Direction
    {
      get { return direction; }
      internal set { direction = value; }
    }

    /// <summary>
    /// Parametry postepu
    /// </summary>
    /// <param name="table">Tabela</param>
    /// <param name="direction"></param>
    /// <param name="maxValue">Ilosc rekordów</param>
    public ProgressEventArgs(Table table, ProgressDirection direction, int maxValue) 
    {
      // Starts every transfer in the Begin state with Value 0 out of MaxValue; the setters are
      // internal, so only this assembly moves State on to Work and Complete.
      Table = table;
      Direction = direction;
      MaxValue = maxValue;
      State = ProgressState.Begin;
      Value = 0;
    }

    /// <summary>
    /// Estezacija ToString
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      // Reads Table.Name, so a null Table throws here. With table "Recipe", Upload, Work, 5 of 20
      // rows, this gives "Table: Recipe.Upload.Work rows: 5/20".
      string what = string.Format("Table: {0}.{1}.{2} rows: {3}/{4}", Table.Name, Direction, State, Value, MaxValue);
      return what;
    }

  
  /// <summary>
  /// Status postepu
  /// </summary>
    public enum ProgressState 
    {
      /// <summary>
      /// Rozpocięcie
      /// </summary>
      Begin=0,
      /// <summary>
      /// Trwanie
      /// </summary>
      Work,
      /// <summary>
      /// Zakończenie działania
      /// </summary>
      Complete
    }
  }
}
