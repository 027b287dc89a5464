/*
 * Stores a typed response built from the raw reply frame and reports whether the device answered
 * OK.
 */
using System;

namespace Rendatro.Streaming
{
    public class Context<TResponse> : ContextBase where TResponse : ResponseBase
    {
        #region Protected fields
        protected TResponse response;
        #endregion

        public Context(RendatroFrame request) : base(request) { }

        internal override bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                response = null;

                // Needs a public parameterless constructor on TResponse. If it is missing or
                // setting Frame throws, the catch returns false while finally still signals the
                // waiter.
                TResponse specFrame = Activator.CreateInstance<TResponse>();
                specFrame.Frame = baseFrame;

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

        public bool IsResponseOK()
        {
            if (response == null)
                return false;

            // True only when a response is held and its frame's AsResponse is non-null with IsOK
            // true.
            return response.Frame.AsResponse?.IsOK == true;
        }

        public TResponse Response
        {
            get { return response; }
        }
    }
}
