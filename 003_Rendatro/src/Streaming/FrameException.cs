/*
 * ArgumentException subclass that carries a FrameError code alongside the usual message, parameter
 * name and inner exception.
 */
using System;

namespace Rendatro.Streaming
{
    public class FrameException : ArgumentException
    {
        /// <summary>
        /// Every constructor overwrites this initializer, so Error always returns the code the
        /// caller passed.
        /// </summary>
        private FrameError error = FrameError.ArgumentIsNull;

        public FrameError Error
        {
            get { return (error); }
        }

        public FrameException(FrameError error)
        {
            this.error = error;
        }

        public FrameException(FrameError error, string message)
            : base(message)
        {
            this.error = error;
        }

        public FrameException(FrameError error, string message, string paramName)
            : base(message, paramName)
        {
            this.error = error;
        }

        public FrameException(FrameError error, string message, string paramName, Exception innerException)
            : base(message, paramName, innerException)
        {
            this.error = error;
        }

    }
}
