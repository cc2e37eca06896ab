/*
 * Keeps a back/forward history of directories visited in a device explorer and turns it into the
 * enabled states of the back, forward and folder-up controls. Each history entry pairs a directory
 * with the list-view items selected in it. The constructor records the current directory, init
 * subscribes to the control manager's directory events, and close unsubscribes and can also clear
 * the history. Back and forward skip entries that are hidden or equal to the current directory,
 * and they set a flag so that the change they cause is not recorded as a new visit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.CoreObjects;
using System.Windows;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.UserInterface.Controls;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.UserInterface.Controls
{
	internal class CUdoDeviceExplorerNavigator
    {
        /// <summary>
        /// Supplies the current and root directories and the selection, raises the directory
        /// events, and performs the open and select calls.
        /// </summary>
        private IUdoApplicationControlManager m_applicationControlManager;
        /// <summary>
        /// Set by a back or forward click and cleared by the next directory-changed event, so that
        /// this one event does not append to the history.
        /// </summary>
        private bool m_bIsNavigationActive;
        /// <summary>
        /// Position in m_visitedDirectoryList of the entry for the directory now shown.
        /// </summary>
        private int m_nCurrentDirectoryIndex;
        /// <summary>
        /// Receives the three enabled flags computed in refreshNavigationStates.
        /// </summary>
        private IUdoDeviceExplorerNavigationFunctions m_navigationFunctions;

        /// <summary>
        /// The cap is checked before each append. With 10 entries, a new visit removes index 0 and
        /// then appends, so the count stays at 10.
        /// </summary>
        public int maxVisitableDirectoriesCount
        {
            get;
            internal set;
        }

        /// <summary>
        /// Ordered oldest first; Value holds the list-view selection to restore when that entry is
        /// revisited.
        /// </summary>
        private List<KeyValuePair<IUdoDirectoryTreeNode, IBaseTreeNode[]>> m_visitedDirectoryList = new List<KeyValuePair<IUdoDirectoryTreeNode, IBaseTreeNode[]>>();

        public CUdoDeviceExplorerNavigator(IUdoApplicationControlManager a_applicationControlManager, IUdoDeviceExplorerNavigationFunctions a_navigationFunctions)
        {
            m_applicationControlManager = a_applicationControlManager;
            m_navigationFunctions = a_navigationFunctions;
            // Seeds the list so that index 0 is valid before any event arrives.
            m_visitedDirectoryList.Add(new KeyValuePair<IUdoDirectoryTreeNode, IBaseTreeNode[]>((IUdoDirectoryTreeNode)m_applicationControlManager.currentDirectory, m_applicationControlManager.getSelectedTreeNodesInListView()));
            maxVisitableDirectoriesCount = 10;
        }

        /********************************************************************************************************************
         * Notifiers and event handlers
         ********************************************************************************************************************/
        private void m_applicationControlManager_BeforeCurrentDirectoryChange(object a_sender, EventArgs a_eventArgs) //arguments cannot be copied, so they need to be queried within the function itself
        {
            // After close(true) the list is empty, and indexing it would throw.
            if (m_visitedDirectoryList.Count == 0)
            {
                return;
            }

            // Overwrites the current entry with the selection as it stands just before the switch,
            // so coming back later restores what the user left selected.
            m_visitedDirectoryList[m_nCurrentDirectoryIndex] = new KeyValuePair<IUdoDirectoryTreeNode, IBaseTreeNode[]>((IUdoDirectoryTreeNode)m_applicationControlManager.currentDirectory, m_applicationControlManager.getSelectedTreeNodesInListView());
        }

        private void m_applicationControlManager_currentDirectoryChangedEvent(object a_sender, EventArgs a_eventArgs)
        {
            if (!m_bIsNavigationActive)
            {
                // This branch runs only for ordinary directory changes, not for back or forward
                // clicks.
                if (m_visitedDirectoryList.Count != 0)
                {
                    // A new visit after going back discards the forward entries. For example, with
                    // 5 entries at index 2, RemoveRange(3, 2) leaves 3 entries.
                    if (m_nCurrentDirectoryIndex != (m_visitedDirectoryList.Count - 1))
                    {
                        m_visitedDirectoryList.RemoveRange(m_nCurrentDirectoryIndex + 1, (m_visitedDirectoryList.Count - m_nCurrentDirectoryIndex - 1));
                    }

                    if (m_visitedDirectoryList.Count >= maxVisitableDirectoriesCount)
                    {
                        m_visitedDirectoryList.RemoveAt(0);
                    }
                }

                m_visitedDirectoryList.Add(new KeyValuePair<IUdoDirectoryTreeNode, IBaseTreeNode[]>((IUdoDirectoryTreeNode)m_applicationControlManager.currentDirectory, m_applicationControlManager.getSelectedTreeNodesInListView()));
                // The new visit always becomes the last entry.
                m_nCurrentDirectoryIndex = m_visitedDirectoryList.Count - 1;
                refreshNavigationStates();
            }

            // Cleared in both branches, so a back or forward click suppresses recording for
            // exactly one change event.
            m_bIsNavigationActive = false;
        }

        private void m_applicationControlManager_CurrentDirectorySelectedAgain(object a_sender, EventArgs a_eventArgs)
        {
            if (m_visitedDirectoryList.Count == 0)
            {
                // Re-seeds an empty history, for example after close(true), when the user selects
                // the shown directory again.
                m_visitedDirectoryList.Add(new KeyValuePair<IUdoDirectoryTreeNode, IBaseTreeNode[]>((IUdoDirectoryTreeNode)m_applicationControlManager.currentDirectory, m_applicationControlManager.getSelectedTreeNodesInListView()));
            }
        }

        internal void m_ctrlNavigateFolderUpButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // Going up is an ordinary change, so the changed event records the parent as a new
            // visit. currentDirectory is read again on the next line and therefore reflects what
            // the manager reports after opening.
            m_applicationControlManager.openDirectory(m_applicationControlManager.currentDirectory.parentDirectoryTreeNode);
            m_applicationControlManager.setSelectedTreeNodeInTreeView(m_applicationControlManager.currentDirectory, true);
            refreshNavigationStates();
        }

        internal void m_ctrlNavigateBackwardButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            if (m_nCurrentDirectoryIndex > 0)
            {
                if (m_visitedDirectoryList.Count > 1)   //if m_visitedDirectoryList has only 1 element it means that current explorer is already open and backward navigation is not allowed
                {
                    m_bIsNavigationActive = true;

                    // Search backwards for a target. Example: with the list [A, B, B, C] at index
                    // 2 (B), step 1 hits B, which equals the current directory, so step 2 picks A
                    // if A is visible.
                    int nStep = 1;
                    IUdoDirectoryTreeNode directory = m_visitedDirectoryList[m_nCurrentDirectoryIndex - nStep].Key;
                    while ((directory.getActualItemVisibility(true) == false) || (m_visitedDirectoryList[m_nCurrentDirectoryIndex].Key == m_visitedDirectoryList[m_nCurrentDirectoryIndex - nStep].Key))
                    {
                        nStep++;
                        // The search stops at the start of the list or at a null entry; nothing is
                        // opened in that case.
                        if (!((m_nCurrentDirectoryIndex - nStep >= 0) && (m_visitedDirectoryList[m_nCurrentDirectoryIndex - nStep].Key != null)))   //no available directory to navigate
                        {
                            return;
                        }
                        directory = m_visitedDirectoryList[m_nCurrentDirectoryIndex - nStep].Key;
                    }
                    
                    // The flag was set above, so the changed event raised by this open does not
                    // truncate or append to the history.
                    m_applicationControlManager.openDirectory(m_visitedDirectoryList[m_nCurrentDirectoryIndex - nStep].Key);
                    m_applicationControlManager.setSelectedTreeNodeInTreeView(m_visitedDirectoryList[m_nCurrentDirectoryIndex - nStep].Key, true);

                    // The index jumps by nStep, past every skipped entry, and that entry's stored
                    // selection is then reapplied.
                    m_nCurrentDirectoryIndex -= nStep;
                    m_applicationControlManager.setSelectedTreeNodesInListView(m_visitedDirectoryList[m_nCurrentDirectoryIndex].Value);

                    refreshNavigationStates();
                }
            }
        }

        internal void m_ctrlNavigateForwardButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // Forward is possible only when entries exist after the current one. It mirrors the
            // backward search, with bounds checked against Count.
            if (m_nCurrentDirectoryIndex != (m_visitedDirectoryList.Count - 1))
            {
                m_bIsNavigationActive = true;

                int nStep = 1;
                IUdoDirectoryTreeNode directory = m_visitedDirectoryList[m_nCurrentDirectoryIndex + nStep].Key;
                while ((directory.getActualItemVisibility(true) == false) || (m_visitedDirectoryList[m_nCurrentDirectoryIndex].Key == m_visitedDirectoryList[m_nCurrentDirectoryIndex + nStep].Key))
                {
                    nStep++;
                    // Stops at the end of the list or at a null entry without navigating.
                    if (!((m_nCurrentDirectoryIndex + nStep < m_visitedDirectoryList.Count ) && (m_visitedDirectoryList[m_nCurrentDirectoryIndex + nStep].Key != null)))   //no available directory to navigate
                    {
                        return;
                    }
                    directory = m_visitedDirectoryList[m_nCurrentDirectoryIndex + nStep].Key;
                }

                m_applicationControlManager.openDirectory(m_visitedDirectoryList[m_nCurrentDirectoryIndex + nStep].Key);
                m_applicationControlManager.setSelectedTreeNodeInTreeView(m_visitedDirectoryList[m_nCurrentDirectoryIndex + nStep].Key, true);

                // As with going back, the index moves past the skipped entries to the chosen one.
                m_nCurrentDirectoryIndex += nStep;
                m_applicationControlManager.setSelectedTreeNodesInListView(m_visitedDirectoryList[m_nCurrentDirectoryIndex].Value);

                refreshNavigationStates();
            }
        }

        /********************************************************************************************************************
         * Internal methods
         ********************************************************************************************************************/
        public void close(bool a_bResetDirectoryList)
        {
            // After this, directory changes are no longer tracked until init is called again.
            m_applicationControlManager.currentDirectoryChangedEvent -= m_applicationControlManager_currentDirectoryChangedEvent;
            m_applicationControlManager.BeforeCurrentDirectoryChanged -= m_applicationControlManager_BeforeCurrentDirectoryChange;
            m_applicationControlManager.CurrentDirectorySelectedAgain -= m_applicationControlManager_CurrentDirectorySelectedAgain;

            // Without a reset, the history and index survive for a later init.
            if (a_bResetDirectoryList)
            {
                m_nCurrentDirectoryIndex = 0;
                m_visitedDirectoryList.Clear();
            }
        }

        /********************************************************************************************************************
         * Public methods
         ********************************************************************************************************************/
        public void init()
        {
            // Each call adds another handler, so init and close have to be paired to avoid
            // recording each change twice.
            m_applicationControlManager.currentDirectoryChangedEvent += m_applicationControlManager_currentDirectoryChangedEvent;
            m_applicationControlManager.BeforeCurrentDirectoryChanged += m_applicationControlManager_BeforeCurrentDirectoryChange;
            m_applicationControlManager.CurrentDirectorySelectedAgain += m_applicationControlManager_CurrentDirectorySelectedAgain;

            refreshNavigationStates();
        }

        /********************************************************************************************************************
         * Internal helpers
         ********************************************************************************************************************/
        private void refreshNavigationStates()
        {
            // The lambda reads the list and index when the invoked delegate runs, not when it is
            // queued.
            m_applicationControlManager.invokeObject.invoke(new Action(() =>  //access to control is done with help of dispatcher
            {
                int nStep = 1;

                // Back is enabled only if the same skip search used by the back click would find a
                // target, so the button never enables a click that does nothing.
                m_navigationFunctions.isBackwardNavigationEnabled = true;
                if (m_nCurrentDirectoryIndex <= 0)
                {
                    m_navigationFunctions.isBackwardNavigationEnabled = false;
                }
                else
                {
                    IUdoDirectoryTreeNode directory = m_visitedDirectoryList[m_nCurrentDirectoryIndex - nStep].Key;
                    while ((directory.getActualItemVisibility(true) == false) || (m_visitedDirectoryList[m_nCurrentDirectoryIndex].Key == m_visitedDirectoryList[m_nCurrentDirectoryIndex - nStep].Key))   //it provides case at the beginning when first two items in visited directory list is the same
                    {
                        nStep++;
                        if ( !((m_nCurrentDirectoryIndex - nStep >= 0) && (m_visitedDirectoryList[m_nCurrentDirectoryIndex - nStep].Key != null))   )  //no available directory to navigate
                        {
                            m_navigationFunctions.isBackwardNavigationEnabled = false;
                                 break;
                        }
                        directory = m_visitedDirectoryList[m_nCurrentDirectoryIndex - nStep].Key;
                    }
                }

                nStep = 1;
                m_navigationFunctions.isForwardNavigationEnabled = true;
                // The last entry, or an empty list where the index is 0 and Count - 1 is -1,
                // disables forward without indexing.
                if (m_nCurrentDirectoryIndex >= (m_visitedDirectoryList.Count - 1))
                {
                    m_navigationFunctions.isForwardNavigationEnabled = false;
                }
                else
                {
                    IUdoDirectoryTreeNode directory = m_visitedDirectoryList[m_nCurrentDirectoryIndex + nStep].Key;
                    while ((directory.getActualItemVisibility(true) == false) || (m_visitedDirectoryList[m_nCurrentDirectoryIndex].Key == m_visitedDirectoryList[m_nCurrentDirectoryIndex + nStep].Key))
                    {
                        nStep++;
                        if (!((m_nCurrentDirectoryIndex + nStep < m_visitedDirectoryList.Count) && (m_visitedDirectoryList[m_nCurrentDirectoryIndex + nStep].Key != null)))   //no available directory to navigate
                        {
                            m_navigationFunctions.isForwardNavigationEnabled = false;
                            break;
                        }
                        directory = m_visitedDirectoryList[m_nCurrentDirectoryIndex + nStep].Key;
                    }
                }

                // Folder-up is disabled at the root, and also for any directory that has no
                // parent.
                m_navigationFunctions.isFolderUpNavigationEnabled = (m_applicationControlManager.currentDirectory.parentDirectoryTreeNode == null || m_applicationControlManager.currentDirectory == m_applicationControlManager.rootDirectory) ? false : true;

            }));

            return;
        }
    }
}
