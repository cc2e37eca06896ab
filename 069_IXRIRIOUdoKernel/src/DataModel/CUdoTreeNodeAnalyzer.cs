using System;
using System.Collections.Generic;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.DataModel
{
  /// <summary>
  /// Static helper class that analyzes UDO tree nodes.
  /// </summary>
  public static class CUdoTreeNodeAnalyzer
  {
    #region IXRIRIO.UDO.Kernel.CUdoTreeNodeAnalyzer

    /// <summary>
    /// Indicates if the list contains at least one defaultable node.
    /// </summary>
    /// <returns>If at least one tree node is defaultable</returns>
    public static bool containDefaultableNode(IList<IBaseTreeNode> a_treeNodesList)
    {
      // An empty list yields false.
      foreach (IBaseTreeNode l_treeNode in a_treeNodesList)
      {
        if (isDefaultable(l_treeNode))
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Indicates if any of the passed tree nodes is readable.
    /// </summary>
    /// <returns>If at least one of them is readable.</returns>
    public static bool containReadableNode(IList<IBaseTreeNode> a_treeNodesList)
    {
      foreach (IBaseTreeNode l_currentTreeNode in a_treeNodesList)
      {
        if (isReadable(l_currentTreeNode))
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Indicates if any of the passed tree nodes is writeble.
    /// </summary>
    /// <returns>If at least one of them is writeble.</returns>
    public static bool containWriteableNode(IList<IBaseTreeNode> a_treeNodesList)
    {
      foreach (IBaseTreeNode l_currentTreeNode in a_treeNodesList)
      {
        if (isWriteable(l_currentTreeNode))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Gets an array of integers that represent the logical tree positions of the TreeNode.
    /// </summary>
    /// <param name="a_treeNodes">TreeNodes</param>
    /// <returns>Array of logical tree positions</returns>
    public static int[] getIdsFromTreeNodes(IList<IBaseTreeNode> a_treeNodes)
    {
      // The list is presized to the node count since every node adds exactly one id.
      List<int> l_idList = new List<int>(a_treeNodes.Count);

      foreach (IBaseTreeNode l_treeNode in a_treeNodes)
      {
        l_idList.Add(l_treeNode.id);
      }
      return l_idList.ToArray();
    }

    /// <summary>
    /// Gets a generic integer list that represent the logical tree positions of the TreeNode.
    /// </summary>
    /// <param name="a_treeNodes">TreeNodes</param>
    /// <returns>List of logical tree positions</returns>
    public static IList<int> getIdsFromTreeNodes<TreeNode>(IList<TreeNode> a_treeNodes) where TreeNode : IBaseTreeNode
    {
      // The returned list is a fixed-size array, so adding to or removing from it throws.
      List<int> l_idList = new List<int>(a_treeNodes.Count);

      foreach (TreeNode l_treeNode in a_treeNodes)
      {
        l_idList.Add(l_treeNode.id);
      }
      return l_idList.ToArray();
    }

    /// <summary>
    /// Gets treeNodes from a list of treeNodeIds.
    /// </summary>
    /// <param name="a_database">parent databse</param>
    /// <param name="a_nTreeNodeIds">treeNodeIds</param>
    /// <returns>treeNodes</returns>
    public static List<IBaseTreeNode> getTreeNodesFromIds(CUdoDatabase a_database, IList<int> a_nTreeNodeIds)
    {
      List<IBaseTreeNode> l_listTreeNodes = new List<IBaseTreeNode>(a_nTreeNodeIds.Count);
      foreach (int l_nNodeId in a_nTreeNodeIds)
      {
        // Unknown ids are logged and skipped instead of thrown, so the result may be shorter than
        // the input list.
        if (!a_database.currentTreeTable.nodeDictionary.ContainsKey(l_nNodeId))
        {
          // tolerant behavior as discussed in #14190
          CTracer.traceError("CUdoTreeNodeAnalyzer.getTreeNodesFromIds", "TreeNodeID " + l_nNodeId + "does not exist!");
        }
        else
        {
          l_listTreeNodes.Add(a_database.currentTreeTable.nodeDictionary[l_nNodeId]);
        }
      }
      return l_listTreeNodes;
    }

    /// <summary>
    /// Returns if the current node class is a combo box class parameter.
    /// </summary>
    public static bool isComboBoxClass(IBaseTreeNode a_treeNode)
    {
      // Only parameter nodes can be combo box classes; directories and text nodes return false.
      return ((a_treeNode.treeItemType == TTreeItemTypes.TIT_PARAMETER) && (a_treeNode.treeItemParameter is CComboParameter));
    }
    
    /// <summary>
    /// Checks if a tree node is defaultable, that means at least one parameter is editable
    /// </summary>
    /// <param name="a_treeNode">treenode</param>
    /// <returns>If the tree node is defaultable</returns>
    public static bool isDefaultable(IBaseTreeNode a_treeNode)
    {
      switch (a_treeNode.treeItemType)
      {
        case TTreeItemTypes.TIT_PARAMETER:
          if (isEditableParameter(a_treeNode))
          {
            return true;
          }
          break;
        case TTreeItemTypes.TIT_DIRECTORY:
          // Searches the directory recursively and stops at the first editable parameter.
          IList<IBaseTreeNode> l_containedTreeNodeList = ((CDirectoryTreeNode)a_treeNode).getAllTreeNodesInDirectory(true);
          
          foreach (IBaseTreeNode l_treeNode in l_containedTreeNodeList)
          {
            if (l_treeNode.treeItemType == TTreeItemTypes.TIT_PARAMETER)
            {
              if (isEditableParameter(l_treeNode))
              {
                return true;
              }
            }
          }

          // A directory without any editable parameter is not defaultable.
          return false;
      }

      // Text nodes and other types are never defaultable.
      return false;
    }

    /// <summary>
    /// Returns if the current parameter is a device value.
    /// </summary>
    /// <returns><c>true</c> if the parameters value is a device value; otherwise, <c>false</c>.</returns>
    public static bool isDeviceValue(IBaseTreeNode a_treeNode)
    {
      // The type check comes first, so the cast runs only on parameter nodes.
      return a_treeNode.treeItemType == TTreeItemTypes.TIT_PARAMETER && CUdoParameterHelper.isDeviceValue((IUdoParameter)a_treeNode.treeItemParameter);
    }

    public static bool isEditableParameter(IBaseTreeNode a_treeNode)
    {

      // Unlocked non-parameter nodes count as editable; a parameter also needs its action flag
      // clear.
      if (!a_treeNode.isItemLocked)
        if ((a_treeNode.treeItemType != TTreeItemTypes.TIT_PARAMETER) || (!a_treeNode.treeItemParameter.actionFlag))
          return true;

      return false;
    }

    public static bool isExecutableParameter(IBaseTreeNode a_treeNode)
    {
      // Only parameter nodes can be executable.
      return a_treeNode.treeItemType == TTreeItemTypes.TIT_PARAMETER && a_treeNode.treeItemParameter.executeFlag;
    }

    /// <summary>
    /// Check if a treenode represents an info parameter.
    /// </summary>
    public static bool isInfoParameter(IBaseTreeNode a_treeNode)
    {
      // An info parameter is locked, neither readable, writeable nor executable, and has the info
      // flag set.
      if ((a_treeNode.treeItemType == TTreeItemTypes.TIT_PARAMETER) && a_treeNode.isItemLocked && !a_treeNode.treeItemParameter.executeFlag && !a_treeNode.isItemReadable && !a_treeNode.isItemWriteable && a_treeNode.treeItemParameter.infoFlag)
        return true;
      return false;

      }

    /// <summary>
    /// Returns if the current value is modified.
    /// </summary>
    /// <returns><c>true</c> if the value of <c>this</c> is modified; otherwise, <c>false</c>.</returns>
    public static bool isModified(IBaseTreeNode a_treeNode)
    {
      // Directories report the modified state their children have marked on them.
      if (a_treeNode.treeItemType == TTreeItemTypes.TIT_DIRECTORY)
      {
        return ((CUdoDirectoryTreeNode)a_treeNode).isModified;
      }
      // parameter?
      return a_treeNode.treeItemType == TTreeItemTypes.TIT_PARAMETER && a_treeNode.treeItemParameter.modifiedFlag;
    }

    public static bool isReadable(IBaseTreeNode a_treeNode)
    {
      switch (a_treeNode.treeItemType)
      {
        case TTreeItemTypes.TIT_PARAMETER:
          // Action parameters are never readable, even if the tree node allows reading.
          if (a_treeNode.isItemReadable && (!a_treeNode.treeItemParameter.actionFlag))
            return true;
          break;
        case TTreeItemTypes.TIT_DIRECTORY:
          {
            // check if the directories have sif and the sif contains at least a single read interactive item
            if (a_treeNode.treeItemDirectory.hasSIF && ((CUdoDirectoryTreeNode)a_treeNode).interactiveGraphic.getReadItemCount() > 0)
            {
              return true;
            }

            IList<IBaseTreeNode> l_containedTreeNodeList = ((CDirectoryTreeNode) a_treeNode).getAllTreeNodesInDirectory(true);

            foreach (IBaseTreeNode l_treeNode in l_containedTreeNodeList)
            {
              switch (l_treeNode.treeItemType)
              {
                  case TTreeItemTypes.TIT_PARAMETER:
                  if (l_treeNode.isItemReadable && (!l_treeNode.treeItemParameter.actionFlag))
                  {
                    return true;
                  }
                  break;
                case TTreeItemTypes.TIT_DIRECTORY:
                  {
                    // check if the directories have sif and the sif contains at least a single read interactive item
                    if (l_treeNode.treeItemDirectory.hasSIF)
                    {
                      if (((CUdoDirectoryTreeNode)l_treeNode).interactiveGraphic.getReadItemCount() > 0)
                      {
                        return true;
                      }
                    }
                  }
                  break;
                case TTreeItemTypes.TIT_TEXT:
                  break;
                default:
                  // Any node type other than parameter, directory or text in a directory is
                  // treated as an error.
                  throw new ArgumentException();
              }
            }

            return false;
          }
      }

      return false;
    }

    /// <summary>
    /// Returns if the current parameter is read only.
    /// A parameter is read includes action and execute parameters.
    /// </summary>
    /// <returns><c>true</c> if the parameter is read only; otherwise, <c>false</c>.</returns>
    public static bool isReadOnly(IBaseTreeNode a_treeNode)
    {
      // Action and execute parameters are not editable, yet execute parameters are excluded from
      // read only.
      return !isEditableParameter(a_treeNode) && !isExecutableParameter(a_treeNode);
    }

    public static bool isStringClass(IBaseTreeNode a_treeNode)
    {
      return (a_treeNode.treeItemType == TTreeItemTypes.TIT_PARAMETER) && (a_treeNode.treeItemParameter is CStringParameter);
    }

    public static bool isSubParameter(IBaseTreeNode a_treeNode)
    {
      // A sub parameter is a parameter node whose parent is also a parameter node; root nodes
      // never qualify.
      if ((a_treeNode.parentTreeNode != null) && (a_treeNode.treeItemType == TTreeItemTypes.TIT_PARAMETER) && (a_treeNode.parentTreeNode.treeItemType == TTreeItemTypes.TIT_PARAMETER))
        return true;
     
      return false;
    }

    public static bool isValueClass(IBaseTreeNode a_treeNode)
    {
      return ((a_treeNode.treeItemType == TTreeItemTypes.TIT_PARAMETER) && (a_treeNode.treeItemParameter is CValueParameter));
    }

    public static bool isWriteable(IBaseTreeNode a_treeNode)
    {
      switch (a_treeNode.treeItemType)
      {
        case TTreeItemTypes.TIT_PARAMETER:
          // Unlike the directory check, a single parameter node ignores the execute and invalid
          // flags.
          if ((a_treeNode.isItemWriteable) && (!a_treeNode.treeItemParameter.actionFlag))
            return true;
          break;
        case TTreeItemTypes.TIT_DIRECTORY:
          {
            // check if the directories have sif and the sif contains at least a single write interactive item
            if (a_treeNode.treeItemDirectory.hasSIF && ((CUdoDirectoryTreeNode)a_treeNode).interactiveGraphic.getWriteItemCount() > 0)
            {
              return true;
            }

            IList<IBaseTreeNode> l_containedTreeNodeList = ((CDirectoryTreeNode)a_treeNode).getAllTreeNodesInDirectory(true);
            foreach (IBaseTreeNode l_treeNode in l_containedTreeNodeList)
            {
              switch (l_treeNode.treeItemType)
              {
                case TTreeItemTypes.TIT_PARAMETER:
                  // Inside a directory, execute and invalid parameters do not make the directory
                  // writeable.
                  if (l_treeNode.isItemWriteable && (!l_treeNode.treeItemParameter.actionFlag) && (!l_treeNode.treeItemParameter.executeFlag) && (!l_treeNode.treeItemParameter.invalidFlag))
                  {
                    return true;
                  }
                  break;
                case TTreeItemTypes.TIT_DIRECTORY:
                  {
                    // check if the directories have sif and the sif contains at least a single write interactive item
                    if (l_treeNode.treeItemDirectory.hasSIF)
                    {
                      if (((CUdoDirectoryTreeNode)l_treeNode).interactiveGraphic.getWriteItemCount() > 0)
                      {
                        return true;
                      }
                    }
                  }
                  break;
                case TTreeItemTypes.TIT_TEXT:
                  break;
                default:
                  // Any node type other than parameter, directory or text in a directory is
                  // treated as an error.
                  throw new ArgumentException();
              }
            }
            return false;
          }
      }
      return false;
    }

    #endregion // IXRIRIO.UDO.Kernel.CUdoTreeNodeAnalyzer

  }
}
