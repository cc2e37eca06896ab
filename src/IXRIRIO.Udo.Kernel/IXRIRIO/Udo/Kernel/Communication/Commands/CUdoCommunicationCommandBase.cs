/*
 * Base for commands that read or write a set of tree nodes with a device. communicateTreeNodes
 * drives one run: a CUdoPrePostChecksHandler gathers the parameters and the directories that have
 * graphics, pre checks run, and then an embedded parameters command and an optional interactive
 * graphics command execute as sub commands. When writing, database write hooks run around these
 * sub commands. The data model given at construction and communicationErrorAction are handed to
 * every sub command, so they all share one model and one error sink. getStatusTreeNodes is a
 * separate helper that maps the database's status parameters to their tree nodes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.LittleTools;
using IXRIRIO.TurboDataSet;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
  public abstract class CUdoCommunicationCommandBase : CUdoCommandBase
  {
    /// <summary>
    /// Only the full communicateTreeNodes overload writes this, and only after the parameter pre
    /// checks have completed. If the pre checks throw, it keeps its earlier value, which is false
    /// before any run. Derived commands can read it but cannot set it.
    /// </summary>
    protected bool areParametersPostChecksSucceeded
    {
      get;
      private set;
    }

    /// <summary>
    /// The constructor does not set this, so it stays null until assigned; communicateTreeNodes
    /// copies it into each sub command it creates.
    /// </summary>
    internal Action<string> communicationErrorAction
    {
      get;
      set;
    }

    /// <summary>
    /// Assigned once in the constructor. Its database must be a CBaseDatabase, because every use
    /// casts it with as and then dereferences the result.
    /// </summary>
    protected CUdoDataModel dataModel
    {
      get;
      private set;
    }


    internal CUdoCommunicationCommandBase(IClientConnection a_clientConnection, CUdoDataModel a_dataModel)
      : base(a_clientConnection)
    {
      this.dataModel = a_dataModel;
      
      // communication command does not treat a cancellation as an error
      base.treatCancelAsError = false;
    }


    /// <summary>
    /// Built from actionInfoText plus the localized CancelledSuffix text, so derived commands get
    /// the suffix without overriding; failedInfoText does the same with FailedSuffix.
    /// </summary>
    public override string cancelledInfoText
    {
      get
      {
        return actionInfoText + CUdoKernelResources.LANGUAGE_MANAGER.getString("CancelledSuffix");
      }
    }

    public override string failedInfoText
    {
      get
      {
        return actionInfoText + CUdoKernelResources.LANGUAGE_MANAGER.getString("FailedSuffix");
      }
    }


    /// <summary>
    /// These four overloads forward to the full one and fill what they omit with these defaults: no
    /// abort on a failed post check, zero initial progress steps, sub command errors applied and no
    /// parameter black list.
    /// </summary>
    [DebuggerStepThrough]
    protected void communicateTreeNodes(IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType, bool a_bAreSubDirectoriesIncluded, bool a_bAreInteractiveGraphicsActionsIncluded)
    {
      this.communicateTreeNodes(a_treeNodes, a_communicationType, a_bAreSubDirectoriesIncluded, a_bAreInteractiveGraphicsActionsIncluded, false, 0, true, null);
    }

    [DebuggerStepThrough]
    protected void communicateTreeNodes(IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType, bool a_bAreSubDirectoriesIncluded, bool a_bAreInteractiveGraphicsActionsIncluded, bool a_bAbortOnFailedPostCheck)
    {
      this.communicateTreeNodes(a_treeNodes, a_communicationType, a_bAreSubDirectoriesIncluded, a_bAreInteractiveGraphicsActionsIncluded, a_bAbortOnFailedPostCheck, 0, true, null);
    }

    [DebuggerStepThrough]
    protected void communicateTreeNodes(IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType, bool a_bAreSubDirectoriesIncluded, bool a_bAreInteractiveGraphicsActionsIncluded, bool a_bAbortOnFailedPostCheck, int a_nInitialProgressStepsCount)
    {
      this.communicateTreeNodes(a_treeNodes, a_communicationType, a_bAreSubDirectoriesIncluded, a_bAreInteractiveGraphicsActionsIncluded, a_bAbortOnFailedPostCheck, a_nInitialProgressStepsCount, true, null);
    }

    [DebuggerStepThrough]
    protected void communicateTreeNodes(IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType, bool a_bAreSubDirectoriesIncluded, bool a_bAreInteractiveGraphicsActionsIncluded, bool a_bAbortOnFailedPostCheck, int a_nInitialProgressStepsCount, bool a_applySubCommandErrors)
    {
      this.communicateTreeNodes(a_treeNodes, a_communicationType, a_bAreSubDirectoriesIncluded, a_bAreInteractiveGraphicsActionsIncluded, a_bAbortOnFailedPostCheck, a_nInitialProgressStepsCount, a_applySubCommandErrors, null);
    }

    /// <summary>
    /// a_nInitialProgressStepsCount is added to the progress total, and the black list goes to the
    /// pre post checks handler.
    /// </summary>
    protected void communicateTreeNodes(IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType, bool a_bAreSubDirectoriesIncluded, bool a_bAreInteractiveGraphicsActionsIncluded, bool a_bAbortOnFailedPostCheck, int a_nInitialProgressStepsCount, bool a_applySubCommandErrors, IList<IBaseParameter> a_parametersBlackList)
    {
      // create pre post checks handler instance
      CUdoPrePostChecksHandler prePostChecksHandler = new CUdoPrePostChecksHandler(a_treeNodes, a_communicationType, a_bAreSubDirectoriesIncluded, a_parametersBlackList);

      // execute directory pre checks
      prePostChecksHandler.executeDirectoriesPreChecks();

      CUdoCommunicationCommandBase communicateInteractiveGraphicsCommand = null;
      int totalProgressStepsCount = a_nInitialProgressStepsCount;
      
      // The graphics command is built before the parameter pre checks so that its step count is
      // known in advance. It is built only if the command is not cancelled, graphics actions are
      // included and at least one directory has graphics; otherwise it stays null and its step is
      // skipped.
      if (!isCancelled)
      {
        // get interactive graphics to communicate
        if (a_bAreInteractiveGraphicsActionsIncluded)
        {
          // create interactive graphic communication command
          if (prePostChecksHandler.directoryTreeNodesWithInteractiveGraphics.Count > 0)
          {
            communicateInteractiveGraphicsCommand = new CUdoInteractiveGraphicsCommunicationCommand(this.clientConnection, this.dataModel, prePostChecksHandler.directoryTreeNodesWithInteractiveGraphics, a_communicationType)
            {
              communicationErrorAction = this.communicationErrorAction,
            };
            totalProgressStepsCount += communicateInteractiveGraphicsCommand.progressStepsCount;
          }
        }
      }
      
      // Guards the parameter post checks: if executeParametersPreChecks throws, the finally block
      // skips them but still runs the directory post checks and disposes the handler.
      bool areParametersPreChecked = false;
      
      // The finally block runs the post-checks and disposes the handler on every path, including
      // the early returns after cancellation and any exception thrown by the pre checks or the
      // database hooks.
      try
      {
        // execute parameter pre checks
        prePostChecksHandler.executeParametersPreChecks();
        areParametersPreChecked = true;

        // check if command is already cancelled
        if (isCancelled)
        {
          return;
        }
        
        // get current database
        IBaseMainTable currentDatabase = (this.dataModel.database as CBaseDatabase).currentMainTable;
        
        // notify database to prepare write action
        if (a_communicationType == EUdoCommunicationTypes.Writing)
        {
          // The pre write hook receives the base parameters of the current communication list
          // before any sub command runs.
          currentDatabase.globalPreWrite(prePostChecksHandler.getBaseParametersFromCurrentCommunicationParameters(), null);
        }

        if (isCancelled)
        {
          return;
        }

        if (prePostChecksHandler.readWriteParameters.Count > 0)
        {
          // set progress steps count
          progressStepsCount = totalProgressStepsCount + prePostChecksHandler.readWriteParameters.Count;

          // create embedded communicate parameters command
          CUdoParametersCommunicationCommand communicateParametersCommand = new CUdoParametersCommunicationCommand(clientConnection, this.dataModel, prePostChecksHandler.readWriteParameters, a_communicationType)
          {
            communicationErrorAction = this.communicationErrorAction,
            isConnectionEstablishingEnabled = false,
          };

          // execute and check sub command
          if (!this.executeSubCommand(communicateParametersCommand, true, a_applySubCommandErrors))
          {
            return;
          }
        }

        if (isCancelled)
        {
          return;
        }

        // execute and check sub command
        if (communicateInteractiveGraphicsCommand != null && !this.executeSubCommand(communicateInteractiveGraphicsCommand, true, a_applySubCommandErrors))
        {
          return;
        }
        
        // notify database about finished modification
        if (a_communicationType == EUdoCommunicationTypes.Writing)
        {
          (this.dataModel.database as CBaseDatabase).delayMethodInvoker.invokeActionMethod(new Func<IList<IBaseParameter>, IList<IDelayedOperation>, IActionResult>(currentDatabase.globalPostWrite), prePostChecksHandler.getBaseParametersFromCurrentCommunicationParameters());
        }
      }
      finally
      {
        // execute post checks (the parameter post checks need finished parameter pre checks)
        if (areParametersPreChecked)
        {
          // a_bAbortOnFailedPostCheck is passed through, and the result is kept for derived
          // commands to inspect.
          this.areParametersPostChecksSucceeded = prePostChecksHandler.executeParametersPostChecks(a_bAbortOnFailedPostCheck);
        }
        // Directory post checks run on every path; Dispose comes last because both kinds of post
        // check use the handler.
        prePostChecksHandler.executeDirectoriesPostChecks();
        prePostChecksHandler.Dispose();
      }
    }

    /// <summary>
    /// Collects the tree nodes of every status parameter in the current parameter table, skipping
    /// null lists and duplicates while keeping first-seen order. Example: P1 mapped to nodes A and
    /// B and P2 mapped to B and C give [A, B, C]. When no nodes are found the result is an empty
    /// list, never null.
    /// </summary>
    protected IList<IBaseTreeNode> getStatusTreeNodes()
    {
      List<IBaseTreeNode> statusTreeNodes = new List<IBaseTreeNode>();

      IList<IBaseTreeNode> currentTreeNodes;
      foreach (IBaseParameter statusParameter in (this.dataModel.database as CBaseDatabase).currentParameterTable.statusParameters)
      {
        currentTreeNodes = (this.dataModel.database as CBaseDatabase).currentTreeTable.getParameterTreeNodes(statusParameter);
        if (currentTreeNodes != null)
        {
          foreach (IBaseTreeNode resultTreeNode in currentTreeNodes)
          {
            if (!statusTreeNodes.Contains(resultTreeNode))
            {
              statusTreeNodes.Add(resultTreeNode);
            }
          }
        }
      }

      return statusTreeNodes;
    }
  }
}
