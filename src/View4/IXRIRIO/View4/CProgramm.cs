using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;
using IXRIRIO.TrovisView4SettingsManager;

namespace IXRIRIO.View4
{
    /// <summary>
    /// The program: its entry point, the start sequence, and the static holder of the loaded module database and the
    /// application control manager that the views use.
    /// Start order: settings provider, logic provider, language manager, module database (compiled by
    /// CTV4DatabaseCompiler), application control manager + init(db), communication start-up, add-ons, appStarted,
    /// events timer. Without the window (-nogui) the add-ons' non-GUI operations then run and give the exit code.
    /// </summary>
    public static class CProgramm
    {
        /// <summary>Interval of the events timer that drives CTV4ApplicationControlManager.fireEventsTick.</summary>
        public const int EVENTS_TIMER_PERIOD = 100;

        public static CTV4BaseDatabase database { get; set; }

        public static CTV4ApplicationControlManager applicationControlManager { get; set; }

        public static CTV4SettingsProvider settingsProvider { get; private set; }

        public static CTV4LogicProvider logicProvider { get; private set; }

        public static IMessageBoxProvider messageBoxProvider { get; set; }

        private static Timer m_eventsTimer;

        /// <summary>The folder of the program (settings, language files and modules are found relative to it).</summary>
        public static string programDirectory
        {
            get { return Path.GetDirectoryName(typeof(CProgramm).Assembly.Location); }
        }

        [STAThread]
        public static int Main(string[] a_strArgs)
        {
            CApplicationConfig.parse(a_strArgs);
            if (CApplicationConfig.noGUI)
            {
                return runWithoutWindow();
            }
            return runWithWindow();
        }

        /// <summary>
        /// Kept apart so that the WPF types are loaded only when the window is really shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int runWithWindow()
        {
            return GUI.CGUIStart.run();
        }

        /// <summary>
        /// The start without the window: the start sequence, the file to open (if any), then the add-ons' non-GUI
        /// operations; their result is the exit code.
        /// </summary>
        public static int runWithoutWindow()
        {
            try
            {
                start(settings => new CTV4LogicProvider(settings, false), new CNonGUIMessageBoxProvider());
                startAddOnsAndEvents();
                lock (syncRoot)
                {
                    if (CApplicationConfig.fileToOpen != null && !applicationControlManager.loadFile(Path.GetFullPath(CApplicationConfig.fileToOpen)))
                    {
                        Console.Error.WriteLine("Could not open " + CApplicationConfig.fileToOpen);
                        return 1;
                    }
                }
                // the add-ons' own work runs without the lock: what they wait for comes with the events timer's ticks
                return applicationControlManager.executeAddOnsNonGUIOperations();
            }
            finally
            {
                shutdown();
            }
        }

        /// <summary>
        /// The start sequence up to a running application control manager with its communication thread.
        /// </summary>
        public static CTV4ApplicationControlManager start(Func<CTV4SettingsProvider, CTV4LogicProvider> a_createLogicProvider, IMessageBoxProvider a_messageBoxProvider, IInvokeObject a_invokeObject = null)
        {
            // 1. settings provider, 2. logic provider
            settingsProvider = new CTV4SettingsProvider(CApplicationConfig.settingsFile);
            CSettingsManager.provider = settingsProvider;
            logicProvider = a_createLogicProvider(settingsProvider);
            CTV4ApplicationControlManager.provider = logicProvider;
            messageBoxProvider = a_messageBoxProvider;

            // 3. language manager (host texts from TV4LanguageSettings.xml)
            string strLanguage = CApplicationConfig.language ?? settingsProvider.getSetting("Language", "eng");
            CTV4LanguageManager.languageManager.setLanguage(strLanguage);

            // 4. the selected module's database
            string strModuleFullKey = CApplicationConfig.moduleFullKey
                                      ?? settingsProvider.getSetting("Module", null)
                                      ?? CSettingsManager.installedModulesKeys.First();
            if (!strModuleFullKey.Contains("\\"))
            {
                // a short key that is not installed stays as typed, so that the error names it
                strModuleFullKey = CTV4ApplicationControlManager.getFullModuleKey(strModuleFullKey) ?? strModuleFullKey;
            }
            CTV4BaseDatabase db = CTV4DatabaseCompiler.compile(strModuleFullKey, false);
            // the device version: the one asked for on the command line, else the newest
            int nVersionIndex = db.versionTable.getVersionCount() - 1;
            if (CApplicationConfig.version >= 0)
            {
                nVersionIndex = db.versionTable.getVersionIndexForVersionNr(CApplicationConfig.version);
            }
            db.versionTable.setCurrentVersionIndex(nVersionIndex);
            db.moduleFullKey = strModuleFullKey;
            db.moduleKey = CSettingsManager.getModuleDatabaseName(strModuleFullKey);
            db.moduleDirectory = CSettingsManager.getModuleDirectory(strModuleFullKey, true);
            db.languageFilePath = db.moduleDirectory;
            db.language = strLanguage;
            db.applicationTitle = settingsProvider.getSetting("ApplicationTitle", "View4");
            db.isDebugMode = CApplicationConfig.debug;
            db.setAdditionalValue("MessageBoxProvider", a_messageBoxProvider);
            database = db;

            // 5. the application control manager and init(db)
            CTV4ApplicationControlManager acm = new CTV4ApplicationControlManager();
            acm.showHandledExceptionCallback = showHandledException;
            if (a_invokeObject != null)
            {
                acm.invokeObject = a_invokeObject;
            }
            if (!logicProvider.isInGUIMode)
            {
                // nobody to ask without the window: go on
                acm.checkSaveRequiredCallback = () => true;
                acm.checkReloadCallback = () => true;
                acm.inconsistentSaveDatasetCallback = () => true;
                // and nobody to edit a value: an edit ends "not edited"
                CTV4ValueParameter.editDelegate = (parameter, node, delayedOperations) => notEdited();
                CTV4StringParameter.editDelegate = (parameter, node, delayedOperations) => notEdited();
                CTV4ComboParameter.editDelegate = (parameter, node, delayedOperations) => notEdited();
            }
            acm.fileOperationManager.loadFileSelectVersionEvent += loadFileSelectVersion;
            applicationControlManager = acm;
            acm.init(db);

            // 6. communication start-up
            acm.communicationManager.startupCommunication();
            return acm;
        }

        /// <summary>
        /// After the window (if any) has placed the add-ons' parts: start the add-ons, tell that the application has
        /// started, and start the events timer.
        /// </summary>
        public static void startAddOnsAndEvents()
        {
            applicationControlManager.startAddOns();
            applicationControlManager.appStarted();
            if (!logicProvider.isInGUIMode)
            {
                m_eventsTimer = new Timer(eventsTimerTick, null, EVENTS_TIMER_PERIOD, EVENTS_TIMER_PERIOD);
            }
        }

        /// <summary>
        /// Without the window there is no GUI thread: the events timer's ticks and the start's own work on the
        /// application control manager take turns through this lock.
        /// </summary>
        public static readonly object syncRoot = new object();

        private static void eventsTimerTick(object a_state)
        {
            lock (syncRoot)
            {
                applicationControlManager?.fireEventsTick(null, EventArgs.Empty);
            }
        }

        public static void shutdown()
        {
            lock (syncRoot)
            {
                m_eventsTimer?.Dispose();
                m_eventsTimer = null;
                applicationControlManager?.Dispose();
                applicationControlManager = null;
            }
        }

        /// <summary>
        /// A .tro file of a version the module does not have: the module's version file says whether it is loaded
        /// into the current version anyway, or refused with its message.
        /// </summary>
        private static void loadFileSelectVersion(object a_sender, CTV4FileOperationManager.CLoadFileSelectVersionEventArgs a_args)
        {
            CVersionXMLParser versionFile = new CVersionXMLParser(a_args.database.moduleFullKey, a_args.database.language);
            a_args.cancel = !versionFile.loadFileWithMissmatchVersion;
            if (a_args.cancel && versionFile.loadFileMissmatchVersionMessage != "")
            {
                messageBoxProvider.Show(versionFile.loadFileMissmatchVersionMessage, a_args.database.applicationTitle,
                                        ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Warning);
            }
        }

        /// <summary>The result of an edit that changed nothing (the edit's postEdit and write do not follow).</summary>
        public static IEditActionResult notEdited()
        {
            return new CSimpleEditActionResult { result = TResult.Failure };
        }

        private static void showHandledException(Exception a_exception)
        {
            messageBoxProvider.Show(a_exception);
        }
    }
}
