/*
 * Base for objects that read and write themselves in a fixed field order, either as binary through
 * BinaryWriter and BinaryReader or as a flat list of strings. Subclasses implement the four
 * protected Do methods. The explicit interface methods, reached through the Serializer property,
 * wrap them with stream setup and error handling for top-level calls. The internal methods call
 * them directly, so a parent can nest children in its own stream or list, as Recipe does with its
 * ingredients.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;

namespace Rendatro.Streaming
{
    public abstract class SequentialSerializer : ISequentialSerializer
    {
        public Rendatro.Pue7.TableCollection TABLES;

        /// <summary>
        /// BinaryWriter writes each string as a length prefix followed by its bytes in this
        /// encoding, and the reader must use the same one.
        /// </summary>
        protected static readonly Encoding TextEncoding = Encoding.UTF8;

        /// <summary>
        /// Used by subclasses so numbers are formatted and parsed the same way in every locale.
        /// </summary>
        protected static readonly CultureInfo invariant = CultureInfo.InvariantCulture;

        protected abstract void DoSerialize(BinaryWriter writer);
        protected abstract bool DoDeserialize(BinaryReader reader);
        protected abstract void DoGetValues(SequentialStringList writer);
        protected abstract void DoSetValues(SequentialStringList reader);

        /// <summary>
        /// T must have a public parameterless constructor, or Activator throws. When Deserialize
        /// fails, null is returned instead of a partly read object.
        /// </summary>
        public static T Create<T>(byte[] input) where T : SequentialSerializer
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            T result = System.Activator.CreateInstance<T>();

            // Deserialize returns true for truncated input, so only other exceptions or a false
            // from DoDeserialize give null.
            if (!result.Serializer.Deserialize(input))
                return null;

            return result;
        }

        [System.ComponentModel.Browsable(false)]
        public virtual Boolean CzyWysylacDoWagi { get { return true; } }

        /// <summary>
        /// Null or empty gives false and any nonzero integer gives true, so "2" is true;
        /// non-numeric text throws FormatException.
        /// </summary>
        public static Boolean BoolFromString(string value)
        {
            if (string.IsNullOrEmpty(value)) return false;
            return (0 != int.Parse(value)) ? true : false;
        }

        public static string BoolToString(Boolean value)
        {
            return value ? "1" : "0";
        }



        [System.ComponentModel.Browsable(false)]
        public ISequentialSerializer Serializer
        {
            // Returns this object typed as the interface, which is how callers reach the
            // explicitly implemented methods.
            get { return this; }
        }

        string[] ISequentialSerializer.GetValues()
        {
            SequentialStringList sequentialList = new SequentialStringList();
            
            DoGetValues(sequentialList);

            return sequentialList.ToArray();
        }

        bool ISequentialSerializer.SetValues(string[] values)
        {
            SequentialStringList sequentialList = new SequentialStringList(values);

            // Always returns true; parse errors in DoSetValues propagate as exceptions.
            DoSetValues(sequentialList);

            return true;
        }

        bool ISequentialSerializer.Deserialize(byte[] input)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            MemoryStream inputStream = new MemoryStream(input);
            BinaryReader reader = new BinaryReader(inputStream, TextEncoding);

            try
            {
                // Running out of data counts as success, and the fields read so far are kept; any
                // other exception gives false. The reader and stream are closed in every case.
                return DoDeserialize(reader);
            }
            catch (EndOfStreamException)
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                reader.Close();
                inputStream.Close();
            }
        }

        byte[] ISequentialSerializer.Serialize()
        {
            MemoryStream outputStream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(outputStream, TextEncoding);

            try
            {
                DoSerialize(writer);

                // Both an empty result and any exception give a zero-length array, never null.
                if (outputStream.Length < 1) return new byte[0];

                return outputStream.ToArray();
            }
            catch (Exception)
            {
                return new byte[0];
            }
            finally
            {
                writer.Close();
                outputStream.Close();
            }
        }


        /// <summary>
        /// These four skip stream creation and error handling, so exceptions reach the caller;
        /// parents use them to write or read a child in place within their own stream or list.
        /// </summary>
        internal void Serialize(BinaryWriter writer)
        {
            DoSerialize(writer);
        }

        internal bool Deserialize(BinaryReader reader)
        {
            return DoDeserialize(reader);
        }

        internal void GetValues(SequentialStringList writer)
        {
            DoGetValues(writer);
        }

        internal void SetValues(SequentialStringList reader)
        {
            DoSetValues(reader);
        }

        protected static string SerializedString(string value)
        {
            // BinaryWriter.Write throws on a null string, so null is turned into an empty string
            // first.
            if (string.IsNullOrEmpty(value)) value = string.Empty;
            return value;
        }

        protected static long SerializedDateTime(DateTime value)
        {
            // Ticks leave the top two bits zero, so DateTime.FromBinary reads them back as the
            // same time with Kind Unspecified.
            return value.Ticks;
        }
    }
}
