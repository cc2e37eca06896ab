/*
 * Represents a directory in the parameter tree. It adds tracking of modified children, visibility
 * that takes invalid parameters into account, and notifications for view bindings, on top of
 * CDirectoryTreeNode. Each directory keeps a list of its direct children that were reported as
 * modified. Adding the first entry registers the directory with its parent, and removing the last
 * entry unregisters it, so the modified state climbs one level at a time. When tree flags change,
 * a directory that has become hidden while it or a descendant is the current directory passes the
 * selection to its nearest visible ancestor.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using System.Reflection;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using IXRIRIO.Common;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// UDO directory treenode class.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("DirectoryName = {treeItemDirectory.name}, TreeNodeID = {id}")]
    public class CUdoDirectoryTreeNode : CDirectoryTreeNode, INotifyPropertyChanged, IUdoDirectoryTreeNode
    {
        //----------------------------------------------------------------------------
        // Constructor
        //----------------------------------------------------------------------------
        public CUdoDirectoryTreeNode ( int a_nID, int a_nParentID, int a_nDirectoryID, string a_strRead, string a_strWrite,
                                 string a_strLocked, string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database ) : this( a_nID, a_nParentID, a_nDirectoryID, a_strRead, a_strWrite,
                                 a_strLocked, a_strVisible, a_Help, a_nChildCount, a_database, null, null, null, null )
        {
            
        }
        /// <summary>
        /// Direct children reported as modified; this list is also the lock object. Its count
        /// changing from 0 to 1, or from 1 to 0, is what drives registration with the parent
        /// directory.
        /// </summary>
        private List<IBaseTreeNode> m_modifiedChildrenTreeNodes = new List<IBaseTreeNode>();

        /// <summary>
        /// Hands all arguments, including the four optional permission callbacks, straight to the
        /// base class; the shorter constructor above chains here with null callbacks.
        /// </summary>
        public CUdoDirectoryTreeNode ( int a_nID, int a_nParentID, int a_nDirectoryID, string a_strRead, string a_strWrite,
                                 string a_strLocked, string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database,
                                 TTreePermissionDelegate a_isItemReadablePermissionCallback = null, TTreePermissionDelegate a_isItemWriteablePermissionCallback = null,
                                 TTreePermissionDelegate a_isItemEditablePermissionCallback = null, TTreePermissionDelegate a_isItemVisiblePermissionCallback = null ) : base( a_nID, a_nParentID, a_nDirectoryID, a_strRead, a_strWrite,
                                 a_strLocked, a_strVisible, a_Help, a_nChildCount, a_database, a_isItemReadablePermissionCallback, a_isItemWriteablePermissionCallback, a_isItemEditablePermissionCallback, a_isItemVisiblePermissionCallback )
        {

        }
        //----------------------------------------------------------------------------
        // public properties
        //----------------------------------------------------------------------------
        public bool hasVisibleSubDirectories
        {
            // True as soon as one entry of the non-recursive listing is a directory whose
            // overridden isItemVisible is true, so hidden subdirectories do not count.
            get
            {
                foreach ( IBaseTreeNode treeNode in getAllTreeNodesInDirectory( false ) )
                    if ( ( treeNode.treeItemType == TTreeItemTypes.Directory ) && (treeNode.isItemVisible) )
                        return true;
                return false;
            }
        }
        
        //----------------------------------------------------------------------------
        // IUdoDirectoryTreeNode
        //----------------------------------------------------------------------------
        //----------------------------------------------------------------------------
        // public properties
        //----------------------------------------------------------------------------
        
        public IUdoInteractiveGraphic interactiveGraphic
        {
            // The analyzer's isReadable and isWriteable read this for every directory whose hasSIF
            // is true, so it must be assigned before those calls reach such a directory.
            get;
            // Only code in this assembly can assign the graphic.
            internal set;
        }
        
        /// <summary>
        /// Only visible entries count here, so a hidden invalid child does not mark the directory
        /// invalid; the directory's own flag is still available through base.isInvalid.
        /// </summary>
        public override bool isInvalid
        {
            get
            {
                foreach ( IBaseTreeNode treeNode in getAllTreeNodesInDirectory( false ) )
                    if ( treeNode.isItemVisible && ( treeNode.isInvalid ) )
                        return true;
                return false;
            }
        }
        public override bool isItemVisible
        {
            get
            {
                // directory is always visible if it is root
                if ( parentTreeNode == null )
                    return true;

                // is item invalid and writeable?
                if ( isItemInvalidAndWriteable )
                    // Continue only if there are invalid parameters defined in the ParameterList
                    foreach ( IBaseTreeNode treeNode in getAllTreeNodesInDirectory( true ) )
                        if ( ( treeNode.treeItemType == TTreeItemTypes.Parameter ) && ( treeNode.isInvalid ) )
                        {
                            // An invalid parameter that also sits in a hidden directory elsewhere
                            // keeps this directory visible, so the invalid entry stays reachable.
                            // When that directory is visible, the search moves on to the next
                            // parameter. Its base visibility is used, so that two directories
                            // holding the same parameter do not ask each other endlessly.
                            foreach ( IBaseTreeNode invalidParameterNode in m_database.currentTreeTable.getParameterTreeNodes( treeNode.treeItemParameter ) )
                            {
                                // Skips the copy of the parameter that sits in this directory, so
                                // only other placements are tested.
                                if ( invalidParameterNode.parentDirectoryTreeNode != this )
                                {
                                    // Uses base visibility (the false argument). Example:
                                    // parameter P is invalid and sits in this directory and in
                                    // directory B. If B's base flag is hidden, this returns true;
                                    // if B is visible, the search moves on to the next invalid
                                    // parameter. Every parent directory of a parameter must be a
                                    // CUdoDirectoryTreeNode for this cast to succeed.
                                    if ( ((CUdoDirectoryTreeNode)invalidParameterNode.parentDirectoryTreeNode).getActualItemVisibility( false ) )
                                        break;
                                    else
                                        return true;
                                }
                            }
                        }

                // Reached when the directory is not invalid and writeable, or when no invalid
                // parameter is also placed in a hidden directory elsewhere; the result is then the
                // plain base visibility.
                return getActualItemVisibility(false);
            }
        }

        //----------------------------------------------------------------------------
        // protected methods
        //----------------------------------------------------------------------------

        protected override void onTreeFlagsChanged()
        {
            // Runs before the base notification, while the new visibility is already in effect, so
            // a directory that has just become hidden can move the current selection away from
            // itself.
            selectNextVisibleParentOfCurrentDirectory();
            base.onTreeFlagsChanged();
        }

        /// <summary>
        /// Returns true if any visible parameter has every bit of the set mask and no bit of the
        /// unset mask. With the flag, visible subdirectories are searched the same way, while
        /// hidden ones are skipped together with all their contents.
        /// </summary>
        public bool checkFlagsOfParameters( TParameterFlags a_setParameterFlags, TParameterFlags a_unsetParameterFlags, bool a_bIncludeSubdirectories )
        {
            foreach ( var item in getAllTreeNodesInDirectory( false ) )
            {
                if ( item.treeItemType == TTreeItemTypes.Directory )
                {
                    IUdoDirectoryTreeNode directoryTreeNode = (IUdoDirectoryTreeNode) item;
                    // Recursion passes the same masks and flag down, so the whole visible subtree
                    // is searched depth first.
                    if ( a_bIncludeSubdirectories && directoryTreeNode.isItemVisible && directoryTreeNode.checkFlagsOfParameters( a_setParameterFlags, a_unsetParameterFlags, a_bIncludeSubdirectories ) )
                        return true;
                }
                if ( item.treeItemType == TTreeItemTypes.Parameter )
                {
                    IUdoParameter parameter = (IUdoParameter) item.treeItemParameter;
                    // Example: set mask A and unset mask B. Flags A|C give (A|C)&A == A and
                    // ~(A|C)&B == B, so the parameter matches. Flags A|B fail the second test
                    // because ~(A|B)&B is 0. A set mask of 0 always passes the first test.
                    if ( ( ( parameter.parameterFlags & a_setParameterFlags ) == a_setParameterFlags ) &&
                         ( ( ~(int)parameter.parameterFlags & (int)a_unsetParameterFlags ) == (int)a_unsetParameterFlags ) &&
                           (item.isItemVisible ) ) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// With false, returns only the base flag and bypasses the override's invalid-parameter
        /// rule. With true, each level must pass the overridden isItemVisible, up to a node whose
        /// parentTreeNode is null, so one hidden ancestor makes the result false.
        /// </summary>
        public bool getActualItemVisibility(bool a_bIncludeInheritedVisibility)
        {
            if (a_bIncludeInheritedVisibility)
            {
                if (isItemVisible)
                {
                    if (parentTreeNode == null)
                        return true;
                    // Every parent directory must be a CUdoDirectoryTreeNode for this recursive
                    // walk up the tree.
                    return ((CUdoDirectoryTreeNode)parentDirectoryTreeNode).getActualItemVisibility(true);
                }
                return false;
            }
            else
                return base.isItemVisible;
        }

        /// <summary>
        /// Counts any visible entry of the listing, whatever its item type.
        /// </summary>
        public bool hasVisibleContent
        {
            get
            {
                foreach (IBaseTreeNode item in getAllTreeNodesInDirectory(false))
                {
                    if(item.isItemVisible)
                        return true;
                }
                return false;
            }
        }


        //----------------------------------------------------------------------------
        // properties
        //----------------------------------------------------------------------------
        public bool isModified
        {
            // Children stay in the list whatever their visibility; visibility is filtered here at
            // read time. For a child directory, CUdoTreeNodeAnalyzer.isModified asks that
            // directory's own isModified, so the check recurses down the tree.
            get
            {
                lock (m_modifiedChildrenTreeNodes)
                {
                    foreach (IBaseTreeNode treeNode in m_modifiedChildrenTreeNodes)
                        if( treeNode.isItemVisible && CUdoTreeNodeAnalyzer.isModified(treeNode) )
                            return true;

                    return false;
                }
            }
        }

        /// <summary>
        /// Example: a parameter in C is marked. C's list goes from 0 to 1 entry, so C marks itself
        /// in its parent B, and B marks itself in A if its own list was empty. A second modified
        /// parameter in C makes the count 2 and goes no further up.
        /// </summary>
        public void markChildTreeNodeAsModified ( IBaseTreeNode a_childTreeNode )
        {
            // Nodes that are not direct children are ignored, so each directory tracks only one
            // level.
            if ( a_childTreeNode.parentDirectoryTreeNode != this )
                return;

            if ( !m_modifiedChildrenTreeNodes.Contains( a_childTreeNode ) )
            {
                lock ( m_modifiedChildrenTreeNodes )
                   m_modifiedChildrenTreeNodes.Add( a_childTreeNode );

                if ( m_modifiedChildrenTreeNodes.Count == 1 )
                {
                    // Calls the base handler directly and skips the override's selection step, so
                    // changing the modified state never moves the current directory.
                    base.onTreeFlagsChanged();
                    addModifiedFlagToParentDirectory();
                }
            }
        }

        /// <summary>
        /// Mirrors markChildTreeNodeAsModified: when the last entry is removed, this directory
        /// unregisters from its parent, and that parent may in turn reach zero entries and
        /// unregister from its own parent.
        /// </summary>
        public void unmarkChildTreeNodeAsModified ( IBaseTreeNode a_childTreeNode )
        {
            if ( a_childTreeNode.parentDirectoryTreeNode != this )
                return;

            if ( m_modifiedChildrenTreeNodes.Contains( a_childTreeNode ) )
            {
                lock ( m_modifiedChildrenTreeNodes )
                    m_modifiedChildrenTreeNodes.Remove( a_childTreeNode );

                if ( m_modifiedChildrenTreeNodes.Count == 0 )
                {
                    base.onTreeFlagsChanged();
                    removeModifiedFlagFromParentDirectory();
                }
            }
        }
        
        /// <summary>
        /// Needs the directory's own base invalid flag, write permission and at least one child
        /// that is itself invalid and writeable. A directory without children yields false. Every
        /// child must implement IUdoTreeNode for the loop's cast to succeed.
        /// </summary>
        public virtual bool isItemInvalidAndWriteable
        {
            get
            {
                if ( base.isInvalid && isItemWriteable )
                    foreach ( IUdoTreeNode childTreeNode in getAllTreeNodesInDirectory( false ) )
                        if ( childTreeNode.isItemInvalidAndWriteable )
                            return true;
                return false;
            }
        }

        //----------------------------------------------------------------------------
        // private methods
        //----------------------------------------------------------------------------
        /// <summary>
        /// Changes modified flag to true in all parent directories.
        /// </summary>
        private void addModifiedFlagToParentDirectory()
        {
            // Only the root has no parent; every other parent must implement
            // IUdoDirectoryTreeNode.
            if (parentTreeNode != null)
                ((IUdoDirectoryTreeNode)parentTreeNode).markChildTreeNodeAsModified(this);
        }

        /// <summary>
        /// Checks if SIF graphic and either interactive property or description exists for specific directory and active device state.
        /// </summary>
        /// <returns>Returns true, if SIF or property does exist, otherwise false.</returns>
        public bool hasGraphicContent()
        {
            // check if SIF exists
            if ( treeItemDirectory.hasSIF )
                return true;
            // otherwise check if property is shown.
            else
            {                
                // Clears the shared slot first, so an element left there by an earlier call is not
                // taken as this directory's content.
                m_database.setAdditionalValue( "WpfFrameworkElement", null );

                // The method is looked up on the runtime type of the directory item. Its return
                // value is ignored, and the outcome is read back from the database slot
                // afterwards.
                MethodInfo method = treeItemDirectory.GetType().GetMethod( "view" );

                // Invoke below passes no arguments, so a view that takes parameters is rejected
                // before it is called.
                if ( method.GetParameters().Length > 0 )
                    throw new InvalidOperationException( "No parameters required!" );

                try
                {
                    method.Invoke( treeItemDirectory, null );
                }
                catch ( Exception exception)
                {
                    // Reflection wraps exceptions raised inside view in TargetInvocationException,
                    // so the inner message is used for those cases.
                    string errorMessage = exception is TargetInvocationException ? (exception as TargetInvocationException).InnerException.Message : exception.Message;
                    // The red error text fills the slot, so a failing view still counts as graphic
                    // content and shows its message.
                    m_database.setAdditionalValue( "WpfFrameworkElement", new TextBlock() { Text = errorMessage, Foreground = Brushes.Red } );
                }
                
                // Content exists exactly when the slot holds an element after the call, whether
                // that element came from view or from the error path.
                if ( (FrameworkElement)m_database.getAdditionalValue( "WpfFrameworkElement" ) == null )
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Checks if either current directory tree node or one of its child directories is selected.
        /// </summary>
        private bool isDirectoryTreeNodeOrAreChildrenSelected ( CUdoDirectoryTreeNode a_directoryTreeNode, IBaseTreeNode a_currentSelectedDirectoryTreeNode )
        {
            // Compares by reference and then searches the directory subtree depth first,
            // descending only into children of directory type.
            if ( a_directoryTreeNode == a_currentSelectedDirectoryTreeNode )
                return true;

            foreach ( IBaseTreeNode childTreeNode in a_directoryTreeNode.childNodes )
                if ( ( childTreeNode.treeItemType == TTreeItemTypes.Directory ) && isDirectoryTreeNodeOrAreChildrenSelected( (CUdoDirectoryTreeNode) childTreeNode, a_currentSelectedDirectoryTreeNode ) )
                    return true;

            return false;
        }

        /// <summary>
        /// Changes modified flag to false in all parent directories.
        /// </summary>
        private void removeModifiedFlagFromParentDirectory ()
        {
            if ( parentTreeNode != null )
                ((IUdoDirectoryTreeNode)parentTreeNode).unmarkChildTreeNodeAsModified( this );
        }

        public void selectNextVisibleParentOfCurrentDirectory()
        {
            // Does nothing unless the database holds an application control manager under this
            // key.
            if (m_database.getAdditionalValue("ApplicationRemoteControl") is IUdoApplicationControlManager)
            {
                IUdoApplicationControlManager applicationRemoteControl = (IUdoApplicationControlManager)m_database.getAdditionalValue("ApplicationRemoteControl");
                // Acts only when this directory is hidden and the current directory is this
                // directory or lies somewhere below it.
                if (!isItemVisible && isDirectoryTreeNodeOrAreChildrenSelected(this, applicationRemoteControl.currentDirectory))
                {
                    IBaseDirectoryTreeNode parentDirectoryTreeNode;

                    // The loop body is empty; the loop stops at the first ancestor whose
                    // isItemVisible is true. A node whose parentTreeNode is null reports itself as
                    // visible, so a walk that reaches the root stops there.
                    for (parentDirectoryTreeNode = this.parentDirectoryTreeNode; parentDirectoryTreeNode != null && !parentDirectoryTreeNode.isItemVisible; parentDirectoryTreeNode = parentDirectoryTreeNode.parentDirectoryTreeNode);
                    // When no visible ancestor is found, the current directory is left unchanged.
                    if (parentDirectoryTreeNode != null)
                        applicationRemoteControl.openDirectory(parentDirectoryTreeNode);
                }
            }
        }
        /// <summary>
        /// Update bindings from the backend to frontend.
        /// </summary>
        public void updateDataBindings ()
        {
            // Without subscribers nothing is raised. Otherwise, each listed name tells bound views
            // to read that property again.
            if ( PropertyChanged != null )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( "hasErrorMessage" ) );
                PropertyChanged( this, new PropertyChangedEventArgs( "hasVisibleSubDirectories" ) );
                PropertyChanged( this, new PropertyChangedEventArgs( "isInvalid" ) );
                PropertyChanged( this, new PropertyChangedEventArgs( "isItemVisible" ) );
                PropertyChanged( this, new PropertyChangedEventArgs( "isModified" ) );
            }
        }
        /// <summary>
        /// Raised only by updateDataBindings, which sends one event for each listed property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
