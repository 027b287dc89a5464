/*
 * Holds one request frame and its outcome state. SetResponse or SetReturn sets a ManualResetEvent,
 * and WaitForResponse blocks on it until it is set or the timeout elapses. RequestTime and
 * ResponseTime bracket that wait.
 */
using System;
using System.Threading;

namespace Rendatro.Streaming
{
    public abstract class ContextBase
    {
        public readonly RendatroFrame Request;

        #region Protected fields
        protected ContextState state = ContextState.Unknown;
        protected int timeout = 500;
        /// <summary>
        /// Starts unsignalled and is never reset here, so once it is set, every later
        /// WaitForResponse returns true at once.
        /// </summary>
        protected System.Threading.ManualResetEvent wait = new System.Threading.ManualResetEvent(false);
        #endregion

        public ContextBase(RendatroFrame request)
        {
            this.Request = request;
        }

        internal abstract bool SetResponse(RendatroFrame baseFrame);

        internal void SetReturn(ContextState state)
        {
            this.state = state;
            wait.Set();
        }

        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public bool WaitForResponse()
        {
            RequestTime = DateTime.Now;
            // Waits up to timeout milliseconds, 500 by default. A value of -1 waits indefinitely,
            // and other negative values make WaitOne throw.
            bool result = wait.WaitOne(timeout, false);

            if (!result)
            {
                state = ContextState.RespondTimeout;
                ResponseTime = DateTime.Now;
            }

            return result;
        }

        public ContextState ContextState
        {
            get
            {
                return state;
            }
        }
        #region Timers

        DateTime _RequestTime;
        public DateTime RequestTime
        {
            get
            {
                return _RequestTime;
            }
            set
            {
                _RequestTime = value;
            }
        }

        DateTime _ResponseTime;
        public DateTime ResponseTime
        {
            get
            {
                return _ResponseTime;
            }
            protected set
            {
                _ResponseTime = value;
            }
        }

        public TimeSpan TimeoutResult
        {
            get
            {
                // Time from the start of the wait to the reply or the timeout; for example, a
                // reply 1,200,000 ticks after RequestTime gives 120 ms.
                return TimeSpan.FromTicks(ResponseTime.Ticks - RequestTime.Ticks);
            }
        }
        #endregion
    }
}
