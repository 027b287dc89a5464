/*
 * Wraps a request frame and turns its reply frame into a FileTransferResponse, so a caller waiting
 * on the context can read the file transfer status in typed form.
 */
using Rendatro.Streaming;
using System;

namespace Rendatro.Devices.PUE7.FileTransfer
{
    public class FileTransferContext : Context<FileTransferResponse>
    {
        public FileTransferContext(RendatroFrame request) : base(request) { }

        internal sealed override bool SetResponse(RendatroFrame baseFrame)
        {
            try
            {
                response = null;

                FileTransferResponse specFrame = new FileTransferResponse(baseFrame);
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

        public FileTransferResponseState ResponseState
        {
            get
            {
                // EX_NULL is returned while no response is held, either because no reply has
                // arrived or because building FileTransferResponse threw.
                if (response == null)
                    return FileTransferResponseState.EX_NULL;

                return Response.State;
            }
        }
    }
}
