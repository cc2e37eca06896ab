/*
 * Turns selected tree nodes into an ordered dictionary of communication parameters keyed by
 * parameter, and widens it with the dependent parameters that getAPs returns. It runs the pre and
 * post functions of those parameters and of directories, and groups the parameters by
 * communication item string. It also passes transfer errors from dependents back to the parameters
 * that depend on them. The static helpers work only on the dictionaries passed in, while the
 * instance methods read the current tables of m_Database. Instance methods that run functions push
 * a TV4 action on the database first and pop it in a finally block, so the push and pop stay
 * paired even on an early return or an exception.
 */
using IXRIRIO.Common.Collections;
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.BaseDeviceCommunication;
using IXRIRIO.TV4Interfaces;


namespace IXRIRIO.TrovisView4Logic
{
	internal partial class CTV4DatabaseFunctions
	{
		#region internal constant types

		/// <summary>
		/// Selects which hook to run: the two pre values go through the recursive pre path, and the
		/// two post values go through the post path with its visited set.
		/// </summary>
		internal enum TPrePostFunction
		{
			preReadAction           = 0,
			postReadAction          = 1,
			preWriteAction          = 2,
			postWriteAction         = 3
		}

		/// <summary>
		/// Filters compare only against read and write, so dontCare skips every readability and
		/// writeability check.
		/// </summary>
		internal enum TCommunicationType
		{
			read                    = 0,
			write		            = 1,
			dontCare                = 2
		}
		#endregion

		#region internal properties

		/// <summary>
		/// Every instance method dereferences the backing field, so this must be set before any of
		/// them is called.
		/// </summary>
		internal CTV4BaseDatabase database
		{
			get
			{
				return m_Database;
			}
			set
			{
				m_Database = value;
			}
		}
		#endregion

		#region private static methods

		//
		// Returns always valid IntValues or FloatValues in case of pre or post function failure
		//
		private static bool executeParameterPrePostFunctionInternal(IBaseTreeNode a_Node, COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParameters, TPrePostFunction a_prePostFunction, bool a_bAbortOnError)
		{
			//
			// AnalogOutputs must not be member of this list. So we can return true.
			//
			if(a_commParameters.ContainsKey(a_Node.treeItemParameter) == false)
			{
				return true;
			}

			//
			// Get CommunicationParameter
			//
			CTV4CommunicationParameter commParameter = a_commParameters[a_Node.treeItemParameter];

			//
			// Call the pre or post function
			//
			if(a_prePostFunction == TPrePostFunction.preReadAction || a_prePostFunction == TPrePostFunction.preWriteAction)
			{
				// Runs the pre function of this parameter and of its APs; the call returns
				// nothing, so success is judged only by the state left behind.
				executeParameterPreFunctionInternal(commParameter, a_commParameters, a_prePostFunction);
				//
				// Check result
				//
				if(commParameter.state != CTV4CommunicationParameter.TStateCommunication.PRE_FUNCTION_SUCCEEDED)
				{
					return false;
				}
			}
			else
			{
				// The visited set is new for each top-level node, so it guards against cycles only
				// within this one call and not across the nodes of a whole list.
				Dictionary<CTV4CommunicationParameter, CTV4CommunicationParameter> visitedDict = new Dictionary<CTV4CommunicationParameter, CTV4CommunicationParameter>();
				executeParameterPostFunctionInternal(commParameter, a_commParameters, a_prePostFunction, a_bAbortOnError, visitedDict);
				//
				// Check result
				//
				if(commParameter.state != CTV4CommunicationParameter.TStateCommunication.POST_FUNCTION_SUCCEEDED)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Stops at once if the state is already PRE_FUNCTION_SUCCEEDED. Because a parameter
		/// reaches that state before its APs are visited, a cycle A to B to A ends when it comes
		/// back to A.
		/// </summary>
		private static void executeParameterPreFunctionInternal(CTV4CommunicationParameter a_commParameter, COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParameters, TPrePostFunction a_prePostFunction)
		{
			if(a_commParameter.state == CTV4CommunicationParameter.TStateCommunication.PRE_FUNCTION_SUCCEEDED)
			{
				return;
			}

			a_commParameter.executePrePost(a_prePostFunction);

			// APs are visited only after the parameter's own pre function succeeded. A failed
			// parameter does not descend into its APs.
			if(a_commParameter.state == CTV4CommunicationParameter.TStateCommunication.PRE_FUNCTION_SUCCEEDED && a_commParameter.getAPs() != null)
			{
				foreach(IBaseParameter parameter in a_commParameter.getAPs())
				{
					if(a_commParameters.ContainsKey(parameter))
					{
						CTV4CommunicationParameter commParameter = a_commParameters[parameter];
						executeParameterPreFunctionInternal(commParameter, a_commParameters, a_prePostFunction);
						if(commParameter.state == CTV4CommunicationParameter.TStateCommunication.PRE_FUNCTION_FAILED)
						{
							// The first AP whose pre function failed marks the parent through
							// preFunctionOfAPFailed, and the remaining APs are not run.
							a_commParameter.preFunctionOfAPFailed();
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Walks depth first in post order: all reachable APs get their post function before the
		/// parameter itself. With a_bAbortOnError, a failing AP ends the walk before this
		/// parameter's post function runs, so its state stays as it was.
		/// </summary>
		private static void executeParameterPostFunctionInternal(CTV4CommunicationParameter a_commParameter, COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParameters, TPrePostFunction a_prePostFunction, bool a_bAbortOnError, Dictionary<CTV4CommunicationParameter, CTV4CommunicationParameter> a_visitedDict)
		{
			if(a_visitedDict.ContainsKey(a_commParameter))
			{
				return;
			}

			// The parameter is marked before its APs are visited, so cycles and shared APs are
			// handled once per walk.
			a_visitedDict.Add(a_commParameter, a_commParameter);

			if(a_commParameter.getAPs() != null)
			{
				foreach(IBaseParameter parameter in a_commParameter.getAPs())
				{
					if(a_commParameters.ContainsKey(parameter))
					{
						CTV4CommunicationParameter commParameter = a_commParameters[parameter];
						executeParameterPostFunctionInternal(commParameter, a_commParameters, a_prePostFunction, a_bAbortOnError, a_visitedDict);
						if(a_bAbortOnError && commParameter.state == CTV4CommunicationParameter.TStateCommunication.POST_FUNCTION_FAILED)
						{
							return;
						}
					}
				}
			}

			a_commParameter.executePrePost(a_prePostFunction);
		}

		/// <summary>
		/// Adds directories in pre-order. A directory that fails the read or write filter is
		/// skipped together with its whole subtree, even when a subdirectory would pass.
		/// </summary>
		private static void addDirectoryWithSubDirsInternal(IXRIRIO.CoreObjects.IBaseTreeNode a_Node, List<CTV4Directory> a_dirs, TCommunicationType a_commType)
		{
			if(a_commType == TCommunicationType.read && a_Node.isItemReadable == false)
			{
				return;
			}
			if(a_commType == TCommunicationType.write && a_Node.isItemWriteable == false)
			{
				return;
			}
			// Assumes every directory node holds a CTV4Directory; any other type makes the cast
			// throw.
			a_dirs.Add((CTV4Directory)a_Node.treeItemDirectory);

			foreach(IBaseTreeNode subNode in a_Node.childNodes)
			{
				if(subNode.treeItemType == TTreeItemTypes.Directory)
				{
					addDirectoryWithSubDirsInternal(subNode, a_dirs, a_commType);
				}
			}
		}
		#endregion

		#region internal static methods

		/// <summary>
		/// Reverse lookup that returns every entry whose AP list contains a_Parameter.parameter,
		/// compared by reference. An entry whose AP list names the parameter twice is returned
		/// twice.
		/// </summary>
		internal static IList<CTV4CommunicationParameter> getPmAs(CTV4CommunicationParameter a_Parameter, ICollection<CTV4CommunicationParameter> a_ParameterList)
		{
			List<CTV4CommunicationParameter> returnValue = null;
			foreach(CTV4CommunicationParameter commParameter in a_ParameterList)
			{
				IEnumerable<IBaseParameter> dependentParameters = commParameter.getAPs();
				if(dependentParameters != null)
				{
					foreach(IBaseParameter pmA in dependentParameters)
					{
						if(pmA == a_Parameter.parameter)
						{
							if(returnValue == null)
							{
								returnValue = new List<CTV4CommunicationParameter>();
							}
							returnValue.Add(commParameter);
						}
					}
				}
			}

			if(returnValue == null)
			{
				// When nothing matches, an empty array is returned instead of null; it is fixed
				// size, so callers must not add to it.
				return new CTV4CommunicationParameter[0];
			}

			return returnValue;
		}

		internal static bool hasInvalidWriteableParameters(IBaseTreeNode a_Node)
		{
			switch(a_Node.treeItemType)
			{
				case TTreeItemTypes.Directory:
					//
					// Pruefe ob welche der Subtreenodes invalid sind (nur parameterknoten kommen in Frage, keine Links oder Divider)
					//
					foreach(IBaseTreeNode node in ((CTV4DirectoryTreeNode)a_Node).getAllTreeNodesInDirectory(true))
					{
						if(node.treeItemType == TTreeItemTypes.Parameter && node.isInvalid && node.isItemWriteable)
						{
							return true;
						}
					}
					return false;
				case TTreeItemTypes.Parameter:
					return a_Node.isInvalid && a_Node.isItemWriteable;
				case TTreeItemTypes.Separator:
					return false;
				default:
					// Any tree item type outside the three handled ones throws.
					throw new Exception("Unknown TTreeItemType");
			}
		}
		#endregion

		/// <summary>
		/// Reads each communication parameter name and value from the current SDC protocol table
		/// into a list sorted by name. A repeated name would make SortedList.Add throw.
		/// </summary>
		internal SortedList<string, string> getCommunicationParameters()
		{
			string[] names = m_Database.currentMainTable.currentSdcProtocolTable.getCommunicationParameterNames();
			SortedList<string, string> returnValue = new SortedList<string, string>(names.Length);
			foreach(string name in names)
			{
				returnValue.Add(name, m_Database.currentMainTable.currentSdcProtocolTable.getCommunicationParameterValue(name));
			}

			return returnValue;
		}

		/// <summary>
		/// Collects the tree nodes of every status parameter in first-seen order. A node shared by
		/// several parameters is kept once, using a linear Contains check.
		/// </summary>
		internal List<IBaseTreeNode> getStatusTreeNodes()
		{
			List<IBaseTreeNode> returnValue = new List<IBaseTreeNode>();
			foreach(IBaseParameter parameter in m_Database.currentParameterTable.statusParameters)
			{
				IList<IBaseTreeNode> nodes = m_Database.currentTreeTable.getParameterTreeNodes(parameter);
				if(nodes != null)
				{
					foreach(IBaseTreeNode relativeNode in nodes)
					{
						if(returnValue.Contains(relativeNode) == false)
						{
							returnValue.Add(relativeNode);
						}
					}
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Forwards to the database; each push must be matched by a popTV4Action.
		/// </summary>
		internal void pushTV4Action(TTV4Action a_tv4Action)
		{
			m_Database.pushTV4Action(a_tv4Action);
		}

		internal void popTV4Action()
		{
			m_Database.popTV4Action();
		}

		internal string getSdcLibrary()
		{
			string lib = m_Database.currentMainTable.currentSdcProtocolTable.library;
			return lib;
		}

		/// <summary>
		/// Exact, case-sensitive comparison: only MEMORYMODULE selects Memopen, and any other
		/// value, including null, gives Device.
		/// </summary>
		internal TParameterDataSource getCommunicationDataSource()
		{
			if(m_Database.currentMainTable.currentSdcProtocolTable.dataSource == "MEMORYMODULE")
			{
				//
				// SDCs of MEMORYMODULE type communicate via the memory module
				//
				return TParameterDataSource.Memopen;
			}
            else
            {
                return TParameterDataSource.Device;
            }
        }

        /// <summary>
        /// Same data source test as getCommunicationDataSource, mapped to the read status action.
        /// </summary>
        internal TTV4Action getCommunicationTV4Action()
        {
            if (m_Database.currentMainTable.currentSdcProtocolTable.dataSource == "MEMORYMODULE")
            {
                //
                // SDCs of MEMORYMODULE type communicate via the memory module
                //
                return TTV4Action.STATUS_MEMORYMODULE;
            }
            else
            { 
                return TTV4Action.STATUS_DEVICE; 
            }
        }

        /// <summary>
        /// Same data source test, mapped to the write status action.
        /// </summary>
        internal TTV4Action getCommunicationWriteTV4Action()
        {
            if (m_Database.currentMainTable.currentSdcProtocolTable.dataSource == "MEMORYMODULE")
            {
                //
                // SDCs of MEMORYMODULE type communicate via the memory module
                //
                return TTV4Action.STATUS_MEMORYMODULE_WRITE;
            }
            else
            {
                return TTV4Action.STATUS_DEVICE_WRITE;
            }
        }

        /// <summary>
        /// A parameter counts as visible only if its own flag is set and at least one of its tree
        /// nodes is visible. Having no node list at all gives false.
        /// </summary>
        internal bool isParameterVisible(IBaseParameter a_Parameter)
		{
			IList<IBaseTreeNode> treeNodeList = m_Database.currentTreeTable.getParameterTreeNodes(a_Parameter);
			if(a_Parameter.visibleFlag == false || treeNodeList == null)
			{
				return false;
			}
			foreach(IBaseTreeNode node in treeNodeList)
			{
				if(node.visibleFlag)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Count is read again on every pass, so entries inserted here are visited later and the
		/// APs of APs are added transitively. Each AP goes in right after its parent. For a parent
		/// P at 0 with APs A then B, A goes to 1 and then B goes to 1, giving P, B, A. A parameter
		/// that is already present is neither moved nor added again, so the loop ends.
		/// </summary>
		internal static void addAllAPsToCommParametersDict(COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParametersDict, TCommunicationType a_commType, TParameterDataSource a_dataSource)
		{
			for(int i = 0; i < a_commParametersDict.Count; ++i)
			{
				CTV4CommunicationParameter commParameter = a_commParametersDict.GetValueAt(i);
				IEnumerable<IBaseParameter> dependentParameters = commParameter.getAPs();
				if(dependentParameters != null)
				{
					foreach(IBaseParameter param in dependentParameters)
					{
						// Takes only APs that have communication entries. For read the AP must
						// have readFlag, and for write it must have writeFlag; dontCare needs
						// neither.
						if(param.hasCommunicationEntries && ((param.readFlag || a_commType != TCommunicationType.read) &&
							(param.writeFlag || a_commType != TCommunicationType.write)))
						{
							if(a_commParametersDict.ContainsKey(param) == false)
							{
								CTV4CommunicationParameter newCommParameter = new CTV4CommunicationParameter(param, a_dataSource);
								a_commParametersDict.Insert(i + 1, param, newCommParameter);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// An empty list returns before anything is pushed. A return inside try still pops the
		/// action through finally. Parameters missing from a_commParameters count as success.
		/// </summary>
		internal void executeParameterPrePostFunctions(ICollection<IBaseTreeNode> a_NodeList, COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParameters, TPrePostFunction a_prePostFunction, bool a_bAbortOnError, bool a_bRekursivOnDirectories, TTV4Action a_tv4Action)
		{
			if(a_NodeList.Count == 0)
			{
				return;
			}

			m_Database.pushTV4Action(a_tv4Action);
			try
			{
				foreach(IBaseTreeNode node in a_NodeList)
				{
					switch(node.treeItemType)
					{
						case TTreeItemTypes.Parameter:
							// A parameter with executeFlag is skipped for write pre or post
							// functions only when more than one node is passed, so a single
							// commanded parameter still runs.
							if((a_prePostFunction == TPrePostFunction.preWriteAction || a_prePostFunction == TPrePostFunction.postWriteAction) && a_NodeList.Count > 1 && node.treeItemParameter.executeFlag)
							{
								// commanded parameter must not be written in write all
							}
							else
							{
								bool returnValue = executeParameterPrePostFunctionInternal(node, a_commParameters, a_prePostFunction, a_bAbortOnError);
								if(a_bAbortOnError && returnValue == false)
								{
									return;
								}
							}
							break;
						case TTreeItemTypes.Directory:
							foreach(IBaseTreeNode nodeDir in ((CTV4DirectoryTreeNode)node).getAllTreeNodesInDirectory(a_bRekursivOnDirectories))
							{
								if(nodeDir.treeItemType == TTreeItemTypes.Parameter)
								{
									// Inside a directory, commanded parameters are always skipped
									// for write functions, whatever the list size.
									if((a_prePostFunction == TPrePostFunction.preWriteAction || a_prePostFunction == TPrePostFunction.postWriteAction) && nodeDir.treeItemParameter.executeFlag)
									{
										// commanded parameter must not be written in write all
									}
									else
									{
										bool returnValue = executeParameterPrePostFunctionInternal(nodeDir, a_commParameters, a_prePostFunction, a_bAbortOnError);
										if(a_bAbortOnError && returnValue == false)
										{
											return;
										}
									}
								}
							}
							break;
						case TTreeItemTypes.Separator:
							break;
						default:
							// Any tree item type outside the three handled ones throws; the action
							// is still popped by finally.
							throw new Exception("Unknown treeItemType");
					}
				}
			}
			finally
			{
				m_Database.popTV4Action();
			}
		}

		/// <summary>
		/// Groups parameters by communication item in first-seen order. For example, P1 "X", P2
		/// "Y", P3 "X" gives X with P1 and P3, then Y with P2. Null or empty items are skipped.
		/// With a_bCheckPreFunction set, only parameters whose pre function succeeded are grouped.
		/// </summary>
		internal static COrderedDictionary<string, List<CTV4CommunicationParameter>> generateCommStringsDict(ICollection<CTV4CommunicationParameter> a_commParameters, bool a_bCheckPreFunction)
		{
			COrderedDictionary<string, List<CTV4CommunicationParameter>> returnCommStringDict = new COrderedDictionary<string, List<CTV4CommunicationParameter>>(a_commParameters.Count);

			foreach(CTV4CommunicationParameter commParameter in a_commParameters)
			{
				if(string.IsNullOrEmpty(commParameter.communicationItem) == false)
				{
					if(a_bCheckPreFunction == false || commParameter.state == CTV4CommunicationParameter.TStateCommunication.PRE_FUNCTION_SUCCEEDED)
					{
						if(returnCommStringDict.ContainsKey(commParameter.communicationItem))
						{
							returnCommStringDict[commParameter.communicationItem].Add(commParameter);
						}
						else
						{
							returnCommStringDict.Add(commParameter.communicationItem, new List<CTV4CommunicationParameter>{commParameter});
						}
					}
				}
			}
			
			return returnCommStringDict;
		}

		/// <summary>
		/// The node itself must pass the read or write filter before its type is looked at, so a
		/// directory that fails the filter drops all its children. The first occurrence of a
		/// parameter wins, and later duplicates are ignored.
		/// </summary>
		internal static COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> generateCommParametersDict(ICollection<IBaseTreeNode> a_Nodes, TCommunicationType a_commType, bool a_bRekursivOnDirectories, TParameterDataSource a_dataSource, bool a_bWriteInvalidValues)
		{
			COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> commParameters = new COrderedDictionary<IBaseParameter, CTV4CommunicationParameter>();
			
			foreach(IBaseTreeNode node in a_Nodes)
			{				
				if((a_commType == TCommunicationType.read && node.isItemReadable == false) ||
					(a_commType == TCommunicationType.write && node.isItemWriteable == false))
				{
					continue;
				}

				switch(node.treeItemType)
				{
					case TTreeItemTypes.Parameter:
						//
						// Ein Parameter, der mittels des commandieren-Schalters beschrieben werden soll, darf nicht in einem
						// schreibe alle kommen.
						//
						if(a_commType == TCommunicationType.write && node.treeItemParameter.executeFlag && a_Nodes.Count > 1)
						{
							break;
						}

						// For write, invalid parameters are left out unless a_bWriteInvalidValues
						// is set; read and dontCare always keep them.
						if(a_bWriteInvalidValues || a_commType != TCommunicationType.write || node.isInvalid == false)
						{
							if(commParameters.ContainsKey(node.treeItemParameter) == false)
							{
								commParameters.Add(node.treeItemParameter, new CTV4CommunicationParameter(node.treeItemParameter, a_dataSource));
							}
						}
						break;
					case TTreeItemTypes.Directory:
						foreach(IBaseTreeNode nodeDir in ((CTV4DirectoryTreeNode)node).getAllTreeNodesInDirectory(a_bRekursivOnDirectories))
						{
							if((a_commType == TCommunicationType.read && nodeDir.isItemReadable == false) ||
								(a_commType == TCommunicationType.write && nodeDir.isItemWriteable == false))
							{
								continue;
							}

							if(nodeDir.treeItemType == TTreeItemTypes.Parameter)
							{
								//
								// Ein Parameter, der mittels des commandieren-Schalters beschrieben werden soll, darf nicht in einem
								// Verzeichnis in der Schreibe-aktuelle-seite kommen.
								//
								if(a_commType == TCommunicationType.write && nodeDir.treeItemParameter.executeFlag)
								{
									continue;
								}

								if(a_bWriteInvalidValues || a_commType != TCommunicationType.write || nodeDir.isInvalid == false)
								{
									if(commParameters.ContainsKey(nodeDir.treeItemParameter) == false)
									{
										commParameters.Add(nodeDir.treeItemParameter, new CTV4CommunicationParameter(nodeDir.treeItemParameter, a_dataSource));
									}
								}
							}
						}
						break;
					case TTreeItemTypes.Separator:
						break;
						default:
							// Any tree item type outside the three handled ones throws.
							throw new Exception("Unknown TreeItemType!");
				}
			}

			return commParameters;
		}

		/// <summary>
		/// Checks parameters whose transfer succeeded or whose post function ran. If any direct
		/// communication dependent failed its transfer, it gets the localized
		/// error_PmAErrorBecauseOfAP message. Another full pass follows whenever a pass assigned an
		/// error. The loop ends only on a pass in which no parameter in one of the three checked
		/// states has a failed dependent.
		/// </summary>
		internal static void setPmAErrorMessagesOnAPErrors(COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParametersDict, DateTime a_lastDeviceTime)
		{
			bool failure = false;
			do
			{
				failure = false;
				foreach(IBaseParameter parameter in a_commParametersDict.Keys)
				{
					CTV4CommunicationParameter commParameter = a_commParametersDict[parameter];
					if(commParameter.state == CTV4CommunicationParameter.TStateCommunication.TRANSFER_SUCCEEDED ||
						commParameter.state == CTV4CommunicationParameter.TStateCommunication.POST_FUNCTION_SUCCEEDED ||
						commParameter.state == CTV4CommunicationParameter.TStateCommunication.POST_FUNCTION_FAILED)
					{
						// Dependents come from getDirectCommunicationDependetParameters here, not
						// from getAPs; dependents missing from the dictionary are ignored.
						IEnumerable<IBaseParameter> dependentParameters = parameter.getDirectCommunicationDependetParameters();
						if(dependentParameters != null)
						{
							foreach(IBaseParameter depParam in dependentParameters)
							{
								if(a_commParametersDict.ContainsKey(depParam))
								{
									CTV4CommunicationParameter commPara = a_commParametersDict[depParam];
									if(commPara.state == CTV4CommunicationParameter.TStateCommunication.TRANSFER_FAILED)
									{
										commParameter.assignTransferError(CTV4LanguageManager.languageManager.getString("error_PmAErrorBecauseOfAP"), a_lastDeviceTime);
										failure = true;
									}
								}
							}
						}
					}
				}
			} while(failure);
		}

		/// <summary>
		/// Runs the global validation of the current main table inside a pushed action; the pop
		/// goes through popTV4Action, which forwards to the database.
		/// </summary>
		internal void executeGlobalValidate(TTV4Action a_tv4Action)
		{
			m_Database.pushTV4Action(a_tv4Action);
			try
			{
				m_Database.currentMainTable.globalValidate();
			}
			finally
			{
				popTV4Action();
			}
		}
		
		/// <summary>
		/// Keeps parameters whose pre function succeeded or that reached any transfer outcome
		/// (succeeded, failed or aborted). Pre-failed and post states are dropped.
		/// </summary>
		private static List<IBaseParameter> makeIBaseParameterListFromCommParameterList(IList<CTV4CommunicationParameter> a_parameterList)
		{
			List<IBaseParameter> returnValues = new List<IBaseParameter>(a_parameterList.Count);
			foreach(CTV4CommunicationParameter commParameter in a_parameterList)
			{
				if(commParameter.state == CTV4CommunicationParameter.TStateCommunication.PRE_FUNCTION_SUCCEEDED ||
					commParameter.state == CTV4CommunicationParameter.TStateCommunication.TRANSFER_SUCCEEDED ||
					commParameter.state == CTV4CommunicationParameter.TStateCommunication.TRANSFER_FAILED ||
					commParameter.state == CTV4CommunicationParameter.TStateCommunication.TRANSFER_ABORTED)
				{
					returnValues.Add(commParameter.parameter);
				}
			}

			return returnValues;
		}

		/// <summary>
		/// Changes a_NodeList in place: a directory is removed when its pre function returns false
		/// or when it fails the read or write check of a pre function. Results of post functions
		/// are ignored, so post calls never remove anything. Non-directory nodes are left alone.
		/// </summary>
		internal void executeDirectoryPrePostFunctions(IList<IBaseTreeNode> a_NodeList, TPrePostFunction a_PrePostFunction, TTV4Action a_tv4Action)
		{
			m_Database.pushTV4Action(a_tv4Action);
			try
			{
				for(int i = 0; i < a_NodeList.Count; ++i)
				{
					IBaseTreeNode node = a_NodeList[i];
					if(node.treeItemType == TTreeItemTypes.Directory)
					{
						IBaseDirectory dir = node.treeItemDirectory;
						bool returnValue = true;
						switch(a_PrePostFunction)
						{
							case TPrePostFunction.preReadAction:
								if(node.isItemReadable)
								{
									// The hooks are called through the database's
									// delayMethodInvoker instead of directly.
									returnValue = m_Database.delayMethodInvoker.invokeActionMethod(dir.preRead); 
								}
								else returnValue = false;
								break;
							case TPrePostFunction.preWriteAction:
								if(node.isItemWriteable)
								{
									returnValue = m_Database.delayMethodInvoker.invokeActionMethod(dir.preWrite);
								}
								else returnValue = false;
								break;
							case TPrePostFunction.postReadAction:
								if(node.isItemReadable)
								{
									m_Database.delayMethodInvoker.invokeActionMethod(dir.postRead);
								}
								break;
							case TPrePostFunction.postWriteAction:
								if(node.isItemWriteable)
								{
									m_Database.delayMethodInvoker.invokeActionMethod(dir.postWrite);
								}
								break;
							default:
								throw new Exception("Unknown PrePost function type");
						}

						if(returnValue == false)
						{
							a_NodeList.RemoveAt(i);
							// Steps back after RemoveAt so the element shifted into slot i is not
							// skipped. For D1, D2, D3 with D2 failing at i 1, i returns to 0, then
							// becomes 1 and reaches D3.
							--i;
						}
					}
				}
			}
			finally
			{
				m_Database.popTV4Action();
			}
		}

		/// <summary>
		/// Collects directory nodes and their subdirectories in pre-order. A directory that appears
		/// both in the list and under another selected directory is added twice.
		/// </summary>
		internal static ICollection<CTV4Directory> getDirectoriesWithSubDirs(ICollection<IBaseTreeNode> a_NodeList, TCommunicationType a_commType)
		{
			List<CTV4Directory> returnValue = new List<CTV4Directory>();

			foreach(IBaseTreeNode node in a_NodeList)
			{
				if(node.treeItemType == TTreeItemTypes.Directory)
				{
					addDirectoryWithSubDirsInternal(node, returnValue, a_commType);
				}
			}
			return returnValue;
		}
		#region private members

		/// <summary>
		/// Stays null until the database property is set.
		/// </summary>
		private CTV4BaseDatabase	m_Database			= null;
		#endregion
	}
}
