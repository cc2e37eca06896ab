/*
 * Builds the WPF content once the data model is ready. onInit runs on the base class's async
 * action queue after Init. It connects the client to the server and subscribes to
 * DataModelSynchronized. When that event fires, the handler moves onto the splash screen's
 * dispatcher, creates the content host control and puts it in place of the splash screen. It then
 * unsubscribes, so the UI is built once.
 */
namespace IXRIRIO.Udo.Fdt.UserInterface
{
	using System;

	using IXRIRIO.Common.Controls;
	using IXRIRIO.Common.Diagnostics;
	using IXRIRIO.Udo.Kernel.DataModel;
	using IXRIRIO.Udo.UserInterface.Controls;
	using IXRIRIO.Udo.UserInterface.ViewModels;

	public abstract partial class CUdoFdtContentHost : CUdoFdtUserControl
	{
		/// <summary>
		/// When true, a late DataModelSynchronized event builds no UI and only traces a warning.
		/// </summary>
		private bool m_bIsAlreadyPreparedToRelease;
		/// <summary>
		/// Null until the data model has synchronized and the content host has been created.
		/// </summary>
		private CUdoContentHost m_ctrlUdoContentHost;

		protected override void onInit()
		{
			CTracer.traceMethodBegin("CUdoFdtContentHost.onInit");

			try
			{
				applicationControlManager.client.connectToServer(dtm.server, database);

				// Until the content host exists, message boxes go through the server-related
				// provider; client_DataModelSynchronized later switches to the embedded dialog
				// host's provider.
				applicationControlManager.messageBoxProvider = applicationControlManager.client.serverRelatedMessageBoxProvider;

				// Initialization finishes in client_DataModelSynchronized, not here.
				applicationControlManager.client.DataModelSynchronized += this.client_DataModelSynchronized;

				var udoDatabase = applicationControlManager.client.device.dataModel.database;

				udoDatabase.characterCasing = characterCasing;

				udoDatabase.applicationTitle = "TROVIS DTM";
			}
			finally
			{
				CTracer.traceMethodEnd("CUdoFdtContentHost.onInit");
			}
		}

		private void client_DataModelSynchronized(object sender, EventArgs e)
		{
			// The event can arrive on another thread; it is re-raised synchronously on the
			// dispatcher that owns the hosted WPF elements.
			if (!splashScreen.Dispatcher.CheckAccess())
			{
				splashScreen.Dispatcher.Invoke(new EventHandler(this.client_DataModelSynchronized), sender, e);
				return;
			}

			try
			{
				CTracer.traceMethodBegin("CUdoFdtContentHost.client_DataModelSynchronized");

				if (m_bIsAlreadyPreparedToRelease)
				{
					CTracer.traceWarning("CUdoFdtContentHost.client_DataModelSynchronized", "The UI has already received the PrepareToRelease call. Further initialization aborted!");
				}
				else
				{
					var directoryTreeNode = applicationControlManager.rootDirectory;

					// If functionId equals 0x7ffffffe or int.MaxValue, the root directory stays
					// selected; any other id is looked up in the current tree table's node
					// dictionary.
					if ((functionId != 0x7ffffffe) && (functionId != int.MaxValue))
					{
						directoryTreeNode = (CUdoDirectoryTreeNode)applicationControlManager.database.currentTreeTable.nodeDictionary[functionId];
					}

					m_ctrlUdoContentHost = new CUdoContentHost { DataContext = contentHostViewModel };

					m_ctrlUdoContentHost.init(applicationControlManager,
											  EUdoApplicationType.UDO_APPLICATION_TYPE_IN_REMOTE_PROCESS,
											  directoryTreeNode);

					// True when the DTM reference is a remoting transparent proxy.
					m_ctrlUdoContentHost.isRemotingEnabled = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(dtm);
					m_ctrlUdoContentHost.Closed += new EventHandler(this.CUdoContentHost_Closed);
					// Replaces the splash screen as the element host's child.
					setFrameworkElement(m_ctrlUdoContentHost);

					applicationControlManager.messageBoxProvider = m_ctrlUdoContentHost.embeddedDialogHost.messageBoxProvider;

					// Unsubscribing only after a successful build keeps later synchronizations
					// from creating a second content host.
					applicationControlManager.client.DataModelSynchronized -= this.client_DataModelSynchronized;
				}
			}
			catch (Exception exc)
			{
				handleException(exc, "CUdoFdtContentHost.client_DataModelSynchronized");
			}
			finally
			{
				CTracer.traceMethodEnd("CUdoFdtContentHost.client_DataModelSynchronized");
			}
		}
	}
}
