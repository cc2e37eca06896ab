using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
	/// <summary>
	/// Command for communicating IXRIRIO UDO parameters of the given list
	/// of UDO tree nodes with physical devices automatically included by UDO tree dependencies.
	/// </summary>
	internal class CUdoAutoTreeDependenciesCommunicationCommand : CUdoCommunicationCommandBase
	{
		#region fields

		/// <summary>
		/// True, if sub directories shall be included.
		/// </summary>
		private bool m_bAreSubDirectoriesIncluded;

		/// <summary>
		/// Type of communication to perform.
		/// </summary>
		private EUdoCommunicationTypes m_communicationType;

		/// <summary>
		/// List of UDO tree nodes with parameters to communicate.
		/// </summary>
		private IList<IBaseTreeNode> m_treeNodesList;

		#endregion
		#region methods

		/// <summary>
		///	Creates a new UDO communication command.
		/// </summary>
		/// <param name="a_clientConnection">
		/// Client connection to the device for command execution.
		/// </param>
		/// <param name="a_dataModel">
		/// Reference to the used UDO data model.
		/// </param>
		/// <param name="a_treeNodesList">
		/// List of UDO tree nodes with parameters to communicate.
		/// </param>
		/// <param name="a_communicationType">
		/// Type of communication to perform.
		/// </param>
		/// <param name="a_bAreSubDirectoriesIncluded">
		/// True, if sub directories shall be included.
		/// </param>
		internal CUdoAutoTreeDependenciesCommunicationCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel, IList<IBaseTreeNode> a_treeNodesList, EUdoCommunicationTypes a_communicationType, bool a_bAreSubDirectoriesIncluded)
			: base(a_clientConnection, a_dataModel)
		{
			m_communicationType = a_communicationType;
			m_treeNodesList = a_treeNodesList;
			m_bAreSubDirectoriesIncluded = a_bAreSubDirectoriesIncluded;
		}

		#endregion
		#region properties

		/// <summary>
		/// Gets the information text describing the action of the command.
		/// </summary>
		public override string actionInfoText
		{
			get
			{
				return (CUdoKernelResources.LANGUAGE_MANAGER.getString("AutoTreeDependenciesAction"));
			}
		}

		/// <summary>
		/// Gets the information text describing that the command has been successfully executed.
		/// </summary>
		public override string executedInfoText
		{
			get
			{
				return (CUdoKernelResources.LANGUAGE_MANAGER.getString("AutoTreeDependenciesExecuted"));
			}
		}

		/// <summary>
		/// Gets the information text signalizing that the command is currently executed.
		/// </summary>
		public override string executingInfoText
		{
			get
			{
				return (CUdoKernelResources.LANGUAGE_MANAGER.getString("AutoTreeDependenciesExecuting"));
			}
		}

		/// <summary>
		/// Gets the ID of the command used for command manager registration.
		/// </summary>
		public override string id
		{
			get
			{
				return ("CUdoAutoTreeDependenciesCommunicationCommand");
			}
		}

		#endregion
		#region methods

		/// <summary>
		/// Executes the command.
		/// </summary>
		protected override void execute()
		{
			// A command with no communication type does nothing, so no dependent tree nodes are
			// gathered and no sub-communication runs.
			if (m_communicationType == EUdoCommunicationTypes.NONE)
			{
				return;
			}

			// Gather all needed additional tree nodes.
			IList<IBaseTreeNode> communicateTreeNodesList = new List<IBaseTreeNode>();
			// Each selected node, together with its chain of parent directories, is looked up in
			// the dependency table, and every tree node of a dependent parameter is collected
			// once.
			foreach (IBaseTreeNode treeNode in m_treeNodesList)
			{
				IBaseTreeNode currentTreeNode = treeNode;
				List<IBaseTreeNode> additionalTreeNodesList = null;

				switch (treeNode.treeItemType)
				{
					case TTreeItemTypes.Directory:
						additionalTreeNodesList = new List<IBaseTreeNode>();
						// The walk starts at the node itself and climbs until a node has no parent
						// directory, so a node two levels deep adds three entries: itself, its
						// parent and the root directory.
						while (currentTreeNode != null)
						{
							// Directory parameter must be communicated to allow directory.
							additionalTreeNodesList.Add(currentTreeNode);
							currentTreeNode = currentTreeNode.parentDirectoryTreeNode;
						}

						// The directory contents come after the parent chain, and with the flag
						// set nested directories are included as well.
						additionalTreeNodesList.AddRange(((CDirectoryTreeNode) treeNode).getAllTreeNodesInDirectory(m_bAreSubDirectoriesIncluded));
						break;

					case TTreeItemTypes.Parameter:
						additionalTreeNodesList = new List<IBaseTreeNode>();
						while (currentTreeNode != null)
						{
							// Directory parameter must be communicated to allow directory.
							additionalTreeNodesList.Add(currentTreeNode);
							currentTreeNode = currentTreeNode.parentDirectoryTreeNode;
						}

						break;

					// Any node that is neither a directory nor a parameter ends the whole command
					// at once, including the nodes still left in the list, and nothing is
					// communicated.
					default:
						return;
				}

				foreach (IBaseTreeNode additionalTreeNode in additionalTreeNodesList)
				{
					IEnumerable<IBaseParameter> dependentParameters;
					// Writing follows only the write dependencies, while any other type follows
					// read, visibility and lock dependencies, since all three can change what a
					// read shows.
					if (m_communicationType == EUdoCommunicationTypes.WRITING)
					{
						dependentParameters = dataModel.database.currentTreeTable.getDependentParameters("WRITE", additionalTreeNode.id, TDependencyResolveFlags.Indirect);
					}
					else
					{
						dependentParameters = dataModel.database.currentTreeTable.getDependentParameters("READ", additionalTreeNode.id, TDependencyResolveFlags.Indirect);
						dependentParameters = dependentParameters.Concat(dataModel.database.currentTreeTable.getDependentParameters("VISIBLE", additionalTreeNode.id, TDependencyResolveFlags.Indirect));
						dependentParameters = dependentParameters.Concat(dataModel.database.currentTreeTable.getDependentParameters("LOCKED", additionalTreeNode.id, TDependencyResolveFlags.Indirect));
					}

					foreach (IBaseParameter dependentParameter in dependentParameters)
					{
						foreach (IBaseTreeNode dependentTreeNode in dataModel.database.currentTreeTable.getParameterTreeNodes(dependentParameter))
						{
							// The list is checked linearly before each add, so the same node
							// reached through several parameters is communicated only once, at the
							// cost of a quadratic check for large sets.
							if (!communicateTreeNodesList.Contains(dependentTreeNode))
							{
								communicateTreeNodesList.Add(dependentTreeNode);
							}
						}
					}
				}
			}

			// Do the communication
			IList<IBaseParameter> writeParameters = null;
			// Write parameters are gathered only when writing; in every other case the list stays
			// null.
			if (m_communicationType == EUdoCommunicationTypes.WRITING)
			{
				writeParameters = new List<IBaseParameter>();

				// Log only write parameters because only these parameters are communicated.
				foreach (IBaseTreeNode treeNode in m_treeNodesList)
				{
					addAllWriteParameters(treeNode, writeParameters);
				}
			}

			// The dependent nodes are always read, never written, even when the outer command
			// writes, so the device values they hang on are fetched first.
			communicateTreeNodes(communicateTreeNodesList, EUdoCommunicationTypes.READING, m_bAreSubDirectoriesIncluded, false, false, 0, true, writeParameters);
		}

		/// <summary>
		/// Adds all write parameters of the given tree node.
		/// </summary>
		/// <param name="a_node">
		/// Tree node to add.
		/// </param>
		/// <param name="a_writeParameters">
		/// List so add the write parameters to.
		/// </param>
		private void addAllWriteParameters(IBaseTreeNode a_node, IList<IBaseParameter> a_writeParameters)
		{
			// Only writeable parameter nodes are added, but the children of every node are still
			// visited, so a directory yields the writeable parameters below it at any depth.
			if (a_node.treeItemType == TTreeItemTypes.Parameter && a_node.isItemWriteable)
			{
				addWriteParameterWithAPs(a_node.treeItemParameter, a_writeParameters);
			}

			foreach (IBaseTreeNode childNode in a_node.childNodes)
			{
				addAllWriteParameters(childNode, a_writeParameters);
			}
		}

		/// <summary>
		/// Adds the given write parameter with all its dependent write parameters recursively.
		/// </summary>
		/// <param name="a_parameter">
		/// Write parameter to add.
		/// </param>
		/// <param name="a_writeParameters">
		/// List so add the write parameters to.
		/// </param>
		private void addWriteParameterWithAPs(IBaseParameter a_parameter, IList<IBaseParameter> a_writeParameters)
		{
			// The Contains check guards against cycles: a parameter already in the list is neither
			// added again nor expanded, so mutual dependencies end the recursion.
			if (!a_writeParameters.Contains(a_parameter))
			{
				a_writeParameters.Add(a_parameter);
				foreach (IBaseParameter directDependentParameter in a_parameter.getDirectCommunicationDependetParameters())
				{
					addWriteParameterWithAPs(directDependentParameter, a_writeParameters);
				}
			}
		}

		#endregion
	}
}
