using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreObjects;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
	/// <summary>
	/// Command for communicating IXRIRIO UDO parameters of the given list
	/// of UDO tree nodes with physical devices.
	/// </summary>
	internal class CUdoTreeNodesCommunicationCommand : CUdoCommunicationCommandBase
	{
		#region fields

		/// <summary>
		/// True, if interactive graphics actions are included.
		/// </summary>
		private bool m_bAreInteractiveGraphicsActionsIncluded = true;

		/// <summary>
		/// True, if sub directories shall be inclued.
		/// </summary>
		private bool m_bAreSubDirectoriesIncluded = true;

		/// <summary>
		/// True, if status check shall be enabled.
		/// </summary>
		private bool m_bIsStatusCheckEnabled = true;

		/// <summary>
		/// True, if version check shall be enabled.
		/// </summary>
		private bool m_bIsVersionCheckEnabled = true;

		/// <summary>
		/// Type of communication to perform.
		/// </summary>
		private EUdoCommunicationTypes m_communicationType;

		/// <summary>
		/// List of UDO tree nodes with parameters to communicate.
		/// </summary>
		private IList<IBaseTreeNode> m_treeNodesList;

		#endregion
		#region properties

		/// <summary>
		/// Gets the callback to invoke after communication.
		/// </summary>
		internal asyncCommunicationDelegate callback
		{
			get; private set;
		}

		/// <summary>
		/// Gets a flag whether to display progress information.
		/// </summary>
		internal bool isProgressDisplayEnabled
		{
			get; private set;
		}

		/// <summary>
		/// Gets the tag.
		/// </summary>
		internal object tag
		{
			get; private set;
		}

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
		/// <param name="a_bIsVersionCheckEnabled">
		/// True, if version check shall be enabled.
		/// </param>
		/// <param name="a_bIsStatusCheckEnabled">
		/// True, if status check shall be enabled.
		/// </param>
		/// <param name="a_bAreInteractiveGraphicsActionsIncluded">
		/// True, if interactive graphics actions are included.
		/// </param>
		/// <param name="a_bIsProgressDisplayEnabled">
		/// True, if progress information shall be displayed.
		/// </param>
		/// <param name="a_bAreSubDirectoriesIncluded">
		/// True, if sub directories shall be included.
		/// </param>
		/// <param name="a_callback">
		/// Callback to invoke after communication.
		/// </param>
		/// <param name="a_tag">
		/// Tag to return.
		/// </param>
		internal CUdoTreeNodesCommunicationCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel, IList<IBaseTreeNode> a_treeNodesList, EUdoCommunicationTypes a_communicationType, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, bool a_bAreInteractiveGraphicsActionsIncluded, bool a_bIsProgressDisplayEnabled, bool a_bAreSubDirectoriesIncluded, asyncCommunicationDelegate a_callback, object a_tag)
			: base(a_clientConnection, a_dataModel)
		{
			m_treeNodesList = a_treeNodesList;
			m_communicationType = a_communicationType;
			m_bIsVersionCheckEnabled = a_bIsVersionCheckEnabled;
			m_bIsStatusCheckEnabled = a_bIsStatusCheckEnabled;
			m_bAreInteractiveGraphicsActionsIncluded = a_bAreInteractiveGraphicsActionsIncluded;
			isProgressDisplayEnabled = a_bIsProgressDisplayEnabled;
			m_bAreSubDirectoriesIncluded = a_bAreSubDirectoriesIncluded;
			callback = a_callback;
			tag = a_tag;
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
				if (m_communicationType == EUdoCommunicationTypes.READING)
				{
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesReadingAction"));
				}
				else
				{
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesWritingAction"));
				}
			}
		}

		/// <summary>
		/// Gets the information text describing that the command has been successfully executed.
		/// </summary>
		public override string executedInfoText
		{
			get
			{
				if (m_communicationType == EUdoCommunicationTypes.READING)
				{
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesReadingExecuted"));
				}
				else
				{
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesWritingExecuted"));
				}
			}
		}

		/// <summary>
		/// Gets the information text signalizing that the command is currently executed.
		/// </summary>
		public override string executingInfoText
		{
			get
			{
				if (m_communicationType == EUdoCommunicationTypes.READING)
				{
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesReadingExecuting"));
				}
				else
				{
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("TreeNodesWritingExecuting"));
				}
			}
		}

		/// <summary>
		/// Gets the ID of the command used for command manager registration.
		/// </summary>
		public override string id
		{
			get
			{
				return ("CUdoTreeNodesCommunicationCommand");
			}
		}

		#endregion
		#region methods

		/// <summary>
		/// Executes the command.
		/// </summary>
		protected override void execute()
		{
			if (m_communicationType == EUdoCommunicationTypes.READING)
			{
				// The TV4 action set here stays in place for the whole run and is removed again in
				// the finally block.
				dataModel.database.setTV4Action(TTV4Action.CoreDualManual_Online);
			}
			else if (m_communicationType == EUdoCommunicationTypes.WRITING)
			{
				dataModel.database.setTV4Action(TTV4Action.CoreDualManual_Service);
			}

			bool isConnected = false;
			bool isSucceeded = false;
			try
			{
				// Connect to device.
				isConnected = executeSubCommand(new CUdoDeviceConnectingCommand(clientConnection), false);
				// If the connection fails the command returns straight away, but the finally block
				// still runs, removing the action and disconnecting.
				if (!isConnected)
				{
					return;
				}

				// Carry out version check.
				if (m_bIsVersionCheckEnabled)
				{
					// A missing or unreadable version parameter only causes a trace warning, and
					// communication goes on without the version check.
					if (dataModel.database.currentMainTable.versionParameter == null)
					{
						CTracer.traceWarning("CUdoTreeNodesCommunicationCommand.execute", "Device version check impossible (currentMainTable.versionParameter == null)!");
					}
					else if (!dataModel.database.currentMainTable.versionParameter.readFlag)
					{
						CTracer.traceWarning("CUdoTreeNodesCommunicationCommand.execute", "Device version check impossible (currentMainTable.versionParameter.readFlag == false)!");
					}
					else if (!executeSubCommand(new CUdoDeviceVersionCheckingCommand(clientConnection, dataModel), false))
					{
						return;
					}
				}

				// Carry out status parameters communication (must be done before checking the UDO tree!).
				if (m_bIsStatusCheckEnabled && !executeSubCommand(new CUdoStatusParametersCommunicationCommand(clientConnection, dataModel), false))
				{
					return;
				}

				// Carry out auto tree dependencies.
				if (dataModel.database.currentMainTable.autoTreeDep && !executeSubCommand(new CUdoAutoTreeDependenciesCommunicationCommand(clientConnection, dataModel, m_treeNodesList, m_communicationType, m_bAreSubDirectoriesIncluded), false))
				{
					return;
				}

				// Carry out actual communication.
				communicateTreeNodes(m_treeNodesList, m_communicationType, m_bAreSubDirectoriesIncluded, m_bAreInteractiveGraphicsActionsIncluded, false, 1);

				isSucceeded = !isFailed;
			}
			finally
			{
				if (m_communicationType == EUdoCommunicationTypes.READING)
				{
					dataModel.database.removeTV4Action(TTV4Action.CoreDualManual_Online);
				}
				else if (m_communicationType == EUdoCommunicationTypes.WRITING)
				{
					dataModel.database.removeTV4Action(TTV4Action.CoreDualManual_Service);
				}
				
				// Disconnect from device.
				CUdoDeviceDisconnectingCommand deviceDisconnectingCommand = new CUdoDeviceDisconnectingCommand(clientConnection);
				
				// Call global validate.
				// (Needed for tree nodes which shall be read for the first time via the "Read" command
				// where no tree nodes are known but parameters may now be read. Therefore even in "Read" case
				// those tree nodes are given to this command.)
				if (isConnected)
				{
					// Global validation runs only after a successful connection, so nodes read for
					// the first time can be validated against the parameters just read.
					dataModel.globalValidate();
				}
				else
				{
					// Suppress false info text.
					deviceDisconnectingCommand.progressInfoSuppressionEnabled = true;
				}

				// Execute disconnect command.
				executeSubCommand(deviceDisconnectingCommand);

				// Invoke callback.
				if (callback != null)
				{
					// The callback runs on every path; a step that returns early or throws reports
					// a failure.
					callback(isSucceeded, false, isCancelled, false, tag);
				}
			}
		}

		#endregion
	}
}
