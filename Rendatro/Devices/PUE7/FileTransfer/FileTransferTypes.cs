namespace Rendatro.Devices.PUE7.FileTransfer
{
    /// <summary>
    /// State of a file transfer response; EX_NULL when no response was built.
    /// </summary>
    public enum FileTransferResponseState
    {
        EX_NULL = int.MinValue,
        OK = 0
    }

    public enum FileTransferCommand
    {
        SaveFile = 0
    }

    /// <summary>
    /// Folder on the scale a file is saved to.
    /// </summary>
    public enum FileTransferDirectory
    {
        DirCustomImages = 1
    }

    public interface IFileTransferRequest
    {
        FileTransferContext SaveFile(FileTransferDirectory dstDir, string fileName, string base64FileContent, int timeout);
    }
}
