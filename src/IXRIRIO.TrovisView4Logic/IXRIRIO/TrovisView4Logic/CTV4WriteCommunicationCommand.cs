/*
 * Runs one write of tree nodes to a connected device as a queued communication command, built on
 * CTV4BaseCommunicationCommand. execute connects, checks version and status, and reads
 * auto-dependent parameters. It then asks for confirmation through manager events and runs the
 * pre-write hooks. Next it sends one value per communication id through communicationThread and
 * copies each per-id result back onto every parameter that shares that id. It ends with the
 * post-write hooks, the SIFs transfer and a validate call. readAutoDependencies and
 * getAllWriteParameters walk m_NodeList to gather the parameters needed before the write; all
 * steps read the node list copied in by the constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreInterfacesAndTypes;


namespace IXRIRIO.TrovisView4Logic
{
   /// <summary>
   /// Each instance holds its own node list and option flags, so one write request is one command
   /// object.
   /// </summary>
   internal class CTV4WriteCommunicationCommand : CTV4BaseCommunicationCommand
   {
      private List<IBaseTreeNode> m_NodeList;
      /// <summary>
      /// The setter is private, so only the constructors fill the list.
      /// </summary>
      public IList<IBaseTreeNode> nodeList
      {
         get
         {
            return m_NodeList;
         }
         private set
         {
            // Copies the caller's list, so later changes to that list do not reach this command; a
            // null list throws here on value.Count.
            this.m_NodeList = new List<IBaseTreeNode>(value.Count);
            this.m_NodeList.AddRange(value);
         }
      }

      /// <summary>
      /// These defaults apply to the first constructor, which does not set this field,
      /// m_bRekursivOnSubdirectories, m_bIgnoreCommExceptions or m_GUIModeHandling.
      /// </summary>
      private bool m_bCheckStatus = true;
      private bool m_bAlwaysConfirmCompleteWrite = true;
      private bool m_bAbortOnFirstError;
      private bool m_bIgnoreCommExceptions;
      private GUIModeHandling m_GUIModeHandling;
      private bool m_bRekursivOnSubdirectories = true;
      private bool m_bCheckInvalidValues = true;

      #region Events

      /// <summary>
      /// Guid.NewGuid runs once per instance, so each command has its own id; it is stored in
      /// m_guid and passed to connectToDevice.
      /// </summary>
      private readonly Guid WRITE_COMMAND_GUID = Guid.NewGuid();

      protected virtual bool onActionConfirmed()
      {
         // Cancel starts as true, so this returns true only if the invoked event leaves Cancel
         // cleared; with nothing clearing it, the write is treated as not confirmed.
         CancelEventArgs cancelEventArgs = new CancelEventArgs(true);
         communicationThread.communicationManager.invokeActionWriteDeviceConfirmedEvent(this, cancelEventArgs);
         return !cancelEventArgs.Cancel;
      }
      protected bool onInvalidWriteParameters()
      {
         // Same rule as onActionConfirmed: continuing past invalid values needs an explicit
         // cleared Cancel.
         CancelEventArgs cancelEventArgs = new CancelEventArgs(true);
         communicationThread.communicationManager.invokeInvalidWriteParametersEvent(this, cancelEventArgs);
         return !cancelEventArgs.Cancel;
      }

      #endregion

      /// <summary>
      /// m_bCheckStatus and recursion stay true, comm exceptions are not ignored, and
      /// m_GUIModeHandling keeps the enum's default value.
      /// </summary>
      internal CTV4WriteCommunicationCommand(
         asyncCommunicationDelegate a_callback,
         IList<IBaseTreeNode> a_NodeList,
         TCommunicationCommand a_command, 
         object[] a_commandArgs,
         bool a_bIsFinalStep, 
         bool a_bCheckInvalidValues,
         bool a_bAlwaysConfirmCompleteWrite,
         bool a_bAbortOnFirstError,
         object a_tag)
         : base(a_callback, a_command, a_commandArgs, a_bIsFinalStep, a_tag)
      {
         nodeList = a_NodeList;
         m_guid = WRITE_COMMAND_GUID;
         m_bCheckInvalidValues = a_bCheckInvalidValues;
         m_bAlwaysConfirmCompleteWrite = a_bAlwaysConfirmCompleteWrite;
         m_bAbortOnFirstError = a_bAbortOnFirstError;
      }
      internal CTV4WriteCommunicationCommand(
         IList<IBaseTreeNode> a_NodeList, 
         bool a_bCheckStatus, 
         bool a_bRekursivOnSubdirectories, 
         asyncCommunicationDelegate a_callback, 
         bool a_bShowProgress, 
         bool a_bIgnoreCommExceptions,
         GUIModeHandling a_GUIModeHandling,
         TCommunicationCommand a_command, 
         object[] a_commandArgs, 
         bool a_bIsFinalStep,
         bool a_bCheckInvalidValues,
         bool a_bAlwaysConfirmCompleteWrite,
         bool a_bAbortOnFirstError,
         object a_tag)
         : base(a_callback, a_command, a_commandArgs, a_bIsFinalStep, a_tag)
      {
         nodeList = a_NodeList;
         m_bCheckStatus = a_bCheckStatus;
         m_bRekursivOnSubdirectories = a_bRekursivOnSubdirectories;
         // The a_bShowProgress flag decides whether fireCommunicationCommandStart raises its start
         // event.
         fireCommunicationCommandStartEvent = a_bShowProgress;
         m_bIgnoreCommExceptions = a_bIgnoreCommExceptions;
         m_GUIModeHandling = a_GUIModeHandling;
         m_guid = WRITE_COMMAND_GUID;
         m_bCheckInvalidValues = a_bCheckInvalidValues;
         m_bAlwaysConfirmCompleteWrite = a_bAlwaysConfirmCompleteWrite;
         m_bAbortOnFirstError = a_bAbortOnFirstError;
      
      }

      /// <summary>
      /// Normal paths return true, including skipped or declined writes; write errors surface as an
      /// exception unless m_bIgnoreCommExceptions is set. The outer finally always disconnects, and
      /// the inner finally runs the global validate on every exit after a_Action is built.
      /// </summary>
      internal override bool execute(out bool a_bVersionConverted, out bool a_bRequeue)
      {
         fireCommunicationCommandStart();

         a_bVersionConverted = false; 
         a_bRequeue = false;

         bool binitRead = connectToDevice(WRITE_COMMAND_GUID);
         try
         {
            // The version and status check runs only when the connection succeeded and
            // m_bCheckStatus is set.
            if(binitRead && m_bCheckStatus)
            {
               CommunicationResultType result = checkVersionAndStatusParams(true);
               if(result == CommunicationResultType.VERSION_CONVERTED)
                  a_bVersionConverted = true;
               // Any result other than NO_ERROR stops the write, including VERSION_CONVERTED,
               // which is first reported through the out flag.
               if(result != CommunicationResultType.NO_ERROR)
                  return true; // nothing is done further on
            }

            // automatic dependent parameters are be read automaticly before writing
            if(((CBaseDatabase)databaseFunctions.database).currentMainTable.autoTreeDep)
            {
               CommunicationResultType result = readAutoDependencies();
               // Only ERROR stops the write; any other read result goes on to writing.
               if(result == CommunicationResultType.ERROR)
                  return true; // nothing is done further on
            }

            // a_Action is built before the inner try, so the finally's validate call always has
            // it; STATUS_ABORTED_ACTION may be OR-ed in later.
            TTV4Action a_Action = databaseFunctions.getCommunicationTV4Action() | databaseFunctions.getCommunicationWriteTV4Action();
            try
            {
               bool simulateWrite = false;
               // One invalid node that holds invalid writeable parameters is enough; the loop
               // stops at the first match.
               if (m_bCheckInvalidValues)
                  foreach (var node in m_NodeList)
                     if (node.isInvalid && CTV4DatabaseFunctions.hasInvalidWriteableParameters(node))
                     {
                        simulateWrite = true;
                        break;
                     }

               if (simulateWrite && !onInvalidWriteParameters())
               {
                  // Marks the stop as the handler's choice and not a failure.
                  m_bNotStartedByUser = true;
                  // Abort communication commmand  , no error
                  return true;
               }

               communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeDirectoryPrePostDelegate(databaseFunctions.executeDirectoryPrePostFunctions), new object[] { m_NodeList, CTV4DatabaseFunctions.TPrePostFunction.preWriteAction, a_Action });

               ICollection<CTV4Directory> allDirs = null;
               // With recursion, subdirectories come from the database helper; otherwise only
               // directory nodes listed directly in m_NodeList are used.
               if (m_bRekursivOnSubdirectories)
                  allDirs = CTV4DatabaseFunctions.getDirectoriesWithSubDirs(m_NodeList, CTV4DatabaseFunctions.TCommunicationType.write);
               else
               {
                  List<CTV4Directory> folderList = new List<CTV4Directory>();
                  foreach (var node in m_NodeList)
                     if (node.treeItemType == TTreeItemTypes.Directory)
                        folderList.Add((CTV4Directory)node.treeItemDirectory);

                  allDirs = folderList;
               }

               // Counts SIFs actions over the same directories that threadReadWriteSifs later
               // handles.
               communicationThread.threadCalculateSifsActionsCount(allDirs, true);

               // Asks for confirmation only when a single root node (no parent) is written whose
               // directory's pre-write is not overwritten. An empty list fails the Count check
               // first, so index 0 is never read. The cast needs that root's directory to be a
               // CTV4Directory.
               if (m_NodeList.Count == 1 && m_NodeList[0].parentTreeNode == null && !((CTV4Directory)m_NodeList[0].treeItemDirectory).isPreWriteOverwritten && m_bAlwaysConfirmCompleteWrite)
               {
                  if (!onActionConfirmed())
                     return true;
               }
               // An empty list still reaches this point after the pre-write directory hooks and
               // the SIFs count.
               if (m_NodeList.Count == 0)
               {
                  return true;
               }
               // The last argument is the inverse of m_bCheckInvalidValues.
               var commParameters = CTV4DatabaseFunctions.generateCommParametersDict(m_NodeList, CTV4DatabaseFunctions.TCommunicationType.write, m_bRekursivOnSubdirectories, databaseFunctions.getCommunicationDataSource(), !m_bCheckInvalidValues);
               // Attached parameters are added to the same dictionary, so they are written and
               // post-processed with the selection.
               CTV4DatabaseFunctions.addAllAPsToCommParametersDict(commParameters, CTV4DatabaseFunctions.TCommunicationType.write, databaseFunctions.getCommunicationDataSource());

               communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeParameterPrePostFunctionsDelegate(databaseFunctions.executeParameterPrePostFunctions), new object[] { m_NodeList, commParameters, CTV4DatabaseFunctions.TPrePostFunction.preWriteAction, false, m_bRekursivOnSubdirectories, a_Action });

               communicationThread.communicationManager.invokeWriteParametersEvent(commParameters);

               // Maps each communication id to the parameters that share it; several parameters
               // can map to one id.
               var commStringDict = CTV4DatabaseFunctions.generateCommStringsDict(commParameters.Values, true);

               var commIds = commStringDict.Keys;
               List<CReadWriteParameter> readWriteParameters = new List<CReadWriteParameter>(commIds.Count);
               foreach (var commId in commIds)
               {
                  CReadWriteParameter readWriteParameter = new CReadWriteParameter();
                  readWriteParameter.id = commId;
                  // One value is sent per id, taken from the first parameter of its list; First()
                  // throws if a list is empty.
                  readWriteParameter.data = commStringDict[commId].First().Value;
                  readWriteParameters.Add(readWriteParameter);
               }
               // The global pre-write hook returns a bool; false skips the device write, and the
               // validate and disconnect still run in the finally blocks.
               bool abortPreWrite = (bool)communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeGlobalPreWriteDelegate(databaseFunctions.executeGlobalPreWrite), new object[] { commParameters.Values, a_Action });

               if (!abortPreWrite)
                  return true;

               // threadWrite fills each CReadWriteParameter's error and timestamp and reports a
               // user stop through m_bTerminatedByUser.
               communicationThread.threadWrite(readWriteParameters, CTV4LanguageManager.languageManager.getString("text_WriteParameter"), out m_bTerminatedByUser,
                  m_bAbortOnFirstError, this.tag);
               
               if (m_bTerminatedByUser)
                  a_Action |= TTV4Action.STATUS_ABORTED_ACTION;

               bool bNonInvisibleParameterError = false;          // error when at least one non invisible param was modified
               string lastMessage = "";                           // the last textmessage of an error
               int errorCount = 0;                                // counts the different error messages
               // Taken once and passed to getLastDeviceTime for every parameter, so all fall back
               // to the same time.
               DateTime deviceParamsLastUpdateTime = DateTime.Now;
               foreach (var readWriteParameter in readWriteParameters)
               {
                  // Every parameter sharing this id gets the same outcome as the single value sent
                  // for it.
                  List<CTV4CommunicationParameter> candParameters = commStringDict[readWriteParameter.id];

                  foreach (var candParameter in candParameters)
                  {
                     if (!readWriteParameter.error.hasError)
                     {
                        candParameter.changeToAssigned(communicationThread.getLastDeviceTime(readWriteParameter, deviceParamsLastUpdateTime));
                     }
                     else
                     {
                        // An error with timestamp 0 after a user stop counts as never transferred,
                        // so it is aborted rather than counted as an error.
                        if (readWriteParameter.timeStamp == 0 && m_bTerminatedByUser)
                        {
                           candParameter.transferAbort();
                        }
                        else
                        {
                           string curMessage = communicationThread.threadGetParameterError(readWriteParameter);
                           // Counts changes between consecutive messages, not distinct ones:
                           // messages A, A give 1, A, B, A give 3.
                           if (curMessage != lastMessage)
                           {
                              lastMessage = curMessage;
                              ++errorCount;
                           }
                           // Whether any failed parameter is visible picks which message is thrown
                           // when there is more than one error.
                           if (databaseFunctions.isParameterVisible(candParameter.parameter))
                              bNonInvisibleParameterError = true;
                           candParameter.assignTransferError(lastMessage, communicationThread.getLastDeviceTime(readWriteParameter, deviceParamsLastUpdateTime));
                        }
                     }
                  }
               }
               
               foreach (var commPar in commParameters.Values)
               {
                  // Parameters without a communication item were not sent; they are aborted on a
                  // user stop or else marked assigned now.
                  if (String.IsNullOrEmpty(commPar.communicationItem))
                  {
                     if (m_bTerminatedByUser)
                        commPar.transferAbort();
                     else
                        commPar.changeToAssigned(DateTime.Now);
                  }
               }

               #region create errormessage by apErrors:
               CTV4DatabaseFunctions.setPmAErrorMessagesOnAPErrors(commParameters, DateTime.Now);
               #endregion

               // Unlike a_Action, this action is rebuilt and lacks STATUS_ABORTED_ACTION.
               communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeGlobalPostWriteDelegate(databaseFunctions.executeGlobalPostWrite), new object[] { commParameters.Values, databaseFunctions.getCommunicationWriteTV4Action() | databaseFunctions.getCommunicationTV4Action() });

               communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeParameterPrePostFunctionsDelegate(databaseFunctions.executeParameterPrePostFunctions), new object[] { m_NodeList, commParameters, CTV4DatabaseFunctions.TPrePostFunction.postWriteAction, false, m_bRekursivOnSubdirectories, a_Action });

               // SIFs are skipped after a user stop, and a stop during them also marks the action
               // aborted.
               if (!m_bTerminatedByUser)
               {

                  communicationThread.threadReadWriteSifs(allDirs, true, out m_bTerminatedByUser, this.tag);

                  if (m_bTerminatedByUser)
                     a_Action |= TTV4Action.STATUS_ABORTED_ACTION;
               }

               communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeDirectoryPrePostDelegate(databaseFunctions.executeDirectoryPrePostFunctions), new object[] { m_NodeList, CTV4DatabaseFunctions.TPrePostFunction.postWriteAction, a_Action });

               // Throwing happens after all post-write hooks, so they run even when the write
               // failed. One error throws its own message; more than one throws a generic text
               // chosen by visibility.
               if (!m_bIgnoreCommExceptions)
               {
                  // call exception
                  if (errorCount == 1)
                     throw new Exception(lastMessage);
                  else if (errorCount > 1)
                     if(bNonInvisibleParameterError)
                        throw new Exception(CTV4LanguageManager.languageManager.getString("error_ParameterWriting"));
                     else
                        throw new Exception(CTV4LanguageManager.languageManager.getString("error_InvisibleParameterWriting"));
               }

               return true;
            }
            finally
            {
               //inform the corresponding components that writing is done
               communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeGlobalValidateDelegate(databaseFunctions.executeGlobalValidate), new object[] { a_Action });
            }
         }
         finally
         {
            disconnectFromDevice();
         }
      }

      private CommunicationResultType readAutoDependencies()
      {
         // Starts from the real GUI mode; TreatAsInGUIMode and TreatAsNotInGUIMode override it,
         // and other values keep it.
         bool showProgressInModalDialog = applicationControlManager.isInGUIMode;
         if (m_GUIModeHandling == GUIModeHandling.TreatAsInGUIMode)
            showProgressInModalDialog = true;
         if (m_GUIModeHandling == GUIModeHandling.TreatAsNotInGUIMode)
            showProgressInModalDialog = false;

         // get all auto dependent parameters of selected nodes
         HashSet<IBaseTreeNode> addCandidatTreeNodes = new HashSet<IBaseTreeNode>();

         // The HashSet keeps each auto-dependent tree node only once when several selected nodes
         // reach it.
         foreach (var node in m_NodeList)
            addAutoDepParametersForTreeNode(node, addCandidatTreeNodes, true, m_bRekursivOnSubdirectories, showProgressInModalDialog);

         var writeParameters = getAllWriteParameters();
         // Reads the collected nodes with the write parameters passed along and STATUS_NO as the
         // action status.
         return readParametersInternal(addCandidatTreeNodes, CTV4LanguageManager.languageManager.getString("text_AutoDep"), false, writeParameters, TTV4Action.STATUS_NO);
      }

      /// <summary>
      /// Returns the parameters of writeable parameter nodes anywhere under the selected nodes,
      /// plus their attached parameters, each once.
      /// </summary>
      private IEnumerable<IBaseParameter> getAllWriteParameters()
      {
         // get all write parameters of selected nodes
         HashSet<IBaseParameter> writeParameters = new HashSet<IBaseParameter>();

         foreach (var node in m_NodeList)
            addAllWriteParametersInternal(node, writeParameters);

         return writeParameters;
      }

      private static void addAllWriteParametersInternal(IBaseTreeNode a_node, HashSet<IBaseParameter> a_writeParameters)
      {
         //only write parameters
         if (a_node.treeItemType == TTreeItemTypes.Parameter && a_node.isItemWriteable)
         {
            // get the parameter
            IBaseParameter candidatPar = a_node.treeItemParameter;

            addWriteParameterInternalWithAPs(a_writeParameters, candidatPar);
         }

         // Descends into every child whatever m_bRekursivOnSubdirectories says.
         foreach (var subNode in a_node.childNodes)
            addAllWriteParametersInternal(subNode, a_writeParameters);
      }

      /// <summary>
      /// The Contains check dedupes and also ends cycles: if A depends on B and B on A, A is added,
      /// then B, and the call for A stops.
      /// </summary>
      private static void addWriteParameterInternalWithAPs(HashSet<IBaseParameter> a_writeParameters, IBaseParameter a_parameter)
      {
         //add parametern and attached parameters
         if (!a_writeParameters.Contains(a_parameter))
         {
            a_writeParameters.Add(a_parameter);
            foreach (var ap in a_parameter.getDirectCommunicationDependetParameters())
            {
               addWriteParameterInternalWithAPs(a_writeParameters, ap);
            }
         }
      }
   }
}
