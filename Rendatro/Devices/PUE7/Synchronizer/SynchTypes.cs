using System;

namespace Rendatro.Devices.PUE7.Synchronizer
{
    /// <summary>
    /// State of a synchronisation response; EX_NULL when no response was built.
    /// </summary>
    public enum SynchResponseState
    {
        EX_NULL = int.MinValue,
        OK = 0
    }

    public enum SynchCommand
    {
        GetScaleInfo,
        GetStatus,
        SetTime,
        SetOrder,
        SendMessage,
        SetGoods
    }

    /// <summary>
    /// Synchronisation requests to the scale; each waits up to timeout milliseconds.
    /// </summary>
    public interface ISynchRequest
    {
        SynchContext GetScaleInfo(int timeout);
        SynchContext GetStatus(int timeout);
        SynchContext SetTime(DateTime value, int timeout);
        SynchContext SetOrder(uint id, int timeout);
        SynchContext SendMessage(string text, uint millisecondsShow, int timeout);
        SynchContext SetGoods(uint id, double thresholdMin, double thresholdMax, int timeout);
    }
}
