using System;
using System.Globalization;

namespace Rendatro.Streaming
{
  public static class StringExtensions
  {
    /// <summary>
    /// Преобразует string в простой тип (int, bool, double,...) или перечисление
    /// </summary>
    /// <typeparam name="T">Тип к которому делать конвертацию</typeparam>
    /// <param name="value">Преобразуемая строка</param>
    /// <param name="retunIfEmpty">Возвращаемое значение, если строка пустая (null, Empty или WhiteSpace)</param>
    /// <returns>Новый объект</returns>
    public static T ConvertTo<T>(this string value, T retunIfEmpty) where T : struct
    {
      // Null, empty and whitespace-only input all return the fallback before any parsing, so no
      // parse error arises for them.
      if (IsNullOrWhiteSpace(value))
        return retunIfEmpty;

      T result = retunIfEmpty;
      var type = typeof(T);
      if (type.IsEnum)
      {
        // Enum names are matched case-sensitively, and an unknown name throws instead of returning
        // the fallback.
        return (T)Enum.Parse(type, value);
      }
      else if (type.Equals(typeof(bool)))
      {
        // Flags are stored as integers: "0" gives false and any other integer such as "1" or "-3"
        // gives true. Text such as "true" throws a FormatException.
        return (T)(object)(ConvertTo<long>(value, 0) != 0);
      }
      else
      {
        // Uses the current culture of the thread, unlike the double and float overloads below.
        result = (T)System.Convert.ChangeType(value, typeof(T));
      }
      return result;
    }

    public static double ConvertTo(this string value, double retunIfEmpty, CultureInfo format = null)
    {
      if (IsNullOrWhiteSpace(value))
        return retunIfEmpty;

      // With no culture given, the invariant culture applies, so "1.5" parses as 1.5 whatever the
      // regional settings.
      if (format == null)
        format = CultureInfo.InvariantCulture;
      return double.Parse(value, format);
    }

    public static float ConvertTo(this string value, float retunIfEmpty, CultureInfo format = null)
    {
      if (IsNullOrWhiteSpace(value))
        return retunIfEmpty;

      if (format == null)
        format = CultureInfo.InvariantCulture;
      return float.Parse(value, format);
    }

    /// <summary>
    /// Проверяет, что строка содержит только пробелы или пустая
    /// </summary>
    public static bool IsNullOrWhiteSpace(string value)
    {
      if (value != null)
      {
        for (int i = 0; i < value.Length; i++)
        {
          if (!char.IsWhiteSpace(value[i]))
          {
            return false;
          }
        }
      }

      return true;
    }

  }
}
