/*
 * Exposes a table's records as an IList and an IListSource, forwarding every member straight to
 * one inner List so that enumeration, indexing and data binding all see the same rows. Insert and
 * Add are explicit interface members, reachable only through an IList<recordType> reference.
 * IsReadOnly reports the read-only flag passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using Rendatro.Streaming;

namespace Rendatro.Pue7
{
    public class TypedRows<recordType> :
        IList<recordType>, IListSource
        where recordType : SequentialSerializer, new()
    {
        /// <summary>
        /// Internal, so code in the same assembly can reach the list without going through these
        /// wrappers.
        /// </summary>
        internal List<recordType> rows;
        bool _isReadOnly;

        public TypedRows(bool readOnly)
        {
            rows = new List<recordType>();
            _isReadOnly = readOnly;
        }

        #region IList<recordType> Members

        public int IndexOf(recordType row)
        {
            return rows.IndexOf(row);
        }

        void IList<recordType>.Insert(int index, recordType row)
        {
            rows.Insert(index, row);
        }

        public void RemoveAt(int index)
        {
            rows.RemoveAt(index);
        }

        /// <summary>
        /// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the inner list.
        /// </summary>
        public recordType this[int index]
        {
            get
            {
                return rows[index];
            }
            set
            {
                rows[index] = value;
            }
        }

        #endregion

        #region ICollection<recordType> Members

        void ICollection<recordType>.Add(recordType row)
        {
            rows.Add(row);
        }

        public void Clear()
        {
            rows.Clear();
        }

        public bool Contains(recordType row)
        {
            return rows.Contains(row);
        }

        public void CopyTo(recordType[] array, int arrayIndex)
        {
            rows.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return rows.Count; }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
        }

        public bool Remove(recordType row)
        {
            return rows.Remove(row);
        }

        #endregion

        #region IEnumerable<recordType> Members

        public IEnumerator<recordType> GetEnumerator()
        {
            return rows.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return rows.GetEnumerator();
        }

        #endregion

        #region IListSource Members

        bool IListSource.ContainsListCollection
        {
            // Returning true tells a binding consumer that the returned list holds lists of its
            // own.
            get { return true; }
        }

        IList IListSource.GetList()
        {
            // The inner list itself is returned, so a bound control that edits it changes the rows
            // directly.
            return rows;
        }

        #endregion
    }
}
