using System;

namespace Rendatro.Communication.Common
{
    /// <summary>
    /// State of a link to a terminal: open, carrying requests, or closed.
    /// </summary>
    public enum ConnectionState
    {
        Open,
        Transfer,
        Closed
    }
}

namespace Rendatro.Communication
{
    /// <summary>
    /// A link that an encoder sends its frames through.
    /// </summary>
    public interface IConnectionManager
    {
        string ConnectionString { get; }
        bool IsConnected { get; }
        /// <summary>Writes the bytes whole; false when they could not be sent.</summary>
        bool SendConfirmed(byte[] bytes);
    }

    public delegate void ConnectionStateEventHandler(IConnectionManager sender, Common.ConnectionState state);

    public delegate void ExceptionEventHandler(IConnectionManager sender, Exception ex);
}
