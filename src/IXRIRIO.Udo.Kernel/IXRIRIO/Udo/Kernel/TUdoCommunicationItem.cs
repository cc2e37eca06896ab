using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// Represents a single communication item that can be processed by the communication task queue.
    /// </summary>
    public struct TUdoCommunicationItem
    {
        /// getters/setters
        public string communicationType { get; private set; }
        public string treeNodeID { get; private set; }
        public string data { get; private set; }

        /// <summary>
        /// Chaining to this() is required so a struct with auto-properties is fully assigned before
        /// the setters run.
        /// </summary>
        public TUdoCommunicationItem(string a_strCommunicationType, string a_strTreeNodeID, string a_strData) : this() {
            communicationType = a_strCommunicationType;
            treeNodeID = a_strTreeNodeID;
            data = a_strData;
        }
    }
}
