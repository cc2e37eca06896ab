/*
 * Application-level control contract built on the kernel control manager. It exposes the view
 * manager, the async event queue, the client, and the current and root directories. It also offers
 * begin operations that read or write the device, the current directory or the selected nodes and
 * report success as bool, online mode management for directories and interactive graphics, and the
 * display of embedded dialogs and error messages.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.Common.Collections;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel
{
  public interface IUdoApplicationControlManager : IKernelControlManagerBase, IUdoKernelControlManager, IApplicationControlManagerBase
  {
    #region EVENTS

    event EventHandler BeforeCurrentDirectoryChanged;
    event EventHandler CurrentDirectorySelectedAgain;
    event EventHandler<CUdoEmbeddedDialogShownEventArgs> EmbeddedDialogShown;
    /// <summary>
    /// CancelEventArgs carries a Cancel flag that handlers can set before the online mode change.
    /// </summary>
    event EventHandler<System.ComponentModel.CancelEventArgs> IsOnlineModeChanging;

    #endregion

    #region PROPERTIES
    IUdoApplicationViewManager applicationViewManager
    {
      get;
    }

    CAsyncEventQueue asyncEventQueue
    {
      get;
    }

    CUdoClient client
    {
      get;
    }
    
    IBaseDirectoryTreeNode currentDirectory
    {
      get;
    }

    string deviceTagUsedByFrame
    {
      get;
      set;
    }

    /// <summary>
    /// The four selection callbacks are setter-only: a consumer supplies the delegate, and the
    /// interface gives no way to read it back.
    /// </summary>
    Func<IBaseTreeNode> getSelectedTreeNodeInTreeViewCallback
    {
      set;
    }

    Func<IBaseTreeNode[]> getSelectedTreeNodesInListViewCallback
    {
      set;
    }

    bool isProgressDialogEnabled
    {
      get;
      set;
    }

    CUdoDirectoryTreeNode rootDirectory
    {
      get;
    }

    Action<IBaseDirectoryTreeNode, bool> setSelectedTreeNodeInTreeViewCallback
    {
      set;
    }

    Action<IBaseTreeNode[]> setSelectedTreeNodesInListViewCallback
    {
      set;
    }

    IList<IUdoSettingsProvider> settingsProvidersList
    {
      get;
    }

    #endregion


    #region METHODS
    bool abortCurrentCommunicationAction();

    bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes);

    bool beginReadCompleteDevice(bool a_bAreInteractiveGraphicsActionsEnabled);

    bool beginReadCurrentDirectory();

    bool beginReadCurrentSelectedTreeNodes();
    
    bool beginReadInteractiveGraphicOfDirectory(CUdoDirectoryTreeNode a_directoryTreeNode);

    bool beginWriteCurrentDirectory();

    bool beginWriteCurrentSelectedTreeNodes();

    bool beginWriteModifiedParameterTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded);

    /// <summary>
    /// Separate from beginWriteModifiedParameterTreeNodes; both take a flag for including
    /// subdirectories.
    /// </summary>
    bool beginWriteParameterTreeNodesWhileBeingOnline(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded);
    
    void clearSelectedTreeNodes();

    IBaseTreeNode getSelectedTreeNodeInTreeView();

    IBaseTreeNode[] getSelectedTreeNodesInListView();

    void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes);

    void setOnlineModeOfInteractiveGraphic(int a_directoryTreeNodeIdOfSif, bool a_isOnlineModeEnabled);

    void setSelectedTreeNodesInListView(IBaseTreeNode[] a_treeNodes);

    void setSelectedTreeNodeInTreeView(IBaseDirectoryTreeNode a_baseDirectoryTreeNode, bool a_bShouldFocusBeSet);
    
    /// <summary>
    /// Returns the extended message box result of the shown embedded dialog.
    /// </summary>
    ProviderMessageBoxResultEx showEmbeddedDialog(IUdoEmbeddedDialog a_embeddedDialog);

    void showErrorMessage(string a_strErrorMessage);

    void showErrorMessage(string a_strCaption, string a_strErrorMessage);
    #endregion
  }
}
