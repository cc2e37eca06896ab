using System;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Common.Attributes;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using System.Reflection;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    public partial class CUdoAboutEmbeddedDialog : UserControl, IUdoEmbeddedDialog
    {
        public CUdoAboutEmbeddedDialog(IUdoApplicationControlManager m_applicationControlManager)
        {
            InitializeComponent();

            Assembly myAssembly = Assembly.GetExecutingAssembly();

            CUdoDeviceInfo baseDeviceInfo = m_applicationControlManager.device.deviceInfo;

            String productName = "TROVIS DTM";

            // GetCustomAttribute returns null when the attribute is absent, and its members are
            // read below without a check, so the assembly has to declare both attributes.
            AssemblyCompanyAttribute assemblyCompanyAttribute = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(myAssembly, typeof(AssemblyCompanyAttribute));
            AssemblyCopyrightAttribute assemblyCopyrightAttribute = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(myAssembly, typeof(AssemblyCopyrightAttribute));

            m_ctrlCompanyLabel.Content = assemblyCompanyAttribute.Company;
            m_ctrlCopyRightLabel.Content = assemblyCopyrightAttribute.Copyright;
            m_ctrlProductLabel.Content = productName;

            m_ctrlDeviceTypeLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strAboutEmbeddedDialogDeviceType");
            // Reaching deviceTypeInfo requires that the device's database really is a
            // CBaseDatabase whose versionTable is a CUdoVersionTable; otherwise the casts throw
            // and the dialog is not built.
            m_ctrlDeviceTypeTextBox.Text = ((CUdoVersionTable)((CBaseDatabase)m_applicationControlManager.device.dataModel.database).versionTable).deviceTypeInfo;

            m_ctrlDtmVersionLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strAboutEmbeddedDialogDtmVersion");
            m_ctrlDtmVersionTextBox.Text = m_applicationControlManager.dtmInfo.dtmVersion.ToString();

            m_ctrlFrameworkVersionLabel.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("TrovisDtmFrameworkVersion");
            String codeName = ((CodeNameAttribute)Attribute.GetCustomAttribute(myAssembly, typeof(CodeNameAttribute))).codeName;
            // The text is the assembly's dotted version, then three spaces, then the code name in
            // double quotes and parentheses.
            m_ctrlFrameworkVersionTextBox.Text = myAssembly.GetName().Version.ToString() + "   (\"" + codeName + "\")";

            m_ctrlInformationGroupBox.Header = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strAboutEmbeddedDialogInformationenGroupBox");
        }

        private void m_ctrlOkButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // The result is passed to the host through dialogCallbacks; the dialog itself does not
            // close anything.
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.OK);
        }

        #region IUdoEmbeddedControl Members

        public FrameworkElement frameworkElement
        {
            // The host embeds the control itself, so no wrapper element is created.
            get { return this; }
        }

        public object tag
        {
            get;
            set;
        }

        public IUdoEmbeddedDialogCallbacks dialogCallbacks
        {
            get;
            set;
        }

        public bool isCloseButtonVisible
        {
            get { return true; }
        }

        public bool isDataModified
        {
            get { throw new NotSupportedException(); }
        }

        public void onShow()
        {
            // The caption is fetched again on every show, so it uses the language manager's string
            // as it is at that moment.
            m_ctrlOkButton.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Ok");
        }

        #endregion

        #region IUdoEmbeddedDialog Members

        public String title
        {
            // The title is looked up on each read, so it follows the language manager's current
            // string.
            get { return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strAboutEmbeddedDialogTitleText"); }
            set
            {
            }
        }

        #endregion
    }
}
