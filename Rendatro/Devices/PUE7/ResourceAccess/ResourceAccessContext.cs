/*
 * Pairs a request frame with its reply by building a ResourceAccessResponse straight from the
 * reply frame and exposing that response's state.
 */
using Rendatro.Streaming;
using System;

namespace Rendatro.Devices.PUE7.ResourceAccess
{

    public class ResourceAccessContext : Context<ResourceAccessResponse>
    {
        public ResourceAccessContext(RendatroFrame request) : base(request) { }

        internal sealed override bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                // Cleared first so that if the constructor throws, no earlier response remains,
                // the method returns false and the state is left as it was; the finally block
                // still releases any waiter.
                response = null;

                ResourceAccessResponse specFrame = new ResourceAccessResponse(baseFrame);
                response = specFrame;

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

        public ResourceAccessResponseState ResponseState
        {
            get
            {
                if (response == null)
                    return ResourceAccessResponseState.EX_NULL;

                return Response.State;
            }
        }
    }
}
