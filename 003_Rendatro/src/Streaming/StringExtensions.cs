/*
 * Helpers that convert strings to values. A blank or null string gives the caller's fallback
 * instead of throwing.
 */
using System;
using System.Globalization;

namespace Rendatro.Streaming
{
    public static class StringExtensions
    {
        /// <summary>
        /// Enums are parsed case-sensitively and also accept numeric text. A bool is read as an
        /// integer that is non-zero for true, so "2" gives true, and "true" throws because it is
        /// not a number. Other types go through Convert.ChangeType with the current culture.
        /// </summary>
        public static T ConvertTo<T>(this string value, T retunIfEmpty) where T : struct
        {
            if (String.IsNullOrWhiteSpace(value))
                return retunIfEmpty;

            var tmp = retunIfEmpty;
            var t = typeof(T);
            if (t.IsEnum)
            {
                return (T)Enum.Parse(t, value);
            }
            else if (t.Equals(typeof(bool)))
            { 
                // This calls the generic overload with a long, so "0" becomes 0 and gives false.
                return (T)(object)(ConvertTo(value, 0L) != 0) ;
            }
            else
            {
                tmp = (T)Convert.ChangeType(value, typeof(T));
            }
            return tmp;
        }

        public static double ConvertTo(this string value, double retunIfEmpty, System.Globalization.CultureInfo format = null)
        {
            if (String.IsNullOrWhiteSpace(value))
                return retunIfEmpty;

            // With no culture given, the invariant culture is used, so "2.5" parses as 2.5 on any
            // machine.
            if (format == null)
                format = CultureInfo.InvariantCulture;

            return double.Parse(value, format);
        }

        public static float ConvertTo(this string value, float retunIfEmpty, System.Globalization.CultureInfo format = null)
        {
            if (String.IsNullOrWhiteSpace(value))
                return retunIfEmpty;

            // Float parsing uses the same invariant-culture default as the double overload.
            if (format == null)
                format = CultureInfo.InvariantCulture;

            return float.Parse(value, format);
        }

        /// <summary>
        /// Returns true for null, for empty and for all-whitespace text. This is a plain static
        /// method, not an extension method.
        /// </summary>
        public static bool IsNullOrWhiteSpace(String value)
        {
            if (value != null)
            {
                for (int i = 0; i < value.Length; i++)
                {
                    if (!Char.IsWhiteSpace(value[i]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
