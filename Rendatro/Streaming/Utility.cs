/*
 * Static helpers for the frame format: byte to hex and back, XOR of a byte range, and Base64
 * through Convert.
 */
using System;
using System.Text;

namespace Rendatro.Streaming
{
    /// <summary>
    /// Hex, XOR checksum and Base64 helpers of the frame format. Hex is two upper-case
    /// characters per byte.
    /// </summary>
    public static class Utility
    {
        public static string ToHex(byte value)
        {
            return value.ToString("X2");
        }

        public static string ToHex(byte[] values)
        {
            StringBuilder sb = new StringBuilder(values.Length * 2);
            foreach (byte b in values) sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        /// <summary>
        /// Throws FormatException for text that is not hexadecimal.
        /// </summary>
        public static byte GetByte(string hex)
        {
            // Accepts one or two hex digits in either case; for example, "0a" gives 10.
            return Convert.ToByte(hex, 16);
        }

        public static byte[] GetBytes(string hex)
        {
            // The length is halved with rounding down, so an odd trailing character is ignored;
            // for example, "A1F" gives the single byte 0xA1 (161).
            byte[] result = new byte[hex.Length / 2];
            for (int i = 0; i < result.Length; i++)
                result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return result;
        }

        public static byte ComputeXOR(byte[] bytes)
        {
            return ComputeXOR(bytes, 0, bytes.Length);
        }

        public static byte ComputeXOR(byte[] bytes, int offset, int count)
        {
            byte result = 0;
            // XORs the bytes from offset to offset+count-1 and gives 0 when count is 0. For
            // example, 0x01, 0x02 and 0x04 give 0x07. The range must lie within the array.
            for (int i = offset; i < offset + count; i++) result ^= bytes[i];
            return result;
        }

        public static string Base64Encode(byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }

        public static byte[] Base64Decode(string text)
        {
            return Convert.FromBase64String(text);
        }
    }
}
