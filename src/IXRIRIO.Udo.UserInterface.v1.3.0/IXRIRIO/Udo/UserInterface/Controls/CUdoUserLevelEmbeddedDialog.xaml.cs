using System;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// The user level dialog of the device explorer (menu button and user level box): the user picks a level and
    /// enters its password; a level protected by a password (registry value Level{id} of the module key) is set only
    /// if the entered password gives the stored code, otherwise the dialog says so and stays open.
    /// </summary>
    internal partial class CUdoUserLevelEmbeddedDialog : UserControl, IUdoEmbeddedDialog, IDisposable
    {
        private readonly CUdoDatabase m_database;
        private readonly IMessageBoxProvider m_messageBoxProvider;
        private readonly string m_strModuleFullRegistryKeyPath;

        public CUdoUserLevelEmbeddedDialog(CUdoDatabase a_database, IMessageBoxProvider a_messageBoxProvider, string a_strModuleFullRegistryKeyPath)
        {
            InitializeComponent();

            m_database = a_database;
            m_messageBoxProvider = a_messageBoxProvider;
            m_strModuleFullRegistryKeyPath = a_strModuleFullRegistryKeyPath;

            m_ctrlUserLevelLabel.Text = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strUserLevel");
            m_ctrlPasswordLabel.Text = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strPassword");
            m_ctrlOkButton.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Ok");
            m_ctrlCancelButton.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Cancel");

            IBaseLevelTable levelTable = m_database.currentLevelTable;
            for (int i = 0; i < levelTable.ids.Length; i++)
            {
                m_ctrlUserLevelComboBox.Items.Add(levelTable.names[i]);
                if (levelTable.ids[i] == m_database.userLevel)
                {
                    m_ctrlUserLevelComboBox.SelectedIndex = i;
                }
            }
        }

        /// <summary>Preselects the level with the given name.</summary>
        public void setUserLevelName(string a_strUserLevelName)
        {
            m_ctrlUserLevelComboBox.SelectedItem = a_strUserLevelName;
        }

        #region IUdoEmbeddedDialog

        public FrameworkElement frameworkElement
        {
            get { return this; }
        }

        public object tag { get; set; }

        public IUdoEmbeddedDialogCallbacks dialogCallbacks { get; set; }

        public bool isDataModified
        {
            get { return false; }
        }

        public bool isCloseButtonVisible
        {
            get { return true; }
        }

        public string title
        {
            get { return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strUserLevelDialogTitle"); }
            set { }
        }

        public void onShow()
        {
            m_ctrlPasswordBox.Clear();
            m_ctrlPasswordBox.Focus();
        }

        #endregion

        private void m_ctrlOkButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            int nIndex = m_ctrlUserLevelComboBox.SelectedIndex;
            if (nIndex < 0)
            {
                return;
            }
            int nUserLevelId = m_database.currentLevelTable.ids[nIndex];

            if (CUdoUserLevelPasswordManager.isUserLevelPasswordProtected(nUserLevelId, m_strModuleFullRegistryKeyPath))
            {
                string strStored = CUdoUserLevelPasswordManager.getEncryptedUserLevelPassword(nUserLevelId, m_strModuleFullRegistryKeyPath);
                string strEntered = CUdoUserLevelPasswordManager.encryptUserLevelPassword(m_ctrlPasswordBox.Password, nUserLevelId, m_database.moduleKey);
                if (strEntered != strStored)
                {
                    m_ctrlPasswordBox.Clear();
                    if (m_messageBoxProvider != null)
                    {
                        m_messageBoxProvider.Show(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strWrongPassword"),
                            CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strErrorCaption"),
                            ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error);
                    }
                    return;
                }
            }

            m_database.userLevel = nUserLevelId;
            m_ctrlPasswordBox.Clear();
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.OK);
        }

        private void m_ctrlCancelButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            m_ctrlPasswordBox.Clear();
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Cancel);
        }

        public void Dispose()
        {
            m_ctrlPasswordBox.Clear();
        }
    }
}
