/*
 * Builds and parses the text frames sent to and from a device. A frame is one direction byte, a
 * two-character address, tab-terminated fields, a two-character XOR checksum and CRLF, all encoded
 * as UTF-8. The public constructor builds the bytes once through FinalizeFrame. Create(String)
 * checks the length, terminator, direction and checksum before it splits the fields. For response
 * frames, AsResponse parses the last field once as an integer state and exposes it through
 * IResponseState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Rendatro.Streaming
{
    public class RendatroFrame : IFrameContent, IResponseState
    {
        /// <summary>
        /// Encoding of frame content
        /// </summary>
        public static readonly Encoding ContentASCIIEncoding = Encoding.UTF8;
        public const String SEPARATOR = "\t";
        public const String EndOfFrame = "\r\n";

        protected FrameDirection direction;
        protected Byte address;
        protected List<String> fields;
        protected Byte checkSum;

        protected byte[] contentBytes;
        protected int responseState;

        /// <summary>
        /// Content points back to this frame, so callers reach AsString and AsBinary through the
        /// interface.
        /// </summary>
        public readonly IFrameContent Content;

        protected RendatroFrame()
        {
            this.Content = this;
            // int.MinValue marks the response state as not yet parsed; AsResponse replaces it on
            // the first successful parse.
            this.responseState = int.MinValue;
        }

        public RendatroFrame(FrameDirection direction, Byte address, params String[] fields)
            : this()
        {
            if (fields == null)
                throw new FrameException(FrameError.ArgumentIsNull, "Params can't be null", "fields");
            this.direction = direction;
            this.address = address;
            this.fields = new List<string>();
            if (fields != null && fields.Length > 0)
            {
                this.fields.AddRange(fields);
            }

            // The bytes are built once here; the public members cannot change the fields
            // afterward, since Fields returns a copy.
            this.contentBytes = FinalizeFrame(this);
        }

        public virtual FrameDirection Direction
        {
            get { return direction; }
        }

        public Byte Address
        {
            get { return address; }
        }

        public String[] Fields
        {
            get { return fields.ToArray(); }
        }

        public Byte CheckSum
        {
            get { return checkSum; }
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
                // A clone is returned so callers cannot change the stored frame bytes.
                return (byte[])contentBytes.Clone();
            }
        }

        public static RendatroFrame Create(FrameDirection direction, Byte address, params String[] fields)
        {
            if (fields == null)
                throw new FrameException(FrameError.ArgumentIsNull, "can't be bull", "fields");

            return new RendatroFrame(direction, address, fields);
        }

        private static Byte[] FinalizeFrame(RendatroFrame frame)
        {
            // The direction value is cast to a byte and written as one character; Create later
            // accepts only byte values 6 or 7 in this position.
            var strContent = ((Char)(Byte)frame.direction).ToString();

            /*
               ^^Addr. ^^[Fields  
                 ↙︎^^^^^↙︎
               26 33 02 M 00 000000 C9 0D 0A
                          ^^^^^^^^
                            ↘︎ [Data 1] ^^[Data 2] ... ^^[Data n] ^^[CRC]
            */

            // CRC計算のために一度文字列化。
            strContent += Utility.ToHex(frame.address);
            // Each field is followed by a tab and a null field is written as empty, so fields A
            // and null add A, a tab and another tab.
            foreach (var f in frame.fields)
            {
                if (f == null)
                {
                    strContent += SEPARATOR;
                    continue;
                }
                strContent += f + SEPARATOR;
            }
            // 最後の項目が空だったら付けるんだぜ！
            if (!strContent.EndsWith(SEPARATOR))
                strContent += SEPARATOR;
            // CRC計算に必要なバイト配列を生成。
            var convedBytes = ContentASCIIEncoding.GetBytes(strContent);
            // XOR？
            frame.checkSum = Utility.ComputeXOR(convedBytes);
            // 最後にXORをくっつけてフレーム内容の完成。
            strContent += Utility.ToHex(frame.checkSum) + EndOfFrame;
            // Re-encoding gives the full frame; Create checks the same XOR over all bytes except
            // the last four, which are the checksum characters and CRLF.
            convedBytes = ContentASCIIEncoding.GetBytes(strContent);
            return convedBytes;
        }

        /// <summary>
        /// Only null or empty input gives null; malformed content still throws FrameException from
        /// Create, because the catch only rethrows.
        /// </summary>
        public static RendatroFrame TryCreate(Byte[] content)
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

        public static RendatroFrame TryCreate(String content)
        {
            try
            {
                if (content == null || content.Length < 1)
                    return null;
                return Create(content); ;
            }
            catch
            {
                throw;
            }
        }

        public static RendatroFrame Create(Byte[] content)
        {
            if (content == null)
                throw new FrameException(FrameError.ArgumentIsNull, null, "content");
            return Create(ContentASCIIEncoding.GetString(content));
        }

        public static RendatroFrame Create(String content)
        {

            if (content == null)
                throw new FrameException(FrameError.ArgumentIsNull, null, "content");
            /* minimum length 3 + 1(empty data1) + 1(empty data2) + 3 + 2 + 
             * 3== ”RS,N[tab][tab]C5\r\n”、”SS,N[tab][tab]CF\r\n”
             */
            if (content.Length < 9)
                throw new FrameException(FrameError.OutOfRange, "content.Length is too short", "content");
            if (!content.EndsWith(EndOfFrame))
                throw new FrameException(FrameError.EndOfFrame, "content has incorrect EndOfFrame", "content");

            Byte[] contentBytes = ContentASCIIEncoding.GetBytes(content);
            // Only first bytes 6 or 7 are accepted as a direction; any other value throws before
            // the checksum is checked.
            if (contentBytes[0] < 6 || contentBytes[0] > 7)
                throw new FrameException(FrameError.Direction, "content has incorrect Direction", "content");

            Byte checkSum = Utility.ComputeXOR(contentBytes, 0, contentBytes.Length - 4);
            Byte targetChecksum = 0;
            try
            { targetChecksum = Utility.GetByte(content.Substring(content.Length - 2 - 2, 2)); }
            catch (Exception e)
            { throw new FrameException(FrameError.CheckSum, "Source CheckSum is corrupted", "content", e); }
            if (checkSum != targetChecksum)
                throw new FrameException(FrameError.CheckSum, "CheckSum is not equal");

            Byte address = 0;
            try
            { address = Utility.GetByte(content.Substring(1, 2)); }
            catch (Exception e)
            { throw new FrameException(FrameError.DeviceAddress, "content has incorrect Address", null, e); }

            // Starts after the direction and address and takes Length minus 8 characters, which
            // drops the final tab, the checksum and CRLF. With fields A and B the frame has 11
            // characters, and this gives "A", tab, "B", which splits into two fields. Empty fields
            // are kept, matching how FinalizeFrame writes null ones.
            String[] fields = content.Substring(2 + 1, content.Length - 2 - 2 - 1 - 2 - 1).Split(new String[] { SEPARATOR }, StringSplitOptions.None);

            // The stored bytes are the ones received; the checksum is the computed one, which
            // equals the received checksum at this point.
            return new RendatroFrame { direction = (FrameDirection)contentBytes[0], address = address, fields = new List<String>(fields), checkSum = checkSum, contentBytes = contentBytes };
        }

        public IResponseState AsResponse
        {
            get
            {
                // Request frames have no response state; for other frames the last field is parsed
                // once and cached.
                if (direction == FrameDirection.Request)
                    return null;
                else
                {
                    if (responseState == int.MinValue)
                    {
                        try
                        {
                            responseState = int.Parse(fields[fields.Count - 1]);
                        }
                        catch
                        {
                            // A last field that is not an integer gives null, and the parse is
                            // tried again on the next call.
                            return null;
                        }
                    }
                    return this;
                }
            }
        }

        int IResponseState.Value
        {
            get { return responseState; }
        }

        bool IResponseState.IsOK
        {
            // Zero and positive states count as OK; a state that was never parsed stays at
            // int.MinValue and so is not OK.
            get { return responseState > -1; }
        }

        ResponseState IResponseState.State
        {
            // The raw integer is cast, so a value with no matching ResponseState member still
            // comes back as that number.
            get { return (ResponseState)this.responseState; }
        }
    }



}
