/*
 * Reads a resource-access reply frame. The constructor rejects null and non-response frames. The
 * properties parse the frame's text fields on every access: field 0 is the command group, field 1
 * the command, an optional field 2 the parameter, and the response value the state.
 */
using System;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
    public class ResourceAccessResponse:ResponseBase<ResourceAccessResponseState>
    {
        public ResourceAccessResponse() { }
        public ResourceAccessResponse(RendatroFrame response)
        {
            if (response == null)
                throw new ArgumentNullException("response");
            if(response.AsResponse==null)
                throw new FrameException(FrameError.Direction, "require response frame");

            Frame = response;
        }

        public CommandGroup GroupCommand{get{return (CommandGroup)int.Parse(Frame.Fields[0]);}}
        public ResourceAccessCommand Command { get { return (ResourceAccessCommand)int.Parse(Frame.Fields[1]); } }
        /// <summary>
        /// Returns null when the frame holds only the group and command fields.
        /// </summary>
        public string Param { get { if (Frame.Fields.Length<3)return null;return Frame.Fields[2]; } }

        public override ResourceAccessResponseState State { get { return (ResourceAccessResponseState)Frame.AsResponse.Value; } }
        public override string ToString()
        {
            return string.Format("ResourceAccessResponse {0}; {1}", Command, State);
        }
    }
}
