/*
 * Holds state for CClientConnection: the client's own connect flag and its named groups, keyed by
 * group name, both exposed internally to other CoreSCS code.
 */
using System.Collections.Generic;

namespace IXRIRIO.CoreSCS
{
    class CClientConnectionBase
    {
        protected bool m_bConnected;
        protected Dictionary<string, CClientGroup> m_groupDict = new Dictionary<string, CClientGroup>();

        internal bool isConnected
        {
            get
            {
                return m_bConnected;
            }
        }

        internal Dictionary<string, CClientGroup> groupsDict
        {
            get
            {
                return m_groupDict;
            }
        }
    }
}
