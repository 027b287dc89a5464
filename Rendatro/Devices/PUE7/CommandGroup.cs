namespace Rendatro.Devices.PUE7
{
    /// <summary>
    /// First field of every request and response: the group of commands it belongs to.
    /// </summary>
    public enum CommandGroup : byte
    {
        CmdBasic = 0,
        CmdDatabase = 2,
        CmdSynch = 3,
        CmdFileTransfer = 7,
        CmdResourceAccess = 8
    }
}
