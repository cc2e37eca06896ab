using IXRIRIO.Common.Collections;
using System.Collections.Generic;

namespace IXRIRIO.Udo.Kernel.Communication {
    /// <summary>
    /// Interface that delivers special support methods through UDO core communication client instances requested via UDO core proxy.
    /// </summary>
    public interface IUdoCommunicationProxySupport {
        /// <summary>
        /// Additional async event queue.
        /// </summary>
        CAsyncEventQueue asyncEventQueue {
            // Shared queue for events raised asynchronously; the interface exposes only a getter,
            // so callers use the queue but cannot replace it.
            get;
        }

        /// <summary>
        /// Filters the given list of Directory IDs to those which have user communication enabled. 
        /// </summary>
        IList<int> getSifContainingDirectoryTreeNodeIdsWithEnabledCommunication(IList<int> a_sifContainingDirectoryTreeNodeIDs);
    }
}
