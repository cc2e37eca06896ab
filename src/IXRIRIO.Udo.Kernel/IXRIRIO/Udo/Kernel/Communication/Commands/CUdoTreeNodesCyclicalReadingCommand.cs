/*
 * Runs a device session that keeps a set of tree directories online: it connects, optionally
 * checks the device version, registers the directories' parameters for cyclic reading and then
 * loops until stopped. Other threads change the directory set through addDirectoriesToOnlineMode
 * and removeDirectoriesFromOnlineMode, or queue writes through writeTreeNodes. The loop notices a
 * directory change by comparing a shared timestamp with its own copy, and then rebuilds its read
 * group. Read values arrive through the TimeStampChanged handler into a shared dictionary, which
 * the loop drains each cycle to run pre-checks, apply values, run post-checks and notify the
 * caller. stop sets a flag and blocks until execute has returned, and the finally block of execute
 * runs the disconnect sub-command.
 */
namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
  using IXRIRIO.BaseInterfacesAndTypes;
  using IXRIRIO.Common.Controls;
  using IXRIRIO.CoreObjects;
  using IXRIRIO.LittleTools;
  using IXRIRIO.TV4Interfaces;
  using IXRIRIO.Udo.BaseInterfacesAndTypes;
  using IXRIRIO.Udo.Kernel.DataModel;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Threading;

  internal
  class CUdoTreeNodesCyclicalReadingCommand: CUdoCommunicationCommandBase
  {
    /// <summary>
    /// Interval in milliseconds for the Thread.Sleep and Monitor.Wait calls of the loop in execute;
    /// the constructor sets it to 100.
    /// </summary>
    internal int                         updateFrequence { get; set; }
    /// <summary>
    /// Values received since the last cycle, keyed by their communication parameter; a newer value
    /// for the same key replaces the older one. The dictionary object is also the lock and the
    /// Monitor.Wait target shared by the event handler and the loop.
    /// </summary>
    Dictionary<CUdoCommunicationParameter, CUdoReadWriteParameter> m_commParamsToReceivedReadWriteParamsAssignment = new Dictionary<CUdoCommunicationParameter, CUdoReadWriteParameter >();
    /// <summary>
    /// Node list passed to the most recent registerAutoReadOnlineTreeParameters call.
    /// </summary>
    List<IBaseDirectoryTreeNode>         m_autoReadOrgTreeNodeList;
    /// <summary>
    /// Parameters whose value-changed events are currently subscribed; null when none are
    /// registered, which lets unregisterAutoReadOnlineTreeParameters skip its work.
    /// </summary>
    HashSet<IBaseParameter>              m_autoReadTreeParameters;
    bool                                 m_areInteractiveGraphicsActionsIncluded;
    IUdoCommunicationProxySupport        m_communicationProxySupport; 
    bool                                 m_isStatusCheckEnabled;
    /// <summary>
    /// Set by stop and tested at the top of each loop iteration, so termination takes effect after
    /// the current cycle.
    /// </summary>
    bool                                 m_isTerminating;
    bool                                 m_isVersionCheckEnabled;
    /// <summary>
    /// True while queued writes are being communicated; the TimeStampChanged handler ignores values
    /// during that time.
    /// </summary>
    bool                                 m_isWritingActive;
    /// <summary>
    /// Makes getProgressInfo report 100 percent; cleared by writeTreeNodes and set after a write
    /// batch.
    /// </summary>
    bool                                 m_isWritingFinished;
    Action                               m_onlineParametersCommunicatedAction;
    /// <summary>
    /// Maps each per-item read parameter back to the first communication parameter that had its
    /// item. It is rebuilt with every read group, and its keys also decide whether any read still
    /// succeeds.
    /// </summary>
    Dictionary<CUdoReadWriteParameter, CUdoCommunicationParameter> m_readWriteParamsToCommParamsAssignment;    
    /// <summary>
    /// Id of the currently registered cyclic read group; Guid.Empty means no group is registered,
    /// and stopOnlineMode then does nothing.
    /// </summary>
    Guid                                 m_cyclicReadGroup                              = Guid.Empty;
    List<IBaseDirectoryTreeNode>         m_onlineDirectoryTreeNodes                     = new List<IBaseDirectoryTreeNode>();
    /// <summary>
    /// Change marker that the loop compares with its own copy; assigning a new time makes the loop
    /// rebuild its read group. Starting at MinValue differs from the loop's initial DateTime.Now,
    /// so the first cycle with directories builds the group.
    /// </summary>
    DateTime                             m_onlineDirectoryTreeNodesChangedDateTime      = DateTime.MinValue;
    /// <summary>
    /// Tree nodes queued by writeTreeNodes and written by the loop in its next cycle; the list
    /// object is also the lock for this queue.
    /// </summary>
    List<IBaseTreeNode>                  m_writeTreeNodes                               = new List<IBaseTreeNode>();
    
    
    

    /// <summary>
    /// Only stores the settings and copies the given directories; no connection is made until
    /// execute runs.
    /// </summary>
    internal
    CUdoTreeNodesCyclicalReadingCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel, Action a_onlineParametersCommunicatedAction, IUdoCommunicationProxySupport a_communicationProxySupport, IList<IBaseDirectoryTreeNode> a_directoryTreeNodes, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, bool a_bAreInteractiveGraphicsActionsIncluded): base(a_clientConnection, a_dataModel)
    {
      m_onlineParametersCommunicatedAction        = a_onlineParametersCommunicatedAction;
      m_communicationProxySupport                 = a_communicationProxySupport;
      m_isVersionCheckEnabled                     = a_bIsVersionCheckEnabled;
      m_isStatusCheckEnabled                      = a_bIsStatusCheckEnabled;
      m_areInteractiveGraphicsActionsIncluded     = a_bAreInteractiveGraphicsActionsIncluded;                  
      
      
      updateFrequence                             = 100;
      oneHundredPerCentApplyingMoment             = EOneHundredPerCentApplyingOptions.ApplyImmediately;
      m_onlineDirectoryTreeNodes.AddRange(a_directoryTreeNodes);
    }
    /// <summary>
    /// Fires when a parameter that tree access or visibility depends on changes, and only moves the
    /// change marker so the loop rebuilds its group in the next cycle.
    /// </summary>
    void
    autoTreeDepParam_parameterValueChangedEvent(object a_sender, EventArgs a_eventArgs)
    {
      invokeOnlineModeRestart();
    }
    /// <summary>
    /// Receives each cyclically read value, maps the read parameter back to its communication
    /// parameter and records it as the latest value, so several updates between two cycles collapse
    /// into one. Values from read parameters that are not in the current assignment are dropped.
    /// </summary>
    void 
    readWriteParam_TimeStampChanged(Object a_sender, EventArgs a_eventArgs)
    {
      // Values arriving while a write batch runs are discarded here; the loop also clears the
      // received map after the batch.
      if (m_isWritingActive) return; //----------------------------------------------------
      
      lock (m_commParamsToReceivedReadWriteParamsAssignment)
      {        
        CUdoReadWriteParameter udoReadWriteParameter = (CUdoReadWriteParameter) a_sender;
        if (m_readWriteParamsToCommParamsAssignment.ContainsKey(udoReadWriteParameter))
        {
          CUdoCommunicationParameter udoCommunicationParameter = m_readWriteParamsToCommParamsAssignment[udoReadWriteParameter];
          if (!m_commParamsToReceivedReadWriteParamsAssignment.ContainsKey(udoCommunicationParameter)) 
          {            
            m_commParamsToReceivedReadWriteParamsAssignment.Add(m_readWriteParamsToCommParamsAssignment[udoReadWriteParameter], udoReadWriteParameter);
          }
          else
          {
            m_commParamsToReceivedReadWriteParamsAssignment[udoCommunicationParameter] = udoReadWriteParameter;
          }
        }
      }
    }
    
    
    public override
    string actionInfoText
    {
      get
      {
        return(CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesWritingAction"));
      }//get
    }
    public override
    string executedInfoText
    {
      get
      {
        return(CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesWritingExecuted"));        
      }//get
    }
    public override
    string executingInfoText
    {
      get
      {
        return(CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesWritingExecuting"));        
      }//get
    }
    
    public override
    string id
    {
      get
      {
        return("CUdoTreeNodesCyclicalReadingCommand");
      }
    }

    /// <summary>
    /// Ends when stop is called or when every read parameter reports an error, and returns early
    /// when a status parameter fails its post-check.
    /// </summary>
    protected override
    void execute()
    {
      // Marks the database as online for the whole session; the finally block removes the mark.
      dataModel.database.setTV4Action(TTV4Action.STATUS_ONLINE);      
      try
      {
        CUdoDeviceConnectingCommand communicationConnectingCommand = new CUdoDeviceConnectingCommand(clientConnection);
        communicationConnectingCommand.progressInfoSuppressionEnabled = true;
        // A failed connection or version check ends the command with the sub-command's error text,
        // and the finally block still disconnects.
        if (!executeSubCommand(communicationConnectingCommand, false)) 
        {
          setError(communicationConnectingCommand.errorText);
          return; //---------------------------------------------------------------------------------------------
        }
        if (m_isVersionCheckEnabled)
        {
          CUdoDeviceVersionCheckingCommand udoDeviceVersionCheckingCommand = new CUdoDeviceVersionCheckingCommand(clientConnection, dataModel);
          udoDeviceVersionCheckingCommand.progressInfoSuppressionEnabled = true;
          if (!executeSubCommand(udoDeviceVersionCheckingCommand, false)) 
          {
            setError(udoDeviceVersionCheckingCommand.errorText);
            return; //---------------------------------------------------------------------------------------------
          }        
        }
        Dictionary<CUdoCommunicationParameter, IList<CUdoCommunicationParameter>> commParamsToPmAsList = null;
        bool isReadWriteParameter;
        bool isBackgroundReadingNecessary = false;
        
        // This first handler has no online directories, so the first rebuild does not call
        // stopOnlineMode on it.
        CUdoCyclicPrePostChecksHandler udoCyclicPrePostChecksHandler = new CUdoCyclicPrePostChecksHandler(invokeOnlineModeRestart);
        
        DateTime                             lastDirectoriesChangedDateTime                 = DateTime.Now;
        List<IBaseDirectoryTreeNode>         directoryTreeNodes                             = null;        
        
        
        while(!m_isTerminating)
        {
          // Reused as the flag that tells this cycle to rebuild the read group.
          isReadWriteParameter      = false;
          
          lock(m_onlineDirectoryTreeNodes)
          {          
            // With no directories the cycle only sleeps and skips all reading, including draining
            // the received values.
            if (m_onlineDirectoryTreeNodes.Count < 1)
            {
              Thread.Sleep(updateFrequence);
              continue;
            }
            // A changed marker takes a snapshot of the directory list, so the rebuild below works
            // on a copy while other threads keep editing the shared list.
            if(lastDirectoriesChangedDateTime != m_onlineDirectoryTreeNodesChangedDateTime)
            {
              directoryTreeNodes              = new List<IBaseDirectoryTreeNode>(m_onlineDirectoryTreeNodes);
              lastDirectoriesChangedDateTime  = m_onlineDirectoryTreeNodesChangedDateTime;
              isReadWriteParameter            = true;//so that first execution also starts
            }
          }//lock
          if (isReadWriteParameter)          
          {            
            // The previous group is torn down, if the old handler has online directories, before
            // the new handler is created and new subscriptions are made.
            if (udoCyclicPrePostChecksHandler.onlineDirectories.Count > 0)
            {
              stopOnlineMode(udoCyclicPrePostChecksHandler);//clean up of changed communication lists
            }            
            udoCyclicPrePostChecksHandler = new CUdoCyclicPrePostChecksHandler(invokeOnlineModeRestart);

            // Status tree nodes join the communication parameters, so a failed post-check on them
            // can end the session further below.
            if (m_isStatusCheckEnabled)
            {
              udoCyclicPrePostChecksHandler.addTreeNodesToCommunicationParameters(getStatusTreeNodes());
            }
            if (dataModel.database.currentMainTable.autoTreeDep)
            {
              // This reads the snapshot in directoryTreeNodes, not the live m_onlineDirectoryTreeNodes.
              foreach (IBaseParameter autoReadParameter in registerAutoReadOnlineTreeParameters(directoryTreeNodes))
              {
                udoCyclicPrePostChecksHandler.applyAsCommunicationParameter(autoReadParameter);
              }
            }
            
            udoCyclicPrePostChecksHandler.executePreReadsOfDirectories(directoryTreeNodes);
            
            // For each communication parameter, the parameters that directly depend on it are
            // computed once per rebuild and reused by the pre-checks of every cycle.
            commParamsToPmAsList = new Dictionary<CUdoCommunicationParameter,IList<CUdoCommunicationParameter>>(udoCyclicPrePostChecksHandler.communicationParameters.Count);
            foreach (CUdoCommunicationParameter communicationParameter in udoCyclicPrePostChecksHandler.communicationParameters.Values)
            {
              commParamsToPmAsList.Add(communicationParameter, getPmAs(communicationParameter, udoCyclicPrePostChecksHandler.communicationParameters.Values));
            }//foreach             
            
            
            List<CReadWriteParameter>                            communicationTreeNodeParameters;
            Dictionary<String, CUdoReadWriteParameter>           communicationTreeNodeParameterDictionary;
            CUdoReadWriteParameter                               communicationTreeNodeParameter;            
            //special clean-up of in online mode already registered before starting communication
            communicationTreeNodeParameters           = new List<CReadWriteParameter>(udoCyclicPrePostChecksHandler.communicationParameters.Count);
            communicationTreeNodeParameterDictionary  = new Dictionary<String, CUdoReadWriteParameter>(udoCyclicPrePostChecksHandler.communicationParameters.Count);
            m_readWriteParamsToCommParamsAssignment   = new Dictionary<CUdoReadWriteParameter, CUdoCommunicationParameter>(udoCyclicPrePostChecksHandler.communicationParameters.Count);
            
            // Groups communication parameters by communicationItem: the first parameter with an
            // item creates a read parameter and gives it its value and id, and later ones with the
            // same item only join its parameterList. Example: three parameters sharing item A and
            // one with item B give two read parameters, A with three entries and B with one.
            // Parameters with an empty item are not read cyclically.
            foreach (CUdoCommunicationParameter communicationParameter in udoCyclicPrePostChecksHandler.communicationParameters.Values)
            {                
              if (!String.IsNullOrEmpty(communicationParameter.parameter.communicationItem))
              {
                if (!communicationTreeNodeParameterDictionary.ContainsKey(communicationParameter.parameter.communicationItem))
                {
                  communicationTreeNodeParameter              = new CUdoReadWriteParameter(EUdoCommunicationTypes.Reading);
                  communicationTreeNodeParameter.data         = communicationParameter.parameter.Value;
                  communicationTreeNodeParameter.id           = communicationParameter.parameter.communicationItem;            
                  communicationTreeNodeParameter.TimeStampChanged += readWriteParam_TimeStampChanged;
                  communicationTreeNodeParameterDictionary.Add(communicationParameter.parameter.communicationItem, communicationTreeNodeParameter);
                  m_readWriteParamsToCommParamsAssignment.Add(communicationTreeNodeParameter, communicationParameter);
                  communicationTreeNodeParameters.Add(communicationTreeNodeParameter);
                }
                else
                {
                  communicationTreeNodeParameter              = communicationTreeNodeParameterDictionary[communicationParameter.parameter.communicationItem];
                }
                communicationTreeNodeParameter.parameterList.Add(communicationParameter.parameter);
              }
            }//foreach
            // Each rebuild gets a fresh group id, which stopOnlineMode clears later and resets to
            // Guid.Empty.
            m_cyclicReadGroup = Guid.NewGuid();
            clientConnection.readGroupCyclicRegister(m_cyclicReadGroup.ToString(), communicationTreeNodeParameters);
            setOnlineModeOfInteractiveGraphics(udoCyclicPrePostChecksHandler, true);
          }//isReadWriteParameter
          
          Dictionary<CUdoCommunicationParameter, CUdoReadWriteParameter> commParamsToReceivedReadWriteParamsAssignment;
          List<CUdoCommunicationParameter> communicationParametersToExecute;
          lock (m_commParamsToReceivedReadWriteParamsAssignment)
          {        
            // Waiting releases the lock, so the event handler can queue a value meanwhile.
            if (m_commParamsToReceivedReadWriteParamsAssignment.Count < 1)
            {
              // Returns after at most updateFrequence milliseconds; continue then restarts the
              // loop, so the terminate flag and directory changes are rechecked even when no value
              // arrives.
              Monitor.Wait(m_commParamsToReceivedReadWriteParamsAssignment, updateFrequence);
              continue;
            }
            
            // Copies the received values so that the checks and the applying below run outside the
            // lock while new values keep arriving.
            commParamsToReceivedReadWriteParamsAssignment = new Dictionary<CUdoCommunicationParameter, CUdoReadWriteParameter>(m_commParamsToReceivedReadWriteParamsAssignment);
            communicationParametersToExecute = new List<CUdoCommunicationParameter>(commParamsToReceivedReadWriteParamsAssignment.Count);
            // Builds the pre-check list with the dependents of each received parameter first, then
            // the parameter itself; a received parameter missing from the precomputed map gets no
            // pre-check here.
            foreach (CUdoCommunicationParameter communicationParameter in commParamsToReceivedReadWriteParamsAssignment.Keys)
            {
              if (commParamsToPmAsList.ContainsKey(communicationParameter))
              {
                foreach (CUdoCommunicationParameter pmA in commParamsToPmAsList[communicationParameter])
                {                  
                  communicationParametersToExecute.Add(pmA);
                }//foreach
                communicationParametersToExecute.Add(communicationParameter);
              }
            }//foreach        
            // Clearing under the same lock as the copy means a value arriving afterwards waits for
            // the next cycle instead of being lost.
            m_commParamsToReceivedReadWriteParamsAssignment.Clear();
          }//lock  
          foreach (CUdoCommunicationParameter communicationParameter in communicationParametersToExecute)
          {
            communicationParameter.executePreCheck();                            
          }//foreach
                      
          foreach (KeyValuePair<CUdoCommunicationParameter, CUdoReadWriteParameter> communicationParameterToReceivedReadWriteParamsAssignment in commParamsToReceivedReadWriteParamsAssignment)
          {              
            // Only values whose parameter passed its pre-check are applied; the others are dropped
            // for this cycle.
            if (EUdoPrePostCheckStates.PreCheckSucceeded == communicationParameterToReceivedReadWriteParamsAssignment.Key.prePostCheckState)
            {
              communicationParameterToReceivedReadWriteParamsAssignment.Key.applyReadWriteParameter(communicationParameterToReceivedReadWriteParamsAssignment.Value);
            }
          }//foreach
      
          // Post-checks cover parameters that were communicated validly plus their dependents
          // among this cycle's received parameters; a dependent appears more than once if several
          // of its sources arrived.
          IList<CUdoCommunicationParameter> postCheckCommunicationParameterList = new List<CUdoCommunicationParameter>(commParamsToReceivedReadWriteParamsAssignment.Count);
          foreach(CUdoCommunicationParameter communicationParameter in commParamsToReceivedReadWriteParamsAssignment.Keys)
          {
            if (EUdoCommunicationParameterStates.ValidCommunicated == communicationParameter.state)
            {
              postCheckCommunicationParameterList.Add(communicationParameter);
              foreach (CUdoCommunicationParameter pmA in getPmAs(communicationParameter, commParamsToReceivedReadWriteParamsAssignment.Keys))
              {                  
                postCheckCommunicationParameterList.Add(pmA);
              }
            }            
          }//foreach
          foreach (CUdoCommunicationParameter communicationParameter in postCheckCommunicationParameterList)
          {
            communicationParameter.executePostCheck(udoCyclicPrePostChecksHandler.communicationParameters);
          }//foreach
          // Global validation runs after all post-checks and before the status test below.
          dataModel.globalValidate();
          foreach(CUdoCommunicationParameter communicationParameter in postCheckCommunicationParameterList)
          {
            // A failed post-check on a status-flagged parameter ends the whole session with an
            // error; other post-check failures let the loop continue.
            if (   EUdoPrePostCheckStates.PostCheckFailed == communicationParameter.prePostCheckState
                && ((IBaseParameter)communicationParameter.parameter).statusFlag                     
               )
            {
              stopOnlineMode(udoCyclicPrePostChecksHandler);
              setError(CUdoKernelResources.LANGUAGE_MANAGER.getString("PostCheckOfStatusParamFailed"));
              return; //---------------------------------------------------------------------------------------------      
            }
          }//foreach
          
          // The session continues while at least one read parameter reports NO_ERROR; once every
          // read parameter has an error, the loop ends with an error.
          isBackgroundReadingNecessary = false;
          foreach (CUdoReadWriteParameter readWriteParameter in m_readWriteParamsToCommParamsAssignment.Keys)
          {
            if (RWParameterErrorEnum.NO_ERROR == readWriteParameter.error.errorEnum)
            {
              isBackgroundReadingNecessary = true;
              break; //--------------------
            }
          }//foreach

          if (isBackgroundReadingNecessary)
          {
            m_onlineParametersCommunicatedAction(); //AUTO-REFRESH INVOCATION: communication - processing - gui - log - history stuff ...
          }//if
          else
          {            
            setError(CUdoKernelResources.LANGUAGE_MANAGER.getString("AllParamsInOnlineModeFailed"));
            break;
          }
          
          // Queued writes run at most once per cycle, after the reads of that cycle have been
          // processed.
          if (m_writeTreeNodes.Count > 0)
          {
            m_isWritingActive = true;
            List<IBaseTreeNode> writeTreeNodes;
            lock (m_writeTreeNodes)
            {
              writeTreeNodes = new List<IBaseTreeNode>(m_writeTreeNodes);
              m_writeTreeNodes.Clear();
            }//lock
            
            // Writing runs on this loop thread, so no received values are processed until it
            // returns.
            communicateTreeNodes(writeTreeNodes, EUdoCommunicationTypes.Writing, false, false, false, 0, false);
            m_isWritingFinished = true;
            m_isWritingActive = false;
            lock (m_commParamsToReceivedReadWriteParamsAssignment)
            {
              // Discards values received during the write, so the next cycle works only with
              // values read after it.
              m_commParamsToReceivedReadWriteParamsAssignment.Clear();
            }//lock
          }//if
          
          // Pause between processed cycles, on top of the time spent checking and writing.
          Thread.Sleep(updateFrequence);
        }//while
        // Reached only after termination or when all reads failed; a failed post-check stops
        // online mode before its return, and the finally block still disconnects.
        stopOnlineMode(udoCyclicPrePostChecksHandler);        
      }//try
      finally
      {
        dataModel.database.removeTV4Action(TTV4Action.STATUS_ONLINE);
        executeSubCommand(new CUdoDeviceDisconnectingCommand(clientConnection));
      }//finally
    }//execute
    
    /// <summary>
    /// Mirrors the first sub-progress of the base class if there is one, otherwise 0 percent with
    /// the executing text, and reports 100 after a write batch. The result wraps a single
    /// sub-progress with the same values.
    /// </summary>
    public override
    TProgressInfo getProgressInfo()
    {
      TProgressInfo resultProgressInfo = new TProgressInfo(executingInfoText, 0);
      TProgressInfo superProgressInfo = base.getProgressInfo();      
      if (superProgressInfo.subProgressInfos != null && superProgressInfo.subProgressInfos.Length > 0)
      {
        resultProgressInfo = superProgressInfo.subProgressInfos[0];
      }      
      Int32 progress = m_isWritingFinished ? 100 : resultProgressInfo.progress;      
      return(new TProgressInfo(executingInfoText, progress, resultProgressInfo.isError, resultProgressInfo.errorDetails, new TProgressInfo[] { new TProgressInfo(executingInfoText, progress, resultProgressInfo.isError, resultProgressInfo.errorDetails) }));
    }//getProgressInfo
    
    /// <summary>
    /// Adds directories that are not online yet and moves the change marker; returns false only for
    /// a null or empty list. The marker moves even if every directory was already present, which
    /// still causes a rebuild.
    /// </summary>
    internal
    bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
    {
      if (a_directoryTreeNodes == null || a_directoryTreeNodes.Count < 1)
      {
        return(false);//---------------------------------------------------------------------------------
      }
      lock(m_onlineDirectoryTreeNodes)
      {        
        foreach (IBaseDirectoryTreeNode directoryTreeNode in a_directoryTreeNodes)
        {
          if (!m_onlineDirectoryTreeNodes.Contains(directoryTreeNode))
          {
            m_onlineDirectoryTreeNodes.Add(directoryTreeNode);          
          }
        }//foreach        
        m_onlineDirectoryTreeNodesChangedDateTime = DateTime.Now;
      }//lock
      return (true);
    }
    
    /// <summary>
    /// Collects visible, valid, modified parameter nodes below a directory into the given list.
    /// Subdirectories are searched only when requested, and an invisible or invalid directory is
    /// skipped together with its contents.
    /// </summary>
    void 
    applyModifiedParametersForWriting(IList<IBaseTreeNode> a_bParameterTreeNodesForWriting, IBaseDirectoryTreeNode a_directoryTreeNode, bool a_bAreSubDirectoriesIncluded)
    {
      foreach (IBaseTreeNode baseTreeNode in a_directoryTreeNode.childNodes)
      {
        if (baseTreeNode.isItemVisible && !baseTreeNode.isInvalid)
        {
          if (baseTreeNode.treeItemType == TTreeItemTypes.Parameter)
          {
            if (baseTreeNode.treeItemParameter.modifiedFlag)
            {
              a_bParameterTreeNodesForWriting.Add(baseTreeNode);
            }
          }
          else if (baseTreeNode.treeItemType == TTreeItemTypes.Directory)
          {
            if (a_bAreSubDirectoriesIncluded)
            {
              applyModifiedParametersForWriting(a_bParameterTreeNodesForWriting, (IBaseDirectoryTreeNode) baseTreeNode, a_bAreSubDirectoriesIncluded);
            }
          }
        }
      }//foreach
    }
    
    /// <summary>
    /// Gathers the parameters that the READ, WRITE, VISIBLE and LOCKED states depend on, for each
    /// given directory, every node inside it and all of its ancestors. The VISIBLE dependencies of
    /// every directory in the tree table are added as well, online or not, and the HashSet keeps
    /// each parameter once.
    /// </summary>
    HashSet<IBaseParameter> 
    findAutoReadOnlineTreeParameters(List<IBaseDirectoryTreeNode> a_nodeList)
    {
      HashSet<IBaseParameter>   autoReadTreeParameters = new HashSet<IBaseParameter>();
      IBaseTreeTable            tt                     = dataModel.database.currentTreeTable;
      IBaseDirectoryTreeNode    parentNode;
      
      foreach (var dirTreeNode in a_nodeList)
      {
        HashSet<IBaseTreeNode> allNodes = new HashSet<IBaseTreeNode>();

        allNodes.Add(dirTreeNode);
        foreach (var node in dirTreeNode.getAllTreeNodesInDirectory(false))
        {
          if (!allNodes.Contains(node))
          {
            allNodes.Add(node);
          }
        }
        // Walks up to the root, adding each ancestor directory to the nodes that are checked.
        for(parentNode = dirTreeNode.parentDirectoryTreeNode; parentNode != null; parentNode = parentNode.parentDirectoryTreeNode)
        {
          allNodes.Add(parentNode);
        }

        foreach (var node in allNodes)
        {
          IEnumerable<IBaseParameter> dependentParamsOfReadPrivilege    = tt.getDependentParameters("READ",    node.id);
          IEnumerable<IBaseParameter> dependentParamsOfWritePrivilege   = tt.getDependentParameters("WRITE",   node.id);
          IEnumerable<IBaseParameter> dependentParamsOfVisibility       = tt.getDependentParameters("VISIBLE", node.id);
          IEnumerable<IBaseParameter> dependentParamsOfLockState        = tt.getDependentParameters("LOCKED",  node.id);

          foreach (var dependentParam in dependentParamsOfReadPrivilege.Concat(dependentParamsOfWritePrivilege).Concat(dependentParamsOfVisibility).Concat(dependentParamsOfLockState))
          {
            if (!autoReadTreeParameters.Contains(dependentParam))
            {
              autoReadTreeParameters.Add(dependentParam);
            }
          }
        }
      }//foreach

      foreach (IBaseTreeNode tn in tt.nodeList.Where((tn) => (tn.treeItemType == TTreeItemTypes.Directory)))      
      {
        foreach (var dependenParam in tt.getDependentParameters("VISIBLE", tn.id))
        {
          if (!autoReadTreeParameters.Contains(dependenParam))
          {
            autoReadTreeParameters.Add(dependenParam);
          }
        }
      }      
      return(autoReadTreeParameters);
    }

    /// <summary>
    /// Returns the members of the given collection whose direct communication dependencies include
    /// the parameter of a_Parameter. Example: if B and C both list A's parameter, the result for A
    /// is B and C. With no match an empty array is returned, which callers can iterate but not add
    /// to.
    /// </summary>
    IList<CUdoCommunicationParameter> getPmAs(CUdoCommunicationParameter a_Parameter, ICollection<CUdoCommunicationParameter> a_communicationParameters)
    {
      List<CUdoCommunicationParameter> udoCommunicationParameters = null;
      IEnumerable<IBaseParameter> directCommuncicationDependentParameters;
      foreach (CUdoCommunicationParameter communicationParameter in a_communicationParameters)
      {
        directCommuncicationDependentParameters = communicationParameter.parameter.getDirectCommunicationDependetParameters();
        if (directCommuncicationDependentParameters != null)
        {
          foreach (IBaseParameter dependentParameter in directCommuncicationDependentParameters)
          {
            if (dependentParameter == a_Parameter.parameter)
            {
              if (udoCommunicationParameters == null)
              {
                udoCommunicationParameters = new List<CUdoCommunicationParameter>();
              }
              udoCommunicationParameters.Add(communicationParameter);
            }
          }
        }
      }//foreach
      if (udoCommunicationParameters == null)
      {
        return (new CUdoCommunicationParameter[0]);
      }
      else
      {
        return (udoCommunicationParameters);
      }
    }//getPmAs
    
    /// <summary>
    /// Moves the change marker so the loop rebuilds its read group in its next cycle; it serves as
    /// the pre/post-check handler's restart callback and reacts to value changes of auto-read
    /// parameters.
    /// </summary>
    void 
    invokeOnlineModeRestart()
    {
      m_onlineDirectoryTreeNodesChangedDateTime = DateTime.Now;
    }
    /// <summary>
    /// Finds the dependent parameters of the given directories and subscribes to their value
    /// changes, so a change restarts online mode; the caller adds the returned set to the
    /// communication parameters. The stored set is replaced, so
    /// unregisterAutoReadOnlineTreeParameters only unsubscribes the latest one.
    /// </summary>
    internal 
    HashSet<IBaseParameter> registerAutoReadOnlineTreeParameters(List<IBaseDirectoryTreeNode> a_nodeList)
    {
      m_autoReadOrgTreeNodeList   = a_nodeList;      
      m_autoReadTreeParameters    = findAutoReadOnlineTreeParameters(a_nodeList);
      
      foreach (IBaseParameter autoReadTreeParameter in m_autoReadTreeParameters)
      {        
        autoReadTreeParameter.parameterValueChangedEvent += autoTreeDepParam_parameterValueChangedEvent;
      }
      return(m_autoReadTreeParameters);                                 
    }
    /// <summary>
    /// Removes the listed directories that are online; the marker moves only if something was
    /// removed, so removing unknown directories causes no rebuild.
    /// </summary>
    internal
    void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_removingDirectoryTreeNodes)
    {
      if (a_removingDirectoryTreeNodes == null || a_removingDirectoryTreeNodes.Count < 1)
      {
        return;//---------------------------------------------------------------------------------
      }
      lock(m_onlineDirectoryTreeNodes)
      {        
        bool onlineDirectoryTreeNodesChanged = false;
        foreach (IBaseDirectoryTreeNode directoryTreeNode in a_removingDirectoryTreeNodes)
        {
          if (m_onlineDirectoryTreeNodes.Contains(directoryTreeNode))
          {
            m_onlineDirectoryTreeNodes.Remove(directoryTreeNode);
            onlineDirectoryTreeNodesChanged = true;            
          }
        }//foreach        
        if (onlineDirectoryTreeNodesChanged)
        {
          m_onlineDirectoryTreeNodesChangedDateTime = DateTime.Now;
        }
      }//lock
    }
    /// <summary>
    /// Switches the interactive graphics of online directories on or off. When enabling, the
    /// handler's id list is first filtered through the proxy support; when disabling, it is used as
    /// it is. Nothing happens for a null or empty list.
    /// </summary>
    void setOnlineModeOfInteractiveGraphics(CUdoCyclicPrePostChecksHandler a_cyclicPrePostChecksHandler, Boolean a_isOnlineModeEnabled)
    {
      IList<Int32> s_identifiersOfOnlineModeDirectories = a_cyclicPrePostChecksHandler.getIdentifiersOfOnlineDirectoriesWithInteractiveGrahic();
      if (a_isOnlineModeEnabled)
      {        
        s_identifiersOfOnlineModeDirectories = m_communicationProxySupport.getSifContainingDirectoryTreeNodeIdsWithEnabledCommunication(s_identifiersOfOnlineModeDirectories);
      }

      if(  s_identifiersOfOnlineModeDirectories == null || s_identifiersOfOnlineModeDirectories.Count < 1
        )
        return;

      foreach (Int32 identifierOfOnlineModeDirectory in s_identifiersOfOnlineModeDirectories)
      {                  
        dataModel.interactiveGraphicsRepository.setOnline(identifierOfOnlineModeDirectory, a_isOnlineModeEnabled);
      }        
    }
    /// <summary>
    /// Requests termination and blocks until execute has finished, polling every 100 ms and pumping
    /// the message loop meanwhile.
    /// </summary>
    internal
    void stop()
    {
      m_isTerminating  = true;
      CMessageLoopStimulator messageLoopStimulator = new CMessageLoopStimulator();
      while(!isExecuted)
      {
        Thread.Sleep(100);
        messageLoopStimulator.doEvents();
      }    
    }
    /// <summary>
    /// Tears down the current read group: clears it on the connection, switches the graphics
    /// offline, runs post-reads when pre-reads were executed, and removes both kinds of event
    /// subscriptions. Resetting the group id first makes a second call return at once.
    /// </summary>
    void
    stopOnlineMode(CUdoCyclicPrePostChecksHandler a_cyclicPrePostChecksHandler)
    {      
      if (m_cyclicReadGroup == Guid.Empty)
      {
        return; //-----------------------------------------------------------------------
      }      
      clientConnection.clearGroup(m_cyclicReadGroup.ToString());
      m_cyclicReadGroup = Guid.Empty;      
      setOnlineModeOfInteractiveGraphics(a_cyclicPrePostChecksHandler, false);

      if (EUdoCyclicPrePostChecksHandlerStates.PreReadOfDirectoriesExecuted == a_cyclicPrePostChecksHandler.state)
      {
        a_cyclicPrePostChecksHandler.executePostReadsOfDirectories();
      }

      if (m_readWriteParamsToCommParamsAssignment != null)
      {
        foreach (CUdoReadWriteParameter readWriteParameter in m_readWriteParamsToCommParamsAssignment.Keys)
        {
          readWriteParameter.TimeStampChanged -= readWriteParam_TimeStampChanged;
        }//foreach
      }
      unregisterAutoReadOnlineTreeParameters();
    }
    /// <summary>
    /// Unsubscribes the auto-read parameters and clears the set; returns at once when nothing is
    /// registered.
    /// </summary>
    internal
    void unregisterAutoReadOnlineTreeParameters()
    {
      if (m_autoReadTreeParameters == null)
        return;

      foreach (IBaseParameter autoReadTreeParameter in m_autoReadTreeParameters)
      {        
        autoReadTreeParameter.parameterValueChangedEvent -= autoTreeDepParam_parameterValueChangedEvent;
      }
      m_autoReadTreeParameters = null;
    }
    
    /// <summary>
    /// Queues nodes for the loop to write. A parameter node is taken if it is visible and either
    /// its execute flag is set or it is valid and modified; a directory contributes its modified
    /// parameters. Returns false for empty input or when nothing qualifies, and true once nodes are
    /// queued.
    /// </summary>
    internal
    bool writeTreeNodes(IList<IBaseTreeNode> a_treeNodes,  bool a_bAreSubDirectoriesIncluded)
    {
      if (a_treeNodes == null || a_treeNodes.Count < 1)
      {
        return (false);//-------------------------------
      }
      lock (m_writeTreeNodes)
      {
        // Resets the base command state and the finished flag, so progress reflects this new
        // write.
        base.reset();
        m_isWritingFinished = false;
        List<IBaseTreeNode> baseTreeNodes = new List<IBaseTreeNode>();
        foreach (IBaseTreeNode baseTreeNode in  a_treeNodes)
        {              
          switch (baseTreeNode.treeItemType)
          {
            case(TTreeItemTypes.Parameter):
              {
                if (baseTreeNode.isItemVisible)
                {
                  if (baseTreeNode.treeItemParameter.executeFlag || (!baseTreeNode.isInvalid && baseTreeNode.treeItemParameter.modifiedFlag))
                  {
                    baseTreeNodes.Add(baseTreeNode);
                  }
                }
              }
              break;
              
            case(TTreeItemTypes.Directory):
              {
                applyModifiedParametersForWriting(baseTreeNodes, (IBaseDirectoryTreeNode) baseTreeNode, a_bAreSubDirectoriesIncluded);
              }
              break;
          }//switch
        }//foreach
        if (baseTreeNodes.Count > 0)
        {
          m_writeTreeNodes.AddRange(baseTreeNodes);
        }
        else
        {
          return (false);
        }
      }//lock
      return (true);
    }//writeTreeNodes        
    
  }//CUdoTreeNodesCyclicalReadingCommand
}//IXRIRIO.Udo.Kernel.Communication.Commands
