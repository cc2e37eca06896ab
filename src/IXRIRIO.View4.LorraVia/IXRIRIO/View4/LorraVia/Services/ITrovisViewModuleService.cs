using System;
using System.Windows.Threading;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.View4.LorraVia.Services
{
    /// <summary>
    /// The add-on's access to the TV4 program and its database (TrovisViewModuleService).
    /// </summary>
    public interface ITrovisViewModuleService
    {
        Dispatcher Dispatcher { get; }
        void ActivateAutomatedMessageBoxProvider();
        void ChangeUserLevel(int a_userLevelNumber);
        string CurrentModuleKey { get; }
        IBaseDatabase Database { get; }
        void DeactivateAutomatedMessageBoxProvider();
        void ForceUserInterfaceUpdate();
        void InvokeInDispatcherThread(Action a_invokeAction);
        bool IsModuleChangeActive { get; }
        bool IsCorrectModuleActive(string a_trovisViewModuleKey, int a_trovisViewModuleVersion);
        bool IsVersionSupported(int a_version);
        void LoadModule(string a_trovisViewModuleKey, int a_trovisViewModuleVersion, string a_commandLineArgumentsString = null);
        void LoadDefaultDataSet();
        string LocalFilesPath { get; }
        void RestoreUserLevel();
        void SaveDataSet(string a_directoryPath);
        string TrovisFamilyFileExtension { get; }
        event EventHandler VersionConverted;
        event EventHandler VersionConverting;
    }
}
