/*
 * Decides when the user interface refreshes the directory tree's data bindings, rebuilds the list
 * view, and re-checks single list view entries, in response to client, communication, database and
 * data model events of the application control manager. Each of these three kinds of refresh has
 * its own suspension counter. Suspend calls raise the counter, release calls lower it, and
 * deferred work runs only when it gets back to zero, so suspends and releases must be paired.
 * Directory work runs under a shared view lock. Queued list view entries are processed on the
 * ticks of a dispatcher timer that startUpdateTimer starts and replaces when it looks stuck.
 */
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.UserInterface.ViewModels;
using IXRIRIO.CoreObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Threading;

namespace IXRIRIO.Udo.UserInterface
{
    public class CUdoApplicationViewManager : CNotifyPropertyChangedObject, IUdoApplicationViewManager
    {
        /// <summary>
        /// Timer period for processing queued entries, so entry requests made within roughly 100 ms
        /// are handled together in one tick.
        /// </summary>
        private const int UPDATE_TIMER_INTERVAL_IN_MS = 100;
        /// <summary>
        /// If a tick has not reset the recorded start time within 250 ms of starting the timer,
        /// startUpdateTimer drops that timer and creates a new one.
        /// </summary>
        private const int UPDATE_TIMER_TIMEOUT_INTERVAL_IN_MS = 250;

        /// <summary>
        /// Keeps a rebuild request made while rebuilds were suspended, so releaseListViewRebuild
        /// can raise the event once its counter returns to zero.
        /// </summary>
        private bool m_bWasListViewRebuildRequested;
        /// <summary>
        /// Set when the root's invalid flag changed while directory updates were suspended.
        /// releaseDirectoriesUpdates runs the deferred root state check when it reaches zero.
        /// </summary>
        private bool m_bWasRootValueStateChangeRequested;
        private IUdoApplicationControlManager m_applicationControlManager;
        /// <summary>
        /// Nesting depths of the three suspensions; zero means that kind of refresh runs
        /// immediately.
        /// </summary>
        private int m_nDirectoriesSuspensionCount;
        private int m_nListViewUpdateSuspensionCount;
        private int m_nListViewRebuildSuspensionCount;
        private DispatcherTimer m_updateTimer;

        public event EventHandler ListViewRebuildRequested;
        public event EventHandler<CFdtParameterValueStatusChangedEventArgs> RootValueStateChanged;

        internal bool areDirectoryUpdatesSuspended { get; private set; }
        /// <summary>
        /// Source of the entries queued by requestListViewUpdate. While it is null, that method
        /// queues nothing and returns before starting the timer.
        /// </summary>
        internal Func<IList<CUdoListViewItemViewModel>> getAllListViewEntriesFunc { get; set; }

        /// <summary>
        /// Last state reported through RootValueStateChanged, so the event fires only on a real
        /// transition.
        /// </summary>
        private EFdtParameterValueStates m_lastRootValueState = EFdtParameterValueStates.NotChanged;
        /// <summary>
        /// Entries waiting for checkForChangedProperties. The list is also its own lock object, and
        /// every add checks Contains first, so it holds no duplicates.
        /// </summary>
        private List<CUdoListViewItemViewModel> m_listViewEntriesUpdateRequests = new List<CUdoListViewItemViewModel>();
        private object m_startUpdateTimerLock = new object();
        /// <summary>
        /// MinValue means no tick is pending; any other value is when the timer was last started
        /// and is used for stuck detection.
        /// </summary>
        private DateTime m_updateTimerStartDateTime = DateTime.MinValue;
        private object m_viewLock = new object();

        /// <summary>
        /// Only client events are subscribed here. The other subscriptions go through
        /// communication, database, data model and root directory members, and client_Connected
        /// attaches them.
        /// </summary>
        public CUdoApplicationViewManager(IUdoApplicationControlManager a_applicationControlManager)
        {
            m_applicationControlManager = a_applicationControlManager;
            m_applicationControlManager.client.Connected += client_Connected;
            m_applicationControlManager.client.DataModelSynchronized += client_DataModelSynchronized;
        }

        #region Client Event Handlers

        private void client_Connected(object sender, EventArgs e)
        {
            m_applicationControlManager.communication.CommunicationCommandFinished += communication_CommunicationCommandFinished;
            m_applicationControlManager.communication.CommunicationCommandStarted += communication_CommunicationCommandStarted;
            m_applicationControlManager.communication.OnlineParametersCommunicated += communication_OnlineParametersCommunicated;

            m_applicationControlManager.database.SpecialValueOfDirectoryWasSet += database_SpecialValueOfDirectoryWasSet;

            m_applicationControlManager.dataModel.DefaultSettingsLoaded += dataModel_DefaultSettingsLoaded;
            m_applicationControlManager.dataModel.GlobalValidated += dataModel_GlobalValidated;
            m_applicationControlManager.dataModel.GlobalValidating += dataModel_GlobalValidating;
            m_applicationControlManager.dataModel.LoadedFromFile += dataModel_LoadedFromFile;

            m_applicationControlManager.rootDirectory.PropertyChanged += rootDirectory_PropertyChanged;
        }

        private void client_DataModelSynchronized(object sender, EventArgs e)
        {
            requestUpdate();
        }

        /// <summary>
        /// requestUpdate's directory part is skipped while the command's suspension is still held.
        /// The release that follows lowers the counter and, at zero, refreshes the whole tree
        /// itself.
        /// </summary>
        private void communication_CommunicationCommandFinished(object sender, EventArgs e)
        {
            requestUpdate();
            releaseDirectoriesUpdates();
        }

        private void communication_CommunicationCommandStarted(object sender, EventArgs e)
        {
            // Each started command adds one directory suspension level;
            // communication_CommunicationCommandFinished removes it.
            suspendDirectoriesUpdates();
        }

        private void communication_OnlineParametersCommunicated(object sender, EventArgs e)
        {
            // Lowers the running command's suspension level for a moment so newly communicated
            // values reach the bindings, then restores it. With one command running the count goes
            // 1, 0 (tree refreshed twice), 1.
            releaseDirectoriesUpdates();
            requestDirectoryUpdates();
            suspendDirectoriesUpdates();
        }

        private void database_SpecialValueOfDirectoryWasSet(object sender, EventArgs e)
        {
            requestDirectoryUpdates();
        }

        private void dataModel_DefaultSettingsLoaded(object sender, EventArgs e)
        {
            requestRebuild();
        }

        private void dataModel_GlobalValidating(object sender, EventArgs e)
        {
            // Validation holds all three refresh kinds until GlobalValidated releases them, and
            // each release flushes its deferred work at zero.
            suspend();
        }

        private void dataModel_GlobalValidated(object sender, EventArgs e)
        {
            release();
        }

        private void dataModel_LoadedFromFile(object sender, EventArgs e)
        {
            requestUpdate();
        }

        #endregion

        #region Timer Event Handlers

        /// <summary>
        /// Runs on the dispatcher of the thread that created the timer. Stopping first makes each
        /// start a single tick, and resetting the start time tells startUpdateTimer that no tick is
        /// pending.
        /// </summary>
        private void m_updateTimer_Tick(object a_sender, EventArgs a_eventArgs)
        {
            try
            {
                lock (m_startUpdateTimerLock)
                {
                    m_updateTimer.Stop();
                    m_updateTimerStartDateTime = DateTime.MinValue;

                    IList<CUdoListViewItemViewModel> listViewEntriesUpdateRequests;
                    lock (m_listViewEntriesUpdateRequests)
                    {
                        // Takes a snapshot and clears the list under its lock, so
                        // checkForChangedProperties runs without holding it and entries queued
                        // meanwhile wait for the next tick.
                        listViewEntriesUpdateRequests = m_listViewEntriesUpdateRequests.ToArray();
                        m_listViewEntriesUpdateRequests.Clear();
                    }

                    foreach (var listViewEntry in listViewEntriesUpdateRequests)
                    {
                        listViewEntry.checkForChangedProperties();
                    }
                    
                    // Entries requested while the snapshot was being processed start another timer
                    // run.
                    if ((m_listViewEntriesUpdateRequests.Count() > 0)
                        && !m_updateTimer.IsEnabled)
                    {
                        startUpdateTimer();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are traced and not rethrown. Unchecked entries from the snapshot are
                // not queued again, and the timer stays stopped until the next request.
                CTracer.traceException("CUdoApplicationViewManager.timer_Elapsed", ex);
            }
        }

        #endregion

        #region Data Binding Update Control

        private void rootDirectory_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the invalid flag matters here; the name is compared
            // case-insensitively.
            if (e.PropertyName.ToLowerInvariant() != "isinvalid")
            {
                return;
            }

            lock (m_viewLock)
            {
                if (m_nDirectoriesSuspensionCount > 0)
                {
                    // The check is deferred rather than dropped; releaseDirectoriesUpdates
                    // performs it when the counter reaches zero.
                    m_bWasRootValueStateChangeRequested = true;
                    return;
                }
                checkRootValueState();
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void requestDirectoryUpdates()
        {
            requestDirectoryUpdates(false);
        }

        /// <summary>
        /// When not forced, the call does nothing while suspended and is not remembered, though the
        /// release at zero refreshes the whole tree anyway. When forced, the counter is ignored and
        /// the root state is checked first.
        /// </summary>
        public void requestDirectoryUpdates(bool a_forceDirectoryUpdate)
        {
            lock (m_viewLock)
            {
                if (!a_forceDirectoryUpdate)
                {
                    if (m_nDirectoriesSuspensionCount > 0)
                    {
                        return;
                    }
                }
                else
                {
                    checkRootValueState();
                }

                updateDirectory(m_applicationControlManager.rootDirectory);
            }
        }

        public void requestListViewRebuild()
        {
            lock (m_viewLock)
            {
                // The flag is set before the suspension check, so a suspended request survives
                // until releaseListViewRebuild.
                m_bWasListViewRebuildRequested = true;

                if (m_nListViewRebuildSuspensionCount > 0)
                {
                    return;
                }

                var listViewRebuildRequested = ListViewRebuildRequested;
                if (listViewRebuildRequested == null)
                {
                    return;
                }

                listViewRebuildRequested(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Queues every entry the function returns, skipping ones already queued. While list view
        /// updates are suspended no timer starts; releaseListViewUpdate starts it later.
        /// </summary>
        public void requestListViewUpdate()
        {
            lock (m_listViewEntriesUpdateRequests)
            {
                if (getAllListViewEntriesFunc == null)
                {
                    return;
                }

                foreach (var listViewEntry in getAllListViewEntriesFunc())
                {
                    if (!m_listViewEntriesUpdateRequests.Contains(listViewEntry))
                    {
                        m_listViewEntriesUpdateRequests.Add(listViewEntry);
                    }
                }
            }

            if (m_nListViewUpdateSuspensionCount == 0)
            {
                startUpdateTimer();
            }
        }

        public void requestRebuild()
        {
            lock (m_viewLock)
            {
                // The view lock is taken again inside the called methods. Monitor locks are
                // reentrant for the owning thread, so this nesting does not block.
                requestDirectoryUpdates();
                requestListViewRebuild();
            }
        }

        public void requestUpdate()
        {
            lock (m_viewLock)
            {
                requestDirectoryUpdates();
                requestListViewUpdate();
            }
        }

        /// <summary>
        /// Invalid takes precedence over modified, and neither gives NotChanged. For example, if
        /// the root goes from modified to invalid, InvalidValue is raised once; a repeated check
        /// with the same flags raises nothing.
        /// </summary>
        private void checkRootValueState()
        {
            EFdtParameterValueStates currentRootValueState = EFdtParameterValueStates.NotChanged;

            if (m_applicationControlManager.rootDirectory.isInvalid)
            {
                currentRootValueState = EFdtParameterValueStates.InvalidValue;
            }
            else if (m_applicationControlManager.rootDirectory.isModified)
            {
                currentRootValueState = EFdtParameterValueStates.Modified;
            }

            if (currentRootValueState == m_lastRootValueState)
            {
                return;
            }

            m_lastRootValueState = currentRootValueState;
            RootValueStateChanged?.Invoke(this, new CFdtParameterValueStatusChangedEventArgs(currentRootValueState));
        }

        public void release()
        {
            lock (m_viewLock)
            {
                releaseDirectoriesUpdates();
                releaseListViewUpdate();
                releaseListViewRebuild();
            }
        }

        /// <summary>
        /// Only the call that brings the counter to zero, or a call when it is already zero,
        /// refreshes the tree. For example, with two commands started the count is 2; the first
        /// release leaves 1 and returns, and the second reaches 0 and updates.
        /// </summary>
        public void releaseDirectoriesUpdates()
        {
            lock (m_viewLock)
            {
                if (m_nDirectoriesSuspensionCount > 0)
                {
                    m_nDirectoriesSuspensionCount--;

                    if (m_nDirectoriesSuspensionCount > 0)
                    {
                        return;
                    }
                }

                areDirectoryUpdatesSuspended = false;
                updateDirectory(m_applicationControlManager.rootDirectory);

                if (m_bWasRootValueStateChangeRequested)
                {
                    m_bWasRootValueStateChangeRequested = false;
                    checkRootValueState();
                }
            }
        }

        public void releaseListViewRebuild()
        {
            lock (m_viewLock)
            {
                if (m_nListViewRebuildSuspensionCount > 0)
                {
                    m_nListViewRebuildSuspensionCount--;

                    if (m_nListViewRebuildSuspensionCount > 0)
                    {
                        return;
                    }
                }

                // The event is raised only if a rebuild was requested, and the flag is cleared
                // afterwards.
                if (!m_bWasListViewRebuildRequested)
                {
                    return;
                }

                if (ListViewRebuildRequested != null)
                {
                    ListViewRebuildRequested(this, EventArgs.Empty);
                }

                m_bWasListViewRebuildRequested = false;
            }
        }

        public void releaseListViewUpdate()
        {
            lock (m_viewLock)
            {
                if (m_nListViewUpdateSuspensionCount > 0)
                {
                    m_nListViewUpdateSuspensionCount--;

                    if (m_nListViewUpdateSuspensionCount > 0)
                    {
                        return;
                    }
                }

                // At zero the timer starts even if nothing is queued; the tick then finds an empty
                // snapshot.
                startUpdateTimer();
            }
        }

        /// <summary>
        /// Same queuing and start rule as requestListViewUpdate, but for a single entry.
        /// </summary>
        public void requestListViewEntryUpdate(CUdoListViewItemViewModel a_entry)
        {
            lock (m_listViewEntriesUpdateRequests)
            {
                if (!m_listViewEntriesUpdateRequests.Contains(a_entry))
                {
                    m_listViewEntriesUpdateRequests.Add(a_entry);
                }
            }

            if (m_nListViewUpdateSuspensionCount == 0)
            {
                startUpdateTimer();
            }
        }

        /// <summary>
        /// If a start time is recorded and the timer started less than 250 ms ago, the pending
        /// timer is kept and nothing more happens. For example, if it started 300 ms ago without a
        /// tick, an error is traced, the timer is dropped, and a new one starts.
        /// </summary>
        private void startUpdateTimer()
        {
            // If timer is 'stuck', drop it so that a new one is created:

            if (m_updateTimerStartDateTime != DateTime.MinValue)
            {
                TimeSpan pastTime = DateTime.Now - m_updateTimerStartDateTime;
                if (pastTime.TotalMilliseconds > UPDATE_TIMER_TIMEOUT_INTERVAL_IN_MS)
                {
                    CTracer.traceError("CUdoApplicationViewManager.startUpdateTimer",
                        string.Format("The 'Tick' event of the UI update timer has timed out! Past ms since last execution: {0}",
                                      pastTime));

                    lock (m_startUpdateTimerLock)
                    {
                        m_updateTimer.Stop();
                        m_updateTimer = null;
                    }
                }

                if (m_updateTimer != null)
                {
                    return;
                }
            }

            // Otherwise create and start new timer:

            if (m_updateTimer == null)
            {
                // The timer is bound to the dispatcher of the calling thread, so ticks run there.
                // Send is the highest dispatcher priority.
                m_updateTimer = new DispatcherTimer(TimeSpan.FromMilliseconds(UPDATE_TIMER_INTERVAL_IN_MS),
                                                    DispatcherPriority.Send, m_updateTimer_Tick, Dispatcher.CurrentDispatcher);
            }
            m_updateTimer.Start();
            m_updateTimerStartDateTime = DateTime.Now;
        }

        public void suspend()
        {
            lock (m_viewLock)
            {
                suspendDirectoriesUpdates();
                suspendListViewUpdate();
                suspendListViewRebuild();
            }
        }

        public void suspendDirectoriesUpdates()
        {
            lock (m_viewLock)
            {
                m_nDirectoriesSuspensionCount++;
                // The flag is cleared only in releaseDirectoriesUpdates, once the counter reaches
                // zero.
                areDirectoryUpdatesSuspended = true;
            }
        }

        public void suspendListViewRebuild()
        {
            lock (m_viewLock)
            {
                m_nListViewRebuildSuspensionCount++;
            }
        }

        public void suspendListViewUpdate()
        {
            lock (m_viewLock)
            {
                m_nListViewUpdateSuspensionCount++;
            }
        }

        /// <summary>
        /// Depth-first over the tree. Only children whose item type is Directory are descended
        /// into, and each of them is cast to CUdoDirectoryTreeNode; other tree items are skipped.
        /// </summary>
        private void updateDirectory(CUdoDirectoryTreeNode a_directoryTreeNode)
        {
            a_directoryTreeNode.updateDataBindings();

            if (a_directoryTreeNode.childNodes != null)
                foreach (IBaseTreeNode childNode in a_directoryTreeNode.childNodes)
                {
                    if (childNode.treeItemType == TTreeItemTypes.Directory)
                        updateDirectory((CUdoDirectoryTreeNode)childNode);
                }
        }

        #endregion
    }
}
