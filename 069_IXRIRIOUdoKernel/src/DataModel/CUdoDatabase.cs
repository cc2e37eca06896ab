using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using IXRIRIO.Common;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic.Database;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    #region --------------------------------------------------- class CUdoDatabase

    /// <summary>
    /// Summary for CUdoDatabase
    /// </summary>
    public abstract class CUdoDatabase : CBaseDatabase, IDisposable, IOperatingMode
    {
        #region --------------------------------------------------- member variables

        /// <summary>
        /// Flag if the language table is to be forced to load.
        /// </summary>
        private bool m_bForceLoadLanguageTable = true;

        /// <summary>
        /// Delegate method for checking if the current communication was aborted.
        /// </summary>
        private Func<bool> m_isCommunicationAbortedDelegate;

        /// <summary>
        /// Kernel control manager.
        /// </summary>
        private IUdoKernelControlManager m_kernelControlManager;

        /// <summary>
        /// Language table
        /// </summary>
        private CTurboDataTable m_languageTable;

        /// <summary>
        /// Settings database (database to be loaded when the Trovis View 4 module is opened)
        /// </summary>
        private CSettingsDatabase m_settingsDatabase;

        /// <summary>
        /// Language whose table is currently loaded; it only changes once loadLanguageTable has
        /// actually read a file, so it can lag behind m_strNewLanguage.
        /// </summary>
        private string m_strCurrentLanguage;

        /// <summary>
        /// Module directory (full path to directory containing XML files).
        /// </summary>
        private string m_strModuleDirectory;

        /// <summary>
        /// Language requested last; loadLanguageTable compares it with m_strCurrentLanguage to
        /// decide whether a reload is needed.
        /// </summary>
        private string m_strNewLanguage;

        /// <summary>
        /// Information about strong named assemblies (check sum values).
        /// </summary>
        private CUdoStrongNamedAssembliesInfoFile m_strongNamedAssembliesInfoFile;

        #endregion --------------------------------------------------- member variables

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CUdoDatabase()
        {
            // Both fields start equal, so the first load only happens because
            // m_bForceLoadLanguageTable starts true.
            m_strCurrentLanguage = CLanguageManager.currentThreeLetterIsoLanguageName;
            m_strNewLanguage = CLanguageManager.currentThreeLetterIsoLanguageName;

            // The invoker keeps a back reference to this database; tree nodes reach it through
            // parameter.database to run preEdit actions.
            delayMethodInvoker = new CUdoDelayMethodInvoker {database = this};

            // Static event subscription keeps this instance reachable until Dispose removes the
            // handler.
            CLanguageManager.BeforeLanguageDictionariesUpdate += CLanguageManager_beforeLanguageDictionariesUpdate;
        }

        /// <summary>
        /// Method is executed when the language of the application is to be changed.
        /// </summary>
        /// <param name="a_sender">Object triggering this method (unutilized).</param>
        /// <param name="a_eventArgs">Additional parameter (currently unutilized).</param>
        private void CLanguageManager_beforeLanguageDictionariesUpdate(object a_sender, EventArgs a_eventArgs)
        {
            // Records the new language before loading so loadLanguageTable sees the difference and
            // reloads; does not raise onLanguageChanged, unlike the language setter.
            m_strNewLanguage = CLanguageManager.currentThreeLetterIsoLanguageName;
            loadLanguageTable();
        }

        /// <summary>
        /// Method is executed when the IsOnline flag of the kernel control manager changes
        /// </summary>
        /// <param name="a_sender">Object triggering this method (unutilized).</param>
        /// <param name="a_eventArgs">Additional parameter (currently unutilized).</param>
        private void m_kernelControlManager_isOnlineModeChangedEvent(object a_sender, EventArgs a_eventArgs)
        {
            // Only the transition to offline is handled; going online leaves parameter states
            // untouched.
            if (!m_kernelControlManager.isOnlineMode)
            {
                // Every parameter is cast to IUdoParameter, so the current table must hold only
                // Udo parameters or this throws on a null result.
                foreach (IBaseParameter parameter in currentParameterTable.parameters.Values)
                {
                    (parameter as IUdoParameter).removeOnlineState(EUdoParameterOnlineStates.All);
                }
            }
        }

        #region ------------------------------------------- Implementation CBaseDatabase

        /// <summary>
        /// Returns/sets application title.
        /// </summary>
        public override string applicationTitle
        {
            get; 
            set;
        }

        /// <summary>
        /// Method returns an additional value as object.
        /// </summary>
        /// <param name="a_strKey">Key of the additional value.</param>
        /// <returns>Value as object.</returns>
        public override object getAdditionalValue(string a_strKey)
        {
            // Keys are matched case-insensitively, e.g. "IsOnlineMode" and "isonlinemode" give the
            // same result.
            switch (a_strKey.ToLowerInvariant())
            {
                case "applicationremotecontrol":
                // Several aliases return the same kernel control manager instance.
                case "applicationcontrolmanager":
                case "kernelcontrolmanager":
                    // Most keys below dereference m_kernelControlManager and throw if
                    // setAdditionalValue has not yet supplied it.
                    return m_kernelControlManager;
                case "areprivatedialogsenabled":
                    return m_kernelControlManager.arePrivateDialogsEnabled;
                case "clientservercontext":
                    return m_kernelControlManager.clientServerContext;
                case "easycommunicationadapter":
                    // Creates a new adapter on every call rather than returning a shared one.
                    return m_kernelControlManager.communication.createEasyCommunicationAdapter();
                case "executingassemblypath":
                    return m_kernelControlManager.executingAssemblyPath;
                case "invokeobject":
                    return m_kernelControlManager.invokeObject;
                case "iscommunicationaborteddelegate":
                    return m_isCommunicationAbortedDelegate;
                case "isonlinemode":
                    return m_kernelControlManager.isOnlineMode;
                case "maxcelcommandsize":
                    return m_kernelControlManager.communication.getCommunicationParamameter("maxcelcommandsize");
                case "maxcelreadstructsize":
                    return m_kernelControlManager.communication.getCommunicationParamameter("maxcelreadstructsize");
                case "messageboxprovider":
                    return m_kernelControlManager.messageBoxProvider;
                case "moduledirectory":
                    return moduleDirectory;
                case "operatingmode":
                    return this;
                case "sdcprotocolindex":
                    return sdcProtocolIndex;
                case "sdcprotocol":
                    return sdcProtocol;
                case "strongnamedassembliesinfofile":
                    return m_strongNamedAssembliesInfoFile;
                case "userlevel":
                    // User level is constant zero here, independent of the userLevel returned by
                    // getUserLevel.
                    return 0;
                case "wpfframeworkelement":
                    return wpfFrameworkElement;
                default:
                    // Unknown keys throw, whereas setAdditionalValue ignores them silently.
                    throw (new ArgumentException(string.Format("Invalid key \"{0}\"!", a_strKey)));
            }
        }

    /// <summary>
    /// Returns/sets Database current language
    /// </summary>
    public override string language
    {
      get
      {
        return m_strCurrentLanguage;
      }
      set
      {
        // Compares against the requested language, not the loaded one, so setting the same value
        // twice does not reload or raise onLanguageChanged.
        if (m_strNewLanguage != value)
        {
          m_strNewLanguage = value;
          // The table must be reloaded before listeners are told the language changed, so their
          // translateString calls see the new texts.
          loadLanguageTable();
          onLanguageChanged();
        }
      }
    }

        /// <summary>
        /// Method sets an additional value as object.
        /// </summary>
        /// <param name="a_strKey">Key of the additional value.</param>
        /// <param name="a_value">Value as object.</param>
        public override void setAdditionalValue(string a_strKey, object a_value)
        {
            // Same case-insensitive matching as getAdditionalValue; keys not listed are ignored
            // without error.
            switch (a_strKey.ToLowerInvariant())
            {
                case "applicationremotecontrol":
                case "kernelcontrolmanager":
                    m_kernelControlManager = (IUdoKernelControlManager) a_value;
                    // Setting the manager again subscribes again without unsubscribing the
                    // previous one; Dispose only unsubscribes the last manager.
                    m_kernelControlManager.isOnlineModeChangedEvent += m_kernelControlManager_isOnlineModeChangedEvent;
                    break;
                case "iscommunicationaborteddelegate":
                    m_isCommunicationAbortedDelegate = (Func<bool>) a_value;
                    break;
                case "strongnamedassembliesinfofile":
                    m_strongNamedAssembliesInfoFile = (CUdoStrongNamedAssembliesInfoFile) a_value;
                    break;
                case "wpfframeworkelement":
                    wpfFrameworkElement = (FrameworkElement) a_value;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Method translates an identifier into a string according to current language.
        /// </summary>
        /// <param name="a_nID">Identifier of new string.</param>
        /// <returns>Returns translated string.</returns>
        public override string translateString(int a_nID)
        {
            string strID = a_nID.ToString();
            // Lazy load on first use; if no module directory is set yet loadLanguageTable does
            // nothing and the next line throws on the null table.
            if (m_languageTable == null)
            {
                loadLanguageTable();
            }
            // Column 0 holds the numeric ID as text, column 1 the translation.
            int index = m_languageTable.findRowIndex(0, strID);
            string strValue;

            if (index == -1)
            {
                // Missing IDs come back as "$" plus the ID, e.g. ID 1234 gives "$1234", so
                // untranslated texts are visible in the UI.
                strValue = "$" + strID; //In the case, the translation can not be found.
            }
            else
            {
                strValue = m_languageTable.getItem(1, index);
            }

            return strValue;
        }

        #endregion ------------------------------------------- Implementation CBaseDatabase

        #region ------------------------------------------- Implementation IDisposable

        /// <summary>
        /// Disposes the object
        /// </summary>
        public void Dispose()
        {
            // Removes the static handler so the language manager no longer keeps this database
            // alive.
            CLanguageManager.BeforeLanguageDictionariesUpdate -= CLanguageManager_beforeLanguageDictionariesUpdate;

            if (m_kernelControlManager != null)
            {
                m_kernelControlManager.isOnlineModeChangedEvent -= m_kernelControlManager_isOnlineModeChangedEvent;
            }
        }

        #endregion ------------------------------------------- Implementation IDisposable

        #region ------------------------------------------- Implementation IOperatingMode

        /// <summary>
        /// Method return the user level of the operator actually logged onto Trovis View.
        /// This works similar like the user level of the Trovis but is independent from the user level setting of Trovis.
        /// </summary>
        /// <returns>User/operator level as integer.</returns>
        public int getUserLevel()
        {
            return userLevel;
        }

        /// <summary>
        /// Method returns the currently set Trovis View 4 action.
        /// </summary>
        /// <returns>TV4 action as flag enum.</returns>
        public TTV4Action getAction()
        {
            return tv4Action;
        }

        /// <summary>
        /// Method returns all tree nodes of parameters that are marked as invalid.
        /// </summary>
        /// <returns>List of tree nodes.</returns>
        public IBaseTreeNode[] getInvalidTreeNodes()
        {
            List<IBaseTreeNode> invalidNodeList = new List<IBaseTreeNode>();

            foreach (IBaseTreeNode treeNode in currentTreeTable.nodeList)
            {
                if (treeNode.isInvalid)
                {
                    invalidNodeList.Add(treeNode);
                }
            }

            return invalidNodeList.ToArray();
        }

        /// <summary>
        /// Method checks if any of the given actions is set.
        /// </summary>
        /// <param name="a_tv4Actions">Action(s) to check.</param>
        /// <returns>Flag if any action is set.</returns>
        public bool isTV4ActionSet(params TTV4Action[] a_tv4Actions)
        {
            foreach (TTV4Action action in a_tv4Actions)
            {
                // True only if every bit of one given action is set; with an empty argument list
                // the result is false.
                if ((tv4Action & action) == action)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion ------------------------------------------- Implementation IOperatingMode

        /// <summary>
        /// Initial default values have been loaded by the Trovis.
        /// </summary>
        internal event EventHandler defaultValuesLoadedEvent;

        /// <summary>
        /// Event is called if the module is loaded in the default language
        /// </summary>
        public event EventHandler moduleLoadedInDefaultLanguageEvent;

        /// <summary>
        /// Event is called, if a special value of a directory was set
        /// </summary>
        public event EventHandler SpecialValueOfDirectoryWasSet;

        /// <summary>
        /// Event is called, if a special value was set
        /// </summary>
        public event EventHandler SpecialValueSet;

        /// <summary>
        /// Method loads the language XML.
        /// </summary>
        private void loadLanguageTable()
        {
            // Loading is postponed until both the requested language and the module directory are
            // known; the moduleDirectory setter calls this again.
            if ((m_strNewLanguage != null)
                 && (m_strModuleDirectory != null))
            {
                // Skips reading when the requested language is already loaded, except for the very
                // first load.
                if ((m_strNewLanguage != m_strCurrentLanguage)
                     || m_bForceLoadLanguageTable)
                {
                    CTurboDataSet turboDataSet = new CTurboDataSet();
                    // File name is the module name, an underscore, the three-letter language code
                    // and ".xml".
                    string strPathToLanguageFile = Path.Combine(m_strModuleDirectory,
                                                                 moduleName + '_' + m_strNewLanguage + ".xml");

                    if (File.Exists(strPathToLanguageFile))
                    {
                        turboDataSet.readXml(strPathToLanguageFile);
                    }
                    else
                    {
                        // Falls back to the English file when the language file is missing, and
                        // signals it so the UI can react; the fallback file is not checked for
                        // existence.
                        turboDataSet.readXml(Path.Combine(m_strModuleDirectory, moduleName + "_eng.xml"));
                        onModuleLoadedInDefaultLanguageEvent();
                    }

                    m_languageTable = turboDataSet.getTable("_LANGUAGE");
                    // Records the requested language as current even when the English fallback was
                    // loaded, so the same request does not retry the missing file.
                    m_strCurrentLanguage = m_strNewLanguage;
                    m_bForceLoadLanguageTable = false;
                }
            }
        }

        /// <summary>
        /// Method loads the settings database (if available).
        /// The settings are used to open the module at the desired tree node and with an active direct access window.
        /// This is used only by the Trovis View and not by Udo.
        /// </summary>
        public void loadSettingsDatabase()
        {
            // Without a settings file m_settingsDatabase stays as it was, usually null.
            string strSettingsFilePath = Path.Combine(moduleDirectory, moduleName + "_Settings.xml");

            if (File.Exists(strSettingsFilePath))
            {
                m_settingsDatabase = new CSettingsDatabase(strSettingsFilePath, this);
            }
        }

        /// <summary>
        /// Method triggers when the Trovis has loaded the initial default values.
        /// Necessary due to the fact that we need two events here.
        /// </summary>
        internal void onDefaultValuesLoadedEvent()
        {
            if (defaultValuesLoadedEvent != null)
            {
                defaultValuesLoadedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Event to be triggered when the module is loaded in the default language
        /// </summary>
        protected void onModuleLoadedInDefaultLanguageEvent()
        {
            if (moduleLoadedInDefaultLanguageEvent != null)
            {
                moduleLoadedInDefaultLanguageEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Method removes a TV4 action previously set with setAction.
        /// </summary>
        /// <param name="a_tv4Action">Action to be removed.</param>
        public void removeTV4Action(TTV4Action a_tv4Action)
        {
            // Clears only the given bits; other actions stay set.
            tv4Action = tv4Action & ~a_tv4Action;
        }

        /// <summary>
        /// Method sets the given special parameter value (either default or min or max) to a list of tree nodes.
        /// The parameters must be real parameter (if the list contains directory tree nodes then the tree search
        /// algorithm is to be called).
        /// </summary>
        /// <param name="a_nodeList">List of tree nodes which parameters are to be set with the special value.</param>
        /// <param name="a_specialParamValue">Special value.</param>
        public void setTreeNodesToSpecialValue(IList<IBaseTreeNode> a_nodeList,
                                                EUdoSpecialParameterValues a_specialParamValue)
        {
            // A null list is ignored without validation or events.
            if (a_nodeList == null)
            {
                return;
            }

            // All values are changed under the data model lock, but validation and events run
            // after it is released.
            lock (dataModel.dataModelLock)
            {
                foreach (IBaseTreeNode treeNode in a_nodeList)
                {
                    switch (treeNode.treeItemType)
                    {
                        case TTreeItemTypes.PARAMETER:
                            ((CUdoParameterTreeNode) treeNode).setSpecialValue(a_specialParamValue);
                            break;
                        case TTreeItemTypes.DIRECTORY:
                            // Directories are expanded recursively; only parameter nodes inside
                            // them are set and the directory event fires once per directory node.
                            CDirectoryTreeNode baseDirectoryTreeNode = (CDirectoryTreeNode) treeNode;
                            foreach (IBaseTreeNode childTreeNode in
                                baseDirectoryTreeNode.getAllTreeNodesInDirectory(true))
                            {
                                if (childTreeNode.treeItemType == TTreeItemTypes.PARAMETER)
                                {
                                    ((CUdoParameterTreeNode) childTreeNode).setSpecialValue(a_specialParamValue);
                                }
                            }
                            if (SpecialValueOfDirectoryWasSet != null)
                            {
                                SpecialValueOfDirectoryWasSet(this, EventArgs.Empty);
                            }
                            break;
                        case TTreeItemTypes.SEPARATOR:
                            break;
                        default:
                            // Any other node type aborts the loop, leaving earlier nodes already
                            // changed and skipping globalValidate.
                            throw new Exception("Unknown node type!");
                    }
                }
            }
            // Validation runs once for the whole batch instead of once per parameter.
            dataModel.globalValidate();

            if (SpecialValueSet != null)
            {
                SpecialValueSet(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Method sets a Trovis View 4 action.
        /// </summary>
        /// <param name="a_tv4Action">Action to be set.</param>
        public void setTV4Action(TTV4Action a_tv4Action)
        {
            // Adds bits to the flag set; actions already set remain.
            tv4Action = tv4Action | a_tv4Action;
        }

        #region ------------------------------------------- managed properties

        public EUdoCharacterCasings characterCasing { get; set; }

        /// <summary>
        /// Value actually set in the modules data model.
        /// </summary>
        public CUdoDataModel dataModel { get; internal set; }

        /// <summary>
        /// Driver adapter of the Udo.MessageBox driver to be used to show message boxes.
        /// </summary>
        internal IMessageBoxProvider messageBoxProvider { get; set; }

        /// <summary>
        /// Module directory (full path to directory containing XML files). Setting it triggers the
        /// deferred language load.
        /// </summary>
        public string moduleDirectory
        {
            get { return m_strModuleDirectory; }
            internal set
            {
                m_strModuleDirectory = value;
                loadLanguageTable();
            }
        }

        /// <summary>
        /// First name of module (part of the module's unique identifier)
        /// This is the slot number of a module in the Trovis.
        /// </summary>
        public string moduleFamilyKey { get; internal set; }

        /// <summary>
        /// Return the full key of a module which is the module family key plus the module key.
        /// This is the unique identifier of a module in the Trovis.
        /// </summary>
        public string moduleFullKey
        {
            // Path.Combine joins with a backslash, e.g. family "3" and key "ABC" give "3\ABC";
            // either part being null throws.
            get { return Path.Combine(moduleFamilyKey, moduleKey); }
        }

        /// <summary>
        /// Second name of module (part of the module's unique identifier)
        /// </summary>
        public string moduleKey { get; internal set; }

        /// <summary>
        /// Returns the index of the slave parameter which holds the protcol information
        /// </summary>
        public int sdcProtocolIndex
        {
            get { return currentMainTable.sdcCurrentProtocolIndex; }
        }

        /// <summary>
        /// Returns the communication protocol
        /// </summary>
        public EUdoSupportedProtocols sdcProtocol
        {
            get
            {
                // Matches the protocol table whose number equals the current protocol index and
                // parses its library name case-insensitively into the enum.
                foreach (IBaseSdcTable baseSdcTable in currentMainTable.sdcProtcolTables)
                {
                    if (baseSdcTable.sdcNr == sdcProtocolIndex)
                    {
                        return
                            (EUdoSupportedProtocols) Enum.Parse(typeof (EUdoSupportedProtocols), baseSdcTable.library,
                                                                true);
                    }
                }

                // Thrown when no table matches; an unparsable library name throws from Enum.Parse
                // instead.
                throw new Exception("Communication protocol could not be determined!");
            }
        }

        /// <summary>
        /// Currently set Trovis View 4 action.
        /// </summary>
        public TTV4Action tv4Action { get; private set; }

        /// <summary>
        /// Object holding a reference to the Trovis View Window for blocking the screen when not in online mode. (needed for standalone target module mode and debug mode)
        /// </summary>
        public FrameworkElement wpfFrameworkElement { get; set; }

        #endregion ------------------------------------------- managed properties
    }

    #endregion --------------------------------------------------- class CUdoDatabase
}
