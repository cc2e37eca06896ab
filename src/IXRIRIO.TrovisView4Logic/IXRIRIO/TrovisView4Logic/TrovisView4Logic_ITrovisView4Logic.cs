/*
 * Declares the shared types of the logic layer. These are a result enum, a string-transformation
 * contract, a database loader with begin, wait, awaitable wait and completion-event members, and a
 * provider interface. Through that interface the logic obtains a communication interface, timer
 * settings, version information, help paths, per-database filename-format settings and module
 * paths. The file also holds an internal communication-command enum, a delegate for executed
 * commands, and an enum of three rebuild levels.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// NO_ERROR is declared first, so it is the enum's zero value.
    /// </summary>
    public enum CommunicationResultType
    {
        NO_ERROR,
        VERSION_CONVERTED,
        DATABASE_LOCKED,
        ERROR
    }

    public interface IInvalidStringTransformation
    {
        string getValidString(string a_strPossibleInvalidString);
    }

    /// <summary>
    /// beginLoad starts loading; waitForLoadCompleted returns void and waitForLoadCompletedAsync
    /// returns an awaitable Task, while loadCompletedEvent reports completion.
    /// </summary>
    public interface ITrovisView4DatabaseLoader
    {
        void beginLoad();

        void waitForLoadCompleted();
        Task waitForLoadCompletedAsync();

        event EventHandler loadCompletedEvent;

        CTV4ApplicationControlManager applicationControlManager { get; }
    }

    public interface ITrovisView4LogicProvider
    {
        ISdcBaseGUI createCommunicationInterface(string a_strLibrary, CTV4BaseDatabase a_database);

        int onlineTimerPeriod { get; }

        int onlineReactivationTime { get; }

        CTV4VersionInfo getVersionInfo(CTV4BaseDatabase a_database);

        IfSIF4DataCore createSIFDataCore(string a_strCoreTypeName, string a_strAssemblyName);

        IEnumerable<string> getHelpFileDirectories(CTV4BaseDatabase a_database);

        bool isHelpFileAvailable(string a_strPathOrName);
        
        bool isInGUIMode { get; }

        /// <summary>
        /// The filename-format flag and string are each kept per database, through get/set pairs.
        /// </summary>
        void setIsFilenameFormatEnabled(CTV4BaseDatabase a_database, bool a_bEnabled);
        bool getIsFilenameFormatEnabled(CTV4BaseDatabase a_database);
        string getFilenameFormatString(CTV4BaseDatabase a_database);
        void setFilenameFormatString(CTV4BaseDatabase a_database, string a_strFileNameFormatString);

        string lastUsedModule { get; set; }

        void newFile(string a_strModuleKey, int a_nVersionNr, params string[] a_strAddCommandLineArgs);

        string localFilesPath { get;}

        bool showStringIDs { get; }

        string getScs2InfoPath(CTV4BaseDatabase a_database);

        string getLocalFamilyFilesPath(string a_strModuleFullKey);

        string getLocalModuleFilesPath(string a_strModuleFullKey);

        CSIFWrapper createSIFWrapper(IBaseDirectory a_Directory, IApplicationInfo a_appInfo);
    }

    /// <summary>
    /// none is declared first, so a default or uninitialised command value equals none.
    /// </summary>
    internal enum TCommunicationCommand
    {
        none,

        readDevice,
        readCurrentDirectory,
        readSelectedListViewNodes,
        writeDevice,
        writeCurrentDirectory,
        writeSelectedListViewNodes,
        readTreeNodes,
        writeTreeNodes,
        refreshCurrentDirectory,

        connect,
        disconnect,
        goOnline,
        goOffline,
        goOfflineAndOnline,
        onlineWaitForDeviceReconnect,

        onlineWrite,

        executeDelegate,

        showConnectionDlg,
        showServerDlg,
        showAddressingDlg
    }

    /// <summary>
    /// Takes one untyped state object and returns nothing.
    /// </summary>
    internal delegate void CTV4ExecuteDelegateCommandDelegate(object a_state);

    /// <summary>
    /// Ordered from no rebuild to a full rebuild, and RebuildNothing is the zero value.
    /// </summary>
    internal enum TRebuildView
    {
        RebuildNothing,
        RebuildParametersAndTreeVisuals,
        RebuildAll
    }
}
