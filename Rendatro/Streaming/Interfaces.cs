namespace Rendatro.Streaming
{
    /// <summary>
    /// A record carried both as binary and as an ordered list of strings.
    /// </summary>
    public interface ISequentialSerializer
    {
        string[] GetValues();
        bool SetValues(string[] values);
        bool Deserialize(byte[] input);
        byte[] Serialize();
    }

    /// <summary>
    /// Frame bytes as sent on the wire, and the same as text.
    /// </summary>
    public interface IFrameContent
    {
        string AsString { get; }
        byte[] AsBinary { get; }
    }

    /// <summary>
    /// State carried in the last field of a response; zero and above is success.
    /// </summary>
    public interface IResponseState
    {
        int Value { get; }
        bool IsOK { get; }
        ResponseState State { get; }
    }
}
