/*
 * An ArgumentException that also carries a FrameError code, so frame building and response code
 * can report which part of a frame failed. Each constructor sets the code and passes the message,
 * parameter name and inner exception on to the base class.
 */
using System;

namespace Rendatro.Streaming
{
    public class FrameException : ArgumentException
    {
        public FrameError Error
        {
            get { return error; }
        }
        private FrameError error = FrameError.ArgumentIsNull;

        public FrameException(FrameError error)
            : base()
        {
            this.error = error;
        }
        public FrameException(FrameError error, String message)
            : base(message)
        {
            this.error = error;
        }
        public FrameException(FrameError error, String message, String paramName)
            : base(message, paramName)
        {
            this.error = error;
        }
        public FrameException(FrameError error, String message, String paramName, Exception innerException)
            : base(message, paramName, innerException)
        {
            this.error = error;
        }
    }
}
