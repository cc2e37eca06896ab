/*
 * Base database for the module: it loads a per-module, per-language XML string table and
 * translates numeric IDs through it. Where the chosen language has placeholder rows, it fills them
 * from the English file. It keeps a stack of TV4 actions whose top is the current action, raises
 * tv4ActionChangedEvent whenever that top changes, and can require that pushes and pops happen on
 * one thread. Hosts read and write module context by string tokens through getAdditionalValue and
 * setAdditionalValue. It can set selected parameters to their default, minimum or maximum value.
 * It watches the database XML file and raises xmlFileChangedEvent once a burst of writes has
 * settled.
 */
using IXRIRIO.BaseDeviceCommunication;
using IXRIRIO.BaseDeviceCommunication.CommunicationThread.WriteObjects;
using IXRIRIO.BaseDeviceCommunication.Events;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.LanguageResourceManager;
using IXRIRIO.TV4CommonGUI;
using IXRIRIO.TrovisLogic.Database;
using IXRIRIO.Common.Constants;
using IXRIRIO.TrovisView4Logic.ViewChangeManager;
using IXRIRIO.PureBaseTools;
using System.Linq;
using System.Threading;
using IXRIRIO.TrovisView4Logic.ApplicationControlManager;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Also implements IOperatingMode, which is why getAdditionalValue returns this instance for
    /// the "OperatingMode" token.
    /// </summary>
    public abstract class CTV4BaseDatabase : CTrovisDatabase, IOperatingMode
    {
        private string m_strApplicationTitle;
        /// <summary>
        /// m_strCurrentLanguage changes only inside loadLanguageTable after a table has been read,
        /// while m_strNewLanguage holds the requested language; both start as "eng".
        /// </summary>
        private string m_strCurrentLanguage = "eng";
        private string m_strNewLanguage = "eng";
        private CTurboDataTable m_languageTable;
        /// <summary>
        /// The top of this stack is the current tv4Action; an empty stack reads as STATUS_NO.
        /// </summary>
        Stack<TTV4Action> m_tv4ActionStack = new();
        /// <summary>
        /// Starts true so the first load reads the file even though requested and current language
        /// are both "eng"; loadLanguageTable clears it after the first successful read.
        /// </summary>
        private bool m_bForceLoadLanguageTable = true;
        private FileSystemWatcher m_fileSystemWatcher;
        private string m_strLanguageFilePath;
        private CTV4SettingsDatabase m_settingsDb;
        private string m_strModuleKey = "";

        /// <summary>
        /// Set by the first pushTV4Action while checkThreads is on; from then on push and pop from
        /// any other thread throw.
        /// </summary>
        private Thread m_mainThread;
        private CTV4ApplicationControlManager m_applicationControlManager;
        private CApplicationRemoteControlWrapper m_applicationRemoteControlWrapper;
        /// <summary>
        /// Created once in setXMLFileName and ticks every 500 ms to raise the debounced file-change
        /// event.
        /// </summary>
        private Timer m_xmlFileChangedTimer;



        /// <summary>
        /// The directory on that hard drive, where the module DLL is located
        /// </summary>
        public string moduleDirectory { get; set; } = "";



        public bool loadedFromMainPath { get; set; }



        public event EventHandler tv4ActionChangedEvent;



        public CTV4BaseDatabase() : base() { }


        public void init() { }



        /// <summary>
        /// The invokeobject from the Master Application, e.g. a form
        /// </summary>
        public IInvokeObject invokeObject
        {
            get
            {
                // Forwards to applicationControlManager, so that manager has to be assigned before
                // this property is used.
                return applicationControlManager.invokeObject;
            }
            set
            {
                applicationControlManager.invokeObject = value;
            }
        }

        /// <summary>
        /// Application Title to be shown. Can be empty!
        /// </summary>
        public override string applicationTitle
        {
            get
            {
                return m_strApplicationTitle;
            }
            set
            {
                m_strApplicationTitle = value;
            }
        }

        public override string language
        {
            get
            {
                return m_strCurrentLanguage;
            }
            set
            {
                // Compared with the requested language, not the loaded one, so assigning the same
                // value again does nothing. If languageFilePath is still null, loadLanguageTable
                // does nothing and language keeps returning the old value, but onLanguageChanged
                // still runs.
                if (m_strNewLanguage != value)
                {
                    m_strNewLanguage = value;
                    loadLanguageTable();
                    onLanguageChanged();
                }
            }
        }

        /// <summary>
        /// The full key of the current logic module
        /// </summary>
        public string moduleFullKey { get; set; }

        /// <summary>
        /// The directory of the language files. Setting it loads the language table.
        /// </summary>
        public string languageFilePath
        {
            get
            {
                return m_strLanguageFilePath;
            }
            set
            {
                m_strLanguageFilePath = value;
                // A reload only happens when the language differs from the loaded one or no table
                // has been loaded yet, so setting the path again after the first load does not
                // reread the file.
                loadLanguageTable();
            }
        }

        /// <summary>
        /// Return a string from the language table
        /// </summary>
        /// <param name="a_nID"></param>
        /// <returns></returns>
        public override string translateString(int a_nID)
        {
            // The ID as text is used both as the lookup key in the ID column and in the "$"
            // fallback.
            string strTemp = a_nID.ToString();

            // Loads the table lazily when a translation is needed before a language or path
            // assignment has triggered loading.
            if (m_languageTable is null)
            {
                loadLanguageTable();
            }

            int nRow = m_languageTable.findRowIndex((int)EToolLanguageTableColumnIDs.ID, strTemp);
            string strTranslatedString;
            if (nRow == -1)
            {
                // An unknown ID shows as "$" plus the ID, e.g. 1234 becomes "$1234".
                strTranslatedString = "$" + strTemp;
            }
            else
            {
                strTranslatedString = m_languageTable.getItem((int)EToolLanguageTableColumnIDs.Name, nRow);

                // With showStringIDs on, the ID is prefixed to the text, e.g. ID 1234 with text
                // "Open" becomes "$1234:Open".
                if (CTV4ApplicationControlManager.provider.showStringIDs)
                {
                    strTranslatedString = "$" + strTemp + ":" + strTranslatedString;
                }
            }

            return strTranslatedString;
        }

        public event EventHandler moduleLoadedInDefaultLanguageEvent;

        public Func<bool> isCommunicationAbortedDelegate { get; set; }

        public override bool isInlineEditRequired => false;



        /// <summary>
        /// Additional Information for the database. This function is called on demand.
        /// </summary>
        /// <param name="a_strTolken">The information to be returned</param>
        /// <returns>The requested information</returns>
        public override object getAdditionalValue(string a_strTolken)
        {
            // Tokens are matched exactly and case-sensitively; any other token returns null.
            switch (a_strTolken)
            {
                case "ModuleDirectory":
                    return moduleDirectory;
                case "DebugMode":
                    return isDebugMode;
                case "guiElement":
                    return guiElement;
                case "EasyCommunicationAdapter":
                    // Each request creates a new adapter from the communication thread; nothing is
                    // cached here.
                    return applicationControlManager.communicationManager.communicationThread.createNewEasyCommunicationAdapter();
                case "ApplicationRemoteControl":
                    return m_applicationRemoteControlWrapper;
                case "OperatingMode":
                    return this;
                case "MessageBoxProvider":
                    return messageBoxProvider;
                case "ModuleKey":
                    return moduleKey;
                case "ModuleFullKey":
                    return moduleFullKey;
                case "ModuleName":
                    return moduleName;
                case "ApplicationTitle":
                    return m_strApplicationTitle;
                case "IsCommunicationAbortedDelegate":
                    return isCommunicationAbortedDelegate;
                case "ClientServerContext":
                    // This class always reports the client context.
                    return EClientServerContexts.Client;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Used by Application to set the gui element or the message box provider.
        /// </summary>
        /// <param name="a_strTolken"></param>
        /// <param name="a_object"></param>
        public override void setAdditionalValue(string a_strTolken, object a_object)
        {
            // Only these two tokens are stored; any other token is ignored without error.
            switch (a_strTolken)
            {
                case "guiElement":
                    guiElement = a_object;
                    break;
                case "MessageBoxProvider":
                    messageBoxProvider = (IMessageBoxProvider)a_object;
                    break;
            }
        }

        /// <summary>
        /// The gui element that is using the module
        /// </summary>
        public object guiElement { get; set; }



        /// <summary>
        /// Is used by the framework on debug builds
        /// </summary>
        public bool isDebugMode { get; set; }



        /// <summary>
        /// The viewchange manager, that has been created by the applicationcontrolmanager.
        /// If null then this module is no GUI module.
        /// </summary>
        internal CViewChangeManager viewChangeManager { get; set; }



        /// <summary>
        /// Overriden to signal rebuilding of whole module. Can only be executed, if module is no logicmodule (IGUIModule)
        /// </summary>
        protected override void onUserLevelChanged()
        {
            base.onUserLevelChanged();

            // The rebuild is signalled only from version 4.2 on, and only when a view change
            // manager exists, i.e. for GUI modules.
            if (isVersion42OrNewer)
            {
                viewChangeManager?.signalRebuildAll();
            }
        }



        void loadLanguageTable()
        {
            // Nothing loads until both a requested language and a language file directory are
            // known.
            if (m_strNewLanguage is not null && m_strLanguageFilePath is not null)
            {
                // Rereads only when the requested language changes or on the first load.
                if (m_strNewLanguage != m_strCurrentLanguage || m_bForceLoadLanguageTable)
                {
                    CTurboDataSet dataset = new CTurboDataSet();

                    // The file name is the module name, an underscore and the language code, e.g.
                    // module "FPC" with "ger" gives "FPC_ger.xml" in the language directory.
                    string strPath = Path.Combine(m_strLanguageFilePath, moduleName + "_" + m_strNewLanguage + ".xml");

                    if (CTurboDataSet.isFileAvailable(strPath))
                    {
                        dataset.readXml(strPath);
                    }
                    else
                    {
                        // Falls back to the English file and notifies listeners;
                        // m_strCurrentLanguage is still set to the requested code below, so
                        // language reports it although the English text is loaded.
                        dataset.readXml(Path.Combine(m_strLanguageFilePath, $"{moduleName}_eng.xml"));
                        moduleLoadedInDefaultLanguageEvent?.Invoke(this, EventArgs.Empty);
                    }

                    m_languageTable = dataset.getTable("_LANGUAGE");

                    // Has to run after m_languageTable is assigned, because it patches that table
                    // in place.
                    replacePlaceholdersWithEnglish();

                    m_strCurrentLanguage = m_strNewLanguage;

                    // From here on, only a change of the requested language causes another read.
                    m_bForceLoadLanguageTable = false;
                }
            }
        }

        /// <summary>
        /// Rows whose Name is exactly "$$" get the Name of the row with the same ID in the English
        /// file.
        /// </summary>
        private void replacePlaceholdersWithEnglish()
        {
            // Nothing to patch for English itself or when the table has no "$$" rows.
            if (m_strNewLanguage == "eng") return;
            if (m_languageTable.findRowIndex("Name", "$$") < 0) return;

            CTurboDataSet dataset = new CTurboDataSet();
            string path = Path.Combine(m_strLanguageFilePath, this.moduleName + "_eng.xml");
            // Without an English file the "$$" placeholders stay as they are.
            if (!File.Exists(path)) return;
            dataset.readXml(path);

            CTurboDataTable englishTable = dataset.getTable("_LANGUAGE");

            foreach (int rowIndex in m_languageTable.findRowIndexes("Name", "$$"))
            {
                string id = m_languageTable.getItem("ID", rowIndex);
                int index = englishTable.findRowIndex("ID", id);
                // IDs that are missing from the English table keep their "$$" text.
                if (index >= 0)
                {
                    string name = englishTable.getItem("Name", index);
                    m_languageTable.setItem("Name", rowIndex, name);
                }
            }
        }

        public enum TSpecialParameterValue
        {
            defaultValue,
            minValue,
            maxValue
        }

        private void setTreeNodesToSpecialValueInternal(IBaseTreeNode a_Node, TSpecialParameterValue a_ParameterValue)
        {
            TTreeItemTypes treeItemType = a_Node.treeItemType;

            // Parameter nodes are set directly, and directories have each parameter node returned
            // by getAllTreeNodesInDirectory set. Separators are skipped and any other node type
            // throws.
            switch (treeItemType)
            {
                case TTreeItemTypes.Parameter:
                    {
                        setParameterTreeNodeToSpecialValue(a_Node, a_ParameterValue);
                    }
                    break;
                case TTreeItemTypes.Directory:
                    {

                        var directory = (CTV4DirectoryTreeNode)a_Node;
                        ICollection<IBaseTreeNode> nodeList;
                        nodeList = directory.getAllTreeNodesInDirectory(true);

                        foreach (var item in nodeList)
                        {
                            if (item.treeItemType == TTreeItemTypes.Parameter)
                            {
                                setParameterTreeNodeToSpecialValue(item, a_ParameterValue);
                            }
                        }
                    }
                    break;
                case TTreeItemTypes.Separator:
                    break;
                default:
                    throw new Exception("Unknown nodetype");
            }
        }

        private void setParameterTreeNodeToSpecialValue(IBaseTreeNode a_Node, TSpecialParameterValue a_ParameterValue)
        {
            // Locked nodes and parameters with the action flag set are left untouched.
            if (!a_Node.isItemLocked && !a_Node.treeItemParameter.actionFlag)
            {
                string strOldValue = a_Node.treeItemParameter.Value;
                bool bResult;

                // preEdit runs through delayMethodInvoker; if it returns false, the parameter is
                // not changed and its error message is not cleared.
                bResult = delayMethodInvoker.invokeActionMethod(a_Node.treeItemParameter.preEdit);
                if (bResult)
                {
                    ITV4Parameter parameter = (ITV4Parameter)a_Node.treeItemParameter;
                    // The source is set to Edit before the value is assigned, so the change is
                    // recorded as an edit.
                    parameter.parameterSource = TParameterDataSource.Edit;

                    switch (a_ParameterValue)
                    {
                        case TSpecialParameterValue.defaultValue:
                            // The default is assigned to Value as it is, while min and max are
                            // first converted from raw to processed form and set through
                            // setProcessed.
                            a_Node.treeItemParameter.Value = a_Node.treeItemParameter.defaultValue;
                            break;
                        case TSpecialParameterValue.minValue:
                            a_Node.treeItemParameter.setProcessed((string)a_Node.treeItemParameter.getProcessedFromRaw(a_Node.treeItemParameter.minValue.ToString()));
                            break;
                        case TSpecialParameterValue.maxValue:
                            a_Node.treeItemParameter.setProcessed((string)a_Node.treeItemParameter.getProcessedFromRaw(a_Node.treeItemParameter.maxValue.ToString()));
                            break;
                        default:
                            throw new Exception("Unknown TSpecialParameterValue");
                    }

                    // postEdit runs after the new value is in place; if it returns false, the
                    // string value read before the edit is restored.
                    bResult = delayMethodInvoker.invokeActionMethod(a_Node.treeItemParameter.postEdit);

                    if (!bResult)
                    {
                        a_Node.treeItemParameter.Value = strOldValue;
                    }
                    // Cleared whether postEdit accepted or rejected the new value.
                    a_Node.treeItemParameter.errorMessage = null;
                }
            }
        }

        /// <summary>
        /// Sets the value to a special value from a predefined enum: defaultValue, minValue, maxValue
        /// </summary>
        /// <param name="a_NodeList">The list of nodes to be changed</param>
        /// <param name="a_ParameterValue">type of change</param>
        public void setTreeNodesToSpecialValue(ICollection<IBaseTreeNode> a_NodeList, TSpecialParameterValue a_ParameterValue)
        {
            if (a_NodeList == null) return;

            // All changes run under STATUS_USER; the action is popped before validation, so
            // globalValidate runs once for the whole batch after the previous action is current
            // again.
            pushTV4Action(TTV4Action.STATUS_USER);

            foreach (var item in a_NodeList)
            {
                setTreeNodesToSpecialValueInternal(item, a_ParameterValue);
            }

            popTV4Action();

            currentMainTable.globalValidate();
        }

        /// <summary>
        /// Checks if a language file (a_strLanguage) is present.
        /// </summary>
        /// <param name="a_strLanguage">Three letter code of the language to be loaded</param>
        /// <returns>True if the language is available.</returns>
        public bool isLanguageAvailable(string a_strLanguage)
        {
            // Uses the same file name pattern as loadLanguageTable but only checks for the file;
            // no English fallback is considered here.
            string strPath = Path.Combine(m_strLanguageFilePath, moduleName + "_" + a_strLanguage + ".xml");
            return File.Exists(strPath);
        }

        public void extendTreeNodeListToSubParameter(IList<IBaseTreeNode> a_treeNodeList)
        {
            // The passed list is extended in place.
            extendSelectionToSubParameterInternal(a_treeNodeList);
        }

        /// <summary>
        /// Each pass adds the child nodes of every parameter in the list that are not yet in it,
        /// then recurses until a pass adds nothing. E.g. [P], where P has children C1 and C2 and C1
        /// has child D: the first pass adds C1 and C2, the second adds D, the third stops. Children
        /// of non-parameter nodes are never added.
        /// </summary>
        private void extendSelectionToSubParameterInternal(IList<IBaseTreeNode> a_List)
        {
            List<IBaseTreeNode> newTreeItems = new();

            foreach (IBaseTreeNode item in a_List)
            {
                if (item.treeItemType == TTreeItemTypes.Parameter)
                {
                    foreach (IBaseTreeNode subitem in item.childNodes)
                    {
                        if (!a_List.Contains(subitem))
                        {
                            newTreeItems.Add(subitem);
                        }
                    }
                }
            }

            if (newTreeItems.Count > 0)
            {
                foreach (IBaseTreeNode item in newTreeItems)
                {
                    a_List.Add(item);
                }

                extendSelectionToSubParameterInternal(a_List);
            }
        }

        public void loadTV4SettingsDatabase()
        {
            string strPath;
            // The settings file sits in the module directory as "<moduleName>_TV4Settings.xml"; if
            // it is not there, m_settingsDb keeps its previous value.
            strPath = Path.Combine(moduleDirectory, moduleName + "_TV4Settings.xml");

            if (CTurboDataSet.isFileAvailable(strPath))
            {
                m_settingsDb = new CTV4SettingsDatabase(strPath, this);
            }
        }

        internal CTV4ApplicationControlManager applicationControlManager
        {
            get { return m_applicationControlManager; }
            set
            {
                // The remote control wrapper is rebuilt only when the manager really changes, so
                // the "ApplicationRemoteControl" token keeps returning the same wrapper for the
                // same manager.
                if (m_applicationControlManager != value)
                {
                    m_applicationControlManager = value;
                    m_applicationRemoteControlWrapper = new CApplicationRemoteControlWrapper(value);
                }
            }
        }

        /// <summary>
        /// Gets the user level
        /// </summary>
        /// <returns>The user level</returns>
        public int getUserLevel() => userLevel;

        /// <summary>
        /// Gets the current TV4Action
        /// </summary>
        /// <returns>The current TV4Action</returns>
        public TTV4Action getAction() => tv4Action;

        /// <summary>
        /// Pushes a TV4Action to the stack. If the current TV4Action changes (and the new one is not same as the old one), tv4ActionChangedEvent is fired.
        /// </summary>
        /// <param name="a_action">The action to be pushed</param> 
        public void pushTV4Action(TTV4Action a_action)
        {
            // Locks on this instance, the same lock the file-change timer and watcher handlers
            // take.
            lock (this)
            {
                if (checkThreads)
                {
                    // The first push while checks are on fixes the thread that all later pushes
                    // and pops must use.
                    if (m_mainThread == null)
                    {
                        m_mainThread = Thread.CurrentThread;
                    }

                    if (m_mainThread != Thread.CurrentThread)
                    {
                        throw new InvalidOperationException("Cross threading error while setting TV4Action!");
                    }
                }

                // Read before the push because tv4Action is the top of the stack.
                TTV4Action oldAction = tv4Action;

                m_tv4ActionStack.Push(a_action);

                // Pushing the action that is already current raises no event, but it still needs
                // its own matching pop.
                if (oldAction != a_action)
                {
                    if (tv4ActionChangedEvent is not null)
                    {
                        // The event is raised on the calling thread while the lock is held.
                        tv4ActionChangedEvent(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Pops a TV4Action from the stack. If the current TV4Action changes (and the new one is not same as the old one), tv4ActionChangedEvent is fired.
        /// </summary>
        public void popTV4Action()
        {
            lock (this)
            {
                if (checkThreads)
                {
                    // When checks are on, popping before any push throws here too, because
                    // m_mainThread is still null.
                    if (m_mainThread != Thread.CurrentThread)
                    {
                        throw new InvalidOperationException("Cross threading error while setting TV4Action!");
                    }
                }

                // A pop without a matching push throws instead of returning STATUS_NO.
                if (m_tv4ActionStack.Count == 0)
                {
                    throw new InvalidOperationException("TV4Action Stack corrupt. Pop without any elements on stack!");
                }
                else
                {
                    TTV4Action oldAction = tv4Action;

                    m_tv4ActionStack.Pop();

                    // Compared with the new top, e.g. for the stack [A, B] popping B makes A
                    // current and raises the event, while for [A, A] it raises nothing.
                    if (oldAction != tv4Action)
                    {
                        if (tv4ActionChangedEvent is not null)
                        {
                            tv4ActionChangedEvent(this, EventArgs.Empty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the current TV4Action
        /// </summary>
        public TTV4Action tv4Action => m_tv4ActionStack.Count > 0 ? m_tv4ActionStack.Peek() : TTV4Action.STATUS_NO;

        /// <summary>
        /// The module key of the current logic module.
        /// A module selector can be attached from the outside to communicate with the logic module.
        /// If a module has several instances, then the module selector must take the same key for all instances.
        /// Example: All instances of a FPC module have the key "FPC"
        /// </summary>
        public string moduleKey
        {
            get
            {
                return m_strModuleKey;
            }
            set
            {
                m_strModuleKey = value;
            }
        }

        public string databaseFilename { get; private set; }



        public event EventHandler xmlFileChangedEvent;



        /// <summary>
        /// Function is called by the application manager just after the module is instantiated.
        /// </summary>
        public void setXMLFileName(string a_strXMLFileName)
        {
            // Each call replaces the watcher, so only the most recently set file is watched.
            databaseFilename = a_strXMLFileName;

            if (m_fileSystemWatcher != null)
            {
                m_fileSystemWatcher.Dispose();
                m_fileSystemWatcher = null;
            }

            // The timer is created once, starts at once and ticks every 500 ms; later calls reuse
            // it.
            if (m_xmlFileChangedTimer == null)
            {
                m_xmlFileChangedTimer = new Timer(xmlFileChangedTimerHandler, null, 0, 500);
            }

            // Watches only this file name in its directory and only for last-write changes.
            m_fileSystemWatcher = new(Path.GetDirectoryName(a_strXMLFileName), Path.GetFileName(a_strXMLFileName));
            m_fileSystemWatcher.NotifyFilter = NotifyFilters.LastWrite;
            m_fileSystemWatcher.Changed += new FileSystemEventHandler(m_fileSystemWatcher_Changed);
            m_fileSystemWatcher.EnableRaisingEvents = true;
        }

        private void xmlFileChangedTimerHandler(object a_state)
        {
            bool bExecuteXmlFileChangedEvent = false;

            lock (this)
            {
                // DateTime.MinValue means no change is pending.
                if (m_xmlFileLastChange != DateTime.MinValue)
                {
                    // The event waits until no write has been seen for more than 500 ms. E.g.
                    // writes at 0 ms and 300 ms are raised once at the first tick after 800 ms;
                    // with 500 ms ticks the delay after the last write is between about 500 and
                    // 1000 ms.
                    if ((DateTime.Now - m_xmlFileLastChange).TotalMilliseconds > 500)
                    {
                        bExecuteXmlFileChangedEvent = true;
                        // Reset inside the lock so that one burst of writes raises one event.
                        m_xmlFileLastChange = DateTime.MinValue;
                    }
                }
            }

            if (bExecuteXmlFileChangedEvent)
            {
                // Raised outside the lock on a timer callback, which System.Threading.Timer runs
                // on a thread pool thread, not the UI thread.
                xmlFileChangedEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Written by the watcher callback and read and reset by the timer callback; both access it
        /// under lock(this).
        /// </summary>
        private DateTime m_xmlFileLastChange = DateTime.MinValue;
        private void m_fileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            // Changes are only recorded while someone is subscribed. If the last handler
            // unsubscribes after a change was recorded, the timer raises nothing.
            if (xmlFileChangedEvent != null)
            {
                lock (this)
                {
                    m_xmlFileLastChange = DateTime.Now;
                }
            }
        }

		/// <summary>
		/// Static, so it applies to every instance; defaults to on for Windows outside UWP.
		/// </summary>
		public static bool checkThreads { get; set; } = CPlatformDetection.IsWindows && !CPlatformDetection.IsUwp;
    }
}
