/*
 * Facade over the running application for scripts and add-ons: file lifecycle (new, load, save,
 * export, close), project data, modified flags, asynchronous device communication, tree view
 * state, virtual trees, drag and drop, event batching and user-interface signalling. Most
 * operations are paired with an event that reports them. It extends
 * IApplicationControlManagerBase, which extends IKernelControlManagerBase, so one implementer also
 * supplies online/offline switching and whole-device read and write. Asynchronous operations
 * return void and take an asyncCommunicationDelegate callback plus an opaque tag object.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.CoreObjects;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TV4Interfaces
{
	///<summary>
	///inteface to remote control the tv4 application. Does not contain any graphic specific methods
	///</summary>
	public interface IApplicationRemoteControl : IApplicationControlManagerBase
	{

		// app startup
		event EventHandler appStartedEvent;


		#region new/open/save/save as/close/export

		// new
		void newFile();
		/// <summary>
		/// Overload naming a module key and version number; extra command-line style arguments go
		/// through params, so callers may pass none at all.
		/// </summary>
		void newFile(string a_strModuleKey, Int32 a_nVersionNr, params string[] a_strAddCommandLineArgs);

		// base file name
		string			fileName { get; set; }	// don't cause format changed event (when set)
		event EventHandler fileNameChangedEvent;

		// load, save
		bool loadFile();
		/// <summary>
		/// Handlers receive the CTroFile concerned and a writable cancel flag inside
		/// CFileOperationEventArgs.
		/// </summary>
		event EventHandler<CFileOperationEventArgs>	startLoadingFileEvent;	// fired before load
		event EventHandler<CFileOperationEventArgs>  finishLoadingFileEvent;	// fired after load

		/// <summary>
		/// Both save methods take the directory tree node to save relative to and return a bool.
		/// </summary>
		bool saveFile( IBaseDirectoryTreeNode a_directoryTreeNode );
		event EventHandler<CFileOperationEventArgs> saveFileEvent;					// fired after save as

		bool saveFileAs( IBaseDirectoryTreeNode a_directoryTreeNode );

		// app closing event
		bool checkSaveRequired();
		bool appClosing();

		/// <summary>
		/// CAppClosingEventArgs starts with cancelClosing false, so a handler that does nothing
		/// leaves it false; the raiser reads the same object after handlers run.
		/// </summary>
		event EventHandler<CAppClosingEventArgs> appClosingEvent;
		event EventHandler appNotClosingEvent;

		// export
		void exportFileDialog( IBaseDirectoryTreeNode a_directoryTreeNode);
		/// <summary>
		/// Non-interactive counterpart of exportFileDialog, taking the target file name directly.
		/// </summary>
		void exportFile(string a_strFilename, IBaseDirectoryTreeNode a_directoryTreeNode);
		#endregion

		#region file manager
		// the project data manager containing the references of the Tro files to a dataset table
		CTroProjectData		 projectData { get; set; }
		// events
		event EventHandler<CTroFileIDEventArgs> saveTroFileIDEvent;
		/// <summary>
		/// CTroFileIDEventArgs has a public id setter, so handlers can read or replace the id.
		/// </summary>
		event EventHandler<CTroFileIDEventArgs> loadTroFileIDEvent;
		#endregion

		#region modified
		//reset archive bit
		void clearModified();
		void setModified();			// indicates that a reload of the device dataset is required from device after the next config mode entry
		void setInconsistentDeviceDataset();	// device dataset does not match devive, reload required
		#endregion

		#region communication kernel
		/// <summary>
		/// Parameters arrive as name/value strings in a SortedList, so names are unique and kept in
		/// key order.
		/// </summary>
		void setCommunicationParams( SortedList<string, string> a_communicationParameters );
		/// <summary>
		/// Returns void and takes a callback, so the outcome of connecting arrives through
		/// a_callback rather than a return value.
		/// </summary>
		void beginConnectToDevice(Guid a_guid, asyncCommunicationDelegate a_callback, bool a_bCheckVersionAndStatus, object a_tag );	// a_guid identifies the device communication DLL
		void beginDisconnectFromDevice( Guid a_guid, asyncCommunicationDelegate a_callback, object a_tag);	// a_guid identifies the device communication DLL
		#endregion

		#region communication base
		/// <summary>
		/// Each begin method here reports through a_callback; a_tag travels with the request as an
		/// opaque object.
		/// </summary>
		void beginReadCurrentDirectory( asyncCommunicationDelegate a_callback, object a_tag );
		void beginWriteCurrentDirectory( asyncCommunicationDelegate a_callback, object a_tag );
		void beginReadCurrentSelectedTreeNodes( asyncCommunicationDelegate a_callback, object a_tag );
		void beginWriteCurrentSelectedTreeNodes( asyncCommunicationDelegate a_callback, object a_tag );
		/// <summary>
		/// Declared as a pair with resumeDatabaseProcessing.
		/// </summary>
		void pauseDatabaseProcessing();
		void resumeDatabaseProcessing();
		event EventHandler fatalCommunicationErrorEvent;
		/// <summary>
		/// Arguments are an untyped params object[], so a mismatch with a_method's signature cannot
		/// be caught at compile time.
		/// </summary>
		void beginExecuteDelegateInCommunicationThread(Delegate a_method, params object[] a_args);
		void beginShowConnectionDialog(asyncCommunicationDelegate a_callback, object a_tag);
		void beginShowAddressingDialog(asyncCommunicationDelegate a_callback, object a_tag);
		void beginShowServerDialog(asyncCommunicationDelegate a_callback, object a_tag);
		/// <summary>
		/// All three parameter events carry the affected parameters as an
		/// IList&lt;IBaseParameter&gt; in CParameterCommunicationEventArgs.
		/// </summary>
		event EventHandler<CParameterCommunicationEventArgs> readParametersEvent;
		event EventHandler<CParameterCommunicationEventArgs> writeParametersEvent;
		event EventHandler<CParameterCommunicationEventArgs> readOnlineParametersEvent;
		#endregion

		#region view directory
		void previewOpenDirectory( ITV4DirectoryTreeNode a_directory);

		// communications
		bool    isDeviceConnectionOpen { get; }	// is communication open (true) or closed (false)
		event   EventHandler isDeviceConnectionOpenChangedEvent;

		// current treeview directory
		ITV4DirectoryTreeNode	currentDirectory { get; }

		// node where the mouse is resting in a tree view (what is shown in tooltip)
		IBaseTreeNode		  currentHoverTreeNode { get; }
		event EventHandler currentHoverTreeNodeChangedEvent;

		// selected node in a tree view
		IList<IBaseTreeNode> currentSelectedTreeNodes { get; }
		/// <summary>
		/// The convenience methods below act on this selection list.
		/// </summary>
		event EventHandler	currentSelectedTreeNodesChangedEvent;

		// convenience functions
		void editCurrentSelectedTreeNodes();
		/// <summary>
		/// Default, min and max setters work on currentSelectedTreeNodes; IKernelControlManagerBase
		/// offers the same for an explicit node list.
		/// </summary>
		void setCurrentSelectedTreeNodesToDefault();
		void setCurrentSelectedTreeNodesToMin();
		void setCurrentSelectedTreeNodesToMax();
		#endregion

		#region defaults dialog
		/// <summary>
		/// Works on currentDirectory rather than on the selection.
		/// </summary>
		void setCurrentDirectoryToDefault();
		void loadDefaults();
		event EventHandler defaultsLoadedEvent;
		#endregion

		#region version change
		/// <summary>
		/// Besides the bool result, three out flags report separately whether the current
		/// directory, the selected tree nodes and the current communication tree nodes were
		/// converted.
		/// </summary>
		bool convertVersion(Int32 a_nVersionNr, out bool a_bCurrentDirectoryConverted, out bool a_bSelectedTreeNodesConverted, out bool a_bCurrentCommTreeNodesConverted);
		event EventHandler versionChangingEvent;
		event EventHandler versionChangedEvent;
		event EventHandler versionNotChangedEvent;
		#endregion

		#region virtual tree view
		void printViewContent( IBaseDirectoryTreeNode a_directoryTreeNode);
		void printFrameworkElement( FrameworkElement a_frameworkElement );
		/// <summary>
		/// The IDirectoryType passed for a new virtual directory carries its print, search,
		/// drag-and-drop, cut, paste and delete permissions.
		/// </summary>
		ITV4DirectoryTreeNode createVirtualDirectory( IBaseDirectoryTreeNode a_ParentDirectoryTreeNode, IDirectoryType a_directoryType );
		ITV4TreeNode createVirtualSeparator(IBaseDirectoryTreeNode a_ParentDirectoryTreeNode);
		/// <summary>
		/// Min, max and default values are given explicitly; a_nDesiredParameterID is 0 when
		/// omitted.
		/// </summary>
		ITV4TreeNode createVirtualValueParameter( string a_strName, IBaseTreeNode a_ParentTreeNode,
															  TTreeItemFlags a_treeItemFlags,
															  string a_strShortName, string a_strComment,
															  string a_strEdit, string a_strUnit,
															  double a_fMinValue, double a_fMaxValue, double a_fDefaultValue,
															  string a_strCommunicationID, Int32 a_nDesiredParameterID = 0 );
		ITV4TreeNode addVirtualTreeNode(IBaseTreeNode a_NewParentTreeNode,
												    IBaseTreeNode a_OriginalTreeNode,
												    IDirectoryType a_directoryType,
													 bool a_bCommit );
		/// <summary>
		/// Batch variant under a directory node, returning the list of created nodes.
		/// </summary>
		IList<ITV4TreeNode> addVirtualTreeNodesWithSubParameters(ITV4DirectoryTreeNode a_ParentDirectoryTreeNode,
		                                                        IList<IBaseTreeNode> a_OriginalTreeNodes,
		                                                        IDirectoryType a_directoryType);
		void deleteVirtualTreeNode( IBaseTreeNode a_TreeNodeToDelete );
		void reorderVirtualTreeNodes( IList<IBaseTreeNode> a_VirtualTreeNodes,
												IBaseTreeNode a_InsertAtVirtualTreeNode);
		// virtual files
		void saveVirtualTreeToDataset( CTurboDataSet a_dataset, IDirectoryType a_dirType );
		/// <summary>
		/// Counterpart of saveVirtualTreeToDataset; both take a dataset and the same IDirectoryType
		/// argument.
		/// </summary>
		void loadVirtualTreeFromDataset( CTurboDataSet a_dataset, IDirectoryType a_dirType );
		#endregion

		#region drag n drop support
		/// <summary>
		/// TDragOperation is a flags enum with COPY = 1 and MOVE = 2, so a value of 3 combines both
		/// bits.
		/// </summary>
		void doDragNDrop(object a_source, IList<IBaseTreeNode> a_nodes, TDragOperation a_operation);
		List<IBaseTreeNode> clipboardData { get; }
		#endregion

		#region event management
		event EventHandler parametersRebuildAndTreeVisualsEvent;
		/// <summary>
		/// CRebuildAllEventArgs tells handlers whether the full rebuild came from a database
		/// change.
		/// </summary>
		event EventHandler<CRebuildAllEventArgs> allChangedEvent;
		event EventHandler rebuildNothingEvent;

		void fireEvents();
		void fireEvents(bool a_bForce);
		/// <summary>
		/// Suspend and resume are declared as a pair; the contract counts no nested calls, so
		/// balancing them is left to callers.
		/// </summary>
		void suspendEventSystem();
		void resumeEventSystem();
		void invalidateAll();
		#endregion

		#region parameter context menu
		/// <summary>
		/// Fills treeViewContextMenuItems for a directory node; each entry pairs a
		/// TContextMenuEntryType with an enabled flag.
		/// </summary>
		void createTreeViewContextMenuItems(ITV4DirectoryTreeNode a_Node, bool a_bOnline); 
		IList<CTV4ContextMenuItem> treeViewContextMenuItems { get; }
		#endregion

		#region user interface communication
		// spot directory
		void flashTreeNodes(IEnumerable<CFlashInfo> a_ItemsToFlash, Guid a_callerGUID);
		/// <summary>
		/// CFlashItemsEventArgs has properties for both the CFlashInfo list and the caller Guid
		/// that flashTreeNodes takes.
		/// </summary>
		event EventHandler<CFlashItemsEventArgs> flashItemsEvent;

		void flashGUIElements(IList<string> a_GUIElementsToFlash);
		event EventHandler<CFlashGUIElementsEventArgs> flashGUIElementsEvent;

		/// <summary>
		/// Rectangles come back as object, so callers must cast to whatever concrete type the
		/// implementer returns.
		/// </summary>
		object getGUIElementRect(string a_strGUIElementName);
		object getTreeNodeRect(IBaseTreeNode a_treeNode);

		void resetLayout();
	   event EventHandler resetLayoutEvent;

		void ensureVisibilityOfTreeNode(IBaseTreeNode a_treeNode);
		void focusTreeNode(IBaseTreeNode a_treeNode);

		/// <summary>
		/// onContextMenuPopup has an event-handler signature, so it can be subscribed directly;
		/// handlers of contextMenuPopupEvent may set cancelPopup on the shared args.
		/// </summary>
		void onContextMenuPopup(Object a_sender, CContextMenuPopupEventArgs a_args);
		event EventHandler<CContextMenuPopupEventArgs> contextMenuPopupEvent;
		#endregion

		/// <summary>
		/// CTV4VersionInfo bundles application and module version texts and Version objects, beta
		/// flags and the database-modified flag.
		/// </summary>
		CTV4VersionInfo getVersionInfo();
	}
}
