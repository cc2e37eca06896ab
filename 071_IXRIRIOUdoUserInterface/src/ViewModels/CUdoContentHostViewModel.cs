/*
 * Hosts three child view models (device explorer, identification area and status bar), each built
 * with the same application control manager and this host, and exposes two bindable pieces of
 * device state: a condensed-state icon with its text, and a lock flag. The constructor subscribes
 * to client connection, lock changes, shutdown and language changes. Every handler first re-posts
 * itself through the invoke object when called off the required thread, so property changes are
 * raised there. On connect, the device's condensed-state parameter is subscribed and the icon and
 * text are refreshed; later value or language changes refresh them again, and shutdown removes all
 * subscriptions.
 */
using IXRIRIO.Common;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using System;
using System.Windows.Media;

namespace IXRIRIO.Udo.UserInterface.ViewModels
{
	public class CUdoContentHostViewModel : CUdoViewModelBase
	{
		#region Properties

		public ImageSource condensedStateImage
		{
			get { return m_condensedStateImage; }
			private set
			{
				// Equal values return early, so bindings are notified only on an actual change;
				// the other setters follow the same pattern.
				if (value == m_condensedStateImage)
					return;
				m_condensedStateImage = value;
				raisePropertyChangedEvent("condensedStateImage");
			}
		}
		public string condensedStateText
		{
			get { return m_strCondensedStateText; }
			private set
			{
				if (value == m_strCondensedStateText)
					return;
				m_strCondensedStateText = value;
				raisePropertyChangedEvent("condensedStateText");
			}
		}
		public CUdoDeviceExplorerViewModel deviceExplorerViewModel { get; private set; }
		public CUdoIdentificationAreaViewModel identificationAreaViewModel { get; private set; }
		/// <summary>
		/// The setter is public, but inside this class the value comes only from
		/// client_IsLockedChanged.
		/// </summary>
		public bool isLocked
		{
			get { return m_bIsLocked; }
			set
			{
				if (value == m_bIsLocked)
					return;
				m_bIsLocked = value;
				raisePropertyChangedEvent("isLocked");
			}
		}
		public CUdoStatusBarViewModel statusBarViewModel { get; private set; }

		#endregion

		#region Constructors

		public CUdoContentHostViewModel(IUdoApplicationControlManager a_applicationControlManager)
			: base(a_applicationControlManager)
		{
			deviceExplorerViewModel = new CUdoDeviceExplorerViewModel(a_applicationControlManager, this);
			identificationAreaViewModel = new CUdoIdentificationAreaViewModel(a_applicationControlManager, this);
			statusBarViewModel = new CUdoStatusBarViewModel(a_applicationControlManager, this);

			// Each subscription added here is removed in applicationControlManager_IsShuttingDown;
			// a new one needs a matching removal there.
			applicationControlManager.client.Connected += client_Connected;
			applicationControlManager.client.IsLockedChanged += client_IsLockedChanged;
			applicationControlManager.IsShuttingDown += applicationControlManager_IsShuttingDown;
			CLanguageManager.LanguageChanged += CLanguageManager_LanguageChanged;
		}

		#endregion

		#region Methods

		private void applicationControlManager_IsShuttingDown(object sender, EventArgs e)
		{
			// Off the required thread, the call is queued asynchronously with the same arguments
			// and returns at once; the real work runs on the re-posted call.
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_IsShuttingDown), sender, e);
				return;
			}

			CLanguageManager.LanguageChanged -= CLanguageManager_LanguageChanged;
			applicationControlManager.client.Connected -= client_Connected;
			applicationControlManager.client.IsLockedChanged -= client_IsLockedChanged;
			// The handler also detaches itself, so the cleanup runs at most once for this
			// instance.
			applicationControlManager.IsShuttingDown -= applicationControlManager_IsShuttingDown;
			var device_condensedStateParam = applicationControlManager.device.condensedStateParameter;
			// The parameter is only detached if the device still exposes one; client_Connected
			// attaches it under the same condition.
			if (device_condensedStateParam != null)
				device_condensedStateParam.parameterValueChangedEvent -= condensedStateParam_parameterValueChangedEvent;
		}

		private void CLanguageManager_LanguageChanged(object sender, EventArgs e)
		{
			// The connection check runs before marshalling, so nothing is queued while
			// disconnected.
			if (!applicationControlManager.client.isConnected)
				return;

			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(CLanguageManager_LanguageChanged), sender, e);
				return;
			}

			// updateCondensedStateImageAndText dereferences the parameter without a null check, so
			// it is guarded here.
			if (applicationControlManager.device.condensedStateParameter != null)
				updateCondensedStateImageAndText();
		}

		private void client_Connected(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_Connected), sender, e);
				return;
			}

			var device_condensedStateParam = applicationControlManager.device.condensedStateParameter;
			if (device_condensedStateParam != null)
			{
				device_condensedStateParam.parameterValueChangedEvent += condensedStateParam_parameterValueChangedEvent;
				updateCondensedStateImageAndText();
			}
		}

		private void client_IsLockedChanged(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_IsLockedChanged), sender, e);
				return;
			}

			// The cast throws InvalidCastException if the client is not a CUdoRemoteClient.
			isLocked = ((CUdoRemoteClient)applicationControlManager.client).isLocked;
		}

		private void condensedStateParam_parameterValueChangedEvent(IBaseParameter sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new TParameterValueChangedDelegate(condensedStateParam_parameterValueChangedEvent), sender, e);
				return;
			}

			updateCondensedStateImageAndText();
		}

		private void updateCondensedStateImageAndText()
		{
			var condensedStateParameter = applicationControlManager.device.condensedStateParameter;
			// The parameter's icon index is resolved to a file name through the current main table
			// of the database, cast to CBaseDatabase. The image is then loaded relative to the
			// database's module directory, and the text is the parameter's processed value.
			var iconFilename = ((CBaseDatabase)applicationControlManager.database).currentMainTable.getIconFilename(condensedStateParameter.iconIndex);
			condensedStateImage = CIconManager.getImage(iconFilename, applicationControlManager.database.moduleDirectory);
			condensedStateText = condensedStateParameter.getProcessed();
		}

		#endregion

		#region Fields

		private bool m_bIsLocked;
		private ImageSource m_condensedStateImage;
		private string m_strCondensedStateText;

		#endregion
	}
}
