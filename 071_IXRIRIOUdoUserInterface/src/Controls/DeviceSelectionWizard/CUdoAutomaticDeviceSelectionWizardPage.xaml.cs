/*
 * Wizard page that shows the device image and blocks navigation until its storyboard completes.
 * When it completes, the toggle button picks the next page: checked leads to the detection failure
 * page and unchecked to the device selected page. The button is then disabled and moving both ways
 * is allowed.
 */
using IXRIRIO.Common;
using IXRIRIO.CommonWPFControls.Wizard;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{
	public partial class CUdoAutomaticDeviceSelectionWizardPage : CWizardPage, System.IDisposable
	{
		private CUdoDeviceSelectedWizardPage m_deviceSelectedWizardPage;
		private CUdoDeviceDetectionFailureWizardPage m_deviceDetectionFailureWizardPage;

		public CUdoAutomaticDeviceSelectionWizardPage( Kernel.IUdoApplicationControlManager a_applicationControlManager, CWizardBasePage a_previousPage )
		{
			this.InitializeComponent();

			prevPage = a_previousPage;

			// Both successor pages are created up front, with this page's predecessor as their
			// previous page, and are disposed with this page.
			m_deviceSelectedWizardPage = new CUdoDeviceSelectedWizardPage( a_applicationControlManager, prevPage );
			m_deviceDetectionFailureWizardPage = new CUdoDeviceDetectionFailureWizardPage( prevPage );

			nextPage = m_deviceSelectedWizardPage;

			allowMoveNext = false;
			allowMovePrev = false;

			// Joins the module directory with the device image name from the version table. The
			// URI accepts a relative or absolute path.
			string strDevideImagePath = Path.Combine( a_applicationControlManager.database.moduleDirectory, ( (Kernel.DataModel.CUdoVersionTable)a_applicationControlManager.database.versionTable ).deviceImage );
			logoImageSource = new System.Windows.Media.Imaging.BitmapImage( new System.Uri( strDevideImagePath, System.UriKind.RelativeOrAbsolute ) );

			CLanguageManager.LanguageChanged += CLanguageManager_LanguageChanged;
		}

		public void Dispose()
		{
			CLanguageManager.LanguageChanged -= CLanguageManager_LanguageChanged;

			if( m_deviceSelectedWizardPage != null )
			{
				m_deviceSelectedWizardPage.Dispose();
			}

			if( m_deviceDetectionFailureWizardPage != null )
			{
				m_deviceDetectionFailureWizardPage.Dispose();
			}
		}

		private void CLanguageManager_LanguageChanged( object a_sender, EventArgs a_eventArgs )
		{
			CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject( this );
		}

		private void Storyboard_Completed( object a_sender, EventArgs a_eventArgs )
		{
			if( m_ctrlToggleButton.IsChecked == true )
			{
				nextPage = m_deviceDetectionFailureWizardPage;
			}
			else
			{
				nextPage = m_deviceSelectedWizardPage;
			}

			// Disabling the button fixes the chosen next page.
			m_ctrlToggleButton.IsEnabled = false;

			allowMoveNext = true;
			allowMovePrev = true;
		}
	}
}
