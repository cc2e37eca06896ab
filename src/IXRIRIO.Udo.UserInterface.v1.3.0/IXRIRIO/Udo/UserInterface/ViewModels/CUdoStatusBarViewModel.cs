/*
 * Drives the status bar: the connection icon and text, the data source (device or dataset, locked
 * or not), the overall parameter value state and its tooltip, the user level, a
 * communication-in-progress flag, optional memory usage, and a command that browses to the
 * condensed-state link target. The constructor hooks only the client connection, online-mode,
 * shutdown and root value state events. client_Connected then adds the lock, communication and
 * language subscriptions, because those handlers read the communication object. Every handler
 * re-posts itself through the invoke object when not on the UI thread before touching properties,
 * and shutdown removes all of these subscriptions.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using IXRIRIO.Common.Languages;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.Communication;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
	/// <summary>
	/// Provides the view model for the status bar.
	/// </summary>
	public class CUdoStatusBarViewModel : CUdoViewModelBase
	{
		/// <summary>
		/// Icons are loaded once and shared by every instance. The update methods assign these same
		/// instances, so a setter's reference check suppresses a repeated notification when the
		/// state has not changed.
		/// </summary>
		private static readonly ImageSource CONNECTED_IMAGE = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/Connected.ico", UriKind.RelativeOrAbsolute));
		private static readonly ImageSource CONNECTING_IMAGE = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/Connecting.ico", UriKind.RelativeOrAbsolute));
		private static readonly ImageSource DISCONNECTED_IMAGE = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/Disconnected.ico", UriKind.RelativeOrAbsolute));
		private static readonly ImageSource DISCONNECTING_IMAGE = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/Disconnecting.ico", UriKind.RelativeOrAbsolute));
		private static readonly ImageSource DISTURBED_IMAGE = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/DisconnectedDisturbed.ico", UriKind.RelativeOrAbsolute));
		private static readonly ImageSource STAND_BY_IMAGE = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/stand by.ico", UriKind.RelativeOrAbsolute));

		/// <summary>
		/// The database and device icons come from the separate resources assembly; the other icons
		/// come from this user interface assembly.
		/// </summary>
		private static readonly ImageSource DATABASE_IMAGE = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;component/Images/Database.ico"));
		private static readonly ImageSource DEVICE_IMAGE = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;component/Images/device.ico", UriKind.RelativeOrAbsolute));
		private static readonly ImageSource LOCKED_IMAGE = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/Locked.ico", UriKind.RelativeOrAbsolute));
		private static readonly ImageSource SYNCHRONIZED_IMAGE = new BitmapImage(new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.v1.3.0;v1.3.0.6855;component/Images/Synchronized.ico", UriKind.RelativeOrAbsolute));

		#region m_bIsCommunicationInProgress

		/// <summary>
		/// Set to true by CommunicationCommandStarted and to false by CommunicationCommandFinished;
		/// those two handlers are the only places in this class that write it.
		/// </summary>
		private bool m_bIsCommunicationInProgress;

		/// <summary>
		/// Gets or sets a flag indicating whether a communication command is currently active
		/// or not. Should control the visibility of the "Stop" button.
		/// </summary>
		public bool isCommunicationInProgress
		{
			get { return m_bIsCommunicationInProgress; }
			private set
			{
				if (value == m_bIsCommunicationInProgress) return;

				m_bIsCommunicationInProgress = value;
				raisePropertyChangedEvent("isCommunicationInProgress");
			}
		}

		#endregion // m_bIsCommunicationInProgress

		#region m_bIsDatasetUnequalToDevice

		private bool m_bIsDatasetUnequalToDevice;

		/// <summary>
		/// Gets or sets a flag indicating whether the dataset is unequal to the device.
		/// </summary>
		public bool isDatasetUnequalToDevice
		{
			get { return m_bIsDatasetUnequalToDevice; }
			set
			{
				if (value == m_bIsDatasetUnequalToDevice) return;

				m_bIsDatasetUnequalToDevice = value;
				raisePropertyChangedEvent("isDatasetUnequalToDevice");
			}
		}

		#endregion // m_bIsDatasetUnequalToDevice

		#region m_bIsDirectModeActive

		private bool m_bIsDirectModeActive;

		/// <summary>
		/// Gets or sets a flag indicating whether the direct mode is active or not.
		/// </summary>
		public bool isDirectModeActive
		{
			get { return m_bIsDirectModeActive; }
			set
			{
				if (value == m_bIsDirectModeActive) return;

				m_bIsDirectModeActive = value;
				raisePropertyChangedEvent("isDirectModeActive");
			}
		}

		#endregion // m_bIsDirectModeActive

		#region m_bIsMemoryUsageTextVisible

		/// <summary>
		/// Nothing in this class sets this flag. While it is false, client_Connected skips the
		/// memory measurement and memoryUsageText stays "N/A".
		/// </summary>
		private bool m_bIsMemoryUsageTextVisible;

		/// <summary>
		/// Gets or sets a flag indicating whether the memory usage text is visible or not.
		/// </summary>
		public bool isMemoryUsageTextVisible
		{
			get { return m_bIsMemoryUsageTextVisible; }
			set
			{
				if (value == m_bIsMemoryUsageTextVisible) return;

				m_bIsMemoryUsageTextVisible = value;
				raisePropertyChangedEvent("isMemoryUsageTextVisible");
			}
		}

		#endregion // m_bIsMemoryUsageTextVisible

		#region m_connectionStateImage

		/// <summary>
		/// Starts as the disconnected icon, the same as the default branch of
		/// updateConnectionStateImageAndText, until the first update.
		/// </summary>
		private ImageSource m_connectionStateImage = DISCONNECTED_IMAGE;

		/// <summary>
		/// Gets or sets the connection state image according to the current state.
		/// </summary>
		public ImageSource connectionStateImage
		{
			get { return m_connectionStateImage; }
			private set
			{
				if (value == m_connectionStateImage) return;

				m_connectionStateImage = value;
				raisePropertyChangedEvent("connectionStateImage");
			}
		}

		#endregion // m_connectionStateImage

		#region m_strConnectionStateText

		private string m_strConnectionStateText;

		/// <summary>
		/// Gets or sets the connection state text.
		/// </summary>
		public string connectionStateText
		{
			get { return m_strConnectionStateText; }
			private set
			{
				if (value == m_strConnectionStateText) return;

				m_strConnectionStateText = value;
				raisePropertyChangedEvent("connectionStateText");
			}
		}

		#endregion // m_strConnectionStateText

		#region m_dataSourceImage

		/// <summary>
		/// This initial value and the initial "DataSet" text match the unlocked offline branch of
		/// updateDataSourceStateImageAndText, so the bar shows a dataset before any online-mode or
		/// lock event arrives.
		/// </summary>
		private ImageSource m_dataSourceImage = DATABASE_IMAGE;

		/// <summary>
		/// Gets or sets the data source image according to the current state.
		/// </summary>
		public ImageSource dataSourceImage
		{
			get { return m_dataSourceImage; }
			private set
			{
				if (value == m_dataSourceImage) return;

				m_dataSourceImage = value;
				raisePropertyChangedEvent("dataSourceImage");
			}
		}

		#endregion // m_dataSourceImage

		#region m_strDataSourceText

		private string m_strDataSourceText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("DataSet");

		/// <summary>
		/// Gets or sets the data source text. Tooltip of the data source image.
		/// </summary>
		public string dataSourceText
		{
			get { return m_strDataSourceText; }
			private set
			{
				if (value == m_strDataSourceText) return;

				m_strDataSourceText = value;
				raisePropertyChangedEvent("dataSourceText");
			}
		}

		#endregion // m_strDataSourceText

		#region Property isCondensedStateLinkTargetTreeNodeAvailable

		/// <summary>
		/// Gets whether the condensed state link target tree node is available.
		/// </summary>
		public bool isCondensedStateLinkTargetTreeNodeAvailable
		{
			// Computed on each read, using the same test as the browse command's can-execute
			// predicate.
			get { return applicationControlManager.device.condensedStateLinkTargetTreeNode != null; }
		}

		#endregion // Property isCondensedStateLinkTargetTreeNodeAvailable

		#region m_overallParameterValueState

		/// <summary>
		/// Starts at NotChanged, a state for which updateOverallStateToolTipText yields no tooltip.
		/// </summary>
		private EFdtParameterValueStates m_overallParameterValueState = EFdtParameterValueStates.NotChanged;

		/// <summary>
		/// Gets or sets the overall parameter value state to show a corresponding icon.
		/// </summary>
		public EFdtParameterValueStates overallParameterValueState
		{
			get { return m_overallParameterValueState; }
			private set
			{
				if (value == m_overallParameterValueState) return;

				m_overallParameterValueState = value;
				raisePropertyChangedEvent("overallParameterValueState");
			}
		}

		#endregion // m_overallParameterValueState

		#region m_strOverallParameterValueStateToolTipText

		private string m_strOverallParameterValueStateToolTipText;

		/// <summary>
		/// Gets or sets the overall parameter value state tooltip.
		/// </summary>
		public string overallParameterValueStateToolTipText
		{
			get { return m_strOverallParameterValueStateToolTipText; }
			private set
			{
				if (value == m_strOverallParameterValueStateToolTipText) return;

				m_strOverallParameterValueStateToolTipText = value;
				raisePropertyChangedEvent("overallParameterValueStateToolTipText");
			}
		}

		#endregion // m_strOverallParameterValueStateToolTipText

		#region m_strMemoryUsageText

		private string m_strMemoryUsageText = "N/A";

		/// <summary>
		/// Gets or sets the memory usage text.
		/// </summary>
		public string memoryUsageText
		{
			get { return m_strMemoryUsageText; }
			private set
			{
				if (value == m_strMemoryUsageText) return;

				m_strMemoryUsageText = value;
				raisePropertyChangedEvent("memoryUsageText");
			}
		}

		#endregion // m_strMemoryUsageText

		#region m_strUserLevel

		private string m_strUserLevel;

		/// <summary>
		/// Gets or sets the text of the current user level.
		/// </summary>
		public string userLevel
		{
			get { return m_strUserLevel; }
			private set
			{
				if (value == m_strUserLevel) return;

				m_strUserLevel = value;
				raisePropertyChangedEvent("userLevel");
			}
		}

		#endregion // m_strUserLevel

		#region Commands

		/// <summary>
		/// Gets the command to browse to the condensed state link target.
		/// </summary>
		public ICommand BrowseToCondensedStateLinkTargetCommand { get; private set; }

		#endregion // Commands

		/// <summary>
		/// Kept as the concrete type because RootValueStateChanged is subscribed through it, and
		/// shutdown must unsubscribe from the same instance.
		/// </summary>
		private CUdoApplicationViewManager m_applicationViewManager;

		internal CUdoStatusBarViewModel(IUdoApplicationControlManager a_applicationControlManager, CUdoViewModelBase a_parentViewModel)
			: base(a_applicationControlManager, a_parentViewModel)
		{
			// The cast requires the control manager's view manager to be a
			// CUdoApplicationViewManager.
			m_applicationViewManager = (CUdoApplicationViewManager)applicationControlManager.applicationViewManager;

			// Commands...
			BrowseToCondensedStateLinkTargetCommand = new CUdoRelayCommand(a_obj => BrowseToCondensedStateLinkTargetCommandAction(),
				a_obj => applicationControlManager.device.condensedStateLinkTargetTreeNode != null);

			// event handlings
			applicationControlManager.client.Connected += new EventHandler(client_Connected);
			// Online mode and lock state both feed updateDataSourceStateImageAndText. Online mode
			// is watched from construction, but the lock is watched only after a connection.
			applicationControlManager.isOnlineModeChangedEvent += new EventHandler(applicationControlManager_isOnlineModeChangedEvent);
			applicationControlManager.IsShuttingDown += new EventHandler(applicationControlManager_IsShuttingDown);
			// The arguments of this event carry the new overall value state, which the handler
			// copies.
			m_applicationViewManager.RootValueStateChanged += new EventHandler<CFdtParameterValueStatusChangedEventArgs>(applicationViewManager_RootValueStateChanged);
		}

		private void applicationControlManager_isOnlineModeChangedEvent(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_isOnlineModeChangedEvent), new object[] { sender, e });
				return;
			}

			updateDataSourceStateImageAndText();
		}

		/// <summary>
		/// Undoes the constructor's subscriptions as well as those client_Connected added to the
		/// client, the communication object and the language manager.
		/// </summary>
		private void applicationControlManager_IsShuttingDown(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_IsShuttingDown), new object[] { sender, e });
				return;
			}

			LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;
			applicationControlManager.client.Connected -= client_Connected;
			applicationControlManager.isOnlineModeChangedEvent -= applicationControlManager_isOnlineModeChangedEvent;
			applicationControlManager.IsShuttingDown -= applicationControlManager_IsShuttingDown;
			m_applicationViewManager.RootValueStateChanged -= applicationViewManager_RootValueStateChanged;

			// unregister events from remote client
			if (applicationControlManager.client != null)
			{
				applicationControlManager.client.IsLockedChanged -= client_IsLockedChanged;
			}

			// unregister events from CommunicationManager
			if (applicationControlManager.communication != null)
			{
				applicationControlManager.communication.ConnectionStatusChanged -= communication_ConnectionStatusChanged;
				applicationControlManager.communication.CommunicationCommandStarted -= communication_CommunicationCommandStarted;
				applicationControlManager.communication.CommunicationCommandFinished -= communication_CommunicationCommandFinished;
			}
		}

		private void applicationViewManager_RootValueStateChanged(object sender, CFdtParameterValueStatusChangedEventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler<CFdtParameterValueStatusChangedEventArgs>(applicationViewManager_RootValueStateChanged), new object[] { sender, e });
				return;
			}

			// The state must be stored before the tooltip is rebuilt, because
			// updateOverallStateToolTipText reads overallParameterValueState rather than the event
			// arguments.
			overallParameterValueState = e.parameterValueState;
			updateOverallStateToolTipText();
		}

		/// <summary>
		/// Re-reads every localized string: the connection text, the data source text, the tooltip
		/// and the user level. This handler is subscribed only after a connection, so the
		/// communication object is available when the connection text is rebuilt.
		/// </summary>
		private void LanguageManager_LanguageChanged(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(LanguageManager_LanguageChanged), new object[] { sender, e });
				return;
			}

			updateConnectionStateImageAndText();
			updateDataSourceStateImageAndText();
			updateOverallStateToolTipText();
			userLevel = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("UserLevels." + applicationControlManager.userLevel.ToString());
		}

		/// <summary>
		/// Called if the remote client object connected to a device.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void client_Connected(object sender, EventArgs e)
		{
			// The subscriptions added here need a live client and communication object. The user
			// level is set once now and again on each language change.
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_Connected), new object[] { sender, e });
				return;
			}

			// register events at remote client object
			applicationControlManager.client.IsLockedChanged += client_IsLockedChanged;

			// register events at communication object
			applicationControlManager.communication.ConnectionStatusChanged += communication_ConnectionStatusChanged;
			applicationControlManager.communication.CommunicationCommandStarted += communication_CommunicationCommandStarted;
			applicationControlManager.communication.CommunicationCommandFinished += communication_CommunicationCommandFinished;
			LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
			// The resource key is "UserLevels." followed by the ToString text of the control
			// manager's current user level.
			userLevel = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("UserLevels." + applicationControlManager.userLevel.ToString());

			// Refresh memory usage text...
			if (isMemoryUsageTextVisible)
			{
				// Measures the managed heap before and after a forced full collection with pending
				// finalizers drained. Both byte counts are integer-divided by 1024 and formatted
				// with "0,0", which groups thousands and pads to at least two digits. For example,
				// 2,500,000 bytes gives 2441 kB, shown as "2,441", and 512 bytes gives 0, shown as
				// "00". The separator follows the current culture.
				var mem1 = GC.GetTotalMemory(false);
				GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
				GC.WaitForPendingFinalizers();
				var mem2 = GC.GetTotalMemory(true);
				memoryUsageText = string.Format("Memory usage before: {0} kB, after: {1} kB", (mem1 / 1024).ToString("0,0"), (mem2 / 1024).ToString("0,0"));
			}
		}

		/// <summary>
		/// A lock change affects only the data source icon and text.
		/// </summary>
		private void client_IsLockedChanged(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_IsLockedChanged), new object[] { sender, e });
				return;
			}

			updateDataSourceStateImageAndText();
		}

		private void communication_CommunicationCommandFinished(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(communication_CommunicationCommandFinished), new object[] { sender, e });
				return;
			}

			isCommunicationInProgress = false;
		}

		private void communication_CommunicationCommandStarted(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(communication_CommunicationCommandStarted), new object[] { sender, e });
				return;
			}

			isCommunicationInProgress = true;
		}

		private void communication_ConnectionStatusChanged(object sender, CUdoConnectionStatusChangedEventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				// Marshals straight to updateConnectionStateImageAndText instead of re-posting the
				// handler, because the event arguments are not used. The status is read from the
				// communication object in either case.
				applicationControlManager.invokeObject.beginInvoke(new Action(updateConnectionStateImageAndText));
				return;
			}

			updateConnectionStateImageAndText();
		}

		/// <summary>
		/// Relies on the parent being the content host view model, which creates this instance with
		/// itself as parent. The interactive graphic is restored from maximized before the link
		/// target tree node is opened. The command runs only when that node is non-null.
		/// </summary>
		private void BrowseToCondensedStateLinkTargetCommandAction()
		{
			var deviceExplorerViewModel = (parentViewModel as CUdoContentHostViewModel).deviceExplorerViewModel;
			if (deviceExplorerViewModel.isInteractiveGraphicMaximized)
			  deviceExplorerViewModel.isInteractiveGraphicMaximized = false;
			applicationControlManager.openDirectory(applicationControlManager.device.condensedStateLinkTargetTreeNode);
		}

		private void updateConnectionStateImageAndText()
		{
			// The text key is "ConnectionStates." plus the status name, so Connecting looks up
			// "ConnectionStates.Connecting". Any status not listed below falls to the disconnected
			// icon.
			connectionStateText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("ConnectionStates." + applicationControlManager.communication.connectionStatus);
			switch (applicationControlManager.communication.connectionStatus)
			{
				case EUdoFdtConnectionStates.Connected:
					connectionStateImage = CONNECTED_IMAGE;
					break;

				case EUdoFdtConnectionStates.Connecting:
					connectionStateImage = CONNECTING_IMAGE;
					break;

				case EUdoFdtConnectionStates.Disconnecting:
					connectionStateImage = DISCONNECTING_IMAGE;
					break;

				case EUdoFdtConnectionStates.Disturbed:
					connectionStateImage = DISTURBED_IMAGE;
					break;

				case EUdoFdtConnectionStates.Standby:
					connectionStateImage = STAND_BY_IMAGE;
					break;

				default:
					connectionStateImage = DISCONNECTED_IMAGE;
					break;
			}
		}

		private void updateDataSourceStateImageAndText()
		{
			// Lock is tested before online mode, so a locked client always shows the lock icon and
			// online mode only picks the text. Locked and online gives "DeviceLocked", locked and
			// offline gives "DataSetLocked", unlocked and online shows the device icon, and
			// unlocked and offline shows the dataset icon. The cast requires the client to be a
			// CUdoRemoteClient.
			if (((CUdoRemoteClient)applicationControlManager.client).isLocked && applicationControlManager.isOnlineMode)
			{
				dataSourceImage = LOCKED_IMAGE;
				dataSourceText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("DeviceLocked");
			}
			else if (((CUdoRemoteClient)applicationControlManager.client).isLocked && !applicationControlManager.isOnlineMode)
			{
				dataSourceImage = LOCKED_IMAGE;
				dataSourceText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("DataSetLocked");
			}
			else if (applicationControlManager.isOnlineMode)
			{
				dataSourceImage = DEVICE_IMAGE;
				dataSourceText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Device");
			}
			else
			{
				dataSourceImage = DATABASE_IMAGE;
				dataSourceText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("DataSet");
			}
		}

		private void updateOverallStateToolTipText()
		{
			// Only InvalidValue and Modified have a tooltip. Every other state, including the
			// initial NotChanged, clears the tooltip to null.
			switch (overallParameterValueState)
			{
				case EFdtParameterValueStates.InvalidValue:
					overallParameterValueStateToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strInvalidValueStatusBarToolTip");
					break;

				case EFdtParameterValueStates.Modified:
					overallParameterValueStateToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strModifiedStatusBarToolTip");
					break;

				default:
					overallParameterValueStateToolTipText = null;
					break;
			}
		}
	}
}
