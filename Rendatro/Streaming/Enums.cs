namespace Rendatro.Streaming
{
    /// <summary>
    /// State number of a response; negative values are errors.
    /// </summary>
    public enum ResponseState
    {
        OK = 0
    }

    /// <summary>
    /// First byte of a frame.
    /// </summary>
    public enum FrameDirection : byte
    {
        Request = 6,
        Response = 7
    }

    /// <summary>
    /// Which frame check failed.
    /// </summary>
    public enum FrameError
    {
        ArgumentIsNull,
        OutOfRange,
        EndOfFrame,
        Direction,
        CheckSum,
        DeviceAddress
    }

    /// <summary>
    /// How a request/response exchange ended.
    /// </summary>
    public enum ContextState
    {
        Unknown,
        RespondExist,
        RespondTimeout,
        CommDisconnected,
        CommBusy,
        CommError
    }
}
