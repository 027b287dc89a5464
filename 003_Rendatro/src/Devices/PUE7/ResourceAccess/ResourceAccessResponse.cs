/*
 * Reads a resource-access reply frame by field position: field 0 is the command group, field 1 the
 * command and an optional field 2 the parameter, while State comes from the frame's response
 * value.
 */
using System;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.ResourceAccess
{
    public class ResourceAccessResponse : ResponseBase<ResourceAccessResponseState>
    {
        public ResourceAccessResponse()
        {
        }

        /// <summary>
        /// Only frames with a non-null AsResponse are accepted, so State can dereference it; the
        /// parameterless constructor leaves Frame unset.
        /// </summary>
        public ResourceAccessResponse(RendatroFrame response)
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
                // int.Parse throws on non-numeric text, and a number with no matching member still
                // casts.
                return (CommandGroup)int.Parse(Frame.Fields[0]);
            }
        }

        public ResourceAccessCommand Command
        {
            get
            {
                return (ResourceAccessCommand)int.Parse(Frame.Fields[1]);
            }
        }

        public string Param
        {
            get
            {
                if (Frame.Fields.Length < 3) return null;
                return Frame.Fields[2];
            }
        }

        public override ResourceAccessResponseState State
        {
            get { return (ResourceAccessResponseState)Frame.AsResponse.Value; }
        }

        public override string ToString()
        {
            return string.Format("ResourceAccessResponse {0}; {1}", Command, State);
        }
    }
}
