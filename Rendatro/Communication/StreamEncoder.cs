using System;
using System.Collections.Generic;
using System.Text;

namespace Rendatro.Communication
{
    /// <summary>
    /// Base of a protocol encoder: sends through the connection it is registered with and is
    /// handed the bytes that connection reads.
    /// </summary>
    public abstract class StreamEncoder
    {
        protected Encoding _textEncoding;
        protected IConnectionManager _provider;
        private readonly EncoderProperties properties;

        protected StreamEncoder()
        {
            properties = new EncoderProperties(this);
        }

        /// <summary>Named settings; setting one calls PropertiesChanged.</summary>
        public EncoderProperties Properties
        {
            get { return properties; }
        }

        protected virtual void PropertiesChanged()
        {
        }

        /// <summary>Called on the connection's reader thread with each chunk read.</summary>
        protected abstract void Received(byte[] bytes);

        /// <summary>Hook for each chunk read, before it is decoded; the base has nothing to report.</summary>
        protected virtual void OnReceivedEvent(byte[] bytes)
        {
        }

        protected virtual void RespondTimeout()
        {
        }

        protected abstract short Version { get; }

        public virtual Encoding TextEncoding
        {
            get { return _textEncoding; }
            set { _textEncoding = value; }
        }

        internal void Attach(IConnectionManager provider)
        {
            _provider = provider;
        }

        internal void Feed(byte[] bytes)
        {
            Received(bytes);
        }

        public class EncoderProperties
        {
            private readonly StreamEncoder owner;
            private readonly Dictionary<string, string> values = new Dictionary<string, string>();

            internal EncoderProperties(StreamEncoder owner)
            {
                this.owner = owner;
            }

            public string this[string name]
            {
                get
                {
                    string value;
                    return values.TryGetValue(name, out value) ? value : null;
                }
                set
                {
                    values[name] = value;
                    owner.PropertiesChanged();
                }
            }
        }
    }
}
