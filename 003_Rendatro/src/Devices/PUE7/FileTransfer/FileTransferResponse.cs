using System;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.FileTransfer
{
    /// <summary>
    /// File transfer response.
    /// </summary>
    public class FileTransferResponse : ResponseBase<FileTransferResponseState>
    {
        public FileTransferResponse()
        { }

        public FileTransferResponse(RendatroFrame response)
        {
            // The frame must carry a parsable state in its last field; State reads
            // AsResponse.Value.
            if (response == null)
                throw new ArgumentNullException("response");

            if (response.AsResponse == null)
                throw new FrameException(FrameError.Direction, "require response frame");

            Frame = response;
        }

        /// <summary>
        /// Gets the group command.
        /// </summary>
        public CommandGroup GroupCommand { get { return (CommandGroup)Int32.Parse(Frame.Fields[0]); } }

        /// <summary>
        /// Gets the command.
        /// </summary>
        public FileTransferCommand Command { get { return (FileTransferCommand)Int32.Parse(Frame.Fields[1]); } }

        /// <summary>
        /// Gets the param.
        /// </summary>
        public String Param
        {
            get
            {
                // With exactly 3 fields (group, command, state) there is no param.
                if (Frame.Fields.Length == 3)
                    return null;

                return Frame.Fields[2];
            }
        }

        /// <summary>
        /// Throws NullReferenceException if the frame has no parsable state.
        /// </summary>
        public override FileTransferResponseState State { get { return (FileTransferResponseState)Frame.AsResponse.Value; } }

        /// <summary>
        /// returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return String.Format("FileTransferResponse {0}; {1}", Command, State);
        }
    }
}
