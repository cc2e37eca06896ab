using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using IXRIRIO.CoreObjects;
using IXRIRIO.Clr2BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.TV4Interfaces;
using System;

namespace IXRIRIO.Udo.UserInterface
{
   /// <summary>
   /// Udo search functionality provider class
   /// </summary>
   class CUdoSearchFunctionalityProvider
      : ISearchFunctionalityProvider
   {
      #region Constructor
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="a_applicationControlManager">The udo application control manager instance object.</param>
      public CUdoSearchFunctionalityProvider(IUdoApplicationControlManager a_applicationControlManager)
      {
         // Every later search reads the tree and the selection through this manager.
         m_applicationControlManager = a_applicationControlManager;
      }
      #endregion

      #region ISearchFunctionalityProvider Members

      /// <summary>
      /// Returns true if text (<see param="a_strSearchText"/>) can be found in
      /// the stored list.
      /// </summary>
      /// <param name="a_strSearchText">String to search within the stored list.</param>
      /// <returns>TRUE if string is found, FALSE otherwise.</returns>
      public bool
         isTextInResults( string a_strSearchText)
      {
         // The count is read once; the loop assumes the node list does not change while it runs.
         int t_nNodeCount = m_applicationControlManager.database.currentTreeTable.nodeList.Count;
         for (int i = 0; i < t_nNodeCount; i++)
         {
            // A null entry is passed on as well; isTextInTreeNode returns false for it. Root nodes
            // without a parent directory are skipped.
            if (m_applicationControlManager.database.currentTreeTable.nodeList[i] == null ||
                m_applicationControlManager.database.currentTreeTable.nodeList[i].parentDirectoryTreeNode != null)
            {
               // The text is lower-cased to match the lower-cased names in isTextInTreeNode, so
               // the match ignores case. This call also stores the lowered text in
               // m_strLastSearchText.
               if (isTextInTreeNode(a_strSearchText.ToLowerInvariant(),
                                    m_applicationControlManager.database.currentTreeTable.nodeList[i]))
               {
                  return true;
               }
            }
         }

         return false;
      }

      /// <summary>
      /// Searches text in the stored list.
      /// </summary>
      /// <param name="a_searchDirection">Direction of the search.</param>
      public void
         search( ESearchDirections a_searchDirection)
      {
         try
         {
            IBaseTreeNode t_startTreeNode = null;

            // Stops early when nothing matches anywhere, so the do-while loop below cannot cycle
            // forever without a hit.
            if (!isTextInResults(m_strLastSearchText))
            {
               return;
            }

            // While a found node is being opened and selected, the selection-change calls may
            // start another search; that nested search is dropped here.
            if (m_bCurrentlySearching)
            {
               return;
            }

            IBaseTreeNode[] t_selectedListViewNodes = m_applicationControlManager.getSelectedTreeNodesInListView();
            IBaseTreeNode t_selectedTreeViewNode = m_applicationControlManager.getSelectedTreeNodeInTreeView();

            // A search going down starts at the first selected list item, and a search going up
            // starts at the last one. With no list selection it starts at the tree view selection,
            // which may be null.
            if (t_selectedListViewNodes.Length != 0)
            {
               if (a_searchDirection == ESearchDirections.FORWARD)
               {
                  t_startTreeNode = t_selectedListViewNodes[0];
               }
               else
               {
                  t_startTreeNode = t_selectedListViewNodes[t_selectedListViewNodes.Length - 1];
               }
            }
            else
            {
               t_startTreeNode = t_selectedTreeViewNode;
            }

            // The flattened list is rebuilt only when none exists yet, the node count has
            // changed or the list holds no matching node.
            if (m_treeViewList == null || m_nNodeListCount != m_applicationControlManager.database.currentTreeTable.nodeList.Count ||
                !m_treeViewList.Any(containsResult))
            {
               // create treeviewlist (operation depends on performance of machine).
               createTreeViewList();
            }

            if (m_treeViewList != null && !m_treeViewList.Any(containsResult))
            {
               return;
            }

            IBaseTreeNode t_lastInitialTreeNode = t_startTreeNode;
            // The loop steps at least once, so the start node itself is never returned as the hit.
            // The steps wrap around, so the loop ends only on a matching node.
            do
            {
               if (a_searchDirection == ESearchDirections.FORWARD)
               {
                  t_startTreeNode = getNextNodeInOrder(t_startTreeNode);
               }
               else
               {
                  t_startTreeNode = getPreviousNodeInOrder(t_startTreeNode);
               }

               // Only shows a wrap-around hint when the step crosses the list ends. It does not
               // stop the loop.
               isSearchComplete(t_startTreeNode, t_lastInitialTreeNode,
                  a_searchDirection);

               t_lastInitialTreeNode = t_startTreeNode;
            }
            while (!containsResult(t_startTreeNode));

            // Null happens when a step lands on a node that is not in the flattened list.
            if (t_startTreeNode != null)
            {
               // The flag is set again after the UI calls return normally; an exception leaves it
               // set, which blocks later searches.
               this.m_bCurrentlySearching = true;
               m_applicationControlManager.openDirectory(t_startTreeNode.parentDirectoryTreeNode);
               m_applicationControlManager.setSelectedTreeNodeInTreeView(t_startTreeNode.parentDirectoryTreeNode, false);
               m_applicationControlManager.setSelectedTreeNodesInListView(new IBaseTreeNode[] { t_startTreeNode });

               this.m_bCurrentlySearching = false;
            }
         }
         catch (Exception t_e)
         {
            // Any failure during the search is shown to the user as a message instead of being
            // passed on.
            m_applicationControlManager.showErrorMessage(t_e.Message);
         }
      }
      #endregion

      #region Methods

      /// <summary>
      /// Returns true if search condition is met.
      /// </summary>
      /// <param name="a_initialTreeNode">Initial node.</param>
      /// <returns>True if condition is met.</returns>
      private bool containsResult(IBaseTreeNode a_initialTreeNode)
      {
         // Root nodes without a parent directory never count as hits, even if their text matches.
         if (a_initialTreeNode != null &&
             a_initialTreeNode.parentDirectoryTreeNode != null &&
             isTextInTreeNode(m_strLastSearchText, a_initialTreeNode))
         {
            if (a_initialTreeNode.isItemVisible ||
                m_applicationControlManager.isDebuggingEnabled)
            {
               // A hidden parent directory rules the node out, even in debugging mode.
               if (a_initialTreeNode.parentDirectoryTreeNode.isItemVisible == false)
               {
                  return false;
               }

               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Creates a complete list of all nodes which are shown in the 
      /// ListView if all tree items have been opened.
      /// </summary>
      private void createTreeViewList()
      {
         // Collects the directory nodes in node-list order. Both this order and each directory's
         // child order decide the order of the flattened list.
         IBaseTreeNode t_treeViewNode = null;
         if (this.m_treeViewDirectories == null)
         {
            this.m_treeViewDirectories = new List<IBaseDirectoryTreeNode>();
         }
         else
         {
            this.m_treeViewDirectories.Clear();
         }

         // The count is saved here so search can see later changes to the node list size.
         m_nNodeListCount = m_applicationControlManager.database.currentTreeTable.nodeList.Count;
         for (int i = 0; i < m_nNodeListCount; i++)
         {
            t_treeViewNode = m_applicationControlManager.database.currentTreeTable.nodeList[i];

            // add directory tree nodes only
            if (t_treeViewNode is IBaseDirectoryTreeNode)
            {
               m_treeViewDirectories.Add((IBaseDirectoryTreeNode)t_treeViewNode);
            }
         }

         // With no directories m_treeViewList stays as it was, possibly null, and the search steps
         // then fail inside the try block.
         if (m_treeViewDirectories == null || m_treeViewDirectories.Count == 0)
         {
            m_applicationControlManager.messageBoxProvider.Show(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strNoTreeViewItemsFound"),
                                                                CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("HintCaption"),
                                                                ProviderMessageBoxButtons.OK,
                                                                ProviderMessageBoxIcon.Information,
                                                                ProviderMessageBoxDefaultButton.Button1);
            return;
         }

         // Walks the ListView order from the first child of the first non-empty directory until
         // the walk wraps back to that node.
         m_treeViewList = new List<IBaseTreeNode>();
         IBaseTreeNode t_currentTreeNode = null;
         bool t_foundChild = false;
         do
         {
            if (!t_foundChild)
            {
               t_foundChild = foundChildNodeInDirectoryList(out t_currentTreeNode);
               // The starting node is added before it is checked, so a null can enter the list
               // when no directory has children.
               m_treeViewList.Add(t_currentTreeNode);
               if (!t_foundChild)
               {
                  m_applicationControlManager.messageBoxProvider.Show(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strNoListViewItemsFound"),
                                                                      CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("HintCaption"),
                                                                      ProviderMessageBoxButtons.OK,
                                                                      ProviderMessageBoxIcon.Information,
                                                                      ProviderMessageBoxDefaultButton.Button1);
                  return;
               }
            }

            // Only nodes that have a parent tree node are stepped from or added to the list.
            if (t_currentTreeNode.parentTreeNode != null)
            {
               t_currentTreeNode = getNextTreeNodeInListView(t_currentTreeNode);
               // Getting back to the first element ends the walk; it is not added a second time.
               if (t_currentTreeNode != m_treeViewList[0] &&
                  t_currentTreeNode.parentTreeNode != null)
               {
                  m_treeViewList.Add(t_currentTreeNode);
               }
            }
         }
         while (t_currentTreeNode != m_treeViewList[0]);
      }

      /// <summary>
      /// Searches for the first child node from the list containing all
      /// <see cref="IBaseDirectoryTreeNode"/> which can be assigned
      /// to the <see cref="CUdoSearchFunctionalityProvider.m_treeViewDirectories"/>
      /// member.
      /// </summary>
      /// <param name="a_treeNode">The IBaseTreeNode to be found.</param>
      /// <returns>Returns whether a node has been found or not.</returns>
      private bool foundChildNodeInDirectoryList(out IBaseTreeNode a_treeNode)
      {
         // Returns the first child of the first directory that has any children. Empty directories
         // are skipped.
         if (m_treeViewDirectories != null && m_treeViewDirectories.Count > 0)
         {
            foreach (IBaseDirectoryTreeNode t_directoryTreeNode in m_treeViewDirectories)
            {
               if (t_directoryTreeNode.childNodes.Count != 0)
               {
                  a_treeNode = t_directoryTreeNode.childNodes[0];
                  return true;
               }
            }

            a_treeNode = null;
            return false;
         }

         a_treeNode = null;
         return false;
      }

      /// <summary>
      /// Gets the first child node from the next directory tree node.
      /// </summary>
      /// <param name="a_currentDirectoryTreeNode">The current directory tree node.</param>
      private IBaseTreeNode getFirstChildOfNextDirectory(IBaseDirectoryTreeNode a_currentDirectoryTreeNode)
      {
         IBaseDirectoryTreeNode t_directoryTreeNode;

         // Wraps to the first directory after the last one. This recursion never ends if no
         // directory has children.
         int t_nCurrentIndex = m_treeViewDirectories.IndexOf(a_currentDirectoryTreeNode);
         if (t_nCurrentIndex < m_treeViewDirectories.Count - 1)
         {
            t_directoryTreeNode = m_treeViewDirectories[t_nCurrentIndex + 1];
         }
         else
         {
            t_directoryTreeNode = m_treeViewDirectories[0];
         }

         if (t_directoryTreeNode.childNodes.Count != 0)
         {
            return t_directoryTreeNode.childNodes[0];
         }
         else
         {
            return getFirstChildOfNextDirectory(t_directoryTreeNode);
         }
      }

      /// <summary>
      /// Gets the next node in order from the list containing all
      /// <see cref="IBaseTreeNode"/> which are displayed in the ListView.
      /// </summary>
      /// <param name="a_treeNode">The <see cref="IBaseTreeNode"/> which occurs 
      /// before the next <see cref="IBaseTreeNode"/> which should be found.</param>
      /// <returns>The next <see cref="IBaseTreeNode"/> from the ListView.</returns>
      private IBaseTreeNode getNextNodeInOrder(IBaseTreeNode a_treeNode)
      {
         IBaseTreeNode t_foundTreeNode;
         // With no start node, the search begins at the first child in the directory list.
         if (a_treeNode == null)
         {
            this.foundChildNodeInDirectoryList(out t_foundTreeNode);
            return t_foundTreeNode;
         }
         if (!this.m_treeViewList.Contains(a_treeNode))
         {
            return null;
         }

         // Steps forward and wraps from the last entry back to the first.
         int t_nCurrentIndex = this.m_treeViewList.IndexOf(a_treeNode);
         if (t_nCurrentIndex != this.m_treeViewList.Count - 1)
         {
            t_foundTreeNode = this.m_treeViewList[t_nCurrentIndex + 1];
         }
         else
         {
            t_foundTreeNode = this.m_treeViewList[0];
         }

         return t_foundTreeNode;
      }

      /// <summary>
      /// Gets the tree node which is displayed after the current node
      /// in the <see cref="ListView"/>.
      /// </summary>
      /// <param name="a_currentTreeNode">The current tree node.</param>
      /// <returns>The next node which should be shown after the
      /// <param name="a_currentTreeNode">current tree node</param>. Returns the
      /// current node if no node can be found.</returns>
      private IBaseTreeNode getNextTreeNodeInListView(IBaseTreeNode a_currentTreeNode)
      {
         // Goes into an object's children unless the walk already ended at this object's last
         // child or its deepest last descendant. That check keeps a subtree from being entered
         // twice.
         if (a_currentTreeNode.childNodes.Count > 0 &&
            a_currentTreeNode.treeItemType == TTreeItemTypes.Parameter)
         {
            // getFirstChildElement if current tree node is not the last node of 
            // the children elements or the last node of its children elements.
            IBaseTreeNode t_lastTreeNode = this.m_treeViewList[this.m_treeViewList.Count - 1];
            IBaseTreeNode t_lastChildElement = a_currentTreeNode.childNodes[a_currentTreeNode.childNodes.Count - 1];
            IBaseTreeNode t_veryLastChildElement = this.getVeryLastChildNode(a_currentTreeNode);
            if (t_lastTreeNode != t_lastChildElement &&
               t_lastTreeNode != t_veryLastChildElement)
            {
               a_currentTreeNode = a_currentTreeNode.childNodes[0];
               return a_currentTreeNode;
            }
         }
         int t_nCurrentIndex = a_currentTreeNode.parentTreeNode.childNodes.IndexOf(a_currentTreeNode);
         if (t_nCurrentIndex != a_currentTreeNode.parentTreeNode.childNodes.Count - 1)
         {
            return a_currentTreeNode.parentTreeNode.childNodes[t_nCurrentIndex + 1];
         }
         else
         {
            // For a sub-parameter that is its parent's last child, the walk goes on after the
            // parent. Other last children move on to the next directory.
            if (CUdoTreeNodeAnalyzer.isSubParameter(a_currentTreeNode))
            {
               if (t_nCurrentIndex == a_currentTreeNode.parentTreeNode.childNodes.Count - 1)
               {
                  return this.getNextTreeNodeInListView(a_currentTreeNode.parentTreeNode);
               }
               else
               {
                  return a_currentTreeNode.parentTreeNode.childNodes[t_nCurrentIndex + 1];
               }
            }
         }

         // Once a directory's items run out, the walk continues at the first child of the next
         // non-empty directory.
         return this.getFirstChildOfNextDirectory(a_currentTreeNode.parentDirectoryTreeNode);
      }

      /// <summary>
      /// Gets the node before the specified node from
      /// the list containing all nodes being displayed in the ListView.
      /// </summary>
      /// <param name="a_treeNode">The provided tree node.</param>
      /// <returns>The node before the provided node.</returns>
      private IBaseTreeNode getPreviousNodeInOrder(IBaseTreeNode a_treeNode)
      {
         IBaseTreeNode t_foundTreeNode;
         if (a_treeNode == null)
         {
            // With no start node, the search goes up from the first child in the directory list,
            // which lands on the last entry of the list.
            this.foundChildNodeInDirectoryList(out t_foundTreeNode);
            return this.getPreviousNodeInOrder(t_foundTreeNode);
         }
         if (!this.m_treeViewList.Contains(a_treeNode))
         {
            return null;
         }

         int t_nCurrentIndex = this.m_treeViewList.IndexOf(a_treeNode);
         // Steps backward and wraps from index 0 to the last entry.
         if (t_nCurrentIndex == 0)
         {
            t_foundTreeNode = this.m_treeViewList[this.m_treeViewList.Count - 1];
         }
         else
         {
            t_foundTreeNode = this.m_treeViewList[t_nCurrentIndex - 1];
         }

         return t_foundTreeNode;
      }

      /// <summary>
      /// Gets the very last child which occurs after
      /// the <param name="a_currentTreeNode"/> node.
      /// </summary>
      /// <param name="a_currentTreeNode">The current tree node.</param>
      /// <returns>The very last node occuring after the specified
      /// node.</returns>
      private IBaseTreeNode getVeryLastChildNode(IBaseTreeNode a_currentTreeNode)
      {
         // Follows the last child down at each level. A node with no children is its own very last
         // node.
         if (a_currentTreeNode.childNodes.Count > 0)
         {
            IBaseTreeNode t_lastChildElement = a_currentTreeNode.childNodes[a_currentTreeNode.childNodes.Count - 1];
            if (t_lastChildElement.childNodes.Count > 0)
            {
               return this.getVeryLastChildNode(t_lastChildElement);
            }
            else
            {
               return t_lastChildElement;
            }
         }
         return a_currentTreeNode;
      }

      /// <summary>
      /// Checks whether the current search needs to be stopped or not.
      /// </summary>
      /// <param name="a_treeNode">The current tree node.</param>
      /// <param name="a_lastInitialTreeNode">The predecessor node.</param>
      /// <param name="a_searchDirection">The specified search direction.</param>
      private void isSearchComplete(IBaseTreeNode a_treeNode, IBaseTreeNode a_lastInitialTreeNode, ESearchDirections a_searchDirection)
      {
         if (this.m_treeViewList != null && this.m_treeViewList.Count > 0)
         {
            IBaseTreeNode t_firstTreeNode = this.m_treeViewList[0];
            IBaseTreeNode t_lastTreeNode = this.m_treeViewList[this.m_treeViewList.Count - 1];

            // Two neighbouring steps that join the list ends mean the search went past the end or
            // the top.
            if ((a_treeNode == t_firstTreeNode && a_lastInitialTreeNode == t_lastTreeNode) ||
               (a_treeNode == t_lastTreeNode && a_lastInitialTreeNode == t_firstTreeNode))
            {
               if (a_searchDirection == ESearchDirections.FORWARD)
               {
                  m_applicationControlManager.messageBoxProvider.Show(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSearchReachEnd"),
                                                                      CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("HintCaption"),
                                                                      ProviderMessageBoxButtons.OK,
                                                                      ProviderMessageBoxIcon.Information,
                                                                      ProviderMessageBoxDefaultButton.Button1);
               }
               // The message about reaching the top is shown only when something is selected in
               // the list view.
               if (a_searchDirection == ESearchDirections.BACKWARD &&
                  m_applicationControlManager.getSelectedTreeNodesInListView().Length != 0)
               {
                  m_applicationControlManager.messageBoxProvider.Show(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSearchReachTop"),
                                                                      CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("HintCaption"),
                                                                      ProviderMessageBoxButtons.OK,
                                                                      ProviderMessageBoxIcon.Information,
                                                                      ProviderMessageBoxDefaultButton.Button1);
               }
            }
         }
      }

      /// <summary>
      /// Returns true if text is in given tree node.
      /// </summary>
      /// <param name="a_strSearchText">String to search within the given tree node.</param>
      /// <param name="a_treeNode">Tree node to search string in.</param>
      /// <returns>TRUE if string is found, FALSE otherwise.</returns>
      private bool
         isTextInTreeNode( string a_strSearchText, IBaseTreeNode a_treeNode)
      {
         if (a_treeNode == null)
         {
            return false;
         }

         // Hidden nodes count only while debugging is turned on.
         if (a_treeNode.isItemVisible == false &&
            m_applicationControlManager.isDebuggingEnabled == false)
         {
            return false;
         }

         // Parent node must also be visible to include child in search results.
         if (a_treeNode.treeItemType == TTreeItemTypes.Directory)
         {
            return false;
         }
         if (a_treeNode.parentDirectoryTreeNode != null &&
            a_treeNode.parentDirectoryTreeNode.isItemVisible == false)
         {
            return false;
         }

         // Every call overwrites the stored search text, so isTextInResults replaces it with the
         // lowered text.
         m_strLastSearchText = a_strSearchText;
         if (a_treeNode.treeItemType == TTreeItemTypes.Parameter)
         {
            // The non-short-circuit | reads all three fields. Each field must be non-null, or
            // ToLowerInvariant throws.
            return a_treeNode.treeItemParameter.name.ToLowerInvariant().Contains(m_strLastSearchText) |
                   a_treeNode.treeItemParameter.shortName.ToLowerInvariant().Contains(m_strLastSearchText) |
                   a_treeNode.treeItemParameter.comment.ToLowerInvariant().Contains(m_strLastSearchText);
         }

         // Any type other than object or joint is matched only on the directory name.
         return a_treeNode.treeItemDirectory.name.ToLowerInvariant().Contains(m_strLastSearchText);
      }
      #endregion

      #region Member variables
      private IUdoApplicationControlManager m_applicationControlManager;

      // Synchronizing member for preventing infinite recursion due to fast keyboard input.
      private bool m_bCurrentlySearching;

      // the number of nodes within the current nodes list
      private int m_nNodeListCount;

      /// <summary>
      /// Holds the lower-cased text; a new search only starts with it once isTextInResults has
      /// stored it.
      /// </summary>
      private string m_strLastSearchText;
      private List<IBaseDirectoryTreeNode> m_treeViewDirectories;
      private List<IBaseTreeNode> m_treeViewList;
      #endregion
   }
}
