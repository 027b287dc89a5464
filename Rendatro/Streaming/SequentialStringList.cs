using System.Collections.Generic;

namespace Rendatro.Streaming
{
  /// <summary>
  /// Списко строк с доступом по порядку к их значениям
  /// </summary>
  public class SequentialStringList : List<string>
  {
    private int _Position = 0;

    public SequentialStringList()
    {
    }

    public SequentialStringList(IEnumerable<string> strings)
      : base(strings)
    {
    }

    /// <summary>
    /// Номер следующей позиции
    /// </summary>
    public int Position
    {
      get
      {
        return _Position;
      }
      set
      {
        _Position = value;
      }
    }

    /// <summary>
    /// Количество строк
    /// </summary>
    public new int Count
    {
      get
      {
        return base.Count;
      }
    }

    /// <summary>
    /// Возвращает следующую строку или выбрасывает исключение, если значений больше нет
    /// </summary>
    public string GetNext()
    {
      // Reads the string at the current position and then moves the position on, so the first call
      // returns element 0. Past the end the list indexer throws ArgumentOutOfRangeException.
      return base[_Position++];
    }

    /// <summary>
    /// Возвращает null, если строк больше нет
    /// </summary>
    public string GetNextOrNull()
    {
      if (HasNext)
        return GetNext();
      else
        return null;
    }

    /// <summary>
    /// Возвращает Default, если строк больше нет
    /// </summary>
    public string GetNextOrDefault(string Default = "")
    {
      if (HasNext)
        return GetNext();
      else
        return Default;
    }

    /// <summary>
    /// Возвращает истину, если есть еще невыбранные значения
    /// </summary>
    public bool HasNext
    {
      get
      {
        // A Position set to a negative value still counts as having a next value here, and GetNext
        // then throws.
        return Count > 0 && Count > _Position;
      }
    }
  }
}
