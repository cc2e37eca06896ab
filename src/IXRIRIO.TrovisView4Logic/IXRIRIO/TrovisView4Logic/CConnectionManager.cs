using System;
using System.Collections.Generic;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Counts who holds the device connection: every connect is registered under the caller's guid,
    /// and the device may be disconnected only when no guid holds it any more.
    /// </summary>
    internal class CConnectionManager
    {
        private readonly HashSet<Guid> m_holders = new HashSet<Guid>();

        /// <summary>
        /// Registers a_guid as a holder; a_bOpened tells that this call opened the connection.
        /// </summary>
        public void connected(Guid a_guid, bool a_bOpened)
        {
            if (a_bOpened)
            {
                m_holders.Clear();
            }
            m_holders.Add(a_guid);
        }

        /// <summary>
        /// Releases a_guid; returns true when nobody holds the connection any more.
        /// </summary>
        public bool disconnect(Guid a_guid)
        {
            m_holders.Remove(a_guid);
            return m_holders.Count == 0;
        }
    }
}
