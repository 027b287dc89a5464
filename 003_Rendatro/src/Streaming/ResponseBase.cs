/*
 * Base for response wrappers: a Frame that only subclasses or this assembly can set, and a State
 * that each subclass decodes.
 */
namespace Rendatro.Streaming
{
    public abstract class ResponseBase
    {
        public RendatroFrame Frame
        {
            get; protected internal set;
        }
    }

    public abstract class ResponseBase<TResponseState> : ResponseBase
    {
        public abstract TResponseState State
        {
            get;
        }
    }
}
