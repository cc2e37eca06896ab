/*
 * Gives back one CUdoListViewGroupDescription for each pair of node and parent directory node,
 * creating it on the first request and returning the same instance afterwards. The entries sit in
 * a two-level dictionary, keyed first by the parent directory node and then by the node.
 */
using System.Collections.Generic;

using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Controls;
using IXRIRIO.CoreObjects;
using IXRIRIO.LittleTools;
using IXRIRIO.PureBaseTools;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.UserInterface.ViewModels;

namespace IXRIRIO.Udo.UserInterface.Controls {

    internal class CUdoListViewGroupDescriptionStorage {

        Dictionary<IBaseTreeNode, Dictionary<IBaseTreeNode, CUdoListViewGroupDescription>> m_groupDic = new Dictionary<IBaseTreeNode, Dictionary<IBaseTreeNode, CUdoListViewGroupDescription>>();

        /// <summary>
        /// Uses the node as its own parent key, so calling it for n returns the same instance as
        /// getGroupDescription(n, n).
        /// </summary>
        internal CUdoListViewGroupDescription getGroupDescription(IBaseTreeNode a_node) {
            return getGroupDescription(a_node, a_node);
        }

        internal CUdoListViewGroupDescription getGroupDescription(IBaseTreeNode a_node, IBaseTreeNode a_parentDirectoryNode) {
            Dictionary<IBaseTreeNode, CUdoListViewGroupDescription> dic = null;
            // The inner dictionary for a parent is created the first time that parent is used.
            if (!m_groupDic.ContainsKey(a_parentDirectoryNode)) {
                dic = new Dictionary<IBaseTreeNode, CUdoListViewGroupDescription>();
                m_groupDic[a_parentDirectoryNode] = dic;
            } else {
                dic = m_groupDic[a_parentDirectoryNode];
            }
            // Example: the first call for (A, P) creates and stores a description; a second call
            // for (A, P) returns that same object, while (A, Q) gets a different one.
            if (!dic.ContainsKey(a_node)) {
                CUdoListViewGroupDescription groupDesc = new CUdoListViewGroupDescription(a_node);
                dic.Add(a_node, groupDesc);
                return groupDesc;
            }
            return dic[a_node];
        }
    }
}
