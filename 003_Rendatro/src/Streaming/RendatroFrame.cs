/*
 * Builds and parses the text frames of the device protocol. A frame is made of: one direction
 * character, the address as two hex characters, each field followed by a tab, the XOR checksum of
 * everything before it as two hex characters, and CRLF. When a frame is built, FinalizeFrame
 * encodes it once as UTF-8 bytes and keeps the bytes. When a frame is parsed, Create(string)
 * checks the length, the terminator, the direction and the checksum before it splits the fields. A
 * response frame carries its status in the last field, which AsResponse parses when first asked
 * and then caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Rendatro.Streaming
{
    /// <summary>
    /// Rendatro frame.
    /// </summary>
    public class RendatroFrame : IFrameContent, IResponseState
    {
        public const string SEPARATOR = "\t";
        public const string EndOfFrame = "\r\n";
        /// <summary>
        /// In spite of the name, the frame text is encoded as UTF-8.
        /// </summary>
        public static readonly Encoding ContentASCIIEncoding = Encoding.UTF8;

        /// <summary>
        /// The direction.
        /// </summary>
        protected FrameDirection direction;

        /// <summary>
        /// The address.
        /// </summary>
        protected byte address;

        /// <summary>
        /// The fields.
        /// </summary>
        protected List<string> fields;

        /// <summary>
        /// The check sum.
        /// </summary>
        protected byte checkSum;

        /// <summary>
        /// The content in bytes.
        /// </summary>
        protected byte[] contentBytes;

        /// <summary>
        /// Int32.MinValue means the status has not been parsed yet. AsResponse replaces it with the
        /// value of the last field.
        /// </summary>
        protected int responseState;

        /// <summary>
        /// Raw frame content.
        /// </summary>
        public readonly IFrameContent Content;

        protected RendatroFrame()
        {
            // Content is this same object, so callers reach the explicitly implemented
            // IFrameContent members through it.
            Content = this;
            responseState = Int32.MinValue;
        }

        public RendatroFrame(FrameDirection direction, byte address, params string[] fields)
            : this()
        {
            if (fields == null)
                throw new FrameException(FrameError.ArgumentIsNull, "Params can't be null", "fields");

            this.direction = direction;
            this.address = address;
            this.fields = new List<String>();
            if (fields != null && fields.Length > 0)
            {
                this.fields.AddRange(fields);
            }
            // The bytes and checksum are computed once here. Fields cannot change after
            // construction, so these cached bytes stay valid.
            contentBytes = RendatroFrame.FinalizeFrame(this);
        }

        public virtual FrameDirection Direction
        {
            get
            {
                return direction;
            }
        }

        public byte Address
        {
            get
            {
                return address;
            }
        }

        public String[] Fields
        {
            get
            {
                // Returns a copy, so changing the array does not change the frame or its cached
                // bytes.
                return fields.ToArray();
            }
        }

        public byte CheckSum
        {
            get
            {
                return checkSum;
            }
        }

        string IFrameContent.AsString
        {
            get
            {
                if (contentBytes == null)
                    throw new FrameException(FrameError.ArgumentIsNull, null, "contentBytes");

                return ContentASCIIEncoding.GetString(contentBytes);
            }
        }
        byte[] IFrameContent.AsBinary
        {
            get
            {
                if (contentBytes == null)
                    throw new FrameException(FrameError.ArgumentIsNull, null, "contentBytes");

                // Returns a clone, so a caller cannot change the cached frame bytes.
                return (byte[])contentBytes.Clone();
            }
        }

        public static RendatroFrame Create(FrameDirection direction, byte address, params string[] fields)
        {
            if (fields == null)
                throw new FrameException(FrameError.ArgumentIsNull, "can't be bull", "fields");
            return new RendatroFrame(direction, address, fields);
        }
        
        private static byte[] FinalizeFrame(RendatroFrame frame)
        {
            // The enum value is cast straight to a character, so each FrameDirection value is also
            // the frame's first character.
            String frameresult = ((char)frame.direction).ToString();
            frameresult += Utility.ToHex(frame.address);
            foreach (String field in frame.fields)
            {
                if (field == null)
                {
                    // A null field still adds a separator and becomes an empty field when the
                    // frame is parsed.
                    frameresult += SEPARATOR;
                    continue;
                }

                frameresult += field + SEPARATOR;
            }
            // Every field already ends with a tab, so this only applies when there are no fields.
            // Then a single tab follows the address.
            if (!frameresult.EndsWith(SEPARATOR))
                frameresult += SEPARATOR;
            var bytes = ContentASCIIEncoding.GetBytes(frameresult);
            // The XOR covers the direction, the address and all fields, including the last tab,
            // but not the checksum or CRLF.
            frame.checkSum = Utility.ComputeXOR(bytes);
            frameresult += Utility.ToHex(frame.checkSum) + EndOfFrame;
            bytes = ContentASCIIEncoding.GetBytes(frameresult);
            return bytes;
        }

        /// <summary>
        /// Returns null for null or empty input. Any other input goes to Create, and its exceptions
        /// are passed on to the caller.
        /// </summary>
        public static RendatroFrame TryCreate(byte[] content)
        {
            try
            {
                if (content == null || content.Length < 1)
                    return null;
                return Create(ContentASCIIEncoding.GetString(content));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same as the byte overload: empty or null input gives null, and invalid frames still
        /// throw.
        /// </summary>
        public static RendatroFrame TryCreate(string content)
        {
            try
            {
                if (content == null || content.Length < 1)
                    return null;

                return Create(content);
            }
            catch
            {
                throw;
            }
        }

        public static RendatroFrame Create(byte[] content)
        {
            if (content == null)
                throw new FrameException(FrameError.ArgumentIsNull, null, "content");
            return Create(ContentASCIIEncoding.GetString(content));
        }

        public static RendatroFrame Create(string content)
        {
            if (content == null)
                throw new FrameException(FrameError.ArgumentIsNull, null, "content");
            // Anything shorter than 9 characters is rejected before any slicing is done.
            if (content.Length < 9)
                throw new FrameException(FrameError.OutOfRange, "content.Length is too short", "content");
            if (!content.EndsWith(EndOfFrame))
                throw new FrameException(FrameError.EndOfFrame, "content has incorrect EndOfFrame", "content");

            var bytes = ContentASCIIEncoding.GetBytes(content);

            // The first byte must lie between the Request and Response enum values.
            if(bytes[0] < (byte)FrameDirection.Request || bytes[0] > (byte)FrameDirection.Response)
                throw new FrameException(FrameError.Direction, "content has incorrect Direction", "content");

            // The XOR is computed over all bytes except the last four: the two checksum characters
            // and CRLF. This matches the range used in FinalizeFrame.
            byte currentXor = Utility.ComputeXOR(bytes, 0, bytes.Length - 4);

            byte xor = 0;

            try
            {
                // The received checksum is read from the two characters just before CRLF.
                xor = Utility.GetByte(content.Substring(content.Length - 4, 2));
            }
            catch (Exception ex)
            {
                new FrameException(FrameError.CheckSum, "Source CheckSum is corrupted", "content", ex);
            }

            if (currentXor != xor)
                throw new FrameException(FrameError.CheckSum, "CheckSum is not equal");



            byte address = 0;
            try
            {
                // The address is read from the two characters after the direction character.
                address = Utility.GetByte(content.Substring(1, 2));
            }
            catch (Exception ex)
            {
                new FrameException(FrameError.DeviceAddress, "content has incorrect Address", null, ex);
            }
            // Removes the three header characters and the last five characters, which are the last
            // tab, the two checksum characters and CRLF. For example, a frame with fields a and b
            // leaves "a\tb", and Split then gives two fields. Empty fields stay as empty strings.
            var fieldCollection = content.Substring(3, content.Length - 8);
            var fields = fieldCollection.Split(new string[] { SEPARATOR }, StringSplitOptions.None);
            return new RendatroFrame()
            {
                direction = (FrameDirection)bytes[0],
                address = address,
                fields = new List<string>(fields),
                checkSum = currentXor,
                contentBytes = bytes
            };
        }

        public IResponseState AsResponse
        {
            get
            {
                // A request has no status, so it returns null.
                if (direction == FrameDirection.Request)
                    return null;

                if (responseState == Int32.MinValue)
                {
                    try
                    {
                        // The status is the last field parsed as an integer. If parsing fails, the
                        // sentinel stays in place, so the next call tries again.
                        responseState = Int32.Parse(fields[fields.Count - 1]);
                    }
                    catch
                    {
                        return (IResponseState)null;
                    }
                }
                return this;
            }
        }

        int IResponseState.Value
        {
            get
            {
                return responseState;
            }
        }

        bool IResponseState.IsOK
        {
            get
            {
                // Any value of 0 or more counts as success. The unparsed sentinel and every
                // negative code count as failure.
                return responseState > -1;
            }
        }

        ResponseState IResponseState.State
        {
            get
            {
                return (ResponseState)responseState;
            }
        }
    }
}
