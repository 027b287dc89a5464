/*
 * Pairs a synchronizer request frame with its reply: SetResponse wraps the incoming frame as a
 * SynchResponse, stamps the reply time and wakes whoever waits on the context.
 */
using System;
using System.Net.Sockets;
using Rendatro.Communication;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Synchronizer
{
    public class SynchContext:Context<SynchResponse>
    {
        public SynchContext(RendatroFrame request):
            base(request)
        {
        }

        internal sealed override bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                // Cleared first, so a frame that the SynchResponse constructor rejects leaves no
                // reply; the finally block wakes the waiter either way, and the false return marks
                // the rejection.
                response = null;
                SynchResponse resp = new SynchResponse(baseFrame);
                response = resp;
                state = ContextState.RespondExist;
                ResponseTime = DateTime.Now;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                wait.Set();
            }
        }

        public SynchResponseState ResponseState
        {
            get
            {
                // Reports EX_NULL instead of throwing when no reply has been accepted.
                if (response == null) return SynchResponseState.EX_NULL;
                return Response.State;
            }
        }
    }
}
