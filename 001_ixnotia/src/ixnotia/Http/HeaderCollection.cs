using System;
using System.Collections;
using System.Collections.Generic;

namespace ixnotia.Http
{
    /// <summary>
    /// Ye Old Header Madness
    /// </summary>
    public class HeaderCollection : ICollection
    {
        #region Members

        Dictionary<string, string> m_Headers;
        static HeaderCollection ChangeInfo;

        #endregion

        #region Constructors

        /// <summary>
        /// Class Creation
        /// </summary>
        public HeaderCollection()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Da Add Headers
        /// </summary>
        public void Add(string header, string value)
        {
        }

        /// <summary>
        /// Clearing Da Headers
        /// </summary>
        public void Clear()
        {
        }

        /// <summary>
        /// What Doin'? I Said Doin' Header?
        /// </summary>
        public bool Remove(string header)
        {
            // Reports success for any header, including null or one never added, since nothing is
            // stored.
            return true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Always zero, whatever Add or the indexer setter received.
        /// </summary>
        public int Count { get { return 0; } }

        public string this[string header]
        {
            // Returns null for every header name, so a caller cannot tell a missing header from
            // one it set.
            get { return null; }
            // The assigned value is discarded.
            set { }
        }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Da CopyTo Dem Headers
        /// </summary>
        public void CopyTo(Array array, int index)
        {
        }

        public bool IsSynchronized { get { return true; } }
        public object SyncRoot { get { return null; } }

        public IEnumerator GetEnumerator()
        {
            return (m_Headers ?? new Dictionary<string, string>()).GetEnumerator();
        }

        #endregion
    }
}
