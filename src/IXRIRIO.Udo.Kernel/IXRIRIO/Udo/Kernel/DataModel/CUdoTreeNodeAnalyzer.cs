/*
 * Static helpers that classify tree nodes for commands and views. They check a node's item type,
 * its permissions and its parameter flags. For a parameter the verdict comes from that node alone.
 * For a directory it comes from its own interactive graphic and from the contents returned by
 * getAllTreeNodesInDirectory(true), each child type judged separately. The remaining helpers
 * convert between nodes and their ids through the current tree table's node dictionary.
 */
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// UDO tree-node analyser.
    /// </summary>
    public static class CUdoTreeNodeAnalyzer
    {
        //----------------------------------------------------------------------------
        // public methods
        //----------------------------------------------------------------------------

        /// <summary>
        /// Checks if tree node list contains at least one defaultable item.
        /// </summary>
        public static bool containDefaultableNode( IList<IBaseTreeNode> a_treeNodesList )
        {
            // Stops at the first match; an empty list gives false. The two list checks below work
            // the same way with their own tests.
            foreach ( IBaseTreeNode treeNode in a_treeNodesList )
                if ( isDefaultable( treeNode ) )
                    return true;
            return false;
        }

        /// <summary>
        /// Checks if tree node list contains at least one readable item.
        /// </summary>
        public static bool containReadableNode( IList<IBaseTreeNode> a_treeNodesList )
        {
            foreach ( IBaseTreeNode treeNode in a_treeNodesList )
                if ( isReadable( treeNode ) )
                    return true;
            return false;
        }

        /// <summary>
        /// Checks if tree node list contains at least one writeable item.
        /// </summary>
        public static bool containWriteableNode( IList<IBaseTreeNode> a_treeNodesList )
        {
            foreach ( IBaseTreeNode treeNode in a_treeNodesList )
                if ( isWriteable( treeNode ) )
                    return true;
            return false;
        }

        /// <summary>
        /// Returns tree node ids for a list of tree nodes.
        /// </summary>
        public static int[] getIdsFromTreeNodes( IList<IBaseTreeNode> a_treeNodes) 
        {
            // Keeps input order and duplicates, producing one id for each node.
            List<int> idList = new List<int>( a_treeNodes.Count );
            foreach ( IBaseTreeNode node in a_treeNodes )
                idList.Add( node.id );
            return idList.ToArray();
        }

        /// <summary>
        /// Returns tree node ids for a list of tree nodes.
        /// </summary>
        public static IList<int> getIdsFromTreeNodes<TreeNode> ( IList<TreeNode> a_treeNodes ) where TreeNode : IBaseTreeNode
        {
            // The list returned is an array, so it has a fixed size; calling Add or Remove on it
            // throws NotSupportedException.
            List<int> idList = new List<int>( a_treeNodes.Count );
            foreach ( TreeNode node in a_treeNodes )
                idList.Add( node.id );
            return idList.ToArray();
        }

        /// <summary>
        /// Returns list of tree nodes from passed tree node id list.
        /// </summary>
        public static List<IBaseTreeNode> getTreeNodesFromIds( CUdoDatabase a_database, IList<int> a_nTreeNodeIds )
        {
            // Example: ids [3, 99, 5] where 99 is absent from the dictionary give [node 3, node 5]
            // and one error trace. The result can be shorter than the input, and the order of the
            // ids that were found is kept.
            List<IBaseTreeNode> treeNodes = new List<IBaseTreeNode>( a_nTreeNodeIds.Count );
            foreach ( int nId in a_nTreeNodeIds )
            {
                if ( !a_database.currentTreeTable.nodeDictionary.ContainsKey( nId ) )
                    CTracer.traceError( "CUdoTreeNodeAnalyzer.getTreeNodesFromIds", "TreeNodeID " + nId.ToString() + "does not exist!" );
                else
                    treeNodes.Add( a_database.currentTreeTable.nodeDictionary[ nId ] );
            }
            return treeNodes;
        }
        
        /// <summary>
        /// Checks if tree node belongs to combo box class.
        /// </summary>
        public static bool isComboBoxClass( IBaseTreeNode a_treeNode )
        {
            // The is test also accepts subclasses of CComboParameter; non-parameter nodes give
            // false.
            return (a_treeNode.treeItemType == TTreeItemTypes.Parameter) && (a_treeNode.treeItemParameter is CComboParameter);
        }

        /// <summary>
        /// Checks if tree node is defaultable.
        /// </summary>
        public static bool isDefaultable( IBaseTreeNode a_treeNode )
        {
            // A parameter qualifies if it is editable. A directory qualifies if any parameter in
            // its recursive listing is editable. Separators and other types never qualify.
            switch ( a_treeNode.treeItemType )
            {
                case TTreeItemTypes.Parameter:
                    return isEditableParameter( a_treeNode );
                case TTreeItemTypes.Directory:
                    CDirectoryTreeNode directoryTreeNode = (CDirectoryTreeNode)a_treeNode;
                    foreach ( IBaseTreeNode childTreeNode in directoryTreeNode.getAllTreeNodesInDirectory( true ) )
                        if ( (childTreeNode.treeItemType == TTreeItemTypes.Parameter) && (isEditableParameter( childTreeNode )) )
                            return true;
                    break;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Checks if tree node is device value tree node.
        /// </summary>
        public static bool isDeviceValue( IBaseTreeNode a_treeNode )
        {
            // The parameter item must be an IUdoParameter for this cast to succeed.
            return (a_treeNode.treeItemType == TTreeItemTypes.Parameter) && CUdoParameterHelper.isDeviceValue( (IUdoParameter)(a_treeNode.treeItemParameter) );
        }

        /// <summary>
        /// Checks if tree node is editable.
        /// </summary>
        public static bool isEditableParameter( IBaseTreeNode a_treeNode )
        {
            // Example: an unlocked parameter with actionFlag set is not editable, while an
            // unlocked directory or separator is editable because the action test applies only to
            // parameters.
            return !a_treeNode.isItemLocked && !((a_treeNode.treeItemType == TTreeItemTypes.Parameter) && a_treeNode.treeItemParameter.actionFlag);
        }

        /// <summary>
        /// Checks if tree node is executable.
        /// </summary>
        public static bool isExecutableParameter( IBaseTreeNode a_treeNode )
        {
            // Only parameter nodes can be executable; every other type gives false.
            return (a_treeNode.treeItemType == TTreeItemTypes.Parameter) && (a_treeNode.treeItemParameter.executeFlag);
        }

        /// <summary>
        /// Checks if tree node has info flag and is non-editable, non-readable and non-executable.
        /// </summary>
        public static bool isInfoParameter( IBaseTreeNode a_treeNode )
        {
            // All six conditions must hold. A locked, info-flagged parameter that is readable or
            // writeable, or that has executeFlag set, is not an info parameter.
            return (a_treeNode.treeItemType == TTreeItemTypes.Parameter) && a_treeNode.isItemLocked && 
                   !a_treeNode.treeItemParameter.executeFlag && !a_treeNode.isItemReadable && !a_treeNode.isItemWriteable &&
                    a_treeNode.treeItemParameter.infoFlag;
        }

        /// <summary>
        /// Checks if tree node has been modified locally.
        /// </summary>
        public static bool isModified( IBaseTreeNode a_treeNode)
        {
            // Directories answer through their tracked list of modified children, which calls back
            // here for each child, so the two methods recurse together down the tree. Parameters
            // use modifiedFlag, and every other type gives false.
            if (a_treeNode.treeItemType == TTreeItemTypes.Directory)
                return ((CUdoDirectoryTreeNode)a_treeNode).isModified;
            return a_treeNode.treeItemType == TTreeItemTypes.Parameter && a_treeNode.treeItemParameter.modifiedFlag;
        }

        /// <summary>
        /// Checks if tree node is readable.
        /// </summary>
        public static bool isReadable( IBaseTreeNode a_treeNode )
        {
            // A directory is readable if its own graphic or any subdirectory's graphic has read
            // items, or if any parameter in its recursive listing is readable and has no action
            // flag.
            switch ( a_treeNode.treeItemType )
            {
                case TTreeItemTypes.Parameter:
                    return a_treeNode.isItemReadable && !a_treeNode.treeItemParameter.actionFlag;
                case TTreeItemTypes.Directory:
                    CDirectoryTreeNode directoryTreeNode = (CDirectoryTreeNode)a_treeNode;
                    
                    // The interactive graphic is read only when hasSIF is true, and it must be set
                    // in that case.
                    if(a_treeNode.treeItemDirectory.hasSIF && ((CUdoDirectoryTreeNode)a_treeNode).interactiveGraphic.getReadItemCount() > 0)
                        return true;
                    
                    foreach ( IBaseTreeNode childTreeNode in directoryTreeNode.getAllTreeNodesInDirectory( true ) )
                    {
                        switch ( childTreeNode.treeItemType )
                        {
                            case TTreeItemTypes.Parameter:
                                if ( childTreeNode.isItemReadable && !childTreeNode.treeItemParameter.actionFlag )
                                    return true;
                                break;
                            case TTreeItemTypes.Directory:
                                if (childTreeNode.treeItemDirectory.hasSIF && ((CUdoDirectoryTreeNode)childTreeNode).interactiveGraphic.getReadItemCount() > 0)
                                    return true;
                                break;
                            case TTreeItemTypes.Separator:
                                break;
                            default:
                                // Only parameters, directories and separators are expected in the
                                // listing; any other item type makes the whole check throw instead
                                // of returning false.
                                throw new System.ArgumentException();
                        }
                    }
                    break;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Checks if tree node is neither editable nor executable.
        /// </summary>
        public static bool isReadOnly( IBaseTreeNode a_treeNode )
        {
            // Example: a locked parameter without executeFlag is read-only, while the same
            // parameter with executeFlag set is not.
            return !isEditableParameter( a_treeNode ) && !isExecutableParameter( a_treeNode );
        }

        /// <summary>
        /// Checks if tree node belongs to string type.
        /// </summary>
        public static bool isStringClass( IBaseTreeNode a_treeNode )
        {
            return (a_treeNode.treeItemType == TTreeItemTypes.Parameter) && (a_treeNode.treeItemParameter is CStringParameter);
        }

        /// <summary>
        /// Checks if tree node is a sub parameter.
        /// </summary>
        public static bool isSubParameter( IBaseTreeNode a_treeNode )
        {
             // The null check makes a root node false; a parameter counts only when its direct
             // parent is also a parameter.
             return a_treeNode.parentTreeNode != null && a_treeNode.treeItemType == TTreeItemTypes.Parameter &&
                    a_treeNode.parentTreeNode.treeItemType == TTreeItemTypes.Parameter;
        }

        /// <summary>
        /// Checks if tree node belongs to value type.
        /// </summary>
        public static bool isValueClass( IBaseTreeNode a_treeNode )
        {
            return ( a_treeNode.treeItemType == TTreeItemTypes.Parameter ) && ( a_treeNode.treeItemParameter is CValueParameter );
        }

        /// <summary>
        /// Checks if tree node is writeable.
        /// </summary>
        public static bool isWriteable( IBaseTreeNode a_treeNode )
        {
            // A parameter needs write permission and no action flag. A child parameter of a
            // directory is judged more strictly: executeFlag or invalidFlag also excludes it. A
            // directory's graphic counts when its write item count is above 0.
            switch ( a_treeNode.treeItemType )
            {
                case TTreeItemTypes.Parameter:
                    return a_treeNode.isItemWriteable && !a_treeNode.treeItemParameter.actionFlag;
                case TTreeItemTypes.Directory:
                    CDirectoryTreeNode directoryTreeNode = (CDirectoryTreeNode)a_treeNode;
                    if(a_treeNode.treeItemDirectory.hasSIF && ((CUdoDirectoryTreeNode)a_treeNode).interactiveGraphic.getWriteItemCount() > 0)
                        return true;
                    foreach ( IBaseTreeNode childTreeNode in directoryTreeNode.getAllTreeNodesInDirectory( true ) )
                    {
                        switch ( childTreeNode.treeItemType )
                        {
                            case TTreeItemTypes.Parameter:
                                if ( childTreeNode.isItemWriteable && !childTreeNode.treeItemParameter.actionFlag &&
                                    !childTreeNode.treeItemParameter.executeFlag && !childTreeNode.treeItemParameter.invalidFlag )
                                    return true;
                                break;
                            case TTreeItemTypes.Directory:
                                if (childTreeNode.treeItemDirectory.hasSIF && ((CUdoDirectoryTreeNode)childTreeNode).interactiveGraphic.getWriteItemCount() > 0)
                                    return true;
                                break;
                            case TTreeItemTypes.Separator:
                                break;
                            default:
                                // Any item type other than parameter, directory or separator makes
                                // this throw, in the same way as isReadable.
                                throw new System.ArgumentException();
                        }
                    }
                    break;
                default:
                    break;
            }
            return false;
        }
    }
}
