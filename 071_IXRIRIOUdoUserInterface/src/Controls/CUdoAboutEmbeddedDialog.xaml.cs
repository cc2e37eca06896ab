/*
 * Fills an embedded About dialog once, in its constructor, from three sources: attributes of the
 * executing assembly, device info and the version table reached through the application control
 * manager, and localized strings from the shared language manager. The module revision is checked
 * against a CRC-16 computed over the module's XML file and is flagged in place when the two
 * differ. The host drives the dialog through the embedded-dialog interface: it assigns the
 * callbacks, calls onShow to caption the OK button, and receives an OK result when that button is
 * clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Reflection;
using IXRIRIO.Udo.Kernel;
using System.IO;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Common.Attributes;
using IXRIRIO.Common.Security;

namespace IXRIRIO.Udo.UserInterface.Controls
{
	/// <summary>
    /// Interaction logic for CUdoAboutEmbeddedDialog.xaml
    /// </summary>
	public partial class CUdoAboutEmbeddedDialog : UserControl, IUdoEmbeddedDialog
	{
		#region constructors / destructor

        public CUdoAboutEmbeddedDialog(IUdoApplicationControlManager m_applicationControlManager)
		{
			InitializeComponent();

			Assembly executingAssembly = Assembly.GetExecutingAssembly();

			CUdoDeviceInfo udoDeviceInfo = m_applicationControlManager.device.deviceInfo;

			AssemblyCompanyAttribute companyAttribute = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(executingAssembly, typeof(AssemblyCompanyAttribute));
			AssemblyCopyrightAttribute copyrightAttribute = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(executingAssembly, typeof(AssemblyCopyrightAttribute));
			
			string productName = "TROVIS DTM";

			// Set head
            m_ctrlCompanyLabel.Content = companyAttribute.Company;
            m_ctrlCopyRightLabel.Content = copyrightAttribute.Copyright;
            m_ctrlProductLabel.Content = productName;

			m_ctrlDeviceTypeLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strAboutEmbeddedDialogDeviceType");
            m_ctrlDeviceTypeTextBox.Text = ((CUdoVersionTable)m_applicationControlManager.device.dataModel.database.versionTable).deviceTypeInfo;
            
			m_ctrlModuleRevisionLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strAboutEmbeddedDialogModuleRevision");
			m_ctrlModuleRevisionTextBox.Text = udoDeviceInfo.moduleRevision.ToString();

            // prüfen ob die module.xml im Device Management aktualisiert werden muss
            ushort ctrlCrc = CCrc16.calculateFileCrc(System.IO.Path.Combine(udoDeviceInfo.moduleDirectory, udoDeviceInfo.moduleName + ".xml"));
            // The cast makes the comparison at 16 bits, matching the computed CRC. On a mismatch a
            // localized note is appended to the revision text, so revision 3 becomes "3 " followed
            // by that note.
            if ((UInt16)udoDeviceInfo.moduleCrc != ctrlCrc)
            {
                String toolTipText = m_ctrlModuleRevisionTextBox.Text + " " + CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strAboutEmbeddedDialogModuleCrcMismatch");
                m_ctrlModuleRevisionTextBox.Text = toolTipText;
            }

			m_ctrlDtmVersionLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strAboutEmbeddedDialogDtmVersion");
			m_ctrlDtmVersionTextBox.Text = m_applicationControlManager.dtmInfo.dtmVersion.ToString();

			m_ctrlFrameworkVersionLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("TrovisDtmFrameworkVersion");
			// The assembly must also carry a CodeNameAttribute, or the field access throws.
			string codeName = ((CodeNameAttribute)Attribute.GetCustomAttribute(executingAssembly, typeof(CodeNameAttribute))).codeName;
			m_ctrlFrameworkVersionTextBox.Text = executingAssembly.GetName().Version.ToString() + "   (\"" + codeName + "\")";

			m_ctrlInformationGroupBox.Header = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strAboutEmbeddedDialogInformationenGroupBox"); 
		}

        #endregion

        #region methods
		
		private void m_ctrlOkButton_Click(Object sender, RoutedEventArgs routedEventArgs)
		{
            // Reports OK to the host. dialogCallbacks must be assigned before the button can be
            // clicked.
            this.dialogCallbacks.onClosed(ProviderMessageBoxResultEx.OK);
		}

        #endregion

        #region IUdoEmbeddedDialog properties

        #region IUdoEmbeddedControlBase Members

        public FrameworkElement frameworkElement
        {
            // The host embeds the control itself as the dialog's visual element.
            get { return this; }
        }

        public object tag
        {
            get;
            set;
        }

        #endregion


        #region IUdoEmbeddedDialog Members

        public IUdoEmbeddedDialogCallbacks dialogCallbacks
        {
            get;
            set;
        }

        public Boolean isCloseButtonVisible
        {
            get { return true; }
        }

        public bool isDataModified
        {
            get { throw new NotSupportedException(); }
        }

        public void onShow()
        {
            // The caption is read from the language manager each time the dialog is shown.
            this.m_ctrlOkButton.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Ok");
        }

        public string title
        {
            get { return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strAboutEmbeddedDialogTitleText"); }
            // Assigned values are discarded, so the getter always returns the localized title.
            set { /* intentionally left empty */ }
        }

        #endregion
        #endregion

    }
}
