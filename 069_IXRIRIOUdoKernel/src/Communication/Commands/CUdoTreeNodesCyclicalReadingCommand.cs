/*
 * Runs a device's online mode: it connects, optionally checks the device version, and then loops
 * until stopped or until an error. Each round registers the parameters of the current online
 * directories for cyclic group reading, takes the read results queued by the TimeStampChanged
 * handler, pre-checks and applies them, then post-checks and globally validates them. Other
 * threads change the online directories, queue tree nodes for writing or request a restart. These
 * calls reach the loop through three locked collections and a change timestamp, which the loop
 * compares at the top of each round to decide whether to rebuild its registration. The finally
 * block of execute clears the OnlineMode action marker and disconnects on every exit path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using IXRIRIO.Common.Controls;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.InteractiveGraphics;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
	#region Class CUdoTreeNodesCyclicalReadingCommand
	/// <summary>
	/// Command whose execute blocks until stop or an error; the internal methods lock the same
	/// collections as the loop because they are called while it runs.
	/// </summary>
	internal class CUdoTreeNodesCyclicalReadingCommand : CUdoCommunicationCommandBase
	{
		#region Declaration of Fields
		private List<IBaseDirectoryTreeNode> m_autoReadOrgTreeNodeList;
		/// <summary>
		/// Parameters whose value changes force a rebuild; kept so
		/// unregisterAutoReadOnlineTreeParameters can detach the same handler.
		/// </summary>
		private HashSet<IBaseParameter> m_autoReadTreeParameters;
		private bool m_areInteractiveGraphicsActionsIncluded;
		private IUdoCommunicationProxySupport m_communicationProxySupport;
		/// <summary>
		/// Read results received since the last round, one entry per communication parameter, with
		/// the most recently received read-write parameter kept. Access is guarded by locking this
		/// dictionary, which is also the loop's Monitor wait object.
		/// </summary>
		private Dictionary<CUdoCommunicationParameter, CUdoReadWriteParameter> m_commParamsToReceivedReadWriteParamsAssignment = new Dictionary<CUdoCommunicationParameter, CUdoReadWriteParameter>();
		/// <summary>
		/// Stamp of the last requested change; the loop rebuilds whenever it differs from its own
		/// handled stamp. MinValue guarantees the first round rebuilds.
		/// </summary>
		private DateTime m_onlineDirectoryTreeNodesChangedDateTime = DateTime.MinValue;
		private List<IBaseDirectoryTreeNode> m_onlineDirectoryTreeNodes = new List<IBaseDirectoryTreeNode>();
		/// <summary>
		/// Maps each read-write parameter registered for cyclic reading to the communication
		/// parameter that created it. It is replaced on every rebuild and stays null until the
		/// first one.
		/// </summary>
		private Dictionary<CUdoReadWriteParameter, CUdoCommunicationParameter> m_readWriteParamsToCommParamsAssignment;

		private bool m_isStatusCheckEnabled;
		private bool m_isTerminating;
		private bool m_isVersionCheckEnabled;
		/// <summary>
		/// True while queued writes are sent; the TimeStampChanged handler drops results during
		/// that time.
		/// </summary>
		private bool m_isWritingActive;
		/// <summary>
		/// Set after a write batch and cleared by writeTreeNodes; while set, getProgressInfo
		/// reports 100.
		/// </summary>
		private bool m_isWritingFinished;
		private Action m_onlineParametersCommunicatedAction;
		/// <summary>
		/// Tree nodes queued by writeTreeNodes, guarded by locking the list itself and drained by
		/// the loop.
		/// </summary>
		private List<IBaseTreeNode> m_writeTreeNodes = new List<IBaseTreeNode>();
		#endregion

		#region PublicConstructors
		internal CUdoTreeNodesCyclicalReadingCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel, Action a_onlineParametersCommunicatedAction, IUdoCommunicationProxySupport a_communicationProxySupport, IList<IBaseDirectoryTreeNode> a_directoryTreeNodes, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, bool a_bAreInteractiveGraphicsActionsIncluded) : base(a_clientConnection, a_dataModel)
		{
			this.m_onlineParametersCommunicatedAction = a_onlineParametersCommunicatedAction;
			this.m_communicationProxySupport = a_communicationProxySupport;
			this.m_isVersionCheckEnabled = a_bIsVersionCheckEnabled;
			this.m_isStatusCheckEnabled = a_bIsStatusCheckEnabled;
			this.m_areInteractiveGraphicsActionsIncluded = a_bAreInteractiveGraphicsActionsIncluded;
			// Milliseconds the loop sleeps between rounds, and the longest it waits for read
			// results.
			this.updateFrequence = 100;
			this.oneHundredPerCentApplyingMoment = EOneHundredPerCentApplyingOptions.AfterExecution;
			// The initial directories are copied into the command's own list; the change stamp
			// stays at MinValue so the first round registers them.
			this.m_onlineDirectoryTreeNodes.AddRange(a_directoryTreeNodes);
		}
		#endregion

		#region EventHandling
		#region TreeParameters
		/// <summary>
		/// A changed dependency parameter is treated like a changed directory set, so the next
		/// round rebuilds the registration.
		/// </summary>
		private void autoTreeDepParam_parameterValueChangedEvent(IBaseParameter a_sender, EventArgs a_eventArgs)
		{
			this.invokeOnlineModeRestart();
		}
		#endregion

		#region ReadWriteParameter
		private void readWriteParam_TimeStampChanged(object a_sender, EventArgs a_eventArgs)
		{
			// Results arriving while writes are sent are dropped, and the queue is also cleared
			// after the batch.
			if (this.m_isWritingActive == true)
			{
				return;
			}
			lock (this.m_commParamsToReceivedReadWriteParamsAssignment)
			{
				CUdoReadWriteParameter loc_readWriteParam = (CUdoReadWriteParameter) a_sender;
				// Senders missing from the current map are ignored, so only read-write parameters
				// of the current registration are queued.
				if (this.m_readWriteParamsToCommParamsAssignment.ContainsKey(loc_readWriteParam) == true)
				{
					CUdoCommunicationParameter loc_commParam = this.m_readWriteParamsToCommParamsAssignment[loc_readWriteParam];
					if (this.m_commParamsToReceivedReadWriteParamsAssignment.ContainsKey(loc_commParam) == false)
					{
						this.m_commParamsToReceivedReadWriteParamsAssignment.Add(this.m_readWriteParamsToCommParamsAssignment[loc_readWriteParam], loc_readWriteParam);
						return;
					}
					else
					{
						// A newer result replaces one the loop has not processed yet, so only the
						// latest value per communication parameter is applied.
						this.m_commParamsToReceivedReadWriteParamsAssignment[loc_commParam] = loc_readWriteParam;
						return;
					}
				}
			}
		}
		#endregion
		#endregion

		#region Properties
		internal int updateFrequence { get; set; }

		public override string actionInfoText
		{
			get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesWritingAction"); }
		}

		public override string executedInfoText
		{
			get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesWritingExecuted"); }
		}

		public override string executingInfoText
		{
			get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesWritingExecuting"); }
		}

		public override string id
		{
			get { return "CUdoTreeNodesCyclicalReadingCommand"; }
		}
		#endregion

		#region Methods
		#region Overridden from CBaseCommand
		/// <summary>
		/// Connects and then runs rounds until m_isTerminating is set, all registered reads fail,
		/// or a status post-check fails. A rebuild happens only when the change stamp moved.
		/// Reading waits for queued results, and writing drains the write queue after the reading.
		/// </summary>
		protected override void execute()
		{
			// The marker is set before connecting; the finally block removes it even when the
			// connect fails.
			this.dataModel.database.setTV4Action(TTV4Action.OnlineMode);
			try
			{
				//Connect
				CBaseProgressCapableCommand loc_subConnectCommand = new CUdoDeviceConnectingCommand(this.clientConnection) { progressInfoSuppressionEnabled = true };
				// A failed connect or version check ends the command with that sub-command's error
				// text; the finally block still disconnects.
				if (this.executeSubCommand(loc_subConnectCommand, false) == false)
				{
					((CBaseCommand)this).setError(loc_subConnectCommand.errorText);
					return;
				}
				//Prüfen
				if (this.m_isVersionCheckEnabled == true)
				{
					loc_subConnectCommand = new CUdoDeviceVersionCheckingCommand(this.clientConnection, this.dataModel) { progressInfoSuppressionEnabled = true };
					if (this.executeSubCommand(loc_subConnectCommand, false) == false)
					{
						((CBaseCommand)this).setError(loc_subConnectCommand.errorText);
						return;
					}
				}

				//Start
				Dictionary<CUdoCommunicationParameter, IList<CUdoCommunicationParameter>> loc_dependentCommParamAssignemnt = null;
				bool loc_bIsScadaRelevanceChanged = false;

				// The initial handler has no online directories, so the first rebuild skips
				// stopOnlineMode. Each handler receives invokeOnlineModeRestart so it can request
				// a rebuild itself.
				CUdoCyclicPrePostChecksHandler loc_cyclicPrePostChecksHandler = new CUdoCyclicPrePostChecksHandler(new Action(this.invokeOnlineModeRestart));
				// Fixed for the whole run. A rebuild writes it back into the shared stamp, and any
				// later change writes DateTime.Now there, so the two differ again. Example:
				// handled is 10:00 and the field is MinValue, so the loop rebuilds and the field
				// becomes 10:00. A call to addDirectoriesToOnlineMode at 10:05 sets 10:05, and the
				// next round rebuilds again.
				DateTime loc_handledChangedDateTime = DateTime.Now;
				List<IBaseDirectoryTreeNode> loc_onlineDirectoryTreeNodes = null;
				while (this.m_isTerminating == false)
				{
					loc_bIsScadaRelevanceChanged = false;
					lock (this.m_onlineDirectoryTreeNodes)
					{
						// Without online directories the round only sleeps. The stamp is left as
						// it is, so the rebuild happens once directories are added again.
						if (this.m_onlineDirectoryTreeNodes.Count < 1)
						{
							Thread.Sleep(this.updateFrequence);
							continue;
						}

						if (loc_handledChangedDateTime != this.m_onlineDirectoryTreeNodesChangedDateTime)
						{
							// A snapshot is taken so the rebuild runs without holding the lock
							// that the add and remove methods need.
							loc_onlineDirectoryTreeNodes = new List<IBaseDirectoryTreeNode>(this.m_onlineDirectoryTreeNodes);
							this.m_onlineDirectoryTreeNodesChangedDateTime = loc_handledChangedDateTime;
							loc_bIsScadaRelevanceChanged = true;
						}
					}//end of sync critical section

					if (loc_bIsScadaRelevanceChanged == true)
					{
						// The previous registration is torn down only if its handler had online
						// directories.
						if (loc_cyclicPrePostChecksHandler.onlineDirectories.Count > 0)
						{
							this.stopOnlineMode(loc_cyclicPrePostChecksHandler);
						}

						loc_cyclicPrePostChecksHandler = new CUdoCyclicPrePostChecksHandler(new Action(this.invokeOnlineModeRestart));

						// The handler is filled in this order: status nodes, then auto-dependency
						// parameters, then the directory pre-reads.
						if (this.m_isStatusCheckEnabled == true)
						{
							loc_cyclicPrePostChecksHandler.addTreeNodesToCommunicationParameters(this.getStatusTreeNodes());
						}
						if (this.dataModel.database.currentMainTable.autoTreeDep == true)
						{
							foreach (var loc_parameter in this.registerAutoReadOnlineTreeParameters(loc_onlineDirectoryTreeNodes))
							{
								loc_cyclicPrePostChecksHandler.applyAsCommunicationParameter(loc_parameter);
							}
						}

						loc_cyclicPrePostChecksHandler.executePreReadsOfDirectories(loc_onlineDirectoryTreeNodes);

						// For every communication parameter, the ones depending on it are computed
						// once per rebuild; the pre-check uses them for each received result.
						loc_dependentCommParamAssignemnt = new Dictionary<CUdoCommunicationParameter, IList<CUdoCommunicationParameter>>(loc_cyclicPrePostChecksHandler.communicationParameters.Count);
						foreach (var loc_srcCommParam in loc_cyclicPrePostChecksHandler.communicationParameters.Values)
						{
							loc_dependentCommParamAssignemnt.Add(loc_srcCommParam, this.getPmAs(loc_srcCommParam, loc_cyclicPrePostChecksHandler.communicationParameters.Values));
						}

						List<CReadWriteParameter> loc_readWriteParams = new List<CReadWriteParameter>(loc_cyclicPrePostChecksHandler.communicationParameters.Count);
						Dictionary<string, CUdoReadWriteParameter> loc_communicationTreeItemId2ReadWriteParam = new Dictionary<string, CUdoReadWriteParameter>(loc_cyclicPrePostChecksHandler.communicationParameters.Count);
						this.m_readWriteParamsToCommParamsAssignment = new Dictionary<CUdoReadWriteParameter, CUdoCommunicationParameter>(loc_cyclicPrePostChecksHandler.communicationParameters.Count);
						// Parameters are grouped by communicationItem, giving one read-write
						// parameter per distinct item that carries every parameter sharing it.
						// Parameters with a null or empty item are not read cyclically. Example:
						// items "A", "A", "B" give two read-write parameters; the first holds two
						// parameters and maps back to the first "A" communication parameter.
						foreach (var loc_parameter in loc_cyclicPrePostChecksHandler.communicationParameters.Values)
						{
							CUdoReadWriteParameter loc_readWriteParam;

							if (String.IsNullOrEmpty(loc_parameter.parameter.communicationItem) != true)
							{
								if (loc_communicationTreeItemId2ReadWriteParam.ContainsKey(loc_parameter.parameter.communicationItem) != true)
								{
									loc_readWriteParam = new CUdoReadWriteParameter(EUdoCommunicationTypes.CyclicalRead) { data = loc_parameter.parameter.Value, id = loc_parameter.parameter.communicationItem };
									loc_readWriteParam.TimeStampChanged += this.readWriteParam_TimeStampChanged;
									loc_communicationTreeItemId2ReadWriteParam.Add(loc_parameter.parameter.communicationItem, loc_readWriteParam);
									this.m_readWriteParamsToCommParamsAssignment.Add(loc_readWriteParam, loc_parameter);
									loc_readWriteParams.Add(loc_readWriteParam);
								}
								else
								{
									loc_readWriteParam = loc_communicationTreeItemId2ReadWriteParam[loc_parameter.parameter.communicationItem];
								}
								loc_readWriteParam.parameterList.Add(loc_parameter.parameter);
							}
						}

						// The group key is the command's guid; stopOnlineMode clears the same key.
						this.clientConnection.readGroupCyclicRegister(this.guid.ToString(), loc_readWriteParams);

						this.setOnlineModeOfInteractiveGraphics(loc_cyclicPrePostChecksHandler, true);
					}

					Dictionary<CUdoCommunicationParameter, CUdoReadWriteParameter> loc_recReadWriteParamsToCommParamsAssignment;
					List<CUdoCommunicationParameter> loc_allCommParams2PreCheck;
					lock (this.m_commParamsToReceivedReadWriteParamsAssignment)
					{
						// With nothing queued, Monitor.Wait releases the lock for up to
						// updateFrequence milliseconds, then continue starts a new round. A
						// directory change is therefore noticed even when no data arrives.
						if (this.m_commParamsToReceivedReadWriteParamsAssignment.Count < 1)
						{
							Monitor.Wait(this.m_commParamsToReceivedReadWriteParamsAssignment, this.updateFrequence);
							continue;
						}

						// The queue is copied and then cleared under the lock. Dependents are
						// listed before the received parameter itself, so they are pre-checked
						// first.
						loc_recReadWriteParamsToCommParamsAssignment = new Dictionary<CUdoCommunicationParameter, CUdoReadWriteParameter>(this.m_commParamsToReceivedReadWriteParamsAssignment);
						loc_allCommParams2PreCheck = new List<CUdoCommunicationParameter>(loc_recReadWriteParamsToCommParamsAssignment.Count);
						foreach (var loc_commParam in loc_recReadWriteParamsToCommParamsAssignment.Keys)
						{
							if (loc_dependentCommParamAssignemnt.ContainsKey(loc_commParam) == true)
							{
								foreach (var loc_dependetCommParam in loc_dependentCommParamAssignemnt[loc_commParam])
								{
									loc_allCommParams2PreCheck.Add(loc_dependetCommParam);
								}
								loc_allCommParams2PreCheck.Add(loc_commParam);
							}
						}

						//Vordurchlauf (cyklisches lesen)
						this.m_commParamsToReceivedReadWriteParamsAssignment.Clear();
					}//end of sync critical section

					// The checks run outside the lock, so the handler can queue new results in the
					// meantime.
					foreach (var loc_commParam in loc_allCommParams2PreCheck)
					{
						loc_commParam.executePreCheck();
					}
					foreach (var loc_assignment in loc_recReadWriteParamsToCommParamsAssignment)
					{
						// Only results whose pre-check succeeded are applied; the other parameters
						// keep their current value.
						if (loc_assignment.Key.prePostCheckState == EUdoPrePostCheckStates.PreCheckSucceeded)
						{
							loc_assignment.Key.applyReadWriteParameter(loc_assignment.Value);
						}
					}

					List<CUdoCommunicationParameter> loc_allCommParams2PostCheck = new List<CUdoCommunicationParameter>(loc_recReadWriteParamsToCommParamsAssignment.Count);
					// The post-check covers each parameter that became ValidCommunicated, plus the
					// received parameters that depend on it.
					foreach (var loc_commParam in loc_recReadWriteParamsToCommParamsAssignment.Keys)
					{
						if (loc_commParam.state == EUdoCommunicationParameterStates.ValidCommunicated)
						{
							loc_allCommParams2PostCheck.Add(loc_commParam);
							foreach (CUdoCommunicationParameter loc_xmPm in this.getPmAs(loc_commParam, loc_recReadWriteParamsToCommParamsAssignment.Keys))
							{
								loc_allCommParams2PostCheck.Add(loc_xmPm);
							}
						}
					}
					foreach (var loc_commParam in loc_allCommParams2PostCheck)
					{
						loc_commParam.executePostCheck(loc_cyclicPrePostChecksHandler.communicationParameters);
					}

					this.dataModel.globalValidate();

					// A failed post-check of a status-flag parameter tears down the registration
					// and ends the command with an error; the finally block disconnects.
					foreach (var loc_commParam in loc_allCommParams2PostCheck)
					{
						if (loc_commParam.prePostCheckState == EUdoPrePostCheckStates.PostCheckFailed && loc_commParam.parameter.statusFlag == true)
						{
							((CBaseCommand)this).setError(CUdoKernelResources.LANGUAGE_MANAGER.getString("PostCheckOfStatusParamFailed"));
							this.stopOnlineMode(loc_cyclicPrePostChecksHandler);
							return;
						}
					}

					bool loc_bIsWritableParameterValidCommunicated = false;
					// All registered read-write parameters are checked, not only this round's. One
					// with errorEnum OK triggers the callback; if none is OK, the loop ends with
					// an error and stopOnlineMode runs after the loop.
					foreach (var loc_readWriteParam in this.m_readWriteParamsToCommParamsAssignment.Keys)
					{
						if (loc_readWriteParam.errorEnum == RWParameterErrorEnum.OK)
						{
							loc_bIsWritableParameterValidCommunicated = true;
							break;
						}
					}

					if (loc_bIsWritableParameterValidCommunicated == true)
					{
						this.m_onlineParametersCommunicatedAction.Invoke();
					}
					else
					{
						((CBaseCommand)this).setError(CUdoKernelResources.LANGUAGE_MANAGER.getString("AllParamsInOnlineModeFailed"));
						break;
					}

					// The active flag is raised before the queue is drained so the handler drops
					// results. Afterwards the result queue is cleared, so values read before or
					// during the write are never applied.
					if (this.m_writeTreeNodes.Count > 0)
					{
						this.m_isWritingActive = true;
						List<IBaseTreeNode> loc_modifiedTreeNodes;
						lock (this.m_writeTreeNodes)
						{
							loc_modifiedTreeNodes = new List<IBaseTreeNode>(this.m_writeTreeNodes);
							this.m_writeTreeNodes.Clear();
						}
						this.communicateTreeNodes(loc_modifiedTreeNodes, EUdoCommunicationTypes.ImmediateWrite, false, false, false, 0, false);
						this.m_isWritingFinished = true;
						this.m_isWritingActive = false;
						lock (this.m_commParamsToReceivedReadWriteParamsAssignment)
						{
							this.m_commParamsToReceivedReadWriteParamsAssignment.Clear();
						}
					}

					// Pause between rounds; the terminate flag is checked only after it.
					Thread.Sleep(this.updateFrequence);
				}//end of while loop

				// Reached only when the loop ends through stop() or the all-failed break. The
				// return on a failed status post-check stops online mode before it returns.
				this.stopOnlineMode(loc_cyclicPrePostChecksHandler);
			}
			finally
			{
				this.dataModel.database.removeTV4Action(TTV4Action.OnlineMode);

				this.executeSubCommand(new CUdoDeviceDisconnectingCommand(this.clientConnection));
			}
		}

		/// <summary>
		/// Starts from the command's own text at 0 percent and uses the base's first sub-progress
		/// when there is one. Once a write batch has finished, the progress is forced to 100.
		/// Returns a single-level nested progress with the same values.
		/// </summary>
		public override TProgressInfo getProgressInfo()
		{
			TProgressInfo loc_progressInfo = new TProgressInfo(this.executingInfoText, 0);
			TProgressInfo loc_baseProgressInfo = base.getProgressInfo();
			if (loc_baseProgressInfo.subProgressInfos != null && loc_baseProgressInfo.subProgressInfos.Length != 0)
			{
				loc_progressInfo = loc_baseProgressInfo.subProgressInfos[0];
			}
			int loc_iProgress = (this.m_isWritingFinished == true) ? 100 : loc_progressInfo.progress;
			return new TProgressInfo(this.executingInfoText, loc_iProgress, loc_progressInfo.isError, loc_progressInfo.errorDetails, new TProgressInfo[] { new TProgressInfo(this.executingInfoText, loc_iProgress, loc_progressInfo.isError, loc_progressInfo.errorDetails, (TProgressInfo[])null) });
		}

		#endregion
		#region Public methods
		/// <summary>
		/// Null or empty input returns false with no change. Otherwise new directories are appended
		/// without duplicates and the stamp is always moved, so a rebuild follows even if every
		/// directory was already online.
		/// </summary>
		internal bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
		{
			if (a_directoryTreeNodes == null || a_directoryTreeNodes.Count < 1)
			{
				return false;
			}

			lock (this.m_onlineDirectoryTreeNodes)
			{
				foreach (var loc_directoryTreeNode in a_directoryTreeNodes)
				{
					if (this.m_onlineDirectoryTreeNodes.Contains(loc_directoryTreeNode) == false)
					{
						this.m_onlineDirectoryTreeNodes.Add(loc_directoryTreeNode);
					}
				}
				this.m_onlineDirectoryTreeNodesChangedDateTime = DateTime.Now;
			}//end of sync critical section

			return true;
		}

		/// <summary>
		/// Collects modified parameters below a directory, recursing into subdirectories only when
		/// requested. Invisible or invalid nodes are skipped, including the whole content of such
		/// directories. executeFlag is not considered here.
		/// </summary>
		private void applyModifiedParametersForWriting(IList<IBaseTreeNode> a_bParameterTreeNodesForWriting, IBaseDirectoryTreeNode a_directoryTreeNode, bool a_bAreSubDirectoriesIncluded)
		{
			foreach (IBaseTreeNode loc_subTreeNode in a_directoryTreeNode.childNodes)
			{
				if (loc_subTreeNode.isItemVisible == true && loc_subTreeNode.isInvalid == false)
				{
					if (loc_subTreeNode.treeItemType == TTreeItemTypes.Parameter)
					{
						if (loc_subTreeNode.treeItemParameter.modifiedFlag == true)
						{
							a_bParameterTreeNodesForWriting.Add(loc_subTreeNode);
						}
					}
					else if (loc_subTreeNode.treeItemType == TTreeItemTypes.Directory)
					{
						if (a_bAreSubDirectoriesIncluded == true)
						{
							this.applyModifiedParametersForWriting(a_bParameterTreeNodesForWriting, (IBaseDirectoryTreeNode)loc_subTreeNode, a_bAreSubDirectoriesIncluded);
						}
					}
				}
			}
		}

		/// <summary>
		/// For each given directory, collects its nodes, itself and its ancestors, then gathers the
		/// READ, WRITE, VISIBLE and LOCKED dependency parameters of all of them. It also adds the
		/// VISIBLE dependency parameters of every directory in the tree table. The set removes
		/// duplicates across directories.
		/// </summary>
		private HashSet<IBaseParameter> findAutoReadOnlineTreeParameters(List<IBaseDirectoryTreeNode> a_nodeList)
		{
			HashSet<IBaseParameter> loc_DependantParams = new HashSet<IBaseParameter>();
			IBaseTreeTable loc_baseTreeTable = (IBaseTreeTable)this.dataModel.database.currentTreeTable;

			foreach (var loc_directory in a_nodeList)
			{
				HashSet<IBaseTreeNode> loc_nodes = new HashSet<IBaseTreeNode>();
				loc_nodes.Add(loc_directory);

				foreach (var loc_treeNode in loc_directory.getAllTreeNodesInDirectory(false))
				{
					if (!loc_nodes.Contains(loc_treeNode))
					{
						loc_nodes.Add(loc_treeNode);
					}
				}

				for (IBaseDirectoryTreeNode loc_dir = loc_directory.parentDirectoryTreeNode; loc_dir != null; loc_dir = loc_dir.parentDirectoryTreeNode)
				{
					loc_nodes.Add(loc_dir);
				}

				foreach (var loc_node in loc_nodes)
				{
					var loc_readDependantparams = loc_baseTreeTable.getDependentParameters("READ", loc_node.id, TDependencyResolveFlags.DoNotGoToSourceParameter);
					var loc_writeDependantparams = loc_baseTreeTable.getDependentParameters("WRITE", loc_node.id, TDependencyResolveFlags.DoNotGoToSourceParameter);
					var loc_visibleDependantparams = loc_baseTreeTable.getDependentParameters("VISIBLE", loc_node.id, TDependencyResolveFlags.DoNotGoToSourceParameter);
					var loc_lockedDependantparams = loc_baseTreeTable.getDependentParameters("LOCKED", loc_node.id, TDependencyResolveFlags.DoNotGoToSourceParameter);
					foreach (var loc_depParam in loc_readDependantparams.Concat(loc_writeDependantparams.Concat(loc_visibleDependantparams.Concat(loc_lockedDependantparams))))
					{
						if (!loc_DependantParams.Contains(loc_depParam))
						{
							loc_DependantParams.Add(loc_depParam);
						}
					}
				}
			}

			var loc_directories = loc_baseTreeTable.nodeList.Where(tn => tn.treeItemType == TTreeItemTypes.Directory);
			foreach (var loc_directory in loc_directories)
			{
				var loc_dependantVisibleparams = loc_baseTreeTable.getDependentParameters("VISIBLE", loc_directory.id, TDependencyResolveFlags.DoNotGoToSourceParameter);
				foreach (var loc_depParam in loc_dependantVisibleparams)
				{
					if (!loc_DependantParams.Contains(loc_depParam))
					{
						loc_DependantParams.Add(loc_depParam);
					}
				}
			}

			return loc_DependantParams;
		}

		/// <summary>
		/// Returns the communication parameters in the collection whose direct communication
		/// dependents include the given parameter's parameter. Example: if B lists A.parameter as a
		/// dependent, getPmAs(A, {A, B}) returns [B]. Returns an empty array instead of null when
		/// nothing matches.
		/// </summary>
		private IList<CUdoCommunicationParameter> getPmAs(CUdoCommunicationParameter a_Parameter, ICollection<CUdoCommunicationParameter> a_communicationParameters)
		{
			List<CUdoCommunicationParameter> loc_dependentProcessingModeParams = null;
			foreach (var loc_communicationParameter in a_communicationParameters)
			{
				var loc_directDependantParams = loc_communicationParameter.parameter.getDirectCommunicationDependetParameters();
				if (loc_directDependantParams != null)
				{
					foreach (var loc_directDepParameter in loc_directDependantParams)
					{
						if (loc_directDepParameter == a_Parameter.parameter)
						{
							if (loc_dependentProcessingModeParams == null)
							{
								loc_dependentProcessingModeParams = new List<CUdoCommunicationParameter>();
							}
							loc_dependentProcessingModeParams.Add(loc_communicationParameter);
						}
					}
				}
			}
			if (loc_dependentProcessingModeParams == null)
			{
				return new CUdoCommunicationParameter[0];
			}
			return loc_dependentProcessingModeParams;
		}

		/// <summary>
		/// Only moves the stamp; the loop rebuilds in its next round.
		/// </summary>
		private void invokeOnlineModeRestart()
		{
			this.m_onlineDirectoryTreeNodesChangedDateTime = DateTime.Now;
		}

		/// <summary>
		/// Stores the found set and subscribes to each parameter's value change. The returned set
		/// is the one that unregisterAutoReadOnlineTreeParameters later detaches from.
		/// </summary>
		internal HashSet<IBaseParameter> registerAutoReadOnlineTreeParameters(List<IBaseDirectoryTreeNode> a_nodeList)
		{
			this.m_autoReadOrgTreeNodeList = a_nodeList;
			this.m_autoReadTreeParameters = findAutoReadOnlineTreeParameters(a_nodeList);
			foreach (var loc_param in this.m_autoReadTreeParameters)
			{
				loc_param.parameterValueChangedEvent += autoTreeDepParam_parameterValueChangedEvent;
			}
			return this.m_autoReadTreeParameters;
		}

		/// <summary>
		/// The stamp moves only if at least one directory was actually removed, so removing unknown
		/// directories causes no rebuild.
		/// </summary>
		internal void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_removingDirectoryTreeNodes)
		{
			if (a_removingDirectoryTreeNodes == null || a_removingDirectoryTreeNodes.Count < 1)
			{
				return;
			}

			lock (this.m_onlineDirectoryTreeNodes)
			{
				bool loc_bModified = false;
				foreach (var loc_removedDirectoryTreeNode in a_removingDirectoryTreeNodes)
				{
					if (this.m_onlineDirectoryTreeNodes.Contains(loc_removedDirectoryTreeNode) == true)
					{
						this.m_onlineDirectoryTreeNodes.Remove(loc_removedDirectoryTreeNode);
						loc_bModified = true;
					}
				}
				if (loc_bModified == true)
				{
					this.m_onlineDirectoryTreeNodesChangedDateTime = DateTime.Now;
				}
			}//end of sync critical section
		}

		/// <summary>
		/// When enabling, the directory ids are filtered down to those whose communication the
		/// proxy support reports as enabled; when disabling, all directories with interactive
		/// graphics are set offline. Null or empty lists do nothing.
		/// </summary>
		private void setOnlineModeOfInteractiveGraphics(CUdoCyclicPrePostChecksHandler a_cyclicPrePostChecksHandler, bool a_isOnlineModeEnabled)
		{
			IList<int> loc_onlineDirectoryIds = a_cyclicPrePostChecksHandler.getIdentifiersOfOnlineDirectoriesWithInteractiveGrahic();
			if (a_isOnlineModeEnabled == true)
			{
				loc_onlineDirectoryIds = this.m_communicationProxySupport.getSifContainingDirectoryTreeNodeIdsWithEnabledCommunication(loc_onlineDirectoryIds);
			}
			if (loc_onlineDirectoryIds == null || loc_onlineDirectoryIds.Count < 1)
			{
				return;
			}

			foreach (var loc_onlineDirectoryId in loc_onlineDirectoryIds)
			{
				this.dataModel.interactiveGraphicsRepository.setOnline(loc_onlineDirectoryId, a_isOnlineModeEnabled);
			}
		}

		/// <summary>
		/// Sets the flag and blocks, polling every 100 milliseconds while keeping the caller's
		/// message loop running, until execute has finished. The loop sees the flag only at the
		/// start of a round, so the wait can include a full round and its writes.
		/// </summary>
		internal void stop()
		{
			this.m_isTerminating = true;
			CMessageLoopStimulator loc_eventLoopStimulator = new CMessageLoopStimulator();
			while (this.isExecuted == false)
			{
				Thread.Sleep(100);
				loc_eventLoopStimulator.doEvents();
			}
		}

		/// <summary>
		/// Clears the cyclic group first, then sets graphics offline, runs post-reads only if the
		/// pre-reads ran, and detaches both handler kinds.
		/// </summary>
		private void stopOnlineMode(CUdoCyclicPrePostChecksHandler a_cyclicPrePostChecksHandler)
		{
			this.clientConnection.clearGroup(this.guid.ToString());
			this.setOnlineModeOfInteractiveGraphics(a_cyclicPrePostChecksHandler, false);
			if (a_cyclicPrePostChecksHandler.state == EUdoCyclicPrePostChecksHandlerStates.PreReadOfDirectoriesExecuted)
			{
				a_cyclicPrePostChecksHandler.executePostReadsOfDirectories();
			}
			if (this.m_readWriteParamsToCommParamsAssignment != null)
			{
				foreach (var loc_readWriteParam in this.m_readWriteParamsToCommParamsAssignment.Keys)
				{
					loc_readWriteParam.TimeStampChanged -= this.readWriteParam_TimeStampChanged;
				}
			}
			this.unregisterAutoReadOnlineTreeParameters();
		}

		internal void unregisterAutoReadOnlineTreeParameters()
		{
			// Null after a previous call, so repeated calls do nothing.
			if (this.m_autoReadTreeParameters == null)
			{
				return;
			}
			foreach (var loc_param in this.m_autoReadTreeParameters)
			{
				loc_param.parameterValueChangedEvent -= autoTreeDepParam_parameterValueChangedEvent;
			}
			this.m_autoReadTreeParameters = null;
		}

		/// <summary>
		/// Queues the visible parameter nodes that need writing, plus the modified parameters below
		/// any given directories. reset() runs and the finished flag is cleared even when nothing
		/// is queued. Returns false for null or empty input or when no node qualifies.
		/// </summary>
		internal bool writeTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded)
		{
			if (a_treeNodes == null || a_treeNodes.Count < 1)
			{
				return false;
			}

			lock (this.m_writeTreeNodes)
			{
				this.reset();
				this.m_isWritingFinished = false;
				List<IBaseTreeNode> loc_modifiedParametersForWriting = new List<IBaseTreeNode>();
				foreach (var loc_treeNode in a_treeNodes)
				{
					switch (loc_treeNode.treeItemType)
					{
					case TTreeItemTypes.Parameter:
						if (loc_treeNode.isItemVisible == true)
						{
							// A directly given parameter qualifies by executeFlag alone, even when
							// invalid; otherwise it must be valid and modified.
							if ((loc_treeNode.treeItemParameter.executeFlag == true) || (loc_treeNode.isInvalid == false && loc_treeNode.treeItemParameter.modifiedFlag == true))
							{
								loc_modifiedParametersForWriting.Add(loc_treeNode);
							}
						}
						break;
					case TTreeItemTypes.Directory:
						this.applyModifiedParametersForWriting(loc_modifiedParametersForWriting, (IBaseDirectoryTreeNode)loc_treeNode, a_bAreSubDirectoriesIncluded);
						break;
					}
				}
				if (loc_modifiedParametersForWriting.Count <= 0)
				{
					return false;
				}
				this.m_writeTreeNodes.AddRange(loc_modifiedParametersForWriting);
			}
			return true;
		}
		#endregion
		#endregion
	}
	#endregion
}
