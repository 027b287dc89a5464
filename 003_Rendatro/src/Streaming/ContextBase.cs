/*
 * Lets one thread wait for the reply to a request handled elsewhere. The waiter calls
 * WaitForResponse, and the receiving side calls SetResponse or SetReturn, which set the state and
 * signal the shared event. The event is manual-reset and is never reset here, so one context
 * serves one exchange.
 */
using System;
using System.Threading;

namespace Rendatro.Streaming 
{
    public abstract class ContextBase
    {
        protected ContextState state = ContextState.Unknown;
        /// <summary>
        /// Timeout in milliseconds, 500 unless Timeout is changed before waiting.
        /// </summary>
        protected int timeout = 500;
        protected ManualResetEvent wait = new ManualResetEvent(false);

        internal void SetReturn(ContextState state) 
        {
            this.state = state;
            wait.Set();
        }

        public bool WaitForResponse() 
        {
            RequestTime = System.DateTime.Now;
            // If the event was signalled before this call, WaitOne returns true at once, because a
            // manual-reset event stays set.
            bool result = wait.WaitOne(timeout, false);
            if (!result)
            {
                state = ContextState.RespondTimeout;
                ResponseTime = System.DateTime.Now;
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

        public readonly RendatroFrame Request;

        public ContextBase(RendatroFrame request) 
        {
            this.Request = request;
        }

        internal abstract bool SetResponse(RendatroFrame baseFrame);

        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public DateTime RequestTime { get; set; }

        public DateTime ResponseTime { get; protected set; }

        public TimeSpan TimeoutResult 
        {
            get 
            {
                var t0 = this.RequestTime.Ticks;
                var t1 = this.ResponseTime.Ticks;
                // SetReturn does not set ResponseTime, so after it alone the span is negative. A
                // reply that arrives before waiting starts also gives a negative span.
                var result = TimeSpan.FromTicks(this.ResponseTime.Ticks - this.RequestTime.Ticks);
                return result;
            }
        }
    }
}
