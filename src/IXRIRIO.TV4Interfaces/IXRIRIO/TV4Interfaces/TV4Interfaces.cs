/*
 * Declares the contracts between the host application and its add-ons, and contains no executable
 * logic. The tree-side interfaces extend base directory, parameter and tree-node contracts with
 * per-node images, flags and events. IApplicationRemoteControl gathers file, device, navigation,
 * virtual-database, event and window operations behind one interface, and announces most state
 * changes through paired events. Add-ons implement ITV4AddOn and hand the host lists of windows,
 * menu items, toolbar items and list-view columns. A second namespace declares a settings provider
 * that looks up installed modules and add-ons by module key.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;

using IXRIRIO.CoreObjects;
using IXRIRIO.GARNOTEC;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TV4Interfaces
{
    #region used TV4 Types

    // TContextMenuPopupSource, TDockSituations (and TDragOperation below) are built once, from 024's
    // TV4InterfacesTypes.cs in IXRIRIO.CoreDatabaseLogic (same names and values).

    public enum VersionConversionMode
    {
        /// <summary>
        /// The three values stored in versionConversionMode on the remote-control interface;
        /// Default comes first, so it is the enum's zero value.
        /// </summary>
        Default,
        GUI,
        Silent
    }

    #endregion

    #region V4-Main

    /// <summary>
    /// Only currentLanguageName can be set; the other members are read-only.
    /// </summary>
    public interface ITV4Directory : IBaseDirectory, ITreeItem
    {
        string currentLanguageName { get; set; }
        bool isNameEditable { get; }
        int[] columnWidth { get; }
        ISIFDataCoreWrapper sif { get; }
    }

    /// <summary>
    /// Every member returns object, so the concrete image type is left to the implementer and
    /// callers must cast.
    /// </summary>
    public interface ITV4ParameterImageProvider
    {
        object getParameterImage(IBaseTreeNode a_parameterTreeNode);
        object getParameterOverlayImage(IBaseTreeNode a_parameterTreeNode);
        /// <summary>
        /// Because a_bDeviceBusyIcon is an out parameter, every implementation must assign it on
        /// every return path.
        /// </summary>
        object getDataSourceImage(IBaseTreeNode a_parameterTreeNode, bool a_bUseDeviceBusyIcon, out bool a_bDeviceBusyIcon);
        object getDataSourceOverlayImage(IBaseTreeNode a_parameterTreeNode);
        object getParameterValueImage(IBaseTreeNode a_parameterTreeNode);
    }

    /// <summary>
    /// The three pre hooks and the three post hooks each return bool, one pair each for read, write
    /// and edit.
    /// </summary>
    public interface ITV4Parameter : IBaseParameter, ITreeItem, IParameterLayout
    {
        /// <summary>
        /// Assigns a value and its TParameterDataSource in one call rather than two.
        /// </summary>
        void setValueAndParameterSource(string a_strValue, TParameterDataSource a_parameterSource);

        /// <summary>
        /// lastDeviceTime can be set, and this event is declared alongside it to announce changes.
        /// </summary>
        event EventHandler lastDeviceTimeChangedEvent;
        DateTime lastDeviceTime { get; set; }

        bool parameterHasValueRange { get; }

        void setParameterSourceAccordingToCurrentAction();

        bool preRead();
        bool preWrite();
        bool preEdit();

        bool postRead();
        bool postWrite();
        bool postEdit();
    }

    /// <summary>
    /// All four override events share CIsItemOverrideEventArgs, one each for visible, readable,
    /// writeable and locked.
    /// </summary>
    public interface ITV4TreeNode : IBaseTreeNode
    {
        string fullName { get; }

        bool isItemInvalidAndWriteable { get; }

        event EventHandler<CIsItemOverrideEventArgs> isItemVisibleOverrideEvent;
        event EventHandler<CIsItemOverrideEventArgs> isItemReadableOverrideEvent;
        event EventHandler<CIsItemOverrideEventArgs> isItemWriteableOverrideEvent;
        event EventHandler<CIsItemOverrideEventArgs> isItemLockedOverrideEvent;

        int realTreeID { get; }
    }

    /// <summary>
    /// Combines the TV4 tree node with the base directory tree node and adds a directory type.
    /// </summary>
    public interface ITV4DirectoryTreeNode : ITV4TreeNode, IBaseDirectoryTreeNode
    {
        IDirectoryType directoryType { get; }

        void updateDataBinding();
    }

    /// <summary>
    /// A column contributed by an add-on, supplied as an untyped object and placed by the separate
    /// order and insertIndex values.
    /// </summary>
    public interface IAddOnListViewColumn
    {
        int order { get; }
        int insertIndex { get; }

        object column { get; }

        string bindingIndexerName { get; }
        
        /// <summary>
        /// Returns the displayed value as object, whereas getColumnExportValue returns a string for
        /// export.
        /// </summary>
        object getColumnValue(ITV4TreeNode a_treeNode);

        /// <summary>
        /// When false, getColumnExportValue and columnExportName are not needed for export.
        /// </summary>
        bool includeInExport { get; }
        
        string getColumnExportValue(ITV4TreeNode a_treeNode);
        
        string columnExportName { get; }
        
        /// <summary>
        /// Raised by the column to ask the host to refresh its content.
        /// </summary>
        event EventHandler refreshColumnContentEvent;
    }

    #endregion

    #region V4-ApplicationAPIs

    /// <summary>
    /// The host-side API, grouped into regions, that add-ons call; its begin-prefixed device
    /// methods return void and take a callback delegate plus an object tag.
    /// </summary>
    public interface IApplicationRemoteControl : IApplicationControlManagerBase, IKernelControlManagerBase
    {
        #region Application-Instanz

        event EventHandler appStartedEvent;

        #endregion

        #region File-Management

        void newFile();
        /// <summary>
        /// The params array lets callers pass zero or more extra command-line arguments after the
        /// module key and version number.
        /// </summary>
        void newFile(string a_strModuleKey, int a_nVersionNr, params string[] a_strAddCommandLineArgs);

        /// <summary>
        /// Settable file name, paired with fileNameChangedEvent.
        /// </summary>
        string fileName { get; set; }
        event EventHandler fileNameChangedEvent;

        bool loadFile();
        /// <summary>
        /// This overload takes an explicit path, a CTroFile and extra TTV4Action flags, and returns
        /// bool like the parameterless form.
        /// </summary>
        bool loadFile(string a_strPath, CTroFile a_troFile, TTV4Action a_additionalTV4ActionFlags);
        /// <summary>
        /// A start and a finish event bracket loading, and both carry CFileOperationEventArgs.
        /// </summary>
        event EventHandler<CFileOperationEventArgs> startLoadingFileEvent;
        event EventHandler<CFileOperationEventArgs> finishLoadingFileEvent;

        bool saveFile(IBaseDirectoryTreeNode a_directoryTreeNode);
        event EventHandler<CFileOperationEventArgs> saveFileEvent;

        bool saveFileAs(IBaseDirectoryTreeNode a_directoryTreeNode);

        /// <summary>
        /// Unlike saveFile and saveFileAs, this returns void and writes to a stream the caller
        /// supplies.
        /// </summary>
        void saveStream(Stream a_stream,
                        IBaseDirectoryTreeNode a_directoryTreeNode);

        bool checkSaveRequired();

        /// <summary>
        /// Returns bool, and is paired with appClosingEvent and appNotClosingEvent for the two
        /// outcomes.
        /// </summary>
        bool appClosing();
        event EventHandler<CAppClosingEventArgs> appClosingEvent;
        event EventHandler appNotClosingEvent;

        void exportFileDialog(IBaseDirectoryTreeNode a_directoryTreeNode);

        void exportFile(string a_strFilename, IBaseDirectoryTreeNode a_directoryTreeNode);

        /// <summary>
        /// Settable project data; the two events below carry CTroFileIDEventArgs for save and load.
        /// </summary>
        CTroProjectData projectData { get; set; }
        event EventHandler<CTroFileIDEventArgs> saveTroFileIDEvent;
        event EventHandler<CTroFileIDEventArgs> loadTroFileIDEvent;

        /// <summary>
        /// Three read-only paths: a general one, one per module family and one per module.
        /// </summary>
        string localFilesPath { get; }

        string localFamilyFilesPath { get; }

        string localModuleFilesPath { get; }

        /// <summary>
        /// clearModified and setModified form a pair that sets the modified state in both
        /// directions.
        /// </summary>
        void clearModified();

        void setModified();

        void setInconsistentDeviceDataset();

        /// <summary>
        /// A SortedList keeps the communication parameters ordered by their string keys.
        /// </summary>
        void setCommunicationParams(SortedList<string, string> a_communicationParameters);

        #endregion

        #region Device-Management

        /// <summary>
        /// Connects to the device identified by a_guid, and flags choose version/status checking
        /// and progress display.
        /// </summary>
        void beginConnectToDevice(Guid a_guid, asyncCommunicationDelegate a_callback,
                                  bool a_bCheckVersionAndStatus, bool a_bShowProgress, object a_tag);
        void beginDisconnectFromDevice(Guid a_guid, asyncCommunicationDelegate a_callback,
                                       bool a_bShowProgress, object a_tag);

        /// <summary>
        /// The four read/write calls below each take only the callback and a tag, and act on the
        /// current directory or on the current selection.
        /// </summary>
        void beginReadCurrentDirectory(asyncCommunicationDelegate a_callback, object a_tag);

        void beginWriteCurrentDirectory(asyncCommunicationDelegate a_callback, object a_tag);

        void beginReadCurrentSelectedTreeNodes(asyncCommunicationDelegate a_callback, object a_tag);

        void beginWriteCurrentSelectedTreeNodes(asyncCommunicationDelegate a_callback, object a_tag);

        /// <summary>
        /// Paired with resumeDatabaseProcessing.
        /// </summary>
        void pauseDatabaseProcessing();

        void resumeDatabaseProcessing();

        event EventHandler fatalCommunicationErrorEvent;

        /// <summary>
        /// Takes an untyped Delegate with a params argument array, so argument types are not
        /// checked at compile time.
        /// </summary>
        void beginExecuteDelegateInCommunicationThread(Delegate a_method, params object[] a_args);

        void beginShowConnectionDialog(asyncCommunicationDelegate a_callback, object a_tag);

        void beginShowAddressingDialog(asyncCommunicationDelegate a_callback, object a_tag);

        void beginShowServerDialog(asyncCommunicationDelegate a_callback, object a_tag);

        /// <summary>
        /// Separate events for reads, writes and online reads, all with
        /// CParameterCommunicationEventArgs.
        /// </summary>
        event EventHandler<CParameterCommunicationEventArgs> readParametersEvent;
        event EventHandler<CParameterCommunicationEventArgs> writeParametersEvent;
        event EventHandler<CParameterCommunicationEventArgs> readOnlineParametersEvent;
        #endregion

        #region Navigation-Management
        void previewOpenDirectory(ITV4DirectoryTreeNode a_directory);

        /// <summary>
        /// Read-only flag whose changes are reported by isDeviceConnectionOpenChangedEvent.
        /// </summary>
        bool isDeviceConnectionOpen { get; }

        event EventHandler isDeviceConnectionOpenChangedEvent;

        ITV4DirectoryTreeNode currentDirectory { get; }

        IBaseTreeNode currentHoverTreeNode { get; }

        event EventHandler currentHoverTreeNodeChangedEvent;

        /// <summary>
        /// The selection is a list of base tree nodes and is announced by
        /// currentSelectedTreeNodesChangedEvent.
        /// </summary>
        IList<IBaseTreeNode> currentSelectedTreeNodes { get; }

        event EventHandler currentSelectedTreeNodesChangedEvent;

        /// <summary>
        /// The two flags report whether goBack and goForeward are possible.
        /// </summary>
        bool isGoBackPossible { get; }
        
        bool isGoForwardPossible { get; }
        
        void goBack();
        
        void goForeward();

        void editCurrentSelectedTreeNodes();
        
        /// <summary>
        /// The three calls below act on the current selection and set it to default, minimum or
        /// maximum, while setCurrentDirectoryToDefault acts on the whole directory.
        /// </summary>
        void setCurrentSelectedTreeNodesToDefault();
        
        void setCurrentSelectedTreeNodesToMin();
        
        void setCurrentSelectedTreeNodesToMax();
        
        void setCurrentDirectoryToDefault();

        void loadDefaults();

        event EventHandler defaultsLoadedEvent;

        /// <summary>
        /// Settable mode of type VersionConversionMode.
        /// </summary>
        VersionConversionMode versionConversionMode { get; set; }

        /// <summary>
        /// Returns bool and reports through three out flags whether the current directory, the
        /// selection and the current communication nodes were converted.
        /// </summary>
        bool convertVersion(int a_nVersionNr, out bool a_bCurrentDirectoryConverted,
                                out bool a_bSelectedTreeNodesConverted, out bool a_bCurrentCommTreeNodesConverted);
        
        /// <summary>
        /// Changing, changed and not-changed events frame a version conversion.
        /// </summary>
        event EventHandler versionChangingEvent;
        
        event EventHandler versionChangedEvent;
        event EventHandler versionNotChangedEvent;

        event EventHandler communicationChangedEvent;

        void printViewContent(IBaseDirectoryTreeNode a_directoryTreeNode);

        void printFrameworkElement(object a_frameworkElement);
        #endregion

        #region Virtual-Database

        /// <summary>
        /// The virtual-database calls build nodes under a given parent and return them as TV4 tree
        /// nodes.
        /// </summary>
        ITV4DirectoryTreeNode createVirtualDirectory(IBaseDirectoryTreeNode a_ParentDirectoryTreeNode,
                                              IDirectoryType a_directoryType);

        ITV4TreeNode createVirtualSeparator(IBaseDirectoryTreeNode a_ParentDirectoryTreeNode);

        /// <summary>
        /// a_nDesiredParameterID defaults to 0 when omitted.
        /// </summary>
        ITV4TreeNode createVirtualValueParameter(string a_strName, IBaseTreeNode a_ParentTreeNode,
                                                TTreeItemFlags a_treeItemFlags,
                                                string a_strShortName, string a_strComment,
                                                string a_strEdit, string a_strUnit,
                                                double a_fMinValue, double a_fMaxValue,
                                                double a_fDefaultValue, string a_strCommunicationID,
                                                int a_nDesiredParameterID = 0);
        /// <summary>
        /// Combo options are passed as a list of CVirtualComboEntry.
        /// </summary>
        ITV4TreeNode createVirtualComboParameter(string a_strName, IBaseTreeNode a_ParentTreeNode,
                                                 TTreeItemFlags a_treeItemFlags,
                                                 string a_strShortName, string a_strComment,
                                                 string a_strUnit, double a_fMinValue, double a_fMaxValue,
                                                 double a_fDefaultValue, string a_strCommunicationID,
                                                 IList<IXRIRIO.TrovisView4Logic.VirtualDatabase.CVirtualComboEntry> a_ComboOptions,
                                                 int a_nDesiredParameterID = 0);
        /// <summary>
        /// The default is a string here, and a_maxStringByteLength defaults to 1024.
        /// </summary>
        ITV4TreeNode createVirtualStringParameter(string a_strName, IBaseTreeNode a_ParentTreeNode,
                                                TTreeItemFlags a_treeItemFlags,
                                                string a_strShortName, string a_strComment,
                                                string a_strUnit, double a_fMinValue,
                                                double a_fMaxValue,
                                                string a_strDefaultValue, string a_strCommunicationID,
                                                int a_nDesiredParameterID = 0, int a_maxStringByteLength = 1024);
        
        /// <summary>
        /// Places a copy of a_OriginalTreeNode under a new parent, and a_bCommit is passed by the
        /// caller.
        /// </summary>
        ITV4TreeNode addVirtualTreeNode(IBaseTreeNode a_NewParentTreeNode, IBaseTreeNode a_OriginalTreeNode,
                                 IDirectoryType a_directoryType, bool a_bCommit);

        IList<ITV4TreeNode> addVirtualTreeNodesWithSubParameters(ITV4DirectoryTreeNode a_ParentDirectoryTreeNode, IList<IBaseTreeNode> a_OriginalTreeNodes,
                                 IDirectoryType a_directoryType);

        void deleteVirtualTreeNode(IBaseTreeNode a_TreeNodeToDelete);
        
        /// <summary>
        /// Moves the given virtual nodes to the position of a_InsertAtVirtualTreeNode.
        /// </summary>
        void reorderVirtualTreeNodes(IList<IBaseTreeNode> a_VirtualTreeNodes, IBaseTreeNode a_InsertAtVirtualTreeNode);

        /// <summary>
        /// Save and load take the same dataset and directory type, so a virtual tree is stored per
        /// directory type.
        /// </summary>
        void saveVirtualTreeToDataset(CTurboDataSet a_dataset, IDirectoryType a_dirType);

        void loadVirtualTreeFromDataset(CTurboDataSet a_dataset, IDirectoryType a_dirType);        
        #endregion

        #region Funktions for TV4-AddOn

        /// <summary>
        /// The source is untyped, and the operation is a TDragOperation.
        /// </summary>
        void doDragNDrop(Object a_source, IList<IBaseTreeNode> a_nodes, TDragOperation a_operation);

        /// <summary>
        /// A TV4 pool for nodes to cut and copy. 
        /// </summary>
        List<IBaseTreeNode> clipboardData { get; }

        /// <summary>
        /// Three events match the three TRebuildView levels; only allChangedEvent carries
        /// arguments.
        /// </summary>
        event EventHandler parametersRebuildAndTreeVisualsEvent;
        event EventHandler<CRebuildAllEventArgs> allChangedEvent;
        event EventHandler rebuildNothingEvent;

        /// <summary>
        /// The overload with a_bForce adds a force flag.
        /// </summary>
        void fireEvents();
        void fireEvents(bool a_bForce);

        /// <summary>
        /// Paired calls that suspend and then resume the event system.
        /// </summary>
        void suspendEventSystem();
        void resumeEventSystem();

        void invalidateAll();
        
        /// <summary>
        /// Builds the items that treeViewContextMenuItems then exposes for a node and an online
        /// flag.
        /// </summary>
        void createTreeViewContextMenuItems(ITV4DirectoryTreeNode a_Node, bool a_bOnline);

        IList<CTV4ContextMenuItem> treeViewContextMenuItems { get; }

        /// <summary>
        /// a_callerGUID goes with the flash request alongside the items; the result is surfaced
        /// through flashItemsEvent.
        /// </summary>
        void flashTreeNodes(IEnumerable<CFlashInfo> a_ItemsToFlash, Guid a_callerGUID);

        event EventHandler<CFlashItemsEventArgs> flashItemsEvent;

        /// <summary>
        /// GUI elements are named by string, and getGUIElementRect uses the same kind of name.
        /// </summary>
        void flashGUIElements(IList<string> a_GUIElementsToFlash);

        event EventHandler<CFlashGUIElementsEventArgs> flashGUIElementsEvent;

        /// <summary>
        /// Both rectangle getters return object, so the rectangle type is not fixed here.
        /// </summary>
        object getGUIElementRect(string a_strGUIElementName);

        object getTreeNodeRect(IBaseTreeNode a_treeNode);
        #endregion

        #region AddOn-Window-Managment
        /// <summary>
        /// Paired with resetLayoutEvent.
        /// </summary>
        void resetLayout();

        event EventHandler resetLayoutEvent;

        void ensureVisibilityOfTreeNode(IBaseTreeNode a_treeNode);

        void focusTreeNode(IBaseTreeNode a_treeNode);

        /// <summary>
        /// Takes the sender and CContextMenuPopupEventArgs, the same arguments
        /// contextMenuPopupEvent carries.
        /// </summary>
        void onContextMenuPopup(object a_sender, CContextMenuPopupEventArgs a_args);

        event EventHandler<CContextMenuPopupEventArgs> contextMenuPopupEvent;
        #endregion

        CTV4VersionInfo getVersionInfo();


    }

    #endregion

    #region AddOn-Interfaces

    /// <summary>
    /// The entry contract of an add-on: four lists describe what it contributes to the GUI, and the
    /// methods pass it the database and settings and start it.
    /// </summary>
    public interface ITV4AddOn
    {
        IList<IAddOnWindow> addOnWindows { get; }

        IList<IAddOnMenuItem> addOnMenuItems { get; }

        IList<IAddOnToolBarItem> addOnToolBarItems { get; }
        
        IList<IAddOnListViewColumn> addOnListViewColumns { get; }

        void setDatabase(IBaseDatabase a_database);

        void setOtherSettings(Dictionary<string, string> a_otherSettings);

        void startAddOn();

        void startAddOnsCompleted();

        /// <summary>
        /// Returns an int.
        /// </summary>
        int executeNonGUIOperations();
    }

    /// <summary>
    /// Read-only flags that govern printing, tree visibility, search, navigation, drag-and-drop
    /// moves, cut, paste and delete, plus two folder images typed as object.
    /// </summary>
    public interface IDirectoryType
    {
        bool isPrintable { get; }

        bool isVisibleInNormalTree { get; }

        bool isSearchable { get; }

        bool isInNavigation { get; }

        bool isDragAndDropMoveAllowed { get; }

        object closedFolderImage { get; }

        object openFolderImage { get; }

        bool isCutable { get; }

        bool isPasteable { get; }

        bool isDeleteable { get; }
    }

    #endregion

    #region Window-AddOns

    /// <summary>
    /// Derives from INotifyPropertyChanged, so the host can observe property changes of the window.
    /// </summary>
    public interface IAddOnWindow : INotifyPropertyChanged
    {
        Guid guid { get; }

        /// <summary>
        /// defaultDock and allowedDocking are both TDockSituations values.
        /// </summary>
        TDockSituations defaultDock { get; }

        TDockSituations allowedDocking { get; }

        /// <summary>
        /// A Guid identifying another window to merge with.
        /// </summary>
        Guid mergeWithWindow { get; }

        int order { get; }

        /// <summary>
        /// The content is untyped object.
        /// </summary>
        object frameworkElement { get; }

        string windowTitle { get; }

        TSize requestedSize { get; }

        /// <summary>
        /// Raised by the window itself to request visibility.
        /// </summary>
        event EventHandler visiblityRequestedEvent;
    }

    #endregion

    #region MenuItem-AddOns

    /// <summary>
    /// Placed by parent menu name, a neighbouring item name with an offset, and an order value.
    /// </summary>
    public interface IAddOnMenuItem
    {
        string parentMenuItemName { get; }

        string nextName { get; }

        int nextOffset { get; }

        int order { get; }

        object menuItem { get; }
    }

    #endregion

    #region ToolBar-AddOns

    /// <summary>
    /// Like the window contract it raises PropertyChanged, and it is positioned by toolbar name,
    /// neighbour name, offset and order.
    /// </summary>
    public interface IAddOnToolBarItem : INotifyPropertyChanged
    {
        string toolBarName { get; }

        string toolBarTitle { get; }

        string nextName { get; }

        int nextOffset { get; }

        int order { get; }

        object toolBarItem { get; }
    }

    #endregion
}

namespace IXRIRIO.TrovisView4SettingsManager
{
    /// <summary>
    /// Every lookup is keyed by a module's full key, and getModuleDirectory can optionally search
    /// the current user as well.
    /// </summary>
    public interface ITV4SettingsProvider
    {
        string[] getInstalledModulesFullKeys();
        IList<CAddOnDesc> getInstalledAddOns(string a_strModuleFullKey);
        string getModuleDirectory(string a_strModuleFullKey, bool a_bSearchCurrentUserAlso);
        string getModuleDatabaseName(string a_strModuleFullKey);
    }
}
