namespace Rendatro.Streaming
{
    using System;
    using System.IO;
    using System.Text;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>
    /// Base for records read and written as binary fields in a fixed order; subclasses must read in
    /// the same order they write.
    /// </summary>
    public abstract class SequentialSerializer : ISequentialSerializer
    {
        /// <summary>
        /// Strings in the binary form are UTF-8.
        /// </summary>
        protected static readonly System.Text.Encoding TextEncoding = System.Text.Encoding.UTF8;
        protected static readonly CultureInfo invariant = CultureInfo.InvariantCulture;

        #region abstarct methods and create
        protected abstract void DoSerialize(BinaryWriter writer);
        protected abstract bool DoDeserialize(BinaryReader reader); 
        protected abstract void DoGetValues(SequentialStringList writer);
        protected abstract void DoSetValues(SequentialStringList reader);

        /// <summary>
        /// Safely create new item of T type and deserialize it.
        /// </summary>
        /// <typeparam name="T">Type to create.</typeparam>
        /// <param name="input">Binary data deserialized to create item.</param>
        /// <returns>Item of T type created and deserialized from input, or null if deserializing fails.</returns>
        public static T Create<T>(byte[] input) where T : SequentialSerializer
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            // create T
            T value = (T)Activator.CreateInstance(typeof(T));
            if (!value.Serializer.Deserialize(input))
            {
                return null;
            }

            return value;
        }

        /// <summary>
        /// Parses string to bool value.
        /// Empty and null strings are parsed as false.
        /// Any non-zero numbers are parsed as true.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool BoolFromString(string value)
        {
            // Throws FormatException for text that is not an integer; for example "2" gives true
            // and "0" gives false.
            if (string.IsNullOrEmpty(value))
                return false;
            return 0 == int.Parse(value) ? false : true;
        }

        public static string BoolToString(bool value)
        {
            return value ? "1" : "0";
        }
        #endregion abstarct methods and create

        /// <summary>
        /// Null becomes empty so writers never get a null string.
        /// </summary>
        protected static string SerializedString(string value)
        {
            // always return non-null value, even if this means empty string
            if (string.IsNullOrEmpty(value))
                value = string.Empty;

            return value;
        }

        protected static long SerializedDateTime(DateTime value)
        {
            // Stored as ticks, so Kind and offset are not kept.
            return value.Ticks;
        }

        #region ISequentialSerializer implementation
        [Browsable(false)]
        public ISequentialSerializer Serializer
        {
            get { return this; }
        }

        string[] ISequentialSerializer.GetValues() {
            SequentialStringList values = new SequentialStringList();
            this.DoGetValues(values);
            return values.ToArray();
        }
        /// <summary>
        /// Always reports true; errors inside DoSetValues are not caught here.
        /// </summary>
        bool ISequentialSerializer.SetValues(string[] values) {
            var lista = new SequentialStringList(values);
            this.DoSetValues(lista);
            return true;
        }

        /// <summary>
        /// Starts main work of deserializing RendatroP7 frame fields.
        /// All iheritants used Bin* classes for the task.
        /// </summary>
        /// <param name="input">Binary data which come from parsed RendatroP7 frame.</param>
        /// <returns>True if successful, false otherwise.</returns>
        bool ISequentialSerializer.Deserialize(byte[] input)
        {
            if (input == null) {
                throw new ArgumentNullException("input");
            }

            MemoryStream ms = new MemoryStream(input);
            BinaryReader reader = new BinaryReader(ms, TextEncoding);

            try
            {
                // A subclass may return false itself; any other exception also gives false.
                return DoDeserialize(reader);
            }
            catch (EndOfStreamException)
            {
                // last field of stream not parsed, but return true because this usually means success
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                reader.Close();
                ms.Close();
            }
        }

        /// <summary>
        /// Starts main work of serializing all its field in order to generate RendatroP7 frame fields.
        /// All iheritants used Bin* classes for the task.
        /// </summary>
        /// <returns>Array of serialized object.</returns>
        byte[] ISequentialSerializer.Serialize()
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(ms, TextEncoding);

            try
            {
                DoSerialize(writer);
                // An error and a record that writes nothing both give an empty array, so callers
                // cannot tell them apart.
                if (ms.Length < 1)
                    return new byte[0];
                return ms.ToArray();
            }
            catch (Exception)
            {
                return new byte[0]; // signal error
            }
            finally
            {
                writer.Close();
                ms.Close();
            }
        }
        #endregion ISequentialSerializer implementation

        /// <summary>
        /// These internal variants pass exceptions through, unlike the interface methods.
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
    }
}
