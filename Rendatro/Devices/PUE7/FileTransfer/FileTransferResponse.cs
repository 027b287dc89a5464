/*
 * Reads a file-transfer reply from a response frame: the first two fields hold the command group
 * and command as integers, an optional third field carries a parameter, and the last field holds
 * the state.
 */
using System;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.FileTransfer
{
    public class FileTransferResponse : ResponseBase<FileTransferResponseState>
    {
        public FileTransferResponse()
            : base() { }

        public FileTransferResponse(RendatroFrame response)
            : base()
        {
            if (response == null)
                throw new ArgumentNullException("response");
            // AsResponse is null for a request frame and for a last field that is not an integer,
            // so both cases are rejected here.
            if (response.AsResponse == null)
                throw new FrameException(FrameError.Direction, "require response frame");

            this.Frame = response;
        }

        public CommandGroup GroupCommand
        {
            get { return (CommandGroup)int.Parse(Frame.Fields[0]); }
        }

        public FileTransferCommand Command
        {
            get { return (FileTransferCommand)int.Parse(Frame.Fields[1]); }
        }

        public String Param
        {
            get
            {
                // Exactly three fields means group, command and state only, so there is no
                // parameter.
                if (Frame.Fields.Length == 3)
                    return null;
                return Frame.Fields[2];
            }
        }

        public override FileTransferResponseState State
        {
            get { return (FileTransferResponseState)Frame.AsResponse.Value; }
        }

        public override string ToString()
        {
            return string.Format("FileTransferResponse {0}; {1}", Command, State);
        }
    }
}
