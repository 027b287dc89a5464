/*
 * Wraps a request frame in a context that, when a reply frame arrives, parses it into a
 * DatabaseResponse and records the state and time. It signals wait whether or not parsing
 * succeeds. ResponseState then reports the parsed state, or EX_NULL when no response was parsed.
 */
using System;

using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    public class DatabaseContext : Context<DatabaseResponse>
    {
        public DatabaseContext(RendatroFrame request)
            : base(request)
        {
        }
        internal override sealed bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                // Cleared first so that a reply which fails to parse leaves no stale response from
                // an earlier reply.
                this.response = null;

                DatabaseResponse res = new DatabaseResponse(baseFrame);

                this.response = res;
                this.state = ContextState.RespondExist; //polecenie wysłane i jest odpowiedź.
                this.ResponseTime = DateTime.Now;

                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
            finally
            {
                this.wait.Set();
            }

        }

        public DatabaseResponseState ResponseState
        {
            get
            {
                if (this.response == null)
                    return DatabaseResponseState.EX_NULL; // jeżeli nie ma odpowiedzi to pokazujemy Exception
                else
                    return Response.State;
            }
        }

    }
}
