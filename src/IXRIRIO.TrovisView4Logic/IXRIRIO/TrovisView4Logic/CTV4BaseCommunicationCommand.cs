/*
 * Shared machinery for device communication commands that run on a communication thread. A command
 * is built with its command code, arguments and an optional callback and tag. It is then bound to
 * a thread by init, which must happen before any member that touches the thread or database runs.
 * Subclasses implement execute and use the protected helpers to connect to the server and a
 * device, raise the start event once, check version and status, and read parameters.
 * readParametersInternal locks database processing, runs pre-read functions, reads each distinct
 * communication string once, assigns the values and runs post-read functions. Each
 * CTV4CommunicationParameter keeps its own pre, transfer and post state throughout.
 */
using IXRIRIO.Common.Collections;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TV4Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Base for commands queued to a CTV4CommunicationThread; holds the command identity and the
    /// per-command connection and termination state that the helpers below share.
    /// </summary>
    internal abstract class CTV4BaseCommunicationCommand
    {
        /// <summary>
        /// Delegate signatures let database functions be passed to invokeObject.invoke with typed
        /// arguments instead of being called directly on the communication thread.
        /// </summary>
        internal delegate void executeGlobalValidateDelegate(TTV4Action a_tv4Action);

        internal delegate void executeGlobalPostWriteDelegate(IList<CTV4CommunicationParameter> a_parameterList, TTV4Action a_tv4Action);

        internal delegate bool executeGlobalPreWriteDelegate(IList<CTV4CommunicationParameter> a_parameterList, TTV4Action a_tv4Action);

        /// <summary>
        /// Matches databaseFunctions.executeParameterPrePostFunctions, which readParametersInternal
        /// passes to invokeObject.invoke for both the pre-read and the post-read step.
        /// </summary>
        internal delegate void executeParameterPrePostFunctionsDelegate(ICollection<IBaseTreeNode> a_NodeList, COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParameters, CTV4DatabaseFunctions.TPrePostFunction a_prePostFunction, bool a_bAbortOnError, bool a_bRekursivOnDirectories, TTV4Action a_tv4Action);

        internal delegate void executeDirectoryPrePostDelegate(IList<IBaseTreeNode> a_NodeList, CTV4DatabaseFunctions.TPrePostFunction a_prePostFunction, TTV4Action a_tv4Action);

        /// <summary>
        /// Set by readParametersInternal from the out argument of threadRead, so it reflects the
        /// most recent read issued by this command.
        /// </summary>
        internal bool isTerminatedByUser
        {
            get { return m_bTerminatedByUser; }
        }

        internal bool isNotStartedByUser
        {
            get { return m_bNotStartedByUser; }
        }

        private CTV4DatabaseFunctions m_databaseFunctions;
        /// <summary>
        /// Written through the out parameter of communicationThread.threadRead rather than by plain
        /// assignment.
        /// </summary>
        protected bool m_bTerminatedByUser;
        protected bool m_bNotStartedByUser;
        private asyncCommunicationDelegate m_callback;
        /// <summary>
        /// One-shot guard for fireCommunicationCommandStart; once set it is never cleared, so a
        /// command raises the start event at most once.
        /// </summary>
        private bool m_bFiredCommunicationCommandStart;
        /// <summary>
        /// Stays Guid.Empty until connectToDevice stores the device guid; disconnectFromDevice
        /// releases whatever value is here.
        /// </summary>
        protected Guid m_guid = Guid.Empty;
        
        internal TCommunicationCommand command
        {
            get;
            private set;
        }

        internal object[] commandArgs
        {
            get;
            private set;
        }

        internal bool isFinalStep
        {
            get;
            private set;
        }

        /// <summary>
        /// Set to true by initInternal; subclasses may clear it to suppress the start event, but it
        /// must be cleared before the first fireCommunicationCommandStart call.
        /// </summary>
        protected bool fireCommunicationCommandStartEvent
        {
            get;
            set;
        }

        internal object tag
        {
            get;
            private set;
        }
        
        public asyncCommunicationDelegate callback
        {
            get { return m_callback; }
        }

        public virtual Guid guid
        {
            get { return m_guid; }
        }

        internal CTV4DatabaseFunctions databaseFunctions
        {
            get { return m_databaseFunctions; }
        }

        /// <summary>
        /// Null until init is called; every helper that reaches the thread,
        /// applicationControlManager or databaseFunctions depends on it.
        /// </summary>
        protected CTV4CommunicationThread communicationThread
        {
            get;
            private set;
        }

        /// <summary>
        /// A command built this way has no callback and no tag, so event args that carry tag
        /// receive null.
        /// </summary>
        internal CTV4BaseCommunicationCommand(TCommunicationCommand a_command, object[] a_commandArgs, bool a_bIsFinalStep)
        {
            initInternal(null, a_command, a_commandArgs, a_bIsFinalStep, null);
        }

        internal CTV4BaseCommunicationCommand(asyncCommunicationDelegate a_callback, TCommunicationCommand a_command, object[] a_commandArgs, bool a_bIsFinalStep, object a_tag)
        {
            initInternal(a_callback, a_command, a_commandArgs, a_bIsFinalStep, a_tag);
        }

        /// <summary>
        /// Returns the command's success; a_bVersionConverted and a_bRequeue report whether a
        /// version conversion happened and whether the command should be queued again.
        /// </summary>
        internal abstract bool execute(out bool a_bVersionConverted, out bool a_bRequeue);

        /// <summary>
        /// Binds the command to its thread and creates a fresh CTV4DatabaseFunctions over the
        /// application's database, so each command gets its own helper instance.
        /// </summary>
        public void init(CTV4CommunicationThread a_communicationThread)
        {
            communicationThread = a_communicationThread;
            m_databaseFunctions = new CTV4DatabaseFunctions() { database = communicationThread.communicationManager.applicationControlManager.database };
        }

        protected CTV4ApplicationControlManager applicationControlManager
        {
            get
            {
                return communicationThread.applicationControlManager;
            }
        }

        /// <summary>
        /// Shared by both constructors; the start event is enabled by default here.
        /// </summary>
        private void initInternal(asyncCommunicationDelegate a_callback, TCommunicationCommand a_command, object[] a_commandArgs, bool a_bIsFinalStep, object a_tag)
        {
            m_callback = a_callback;
            fireCommunicationCommandStartEvent = true;
            command = a_command;
            commandArgs = a_commandArgs;
            isFinalStep = a_bIsFinalStep;
            tag = a_tag;
        }

        /// <summary>
        /// Raises the convert-version event synchronously and returns whatever handlers wrote into
        /// args.converted, so false means no handler performed the conversion.
        /// </summary>
        protected bool onConvertVersion(int a_nVersionIndexTo, bool a_bWasDataModified)
        {
            CConverVersionEventArgs args = new CConverVersionEventArgs(a_nVersionIndexTo, a_bWasDataModified, applicationControlManager, tag);
            communicationThread.communicationManager.invokeConvertVersionEvent(this, args);
            return args.converted;
        }

        /// <summary>
        /// When the server is already connected, only the communication parameters are pushed again
        /// instead of reconnecting.
        /// </summary>
        protected void connectToServer()
        {
            if (!communicationThread.threadIsServerConnected)
            {
                communicationThread.threadConnectToServer(m_databaseFunctions, tag);
            }
            else
            {
                communicationThread.threadSetCommunicationParameters(m_databaseFunctions);
            }
        }

        /// <summary>
        /// The guard flag is set before the enabled check, so a command that had the event disabled
        /// at its first call will not raise it later even if re-enabled.
        /// </summary>
        protected void fireCommunicationCommandStart()
        {
            if (!m_bFiredCommunicationCommandStart)
            {
                m_bFiredCommunicationCommandStart = true;
                if (fireCommunicationCommandStartEvent)
                {
                    // A fresh, unsignaled wait handle is handed to handlers with each start event.
                    AutoResetEvent argCanceled = new AutoResetEvent(false);
                    communicationThread.communicationManager.invokeCommunicationCommandStartEvent(this, new CCommunicationCommandStartEventArgs(argCanceled));
                }
            }
        }

        /// <summary>
        /// Returns true only when this call opened the device connection; it returns false when the
        /// server cannot be reached or a device connection is already open, in which case the guid
        /// is registered with the connection manager as not newly opened.
        /// </summary>
        protected bool connectToDevice(Guid a_guid)
        {
            m_guid = a_guid;
            // connectToServer is tried once, and the server state is checked again afterwards
            // because the attempt may leave it still disconnected.
            if (!communicationThread.threadIsServerConnected)
            {
                connectToServer();
            }

            if (!communicationThread.threadIsServerConnected)
            {
                return false;
            }
            else if (communicationThread.isDeviceConnectionOpen)
            {
                communicationThread.connectionManager.connected(a_guid, false);
                return false;
            }
            else
            {
                communicationThread.threadConnectToDevice(m_databaseFunctions, tag);
                communicationThread.connectionManager.connected(a_guid, true);
                return true;
            }
        }

        /// <summary>
        /// The device link is closed only when the connection manager's disconnect for m_guid
        /// returns true and a connection is actually open.
        /// </summary>
        protected void disconnectFromDevice()
        {
            if (communicationThread.connectionManager.disconnect(m_guid) && communicationThread.isDeviceConnectionOpen)
            {
                communicationThread.threadDisconnectFromDevice(tag);
            }
        }

        /// <summary>
        /// Marks the device dataset inconsistent before any reading, then runs the version check;
        /// the status read is skipped when the version check returns anything other than NO_ERROR,
        /// including VERSION_CONVERTED.
        /// </summary>
        protected CommunicationResultType checkVersionAndStatusParams(bool a_bWriteFollowing)
        {
            applicationControlManager.setInconsistentDeviceDataset();
            CommunicationResultType retResult = checkVersionParameter(a_bWriteFollowing);
            if (retResult != CommunicationResultType.NO_ERROR)
            {
                return retResult;
            }
            return checkStatusParameter(a_bWriteFollowing);
        }

        /// <summary>
        /// Collects into a_autoDepNodes the tree nodes of every parameter that the given node, its
        /// ancestor directories or its directory contents depend on; nodes of any type other than
        /// Directory or Parameter add nothing.
        /// </summary>
        protected void addAutoDepParametersForTreeNode(IBaseTreeNode a_nodeToCheck, HashSet<IBaseTreeNode> a_autoDepNodes, bool a_bWrite, bool a_bRekursivOnSubdirectories, bool a_bIsInGUIMode)
        {
            IEnumerable<IBaseTreeNode> nodes = null;

            //get all Tree Nodes
            if (a_nodeToCheck.treeItemType == TTreeItemTypes.Directory)
            {
                // The directory's contents, optionally including nested subdirectories.
                nodes = ((CTV4DirectoryTreeNode)a_nodeToCheck).getAllTreeNodesInDirectory(a_bRekursivOnSubdirectories);

                //get all dir nodes from files directory
                List<IBaseTreeNode> dirDataTreeNodes = new List<IBaseTreeNode>();
                // Walks from the node up through its parents, so for directory D under root R the
                // list is [D, R], placed ahead of D's contents.
                do
                {
                    dirDataTreeNodes.Add(a_nodeToCheck);
                    a_nodeToCheck = a_nodeToCheck.parentDirectoryTreeNode;
                }
                while (a_nodeToCheck != null);

                nodes = dirDataTreeNodes.Concat(nodes);
            }
            else if (a_nodeToCheck.treeItemType == TTreeItemTypes.Parameter)
            {
                // In GUI mode the sibling nodes in the parameter's own directory, without
                // recursion, are checked too; otherwise only the parameter and its ancestors are.
                if (a_bIsInGUIMode)
	            {
                //get all nodes in data tree node directory
                    nodes = ((CTV4DirectoryTreeNode)a_nodeToCheck.parentDirectoryTreeNode).getAllTreeNodesInDirectory(false);
	            }
                else
	            {
                    nodes = new IBaseTreeNode[0];
	            }

                //get all dir nodes from files directory
                List<IBaseTreeNode> dirDataTreeNodes = new List<IBaseTreeNode>();
                // For parameter P in directory D under root R this yields [P, D, R], followed by
                // D's direct contents in GUI mode.
                do
                {
                    dirDataTreeNodes.Add(a_nodeToCheck);
                    a_nodeToCheck = a_nodeToCheck.parentDirectoryTreeNode;
                }
                while (a_nodeToCheck != null);

                nodes = dirDataTreeNodes.Concat(nodes);
            }
            else
            {
                return;
            }

            //Check for all needed APs
            foreach (IBaseTreeNode node in nodes)
            {
                IEnumerable<IBaseParameter> autoDepParamsForNode = null;

                // Writing uses only WRITE dependencies; reading uses READ and, when the
                // application controller reports GUI mode, also VISIBLE and LOCKED, because the
                // node's display state depends on those parameters.
                if (a_bWrite)
                {
                    autoDepParamsForNode = databaseFunctions.database.currentTreeTable.getDependentParameters("WRITE", node.id, TDependencyResolveFlags.taskInSelfTask);
                }
                else
                {
                    autoDepParamsForNode = databaseFunctions.database.currentTreeTable.getDependentParameters("READ", node.id, TDependencyResolveFlags.taskInSelfTask);

                    if (applicationControlManager.isInGUIMode)
                    {
                        autoDepParamsForNode = autoDepParamsForNode.Concat(databaseFunctions.database.currentTreeTable.getDependentParameters("VISIBLE", node.id, TDependencyResolveFlags.taskInSelfTask));
                        autoDepParamsForNode = autoDepParamsForNode.Concat(databaseFunctions.database.currentTreeTable.getDependentParameters("LOCKED", node.id, TDependencyResolveFlags.taskInSelfTask));
                    }
                }

                //add treeNodes to autoDepNodes
                foreach (IBaseParameter ap in autoDepParamsForNode)
                {
                    // Every tree node referencing a dependent parameter is added, so a parameter
                    // shown in several places contributes each of its nodes.
                    IList<IBaseTreeNode> apTreeNodes = (IList<IBaseTreeNode>)databaseFunctions.database.currentTreeTable.getParameterTreeNodes(ap);
                    if (apTreeNodes == null)
                    {
                        // A dependency with no tree node references is reported as an error rather
                        // than skipped.
                        throw new Exception("Parameter " + ap.id + " is used as a dependency without any TreeNode-References. TreeNode ID=" + node.id);
                    }
                    foreach (IBaseTreeNode apTreeNode in apTreeNodes)
                    {
                        // The set is shared by the caller across calls, so duplicates from several
                        // nodes collapse into one entry.
                        if (!a_autoDepNodes.Contains(apTreeNode))
                        {
                            a_autoDepNodes.Add(apTreeNode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the device's version parameter and compares it with the loaded database's version
        /// range; an out-of-range version leads to compatibility use, a conversion or an exception.
        /// </summary>
        private CommunicationResultType checkVersionParameter(bool a_bWriteFollowing)
        {
            // No version parameter, or one that is not readable, means there is nothing to verify.
            if (m_databaseFunctions.database.currentMainTable.versionParameter == null)
            {
                return CommunicationResultType.NO_ERROR;
            }
            if (!m_databaseFunctions.database.currentMainTable.versionParameter.readFlag)
            {
                return CommunicationResultType.NO_ERROR;
            }

            // Captured before the version read, which writes into the database, so the conversion
            // decision reflects the user's edits rather than the read itself.
            bool bWasDataModified = applicationControlManager.isModified();

            // The incompatible-device message is enabled here, so most read errors on the version
            // parameter are reported as an incompatible device.
            CommunicationResultType result = readParametersInternal(m_databaseFunctions.database.currentTreeTable.getParameterTreeNodes(m_databaseFunctions.database.currentMainTable.versionParameter), CTV4LanguageManager.languageManager.getString("text_CheckVersion"), true, null, a_bWriteFollowing ? TTV4Action.STATUS_DEVICE_WRITE : TTV4Action.STATUS_DEVICE);

            if (result != CommunicationResultType.NO_ERROR)
            {
                return result;
            }

            int nParameterVersion = m_databaseFunctions.database.currentMainTable.versionParameter.intValue;

            if (!m_databaseFunctions.database.versionTable.isVersionInCurrentVersionRange(nParameterVersion))
            {
                // GetEntryAssembly returns null when no managed entry point exists, so the beta
                // flag then comes from the app domain instead.
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                bool bIsInBetaAppDomain;
                if (entryAssembly == null)
                {
                    bIsInBetaAppDomain = BetaVersionAttribute.isBetaAppDomain();
                }
                else
                {
                    bIsInBetaAppDomain = BetaVersionAttribute.isAssemblyBeta(entryAssembly);
                }

                int nIndexFittingVersion = m_databaseFunctions.database.versionTable.getFittingVersionIndex(nParameterVersion, bIsInBetaAppDomain);
                // A negative index means no directly fitting version; the compatibility range is
                // then tried, and if the version lies inside it the current database is kept and
                // NO_ERROR is returned.
                if (nIndexFittingVersion < 0)
                {
                    if (m_databaseFunctions.database.versionTable.isVersionInCurrentVersionCompatibilityRange(nParameterVersion))
                    {
                        applicationControlManager.onCompatibilityRangeUsed();
                        return CommunicationResultType.NO_ERROR;//user wants to use devices with incompatible versions for update or config view
                    }


                    nIndexFittingVersion = m_databaseFunctions.database.versionTable.getCompatibleVersionIndex(nParameterVersion, bIsInBetaAppDomain);

                }
                // A usable index leads to conversion, but only when isVersionCompatible accepts it
                // given whether unsaved changes exist.
                if (nIndexFittingVersion >= 0)
                {
                    if (!m_databaseFunctions.database.versionTable.isVersionCompatible(nIndexFittingVersion, !bWasDataModified))
                    {
                        throw new Exception(CTV4LanguageManager.languageManager.getString("error_VersionNotConvertable"));
                    }
                    // Pending commands are cleared and the device released before the conversion
                    // event is raised, since they belong to the database version being replaced.
                    communicationThread.threadClearQueue();
                    disconnectFromDevice();
                    bool bResult = onConvertVersion(nIndexFittingVersion, bWasDataModified);
                    if (bResult)
                    {
                        return CommunicationResultType.VERSION_CONVERTED;
                    }
                    return CommunicationResultType.ERROR;
                }
                else
                {
                    // With no index at all, the main table's own invalid-version text is preferred
                    // over the generic message.
                    if (!string.IsNullOrEmpty(m_databaseFunctions.database.currentMainTable.invalidVersion))
                    {
                        throw new Exception(m_databaseFunctions.database.currentMainTable.invalidVersion);
                    }
                    throw new Exception(CTV4LanguageManager.languageManager.getString("error_NoFittingVersion"));
                }
            }

            return CommunicationResultType.NO_ERROR;
        }

        /// <summary>
        /// Reads the parameters behind the given tree nodes from the device and returns NO_ERROR,
        /// DATABASE_LOCKED or ERROR; some device errors are thrown instead. Nodes whose parameter
        /// is in a_parametersNotToRead are removed from the caller's a_parameterTreeNodes
        /// collection, which must therefore be mutable.
        /// </summary>
        protected CommunicationResultType readParametersInternal(ICollection<IBaseTreeNode> a_parameterTreeNodes, string a_strMessageText, bool a_bIncompatibleMessage, IEnumerable<IBaseParameter> a_parametersNotToRead, TTV4Action a_additionalTV4ActionFlags = 0)
        {
            // An empty request returns before the database lock is taken, so no begin or end
            // processing call happens.
            if (a_parameterTreeNodes.Count == 0)
            {
                return CommunicationResultType.NO_ERROR;
            }

            // endDatabaseProcessing runs in the finally block only after beginDatabaseProcessing
            // succeeded, keeping begin and end paired.
            if (!communicationThread.beginDatabaseProcessing())
            {
                return CommunicationResultType.DATABASE_LOCKED;
            }
            try
            {
                TTV4Action tv4Action = databaseFunctions.getCommunicationTV4Action();
    
                // Caller flags are combined with the base action, e.g. STATUS_DEVICE from the
                // version and status checks.
                tv4Action |= a_additionalTV4ActionFlags;

                if (a_parametersNotToRead != null)
                {
                    // ToList materializes the matches first, so removing from the collection does
                    // not disturb the enumeration.
                    IEnumerable<IBaseTreeNode> removeTreeNodes = a_parameterTreeNodes.Where(tn => a_parametersNotToRead.Contains(tn.treeItemParameter)).ToList();
                    
                    foreach (IBaseTreeNode removeTreeNode in removeTreeNodes)
                    {
                        a_parameterTreeNodes.Remove(removeTreeNode);
                    }
                }

                COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> commParametersDict = CTV4DatabaseFunctions.generateCommParametersDict(a_parameterTreeNodes, CTV4DatabaseFunctions.TCommunicationType.read, true, databaseFunctions.getCommunicationDataSource(), false);
                // Adding the dependent parameters can bring back excluded ones, so the exclusion
                // list is applied again to the dictionary below.
                CTV4DatabaseFunctions.addAllAPsToCommParametersDict(commParametersDict, CTV4DatabaseFunctions.TCommunicationType.read, databaseFunctions.getCommunicationDataSource());
                if (a_parametersNotToRead != null)
                {
                    foreach (IBaseParameter par in a_parametersNotToRead)
                    {
                        if (commParametersDict.ContainsKey(par))
                        {
                            commParametersDict.Remove(par);
                        }
                    }
                }
                
                // Pre-read functions run through the application's invoke object; every parameter
                // must end in PRE_FUNCTION_SUCCEEDED or the whole read returns ERROR before any
                // device access.
                communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeParameterPrePostFunctionsDelegate(databaseFunctions.executeParameterPrePostFunctions), a_parameterTreeNodes, commParametersDict, CTV4DatabaseFunctions.TPrePostFunction.preReadAction, true, true, tv4Action);

                foreach (CTV4CommunicationParameter commParam in commParametersDict.Values)
                {
                    if (commParam.state != CTV4CommunicationParameter.TStateCommunication.PRE_FUNCTION_SUCCEEDED)
                    {
                        return CommunicationResultType.ERROR;
                    }
                }

                // Groups parameters by communication string, so parameters sharing one string
                // cause a single device read whose data is copied to all of them.
                COrderedDictionary<string, List<CTV4CommunicationParameter>> dictCommunicationStringsToParameter = CTV4DatabaseFunctions.generateCommStringsDict(commParametersDict.Values, true);

                ICollection<string> commStrings = dictCommunicationStringsToParameter.Keys;
                List<CReadWriteParameter> rwParameters = new List<CReadWriteParameter>(commStrings.Count);

                foreach (string commStr in commStrings)
                {
                    rwParameters.Add(new CReadWriteParameter() { id = commStr });
                }

                // threadRead fills data and error on each entry and reports a user abort, which
                // ends the read with ERROR before any value is assigned.
                communicationThread.threadRead(rwParameters, a_strMessageText, out m_bTerminatedByUser, tag);
                if (m_bTerminatedByUser)
                {
                    return CommunicationResultType.ERROR;
                }
                foreach (CReadWriteParameter rwParameter in rwParameters)
                {
                    if (rwParameter.error.hasError)
                    {
                        // A plain parameter error is thrown when the incompatible message is off,
                        // or when the error is illegalArgument or PARAMETER_NOT_FOUND; any other
                        // error with the message on is prefixed with the incompatible-device text.
                        if ((!a_bIncompatibleMessage)
                            || (rwParameter.error.errorEnum == RWParameterErrorEnum.illegalArgument)
                            || (rwParameter.error.errorEnum == RWParameterErrorEnum.PARAMETER_NOT_FOUND)
                            )
                        {
                            throw new Exception(communicationThread.threadGetParameterError(rwParameter));
                        }
                        {
                            throw new Exception(CTV4LanguageManager.languageManager.getString("error_IncompatibleDevice") + System.Environment.NewLine + communicationThread.threadGetParameterError(rwParameter));
                        }
                    }
                }

                // Assigning values and states is packaged as one delegate and executed through
                // invokeObject.
                MethodInvoker updateInvoker = delegate()
                {
                    DateTime now = DateTime.Now;
                    foreach (CReadWriteParameter rwParameter in rwParameters)
                    {
                        // Each read value is assigned to every parameter grouped under that
                        // communication string.
                        foreach (CTV4CommunicationParameter commParam in dictCommunicationStringsToParameter[rwParameter.id])
                        {
                            commParam.assignReadedValue(rwParameter.data, communicationThread.getLastDeviceTime(rwParameter, now));
                        }
                    }
                    foreach (CTV4CommunicationParameter commParam in commParametersDict.Values)
                    {
                        // Parameters without a communication item were never sent to the device;
                        // they are marked assigned, or aborted if the user terminated, so they can
                        // pass the post-read step.
                        if (String.IsNullOrEmpty(commParam.communicationItem))
                        {
                            if (m_bTerminatedByUser)
                            {
                                commParam.transferAbort();
                            }
                            else
                            {
                                commParam.changeToAssigned(DateTime.Now);
                            }
                        }
                    }
                };
                communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(updateInvoker);

                // Post-read functions only act on parameters in TRANSFER_SUCCEEDED, so any
                // parameter left in another state fails the POST_FUNCTION_SUCCEEDED check below
                // and the read returns ERROR.
                communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeParameterPrePostFunctionsDelegate(databaseFunctions.executeParameterPrePostFunctions), a_parameterTreeNodes, commParametersDict, CTV4DatabaseFunctions.TPrePostFunction.postReadAction, true, true, tv4Action);

                foreach (CTV4CommunicationParameter commParam in commParametersDict.Values)
                {
                    if (commParam.state != CTV4CommunicationParameter.TStateCommunication.POST_FUNCTION_SUCCEEDED)
                    {
                        return CommunicationResultType.ERROR;
                    }
                }

                return CommunicationResultType.NO_ERROR;
            }
            finally
            {
                communicationThread.endDatabaseProcessing();
            }
        }

        /// <summary>
        /// The status read uses the plain error message, and the global validation runs after the
        /// read returns whatever its result, but not when the read throws.
        /// </summary>
        private CommunicationResultType checkStatusParameter(bool a_bWriteFollowing)
        {
            TTV4Action modAction = a_bWriteFollowing ? TTV4Action.STATUS_DEVICE_WRITE : TTV4Action.STATUS_DEVICE;
            CommunicationResultType retResult = readParametersInternal(databaseFunctions.getStatusTreeNodes(), CTV4LanguageManager.languageManager.getString("text_CheckStatus"), false, null, modAction);
            communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeGlobalValidateDelegate(databaseFunctions.executeGlobalValidate), databaseFunctions.getCommunicationTV4Action() | modAction);
            return retResult;
        }
    }

    /// <summary>
    /// Wraps one parameter for a single transfer and tracks its progress through pre-function,
    /// transfer and post-function states.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("ID={parameter.id}, Name={parameter.name}, State={state}, communicationItem={communicationItem}, rawValue={Value} ")]
    internal class CTV4CommunicationParameter
    {
        /// <summary>
        /// Normal order is NONE, then a PRE_FUNCTION result, then a TRANSFER result, then a
        /// POST_FUNCTION result; each step checks the state left by the previous one.
        /// </summary>
        internal enum TStateCommunication
        {
            NONE = 0,
            PRE_FUNCTION_SUCCEEDED,
            PRE_FUNCTION_FAILED,
            TRANSFER_SUCCEEDED,
            TRANSFER_FAILED,
            TRANSFER_ABORTED,
            POST_FUNCTION_SUCCEEDED,
            POST_FUNCTION_FAILED
        }

        private IBaseParameter m_parameter;
        private TStateCommunication m_state;
        private TParameterDataSource m_dataSource;
        /// <summary>
        /// Own database helper bound to the parameter's database, used to run its pre and post
        /// actions through the delay method invoker.
        /// </summary>
        private CTV4DatabaseFunctions m_dbFunctions;

        internal CTV4CommunicationParameter(IBaseParameter a_parameter, TParameterDataSource a_dataSource)
        {
            m_parameter = a_parameter;
            m_state = TStateCommunication.NONE;
            m_dataSource = a_dataSource;
            // The parameter's database must be a CTV4BaseDatabase or this cast throws.
            m_dbFunctions = new CTV4DatabaseFunctions(){database = (CTV4BaseDatabase)a_parameter.database};
        }

        internal TStateCommunication state
        {
            get
            {
                return m_state;
            }
        }

        /// <summary>
        /// Parameters this one directly depends on for communication, as reported by the parameter
        /// itself.
        /// </summary>
        internal IEnumerable<IBaseParameter> getAPs()
        {
            return m_parameter.getDirectCommunicationDependetParameters();
        }

        /// <summary>
        /// readOnly uri
        /// </summary>
        internal string communicationItem
        {
            get
            {
                return m_parameter.communicationItem;
            }
        }

        internal IBaseParameter parameter
        {
            get
            {
                return m_parameter;
            }
        }

        internal string Value
        {
            get
            {
                return m_parameter.Value;
            }
        }

        /// <summary>
        /// Runs only from NONE, so calling it twice without reset does not repeat the pre-read
        /// action.
        /// </summary>
        internal void executePreRead()
        {
            if (m_state != TStateCommunication.NONE)
                return;

            if (m_dbFunctions.database.delayMethodInvoker.invokeActionMethod(m_parameter.preRead))
            {
                m_state = TStateCommunication.PRE_FUNCTION_SUCCEEDED;
            }
            else
            {
                m_state = TStateCommunication.PRE_FUNCTION_FAILED;
            }
        }

        internal void executePreWrite()
        {
            if (m_state != TStateCommunication.NONE)
                return;

            if (m_dbFunctions.database.delayMethodInvoker.invokeActionMethod(m_parameter.preWrite))
            {
                m_state = TStateCommunication.PRE_FUNCTION_SUCCEEDED;
            }
            else
            {
                m_state = TStateCommunication.PRE_FUNCTION_FAILED;
            }
        }

        /// <summary>
        /// Sets the value unconditionally, whatever the current state, and clears any earlier error
        /// message.
        /// </summary>
        internal void assignReadedValue(string a_strValue, DateTime a_LastDeviceTime)
        {
            m_parameter.errorMessage = null;
            ((ITV4Parameter)m_parameter).setValueAndParameterSource(a_strValue, m_dataSource);
            ((ITV4Parameter)m_parameter).lastDeviceTime = a_LastDeviceTime;
            m_state = TStateCommunication.TRANSFER_SUCCEEDED;
        }

        /// <summary>
        /// Used for parameters that have no communication item; it only advances a parameter whose
        /// pre-function succeeded, leaving failed ones unchanged.
        /// </summary>
        internal void changeToAssigned(DateTime a_LastDeviceTime)
        {
            if (m_state != TStateCommunication.PRE_FUNCTION_SUCCEEDED)
                return;

            m_parameter.errorMessage = null;
            m_parameter.parameterSource = m_dataSource;
            ((ITV4Parameter)m_parameter).lastDeviceTime = a_LastDeviceTime;
            m_state = TStateCommunication.TRANSFER_SUCCEEDED;
        }

        /// <summary>
        /// Marks a written value as transferred and records the data source without touching the
        /// value itself.
        /// </summary>
        internal void valueSuccessfullyWritten()
        {
            m_parameter.errorMessage = null;
            m_parameter.parameterSource = m_dataSource;
            m_state = TStateCommunication.TRANSFER_SUCCEEDED;
        }

        /// <summary>
        /// Keeps the device time alongside the error so the failure is stamped like a successful
        /// read.
        /// </summary>
        internal void assignTransferError(string a_strErrorMessage, DateTime a_LastDeviceTime)
        {
            m_parameter.errorMessage = a_strErrorMessage;
            ((ITV4Parameter)m_parameter).lastDeviceTime = a_LastDeviceTime;
            m_state = TStateCommunication.TRANSFER_FAILED;
        }

        internal void transferAbort()
        {
            m_state = TStateCommunication.TRANSFER_ABORTED;
        }

        /// <summary>
        /// Overrides any state so that a failed pre-function of a dependency blocks this parameter
        /// as well.
        /// </summary>
        internal void preFunctionOfAPFailed()
        {
            m_state = TStateCommunication.PRE_FUNCTION_FAILED;
        }

        /// <summary>
        /// Skips parameters whose transfer did not succeed, so they keep their failure or abort
        /// state.
        /// </summary>
        internal void executePostRead()
        {
            if (m_state != TStateCommunication.TRANSFER_SUCCEEDED)
                return;

            if (m_dbFunctions.database.delayMethodInvoker.invokeActionMethod(m_parameter.postRead))
            {
                m_state = TStateCommunication.POST_FUNCTION_SUCCEEDED;
            }
            else
            {
                m_state = TStateCommunication.POST_FUNCTION_FAILED;
            }
        }

        internal void executePostWrite()
        {
            if (m_state != TStateCommunication.TRANSFER_SUCCEEDED)
                return;

            if (m_dbFunctions.database.delayMethodInvoker.invokeActionMethod(m_parameter.postWrite))
            {
                m_state = TStateCommunication.POST_FUNCTION_SUCCEEDED;
            }
            else
            {
                m_state = TStateCommunication.POST_FUNCTION_FAILED;
            }
        }

        /// <summary>
        /// Returns the parameter to NONE so a later pre-function can run again.
        /// </summary>
        internal void reset()
        {
            m_state = TStateCommunication.NONE;
        }

        /// <summary>
        /// Dispatches to the matching pre or post step; each step applies its own state check, and
        /// a value outside the four known ones throws.
        /// </summary>
        internal void executePrePost(CTV4DatabaseFunctions.TPrePostFunction a_prePostFunction)
        {
            switch (a_prePostFunction)
            {
                case CTV4DatabaseFunctions.TPrePostFunction.preReadAction:
                    executePreRead();
                    break;
                case CTV4DatabaseFunctions.TPrePostFunction.preWriteAction:
                    executePreWrite();
                    break;
                case CTV4DatabaseFunctions.TPrePostFunction.postReadAction:
                    executePostRead();
                    break;
                case CTV4DatabaseFunctions.TPrePostFunction.postWriteAction:
                    executePostWrite();
                    break;
                default:
                    throw new Exception("Unknown TPrePostFunction");
            }
        }
    }
}
