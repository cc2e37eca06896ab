namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// A item send from one module to another.
    /// </summary>
    public struct TUdoCommunicationItem
    {
        /// <summary>
        /// GetCommunicationType
        /// </summary>
        public string communicationType { get; private set; }
        /// <summary>
        /// GetTreeItem
        /// </summary>
        public string treeNodeID { get; private set; }
        /// <summary>
        /// String for data
        /// </summary>
        public string data { get; private set; }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_strCommunicationType">The communication type</param>
        /// <param name="a_strTreeNodeID">The tree node id</param>
        /// <param name="a_strData">The data</param>
        public TUdoCommunicationItem(string a_strCommunicationType, string a_strTreeNodeID, string a_strData)
            : this()
        {
            // The chained this() call is needed because a struct constructor must assign every
            // auto-property's backing field before it can use the property setters.
            this.communicationType = a_strCommunicationType;
            this.treeNodeID = a_strTreeNodeID;
            this.data = a_strData;
        }
    }
}
