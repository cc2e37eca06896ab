using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.View4.LorraVia.Model;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Threading;

namespace IXRIRIO.View4.LorraVia.Services
{
    /// <summary>
    /// This class provides access to the TrovisView (especially the database) in a save way.
    /// It uses the Dispatcher to ensure that code that is executed by using its services
    /// is executed in the UI-Thread.
    /// </summary>
    public class TrovisViewModuleService : ITrovisViewModuleService
    {
        #region fields

        /// <summary>
        /// The keyword that can be used to retrieve and set additional values of the <see cref="Database"/>.
        /// </summary>
        private const string MESSAGE_BOX_PROVIDER_KEY_WORD = "MessageBoxProvider";

        /// <summary>
        /// The <see cref="IApplicationRemoteControl"/> that has been fetched from the current TrovisView4 kernel..
        /// </summary>
        private IApplicationRemoteControl m_applicationRemoteControl;

        /// <summary>
        /// The version number of the module that is currently loaded.
        /// </summary>
        private int m_currentModuleVersion;

        /// <summary>
        /// The last user level that was set when any activity has been executed.
        /// </summary>
        private int m_lastUserLevel = -1;

        /// <summary>
        /// The standard message box provider that can be set or reset with <see cref="ActivateAutomatedMessageBoxProvider"/>
        /// or <see cref="DeactivateAutomatedMessageBoxProvider"/>.
        /// </summary>
        private IMessageBoxProvider m_messageBoxProvider;

        #endregion fields

        #region constructor

        /// <summary>
        /// Initializes an instance of type <see cref="TrovisViewModuleService"/>.
        /// </summary>
        /// <param name="a_baseDatabase">The database of the current TrovisView instance.</param>
        public TrovisViewModuleService(IBaseDatabase a_baseDatabase, bool a_isModuleChangeActive)
        {
            // The casts throw InvalidCastException if the stored values have a different type.
            this.m_applicationRemoteControl = (IApplicationRemoteControl)a_baseDatabase.getAdditionalValue("ApplicationRemoteControl");
            // The version is taken once here. IsCorrectModuleActive compares against this value.
            this.m_currentModuleVersion = a_baseDatabase.versionTable.currentVersionNr;
            this.CurrentModuleKey = (string)a_baseDatabase.getAdditionalValue("ModuleKey");
            this.Database = a_baseDatabase;
            this.IsModuleChangeActive = a_isModuleChangeActive;
        }

        #endregion constructor

        #region properties

        /// <inheritdoc/>
        public Dispatcher Dispatcher { get; } = Dispatcher.CurrentDispatcher;

        #endregion properties

        #region methods

        /// <inheritdoc/>
        public void ActivateAutomatedMessageBoxProvider()
        {
            // The current provider is saved before it is replaced, so
            // DeactivateAutomatedMessageBoxProvider can put it back.
            this.m_messageBoxProvider = (IMessageBoxProvider)this.Database.getAdditionalValue(MESSAGE_BOX_PROVIDER_KEY_WORD);

            var automatedMessageBoxProvider = new AutomatedMessageBoxProvider();
            this.Database.setAdditionalValue(MESSAGE_BOX_PROVIDER_KEY_WORD,
                                             automatedMessageBoxProvider);
        }

        /// <inheritdoc/>
        public void ChangeUserLevel(int a_userLevelNumber)
        {
            // The level is written on the dispatcher thread even when the caller runs on a pool
            // thread.
            this.InvokeInDispatcherThread(() =>
            {
                // -1 means no level has been saved yet. Only the first change records the original
                // level, so later changes keep it for RestoreUserLevel.
                if (this.m_lastUserLevel == -1)
                {
                    this.m_lastUserLevel = this.Database.userLevel;
                }

                this.Database.userLevel = a_userLevelNumber;
            });
        }

        /// <inheritdoc/>
        public string CurrentModuleKey { get; }

        /// <inheritdoc/>
        public IBaseDatabase Database { get; }

        /// <inheritdoc/>
        public void DeactivateAutomatedMessageBoxProvider()
        {
            // If activation never happened, the current provider is left unchanged.
            if (this.m_messageBoxProvider != null)
            {
                this.Database.setAdditionalValue(MESSAGE_BOX_PROVIDER_KEY_WORD,
                                                 this.m_messageBoxProvider);
            }
        }

        /// <inheritdoc/>
        public void ForceUserInterfaceUpdate()
        {
            this.m_applicationRemoteControl.fireEvents(true);
        }

        /// <inheritdoc/>
        public void InvokeInDispatcherThread(Action a_invokeAction)
        {
            // Calls from other threads are marshalled synchronously and block until the action has
            // run. On the dispatcher thread the action runs directly.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(a_invokeAction);
            }
            else
            {
                a_invokeAction.Invoke();
            }
        }

        /// <inheritdoc/>
        public bool IsModuleChangeActive { get; internal set; }

        /// <inheritdoc/>
        public bool IsCorrectModuleActive(string a_trovisViewModuleKey,
                                          int a_trovisViewModuleVersion)
        {
            // Both the key and the version must match. The key comparison is an ordinal string
            // equality.
            if (a_trovisViewModuleKey != this.CurrentModuleKey ||
                a_trovisViewModuleVersion != this.m_currentModuleVersion)
            {
                return false;
            }

            return true;
        }

        /// <inheritdoc/>
        public bool IsVersionSupported(int a_version)
        {
            // This is a linear search over every entry of the version table.
            for (int versionIndex = 0; versionIndex < this.Database.versionTable.getVersionCount(); versionIndex++)
            {
                var currentVersion = this.Database.versionTable.getVersionNr(versionIndex);

                if (currentVersion == a_version)
                {
                    return true;
                }
            }

            return false;
        }

        /// <inheritdoc/>
        public void LoadModule(string a_trovisViewModuleKey,
                               int a_trovisViewModuleVersion,
                               string a_commandLineArgumentsString = null)
        {
            // A second module change is refused while one is already in progress.
            if (this.IsModuleChangeActive)
            {
                throw new InvalidOperationException("The automatic module change is already active! Therefore another module change is forbidden!");
            }

            // The command line string is passed as the only element of the argument array, even
            // when it is null.
            this.m_applicationRemoteControl.newFile(a_trovisViewModuleKey,
                                                    a_trovisViewModuleVersion,
                                                    new[] { a_commandLineArgumentsString });
            // The current process ends here, so nothing after the LoadModule call ever runs.
            Process.GetCurrentProcess().Kill();
        }

        /// <inheritdoc/>
        public void LoadDefaultDataSet()
        {
            this.m_applicationRemoteControl.loadDefaults();
        }

        /// <inheritdoc/>
        public string LocalFilesPath
        {
            get
            {
                return this.m_applicationRemoteControl.localFilesPath;
            }
        }

        /// <inheritdoc/>
        public void RestoreUserLevel()
        {
            // Nothing is restored if ChangeUserLevel was never called.
            if (this.m_lastUserLevel != -1)
            {
                this.ChangeUserLevel(this.m_lastUserLevel);
            }
        }

        /// <inheritdoc/>
        /// <exception cref="ArgumentException">Thrown if the given path is invalid.</exception>
        public void SaveDataSet(string a_directoryPath)
        {
            var filePath = a_directoryPath;

            // A path without an extension is treated as a directory. It is created if needed and
            // the current file name is appended, e.g. "out" becomes "out\<fileName>". A path with
            // an extension is used as the file path.
            if (string.IsNullOrWhiteSpace(Path.GetExtension(a_directoryPath)))
            {
                if (!Directory.Exists(a_directoryPath))
                {
                    Directory.CreateDirectory(a_directoryPath);
                }

                filePath = Path.Combine(a_directoryPath, this.m_applicationRemoteControl.fileName);
            }

            // ReSharper disable once SuspiciousTypeConversion.Global
            ((IKernelControlManagerBase)this.m_applicationRemoteControl).saveFileAs(filePath, this.Database.currentTreeTable.rootNode);
        }

        /// <inheritdoc/>
        public string TrovisFamilyFileExtension
        {
            get
            {
                // The extension is built from the name of the family files folder, e.g. a folder
                // "abc" gives "tro_abc".
                return "tro_" + new DirectoryInfo(this.m_applicationRemoteControl.localFamilyFilesPath).Name;
            }
        }

        /// <inheritdoc/>
        public event EventHandler VersionConverted
        {
            add
            {
                // Handlers are attached to the remote control itself. Removing them needs the same
                // delegate instance.
                this.m_applicationRemoteControl.versionChangedEvent += value;
            }

            remove
            {
                this.m_applicationRemoteControl.versionChangedEvent -= value;
            }
        }

        /// <inheritdoc/>
        public event EventHandler VersionConverting
        {
            add
            {
                this.m_applicationRemoteControl.versionChangingEvent += value;
            }

            remove
            {
                this.m_applicationRemoteControl.versionChangingEvent -= value;
            }
        }

        #endregion methods
    }
}
