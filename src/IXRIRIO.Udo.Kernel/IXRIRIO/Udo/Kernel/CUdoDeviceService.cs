/*
 * Holds a named device service and its list of communication items, and replays those items
 * against the kernel's current tree table. startDeviceService walks the list in order, matches
 * each item's type case-insensitively, and finds the target node by parsing the item's tree node
 * ID as an integer key. A "w" item stores its data in the node's parameter and starts a write; "r"
 * and "rc" items start a read. Items of any other type are skipped.
 */
using System.Collections.Generic;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    public class CUdoDeviceService
    {
        /// <exclude />
        public CUdoDeviceService(string a_strName, string a_strComment, List<TUdoCommunicationItem> a_communicationItem)
        {
            name = a_strName;
            comment = a_strComment;
            // The list reference is kept, not copied, so later changes to the caller's list show
            // up when the service starts.
            communicationItemList = a_communicationItem;
        }

        /// <exclude />
        public string name
        {
            get;
            private set;
        }

        /// <exclude />
        public string comment
        {
            get;
            private set;
        }

        /// <exclude />
        public List<TUdoCommunicationItem> communicationItemList
        {
            get;
            private set;
        }

        /// <exclude />
        public void startDeviceService(IUdoKernelControlManager a_kernelControlManager)
        {
            foreach (var serviceCommunicationItem in this.communicationItemList)
            {
                // Lowering the type means "W" and "w" take the same branch.
                switch (serviceCommunicationItem.communicationType.ToLowerInvariant())
                {
                    case "w":
                        // Throws if the database is not a CBaseDatabase, if the ID is not an
                        // integer, or if no node has that ID; items after it are then not
                        // processed.
                        var treeNode = ((CBaseDatabase)a_kernelControlManager.database).currentTreeTable.nodeDictionary[int.Parse(serviceCommunicationItem.treeNodeID)];
                        treeNode.treeItemParameter.Value = serviceCommunicationItem.data;
                        // Each item starts its own single-node request.
                        a_kernelControlManager.beginWriteTreeNodes(new List<IBaseTreeNode> { treeNode }, false, false, false, true, GUIModeHandling.internally, null, false, false, false, null);
                        break;
                    case "r":
                        var treeNodeToRead = ((CBaseDatabase)a_kernelControlManager.database).currentTreeTable.nodeDictionary[int.Parse(serviceCommunicationItem.treeNodeID)];
                        a_kernelControlManager.beginReadTreeNodes(new List<IBaseTreeNode> { treeNodeToRead }, false, false, false, true, GUIModeHandling.internally, null, null);
                        break;
                    case "rc":
                        var treeNodeToReadConnected = ((CBaseDatabase)a_kernelControlManager.database).currentTreeTable.nodeDictionary[int.Parse(serviceCommunicationItem.treeNodeID)];
                        a_kernelControlManager.beginReadTreeNodes(new List<IBaseTreeNode> { treeNodeToReadConnected }, false, false, false, true, GUIModeHandling.internally, null, null);
                        break;
                }
            }
        }
    }
}
