/*
 * Reads parameter values from a device as one queued command. execute connects, optionally checks
 * version and status and reads auto-tree dependencies, then collects the communication parameters
 * of the node list. It reads them through the communication thread and assigns the values or
 * errors back through the application's invokeObject. Database processing is released during the
 * device read and taken back for assignment; when it cannot be taken, or DATABASE_LOCKED is
 * reported, a_bRequeue asks for the command to run again. Pre- and post-read functions run around
 * the read, and read errors become one exception unless they are ignored.
 */
using IXRIRIO.Common.Collections;
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.commData;
using IXRIRIO.LanguageResourceManager;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisView4Logic
    {
    internal class CTV4ReadCommunicationCommand : CTV4BaseCommunicationCommand
        {
        /// <summary>
        /// Returns the command's own list; the private setter copies the given list, so later
        /// changes by the caller do not alter what this command reads.
        /// </summary>
        public IList<IBaseTreeNode> nodeList
            {
            get
                {
                return m_NodeList;
                }
            private set
                {
                // value.Count sizes the copy, so a null node list throws here, during
                // construction.
                m_NodeList = new List<IBaseTreeNode>(value.Count);
                m_NodeList.AddRange(value);
                }
            }

        private List<IBaseTreeNode> m_NodeList;
        /// <summary>
        /// The second constructor does not set these, so it checks status and reads subdirectories
        /// recursively; m_bIgnoreCommExceptions stays false there, so read errors are thrown.
        /// </summary>
        bool m_bCheckStatus = true;
        bool m_bRekursivOnSubdirectories = true;
        /// <summary>
        /// A new GUID for each command instance; it is stored as m_guid and passed to
        /// connectToDevice, so no two read commands connect under the same GUID.
        /// </summary>
        readonly Guid READ_COMMAND_GUID = Guid.NewGuid();

        /// <summary>
        /// When true, execute returns normally even if parameters failed to read; the errors are
        /// still assigned to the parameters.
        /// </summary>
        bool m_bIgnoreCommExceptions;
        /// <summary>
        /// Overrides the application's isInGUIMode in readAutoDependencies; any value other than
        /// the two Treat cases keeps the application's value.
        /// </summary>
        GUIModeHandling m_GUIModeHandling;

        internal CTV4ReadCommunicationCommand(IList<IBaseTreeNode> a_NodeList,
                                              bool a_bCheckStatus,
                                              bool a_bRekursivOnSubdirectories,
                                              bool a_bIgnoreCommExceptions,
                                              GUIModeHandling a_GUIModeHandling,
                                              asyncCommunicationDelegate a_callback,
                                              bool a_bShowProgress,
                                              TCommunicationCommand a_command, object[] a_commandArgs,
                                              bool a_bIsFinalStep, object a_tag)
            : base(a_callback, a_command, a_commandArgs, a_bIsFinalStep, a_tag)
            {
            nodeList = a_NodeList;
            m_bCheckStatus = a_bCheckStatus;
            m_bRekursivOnSubdirectories = a_bRekursivOnSubdirectories;
            fireCommunicationCommandStartEvent = a_bShowProgress;
            m_bIgnoreCommExceptions = a_bIgnoreCommExceptions;
            m_GUIModeHandling = a_GUIModeHandling;

            m_guid = READ_COMMAND_GUID;
            }

        /// <summary>
        /// Shorter form for callers that need no progress flag, error suppression or GUI mode
        /// override; fields not set here keep their initializers.
        /// </summary>
        internal CTV4ReadCommunicationCommand(asyncCommunicationDelegate a_callback,
                                              IList<IBaseTreeNode> a_NodeList,
                                              TCommunicationCommand a_command, object[] a_commandArgs,
                                              bool a_bIsFinalStep, object a_tag)
            : base(a_callback, a_command, a_commandArgs, a_bIsFinalStep, a_tag)
            {
            nodeList = a_NodeList;

            m_guid = READ_COMMAND_GUID;
            }

        /// <summary>
        /// Every return in the body yields true, and a_bRequeue is set only together with an early
        /// return; failures leave as exceptions.
        /// </summary>
        internal override bool execute(out bool a_bVersionConverted, out bool a_bRequeue)
            {
            a_bVersionConverted = false;
            a_bRequeue = false;

            fireCommunicationCommandStart();

            // The connect result gates only the status check below; the steps after it run either
            // way.
            bool bResult = connectToDevice(READ_COMMAND_GUID);

            try
                {
                if (bResult && m_bCheckStatus)
                    {
                    CommunicationResultType res = checkVersionAndStatusParams(false);

                    // A locked database is not treated as an error: the command asks to be
                    // requeued and still disconnects in the outer finally.
                    if (res == CommunicationResultType.DATABASE_LOCKED)
                        {
                        a_bRequeue = true;
                        return true;
                        }

                    if (res == CommunicationResultType.VERSION_CONVERTED)
                        a_bVersionConverted = true;

                    // VERSION_CONVERTED is reported through the out flag, but like every result
                    // other than NO_ERROR it ends the command without reading parameters.
                    if (res != CommunicationResultType.NO_ERROR)
                        return true;
                    }

                // With automatic tree dependencies on, dependent parameters are read first in
                // their own pass; DATABASE_LOCKED requeues, and any other result except NO_ERROR
                // ends the command.
                if (databaseFunctions.database.currentMainTable.autoTreeDep)
                    {
                    CommunicationResultType res = readAutoDependencies();

                    if (res == CommunicationResultType.DATABASE_LOCKED)
                        {
                        a_bRequeue = true;
                        return true;
                        }

                    if (res != CommunicationResultType.NO_ERROR)
                        return true;
                    }

                // Taken before the inner try so the finally can pass it to executeGlobalValidate;
                // abort flags are ORed in later if the user cancels.
                TTV4Action TV4Action = databaseFunctions.getCommunicationTV4Action();

                try
                    {
                    // Not getting database processing is handled like a locked database: requeue
                    // and return.
                    if (!communicationThread.beginDatabaseProcessing())
                        {
                        a_bRequeue = true;
                        return true;
                        }

                    // Directory pre-read functions run before the empty-list check, so they run
                    // even when there is nothing to read.
                    communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeDirectoryPrePostDelegate(databaseFunctions.executeDirectoryPrePostFunctions), m_NodeList,
                                                                                                           CTV4DatabaseFunctions.TPrePostFunction.preReadAction, TV4Action);

                    // An empty node list ends the command here, after the pre-read step; no
                    // parameter is collected and no post-read function runs, though global
                    // validation still does.
                    if (m_NodeList.Count == 0)
                        return true;

                    ICollection<CTV4Directory> directories;

                    // Recursive mode takes the directories of all subdirectories; otherwise only
                    // nodes that are directories themselves count, e.g. one directory node and two
                    // parameter nodes yield one directory.
                    if (m_bRekursivOnSubdirectories)
                        directories = CTV4DatabaseFunctions.getDirectoriesWithSubDirs(m_NodeList,
                                                                                      CTV4DatabaseFunctions.TCommunicationType.read);
                    else
                        {
                        List<CTV4Directory> lDirs = new List<CTV4Directory>();
                        foreach (IBaseTreeNode node in m_NodeList)
                            {
                            if (node.treeItemType == TTreeItemTypes.Directory)
                                lDirs.Add((CTV4Directory)node.treeItemDirectory);
                            }
                        directories = lDirs;
                        }

                    // Counts the sif actions for these directories before reading; the same
                    // collection is passed to threadReadWriteSifs later.
                    communicationThread.threadCalculateSifsActionsCount(directories, false);

                    // Ordered map from each parameter to its communication wrapper for the nodes,
                    // following subdirectories when recursive; the next call adds the APs to the
                    // same map.
                    COrderedDictionary<IBaseParameter, CTV4CommunicationParameter>
                        commParametersDict = CTV4DatabaseFunctions.generateCommParametersDict(m_NodeList,
                                                                                              CTV4DatabaseFunctions.TCommunicationType.read,
                                                                                              m_bRekursivOnSubdirectories,
                                                                                              databaseFunctions.getCommunicationDataSource(),
                                                                                              false);
                    CTV4DatabaseFunctions.addAllAPsToCommParametersDict(commParametersDict,
                                                                        CTV4DatabaseFunctions.TCommunicationType.read,
                                                                        databaseFunctions.getCommunicationDataSource());

                    // Parameter pre-read functions see the complete dictionary, APs included,
                    // before the read event is raised.
                    communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeParameterPrePostFunctionsDelegate(databaseFunctions.executeParameterPrePostFunctions), m_NodeList, commParametersDict,
                                                                                                           CTV4DatabaseFunctions.TPrePostFunction.preReadAction, false,
                                                                                                           m_bRekursivOnSubdirectories, TV4Action);

                    communicationThread.communicationManager.invokeReadParametersEvent(commParametersDict);

                    // Groups parameters by communication string, so each string is requested once
                    // and its result goes to all its parameters; e.g. three parameters over two
                    // strings give two read requests.
                    COrderedDictionary<string, List<CTV4CommunicationParameter>> dictCommunicationStringsToParameter = CTV4DatabaseFunctions.generateCommStringsDict(
                        commParametersDict.Values, true);

                    ICollection<string> communicationStrings = dictCommunicationStringsToParameter.Keys;

                    List<CReadWriteParameter> rwParameters = new List<CReadWriteParameter>(communicationStrings.Count);
                    foreach (string communicationString in communicationStrings)
                        rwParameters.Add(new CReadWriteParameter {id = communicationString});

                    // Database processing is released before the device read and taken back right
                    // after it; failing to take it back requeues the command even though the
                    // device read has already happened.
                    communicationThread.endDatabaseProcessing();

                    // The assignment step reads data, error and timeStamp from these same
                    // CReadWriteParameter objects; m_bTerminatedByUser reports a user abort.
                    communicationThread.threadRead(rwParameters, CTV4LanguageManager.languageManager.getString("text_ReadParameter"), out m_bTerminatedByUser,
                                                   tag);
                    if (m_bTerminatedByUser)
                        TV4Action |= TTV4Action.STATUS_ABORTED_ACTION;

                    if (!communicationThread.beginDatabaseProcessing())
                        {
                        a_bRequeue = true;
                        return true;
                        }

                    // Error bookkeeping filled in by the assignMethod closure; its values after
                    // the invoke decide which exception, if any, is thrown.
                    bool bErrorVisible = false;
                    string strLastErrorMessage = "";
                    int nErrorCount = 0;

                    // All assignments run inside one delegate passed to invokeObject, with one
                    // time stamp taken at its start and passed to getLastDeviceTime for every
                    // parameter.
                    MethodInvoker assignMethod = delegate
                        {
                        DateTime AssignmentTimeStamp = DateTime.Now;

                        foreach (CReadWriteParameter rwParameter in rwParameters)
                            {
                            List<CTV4CommunicationParameter> allMatchingCommParameters = dictCommunicationStringsToParameter[rwParameter.id];

                            foreach (CTV4CommunicationParameter commParam in allMatchingCommParameters)
                                {
                                // Three cases per parameter: no error and a nonzero time stamp
                                // assigns the value, a zero time stamp after a user abort marks
                                // the transfer aborted, anything else counts as an error. Errors
                                // count per parameter, so one failed string shared by two
                                // parameters gives nErrorCount 2.
                                if (rwParameter.error.hasError == false && rwParameter.timeStamp != 0)
                                    {
                                    commParam.assignReadedValue(rwParameter.data,
                                                                communicationThread.getLastDeviceTime(rwParameter, AssignmentTimeStamp));
                                    }
                                else if (rwParameter.timeStamp == 0 && m_bTerminatedByUser)
                                    commParam.transferAbort();
                                else
                                    {
                                    nErrorCount++;

                                    strLastErrorMessage = communicationThread.threadGetParameterError(rwParameter);
                                    // bErrorVisible turns true if any failing parameter is
                                    // visible; it picks the message when more than one error
                                    // occurred.
                                    if (databaseFunctions.isParameterVisible(commParam.parameter))
                                        bErrorVisible = true;
                                    commParam.assignTransferError(strLastErrorMessage,
                                                                  communicationThread.getLastDeviceTime(rwParameter,
                                                                                                        AssignmentTimeStamp));
                                    }
                                }
                            }

                        // Parameters with a null or empty communicationItem are settled here:
                        // aborted after a user cancel, otherwise marked assigned with the current
                        // time.
                        foreach (CTV4CommunicationParameter commParam in commParametersDict.Values)
                            {
                            if (String.IsNullOrEmpty(commParam.communicationItem))
                                {
                                if (m_bTerminatedByUser)
                                    commParam.transferAbort();
                                else
                                    commParam.changeToAssigned(DateTime.Now);
                                }
                            }

                        // Runs after all values and errors have been assigned, so the AP errors it
                        // inspects are already set.
                        CTV4DatabaseFunctions.setPmAErrorMessagesOnAPErrors(commParametersDict, DateTime.Now);
                        };

                    communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(assignMethod);

                    // Sifs are read and written only when the parameter read was not aborted; a
                    // cancel during this step also adds the aborted status.
                    if (!m_bTerminatedByUser)
                        {
                        communicationThread.threadReadWriteSifs(directories, false, out m_bTerminatedByUser, tag);

                        if (m_bTerminatedByUser)
                            TV4Action |= TTV4Action.STATUS_ABORTED_ACTION;
                        }

                    // Post-read functions run after the sif step, with action flags that by now
                    // include STATUS_ABORTED_ACTION if the user cancelled.
                    communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeParameterPrePostFunctionsDelegate(databaseFunctions.executeParameterPrePostFunctions), m_NodeList, commParametersDict,
                                                                                                           CTV4DatabaseFunctions.TPrePostFunction.postReadAction, false,
                                                                                                           m_bRekursivOnSubdirectories, TV4Action);

                    communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeDirectoryPrePostDelegate(databaseFunctions.executeDirectoryPrePostFunctions), m_NodeList,
                                                                                                           CTV4DatabaseFunctions.TPrePostFunction.postReadAction, TV4Action);

                    // consistentDataSet is set only after a complete, error-free, uncancelled read
                    // of exactly the root node; other reads leave it unchanged.
                    if (m_NodeList.Count == 1
                        && m_NodeList[0] == databaseFunctions.database.currentTreeTable.rootNode
                        && nErrorCount == 0
                        && m_bTerminatedByUser == false)
                        // set consistentDataSet-Flag to true, when "rootNodeRead"
                        applicationControlManager.projectData.consistentDataSet = true;


                    // Errors become exceptions only after all post-read steps ran: nErrorCount 0
                    // returns normally, 1 throws that parameter's own message, more throw a
                    // summary message.
                    if (m_bIgnoreCommExceptions == false)
                        {
                        // Exceptions für aufrufende Komponente auslösen (GUI)
                        if (nErrorCount == 1)
                            throw new Exception(strLastErrorMessage);

                        if (nErrorCount > 1)
                            {
                            // show the error messageBox containing only the number of the errors
                            if (bErrorVisible)
                                throw new Exception(CTV4LanguageManager.languageManager.getString("error_ParameterReading"));
                            throw new Exception(CTV4LanguageManager.languageManager.getString("error_InvisibleParameterReading"));
                            }
                        }
                    return true;
                    }
                finally
                    {
                    // Global validation runs on every exit from the inner block, early returns and
                    // exceptions included, with the action flags current at that moment.
                    communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeGlobalValidateDelegate(databaseFunctions.executeGlobalValidate), TV4Action);
                    }
                }
            finally
                {
                // Ends database processing and closes the device connection on every exit from the
                // try, requeue returns and exceptions included.
                communicationThread.endDatabaseProcessing();
                disconnectFromDevice();
                }
            }

        /// <summary>
        /// Reads the parameters that automatic tree dependencies add for the node list, using the
        /// GUI mode chosen by m_GUIModeHandling.
        /// </summary>
        private CommunicationResultType readAutoDependencies()
            {
            bool bIsInGUIMode = applicationControlManager.isInGUIMode;

            if (m_GUIModeHandling == GUIModeHandling.TreatAsInGUIMode)
                bIsInGUIMode = true;

            if (m_GUIModeHandling == GUIModeHandling.TreatAsNotInGUIMode)
                bIsInGUIMode = false;

            // The set keeps each tree node once when several requested nodes lead to the same
            // ones.
            HashSet<IBaseTreeNode> allTreeNodes = new HashSet<IBaseTreeNode>();

            foreach (IBaseTreeNode treeNode in m_NodeList)
                addAutoDepParametersForTreeNode(treeNode, allTreeNodes, false, m_bRekursivOnSubdirectories, bIsInGUIMode);

            // The result is returned unchanged; execute requeues on DATABASE_LOCKED and stops on
            // any other value except NO_ERROR.
            return readParametersInternal(allTreeNodes,
                                          CTV4LanguageManager.languageManager.getString("text_AutoDep"),
                                          false,
                                          null,
                                          TTV4Action.STATUS_NO);
            }
        }
    }
