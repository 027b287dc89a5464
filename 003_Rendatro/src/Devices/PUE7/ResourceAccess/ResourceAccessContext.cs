/*
 * Pairs a resource-access request frame with the response that arrives for it. SetResponse parses
 * the incoming frame, records the result and the time it arrived, and always signals the waiting
 * handle from the base Context.
 */
using System;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
    public class ResourceAccessContext : Context<ResourceAccessResponse>
    {
        public ResourceAccessContext(RendatroFrame request)
            : base(request)
        { }

        internal override sealed bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                // The old response is cleared first, so if parsing fails the context holds no
                // response and ResponseState returns EX_NULL.
                response = null;
                var resp = new ResourceAccessResponse(baseFrame);
                response = resp;

                state = ContextState.RespondExist;
                ResponseTime = DateTime.Now;

                return true;
            }
            catch (Exception)
            {
                // A frame that cannot be parsed returns false and does not throw. The state and
                // ResponseTime stay as they were.
                return false;
            }
            finally
            {
                // This runs in both the success and the failure case, so whoever waits on the
                // context is released either way.
                wait.Set();
            }
        }

        public ResourceAccessResponseState ResponseState
        {
            get
            {
                if (response == null)
                    return ResourceAccessResponseState.EX_NULL;
                else
                    return Response.State;
            }
        }
    }
}
