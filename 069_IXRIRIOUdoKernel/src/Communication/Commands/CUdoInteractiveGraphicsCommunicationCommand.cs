using System;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
	/// <summary>
	/// Command for reading or writing IXRIRIO UDO interactive graphics of the given list
	/// directory tree nodes from or to a physical device.
	/// </summary>
	internal class CUdoInteractiveGraphicsCommunicationCommand : CUdoCommunicationCommandBase
	{
		#region fields

		/// <summary>
		/// Type of communication to perform.
		/// </summary>
		private EUdoCommunicationTypes m_communicationType;

		/// <summary>
		/// List of directory tree nodes with interactive graphics to communicate.
		/// </summary>
		private System.Collections.Generic.IList<CUdoDirectoryTreeNode> m_directoryTreeNodesWithInteractiveGraphicsList;

		/// <summary>
		/// The offset for the calculation of the finished progress step count.
		/// </summary>
		private int m_finishedProgressStepsCountOffset;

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
		/// <param name="a_directoryTreeNodesWithInteractiveGraphicsList">
		/// List of directory tree nodes with interactive graphics to communicate.
		/// </param>
		/// <param name="a_communicationType">
		/// Type of communication to perform.
		/// </param>
		internal CUdoInteractiveGraphicsCommunicationCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel, System.Collections.Generic.IList<CUdoDirectoryTreeNode> a_directoryTreeNodesWithInteractiveGraphicsList, EUdoCommunicationTypes a_communicationType)
			: base(a_clientConnection, a_dataModel)
		{
			m_directoryTreeNodesWithInteractiveGraphicsList = a_directoryTreeNodesWithInteractiveGraphicsList;
			m_communicationType = a_communicationType;
			// These handlers are attached to the data model for as long as it lives, so graphics
			// read or written by any caller also move this command's offset.
			a_dataModel.InteractiveGraphicRead += dataModel_InteractiveGraphicRead;
			a_dataModel.InteractiveGraphicWritten += dataModel_InteractiveGraphicWritten;
			// The total of progress steps uses the read item count for each graphic, whichever way
			// the command communicates.
			foreach (CUdoDirectoryTreeNode directoryTreeNode in m_directoryTreeNodesWithInteractiveGraphicsList)
			{
				progressStepsCount += directoryTreeNode.interactiveGraphic.getReadItemCount();
			}
		}


		/// <summary>
		/// Called, when an interactive graphic has been read.
		/// </summary>
		/// <param name="a_sender">
		/// Interactive graphic.
		/// </param>
		/// <param name="a_eventArgs">
		/// Event arguments.
		/// </param>
		private void dataModel_InteractiveGraphicRead(object a_sender, EventArgs a_eventArgs)
		{
			CUdoInteractiveGraphic interactiveGraphic = (CUdoInteractiveGraphic) a_sender;
			// Each finished graphic moves the offset forward by its item count, so the per-graphic
			// count from the callback is added on top of the graphics already done.
			m_finishedProgressStepsCountOffset += interactiveGraphic.getReadItemCount();
		}

		/// <summary>
		/// Called, when an interactive graphic has been written.
		/// </summary>
		/// <param name="a_sender">
		/// Interactive graphic.
		/// </param>
		/// <param name="a_eventArgs">
		/// Event arguments.
		/// </param>
		private void dataModel_InteractiveGraphicWritten(object a_sender, EventArgs a_eventArgs)
		{
			CUdoInteractiveGraphic interactiveGraphic = (CUdoInteractiveGraphic) a_sender;
			m_finishedProgressStepsCountOffset += interactiveGraphic.getWriteItemCount();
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
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsReadingAction"));
				}
				else
				{
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsWritingAction"));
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
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsReadingExecuted"));
				}
				else
				{
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsWritingExecuted"));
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
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsReadingExecuting"));
				}
				else
				{
					return (CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsWritingExecuting"));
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
				return ("CUdoInteractiveGraphicsReadingCommand");
			}
		}

		#endregion
		#region methods

		/// <summary>
		/// Executes the command.
		/// </summary>
		protected override void execute()
		{
			System.Collections.Generic.IList<int> directoryTreeNodeIdsList = CUdoTreeNodeAnalyzer.getIdsFromTreeNodes(m_directoryTreeNodesWithInteractiveGraphicsList);
			// The offset is reset on each run so that progress from an earlier run is not counted
			// again.
			m_finishedProgressStepsCountOffset = 0;
			foreach (int directoryTreeNodeId in directoryTreeNodeIdsList)
			{
				// Cancellation is checked only between graphics; a graphic that is already in
				// progress is not interrupted.
				if (isCancelled)
				{
					return;
				}

				RWParameterErrorEnum errorEnum = RWParameterErrorEnum.NONE;
				if (m_communicationType == EUdoCommunicationTypes.READING)
				{
					errorEnum = dataModel.interactiveGraphicsRepository.readGraphic(directoryTreeNodeId, handleInteractiveGraphicProgress);
					if (errorEnum != RWParameterErrorEnum.NONE)
					{
						// Show the communication error.
						if (communicationErrorAction != null)
						{
							communicationErrorAction(CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicReadingFailed").Replace("$DirectoryTreeNodeID$", directoryTreeNodeId.ToString()));
						}
					}
				}
				else if (m_communicationType == EUdoCommunicationTypes.WRITING)
				{
					errorEnum = dataModel.interactiveGraphicsRepository.writeGraphic(directoryTreeNodeId, handleInteractiveGraphicProgress);
					if (errorEnum != RWParameterErrorEnum.NONE)
					{
						// Show the communication error.
						if (communicationErrorAction != null)
						{
							communicationErrorAction(CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicWritingFailed").Replace("$DirectoryTreeNodeID$", directoryTreeNodeId.ToString()));
						}
					}
				}

				// Only a timeout or a lost connection stops the loop; other errors are reported
				// through communicationErrorAction and the next graphic is still tried.
				if (errorEnum == RWParameterErrorEnum.TO_ERR || errorEnum == RWParameterErrorEnum.NOT_CONNECTED_ERR)
				{
					string errorMessage;
					switch (errorEnum)
					{
						case RWParameterErrorEnum.BUSY_ERR:
							errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("BusyErrorText");
							break;

						case RWParameterErrorEnum.NOT_CONNECTED_ERR:
							errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("NotConnectedErrorText");
							break;

						case RWParameterErrorEnum.TO_ERR:
							errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("TimeoutErrorText");
							break;

						case RWParameterErrorEnum.WRITE_PROTECTION_ERR:
							errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("WriteProtectionErrorText");
							break;

						default:
							errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("DefaultErrorText");
							break;
					}

					// Internal command error
					// Only internal command error allow abortion of sub commands and this command itself

					setError(errorMessage);
					break;
				}
			}
		}

		/// <summary>
		/// Handles progress which was caused by interactive graphic reading
		/// from or interactive graphic writing to a device.
		/// </summary>
		/// <param name="a_nCommunicatedParamsCount">
		/// Number of finished steps.
		/// </param>
		/// <param name="a_bIsError">
		/// True, if error occurred which led to command quit request, false otherwise.
		/// (if true, response has to be given by invoking callback delegate)
		/// </param>
		/// <param name="a_sifActionName">
		/// Information text about the current action or
		/// exceptionExtension object if some error occured.
		/// </param>
		private void handleInteractiveGraphicProgress(int a_nCommunicatedParamsCount, bool a_bIsError, string a_sifActionName)
		{
			// Example: with two graphics of 10 read items each, the first one done and 4 items of
			// the second done, progress shows 10 + 4 = 14 of 20.
			finishedProgressStepsCount = m_finishedProgressStepsCountOffset + a_nCommunicatedParamsCount;

			// An error flagged by the callback marks the whole command as failed using the generic
			// failure text.
			if (a_bIsError)
			{
				// Show the communication error.
				setError(failedInfoText);
			}
		}

		#endregion
	}
}
