using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;

using IXRIRIO.Common.Languages;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisLogic.Database;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Udo.Kernel.DataModel
{

    /// <summary>
    ///  Represents the UDO database object.
    /// </summary>
    public abstract class CUdoDatabase : CTrovisDatabase, IDisposable, IOperatingMode
    {
		#region CONSTRUCTOR

		/// <summary>
		///  Initialize the UDO database object.
		/// </summary>
        public CUdoDatabase()
        {
            // Subscribes to a static event, so the manager holds a reference to this instance
            // until Dispose removes the handler; without Dispose the database stays reachable and
            // keeps reloading its language table.
            LanguageManager.BeforeLanguageDictionariesUpdate += LanguageManager_BeforeLanguageDictionariesUpdate;
        }

        /// <summary>
        ///  Event handler for before language dictionaries update event.
        /// </summary>
        /// <param name="a_sender">Sender of the before language dictionaries update event.</param>
        /// <param name="a_eventArgs">Additional arguments.</param>
        private void LanguageManager_BeforeLanguageDictionariesUpdate(object a_sender, EventArgs a_eventArgs)
        {
            // The new language is taken straight from the manager rather than through the language
            // setter, so onLanguageChanged is not raised on this path.
            m_newLanguage = LanguageManager.CurrentThreeLetterIsoLanguageName;
            // loadLanguageTable only reloads when the language differs from the current one or a
            // forced load is pending, so a repeated update for the same language does nothing.
            loadLanguageTable();
        }
        #endregion

        /// <summary>
        ///  Occurs when the default values were loaded.
        /// </summary>
        internal event EventHandler defaultValuesLoadedEvent;

        /// <summary>
        ///  Occurs after the module was loaded in the default language due to the translation file for the current language was not found.
        /// </summary>
        public event EventHandler moduleLoadedInDefaultLanguageEvent;

		/// <summary>
        /// Represents the delegate function for checking if the communication is aborted. (Normally used by the SdC tab.)
        /// </summary>
        private Func<bool> m_isCommunicationAbortedDelegate;
		/// <summary>
		///  Represents the reference to the Kernel control manager.
		/// </summary>
		private IUdoKernelControlManager m_kernelControlManager;
        /// <summary>
        ///  Represents the module directory.
        /// </summary>
        private string m_moduleDirectory;
		/// <summary>
		///  Represents the settings database. It is used to implement the MENU_RIG, etc. hierachy;
		/// </summary>
		private CSettingsDatabase m_settingsDatabase;
        /// <summary>
        ///  Represents the strong-named assemblies info file object.
        /// </summary>
        private CUdoStrongNamedAssembliesInfoFile m_strongNamedAssembliesInfoFile = null;

        /// <summary>
        ///  Occurs when a special value was set for a directory in the parameter tree.
        /// </summary>
        public event EventHandler SpecialValueOfDirectoryWasSet;
        /// <summary>
        /// Occurs when a special value was set in the parameter tree.
        /// </summary>
        public event EventHandler SpecialValueSet;

        /// <summary>
        /// Gets or sets the current character casing to be used to determine the casing of the error message.
        /// </summary>
        public EUdoCharacterCasings characterCasing { get; set; }

        /// <summary>
        ///  Gets the common data model component of the device
        /// </summary>
        public CUdoDataModel dataModel { get; internal set; }

        /// <summary>
        ///  Gets or sets the module directory.
        /// </summary>
        public string moduleDirectory
        {
            get
            {
                return m_moduleDirectory;
            }

            // Setting the directory triggers the first language load once a language is known;
            // before that, loadLanguageTable returns early because the directory is null.
            internal set
            {
                m_moduleDirectory = value;
                loadLanguageTable();
            }
        }

        /// <summary>
        ///  Gets the module family key.
        /// </summary>
        public string moduleFamilyKey { get; internal set; }

        /// <summary>
        ///  Gets the full module key.
        /// </summary>
        public string moduleFullKey
        {
            get
            {
                // Path.Combine throws if either key is null, so both keys must be set before this
                // is read.
                return Path.Combine(moduleFamilyKey, moduleKey);
            }
        }

        /// <summary>
        ///  Gets the module key.
        /// </summary>
        public string moduleKey { get; internal set; }

        /// <summary>
        /// Gets the communication protocol index, which is currently used to communicate with the device under control.
        /// </summary>
        public int sdcProtocolIndex
        {
            get
            {
                return currentMainTable.sdcCurrentProtocolIndex;
            }
        }

        /// <summary>
        /// Gets the communication protocol, which is currently used to communicate with the device under control.
        /// </summary>
        public EUdoSupportedProtocols sdcProtocol
        {
            get
            {
                // Matches the protocol table whose number equals the current protocol index; the
                // first match wins if numbers repeat.
                foreach (IBaseSdcTable iSdcProtocolTable in currentMainTable.sdcProtcolTables)
                {
                    if (iSdcProtocolTable.sdcNr == sdcProtocolIndex)
                    {
                        // The library name is parsed case-insensitively into the enum, so "modbus"
                        // and "Modbus" give the same value; a name that is not an enum member
                        // throws ArgumentException.
                        return (EUdoSupportedProtocols)Enum.Parse(typeof(EUdoSupportedProtocols), iSdcProtocolTable.library, true);
                    }
                }

				// Reached when no protocol table carries the current index, including when the
				// table list is empty.
				throw new Exception("Communication protocol could not be determined!");


            }
        }

        /// <summary>
        /// Parameters are edited in the device explorer's list, not inline.
        /// </summary>
        public override bool isInlineEditRequired => false;

        /// <summary>
        /// Gets current TV4 action.
        /// </summary>
        public TTV4Action tv4Action { get; private set; }

        /// <summary>
        /// Gets or sets the WPF framework element associated with this database object.
        /// </summary>
        public FrameworkElement wpfFrameworkElement { get; set; }

        /// <summary>
        /// Represents the current language.
        /// </summary>
        private string m_currentLanguage = LanguageManager.CurrentThreeLetterIsoLanguageName;
        /// <summary>
        /// Represents a value which tells if the language table must be newly loaded.
        /// </summary>
        private bool m_forceLoadLanguageTable = true;
        /// <summary>
        /// Represents the language table of the current language in the XML file.
        /// </summary>
        private CTurboDataTable m_languageTable = null;
        /// <summary>
        /// Represents the new language.
        /// </summary>
        private string m_newLanguage = LanguageManager.CurrentThreeLetterIsoLanguageName;

        /// <summary>
        ///  Gets the unique identifier of this database.
        /// </summary>
        public Guid guid { get; } = Guid.NewGuid();

        /// <summary>
        ///  Event handler for is online mode changed event of kernel control manager.
        /// </summary>
        /// <param name="a_sender">Sender of the is online mode changed event.</param>
        /// <param name="a_eventArgs">Additional arguments.</param>
        private void m_kernelControlManager_isOnlineModeChangedEvent(object a_sender, EventArgs a_eventArgs)
        {
            // Only the switch to offline clears states; going online leaves every parameter as it
            // is.
            if (!m_kernelControlManager.isOnlineMode)
            {
                // remove state when offline mode is set
                foreach (IBaseParameter iParameter in currentParameterTable.parameters.Values)
                {
                    // The cast yields null for a parameter that is not an IUdoParameter, and the
                    // next call would then throw, so every entry in this table is expected to
                    // implement it.
                    IUdoParameter iUdoParameter = iParameter as IUdoParameter;
                    iUdoParameter.removeOnlineState(EUdoParameterOnlineStates.All);
                }
            }
        }

        /// <summary>
        /// Gets or sets the application title.
        /// </summary>
        public override string applicationTitle { get; set; }

        /// <summary>
        /// Gets the additional value specified by the given key.
        /// </summary>
        /// <param name="a_strKey">Key.</param>
        /// <returns>An additional value</returns>
        public override object getAdditionalValue(string a_strKey)
        {
            // Keys are compared in lower case, so callers may use any casing. The key must not be
            // null, because ToLowerInvariant would throw.
            switch (a_strKey.ToLowerInvariant())
            {
                // Obsolet because dialogs of UDO V2 are controlled by the UI main Kernel
                case "applicationremotecontrol":
                case "applicationcontrolmanager":
                case "kernelcontrolmanager":
                    // These cases read the kernel control manager, so it must have been set
                    // through setAdditionalValue beforehand or they throw NullReferenceException.
                    return m_kernelControlManager;

                case "areprivatedialogsenabled":
                    return m_kernelControlManager.arePrivateDialogsEnabled;

                case "clientservercontext":
                    return m_kernelControlManager.clientServerContext;

                case "easycommunicationadapter":
                    // A new adapter is created on every call with this key.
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
                    // Evaluating this key can throw when the active protocol cannot be determined.
                    return sdcProtocol;

                case "strongnamedassembliesinfofile":
                    return m_strongNamedAssembliesInfoFile;

                case "userlevel":
                    // Always returns 0 here, whatever the userLevel member holds.
                    return 0;

                case "wpfframeworkelement":
                    return wpfFrameworkElement;

            }

            // Unknown keys throw, unlike setAdditionalValue, which ignores them.
            throw new ArgumentException(String.Format("Invalid key \"{0}\"!", a_strKey));
        }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        public override string language
        {
            get
            {
                return m_currentLanguage;
            }
            set
            {
                // The comparison is against the pending language, not the current one, so setting
                // the same value twice loads and notifies only once.
                if (m_newLanguage != value)
                {
                    m_newLanguage = value;
                    loadLanguageTable();
                    // Raised even when loadLanguageTable returned early because no module
                    // directory is set yet.
                    onLanguageChanged();
                }
            }
        }

        /// <summary>
        /// Sets the additional value specified by the given key.
        /// </summary>
        /// <param name="a_strKey">Key.</param>
        /// <param name="a_value">Additional value.</param>
        public override void setAdditionalValue(string a_strKey, object a_value)
        {
            // Keys not listed here are silently ignored.
            switch (a_strKey.ToLowerInvariant())
            {
                // Obsolet because dialogs of UDO V2 are controlled by the UI main Kernel
                case "applicationremotecontrol":
                case "kernelcontrolmanager":
                    m_kernelControlManager = (IUdoKernelControlManager)a_value;
                    // Each assignment adds another subscription, and Dispose removes only one,
                    // from the last manager set. Setting the manager more than once therefore
                    // leaves handlers on earlier managers and double handlers on a repeated
                    // manager.
                    m_kernelControlManager.isOnlineModeChangedEvent += m_kernelControlManager_isOnlineModeChangedEvent;
                    break;

                case "iscommunicationaborteddelegate":
                    m_isCommunicationAbortedDelegate = (Func<bool>)a_value; 
                    break;

                case "strongnamedassembliesinfofile":
                    m_strongNamedAssembliesInfoFile = (CUdoStrongNamedAssembliesInfoFile)a_value; 
                    break;

                case "wpfframeworkelement":
                    wpfFrameworkElement = (FrameworkElement)a_value; break;
            }
        }

        /// <summary>
        /// Translates the given message number into language specific message.
        /// </summary>
        /// <param name="a_nID">Message number to be translated.</param>
        /// <returns>
        /// A language specific message.
        /// </returns>
        public override string translateString(int a_nID)
        {
            string strID = a_nID.ToString();
            if (m_languageTable == null)
            {
                // Can still leave the table null when the language or the module directory is
                // missing, and the lookup below then throws.
                loadLanguageTable();
            }

            // Column 0 holds the message number as text and column 1 the translation. For example,
            // ID 42 is looked up as "42".
            int nRowIndex = m_languageTable.findRowIndex(0, strID);

            string strResult;

            if (nRowIndex == -1)
            {
                // A missing number is returned as "$" plus the ID, for example "$42", so
                // untranslated texts are visible in the UI.
                strResult = "$" + strID;
            }
            else
            {
                strResult = m_languageTable.getItem(1, nRowIndex);
            }

            return strResult;
        }

        #region IDisposable Members

        /// <summary>
        /// Performs custom defined tasks associated with freeing, releasing or resetting managed resources.
        /// </summary>
        public void Dispose()
        {
            LanguageManager.BeforeLanguageDictionariesUpdate -= LanguageManager_BeforeLanguageDictionariesUpdate;
            if (m_kernelControlManager != null)
            {
                m_kernelControlManager.isOnlineModeChangedEvent -= m_kernelControlManager_isOnlineModeChangedEvent;
            }
            
        }
        #endregion

        /// <summary>
        /// Retrieves the current user level.
        /// </summary>
        /// <returns>
        /// The current user level.
        /// </returns>
        public int getUserLevel()
        {
            return userLevel;
        }

        /// <summary>
        /// Non interface method.
        /// </summary>
        /// <returns>The current TV4 action.</returns>
        public TTV4Action getAction()
        {
            return tv4Action;
        }

        /// <summary>
        /// Retrieves an array of invalid nodes.
        /// </summary>
        /// <returns>
        /// An array of invalid nodes.
        /// </returns>
        public IBaseTreeNode[] getInvalidTreeNodes()
        {
            List<IBaseTreeNode> invalidNodes = new List<IBaseTreeNode>();
            foreach (IBaseTreeNode node in currentTreeTable.nodeList)
            {
                if (node.isInvalid)
                {
                    invalidNodes.Add(node);
                }
            }
            return invalidNodes.ToArray();
        }

        /// <summary>       
        /// Retrieves if the given action flag(s) is(are) set (means true if at least one action is set).
        /// </summary>
        /// <param name="a_tv4Actions">Flags to be checked if they are set.</param>
        /// <returns>
        /// True if the given action flag(s) is(are) set.
        /// </returns>
        public bool isTV4ActionSet(params TTV4Action[] a_tv4Actions)
        {
            foreach (TTV4Action tv4Action in a_tv4Actions)
            {
                // A flag counts as set only when all its bits are present, so passing a combined
                // value requires the whole combination. Passing a zero value always matches.
                if ((this.tv4Action & tv4Action) == tv4Action)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Loads the language table for the current language.
        /// </summary>
        private void loadLanguageTable()
        {
            // Without a language or a directory no path can be built. Nothing is loaded, and a
            // pending forced load stays pending.
            if (m_newLanguage == null || m_moduleDirectory == null)
            {
                return;
            }

            if (m_newLanguage != m_currentLanguage || m_forceLoadLanguageTable == true)
            {
                // Load word list to true state
                CTurboDataSet dataSet = new CTurboDataSet();

                // The file name is the module name, an underscore, the three-letter language code
                // and ".xml", for example "Mod_deu.xml".
                string languageFile = Path.Combine(m_moduleDirectory, moduleName + "_" + m_newLanguage + ".xml");
                if (File.Exists(languageFile))
                {
                    dataSet.readXml(languageFile);
                }
                else
                {
                    // Fallback is English
                    dataSet.readXml(Path.Combine(m_moduleDirectory, moduleName + "_eng.xml"));
                    // The event is raised after reading the English file, which throws if that
                    // file is also missing; the language is still recorded as the requested one,
                    // not English.
                    onModuleLoadedInDefaultLanguageEvent();
                }
                
                // The current language and the force flag are updated only after a successful
                // read, so a failed read is retried on the next call.
                m_languageTable = dataSet.getTable("_LANGUAGE");
                m_currentLanguage = m_newLanguage;
                m_forceLoadLanguageTable = false;
            }
        }

        /// <summary>
        /// Loads XML settings file for the current Kernel.
        /// The settings filename is the same as the module name + "_Settings.xml".
        /// </summary>
        public void loadSettingsDatabase()
        {
            // moduleDirectory must be set, since Path.Combine throws on null. When the file is
            // missing, any previously loaded settings database is kept.
            string settingsFile = Path.Combine(moduleDirectory, moduleName + "_Settings.xml");
            if (File.Exists(settingsFile) == true)
            {
                m_settingsDatabase = new CSettingsDatabase(settingsFile, this);
            }
        }

        /// <summary>
        /// Called when the default values were loaded.
        /// </summary>
        internal void onDefaultValuesLoadedEvent()
        {
            defaultValuesLoadedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called when module was loaded in default language due to the fact that the translation file for the current language was not found.
        /// </summary>
        protected void onModuleLoadedInDefaultLanguageEvent()
        {
            moduleLoadedInDefaultLanguageEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes a TV4 action.
        /// </summary>
        /// <param name="a_tv4Action">The TV4 action which needs to be removed.</param>
        public void removeTV4Action(TTV4Action a_tv4Action)
        {
            // Clears only the given bits and leaves all other flags unchanged.
            tv4Action = (TTV4Action)((int)tv4Action & ~(int)a_tv4Action);
        }

        /// <summary>
        /// Sets a list of tree nodes to a given special parameter value. 
        /// If the node is a directory, all descendant parameter nodes are also affected.
        /// </summary>
        /// <param name="a_nodeList">List of tree nodes to be set to a special value.</param>
        /// <param name="a_specialParamValue">Indicates which special value shall be set.
        /// </param>
        public void setTreeNodesToSpecialValue(IList<IBaseTreeNode> a_nodeList, EUdoSpecialParameterValues a_specialParamValue)
        {
            if (a_nodeList == null) { return; }

            // Values are set under the data-model lock, while global validation and the final
            // event run after it is released.
            lock (dataModel.dataModelLock)
            {
                foreach (IBaseTreeNode iNode in a_nodeList)
                {
                    switch (iNode.treeItemType)
                    {
                        #region Parameter
                        case TTreeItemTypes.Parameter:
                            ((CUdoParameterTreeNode)(iNode)).setSpecialValue(a_specialParamValue);
                            break;
                        #endregion

                        #region Directory
                        case TTreeItemTypes.Directory:
                            // Collects nodes recursively, and only parameter nodes among them are
                            // changed; nested directories do not raise their own event.
                            IList<IBaseTreeNode> iNodes = ((CDirectoryTreeNode)iNode).getAllTreeNodesInDirectory(true);
                            foreach (IBaseTreeNode iNodeItem in iNodes)
                            {
                                if (iNodeItem.treeItemType == TTreeItemTypes.Parameter)
                                {
                                    ((CUdoParameterTreeNode)(iNodeItem)).setSpecialValue(a_specialParamValue);
                                }
                            }

                            if (SpecialValueOfDirectoryWasSet != null)
                            {
                                // Raised once per directory node in the list, even if the
                                // directory holds no parameters.
                                SpecialValueOfDirectoryWasSet(this, EventArgs.Empty);
                            }

                            break;
                        #endregion

                        #region Exception
                        default:
                            // Any node type other than parameter, directory or separator aborts
                            // the loop and leaves earlier nodes already changed without running
                            // validation.
                            throw new Exception("Unknown node type!");
                        #endregion

                        #region return
                        case TTreeItemTypes.Separator:
                            break;
                            #endregion
                    }
                }
            }

            // Runs even when the list is empty or every node was skipped.
            dataModel.globalValidate();

            if (SpecialValueSet != null)
            {
                // set state
                SpecialValueSet(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Sets a TV4 action.
        /// </summary>
        /// <param name="a_tv4Action">The TV4 action to be set.</param>
        public void setTV4Action(TTV4Action a_tv4Action)
        {
            // Adds the given bits to the current flags without clearing any others.
            tv4Action = (TTV4Action)((int)tv4Action | (int)a_tv4Action);
        }
    }
}
