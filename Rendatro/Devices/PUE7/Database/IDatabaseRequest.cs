/*
 * Declares the database operations the PC can ask of the scale, each returning a DatabaseContext.
 * Operations that change data take a TablesReadWrite table, while reads, counts and the last id
 * take a TablesForRead table.
 */
using Rendatro.Streaming;

namespace Rendatro.Devices.PUE7.Database
{
    /// <summary>
    /// Database requests to the scale; each waits up to timeout milliseconds for the answer.
    /// </summary>
    public interface IDatabaseRequest
    {
        /// <summary>
        /// Add and Replace each accept a record either as Base64 text or as a SequentialSerializer
        /// object.
        /// </summary>
        DatabaseContext Add(TablesReadWrite table, string recordBase64, int timeout);
        DatabaseContext Add(TablesReadWrite table, SequentialSerializer dataRecord, int timeout);
        /// <summary>
        /// Single rows can be addressed by their position in the table or by their id.
        /// </summary>
        DatabaseContext DeleteByPosition(TablesReadWrite table, int position, int timeout);
        DatabaseContext DeleteByID(TablesReadWrite table, int id, int timeout);
        DatabaseContext ReadByPosition(TablesForRead table, int position, int timeout);
        DatabaseContext ReadByID(TablesForRead table, int id, int timeout);
        DatabaseContext Replace(TablesReadWrite table, string recordBase64, int timeout);
        DatabaseContext Replace(TablesReadWrite table, SequentialSerializer dataRecord, int timeout);
        DatabaseContext Count(TablesForRead table, int timeout);
        DatabaseContext Erase(TablesReadWrite table, int timeout);
        DatabaseContext Update(TablesReadWrite table, int timeout);
        DatabaseContext GetLastID(TablesForRead table, int timeout);
    }
}
