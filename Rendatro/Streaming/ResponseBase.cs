namespace Rendatro.Streaming
{
    /// <summary>
    /// Base class of response
    /// </summary>
    public abstract class ResponseBase
    {
        /// <summary>
        /// Set by derived classes or this assembly once a frame is parsed; it is null after the
        /// parameterless constructor.
        /// </summary>
        public RendatroFrame Frame
        {
            get;
            protected internal set;
        }
    }

    /// <summary>
    /// Base class of response
    /// </summary>
    public abstract class ResponseBase<TResponseState> : ResponseBase
    {
        /// <summary>
        /// Response state
        /// </summary>
        public abstract TResponseState State
        {
            // Interpretation of the response frame's state field, typed per command family.
            get;
        }
    }
}
