using System;
using System.Collections.Generic;
using System.ComponentModel;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common;
using IXRIRIO.Common.Collections;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using UdoDataModel = IXRIRIO.Udo.Kernel.DataModel.CUdoDataModel;
using UdoDatabase = IXRIRIO.Udo.Kernel.DataModel.CUdoDatabase;
using DirectoryTreeNode = IXRIRIO.Udo.Kernel.DataModel.CUdoDirectoryTreeNode;
using IXRIRIO.Udo.Kernel.Communication;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// Provides the API for all Device-Frame-Packs (DFP).
    /// </summary>
    public interface IUdoApplicationControlManager : IApplicationControlManagerBase, IKernelControlManagerBase, IUdoKernelControlManager
    {
        #region Events
        /// <summary>
        /// Raised before the current directory changes.
        /// </summary>
        event EventHandler BeforeCurrentDirectoryChanged;
        /// <summary>
        /// Raised when the directory that is already current is selected again.
        /// </summary>
        event EventHandler CurrentDirectorySelectedAgain;
        event EventHandler<CUdoEmbeddedDialogShownEventArgs> EmbeddedDialogShown;
        /// <summary>
        /// Subscribers can cancel the change of online mode through the CancelEventArgs.
        /// </summary>
        event EventHandler<CancelEventArgs> IsOnlineModeChanging;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the <see cref="T:IXRIRIO.Common.Collections.CAsyncEventQueue" /> object.
        /// </summary>
        CAsyncEventQueue asyncEventQueue
        {
            get;
        }
        /// <summary>
        /// Gets the client object.
        /// </summary>
        /// <value>
        /// The client object.
        /// </value>
        CUdoClient client
        {
            get;
        }
        /// <summary>
        /// Gets the current directory.
        /// </summary>
        IBaseDirectoryTreeNode currentDirectory
        {
            get;
        }
        /// <summary>
        /// Gets or sets the device tag which matches the device tag used by this plug-in of type frame.
        /// </summary>
        /// <remarks>
        /// Is used to align the selected tree node between the device frame and the application frame.
        /// </remarks>
        string deviceTagUsedByFrame
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets the callback used to get the selected tree node in the tree view.
        /// </summary>
        /// <value>
        /// The callback used to get the selected tree node in the tree view.
        /// </value>
        Func<IBaseTreeNode> getSelectedTreeNodeInTreeViewCallback
        {
            // Write-only: the view supplies this callback, and getSelectedTreeNodeInTreeView reads
            // the selection through it.
            set;
        }
        /// <summary>
        /// Gets or sets the callback used to get the array of selected tree nodes in the list view.
        /// </summary>
        /// <value>
        /// The callback used to get the array of selected tree nodes in the list view.
        /// </value>
        Func<IBaseTreeNode[]> getSelectedTreeNodesInListViewCallback
        {
            // Write-only: the view supplies this callback, and getSelectedTreeNodesInListView
            // reads the selection through it.
            set;
        }
        /// <summary>
        /// Gets or sets a value indicating whether the progress dialog is enabled and will be shown when command are executed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the progress dialog is enabled; otherwise, <c>false</c>.
        /// </value>
        bool isProgressDialogEnabled
        {
            get;
            set;
        }
        /// <summary>
        /// Gets the root UDO directory.
        /// </summary>
        /// <remarks>
        /// Is used by the business layer (DFP) to add "online" UDO directories to the tree view of the navigator.
        /// </remarks>
        DirectoryTreeNode rootDirectory
        {
            get;
        }
        /// <summary>
        /// Gets or sets the callback used to set the selected tree node in the tree view.
        /// </summary>
        /// <value>
        /// The callback used to set the selected tree node in the tree view.
        /// </value>
        Action<IBaseDirectoryTreeNode, bool> setSelectedTreeNodeInTreeViewCallback
        {
            // Write-only: the bool argument carries the focus flag passed to
            // setSelectedTreeNodeInTreeView.
            set;
        }

        /// <summary>
        /// Gets or sets the callback used to set the selected array of tree nodes in the list view.
        /// </summary>
        /// <value>
        /// The callback used to set the selected array of tree nodes in the list view.
        /// </value>
        Action<IBaseTreeNode[]> setSelectedTreeNodesInListViewCallback
        {
            set;
        }

        /// <summary>
        /// Gets the list of all devices settings providers.
        /// </summary>
        /// <value>
        /// The list of all devices settings providers.
        /// </value>
        IList<IUdoSettingsProvider> settingsProvidersList
        {
            get;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Aborts the current communication action.
        /// </summary>
        /// <returns>true if a communication command has been aborted; otherwise, false.</returns>
        bool abortCurrentCommunicationAction();
        /// <summary>
        /// Adds the specified directories to online mode.
        /// </summary>
        /// <param name="a_directoryTreeNodes">The directory tree nodes.</param>
        bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes);
        /// <summary>
        /// Begins reading the complete device; including all directories and optionally the interactive graphic actions.
        /// </summary>
        /// <param name="a_bAreInteractiveGraphicsActionsEnabled">if set to true the interactive graphic actions are read too.</param>
        /// <returns>true if reading was started; false otherwise.</returns>
        bool beginReadCompleteDevice(bool a_bAreInteractiveGraphicsActionsEnabled);
        /// <summary>
        /// Begins reading the current directory.
        /// </summary>
        /// <returns>true if reading was started; false otherwise.</returns>
        bool beginReadCurrentDirectory();
        /// <summary>
        /// Begins to read the current selected tree nodes.
        /// </summary>
        /// <returns>true if reading was started; false otherwise.</returns>
        bool beginReadCurrentSelectedTreeNodes();
        /// <summary>
        /// Begins reading the interactive graphics of the directory.
        /// </summary>
        /// <param name="a_directoryTreeNode">The directory tree node the interactive graphic actions of which are to be read.</param>
        bool beginReadInteractiveGraphicOfDirectory( DirectoryTreeNode a_directoryTreeNode );
        /// <summary>
        /// Begins writing the current directory.
        /// </summary>
        /// <returns>true if writing was started; false otherwise.</returns>
        bool beginWriteCurrentDirectory();
        /// <summary>
        /// Begins writing the current selected tree nodes.
        /// </summary>
        /// <returns>true if writing of the current selected tree nodes has been started; otherwise, false.</returns>
        bool beginWriteCurrentSelectedTreeNodes();

        /// <summary>
        /// Begins to write the modified parameters of the specified tree nodes.
        /// </summary>
        /// <param name="a_treeNodes">The tree nodes whose parameters are to be written.</param>
        /// <param name="a_bAreSubDirectoriesIncluded">If set to true the complete tree nodes hierarchy of the tree nodes will be written; otherwise not.</param>
        /// <returns>true if writing has been started; otherwise, false.</returns>
        bool beginWriteModifiedParameterTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded);

        /// <summary>
        /// Begins to write the parameters of the specified tree nodes while being online (without applying the revision level).
        /// </summary>
        /// <param name="a_treeNodes">The tree nodes.</param>
        /// <param name="a_bAreSubDirectoriesIncluded">if set to <c>true</c> parameter of subdirectories will be written.</param>
        bool beginWriteParameterTreeNodesWhileBeingOnline(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded);

        /// <summary>
        /// Clears the selected tree nodes in the list view.
        /// </summary>
        void clearSelectedTreeNodes();
        /// <summary>
        /// Gets the selected the tree node in the tree view.
        /// </summary>
        /// <returns>The selected tree node or null if no tree node is selected.</returns>
        IBaseTreeNode getSelectedTreeNodeInTreeView();
        /// <summary>
        /// Gets the array of all selected tree nodes in the list view.
        /// </summary>
        /// <returns>The array of all selected tree nodes in the list view.</returns>
        IBaseTreeNode[] getSelectedTreeNodesInListView();
        /// <summary>
        /// Removes the specified directories from online mode.
        /// </summary>
        /// <param name="a_directoryTreeNodes">The directory tree nodes.</param>
        void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes);

        /// <summary>
        /// The directory is identified by its tree node ID, not by a tree node object.
        /// </summary>
        void setOnlineModeOfInteractiveGraphic( int a_directoryTreeNodeIdOfSif, bool a_isOnlineModeEnabled );
        void setSelectedTreeNodesInListView(IBaseTreeNode[] a_treeNodes);
        /// <summary>
        /// The second argument controls whether keyboard focus is moved to the tree view as well.
        /// </summary>
        void setSelectedTreeNodeInTreeView(IBaseDirectoryTreeNode a_baseDirectoryTreeNode, bool a_bShouldFocusBeSet);
        /// <summary>
        /// The embedded dialog is announced through the EmbeddedDialogShown event, and the user's
        /// choice is returned as the result.
        /// </summary>
        ProviderMessageBoxResultEx showEmbeddedDialog(IUdoEmbeddedDialog a_embeddedDialog);
        void showErrorMessage(string a_strErrorMessage);
        /// <summary>
        /// Same as the single-argument overload, with an explicit caption.
        /// </summary>
        void showErrorMessage(string a_strCaption, string a_strErrorMessage);
        #endregion
    }
}
