/*
 * Caches group descriptions in two levels, keyed first by parent directory node and then by node,
 * and creates each one on first request. Repeating a request with the same pair returns the same
 * instance, so its expansion state is kept; the class offers no removal.
 */
using System.Collections.Generic;

using IXRIRIO.CoreObjects;


namespace IXRIRIO.Udo.UserInterface.Controls
{
    internal class CUdoListViewGroupDescriptionStorage
    {
        #region Private Member Variables

        private Dictionary<IBaseTreeNode, Dictionary<IBaseTreeNode, CUdoListViewGroupDescription>> m_groupDic  =  new Dictionary<IBaseTreeNode, Dictionary<IBaseTreeNode, CUdoListViewGroupDescription>>();

        #endregion

        #region Internal Methods

        /// <summary>
        /// Top-level groups use the node as their own parent key.
        /// </summary>
        internal CUdoListViewGroupDescription getGroupDescription(IBaseTreeNode a_node)
        {
            return this.getGroupDescription(a_node, a_node);
        }
       
        /// <summary>
        /// Keys compare by IBaseTreeNode equality, so the same node under two different parents
        /// gets two separate descriptions, each with its own expansion state.
        /// </summary>
        internal CUdoListViewGroupDescription getGroupDescription(IBaseTreeNode a_node, IBaseTreeNode a_parentDirectoryNode)
        {
            Dictionary<IBaseTreeNode, CUdoListViewGroupDescription> subGroupings = null;
            
            if (!m_groupDic.ContainsKey(a_parentDirectoryNode))
            {
                subGroupings = new Dictionary<IBaseTreeNode, CUdoListViewGroupDescription>();
                m_groupDic[a_parentDirectoryNode] = subGroupings;
            }
            else
            {
                subGroupings = m_groupDic[a_parentDirectoryNode];
            }

            if (!subGroupings.ContainsKey(a_node))
            {
                CUdoListViewGroupDescription groupDescription = new CUdoListViewGroupDescription(a_node);
                subGroupings.Add(a_node, groupDescription);

                return groupDescription;
            }
            else
            {
                return subGroupings[a_node];
            }
        }       

        #endregion        
    }
}
