/*
 * Decodes a synchronizer reply frame by position, taking the command group from field 0, the synch
 * command from field 1, an optional parameter from field 2 and State from the frame's response
 * value.
 */
using System;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Synchronizer
{
    public class SynchResponse : ResponseBase<SynchResponseState>
    {
        public SynchResponse()
        {
        }

        /// <summary>
        /// Null frames and request frames are rejected here, so the properties below can assume a
        /// response frame.
        /// </summary>
        public SynchResponse(RendatroFrame response)
        {
            if (response == null) throw new ArgumentNullException("response");
            if (response.AsResponse == null) 
                throw new FrameException(FrameError.Direction, "require response frame");
            Frame = response;
        }

        public CommandGroup GroupCommand
        {
            get
            {
                return (CommandGroup)int.Parse(Frame.Fields[0]);
            }
        }

        public SynchCommand Command
        {
            get
            {
                return (SynchCommand)int.Parse(Frame.Fields[1]);
            }
        }

        public string Param
        {
            get
            {
                // A frame with only two fields gives a null parameter instead of an index error.
                if (Frame.Fields.Length < 3) return null;
                return Frame.Fields[2];
            }
        }

        public override SynchResponseState State
        {
            get { return (SynchResponseState)Frame.AsResponse.Value; }
        }

        public override string ToString()
        {
            return string.Format("SynchResponse {0}; {1}", Command, State);
        }
    }
}
