/*
 * Gathers the parameters under the given tree nodes for one read or write pass, runs each one's
 * pre check, and groups those that pass by communication item into shared read-write parameters.
 * It later runs their post checks, visiting the dictionary bottom-up. A private state field
 * enforces the call order: parameter pre checks need the directory pre-check state, and
 * readWriteParameters and the post checks need the parameter pre-check state. Each step throws if
 * called out of turn. Dispose detaches every communication parameter from its parameter's events.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.DeviceIntegration;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.Udo.Kernel.Communication
{
	internal partial class CUdoPrePostChecksHandler : IDisposable
	{
		/// <summary>
		/// Each step checks that the previous one has run and then moves the handler to the next
		/// state, so no step can be skipped or repeated.
		/// </summary>
		private enum ECommunicationActionStates
		{
			Beginning,
			PreDirectoryChecksExecuted,
			PreParameterChecksExecuted,
			PostDirectoryChecksExecuted,
			PostParameterChecksExecuted
		}

		private ECommunicationActionStates m_communicationActionState = ECommunicationActionStates.Beginning;
		/// <summary>
		/// Keyed by parameter id, so a parameter reached twice is only checked once. It is null
		/// until executeParametersPreChecks runs.
		/// </summary>
		private COrderedDictionary<int, CUdoCommunicationParameter> m_commParamsDic;
		private IList<IBaseParameter> m_parametersBlackList;
		/// <summary>
		/// One entry per communication item string; every parameter that names the same item shares
		/// that single read-write parameter.
		/// </summary>
		private Dictionary<string, CUdoReadWriteParameter> m_readWriteParametersDic;
		private List<CReadWriteParameter> m_readWriteParamsList;
		private List<IBaseTreeNode> m_treeNodesList;

		internal IList<CReadWriteParameter> readWriteParameters
		{
			// Only the exact PreParameterChecksExecuted state is accepted, so this throws both
			// before the pre checks and after the post checks. The list is built once from the
			// dictionary and then cached.
			get
			{
				if (m_communicationActionState != ECommunicationActionStates.PreParameterChecksExecuted)
				{
					throw new Exception(@"The read write parameters are only available after the pre parameter checks!");
				}

				if (m_readWriteParamsList == null)
				{
					m_readWriteParamsList = new List<CReadWriteParameter>(m_readWriteParametersDic.Count);

					foreach (CUdoReadWriteParameter readWriteParameter in m_readWriteParametersDic.Values)
					{
						m_readWriteParamsList.Add(readWriteParameter);
					}
				}

				return m_readWriteParamsList;
			}
		}

		/// <summary>
		/// Filled only by addSucceededPreActionDirectoryToInternalList, and only with directories
		/// whose treeItemDirectory has hasSIF set.
		/// </summary>
		internal List<CUdoDirectoryTreeNode> directoryTreeNodesWithInteractiveGraphics { get; private set; }

		[System.Diagnostics.DebuggerStepThrough]
		internal CUdoPrePostChecksHandler(IList<IBaseTreeNode> a_treeNodeList,
		                                  EUdoCommunicationTypes a_communicationType,
		                                  Boolean a_bAreSubDirectoriesIncluded) :
			this(a_treeNodeList, a_communicationType, a_bAreSubDirectoriesIncluded, null)
		{
		}

		private Boolean m_bAreSubDirectoriesIncluded = true;
		private EUdoCommunicationTypes m_communicationType = EUdoCommunicationTypes.Reading;

		internal CUdoPrePostChecksHandler(IList<IBaseTreeNode> a_treeNodeList,
		                                  EUdoCommunicationTypes a_communicationType,
		                                  Boolean a_bAreSubDirectoriesIncluded,
		                                  IList<IBaseParameter> a_parametersBlackList)
		{
			// Copied so that later changes to the caller's list do not change which nodes are
			// walked.
			m_treeNodesList = new List<IBaseTreeNode>(a_treeNodeList);
			m_communicationType = a_communicationType;
			m_bAreSubDirectoriesIncluded = a_bAreSubDirectoriesIncluded;
			m_parametersBlackList = a_parametersBlackList;

			directoryTreeNodesWithInteractiveGraphics = new List<CUdoDirectoryTreeNode>();
		}

		/// <summary>
		/// Does nothing if the pre checks never ran. Read-write parameters keep their
		/// TimeStampChanged subscriptions, but a disposed communication parameter ignores those
		/// events through its disposed flag.
		/// </summary>
		public void Dispose()
		{
			if (m_commParamsDic != null)
			{
				foreach (CUdoCommunicationParameter commParam in m_commParamsDic.Values)
				{
					commParam.Dispose();
				}
			}
		}

		/// <summary>
		/// A directory that cannot be used in the current direction stops the descent, so none of
		/// its children are added either. Only visible child directories are followed, and only
		/// when subdirectories are included.
		/// </summary>
		private void addSucceededPreActionDirectoryToInternalList(CUdoDirectoryTreeNode a_treeNode)
		{
			if (m_communicationType == EUdoCommunicationTypes.Reading && !a_treeNode.isItemReadable)
			{
				return;
			}

			if (m_communicationType == EUdoCommunicationTypes.Writing && !a_treeNode.isItemWriteable)
			{
				return;
			}

			if (a_treeNode.treeItemDirectory.hasSIF)
			{
				directoryTreeNodesWithInteractiveGraphics.Add(a_treeNode);
			}

			if (m_bAreSubDirectoriesIncluded)
			{
				foreach (IBaseTreeNode childTreeNode in a_treeNode.childNodes)
				{
					if (childTreeNode.treeItemType == TTreeItemTypes.Directory && childTreeNode.isItemVisible)
					{
						addSucceededPreActionDirectoryToInternalList((CUdoDirectoryTreeNode)childTreeNode);
					}
				}
			}
		}

		/// <summary>
		/// Parameter nodes found here start a dependency chain with no parent. Directory nodes are
		/// walked recursively through the same checks.
		/// </summary>
		private void applyCommunicationParametersOfTreeNode(IBaseTreeNode a_treeNode)
		{
			//no communication of an element if the element can not be communicated in the given direction
			if (m_communicationType == EUdoCommunicationTypes.Reading && !a_treeNode.isItemReadable)
			{
				return;
			}

			if (m_communicationType == EUdoCommunicationTypes.Writing && !a_treeNode.isItemWriteable)
			{
				return;
			}

			switch (a_treeNode.treeItemType)
			{
				case TTreeItemTypes.Parameter:
					applyCommunicationParametersOfTreeItemParameter(a_treeNode.treeItemParameter, null);
					break;

				case TTreeItemTypes.Directory:

					//no communication of directory children if the given directory is not visible
					if (!a_treeNode.isItemVisible)
					{
						return;
					}

					foreach (IBaseTreeNode childNode in ((CDirectoryTreeNode)a_treeNode).getAllTreeNodesInDirectory(false))
					{
						//if sub directories are not included don't call communication for child directory nodes
						if (childNode.treeItemType == TTreeItemTypes.Directory && !m_bAreSubDirectoriesIncluded)
						{
							continue;
						}

						applyCommunicationParametersOfTreeNode(childNode);
					}

					break;
			}
		}

		/// <summary>
		/// The filters run in order: blacklist, the single-node rule for executeFlag, then the read
		/// or write flags, then whether there is anything to communicate.
		/// </summary>
		private void applyCommunicationParametersOfTreeItemParameter(
			IBaseParameter a_treeItemParameter,
			CUdoCommunicationParameter a_correspondingCommParamWithDependencies)
		{
			//do not create communication parameter for parameters of the black list
			if (m_parametersBlackList != null && m_parametersBlackList.Contains(a_treeItemParameter))
			{
				return;
			}

			//an app parameter is only communicated if it is the single parameter tree node to be communicated
			if (a_treeItemParameter.executeFlag)
			{
				// A parameter with executeFlag passes only when exactly one parameter node was
				// selected and at most one entry already exists. Selecting two nodes, or any
				// directory, drops it.
				if (m_commParamsDic.Count > 1)
				{
					return;
				}

				if (m_treeNodesList.Count > 1)
				{
					return;
				}

				if (m_treeNodesList[0].treeItemType == TTreeItemTypes.Directory)
				{
					return;
				}
			}

			//if the communication type is READ and the full parameter is IO invisible; do not communicate it
			if (m_communicationType == EUdoCommunicationTypes.Reading && !a_treeItemParameter.readFlag)
			{
				return;
			}

			//if the communication type is WRITE and the IO writable flag is not set or the invalid flag is set; do not communicate it
			if (m_communicationType == EUdoCommunicationTypes.Writing &&
			    (!a_treeItemParameter.writeFlag || a_treeItemParameter.invalidFlag))
			{
				return;
			}

			IEnumerable<IBaseParameter> dependentParameters = a_treeItemParameter.getDirectCommunicationDependetParameters();

			// Only a null dependency list is rejected here. An empty list with an empty item still
			// creates a communication parameter, but it never gets a read-write parameter.
			if (dependentParameters == null && String.IsNullOrEmpty(a_treeItemParameter.communicationItem))
			{
				return;
			}

			// A duplicate id is not checked again. Instead the parent inherits the existing
			// entry's state, so a failed dependency also marks the parent as failed.
			if (m_commParamsDic.ContainsKey(a_treeItemParameter.id))
			{
				//set the pre-post-check-state, we need it especially for consistency checks
				if (a_correspondingCommParamWithDependencies != null)
				{
					a_correspondingCommParamWithDependencies.setPrePostCheckState(m_commParamsDic[a_treeItemParameter.id].prePostCheckState);
				}
				return;
			}

			CUdoCommunicationParameter communicationParam = new CUdoCommunicationParameter((IUdoParameter) a_treeItemParameter,
			                                                                               m_communicationType,
			                                                                               a_correspondingCommParamWithDependencies);
			// The entry is added before the pre check runs, so failed parameters are still
			// disposed and reported by getBaseParametersFromCurrentCommunicationParameters. This
			// also lets the ContainsKey guard stop cycles.
			m_commParamsDic.Add(a_treeItemParameter.id, communicationParam);

			//execute pre actions for the communication parameter and only in the case of success add the parameter to the parameter list
			if (!communicationParam.executePreCheck())
			{
				return;
			}

			if (dependentParameters != null)
			{
				foreach (IBaseParameter param in dependentParameters)
				{
					if (m_parametersBlackList == null || m_parametersBlackList.Contains(param) == false)
					{
						applyCommunicationParametersOfTreeItemParameter(param, communicationParam);
					}
				}
			}
		}

		/// <summary>
		/// Only entries whose pre check succeeded are post-checked. If aborting is not requested,
		/// this returns true even when some post checks failed.
		/// </summary>
		internal Boolean executeParametersPostChecks(Boolean a_bAbortOnFailedPostCheck)
		{
			if (m_communicationActionState != ECommunicationActionStates.PreParameterChecksExecuted)
			{
				throw new Exception(@"The parameter post checks may only be executed directly after the parameter pre checks!");
			}

			m_commParamsDic.enumeratorMode = EEnumeratorModes.BottomUp;

			try
			{
				foreach (KeyValuePair<Int32, CUdoCommunicationParameter> commParamEntry in m_commParamsDic)
				{
					if (commParamEntry.Value.prePostCheckState == EUdoPrePostCheckStates.PreCheckSucceeded)
					{
						if (commParamEntry.Value.executePostCheck(m_commParamsDic) == false)
						{
							if (a_bAbortOnFailedPostCheck)
							{
								return false;
							}
						}
					}
				}

				return true;
			}
			finally
			{
				// This runs even after an early return or an exception, so the post checks cannot
				// be run twice and readWriteParameters throws from here on.
				m_commParamsDic.enumeratorMode = EEnumeratorModes.TopDown;
				m_communicationActionState = ECommunicationActionStates.PostParameterChecksExecuted;
			}
		}

		internal void executeParametersPreChecks()
		{
			if (m_communicationActionState != ECommunicationActionStates.PreDirectoryChecksExecuted)
			{
				throw new Exception(@"The parameter pre checks may only be executed directly after the directory pre checks!");
			}

			// A new dictionary replaces any earlier one, but the state check above already blocks
			// a second call.
			m_commParamsDic = new COrderedDictionary<Int32, CUdoCommunicationParameter>();

			foreach (IBaseTreeNode treeNode in m_treeNodesList)
			{
				applyCommunicationParametersOfTreeNode(treeNode);
			}

			//create all read write parameters after the parameter pre checks
			m_readWriteParametersDic = new Dictionary<string, CUdoReadWriteParameter>();

			CUdoReadWriteParameter readWriteParam = null;

			foreach (CUdoCommunicationParameter commParameter in m_commParamsDic.Values)
			{
				if (commParameter.prePostCheckState == EUdoPrePostCheckStates.PreCheckSucceeded &&
				    !String.IsNullOrEmpty(commParameter.parameter.communicationItem))
				{
					//no read write parameter created yet - create a new read write parameter and add it to the list
					if (!m_readWriteParametersDic.ContainsKey(commParameter.parameter.communicationItem))
					{
						// The data comes from the first parameter found with this item. For
						// example, if parameters 5 and 9 both name item "A", the read-write
						// parameter for "A" takes 5's value and lists both 5 and 9.
						readWriteParam = new CUdoReadWriteParameter(m_communicationType)
						{
							data = commParameter.parameter.Value,
							id = commParameter.parameter.communicationItem,
						};

						// Only the first communication parameter for an item subscribes to it. Its
						// handler applies the result to every parameter in parameterList, but only
						// that first communication parameter is marked InvalidCommunicated on
						// error.
						readWriteParam.TimeStampChanged += commParameter.onReadWriteParamTimeStampChanged;
						m_readWriteParametersDic.Add(commParameter.parameter.communicationItem, readWriteParam);
					}
					else //a read write parameter for the communication item already exists - link them now
					{
						readWriteParam = m_readWriteParametersDic[commParameter.parameter.communicationItem];
					}

					readWriteParam.parameterList.Add(commParameter.parameter);
				}
			}

			// The state is set only after everything above has completed, so an exception leaves
			// the handler in the directory pre-check state.
			m_communicationActionState = ECommunicationActionStates.PreParameterChecksExecuted;
		}

		/// <summary>
		/// This covers every communication parameter, including those that failed their pre check.
		/// It throws a NullReferenceException if called before the parameter pre checks.
		/// </summary>
		internal IList<IBaseParameter> getBaseParametersFromCurrentCommunicationParameters()
		{
			List<IBaseParameter> blackList = new List<IBaseParameter>(m_commParamsDic.Count);

			foreach (CUdoCommunicationParameter udoCommParameter in m_commParamsDic.Values)
			{
				blackList.Add(udoCommParameter.parameter);
			}

			return blackList;
		}
	}
}
