using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

using System.Collections.Generic;
using System.Threading;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// =============================================================================
    /// The ContextMenuManager handles the context menu items used. The currently used
    /// context  menus  are  independent  for  the  navigation tree (tree view) and the
    /// parameter area (list view).
    /// The menu creation is done by two methods:
    /// -createListViewContextMenuItems(IList<IBaseTreeNode> a_NodeList, bool a_bOnline) for the parameter area
    /// -createTreeViewContextMenuItems(ITV4DirectoryTreeNode a_Node, bool a_bOnline) for the navigation tree
    /// 
    /// To allow the use of different context  menus for these two elements of the user 
    /// interface, the access to the respective context menu is done by
    /// different properties:
    /// -listViewContextMenuItems for the parameter area
    /// -treeViewContextMenuItems for the navigation tree
    /// 
    /// When  the  selected  TreeNode  changes (in the tree view or in the parameter area),
    /// the  menu  generation  can be canceled (method cancelTreeContextMenu or
    /// cancelListViewContextMenu).
    /// =============================================================================
    /// </summary>
    public class CTV4ContextMenuManager
    {
        #region PRIVATE VARIABLES FIRE STARTER

        /// <summary>
        /// Boolean variable to determine if the tree view context menu has to be canceled
        /// </summary>
        private bool m_bCancelTreeContextMenu;

        /// <summary>
        /// Boolean variable to determine if the list view context menu has to be canceled
        /// </summary>
        private bool m_bCancelListViewContextMenu;

        /// <summary>
        /// True while createTreeViewContextMenuItems runs on the current thread
        /// </summary>
        [System.ThreadStatic]
        private static bool s_bBuildingTreeMenu;

        /// <summary>
        /// CTV4ApplicationControlManager attribute
        /// </summary>
        private CTV4ApplicationControlManager m_applicationControlManager;

        #endregion //PRIVATE VARIABLES FIRE STARTER

        #region PUBLIC PROPERTIES
        /// <summary>
        /// =============================================================================
        /// Returns the Tree View  Context  Menu  Items,  which  have  to  be built by the
        /// createTreeViewContextMenuItems function. The call waits until the TreeMenuSet
        /// element is set.
        /// =============================================================================
        /// </summary>
        public IList<CTV4ContextMenuItem> treeViewContextMenuItems
        {
            // Blocks the caller until createTreeViewContextMenuItems has finished and set the
            // event; if no build has ever run, the event is still unset and this call waits
            // forever.
            get
            {                
                m_TreeMenuSet.WaitOne();                
                
                return m_TreeViewContextMenuItems;
            }
        }
        /// <summary>
        /// =============================================================================
        /// Returns the List View  Context  Menu Items,  which  have  to be built by the
        /// createListViewContextMenuItems function. The call waits until the ListViewMenuSet
        /// element is set.
        /// =============================================================================
        /// </summary>
        public IList<CTV4ContextMenuItem> listViewContextMenuItems
        {            
            get
            {
                // Blocks until createListViewContextMenuItems has set the event, so a reader never
                // sees a half-built list. Before the first build this waits forever.
                m_ListViewMenuSet.WaitOne();

                return m_ListViewContextMenuItems;
            }
        }
        #endregion

        #region PRIVATE VARIABLES
        /// <summary>
        /// =============================================================================
        /// Container in  which  the  Tree View Context Menu Items, which have to be built
        /// by  the  createTreeViewContextMenuItems  function,  are  saved.
        /// =============================================================================
        /// </summary>
        private List<CTV4ContextMenuItem> m_TreeViewContextMenuItems = new List<CTV4ContextMenuItem>(5);

        /// <summary>
        /// =============================================================================
        /// Container  in which the List View Context Menu Items, which have to be built
        /// by the createListViewContextMenuItems function, are saved.
        /// =============================================================================
        /// </summary>
        private List<CTV4ContextMenuItem> m_ListViewContextMenuItems = new List<CTV4ContextMenuItem>(8);

        /// <summary>
        /// =============================================================================
        /// Signals that the Tree View Context Menu Items have been built by the
        /// createTreeViewContextMenuItems function. It is initialized with false.
        /// =============================================================================
        /// </summary>
        private ManualResetEvent m_TreeMenuSet = new ManualResetEvent(false);

        /// <summary>
        /// =============================================================================
        /// Signals that the List View Context Menu Items have been built by the
        /// createListViewContextMenuItems function. It is initialized with false.
        /// </summary>
        private ManualResetEvent m_ListViewMenuSet = new ManualResetEvent(false);
        #endregion //PRIVATE VARIABLES

        #region CONSTRUCTORS
        /// <summary>
        /// =============================================================================
        /// Constructor of the CTV4ContextMenuManager. It initialized the internal reference
        /// to the CTV4ApplicationControlManager.
        /// </summary>
        /// <param name="a_applicationControlManager">The CTV4ApplicationControlManager</param>
        public CTV4ContextMenuManager(CTV4ApplicationControlManager a_applicationControlManager)
        {
            // No null check here; a null manager only fails later, when a write or execute item
            // reads the server read-only state.
            m_applicationControlManager = a_applicationControlManager;
        }
        #endregion

        #region PRIVATE METHODS        
        /// <summary>
        /// Returns the cancel flag of the menu build running on the current thread.
        /// </summary>
        private bool isBuildCancelled()
        {
            return s_bBuildingTreeMenu ? this.m_bCancelTreeContextMenu : this.m_bCancelListViewContextMenu;
        }

        /// <summary>
        /// =============================================================================
        /// Determines  if  the  delivered directory tree element is default-able
        /// </summary>
        /// <param name="a_DirectoryTreeNode"> Directory treenode which is tested on execution</param>
        /// <returns> Boolean which indicates if the directory tree element is defaultable or not</returns>
        private bool isDirectoryNodeDefaultable(IBaseTreeNode a_DirectoryTreeNode)
        {            
            // The cast assumes the node is a CTV4DirectoryTreeNode; any other IBaseTreeNode throws
            // InvalidCastException. The true argument is passed through to
            // getAllTreeNodesInDirectory unchanged.
            foreach (IBaseTreeNode l_Child in ((CTV4DirectoryTreeNode)a_DirectoryTreeNode).getAllTreeNodesInDirectory(true))
            {
                // The cancel flag of the build running on this thread is checked here. A
                // cancelled build makes the folder look not defaultable.
                if (isBuildCancelled())
                {
                    return false;
                }

                // A single unlocked, visible, non-action parameter is enough, so the scan stops at
                // the first match. An empty folder gives false.
                if (l_Child.treeItemType == TTreeItemTypes.Parameter && l_Child.isItemLocked == false && l_Child.isItemVisible
                    && l_Child.treeItemParameter.actionFlag == false)
                {                    
                    return true;
                }
            }

            return false;
        }        

        /// <summary>
        /// =============================================================================
        /// Determines if the delivered directory tree element is readable.
        /// </summary>
        /// <param name="a_DirectoryTreeNode"> Directory treenode which is tested on execution</param>
        /// <returns> Boolean which indicates if the directory tree element is readable or not</returns>
        private bool isDirectoryNodeReadable(IBaseTreeNode a_DirectoryTreeNode)
        {
            // A folder whose SIF has at least one read item counts as readable without scanning
            // its children.
            if (a_DirectoryTreeNode.treeItemDirectory.hasSIF)
            {
                if (((CTV4Directory)a_DirectoryTreeNode.treeItemDirectory).sif.getReadItemCount() > 0)
                {
                    return true;
                }
            }

            // Returns false early once the running build is cancelled. The result is then only a
            // guess, so callers must check the cancel flag before using it.
            foreach (IBaseTreeNode l_Child in ((CTV4DirectoryTreeNode)a_DirectoryTreeNode).getAllTreeNodesInDirectory(true))
            {
                if (isBuildCancelled())
                {
                    return false;
                }

                switch (l_Child.treeItemType)
                {
                    // Action parameters are left out because they are triggered, not read.
                    case TTreeItemTypes.Parameter:
                        {
                            if (l_Child.isItemReadable && !l_Child.treeItemParameter.actionFlag)
                            {                                
                                return true;
                            }

                            break;
                        }
                    // A child folder only counts through its own SIF read count. Its parameters
                    // are not checked here; the scan over getAllTreeNodesInDirectory reaches them.
                    case TTreeItemTypes.Directory:
                        {
                            if (l_Child.treeItemDirectory.hasSIF)
                            {
                                if (((CTV4Directory)l_Child.treeItemDirectory).sif.getReadItemCount() > 0)
                                {
                                    return true;
                                }
                            }	                        

                            break;
                        }
                        // Any tree item type other than Parameter, Directory or
                        // ParameterCollection makes the whole menu build throw. Add a case here
                        // when adding a new type.
                        default:
                        throw new System.ArgumentException();

                    // Parameter collections never make a folder readable.
                    case TTreeItemTypes.Separator:
                        break;
                }
            }
        
            return false;
        }

        /// <summary>
        /// =============================================================================
        /// Determines if the delivered directory tree element is writeable.
        /// </summary>
        /// <param name="a_DirectoryTreeNode">Directory Treenode, which has to be tested on writabilty</param>
        /// <returns> Boolean which indicates if the directory tree element is writeable or not</returns>
        private bool isDirectoryNodeWriteable(IBaseTreeNode a_DirectoryTreeNode)
        {
            // Same short cut as the read check, but it uses the SIF write item count.
            if (a_DirectoryTreeNode.treeItemDirectory.hasSIF)
            {
                if (((CTV4Directory)a_DirectoryTreeNode.treeItemDirectory).sif.getWriteItemCount() > 0)
                {
                    return true;
                }
            }

            foreach (IBaseTreeNode l_Child in ((CTV4DirectoryTreeNode)a_DirectoryTreeNode).getAllTreeNodesInDirectory(true))
            {
                if (isBuildCancelled())
                {
                    return false;
                }

                switch (l_Child.treeItemType)
                {
                    case TTreeItemTypes.Parameter:
                        {
                            // For writing, a parameter must also not be executable and not
                            // invalid. This is stricter than the read rule, which only excludes
                            // action parameters.
                            if (l_Child.isItemWriteable && (l_Child.treeItemParameter.actionFlag == false) && (l_Child.treeItemParameter.executeFlag == false) && (l_Child.treeItemParameter.invalidFlag == false))
                            {                                
                                return true;
                            }

                            break;
                        }
                    case TTreeItemTypes.Directory:
                        {
                            if (l_Child.treeItemDirectory.hasSIF)
                            {
                                if (((CTV4Directory)l_Child.treeItemDirectory).sif.getWriteItemCount() > 0)
                                {                                    
                                    return true;
                                }
                            }	                        

                            break;
                        }
                        // Unknown item types throw ArgumentException, as in
                        // isDirectoryNodeReadable.
                        default:
                        throw new System.ArgumentException();

                    case TTreeItemTypes.Separator:
                        break;
                }
            }

            return false;
        }        
      
        /// <summary>
        /// =============================================================================
        /// Makes a context menu for a tree view element (i.e. a folder)
        /// This function is invoked by createTreeViewContextMenuItems.
        /// </summary>
        /// <param name="a_Node">Directory Treenode, for the context menu creation</param>
        /// <param name="a_bOnline">Boolean which indicates if the application is in online mode</param>
        /// <returns>List of the ContextMenuItems for the delivered directory tree element</returns>
        private List<CTV4ContextMenuItem> makeTreeContextMenu(ITV4DirectoryTreeNode a_Node, bool a_bOnline)
        {
            // Menu layout: Read, Write, Line2, Default, Line3, Print, Line4, Save, Line5, Export.
            // Every item, separators too, starts disabled and is only switched on below. The order
            // here is the order shown.
            List<CTV4ContextMenuItem> l_Result = new List<CTV4ContextMenuItem>();
            
            CTV4ContextMenuItem l_menuItemRead = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Read);
            CTV4ContextMenuItem l_menuItemWrite = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Write);

            CTV4ContextMenuItem l_menuItemLine2 = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Line2);

            CTV4ContextMenuItem l_menuItemDefault = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Default);

            CTV4ContextMenuItem l_menuItemLine3 = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Line3);

            CTV4ContextMenuItem l_menuItemPrint = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Print);

            CTV4ContextMenuItem l_menuItemLine4 = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Line4);

            CTV4ContextMenuItem l_menuItemSave = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Save);

            CTV4ContextMenuItem l_menuItemLine5 = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Line5);

            CTV4ContextMenuItem l_menuItemExport = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Export);

            l_Result.Add(l_menuItemRead);
            l_Result.Add(l_menuItemWrite);

            l_Result.Add(l_menuItemLine2);

            l_Result.Add(l_menuItemDefault);

            l_Result.Add(l_menuItemLine3);

            l_Result.Add(l_menuItemPrint);
            
            l_Result.Add(l_menuItemLine4);

            l_Result.Add(l_menuItemSave);

            l_Result.Add(l_menuItemLine5);

            l_Result.Add(l_menuItemExport);


            IBaseDirectory l_Directory = a_Node.treeItemDirectory;

            bool l_bReadable = false;
            bool l_bLocked = false;
            bool l_bDefaultable = false;

            // l_bReadable stays false in this method, so every !l_bReadable test below is always
            // true.
            l_bLocked = a_Node.isItemLocked;

            l_bDefaultable = isDirectoryNodeDefaultable(a_Node);
            // Cancelling returns null. The public caller then keeps the list it has just cleared,
            // so readers see an empty menu instead of a partly enabled one.
            if (this.m_bCancelTreeContextMenu)
            {
                return null;
            }


            // if last page is not treebrowser tab page, defaultable context menu item has to be enabled
            
            if (!l_bLocked & l_bDefaultable & !l_bReadable & !a_bOnline)
            {
                // Default is only offered offline, for an unlocked folder holding at least one
                // defaultable parameter.
                l_menuItemDefault.enabled = true;
            }

            // The node's own right is checked first. && short-circuits, so the folder scan only
            // runs when the node itself is readable.
            bool l_bUploadable = a_Node.isItemReadable && (isDirectoryNodeReadable(a_Node) && !a_bOnline);
            bool l_bDownloadable = a_Node.isItemWriteable && (isDirectoryNodeWriteable(a_Node) && !a_bOnline);

            if (!l_bReadable & l_bUploadable)
            {
                l_menuItemRead.enabled = true;
            }

            if (!l_bReadable & l_bDownloadable)
            {
                // A read-only server connection keeps Write disabled even when the folder holds
                // writable items.
                if (!m_applicationControlManager.communicationManager.communicationThread.serverReadOnly)
                {
                    l_menuItemWrite.enabled = true;
                }
            }

            // if there are Parameters to uploading / downloading in the directory, the corresponding context
            // menu items have to be enabled

            if (this.m_bCancelTreeContextMenu)
            {
                return null;
            }

            if (!a_bOnline)
            {
                // Print, Save and Export depend only on offline state, not on lock or access
                // rights.
                l_menuItemPrint.enabled = true;                
                l_menuItemSave.enabled = true;
                l_menuItemExport.enabled = true;
            }
            
            return l_Result;
        }

        /// <summary>
        /// =============================================================================
        /// Makes a context menu for the list view. This function is invoked by 
        /// createListViewContextMenuItems. The Node List given corresponds to the Parameter selection in the
        /// list view. This  List  contains  a   TreeNode   which can be IBaseTreeNode.
        /// => All Parameters and Directories
        /// => only Directories
        /// => only Parameters
        /// It has no constraints concerning their sorting etc. According to that, more complex
        /// analyses have to be made. The function particularly considers the root directory element 
        /// (Admin, Master...), if there are more than one parameter selected.
        /// =============================================================================
        /// </summary>
        /// <param name="a_NodeList">List of nodes for the context menu creation</param>
        /// <param name="a_bOnline">Boolean which indicates if the application is online or offline</param>
        /// <returns>List of the ContextMenuItems for the delivered TreeNode list</returns>
        private List<CTV4ContextMenuItem> makeListViewContextMenu(IList<IBaseTreeNode> a_NodeList, bool a_bOnline)
        {
            // A null or empty selection returns null, and the caller then keeps its cleared, empty
            // list.
            if (a_NodeList == null)
            {
                return null;
            }

            if (a_NodeList.Count == 0)
            {
                return null;
            }

            List<CTV4ContextMenuItem> l_Result = new List<CTV4ContextMenuItem>();

            CTV4ContextMenuItem l_menuItemEdit = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Edit);

            CTV4ContextMenuItem l_menuItemLine1 = new CTV4ContextMenuItem(true, CTV4ContextMenuItem.TContextMenuEntryType.Line1);

            CTV4ContextMenuItem l_menuItemExecute = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Execute);

            CTV4ContextMenuItem l_menuItemRead = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Read);
            CTV4ContextMenuItem l_menuItemWrite = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Write);

            CTV4ContextMenuItem l_menuItemLine2 = new CTV4ContextMenuItem(true, CTV4ContextMenuItem.TContextMenuEntryType.Line2);

            CTV4ContextMenuItem l_menuItemDefault = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Default);

            CTV4ContextMenuItem l_menuItemMin = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Min);

            CTV4ContextMenuItem l_menuItemMax = new CTV4ContextMenuItem(false, CTV4ContextMenuItem.TContextMenuEntryType.Max);

            // The root directory situation is mentioned with Boolean variable...
            bool l_bRootDir = true;

            // This Boolean variable gets from the communication thread informations about the server access level.
            bool l_bReadOnly = m_applicationControlManager.communicationManager.communicationThread.serverReadOnly;


            IBaseDirectory l_ParentDir;
            // l_bRootDir stays true when the first node has no parent. Its value comes only from
            // the first node's parent individualFlag, so a mixed selection follows its first
            // entry.
            if (a_NodeList[0].parentDirectoryTreeNode != null)
            {
                l_ParentDir = a_NodeList[0].parentDirectoryTreeNode.treeItemDirectory;
                l_bRootDir = l_ParentDir.individualFlag;
            }

            // One directory gets the full tree menu. One parameter gets the edit, execute,
            // read/write and value items. With several nodes only Read, Write and Default are
            // shown.
            if (a_NodeList.Count == 1) // one single node in list
            {                                                   
                IBaseTreeNode l_Node = a_NodeList[0];
                
                // This replaces l_Result with the tree menu, which may be null after a cancel.
                // Only one of the two type branches can run, so the parameter code below never
                // touches that value.
                if (l_Node.treeItemType == TTreeItemTypes.Directory)
                {
                    // Menu for one single tree view entry

                    l_Result = makeTreeContextMenu(((ITV4DirectoryTreeNode)l_Node), a_bOnline);
                }

                if (l_Node.treeItemType == TTreeItemTypes.Parameter)
                {                    
                    // Parameter instance for better getting property values                    
                    ITV4Parameter l_TV4Param = ((ITV4Parameter)l_Node.treeItemParameter);
                    IBaseParameter l_Parameter = l_Node.treeItemParameter;
                    
                    bool l_bLocked = l_Node.isItemLocked;
                    bool l_bExecutable = l_Parameter.executeFlag;
                    bool l_bUploadable = l_Node.isItemReadable & !a_bOnline;
                    bool l_bDownloadable = l_Node.isItemWriteable & !a_bOnline;
                    bool l_bAction = l_Parameter.actionFlag;
                    bool l_bParameterHasValueRange = l_TV4Param.parameterHasValueRange;
                    
                    string l_strCurrentValue = l_Parameter.Value;
                    // NaN marks "no range". NaN never equals anything, so the sentinel tests below
                    // drop these entries.
                    double l_min = double.NaN;
                    double l_max = double.NaN;
                    if (l_bParameterHasValueRange)
                    {
                        l_min = l_Parameter.minValue;
                        l_max = l_Parameter.maxValue;
                    }

                    l_Result.Add(l_menuItemEdit);

                    // An action parameter reuses the Edit slot as Execute. It shows only that
                    // entry, enabled unless online outside a root directory.
                    if (l_bAction)
                    {
                        l_menuItemEdit.contextMenuType = CTV4ContextMenuItem.TContextMenuEntryType.Execute;

                        if ((!l_bRootDir) & a_bOnline)
                        {
                            l_menuItemEdit.enabled = false;                        
                        }
                        else
                        {
                            l_menuItemEdit.enabled = true;                        
                        }
                    }
                    else
                    {
                        if (!l_bLocked)
                        {
                            l_menuItemEdit.enabled = true;                        

                            // Online editing also needs a root directory and must not be read-only
                            // (readable but not writable).
                            if (a_bOnline)
                            {
                                if(!l_bRootDir)
                                {
                                    l_menuItemEdit.enabled = false;                                                                
                                }

                                if (l_Node.isItemReadable && !l_Node.isItemWriteable)
                                {
                                    l_menuItemEdit.enabled = false;                                                                
                                }
                            }
                        }

                        //if Parameter is executable, i.e. has to be triggered the context menu items 
                        //have to be adapted, so that they are at that time not active

                        if (l_bExecutable)
                        {
                            // Line1 can be added twice, here and in the read/write block, which
                            // gives two separators in a row.
                            l_Result.Add(l_menuItemLine1);
                            l_Result.Add(l_menuItemExecute);                            

                            // Execute needs a writable, valid parameter, a server that is not
                            // read-only, and a root directory. The online state is not checked.
                            if ((l_Node.isItemWriteable && !l_Parameter.invalidFlag && !l_bReadOnly) & l_bRootDir)
                            {
                                l_menuItemExecute.enabled = true;                                
                            }       
                        }

                        if (l_bRootDir)
                        {
                            // && binds tighter than ||. The condition is (readable or writable)
                            // and not executable, or else readable and executable. An executable
                            // parameter gets Read only, never Write.
                            if ((l_Node.isItemReadable || l_Node.isItemWriteable) && !l_bExecutable || l_Node.isItemReadable && l_bExecutable)
                            {
                                l_Result.Add(l_menuItemLine1);
                                l_Result.Add(l_menuItemRead);

                                if (!l_bExecutable)
                                {
                                    l_Result.Add(l_menuItemWrite);
                                }

                                // l_bUploadable already contains !a_bOnline, so Read and Write are
                                // only enabled offline.
                                if (l_bUploadable & l_bRootDir)
                                {
                                    l_menuItemRead.enabled = true;                                    
                                }

                                if ((l_bDownloadable && !l_Parameter.invalidFlag && !l_bReadOnly) & l_bRootDir)
                                {                                    
                                    l_menuItemWrite.enabled = true;
                                }
                            }
                        }

                        //if Parameter is not locked, the default and the value range context menu items 
                        //have to be added

                        if (!l_bLocked && !l_bAction)
                        {
                            l_Result.Add(l_menuItemLine2);
                            l_Result.Add(l_menuItemDefault);

                            // Default is enabled only when the value is different from the
                            // default, compared as strings. A value that is equal in number but
                            // formatted differently still counts as different.
                            if (l_strCurrentValue != l_Parameter.defaultValue)
                            {
                                l_menuItemDefault.enabled = true;

                                if (a_bOnline)
                                {
                                    if (!l_bRootDir)
                                    {
                                        l_menuItemDefault.enabled = false;
                                    }

                                    if (l_Node.isItemReadable && !l_Node.isItemWriteable)
                                    {
                                        l_menuItemDefault.enabled = false;
                                    }
                                }
                            }

                            if (l_bParameterHasValueRange)
                            {
                                // The Min entry is hidden for an unbounded limit: double.MinValue,
                                // -infinity, NaN, or about -7.92e28, which is the decimal minimum
                                // when converted to double.
                                if (l_min != double.MinValue && !double.IsNegativeInfinity(l_min) && !double.IsNaN(l_min) && l_min != -7.922816251426434E+28)
                                {
                                    l_Result.Add(l_menuItemMin);
                                }

                                // Same rule for Max, with double.MaxValue, +infinity, NaN and the
                                // positive decimal bound.
                                if (l_max != double.MaxValue && !double.IsPositiveInfinity(l_max) && !double.IsNaN(l_max) && l_max != 7.922816251426434E+28)
                                {
                                    l_Result.Add(l_menuItemMax);
                                }

                                // The string is compared with double.ToString(), which uses the
                                // current culture. For example, with a comma decimal culture 1.5
                                // becomes "1,5". The enabled state is set even when the entry was
                                // not added to the menu.
                                if (l_strCurrentValue != l_min.ToString())
                                {
                                    l_menuItemMin.enabled = true;

                                    if (a_bOnline)
                                    {
                                        if (!l_bRootDir)
                                        {
                                            l_menuItemMin.enabled = false;
                                        }

                                        if (l_Node.isItemReadable && !l_Node.isItemWriteable)
                                        {
                                            l_menuItemMin.enabled = false;
                                        }
                                    }
                                }

                                if (l_strCurrentValue != l_max.ToString())
                                {
                                    l_menuItemMax.enabled = true;

                                    if (a_bOnline)
                                    {
                                        if (!l_bRootDir)
                                        {
                                            l_menuItemMax.enabled = false;
                                        }

                                        if (l_Node.isItemReadable && !l_Node.isItemWriteable)
                                        {
                                            l_menuItemMax.enabled = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // If there are more than one node in list
            // this  part  of the context menu function is called  where  the
            // context menu items have to be especially adapted
            else
            {                
                // Multi-select layout: Read, Write, Line2, Default. All start disabled.
                l_Result.Add(l_menuItemRead);
                l_Result.Add(l_menuItemWrite);

                l_Result.Add(l_menuItemLine2);
                l_Result.Add(l_menuItemDefault);


                bool l_bDefaultable = false;
                bool l_bUploadable = false;                
                bool l_bDownloadable = false;

                // Each flag only ever goes from false to true, and the loop ends early once all
                // three are true. The folder scans inside can be slow, which is why cancellation
                // is checked on each pass.
                foreach (IBaseTreeNode l_Node in a_NodeList)
                {
                    if (this.m_bCancelListViewContextMenu)
                    {
                        return null;
                    }

                    #region DEFAULTABLE
                    if (l_Node.isItemLocked == false)
                    {
                        if (l_Node.treeItemType == TTreeItemTypes.Parameter)
                        {
                            if (l_Node.treeItemParameter.actionFlag == false)
                            {
                                l_bDefaultable = true;
                            }
                        }

                        if (l_Node.treeItemType == TTreeItemTypes.Directory)
                        {
                           if (isDirectoryNodeDefaultable(l_Node))
                           {
                               l_bDefaultable = true;
                           }
                        }
                    }
                    #endregion

                    #region UPLOADABLE
                    if (l_Node.isItemReadable)
                    {
                        if (l_Node.treeItemType == TTreeItemTypes.Directory)
                        {
                            if (isDirectoryNodeReadable(l_Node))
                            {
                                l_bUploadable = true;
                            }
                        }

                        if (l_Node.treeItemType == TTreeItemTypes.Parameter && !l_Node.treeItemParameter.actionFlag)
                        {
                            l_bUploadable = true;
                        }
                    }
                    #endregion

                    #region DOWNLOADABLE
                    if (l_Node.isItemWriteable)
                    {
                        if (l_Node.treeItemType == TTreeItemTypes.Directory)
                        {
                            if (isDirectoryNodeWriteable(l_Node))
                            {
                                l_bDownloadable = true;
                            }
                        }

                        if (l_Node.treeItemType == TTreeItemTypes.Parameter)
                        {
                            if (l_Node.treeItemParameter.actionFlag == false && (l_Node.treeItemParameter.invalidFlag == false)
                                && (l_Node.treeItemParameter.executeFlag == false))
                            {
                                l_bDownloadable = true;
                            }
                        }
                    }
                    #endregion

                    if (l_bDefaultable && l_bUploadable && l_bDownloadable)
                    {
                        break;
                    }
                }

                if (l_bDefaultable)
                {
                    // Like single-parameter Default: disabled online outside a root directory,
                    // otherwise enabled.
                    if ((!l_bRootDir) & a_bOnline)
                    {
                        l_menuItemDefault.enabled = false;                        
                    }
                    else
                    {
                        l_menuItemDefault.enabled = true;                        
                    }
                }

                // Read and Write need the root directory flag of the first node. Write also needs
                // a server that is not read-only. Both require offline mode.
                if (l_bUploadable & l_bRootDir)
                {
                    if (!a_bOnline) // if tree tab page is activated, the read and the write context menu item have not to be activated
                    {
                        l_menuItemRead.enabled = true;
                    }
                }

                if (l_bDownloadable  & l_bRootDir)
                {
                    if (!l_bReadOnly) // if tree tab page is activated, the read and the write context menu item have not to be activated
                    {
                        if (!a_bOnline)
                        {
                            l_menuItemWrite.enabled = true;
                        }
                    }
                }                
            }

            return l_Result;
        }        
        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// =============================================================================
        /// Creates the Tree View Context Menu Items for the delivered Node.
        /// </summary>
        /// <param name="a_Node">Directory Treenode, for the context menu creation</param>
        /// <param name="a_bOnline">boolean which indicates if the application is online or offline</param>
        public void createTreeViewContextMenuItems(ITV4DirectoryTreeNode a_Node, bool a_bOnline)
        {
            // LOCK PART
            m_TreeMenuSet.Reset(); // defines that TreeViewContextMenuItems manipulation process has started

            // The flag is cleared after Reset, so a cancel sent before this call has no effect on
            // the new build.
            this.m_bCancelTreeContextMenu = false;

            // MANIPULATION PART

            this.m_TreeViewContextMenuItems.Clear();
            // Runs on the caller's thread. Readers of treeViewContextMenuItems block until Set
            // below. The list has already been cleared, so a null result leaves an empty menu.
            List<CTV4ContextMenuItem> l_TreeMenu;
            s_bBuildingTreeMenu = true;
            try
            {
                l_TreeMenu = makeTreeContextMenu(a_Node, a_bOnline);
            }
            finally
            {
                s_bBuildingTreeMenu = false;
            }

            if (l_TreeMenu != null)
            {
                this.m_TreeViewContextMenuItems = l_TreeMenu;
            }

            // If makeTreeContextMenu throws, Set is never reached and readers of the property
            // block forever.
            m_TreeMenuSet.Set();
        }
        
        /// <summary>
        /// Creates the List View Context Menu Items for the delivered nodes.
        /// </summary>
        /// <param name="a_NodeList">List of nodes for the context menu creation</param>
        /// <param name="a_bOnline">boolean which indicates if the application is online or offline</param>
        public void createListViewContextMenuItems(IList<IBaseTreeNode> a_NodeList, bool a_bOnline)
        {
            //LOCK PART
            m_ListViewMenuSet.Reset(); // defines that ListViewContextMenuItems manipulation process has started

            m_bCancelListViewContextMenu = false;

            //MANIPULATION PART

            this.m_ListViewContextMenuItems.Clear();
            // Same pattern as the tree build. An exception here leaves m_ListViewMenuSet reset, so
            // readers block forever.
            List<CTV4ContextMenuItem> l_ListMenu = makeListViewContextMenu(a_NodeList, a_bOnline);

            if (l_ListMenu != null)
            {
                this.m_ListViewContextMenuItems = l_ListMenu;
            }

            m_ListViewMenuSet.Set();
        }

        /// <summary>
        /// Requests the cancellation of the tree view context menu creation.
        /// </summary>
        public void cancelTreeContextMenu()
        {
            // This is only a request. The build checks the flag at fixed points and then returns
            // null, which leaves an empty menu. Nothing here protects the flag across threads.
            m_bCancelTreeContextMenu = true;
        }

        /// <summary>
        /// Requests the cancellation of the list view context menu creation.
        /// </summary>
        public void cancelListViewContextMenu()
        {
            m_bCancelListViewContextMenu = true;
        }
        #endregion
    }
}
