/*
 * Builds a DatabaseResponse from the received frame, marks the context as answered and wakes the
 * waiting thread. It also exposes the reply state, which can be read even when no response was
 * built.
 */
using System;

namespace Rendatro.Devices.PUE7.Database
{
    public class DatabaseContext : Streaming.Context<DatabaseResponse>
    {
        public DatabaseContext(Streaming.RendatroFrame request) : base(request) { }
        
        internal sealed override bool SetResponse(Streaming.RendatroFrame baseFrame)
        {
            try
            {
                response = null;
                response = new DatabaseResponse(baseFrame);
                this.state = Streaming.ContextState.RespondExist;
                this.ResponseTime = System.DateTime.Now;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // The signal is raised in finally, so the thread in WaitForResponse is released
                // even when DatabaseResponse throws on a malformed frame.
                wait.Set();
            }
        }
        
        public DatabaseResponseState ResponseState
        {
            get
            {
                // SetResponse clears the field before parsing, so EX_NULL covers both "no reply
                // yet" and "reply could not be parsed".
                if (this.response == null) return DatabaseResponseState.EX_NULL;
                else return this.Response.State;
            }
        }
    }
}
