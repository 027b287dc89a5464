/*
 * Typed request context. When a reply arrives, it creates a TResponse, attaches the received frame
 * and wakes the thread blocked in WaitForResponse. Subclasses such as DatabaseContext override
 * SetResponse to build the response their own way.
 */
using System;
using Rendatro.Streaming;

namespace Rendatro.Streaming
{
    public class Context<TResponse> : ContextBase
        where TResponse : ResponseBase 
    {
        protected TResponse response;

        public Context(RendatroFrame request) : base(request) { }

        internal override bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                response = null;
                // This needs a public parameterless constructor. If it or the Frame setter throws,
                // the response stays null and the method returns false.
                var created = Activator.CreateInstance<TResponse>();
                created.Frame = baseFrame;
                response = created;
                state = ContextState.RespondExist;
                ResponseTime = System.DateTime.Now;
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

        public bool IsResponseOK()
        {
            if (response == null) return false;
            var asResponse = this.response.Frame.AsResponse;
            // The reply is OK only when the frame reads as a response and reports IsOK. No
            // response at all also gives false.
            return asResponse != null && asResponse.IsOK;
        }

        public TResponse Response
        {
            get
            {
                return response;
            }
        }
    }
}
