using System;
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    /// <summary>
    /// State of a database response; EX_NULL when no response was built.
    /// </summary>
    public enum DatabaseResponseState
    {
        EX_NULL = int.MinValue,
        OK = 0
    }

    /// <summary>
    /// Reply to a database command: group, table, operation, an optional parameter, and the state
    /// as the last field.
    /// </summary>
    public class DatabaseResponse : ResponseBase<DatabaseResponseState>
    {
        public DatabaseResponse() { }

        public DatabaseResponse(RendatroFrame response)
        {
            if (response == null)
                throw new ArgumentNullException("response");
            if (response.AsResponse == null)
                throw new FrameException(FrameError.Direction, "require response frame");
            Frame = response;
        }

        /// <summary>
        /// The parameter field, null when the frame has none; a count or last id comes as a long.
        /// </summary>
        public object Param
        {
            get
            {
                string[] f = Frame.Fields;
                if (f.Length < 5) return null;
                OperationDB op = (OperationDB)byte.Parse(f[2]);
                if (op == OperationDB.cmdCount || op == OperationDB.cmdGetLastID) return long.Parse(f[3]);
                return f[3];
            }
        }

        public override DatabaseResponseState State
        {
            get { return (DatabaseResponseState)Frame.AsResponse.Value; }
        }
    }
}
