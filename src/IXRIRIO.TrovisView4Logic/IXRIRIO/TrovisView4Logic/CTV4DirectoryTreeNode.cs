/*
 * A directory node in a permission-carrying tree that merges its own flags from the base class
 * with its parent's, so that lock, visibility, readability and writeability pass down from
 * ancestors. Each of these getters then hands the merged value to an optional override event, and
 * the value in the event args after the handlers run is returned. Adding or removing any override
 * handler calls onTreeFlagsChanged, which runs the base handling and then tells the database's
 * view change manager that this node's flags changed. Invalid state counts only when the base
 * reports it and a visible node in the directory is invalid as well.
 */
#region

using System;
using System.ComponentModel;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

#endregion

namespace IXRIRIO.TrovisView4Logic
{
    public class CTV4DirectoryTreeNode : CDirectoryTreeNode, ITV4DirectoryTreeNode, INotifyPropertyChanged
    {
        /// <summary>
        /// Passes every argument unchanged to the base class; the four permission callbacks are
        /// optional and default to null.
        /// </summary>
        public CTV4DirectoryTreeNode(int a_nID, int a_nParentID, int a_nDirectoryID, string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database, TTreePermissionDelegate a_isItemReadablePermissionCallback = null, TTreePermissionDelegate a_isItemWriteablePermissionCallback = null, TTreePermissionDelegate a_isItemEditablePermissionCallback = null, TTreePermissionDelegate a_isItemVisiblePermissionCallback = null)
            :
                base(a_nID, a_nParentID, a_nDirectoryID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, a_nChildCount, a_database, a_isItemReadablePermissionCallback, a_isItemWriteablePermissionCallback, a_isItemEditablePermissionCallback, a_isItemVisiblePermissionCallback)
        {
        }

        public string fullName
        {
            get
            {
                // A root node yields only its directory name, with no type suffix.
                if (parentTreeNode != null)
                {
                    // Throws InvalidCastException if the parent does not implement ITV4TreeNode.
                    var tp = (ITV4TreeNode) parentTreeNode;
                    // Builds the path recursively, e.g. parent "Root" and name "Pumps" give
                    // "Root\Pumps_" followed by the directory type's string form.
                    return tp.fullName + "\\" + treeItemDirectory.name + "_" + directoryType;
                }
                return treeItemDirectory.name;
            }
        }

        public virtual IDirectoryType directoryType
        {
            // Returns the shared CNormalDirectoryType instance; subclasses override this to report
            // another type.
            get { return CNormalDirectoryType.singelton; }
        }

        protected override void onTreeFlagsChanged()
        {
            // The base handling runs first, then the view change manager is signalled; with no
            // manager, no signal is sent.
            base.onTreeFlagsChanged();
            ((CTV4BaseDatabase) m_database).viewChangeManager?.singalChangedTreeFlags(this);
        }

        public override bool isTreeNodeLocked
        {
            get
            {
                // Locking works as an OR: a node the base reports as locked stays locked,
                // otherwise it takes the parent's isItemLocked, and a root is unlocked.
                var isTreedNodeLocked = base.isTreeNodeLocked;
                if (!isTreedNodeLocked)
                {
                    if (parentTreeNode == null)
                        isTreedNodeLocked = false;
                    else
                        isTreedNodeLocked = parentTreeNode.isItemLocked;
                }
                if (m_isItemLockedOverrideEvent != null)
                {
                    // Handlers get the computed value in the args and can replace it through
                    // args.result.
                    var args = new CIsItemOverrideEventArgs(isTreedNodeLocked);
                    m_isItemLockedOverrideEvent(this, args);
                    isTreedNodeLocked = args.result;
                }
                return isTreedNodeLocked;
            }
        }

        public override bool isTreeNodeVisible
        {
            get
            {
                bool isTreeNodeVisible;
                // Visibility works as an AND: base visible true but parent isItemVisible false
                // gives false; a root only needs base visibility.
                if (!base.isTreeNodeVisible)
                    isTreeNodeVisible = false;
                else if (parentTreeNode == null)
                    isTreeNodeVisible = true;
                else
                    isTreeNodeVisible = parentTreeNode.isItemVisible;

                if (m_isItemVisibleOverrideEvent != null)
                {
                    var args = new CIsItemOverrideEventArgs(isTreeNodeVisible);
                    m_isItemVisibleOverrideEvent(this, args);
                    isTreeNodeVisible = args.result;
                }
                return isTreeNodeVisible;
            }
        }

        public override bool isItemVisible
        {
            get
            {
                // An invalid, writeable item is reported visible even when the base would hide it.
                if (isItemInvalidAndWriteable)
                    return true;
                return base.isItemVisible;
            }
        }

        public override bool isTreeNodeReadable
        {
            get
            {
                bool isTreeNodeReadable;
                // Same AND pattern as visibility: readable only if the base and every readable
                // ancestor agree.
                if (!base.isTreeNodeReadable)
                    isTreeNodeReadable = false;
                else if (parentTreeNode == null)
                    isTreeNodeReadable = true;
                else
                    isTreeNodeReadable = parentTreeNode.isItemReadable;

                if (m_isItemReadableOverrideEvent != null)
                {
                    var args = new CIsItemOverrideEventArgs(isTreeNodeReadable);
                    m_isItemReadableOverrideEvent(this, args);
                    isTreeNodeReadable = args.result;
                }
                return isTreeNodeReadable;
            }
        }

        public override bool isTreeNodeWriteable
        {
            get
            {
                bool isTreeNodeWriteable;
                // Same AND pattern: the node is writeable only if the base allows it and the
                // parent is writeable.
                if (!base.isTreeNodeWriteable)
                    isTreeNodeWriteable = false;
                else if (parentTreeNode == null)
                    isTreeNodeWriteable = true;
                else
                    isTreeNodeWriteable = parentTreeNode.isItemWriteable;

                if (m_isItemWriteableOverrideEvent != null)
                {
                    var args = new CIsItemOverrideEventArgs(isTreeNodeWriteable);
                    m_isItemWriteableOverrideEvent(this, args);
                    isTreeNodeWriteable = args.result;
                }
                return isTreeNodeWriteable;
            }
        }

        /// <summary>
        /// Private backing event; the public accessor below wraps it so every change triggers a
        /// flag notification.
        /// </summary>
        private event EventHandler<CIsItemOverrideEventArgs> m_isItemVisibleOverrideEvent;

        public event EventHandler<CIsItemOverrideEventArgs> isItemVisibleOverrideEvent
        {
            add
            {
                m_isItemVisibleOverrideEvent += value;
                // A new handler can change what the getters return, so observers are told the
                // flags changed.
                onTreeFlagsChanged();
            }
            remove
            {
                m_isItemVisibleOverrideEvent -= value;
                onTreeFlagsChanged();
            }
        }

        private event EventHandler<CIsItemOverrideEventArgs> m_isItemReadableOverrideEvent;

        public event EventHandler<CIsItemOverrideEventArgs> isItemReadableOverrideEvent
        {
            add
            {
                m_isItemReadableOverrideEvent += value;
                onTreeFlagsChanged();
            }
            remove
            {
                m_isItemReadableOverrideEvent -= value;
                onTreeFlagsChanged();
            }
        }

        private event EventHandler<CIsItemOverrideEventArgs> m_isItemWriteableOverrideEvent;

        public event EventHandler<CIsItemOverrideEventArgs> isItemWriteableOverrideEvent
        {
            add
            {
                m_isItemWriteableOverrideEvent += value;
                onTreeFlagsChanged();
            }
            remove
            {
                m_isItemWriteableOverrideEvent -= value;
                onTreeFlagsChanged();
            }
        }

        /// <summary>
        /// Unlike the other three backing events this one is public, so handlers added to it
        /// directly do not cause the onTreeFlagsChanged call made by isItemLockedOverrideEvent.
        /// </summary>
        public event EventHandler<CIsItemOverrideEventArgs> m_isItemLockedOverrideEvent;

        public event EventHandler<CIsItemOverrideEventArgs> isItemLockedOverrideEvent
        {
            add
            {
                m_isItemLockedOverrideEvent += value;
                onTreeFlagsChanged();
            }
            remove
            {
                m_isItemLockedOverrideEvent -= value;
                onTreeFlagsChanged();
            }
        }

        public override bool isInvalid
        {
            get
            {
                // Returns false when the base reports valid, or when no visible node returned for
                // the directory is invalid, including an empty directory.
                if (base.isInvalid)
                {
                    var items = getAllTreeNodesInDirectory(false);
                    foreach (IBaseTreeNode item in items)
                    {
                        if (item.isItemVisible && item.isInvalid)
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Uses base.isItemVisible, so the invalid-and-writeable override in this class does not
        /// apply; the check walks up through every ancestor.
        /// </summary>
        public virtual bool isItemVisibleForChildren
        {
            get
            {
                if (!base.isItemVisible)
                    return false;
                if (parentTreeNode == null)
                    return true;
                // Requires the parent to be a CTV4DirectoryTreeNode, or the cast throws.
                return ((CTV4DirectoryTreeNode) parentTreeNode).isItemVisibleForChildren;
            }
        }

        public virtual bool isItemInvalidAndWriteable
        {
            get
            {
                // True only when this node is invalid by the base, writeable, and some node in the
                // directory is itself invalid and writeable; isItemVisible depends on this result.
                if (base.isInvalid && isItemWriteable)
                {
                    var items = getAllTreeNodesInDirectory(false);
                    // The foreach casts each item to ITV4TreeNode and throws if an item does not
                    // implement it.
                    foreach (ITV4TreeNode item in items)
                    {
                        if (item.isItemInvalidAndWriteable)
                            return true;
                    }
                }
                return false;
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises change notices for three property names in a fixed order, and only when a
        /// subscriber is attached.
        /// </summary>
        public void updateDataBinding()
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("isInvalid"));
                PropertyChanged(this, new PropertyChangedEventArgs("hasErrorMessage"));
                PropertyChanged(this, new PropertyChangedEventArgs("treeItemDirectory"));
            }
        }

        #endregion

        /// <summary>
        /// Defaults to the node's own id; subclasses may override it to report another tree id.
        /// </summary>
        public virtual int realTreeID => id;
    }
}
