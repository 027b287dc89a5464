/*
 * A string list with a read cursor, used to read record values one by one in order. GetNext
 * returns the item at Position and moves forward. The OrNull and OrDefault variants return a
 * fallback at the end instead of throwing.
 */
using System.Collections.Generic;

namespace Rendatro.Streaming
{
    public class SequentialStringList : List<string>
    {
        private int _Position = 0;

        public SequentialStringList()
            : base()
        {

        }

        public SequentialStringList(IEnumerable<string> strings)
            : base(strings)
        {
 
        }

        /// <summary>
        /// This can be set to rewind or skip. A value outside the list makes GetNext throw.
        /// </summary>
        public int Position
        {
            get
            {
                return _Position;
            }
            set
            {
                _Position = value;
            }
        }

        public new int Count
        {
            get
            {
                return base.Count;
            }
        }

        public string GetNext()
        {
            // Reads and then moves forward by one. Past the end, the list indexer throws
            // ArgumentOutOfRangeException.
            return this[_Position++];
        }

        public string GetNextOrNull()
        {
            if (HasNext)
                return GetNext();
            else
                return null;
        }

        /// <summary>
        /// At the end, it returns Default, which is "" if none is given, and does not move the
        /// cursor.
        /// </summary>
        public string GetNextOrDefault(string Default = "")
        {
            if (HasNext)
                return GetNext();
            else
                return Default;
        }

        public bool HasNext
        {
            get
            {
                // This is true while Position is below Count. An empty list is never HasNext.
                return Count > 0 && Count > _Position;
            }
        }
    }
}
