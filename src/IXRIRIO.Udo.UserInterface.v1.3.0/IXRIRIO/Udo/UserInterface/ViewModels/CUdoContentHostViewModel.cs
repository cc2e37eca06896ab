/*
 * Keeps the host view model's condensed-state icon and text, and its lock flag, in step with the
 * connected device. It also owns the device explorer, identification area and status bar view
 * models, each created with this instance as its parent. The constructor subscribes to client
 * connection, lock, shutdown and language events. Every handler first re-posts itself through the
 * invoke object when called off the UI thread, so property changes are raised only on that thread.
 * The condensed-state parameter is watched only after a connection, and shutdown removes every
 * subscription, that one included.
 */
using System;
using System.Windows;
using System.Windows.Media;

using IXRIRIO.Common.Languages;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Kernel;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
	/// <summary>
	/// Provides the view model for the content host.
	/// </summary>
	public class CUdoContentHostViewModel : CUdoViewModelBase
	{
		#region condensedStateImage

		/// <summary>
		/// Set only by updateCondensedStateImageAndText, so it stays null until the first update
		/// after a connection or a language change while connected.
		/// </summary>
		private ImageSource m_condensedStateImage;

		/// <summary>
		/// Gets the condensed state image.
		/// </summary>
		public ImageSource condensedStateImage
		{
			get { return m_condensedStateImage; }
			private set
			{
				if (value == m_condensedStateImage) return;

				m_condensedStateImage = value;
				raisePropertyChangedEvent("condensedStateImage");
			}
		}

		#endregion // condensedStateImage

		#region condensedStateText

		private string m_strCondensedStateText;

		/// <summary>
		/// Gets the condensed state text.
		/// </summary>
		public string condensedStateText
		{
			get { return m_strCondensedStateText; }
			private set
			{
				if (value == m_strCondensedStateText) return;

				m_strCondensedStateText = value;
				raisePropertyChangedEvent("condensedStateText");
			}
		}

		#endregion // condensedStateText

		#region isLocked

		/// <summary>
		/// Mirrors the remote client's lock flag, which client_IsLockedChanged copies in. The
		/// public setter changes only this view model's value, not the client's.
		/// </summary>
		private bool m_bIsLocked;

		/// <summary>
		/// Gets or sets whether the application lock is active or not.
		/// </summary>
		public bool isLocked
		{
			get { return m_bIsLocked; }
			set
			{
				if (value == m_bIsLocked) return;

				m_bIsLocked = value;
				raisePropertyChangedEvent("isLocked");
			}
		}

		#endregion // isLocked

		#region Child view models

		public CUdoDeviceExplorerViewModel deviceExplorerViewModel { get; private set; }
		public CUdoIdentificationAreaViewModel identificationAreaViewModel { get; private set; }
		public CUdoStatusBarViewModel statusBarViewModel { get; private set; }

		#endregion // Child view models

		/// <summary>
		/// The child view models are created before any event subscription, so they exist when the
		/// first handler runs. The parent reference they receive is how the status bar reaches
		/// deviceExplorerViewModel.
		/// </summary>
		public CUdoContentHostViewModel(IUdoApplicationControlManager a_applicationControlManager)
			: base(a_applicationControlManager)
		{
			// child view models
			deviceExplorerViewModel = new CUdoDeviceExplorerViewModel(a_applicationControlManager, this);
			identificationAreaViewModel = new CUdoIdentificationAreaViewModel(a_applicationControlManager, this);
			statusBarViewModel = new CUdoStatusBarViewModel(a_applicationControlManager, this);

			// Connected is what triggers the condensed-state subscription in client_Connected; the
			// parameter is not watched before it.
			applicationControlManager.client.Connected += new EventHandler(client_Connected);
			applicationControlManager.client.IsLockedChanged += client_IsLockedChanged;
			applicationControlManager.IsShuttingDown += new EventHandler(applicationControlManager_IsShuttingDown);

			LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
		}

		/// <summary>
		/// Removes everything the constructor and client_Connected added. The condensed-state
		/// handler is removed only if the device still exposes that parameter.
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
			applicationControlManager.client.IsLockedChanged -= client_IsLockedChanged;
			applicationControlManager.IsShuttingDown -= applicationControlManager_IsShuttingDown;

			IBaseParameter condensedStateParam = applicationControlManager.device.condensedStateParameter;
			if (condensedStateParam != null)
			{
				condensedStateParam.parameterValueChangedEvent -= condensedStateParam_parameterValueChangedEvent;
			}
		}

		private void LanguageManager_LanguageChanged(object sender, EventArgs e)
		{
			// The connection check runs on the calling thread, before marshaling. When no device
			// is connected there is no condensed state to refresh, so the event is dropped rather
			// than queued.
			if (!applicationControlManager.client.isConnected) return;

			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(LanguageManager_LanguageChanged), new object[] { sender, e });
				return;
			}

			// Update the condensed state image and text has to be called each time the culture changes
			if (applicationControlManager.device.condensedStateParameter != null)
			{
				updateCondensedStateImageAndText();
			}
		}

		/// <summary>
		/// Called if the remote client object connected to a device.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void client_Connected(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_Connected), new object[] { sender, e });
				return;
			}

			// If the parameter is null, neither the subscription nor the update happens, and the
			// image and text keep their previous values.
			IBaseParameter condensedStateParam = applicationControlManager.device.condensedStateParameter;
			if (condensedStateParam != null)
			{
				condensedStateParam.parameterValueChangedEvent += condensedStateParam_parameterValueChangedEvent;
				updateCondensedStateImageAndText();
			}
		}

		private void client_IsLockedChanged(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_IsLockedChanged), new object[] { sender, e });
				return;
			}

			// The cast requires the client to be a CUdoRemoteClient. The value read then goes
			// through the isLocked setter, which notifies only on a real change.
			isLocked = ((CUdoRemoteClient)applicationControlManager.client).isLocked;
		}

		private void condensedStateParam_parameterValueChangedEvent(object sender, EventArgs e)
		{
			if (applicationControlManager.invokeObject.isInvokeRequired)
			{
				// Re-posted as a TParameterValueChangedDelegate rather than an EventHandler,
				// matching the delegate type of the parameter's own event.
				applicationControlManager.invokeObject.beginInvoke(new TParameterValueChangedDelegate(condensedStateParam_parameterValueChangedEvent), new object[] { sender, e });
				return;
			}

			updateCondensedStateImageAndText();
		}

		/// <summary>
		/// Callers must first check that condensedStateParameter is non-null. The parameter's
		/// iconIndex picks an icon file name from the current main table, the image is loaded
		/// relative to the database module directory, and getProcessed supplies the display text.
		/// </summary>
		private void updateCondensedStateImageAndText()
		{
			IBaseParameter condensedStateParam = applicationControlManager.device.condensedStateParameter;
			string iconName = ((CBaseDatabase)applicationControlManager.database).currentMainTable.getIconFilename(condensedStateParam.iconIndex);
			condensedStateImage = CIconManager.getImage(iconName, applicationControlManager.database.moduleDirectory);
			condensedStateText = condensedStateParam.getProcessed();
		}
	}
}
