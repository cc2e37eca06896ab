/*
 * Queues device communication commands on a CTV4CommunicationThread and drives the multi-step
 * sequences for going online, going offline, waiting for a lost device and opening the connection
 * or addressing dialog. doCommunication turns a TCommunicationCommand and a positional argument
 * array into a command object and enqueues it. When the thread reports a command as done,
 * communicationThread_communicationCommandDoneEvent calls doCommunication again with that command,
 * so each step method runs its next step. Online mode keeps a list of directories. Changes to that
 * list or to watched parameters set m_ReactivateOnlineTime, and onlineTimerTick restarts online
 * mode once that time has passed. That timestamp and the start and stop steps are guarded by
 * m_ReactivateOnlineTimeLockObject.
 */
using IXRIRIO.Common.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseDeviceCommunication;
using IXRIRIO.CommunicationUtils;
using System.ComponentModel;
using IXRIRIO.Common;
using System.Threading;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Owns the communication thread created in the constructor, and Dispose passes disposal on to
    /// it; nearly every public member forwards to that thread or to the application control
    /// manager.
    /// </summary>
    public class CTV4CommunicationManager : IDisposable
    {
        /// <summary>
        /// Supplies the current directory, the selected and current-communication tree nodes, the
        /// database and the invokeObject that hands calls to the UI side.
        /// </summary>
        internal CTV4ApplicationControlManager applicationControlManager { get; private set; }
        /// <summary>
        /// Created with this manager as owner; the code below reaches back through
        /// communicationThread.communicationManager to get the application control manager.
        /// </summary>
        internal CTV4CommunicationThread communicationThread { get; private set; }

        // Reactivation delay set by altering .config-file
        readonly TimeSpan REACTIVATE_ONLINE_DELAY = TimeSpan.FromMilliseconds ( CTV4ApplicationControlManager.provider.onlineReactivationTime );
        /// <summary>
        /// DateTime.MinValue means no restart is pending; any other value is the moment after which
        /// onlineTimerTick calls startOnlineMode again, and while a restart is pending
        /// onlineCycleTimer does nothing.
        /// </summary>
        DateTime m_ReactivateOnlineTime = DateTime.MinValue;
        /// <summary>
        /// Held around every read and write of m_ReactivateOnlineTime and around the start and stop
        /// steps, so a pending restart cannot fire halfway through goOnline or goOffline.
        /// </summary>
        object m_ReactivateOnlineTimeLockObject = new object ();

        /// <summary>
        /// One-shot timer that runs the current online directory's cyclic action; it is created
        /// disabled and armed only by startOnlineMode or by its own callback.
        /// </summary>
        private Timer m_onlineCycleTimer;

        /// <summary>
        /// Set in the second step of goOnline; cleared by the first step of goOffline and by the
        /// error path of the command-done handler, but not by the wait-for-device sequence.
        /// </summary>
        private bool m_bOnline;
        /// <summary>
        /// True once the wait-for-device sequence has reconnected; onlineTimerTick then polls
        /// isDeviceConnected instead of handling reactivation, and currentDirectoryChanged leaves
        /// slot 0 alone.
        /// </summary>
        private bool m_bOnlineWaitForDeviceReconnect;
        /// <summary>
        /// Each step field holds the step the matching method runs on its next call; the method
        /// moves the field forward and enqueues a command tagged with its own
        /// TCommunicationCommand, so the done handler calls it again.
        /// </summary>
        private OnlineWaitStep m_OnlineWaitForDeviceStep;
        private ShowConnectionDlgStep m_ShowConnectionDlgStep;
        private ShowAddressingDlgStep m_ShowAddressingDlgStep;
        /// <summary>
        /// Starts at CONNECT_TO_DEVICE (the enum default), so the first goOnline call connects
        /// before online mode starts.
        /// </summary>
        private GoOnlineStep m_GoOnlineStep;
        /// <summary>
        /// Starts at GO_OFFLINE; goOffline resets it after its third step and the error path resets
        /// it as well.
        /// </summary>
        private GoOfflineStep m_GoOfflineStep;
        /// <summary>
        /// Parameter node waiting to be written in online mode; onlineWrite takes it and sets it
        /// back to null before queuing the write.
        /// </summary>
        private IBaseTreeNode m_onlineWriteNode;
        /// <summary>
        /// Slot 0 is reserved for the directory that was current when online mode started, or null
        /// when there is none; directories added by addDirectoryToOnlineMode follow from index 1.
        /// Starting with one null entry means index 0 always exists.
        /// </summary>
        private ObservableCollection<IBaseTreeNode> m_OnlineDirectoriesList = new ObservableCollection<IBaseTreeNode> { null };
        /// <summary>
        /// The same Guid is passed to every connect and disconnect that the online, offline and
        /// wait-for-device sequences enqueue.
        /// </summary>
        private Guid m_onlineModeConnectGuid = Guid.NewGuid();

        /// <summary>
        /// Steps advance by adding 1 to the value, so the declaration order is the execution order:
        /// STOP_ONLINE, DISCONNECT, CONNECT, WAIT_FOR_DEVICE, then back to STOP_ONLINE.
        /// </summary>
        private enum OnlineWaitStep
        {
            STOP_ONLINE,
            DISCONNECT,
            CONNECT,
            WAIT_FOR_DEVICE
        }

        /// <summary>
        /// Advanced by +1 in goOnline, so CONNECT_TO_DEVICE must stay directly before GO_ONLINE.
        /// </summary>
        private enum GoOnlineStep
        {
            CONNECT_TO_DEVICE,
            GO_ONLINE
        }

        /// <summary>
        /// Advanced by +1 in goOffline; GO_ONLINE_AGAIN is the last step and resets the sequence to
        /// GO_OFFLINE.
        /// </summary>
        private enum GoOfflineStep
        {
            GO_OFFLINE,
            DISCONNECT_FROM_DEVICE,
            GO_ONLINE_AGAIN
        }

        /// <summary>
        /// SHOW_DIALOG is stored before the server connect is queued, so the re-dispatch after that
        /// connect opens the dialog.
        /// </summary>
        private enum ShowConnectionDlgStep
        {
            CONNECT_TO_SERVER,
            SHOW_DIALOG
        }

        private enum ShowAddressingDlgStep
        {
            CONNECT_TO_SERVER,
            SHOW_DIALOG
        }

        public delegate void ConvertVersionEventHandler(object a_Sender, CConverVersionEventArgs a_args);

        /// <summary>
        /// Used by onlineTimerTick to pass fireEvents to invokeObject.invoke.
        /// </summary>
        private delegate void methodInvoker();

        public delegate void progressEventHandler(object a_sender, CProgressEventArgs a_args);

        public delegate void communicationCommandDoneEventHandler(object a_sender, CCommandDoneEventArgs a_args);

        /// <summary>
        /// Taken with Monitor.TryEnter in onlineTimerTick, so a tick that arrives while another is
        /// still running is skipped rather than queued.
        /// </summary>
        object m_onlineTickBlock = new object();

        /// <summary>
        /// The timer gets Timeout.Infinite for both due time and period, so onlineCycleTimer cannot
        /// run until startOnlineMode arms it.
        /// </summary>
        public CTV4CommunicationManager(CTV4ApplicationControlManager a_applicationControlManager)
        {
            applicationControlManager = a_applicationControlManager;
            communicationThread = new CTV4CommunicationThread(this);

            communicationThread.communicationCommandDoneEvent += communicationThread_communicationCommandDoneEvent;
            communicationThread.onlineModeProblemEvent += new EventHandler<COnlineProblemEventArgs>(communicationThread_onlineModeProblemEvent);

            m_onlineCycleTimer = new Timer(onlineCycleTimer, null, Timeout.Infinite, Timeout.Infinite);

            // Every change to the online directory list, including replacing slot 0, goes through
            // this handler and schedules a delayed restart while online.
            m_OnlineDirectoriesList.CollectionChanged += new NotifyCollectionChangedEventHandler(m_OnlineDirectoriesList_CollectionChanged);
        }

        /// <summary>
        /// A lost server or a status error starts the three-step goOffline sequence. A device
        /// timeout starts the wait-for-device sequence only when that sequence is idle at
        /// STOP_ONLINE, so a timeout during an ongoing reconnect does not restart it from the
        /// beginning.
        /// </summary>
        void communicationThread_onlineModeProblemEvent(object a_sender, COnlineProblemEventArgs a_args)
        {
            //Server lost or communication error
            if (a_args.onlineModeProblem == COnlineProblemEventArgs.OnlineModeProblemType.SERVER_CONNECTION_LOST
             || a_args.onlineModeProblem == COnlineProblemEventArgs.OnlineModeProblemType.STATUS_ERROR)
            {
                doCommunication(TCommunicationCommand.goOffline);
            }
            //Device lost --> Wait For Reconnect
            if (a_args.onlineModeProblem == COnlineProblemEventArgs.OnlineModeProblemType.DEVICE_TIMEOUT
            && (m_OnlineWaitForDeviceStep == OnlineWaitStep.STOP_ONLINE))
            {
                doCommunication(TCommunicationCommand.onlineWaitForDeviceReconnect);
            }
        }

        /// <summary>
        /// Replacing slot 0 with null raises CollectionChanged and schedules a restart. The
        /// restart's startOnlineMode then puts the new current directory into slot 0. Until then
        /// onlineCycleTimer skips its cyclic action. Slot 0 is compared with the current directory,
        /// so while the current directory differs (even a null slot that is already null), each
        /// call raises Replace again and pushes the restart time further back.
        /// </summary>
        internal void currentDirectoryChanged()
        {
            if (m_bOnline && !m_bOnlineWaitForDeviceReconnect && applicationControlManager.currentDirectory != this.m_OnlineDirectoriesList[0])
            {
                m_OnlineDirectoriesList[0] = null;
            }
        }

        /// <summary>
        /// For the listed step-driven commands, any result other than ERROR or VERSION_CONVERTED
        /// re-dispatches the same command, which runs the method's next step. Example: the first
        /// goOnline call enqueues a connect tagged goOnline; when it finishes, this handler calls
        /// goOnline again, which starts online mode; when that start command finishes, the next
        /// goOnline call returns at once because m_bOnline is now true. VERSION_CONVERTED stops the
        /// sequence here; redoLastCommunication handles the restart.
        /// </summary>
        void communicationThread_communicationCommandDoneEvent(object a_sender, CCommandDoneEventArgs a_args)
        {
            CTV4BaseCommunicationCommand command = (CTV4BaseCommunicationCommand)a_sender;
            //Error processing GoOnline command
            //Restart with taking actions which should normaly provided by the device mode switch
            if (command.command == TCommunicationCommand.goOnline ||
                command.command == TCommunicationCommand.goOffline ||
                command.command == TCommunicationCommand.goOfflineAndOnline ||
                command.command == TCommunicationCommand.onlineWaitForDeviceReconnect ||
                command.command == TCommunicationCommand.onlineWrite ||
                command.command == TCommunicationCommand.showConnectionDlg ||
                command.command == TCommunicationCommand.showAddressingDlg)
            {
                if(a_args.resultType == CommunicationResultType.ERROR)
                {
                    // A failed online write is re-dispatched like a successful one; with
                    // m_onlineWriteNode now null, onlineWrite resumes database processing instead
                    // of retrying.
                    if (command.command == TCommunicationCommand.onlineWrite)
                    {
                        doCommunication(command.command, command.commandArgs);
                    }
                    else
                    {
                        // The disconnect uses the failed command's guid, callback and tag, and is
                        // tagged disconnect, which is not in the list above, so its completion
                        // does not re-enter this branch. All step fields and flags are then reset,
                        // so every sequence starts from its first step next time.
                        doCommunication(TCommunicationCommand.disconnect, ((CTV4BaseCommunicationCommand)a_sender).guid, ((CTV4BaseCommunicationCommand)a_sender).callback, ((CTV4BaseCommunicationCommand)a_sender).tag);
                        m_GoOnlineStep = GoOnlineStep.CONNECT_TO_DEVICE;
                        m_OnlineWaitForDeviceStep = OnlineWaitStep.STOP_ONLINE;
                        m_bOnlineWaitForDeviceReconnect = false;
                        m_bOnline = false;
                        applicationControlManager.onIsOnlineChanged();
                        m_GoOfflineStep = GoOfflineStep.GO_OFFLINE;
                        m_ShowConnectionDlgStep = ShowConnectionDlgStep.CONNECT_TO_SERVER;
                        m_ShowAddressingDlgStep = ShowAddressingDlgStep.CONNECT_TO_SERVER;
                    }
                }
                else if (a_args.resultType != CommunicationResultType.VERSION_CONVERTED)
                {
                    doCommunication(command.command, command.commandArgs);
                }
            }
            // Checked for every finished command, whether or not it belongs to a step sequence.
            if (a_args.isRefreshRequired)
            {
                applicationControlManager.fireEvents();
            }
        }

        #region Methods for accessing communication state Flags
        public bool isOnlineMode
        {
            get { return m_bOnline; }
        }
        public bool isServerConnected
        {
            get { return communicationThread.isServerConnected; }
        }
        public bool isDeviceConnectionOpen
        {
            get { return communicationThread.isDeviceConnectionOpen; }
        }
        public bool isDeviceConnected
        {
            get { return communicationThread.isDeviceConnected; }
        }
        public string serverName
        {
            get { return communicationThread.serverName; }
        }
        /// <summary>
        /// Only sets a flag on the thread; the commands that look at it are not handled here.
        /// </summary>
        public void stopCommunication()
        {
            communicationThread.stopCommunication = true;
        }
        #endregion //Methods for accessing communication state Flags

        #region Methods for accessing server and connection names
        public string serverDialogName
        {
            get { return communicationThread.serverDialogName; }
        }
        public string connectionDialogName
        {
            get { return communicationThread.connectionDialogName; }
        }
        public bool hasConnectionDialog
        {
            get { return communicationThread.hasConnectionDialog; }
        }
        public bool hasAddressingDialog
        {
            get { return communicationThread.hasAddressingDialog; }
        }
        public string addressingDialogName
        {
            get { return communicationThread.addressingDialogName; }
        }
        #endregion //Methods for accessing server and connection names

        #region events

        /// <summary>
        /// add and remove attach directly to the thread's event, so this manager keeps no
        /// subscriber list of its own for these events.
        /// </summary>
        public event progressEventHandler progressChangedEvent
        {
            add { communicationThread.progressChangedEvent += value; }
            remove { communicationThread.progressChangedEvent -= value; }
        }

        public event communicationCommandDoneEventHandler communicationCommandDoneEvent
        {
            add { communicationThread.communicationCommandDoneEvent += value; }
            remove { communicationThread.communicationCommandDoneEvent -= value; }
        }

        public event EventHandler isDeviceConnectionOpenChangedEvent
        {
            add { communicationThread.isDeviceConnectionOpenChangedEvent += value; }
            remove { communicationThread.isDeviceConnectionOpenChangedEvent -= value; }
        }

        public event ConvertVersionEventHandler convertVersionEvent;
        /// <summary>
        /// Handlers are called through invokeObject.invoke rather than directly; with no subscriber
        /// the call does nothing.
        /// </summary>
        internal void invokeConvertVersionEvent(object a_sender, CConverVersionEventArgs a_args)
        {
            if (convertVersionEvent != null)
            {
                applicationControlManager.invokeObject.invoke(convertVersionEvent, a_sender, a_args);
            }
        }

        public string communicationConnectionDisplayString
        {
            get { return communicationThread.communicationConnectionDisplayString; }
        }

        public string communicationConnection
        {
            get { return communicationThread.communicationConnection; }
            set { communicationThread.communicationConnection = value; }
        }

        public event EventHandler communicationConnectionChangedEvent
        {
            add { communicationThread.communicationConnectionChangedEvent += value; }
            remove { communicationThread.communicationConnectionChangedEvent -= value; }
        }

        public event CancelEventHandler invalidWriteParametersEvent;
        /// <summary>
        /// The CancelEventArgs reaches the handlers through invokeObject.invoke, and any Cancel
        /// they set is visible on a_args to the caller.
        /// </summary>
        internal void invokeInvalidWriteParametersEvent(object a_sender, CancelEventArgs a_args)
        {
            if (invalidWriteParametersEvent != null)
            {
                applicationControlManager.invokeObject.invoke(invalidWriteParametersEvent, a_sender, a_args);
            }
        }

        public event CancelEventHandler actionWriteDeviceConfirmedEvent;
        internal void invokeActionWriteDeviceConfirmedEvent(object a_sender, CancelEventArgs a_args)
        {
            if (actionWriteDeviceConfirmedEvent != null)
            {
                applicationControlManager.invokeObject.invoke(actionWriteDeviceConfirmedEvent, a_sender, a_args);
            }
        }

        public event EventHandler<CCommunicationCommandStartEventArgs> communicationCommandStartEvent;
        /// <summary>
        /// Uses beginInvoke and then blocks the calling thread until a_args.signalReady is set;
        /// with no subscriber it returns without waiting.
        /// </summary>
        internal void invokeCommunicationCommandStartEvent(object a_sender, CCommunicationCommandStartEventArgs a_args)
        {
            if (communicationCommandStartEvent != null)
            {
                applicationControlManager.invokeObject.beginInvoke(communicationCommandStartEvent, a_sender, a_args);
                a_args.signalReady.WaitOne();
            }
        }
        #endregion //events


        #region startupCommunication / shutDownCommunication
        public void startupCommunication()
        {
            communicationThread.startThread();
        }

        /// <summary>
        /// Asks the thread to stop and then waits for it to end before returning.
        /// </summary>
        public void shutDownCommunication()
        {
            communicationThread.stopThread();
            communicationThread.waitForTerminate(true);
        }
        #endregion //startupCommunication / shutDownCommunication

        #region Main communication methods
        /// <summary>
        /// Central dispatcher. Argument arrays are positional, and the layout for each command must
        /// match the object[] that the target method stores as commandArgs, because the done
        /// handler and redoLastCommunication pass commandArgs back in here. Example: readTreeNodes
        /// stores {nodes, includeChildren, showProgress, checkStatus, ignoreExceptions, callback,
        /// tag, GUIModeHandling}, which is why the callback is read from index 5, the tag from 6
        /// and the mode from 7. An unknown command throws; none does nothing.
        /// </summary>
        internal void doCommunication(TCommunicationCommand a_CommunicationCommand, params Object[] a_arguments)
        {
            switch (a_CommunicationCommand)
            {
                case TCommunicationCommand.readDevice:
                    readFromDevice((asyncCommunicationDelegate)a_arguments[0], a_arguments[1]);
                    break;

                case TCommunicationCommand.readSelectedListViewNodes:
                    readListView((asyncCommunicationDelegate)a_arguments[0], a_arguments[1]);
                    break;

                case TCommunicationCommand.readTreeNodes:
                    {
                        readTreeNodes(
                            (IList<IBaseTreeNode>)a_arguments[0],   //Read Selection
                            (bool)a_arguments[1],   //Include Children
                            (bool)a_arguments[2],   //Show progress Dialog
                            (bool)a_arguments[3],   //Check Status
                            (asyncCommunicationDelegate)a_arguments[5], //Callback
                            (bool)a_arguments[4],   //Ignore comm Exceptions
                            (GUIModeHandling)a_arguments[7],    //GUIModeHandling
                            TCommunicationCommand.readTreeNodes,
                            a_arguments[6]);        //Tag
                    }
                    break;
                case TCommunicationCommand.readCurrentDirectory:
                    readCurrentDirectory((asyncCommunicationDelegate)a_arguments[0], a_arguments[1]);
                    break;
                case TCommunicationCommand.writeDevice:
                    writeToDevice((asyncCommunicationDelegate)a_arguments[0], a_arguments[1], (bool)a_arguments[2]);
                    break;

                case TCommunicationCommand.writeSelectedListViewNodes:
                    writeListView((asyncCommunicationDelegate)a_arguments[0], a_arguments[1]);
                    break;

                // Layout from writeTreeNodes' stored array: 6 to 8 are the write flags, 9 the tag
                // and 10 the GUI mode.
                case TCommunicationCommand.writeTreeNodes:
                    {
                        writeTreeNodes(
                            (IList<IBaseTreeNode>)a_arguments[0],   //Read Selection
                            (bool)a_arguments[1],   //Include Children
                            (bool)a_arguments[2],   //Show progress Dialog
                            (bool)a_arguments[3],   //Check Status
                            (asyncCommunicationDelegate)a_arguments[5],     //Callback
                            (bool)a_arguments[4],   //Ignore comm Exceptions
                            (GUIModeHandling)a_arguments[10],   //GUIModeHandling
                            TCommunicationCommand.writeTreeNodes,
                            (bool)a_arguments[6],   //CheckInvalidvalues
                            (bool)a_arguments[7],       //m_bAlwaysConfirmCompleteWrite
                            (bool)a_arguments[8],       //m_bAbortOnFirstError
                            (Object)a_arguments[9]);        //Tag
                    }
                    break;
                case TCommunicationCommand.writeCurrentDirectory:
                    writeCurrentDirectory((asyncCommunicationDelegate)a_arguments[0], a_arguments[1]);
                    break;

                // The overload is chosen by argument count: 1 gives guid only; 3 gives guid,
                // callback and tag; 4 adds the version/status check flag at index 2 with the tag
                // at 3; 5 also adds showProgress at 4. connect stores five entries, so a
                // re-dispatched connect always takes the 5-argument branch. Any other count throws
                // ArgumentException.
                case TCommunicationCommand.connect:
                    if (a_arguments.Length == 1)
                        connect(true, true, (Guid)a_arguments[0], null, TCommunicationCommand.connect, false, null);
                    else if (a_arguments.Length == 3)
                    {
                        connect(true, true, (Guid)a_arguments[0], (asyncCommunicationDelegate)a_arguments[1], TCommunicationCommand.connect, false, a_arguments[2]);
                    }
                    else if (a_arguments.Length == 4)
                    {
                        connect((bool)a_arguments[2], true, (Guid)a_arguments[0], (asyncCommunicationDelegate)a_arguments[1], TCommunicationCommand.connect, false, a_arguments[3]);
                    }
                    else if (a_arguments.Length == 5)
                    {
                        connect((bool)a_arguments[2], (bool)a_arguments[4], (Guid)a_arguments[0], (asyncCommunicationDelegate)a_arguments[1], TCommunicationCommand.connect, false, a_arguments[3]);
                    }
                    else throw new ArgumentException();
                    break;

                // Three arguments (guid, callback, tag) imply showProgress true; four add
                // showProgress at index 3, matching the array disconnect stores. Other counts
                // enqueue nothing.
                case TCommunicationCommand.disconnect:
                    if (a_arguments.Length == 3)
                    {
                        disconnect((Guid)a_arguments[0], true, (asyncCommunicationDelegate)a_arguments[1], TCommunicationCommand.disconnect, false, a_arguments[2]);
                    }
                    if (a_arguments.Length == 4)
                    {
                        disconnect((Guid)a_arguments[0], (bool)a_arguments[3], (asyncCommunicationDelegate)a_arguments[1], TCommunicationCommand.disconnect, false, a_arguments[2]);
                    }
                    break;

				// Going online & waiting for device
				case TCommunicationCommand.goOnline:
					goOnline();
					break;
				case TCommunicationCommand.goOffline:
					goOffline(TCommunicationCommand.goOffline);
					break;
				case TCommunicationCommand.goOfflineAndOnline:
					goOffline(TCommunicationCommand.goOfflineAndOnline);
					break;
				case TCommunicationCommand.onlineWaitForDeviceReconnect:
					onlineWaitForDeviceReconnect();
					break;
				case TCommunicationCommand.onlineWrite:
					onlineWrite();
					break;
				case TCommunicationCommand.executeDelegate:
					// Index 0 is the delegate to call and index 1 is its argument array.
					executeDelegate((System.Delegate)a_arguments[0], (object[])a_arguments[1]);
					break;

                case TCommunicationCommand.showConnectionDlg:
                    showConnectionDlg((asyncCommunicationDelegate)a_arguments[0], a_arguments[1]);
                    break;

                case TCommunicationCommand.showServerDlg:
                    showServerDlg((asyncCommunicationDelegate)a_arguments[0], a_arguments[1]);
                    break;

                case TCommunicationCommand.showAddressingDlg:
                    showAddressingDlg((asyncCommunicationDelegate)a_arguments[0], a_arguments[1]);
                    break;

                default:
                    throw new Exception("Unknown communicationCommand!");
                case TCommunicationCommand.none: break;
            }
        }

        /// <summary>
        /// Re-issues a command after a version conversion. Device-level commands first reset
        /// m_GoOnlineStep, so a goOnline restarts from its connect step. Directory, selection and
        /// tree-node commands are repeated only when the matching data was converted. Other
        /// commands are dropped.
        /// </summary>
        internal void redoLastCommunication(CTV4BaseCommunicationCommand a_command, bool a_bCurrentDirectoryConverted, bool a_bSelectedTreeNodesConverted, bool a_bCurrentCommTreeNodesConverted)
        {
            switch (a_command.command)
            {
                case TCommunicationCommand.readDevice:
                case TCommunicationCommand.writeDevice:
                case TCommunicationCommand.connect:
                case TCommunicationCommand.goOnline:
                    m_GoOnlineStep = GoOnlineStep.CONNECT_TO_DEVICE;
                    doCommunication(a_command.command, a_command.commandArgs);
                    break;
                case TCommunicationCommand.readCurrentDirectory:
                case TCommunicationCommand.writeCurrentDirectory:
                    if (a_bCurrentDirectoryConverted)
                        doCommunication(a_command.command, a_command.commandArgs);
                    break;
                case TCommunicationCommand.readSelectedListViewNodes:
                case TCommunicationCommand.writeSelectedListViewNodes:
                    if (a_bSelectedTreeNodesConverted)
                        doCommunication(a_command.command, a_command.commandArgs);
                    break;
                case TCommunicationCommand.readTreeNodes:
                case TCommunicationCommand.writeTreeNodes:
                    if (a_bCurrentCommTreeNodesConverted)
                    {
                        // ToArray takes a snapshot. readTreeNodes and writeTreeNodes clear
                        // currentCommunicationTreeNodes before calling AddRange with the argument,
                        // so passing that same list would empty it before it was copied.
                        a_command.commandArgs[0] = applicationControlManager.currentCommunicationTreeNodes.ToArray();
                        doCommunication(a_command.command, a_command.commandArgs);
                    }
                    break;
            }
        }
        #endregion //Main communication methods

        #region communication method implementations

        #region readFromDevice
        /// <summary>
        /// Read whole device data into Turbo-Dataset
        /// Reads all data including the protection infos
        /// </summary>
        /// <param name="a_callback"></param>
        /// <param name="a_tag"></param>
        private void readFromDevice(asyncCommunicationDelegate a_callback, Object a_tag)
        {
            // The root node of the current tree table stands for the whole device. The stored args
            // {callback, tag} match the indices doCommunication reads for readDevice.
            IList<IBaseTreeNode> node = new List<IBaseTreeNode> { (IBaseTreeNode)((CBaseDatabase)applicationControlManager.database).currentTreeTable.rootNode };
            communicationThread.addNewCommunicationCommand(new CTV4ReadCommunicationCommand(
                a_callback, node, TCommunicationCommand.readDevice, new object[] { a_callback, a_tag }, true, a_tag));
        }
        #endregion  readFromDevice

        #region writeToDevice
        /// <summary>
        /// Write watever data is in the device data set to the device
        /// It is expeced that device data set is never in a erroneous state, so just write!
        /// </summary>
        /// <param name="a_callback"></param>
        /// <param name="a_tag"></param>
        private void writeToDevice(asyncCommunicationDelegate a_callback, Object a_tag, bool a_bAlwaysConfirmCompleteWrite)
        {
            // The stored args carry a_bAlwaysConfirmCompleteWrite at index 2, where
            // doCommunication reads it when the write is repeated.
            IList<IBaseTreeNode> node = new List<IBaseTreeNode> { (IBaseTreeNode)((CBaseDatabase)applicationControlManager.database).currentTreeTable.rootNode };

            communicationThread.addNewCommunicationCommand(new CTV4WriteCommunicationCommand(
                a_callback, //Callback for calling method in main app when inv. operation is finished
                node,   //List of TreeNodes to write
                TCommunicationCommand.writeDevice,  //Invokation type
                new object[] { a_callback, a_tag, a_bAlwaysConfirmCompleteWrite },   //Method Invokation Args
                true,               //Show Progress Dialog
                true,               //CheckDevicedataset
                a_bAlwaysConfirmCompleteWrite,          //m_bAlwaysConfirmCompleteWrite
                false,              //m_bAbortOnFirstError
                a_tag));            //Tag
        }
        #endregion //writeToDevice

        #region readCurrentDirectory
        private void readCurrentDirectory(asyncCommunicationDelegate a_callback, Object a_tag)
        {
            // With no current directory nothing is enqueued, so the callback is never invoked.
            if (applicationControlManager.currentDirectory == null) return;
            List<IBaseTreeNode> node = new List<IBaseTreeNode>();
            IBaseTreeNode tempNode = applicationControlManager.currentDirectory;
            node.Add((IBaseTreeNode)(tempNode));

            communicationThread.addNewCommunicationCommand(new CTV4ReadCommunicationCommand(
                a_callback, node, TCommunicationCommand.readCurrentDirectory, new object[] { a_callback, a_tag }, true, a_tag));
        }
        #endregion //readCurrentDirectory

        #region writeCurrentDirectory
        private void writeCurrentDirectory(asyncCommunicationDelegate a_callback, Object a_tag)
        {
            if (applicationControlManager.currentDirectory == null) return;
            List<IBaseTreeNode> node = new List<IBaseTreeNode>();
            IBaseTreeNode tempNode = applicationControlManager.currentDirectory;
            node.Add((IBaseTreeNode)(tempNode));

            // Same argument order as in writeToDevice: show progress, check the device data set
            // and always confirm the complete write are true, and abort on first error is false.
            communicationThread.addNewCommunicationCommand(new CTV4WriteCommunicationCommand(
                a_callback, node, TCommunicationCommand.writeCurrentDirectory, new object[] { a_callback, a_tag }, true, true, true, false, a_tag));
        }
        #endregion //writeCurrentDirectory

        #region readListView
        /// <summary>
        /// Read whole data of current selected tree-nodes into Turbo-Dataset
        /// Reads data including protection infos
        /// </summary>
        /// <param name="a_callback"></param>
        private void readListView(asyncCommunicationDelegate a_callback, Object a_tag)
        {
            //no tree-node selected
            if (applicationControlManager.currentSelectedTreeNodes.Count == 0)
                return;

            //add async command for communication thread
            communicationThread.addNewCommunicationCommand(new CTV4ReadCommunicationCommand(
                a_callback, applicationControlManager.currentSelectedTreeNodes, TCommunicationCommand.readSelectedListViewNodes, new object[] { a_callback, a_tag }, true, a_tag));
        }
        #endregion //readListView


        #region writeListView
        private void writeListView(asyncCommunicationDelegate a_callback, Object a_tag)
        {
            // An empty selection enqueues nothing, so no callback follows.
            if (applicationControlManager.currentSelectedTreeNodes.Count == 0)
                return;

            communicationThread.addNewCommunicationCommand(new CTV4WriteCommunicationCommand(
                a_callback, applicationControlManager.currentSelectedTreeNodes, TCommunicationCommand.writeSelectedListViewNodes, new object[] { a_callback, a_tag }, true, true, true, false, a_tag));
        }
        #endregion //writeListView

        #region readTreeNodes
        private void readTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, asyncCommunicationDelegate a_callback, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, TCommunicationCommand a_command, Object a_tag)
        {
            // Records the nodes so that redoLastCommunication can rebuild commandArgs[0] from
            // currentCommunicationTreeNodes after a conversion.
            applicationControlManager.currentCommunicationTreeNodes.Clear();
            applicationControlManager.currentCommunicationTreeNodes.AddRange(a_treeNodes);
            communicationThread.addNewCommunicationCommand(new CTV4ReadCommunicationCommand(
                a_treeNodes, a_bCheckStatus, a_bIncludeChildren, a_bIgnoreCommExceptions, a_GUIModeHandling, a_callback, a_bShowProgress, a_command, new object[] { a_treeNodes, a_bIncludeChildren, a_bShowProgress, a_bCheckStatus, a_bIgnoreCommExceptions, a_callback, a_tag, a_GUIModeHandling }, true, a_tag));
        }
        #endregion //readTreeNodes

        #region writeTreeNodes
        private void writeTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, asyncCommunicationDelegate a_callback, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, TCommunicationCommand a_command, bool a_bCheckInvalidValues, bool a_bAlwaysConfirmCompleteWrite, bool a_bAbortOnFirstError, Object a_tag)
        {
            // Same bookkeeping as readTreeNodes, so a converted write can be repeated with the
            // current node list.
            applicationControlManager.currentCommunicationTreeNodes.Clear();
            applicationControlManager.currentCommunicationTreeNodes.AddRange(a_treeNodes);
            communicationThread.addNewCommunicationCommand(new CTV4WriteCommunicationCommand(
                a_treeNodes, a_bCheckStatus, a_bIncludeChildren, a_callback, a_bShowProgress, a_bIgnoreCommExceptions, a_GUIModeHandling, a_command, new object[] { a_treeNodes, a_bIncludeChildren, a_bShowProgress, a_bCheckStatus, a_bIgnoreCommExceptions, a_callback, a_bCheckInvalidValues, a_bAlwaysConfirmCompleteWrite, a_bAbortOnFirstError, a_tag, a_GUIModeHandling }, true, a_bCheckInvalidValues, a_bAlwaysConfirmCompleteWrite, a_bAbortOnFirstError, a_tag));
        }
        #endregion //writeTreeNodes

        #region connect
        private void connect(bool a_bCheckVersionAndStatusParams, bool a_bShowProgress, Guid a_guid, asyncCommunicationDelegate a_callback, TCommunicationCommand a_command, bool a_bInsertAtTopOfQueue, Object a_tag)
        {
            // a_bInsertAtTopOfQueue is passed to the queue; the online sequences call with true
            // for the wait-for-device connect, and the other paths pass false.
            communicationThread.addNewCommunicationCommand(
                new CTV4ConnectToDeviceCommunicationCommand(
                a_bCheckVersionAndStatusParams,
                a_bShowProgress,
                a_guid,
                a_callback,
                a_command,
                new object[] { a_guid, a_callback, a_bCheckVersionAndStatusParams, a_tag, a_bShowProgress },
                true,
                a_tag), a_bInsertAtTopOfQueue);
        }
        #endregion //connect

        #region disconnect
        private void disconnect(Guid a_guid, bool a_bShowProgress, asyncCommunicationDelegate a_callback, TCommunicationCommand a_command, bool a_bInsertAtTopOfQueue, Object a_tag)
        {
            communicationThread.addNewCommunicationCommand(
                new CTV4DisconnectFromDeviceCommunicationCommand(
                a_guid,
                a_bShowProgress,
                a_callback,
                a_command,
                new object[] { a_guid, a_callback, a_tag, a_bShowProgress },
                true,
                a_tag), a_bInsertAtTopOfQueue);
        }
        #endregion //Disconnect

        #region goOnline
        /// <summary>
        /// Needs two calls. The first switches the step to GO_ONLINE and enqueues a connect tagged
        /// goOnline, with no callback. After that connect succeeds, the done handler calls goOnline
        /// again. Online mode then starts, the step is reset, and the online flag is raised. The
        /// early return also absorbs the re-dispatch that follows completion of the start-online
        /// command.
        /// </summary>
        private void goOnline()
        {
            if (m_bOnline)
            {
                return;
            }
            if (m_GoOnlineStep == GoOnlineStep.CONNECT_TO_DEVICE)
            {
                m_bOnlineWaitForDeviceReconnect = false;
                m_GoOnlineStep = (GoOnlineStep)(m_GoOnlineStep + 1);
                connect(true, true, m_onlineModeConnectGuid, null, TCommunicationCommand.goOnline, false, null);
            }
            else
            {
                m_GoOnlineStep = GoOnlineStep.CONNECT_TO_DEVICE;
                lock (m_ReactivateOnlineTimeLockObject)
                {
                    // startOnlineMode replaces slot 0 while m_bOnline is still false here, so that
                    // change does not schedule a restart; clearing the time afterwards drops any
                    // restart left over from earlier.
                    startOnlineMode(true);
                    m_ReactivateOnlineTime = DateTime.MinValue;
                }

                m_bOnline = true;
                applicationControlManager.onIsOnlineChanged();
            }
        }
        #endregion goOnline

        #region goOffline, goOfflineAndOnline
        /// <summary>
        /// Three calls, each after the previous step's command completes. First call: online mode
        /// is stopped and the flags are cleared. Second call: a disconnect is queued at the top.
        /// Third call: the sequence resets and, for goOfflineAndOnline, starts goOnline. The lock
        /// is taken with Monitor.Enter and released on each branch by hand, so that
        /// onIsOnlineChanged runs after it is released in the first step.
        /// </summary>
        private void goOffline(TCommunicationCommand a_command)
        {
            Monitor.Enter(m_ReactivateOnlineTimeLockObject);
            try
            {
                if (m_GoOfflineStep == GoOfflineStep.GO_OFFLINE)
                {
                    m_ReactivateOnlineTime = DateTime.MinValue;

                    m_GoOfflineStep = (GoOfflineStep)(m_GoOfflineStep + 1);
                    // The stop command is tagged with a_command, so its completion re-enters
                    // goOffline with the same command and reaches the disconnect step.
                    stopOnlineMode(a_command);

                    m_bOnline = false;
                    m_bOnlineWaitForDeviceReconnect = false;
                    Monitor.Exit(m_ReactivateOnlineTimeLockObject);

                    applicationControlManager.onIsOnlineChanged();
                    return;
                }
                else if (m_GoOfflineStep == GoOfflineStep.DISCONNECT_FROM_DEVICE)
                {
                    m_GoOfflineStep = (GoOfflineStep)(m_GoOfflineStep + 1);
                    disconnect(m_onlineModeConnectGuid, true, null, a_command, true, null);
                    Monitor.Exit(m_ReactivateOnlineTimeLockObject);
                    return;
                }
                else if (m_GoOfflineStep == GoOfflineStep.GO_ONLINE_AGAIN)
                {
                    // Reset before goOnline runs; the goOnline call nested here only enqueues a
                    // connect, so it completes while the lock is still held.
                    m_GoOfflineStep = GoOfflineStep.GO_OFFLINE;
                    if (a_command == TCommunicationCommand.goOfflineAndOnline)
                    {
                        doCommunication(TCommunicationCommand.goOnline);
                    }
                }
                Monitor.Exit(m_ReactivateOnlineTimeLockObject);
            }
            catch
            {
                // Releases the lock on an exception raised before a branch released it, then
                // rethrows.
                Monitor.Exit(m_ReactivateOnlineTimeLockObject);
                throw;
            }
        }
        #endregion //goOffline, goOfflineAndGoOnline

        #region onlineWaitForDeviceReconnect
        /// <summary>
        /// Each call runs one step and moves to the next. The stop, disconnect and connect commands
        /// are all tagged onlineWaitForDeviceReconnect, so each completion calls this method again.
        /// m_bOnline stays true throughout. The last step enqueues nothing; it only raises
        /// m_bOnlineWaitForDeviceReconnect. onlineTimerTick then waits for the device and runs
        /// goOfflineAndOnline.
        /// </summary>
        private void onlineWaitForDeviceReconnect()
        {
            switch (m_OnlineWaitForDeviceStep)
            {
                case OnlineWaitStep.STOP_ONLINE:
                    stopOnlineMode(TCommunicationCommand.onlineWaitForDeviceReconnect);
                    m_OnlineWaitForDeviceStep = (OnlineWaitStep)(m_OnlineWaitForDeviceStep + 1);
                    break;
                case OnlineWaitStep.DISCONNECT:
                    disconnect(m_onlineModeConnectGuid, true, null, TCommunicationCommand.onlineWaitForDeviceReconnect, true, null);
                    m_OnlineWaitForDeviceStep = (OnlineWaitStep)(m_OnlineWaitForDeviceStep + 1);
                    break;
                case OnlineWaitStep.CONNECT:
                    // The reconnect skips the version and status check (first argument false) and
                    // goes to the top of the queue.
                    connect(false, true, m_onlineModeConnectGuid, null, TCommunicationCommand.onlineWaitForDeviceReconnect, true, null);
                    m_OnlineWaitForDeviceStep = (OnlineWaitStep)(m_OnlineWaitForDeviceStep + 1);
                    break;
                case OnlineWaitStep.WAIT_FOR_DEVICE:
                    m_bOnlineWaitForDeviceReconnect = true;
                    m_OnlineWaitForDeviceStep = OnlineWaitStep.STOP_ONLINE;
                    break;
                default: throw new Exception("Unknown m_OnlineWaitForDeviceStep value!");
            }
        }
        #endregion onlineWaitForDeviceReconnect

        #region onlineWrite
        /// <summary>
        /// On the call from writeParameterNodeInOnlineMode, the node is taken and the field
        /// cleared, so another write can be registered. The write is queued tagged onlineWrite with
        /// no commandArgs. Its completion calls onlineWrite again, which finds the field empty and
        /// resumes database processing. If a new node was registered meanwhile, that node is
        /// written first and resumption waits for its completion.
        /// </summary>
        private void onlineWrite()
        {
            if (m_onlineWriteNode != null)
            {
                var treeItemParameter = m_onlineWriteNode.treeItemParameter;
                // Removes this manager's before-change handler from the written parameter, so that
                // handler no longer cancels changes to it.
                treeItemParameter.beforeParameterValueChangedEvent -= new TBeforeParameterValueChangedDelegate(this.currentEditParameter_beforeParameterValueChangedEvent);

                List<IBaseTreeNode> nodeList = new List<IBaseTreeNode> { m_onlineWriteNode };
                m_onlineWriteNode = null;
                communicationThread.addNewCommunicationCommand(new CTV4WriteCommunicationCommand(nodeList, false, false, null, true, false, GUIModeHandling.internally, TCommunicationCommand.onlineWrite, null, false, true, true, false, null));
            }
            else
            {
                communicationThread.resumeDatabaseProcessing();
            }
        }
        #endregion //onlineWrite

        #region executeDelegate
        private void executeDelegate(System.Delegate a_delegate, object[] a_args)
        {
            // The command is given executeDelegateCallback as its callback, with the delegate and
            // its arguments packed into one state array.
            communicationThread.addNewCommunicationCommand(new CTV4ExecuteDelegateCommand(executeDelegateCallback, new object[] { a_delegate, a_args }, TCommunicationCommand.executeDelegate, null, true));
        }
        #endregion //executeDelegate

        #region showConnectionDlg
        /// <summary>
        /// When the server is not connected, the first call only enqueues a server connect tagged
        /// showConnectionDlg and returns. That connect's completion calls back here, where the
        /// stored SHOW_DIALOG step skips straight to the dialog. When the server is already
        /// connected, the dialog is enqueued in the same call. Either way the step is reset to
        /// CONNECT_TO_SERVER once the dialog command is queued.
        /// </summary>
        private void showConnectionDlg(asyncCommunicationDelegate a_callback, Object a_tag)
        {
            if (m_ShowConnectionDlgStep == ShowConnectionDlgStep.CONNECT_TO_SERVER)
            {
                m_ShowConnectionDlgStep = ShowConnectionDlgStep.SHOW_DIALOG;

                if (!communicationThread.isServerConnected)
                {
                    CTV4ConnectToServerCommunicationCommand serverCommand =
                        new CTV4ConnectToServerCommunicationCommand(TCommunicationCommand.showConnectionDlg, a_callback, new object[] { a_callback, a_tag }, false, a_tag);

                    communicationThread.addNewCommunicationCommand(serverCommand);
                    return;
                }
            }

            var connectionCommand = new CTV4ShowDialogCommunicationCommand(CTV4ShowDialogCommunicationCommand.TComunicationDialogType.connectionDialog, a_callback, new object[] { a_callback, a_tag }, true, a_tag);
            communicationThread.addNewCommunicationCommand(connectionCommand);

            m_ShowConnectionDlgStep = ShowConnectionDlgStep.CONNECT_TO_SERVER;
        }
        #endregion showConnectionDlg

        #region showAddressingDlg
        /// <summary>
        /// Same two-step pattern as showConnectionDlg, using its own step field and the addressing
        /// dialog type.
        /// </summary>
        private void showAddressingDlg(asyncCommunicationDelegate a_callback, object a_tag)
        {
            if (m_ShowAddressingDlgStep == ShowAddressingDlgStep.CONNECT_TO_SERVER)
            {
                m_ShowAddressingDlgStep = ShowAddressingDlgStep.SHOW_DIALOG;

                if (!communicationThread.isServerConnected)
                {
                    CTV4ConnectToServerCommunicationCommand serverCommand =
                        new CTV4ConnectToServerCommunicationCommand(TCommunicationCommand.showAddressingDlg, a_callback, new object[] { a_callback, a_tag }, false, a_tag);
                    communicationThread.addNewCommunicationCommand(serverCommand);
                    return;
                }
            }
            var connectionDialog = new CTV4ShowDialogCommunicationCommand(CTV4ShowDialogCommunicationCommand.TComunicationDialogType.addressingDialog, a_callback, new object[] { a_callback, a_tag }, true, a_tag);

            communicationThread.addNewCommunicationCommand(connectionDialog);
            m_ShowAddressingDlgStep = ShowAddressingDlgStep.CONNECT_TO_SERVER;
        }
        #endregion showAddressingDlg

        #region showServerDlg
        /// <summary>
        /// A single step; unlike the other two dialogs, no server connection is established first.
        /// </summary>
        private void showServerDlg(asyncCommunicationDelegate a_callback, object a_tag)
        {
            var serverCommand = new CTV4ShowDialogCommunicationCommand(CTV4ShowDialogCommunicationCommand.TComunicationDialogType.serverDialog, a_callback, new object[] { a_callback, a_tag }, true, a_tag);
            communicationThread.addNewCommunicationCommand(serverCommand);
        }
        #endregion showServerDlg
        #endregion

        /// <summary>
        /// Cancels any parameter change requested from a thread other than the invoke object's, or
        /// made while the communication thread is inside an online invoke; other changes go
        /// through.
        /// </summary>
        private void currentEditParameter_beforeParameterValueChangedEvent(object a_sender, CancelEventArgs a_args)
        {
            if (communicationThread.communicationManager.applicationControlManager.invokeObject.isInvokeRequired)
            {
                a_args.Cancel = true;
                return;
            }

            if (communicationThread.isInOnlineInvoke)
            {
                a_args.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// The timer fires on a thread-pool thread. If invoking is required, the timer is disabled
        /// and the method re-runs itself through invokeObject. There, under the lock, it does
        /// nothing while a restart is pending, while offline, or while slot 0 is null. Those early
        /// returns leave the timer disarmed until startOnlineMode arms it again. A failed cyclic
        /// action starts goOffline. A successful one schedules the next run after cyclicTime
        /// seconds; for example, cyclicTime 5 gives 5000 ms.
        /// </summary>
        private void onlineCycleTimer(object o)
        {
            if (communicationThread.communicationManager.applicationControlManager.invokeObject.isInvokeRequired)
            {
                m_onlineCycleTimer.Change(Timeout.Infinite, Timeout.Infinite);
                communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new TimerCallback(this.onlineCycleTimer),
                    new object[] { o });
            }
            else
            {
                lock (m_ReactivateOnlineTimeLockObject)
                {
                    if (m_ReactivateOnlineTime != DateTime.MinValue) return;
                    if (!this.isOnlineMode) return;
                    if (m_OnlineDirectoriesList[0] == null) return;

                    if (!((CBaseDatabase)applicationControlManager.database).delayMethodInvoker.invokeActionMethod(m_OnlineDirectoriesList[0].treeItemDirectory.cyclicAction))
                    {
                        doCommunication(TCommunicationCommand.goOffline);
                    }
                    else
                    {
                        m_onlineCycleTimer.Change(m_OnlineDirectoriesList[0].treeItemDirectory.cyclicTime * 1000, Timeout.Infinite);
                    }
                }
            }
        }

        #region OnlineMode
        #region Starting and stopping communication
        /// <summary>
        /// Needs a current directory, since slot 0 is dereferenced right after it is assigned.
        /// Replacing slot 0 raises CollectionChanged, which schedules a restart only when m_bOnline
        /// is already true. The callers clear m_ReactivateOnlineTime after this call returns.
        /// </summary>
        private void startOnlineMode(bool a_bInsertAtTopOfQueue)
        {
            m_OnlineDirectoriesList[0] = applicationControlManager.currentDirectory;

            if (m_OnlineDirectoriesList[0].treeItemDirectory.cyclicTime > 0)
            {
                // Due time 0 runs the cyclic action once immediately; later runs are rescheduled
                // by onlineCycleTimer itself.
                m_onlineCycleTimer.Change(0, Timeout.Infinite);
            }

            // Copies the list, slot 0 included, so that later additions or removals do not change
            // the directory set held by the queued command.
            IBaseTreeNode[] onlineDirectories = new IBaseTreeNode[m_OnlineDirectoriesList.Count];
            
            m_OnlineDirectoriesList.CopyTo(onlineDirectories, 0);
            
            
            CTV4StartOnlineModeCommand startOnlineCommand = new CTV4StartOnlineModeCommand(callbackHandlerGoOnline,
                    onlineDirectories,
                    TCommunicationCommand.goOnline,
                    null,
                    true);

            communicationThread.addNewCommunicationCommand(startOnlineCommand, a_bInsertAtTopOfQueue);
            applicationControlManager.setInconsistentDeviceDataset();
        }

        /// <summary>
        /// Each completed start-online command schedules another start after
        /// REACTIVATE_ONLINE_DELAY, so online mode is re-issued again and again while online. For
        /// example, a 500 ms setting restarts it on the first tick at least 500 ms after each
        /// completion.
        /// </summary>
        private void callbackHandlerGoOnline(AsyncCommResult a_result, bool a_bVersionConverted, object a_tag)
        {
            if (m_bOnline && a_result == AsyncCommResult.commandDone)
            {
                restartOnlineMode();
            }
        }

        private void stopOnlineMode(TCommunicationCommand a_command)
        {
            // Disarms the cycle timer before queuing the stop, so no cyclic action is scheduled
            // while online mode is stopped.
            m_onlineCycleTimer.Change(Timeout.Infinite, Timeout.Infinite);

            communicationThread.addNewCommunicationCommand(new CTV4StopOnlineModeCommand(a_command, null, true));
        }
        #endregion //Starting and stopping communication
        #endregion //OnlineMode

        #region communicationThread_DoWork
        //do the command in this (communication) thread
        internal void onlineTimerTick()
        {
            // Does nothing until an invoke object exists.
            if (communicationThread.communicationManager.applicationControlManager.invokeObject == null) return;

            // A tick that finds the previous tick still running returns at once.
            if (!Monitor.TryEnter(m_onlineTickBlock)) return;

            try
            {
                if (m_bOnline)
                {
                    // fireEvents is run through invokeObject when called from another thread, and
                    // called directly otherwise.
                    if (communicationThread.communicationManager.applicationControlManager.invokeObject.isInvokeRequired)
                    {
                        communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new methodInvoker(applicationControlManager.fireEvents));
                    }
                    else
                    {
                        applicationControlManager.fireEvents();
                    }

                    if (m_bOnlineWaitForDeviceReconnect)
                    {
                        // Once the device is back, the flag is cleared first so that later ticks
                        // do not start a second goOfflineAndOnline.
                        if (communicationThread.isDeviceConnected)
                        {
                            m_bOnlineWaitForDeviceReconnect = false;
                            doCommunication(TCommunicationCommand.goOfflineAndOnline);
                        }
                    }
                    else
                    {
                        lock (m_ReactivateOnlineTimeLockObject)
                        {
                            // Runs a pending restart only after its time has passed. It is
                            // inserted at the normal queue position, unlike the initial start,
                            // which goes to the top. The time is cleared after startOnlineMode,
                            // because that call's slot-0 replacement has just scheduled a new
                            // restart, which would otherwise repeat forever.
                            if (m_ReactivateOnlineTime != DateTime.MinValue && DateTime.Now > m_ReactivateOnlineTime)
                            {
                                startOnlineMode(false);
                                m_ReactivateOnlineTime = DateTime.MinValue;
                            }
                        }
                    }
                }
            }
            catch (CGetLastErrorException)
            {
                // A lost server is reported through the thread's onOnlineModeProblem. A
                // SERVER_CONNECTION_LOST that reaches communicationThread_onlineModeProblemEvent
                // starts goOffline.
                if (!communicationThread.isServerConnected)
                    communicationThread.onOnlineModeProblem(COnlineProblemEventArgs.OnlineModeProblemType.SERVER_CONNECTION_LOST);
            }
            finally
            {
                Monitor.Exit(m_onlineTickBlock);
            }
        }
        #endregion //communicationThread_DoWork

        #region Write to and add/remove directories from online mode-list
        /// <summary>
        /// Only one node may wait at a time. doCommunication runs onlineWrite right away, and
        /// onlineWrite takes the node and clears the field, so the field is normally null again
        /// when this returns.
        /// </summary>
        internal void writeParameterNodeInOnlineMode(IBaseTreeNode a_ParameterTreeNode)
        {
            if (m_onlineWriteNode != null)
            {
                throw new InvalidOperationException();
            }
            m_onlineWriteNode = a_ParameterTreeNode;
            doCommunication(TCommunicationCommand.onlineWrite);
        }

        /// <summary>
        /// The duplicate check starts at index 1 because slot 0 belongs to the current directory;
        /// the current directory can therefore also appear as an added entry. The addition takes
        /// effect at the next startOnlineMode, which a restart schedules while online.
        /// </summary>
        internal void addDirectoryToOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            for (int i = 1; i < m_OnlineDirectoriesList.Count; ++i)
            {
                if (m_OnlineDirectoriesList[i] == a_directoryTreeNode)
                {
                    throw new ArgumentException("Directory is already added to the online-list!");
                }
            }
            m_OnlineDirectoriesList.Add(a_directoryTreeNode);
        }

        /// <summary>
        /// Only added entries (index 1 and up) are searched, so the directory held only in slot 0
        /// cannot be removed and throws ArgumentException.
        /// </summary>
        internal void removeDirectoryFromOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            for (int i = 1; i < m_OnlineDirectoriesList.Count; ++i)
            {
                if (m_OnlineDirectoriesList[i] == a_directoryTreeNode)
                {
                    m_OnlineDirectoriesList.RemoveAt(i);
                    return;
                }
            }
            throw new ArgumentException("Directory is not in the online-list!");
        }
        #endregion //Write to and add/remove directories from online mode-list

        #region m_OnlineDirectoriesList_CollectionChanged, restartOnlineMode
        private void m_OnlineDirectoriesList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (m_bOnline)
            {
                restartOnlineMode();
            }
        }

        /// <summary>
        /// Does not restart immediately; it sets the restart time to now plus the delay. Repeated
        /// calls keep moving that time forward. Example: with a 1000 ms delay, changes at t=0 and
        /// t=600 ms lead to a single restart on the first tick after t=1600 ms.
        /// </summary>
        private void restartOnlineMode()
        {
            lock (m_ReactivateOnlineTimeLockObject)
            {
                if (m_bOnline)
                {
                    m_ReactivateOnlineTime = DateTime.Now + REACTIVATE_ONLINE_DELAY;
                }
            }
        }
        #endregion //m_OnlineDirectoriesList_CollectionChanged, restartOnlineMode

        /// <summary>
        /// When online, a stop command tagged executeDelegate is queued first. That tag is not in
        /// the done handler's list, so its completion starts no offline sequence. m_bOnline stays
        /// true, and executeDelegateCallback schedules the restart after the delegate has run.
        /// </summary>
        internal void beginExecuteDelegateInCommunicationThread(System.Delegate a_method, object[] a_args)
        {
            if (m_bOnline)
            {
                stopOnlineMode(TCommunicationCommand.executeDelegate);
            }
            doCommunication(TCommunicationCommand.executeDelegate, a_method, a_args);
        }

        private void executeDelegateCallback(object a_state)
        {
            object[] stateArr = (object[])a_state;
            System.Delegate method = (System.Delegate)stateArr[0];
            object[] args = (object[])stateArr[1];

            // A reflection call on the delegate's target. An exception thrown by the method
            // arrives wrapped in a TargetInvocationException, and no restart is scheduled then.
            method.Method.Invoke(method.Target, args);
            if (m_bOnline) restartOnlineMode();
        }

        #region ReadWriteParameterEvents
        internal event EventHandler<CParameterCommunicationEventArgs> readParametersEvent;
        internal event EventHandler<CParameterCommunicationEventArgs> writeParametersEvent;
        internal event EventHandler<CParameterCommunicationEventArgs> readOnlineParametersEvent;

        /// <summary>
        /// Handlers receive a list of the dictionary's keys and may remove entries from it. They
        /// run through invokeObject.invoke with the application control manager as sender, and
        /// their changes are applied to the dictionary afterwards.
        /// </summary>
        internal void invokeReadParametersEvent(COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParametersDict)
        {
            if (readParametersEvent == null) return;
            CParameterCommunicationEventArgs args = new CParameterCommunicationEventArgs(a_commParametersDict.Keys.ToList());
            applicationControlManager.invokeObject.invoke(readParametersEvent, new object[] { applicationControlManager, args });
            updateCommParametersDict(a_commParametersDict, args);
        }

        internal void invokeWriteParametersEvent(COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParametersDict)
        {
            if (writeParametersEvent == null) return;
            CParameterCommunicationEventArgs args = new CParameterCommunicationEventArgs(a_commParametersDict.Keys.ToList());
            applicationControlManager.invokeObject.invoke(writeParametersEvent, new object[] { applicationControlManager, args });
            updateCommParametersDict(a_commParametersDict, args);
        }

        internal void invokeOnlineReadParametersEvent(COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParametersDict)
        {
            if (readOnlineParametersEvent == null) return;
            CParameterCommunicationEventArgs args = new CParameterCommunicationEventArgs(a_commParametersDict.Keys.ToList());
            applicationControlManager.invokeObject.invoke(readOnlineParametersEvent, new object[] { applicationControlManager, args });
            updateCommParametersDict(a_commParametersDict, args);
        }

        /// <summary>
        /// Keys that the handlers removed from the list are removed from the dictionary. Keys they
        /// added cannot be honored, because no CTV4CommunicationParameter exists for them, so the
        /// method throws. Example: dictionary {A, B, C} and handler list [A, C] leave {A, C}. A
        /// list [A, C, D] removes B, then throws NotSupportedException.
        /// </summary>
        private static void updateCommParametersDict(COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParametersDict, CParameterCommunicationEventArgs a_args)
        {
            // The keys to remove are collected into an array first, so that the dictionary is not
            // changed while its Keys are being enumerated.
            IBaseParameter[] removedParameters = (from parameter in a_commParametersDict.Keys
                                                  where !a_args.communicationParameters.Contains(parameter)
                                                  select parameter).ToArray<IBaseParameter>();

            foreach (IBaseParameter removedParameter in removedParameters)
            {
                a_commParametersDict.Remove(removedParameter);
            }

            if ((from parameter in a_args.communicationParameters where !a_commParametersDict.ContainsKey(parameter) select parameter).Any<IBaseParameter>())
            {
                throw new NotSupportedException();
            }

        }
        #endregion //ReadWriteParameterEvents

        #region Auto online read

        /// <summary>
        /// The set of parameters currently subscribed for automatic restarts; null after
        /// unregistering.
        /// </summary>
        HashSet<IBaseParameter> m_autoReadTreeParameters;
        List<IBaseTreeNode> m_autoReadOrgTreeNodeList;
        /// <summary>
        /// Replaces the stored node list and parameter set, then subscribes every found parameter,
        /// so that any change to its value schedules a delayed online restart. The returned set is
        /// the same object that is stored.
        /// </summary>
        internal HashSet<IBaseParameter> registerAutoReadOnlineTreeParameters(List<IBaseTreeNode> a_nodeList)
        {
            m_autoReadOrgTreeNodeList = a_nodeList;
            m_autoReadTreeParameters = findAutoReadOnlineTreeParameters(a_nodeList);
            foreach (IBaseParameter parameter in m_autoReadTreeParameters)
            {
                parameter.parameterValueChangedEvent += autoTreeDepParameterValueChangedEvent;
            }
            return m_autoReadTreeParameters;
        }

        /// <summary>
        /// Unsubscribes the set stored by the last registration and forgets it; a second call does
        /// nothing.
        /// </summary>
        internal void unregsiterAutoReadOnlineTreeParameters()
        {
            if (m_autoReadTreeParameters == null) return;
            foreach (IBaseParameter parameter in m_autoReadTreeParameters)
            {
                parameter.parameterValueChangedEvent -= autoTreeDepParameterValueChangedEvent;
            }
            m_autoReadTreeParameters = null;
        }

        /// <summary>
        /// For each given node, gathers the node itself, all nodes in its directory (when it is a
        /// directory) and all its ancestor directories. The tree table is then asked for the
        /// parameters that the READ, WRITE, VISIBLE and LOCKED rules of each gathered node depend
        /// on. Finally, the VISIBLE dependencies of every directory in the table are added. The
        /// result holds each parameter once.
        /// </summary>
        private HashSet<IBaseParameter> findAutoReadOnlineTreeParameters(List<IBaseTreeNode> a_nodeList)
        {
            #region get read-parameters
            HashSet<IBaseParameter> parameterSet = new HashSet<IBaseParameter>();
            foreach (IBaseTreeNode node in a_nodeList)
            {
                HashSet<IBaseTreeNode> tempNodes = new HashSet<IBaseTreeNode>();
                tempNodes.Add(node);

                if (node.treeItemType == TTreeItemTypes.Directory)
                {
                    var children = ((CTV4DirectoryTreeNode)node).getAllTreeNodesInDirectory(false);
                    foreach (var child in children)
                    {
                        if (!tempNodes.Contains(child))
                        {
                            tempNodes.Add(child);
                        }
                    }
                }

                // Walks up through the parent directories until the root, whose parent is null.
                for (IBaseDirectoryTreeNode parent = node.parentDirectoryTreeNode; parent != null; parent = parent.parentDirectoryTreeNode)
                {
                    tempNodes.Add(parent);
                }

                foreach (IBaseTreeNode tempNode in tempNodes)
                {
                    IEnumerable<IBaseParameter> dependentGetReadParameters = ((CBaseDatabase)applicationControlManager.database).currentTreeTable.getDependentParameters("READ", tempNode.id);
                    IEnumerable<IBaseParameter> dependentGetWriteParameters = ((CBaseDatabase)applicationControlManager.database).currentTreeTable.getDependentParameters("WRITE", tempNode.id);
                    IEnumerable<IBaseParameter> dependentGetVisibleParameters = ((CBaseDatabase)applicationControlManager.database).currentTreeTable.getDependentParameters("VISIBLE", tempNode.id);
                    IEnumerable<IBaseParameter> dependentGetLockedParameters = ((CBaseDatabase)applicationControlManager.database).currentTreeTable.getDependentParameters("LOCKED", tempNode.id);
                    foreach (var depParam in dependentGetReadParameters.Concat(dependentGetWriteParameters.Concat(dependentGetVisibleParameters.Concat(dependentGetLockedParameters))))
                    {
                        //Parameters can be added twice, because other protected parameters should have been added before. 
                        if (!parameterSet.Contains(depParam))
                        {
                            parameterSet.Add(depParam);
                        }
                    }
                }
            }

            // This covers every directory in the tree table, not only those related to a_nodeList.
            IEnumerable<IBaseTreeNode> directories = from tn in ((CBaseDatabase)applicationControlManager.database).currentTreeTable.nodeList
                                                     where tn.treeItemType == TTreeItemTypes.Directory
                                                     select tn;
            foreach(var dir in directories)
            {
                IEnumerable<IBaseParameter> dirParameters = ((CBaseDatabase)applicationControlManager.database).currentTreeTable.getDependentParameters("VISIBLE", dir.id);
                foreach(var parameter in dirParameters)
                {
                    if(!parameterSet.Contains(parameter))
                    {
                        parameterSet.Add(parameter);
                    }
                }
            }
            #endregion //get read-parameters

            return parameterSet;
        }

        /// <summary>
        /// Any value change of a registered parameter goes through the same delayed restart as a
        /// change to the directory list.
        /// </summary>
        private void autoTreeDepParameterValueChangedEvent(object a_sender, EventArgs a_args)
        {
            restartOnlineMode();
        }
        #endregion //Auto online read

        public void Dispose()
        {
            communicationThread.Dispose();
        }
    }
}
