/*
 * Models a parameter entry in the TrovisView4 tree: it builds a backslash-separated path name by
 * recursing through parent nodes, and it derives the locked, visible, readable and writeable flags
 * by combining the node's own base flag with the matching flag of its parent directory. After that
 * combination, a subscriber to the matching override event may replace the result. Adding or
 * removing any override handler calls onTreeFlagsChanged, which runs the base handling and then
 * signals the database's view change manager, so views re-read the flags. Parameters that are
 * invalid but writeable are always reported as visible.
 */
using System;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisView4Logic
{
   public class CTV4ParameterTreeNode : CParameterTreeNode, ITV4TreeNode
   {
        public CTV4ParameterTreeNode(int a_nID, int a_nParentID, int a_nParameterID, string a_strRead, string a_strWrite,
         string a_strLockedOrEdit, string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount,
         CBaseDatabase a_database, TTreePermissionDelegate a_isItemReadablePermissionCallback = null, TTreePermissionDelegate a_isItemWriteablePermissionCallback = null,
         TTreePermissionDelegate a_isItemEditablePermissionCallback = null, TTreePermissionDelegate a_isItemVisiblePermissionCallback = null)
            : base(a_nID, a_nParentID, a_nParameterID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, a_nChildCount, a_database, a_isItemReadablePermissionCallback, 
                              a_isItemWriteablePermissionCallback, a_isItemEditablePermissionCallback, a_isItemVisiblePermissionCallback)
      {
      }

      /// <summary>
      /// Recursive path: the parent's fullName, a backslash, then this node's own part. E.g. parent
      /// "Dir", name "P1", unit "bar", comment "x" gives "Dir\P1[bar]C:x". A root node puts the
      /// name in front of its part once more, giving "P1P1[bar]C:x".
      /// </summary>
      public string fullName
      {
         get
         {
            if (parentTreeNode != null)
            {
               // The parent must implement ITV4TreeNode, otherwise this cast throws
               // InvalidCastException.
               ITV4TreeNode l_node = (ITV4TreeNode)parentTreeNode;
               return l_node.fullName + "\\" + getParameterFullName();
            }
            else
               return treeItemParameter.name + getParameterFullName();
         }
      }

      /// <summary>
      /// Builds name[unit]C:comment. When a visible separator precedes this node among the parent
      /// directory's children, it appends ",Sep:" and that separator's name, e.g.
      /// "P1[bar]C:x,Sep:Limits".
      /// </summary>
      private string getParameterFullName()
      {
         string l_strName = treeItemParameter.name +
                            "[" + treeItemParameter.unit + "]" +
                            "C:" + treeItemParameter.comment;
         if (parentDirectoryTreeNode != null)
         {
            int l_nIndex = parentDirectoryTreeNode.childNodes.IndexOf(this);
            // Walks backwards from the slot just above this node, so the nearest visible separator
            // wins and hidden separators are skipped. If IndexOf returns -1, the loop starts at -2
            // and does not run.
            for (int i = l_nIndex - 1; i >= 0; --i)
            {
               if (parentDirectoryTreeNode.childNodes[i].isItemVisible &&
                   parentDirectoryTreeNode.childNodes[i].treeItemType == TTreeItemTypes.Separator)
               {
                  l_strName += ",Sep:" + parentDirectoryTreeNode.childNodes[i].treeItemSeparator.name;
                  break;
               }
            }
         }
         return l_strName;
      }

      /// <summary>
      /// Signals the view change manager only when one is set; the cast requires m_database to be a
      /// CTV4BaseDatabase.
      /// </summary>
      protected override void onTreeFlagsChanged()
      {
         base.onTreeFlagsChanged();

         ((CTV4BaseDatabase)m_database).viewChangeManager?.singalChangedTreeFlags(this);
      }

      #region TreeNodeFlags
      /// <summary>
      /// Locked if the base says so or the parent directory is locked; the override handler sees
      /// that combined value and has the final word.
      /// </summary>
      public override bool isTreeNodeLocked
      {
         get
         {
            bool l_bResult = base.isTreeNodeLocked;
            if (!l_bResult)
               l_bResult = parentDirectoryTreeNode.isItemLocked;          // we are locked as-soon-our-parent-directories-are-locked

            if (m_isItemLockedOverrideEvent != null)
            {
               // Handlers receive the current result and may overwrite e.result. With several
               // handlers, the same args object passes through each in subscription order, so the
               // last write is returned.
               CIsItemOverrideEventArgs e = new CIsItemOverrideEventArgs(l_bResult);
               m_isItemLockedOverrideEvent(this, e);
               l_bResult = e.result;
            }
            return l_bResult;
         }
      }

      public override bool isTreeNodeVisible
      {
         get
         {
            bool l_bResult;
            // A hidden node stays hidden unless an override handler turns it back on; otherwise
            // visibility follows the parent directory.
            if (!base.isTreeNodeVisible)           // we are not visible as-soon-we-are-hidden
               l_bResult = false;
            else
            {
               // we are visible as-soon-our-parent-directories-are-visible
               l_bResult = parentDirectoryTreeNode.isItemVisible;
            }

            if (m_isItemVisibleOverrideEvent != null)
            {
               CIsItemOverrideEventArgs e = new CIsItemOverrideEventArgs(l_bResult);
               m_isItemVisibleOverrideEvent(this, e);
               l_bResult = e.result;
            }

            return l_bResult;

         }
      }

      public override bool isItemVisible
      {
         get
         {
            // Checked before the base visibility, so an invalid writeable parameter is shown even
            // when its own flags or its parents' flags hide it.
            if (isItemInvalidAndWriteable)
               return true;   // always show invaild parameters to let them be repaired.

            return base.isItemVisible;
         }
      }

      public virtual bool isItemInvalidAndWriteable
      {
         get
         {
            // Both conditions are needed: an invalid read-only parameter gets no visibility
            // exception.
            bool l_bResult = isInvalid && isItemWriteable;
            return l_bResult;
         }
      }

      /// <summary>
      /// Same scheme as writeable: the parent directory can only narrow the base result, while the
      /// override handler can both narrow and widen it.
      /// </summary>
      public override bool isTreeNodeReadable
      {
         get
         {
            bool l_bResult;
            if (!base.isTreeNodeReadable)          // we are not readable as-soon-we-are-not-readable
               l_bResult = false;
            else
               l_bResult = parentDirectoryTreeNode.isItemReadable;       // we are readable as-soon-our-parent-directories-are-readable

            if (m_isItemReadableOverrideEvent != null)
            {
               CIsItemOverrideEventArgs e = new CIsItemOverrideEventArgs(l_bResult);
               m_isItemReadableOverrideEvent(this, e);
               l_bResult = e.result;
            }

            return l_bResult;
         }
      }

      public override bool isTreeNodeWriteable
      {
         get
         {
            bool l_bResult;
            if (!base.isTreeNodeWriteable)          // we are not writeable as-soon-we-are-not-writeable
               l_bResult = false;
            else
               l_bResult = parentDirectoryTreeNode.isItemWriteable;       // we are writeable as-soon-our-parent-directories-are-writeable

            if (m_isItemWriteableOverrideEvent != null)
            {
               CIsItemOverrideEventArgs e = new CIsItemOverrideEventArgs(l_bResult);
               m_isItemWriteableOverrideEvent(this, e);
               l_bResult = e.result;
            }

            return l_bResult;
         }
      }

      private EventHandler<CIsItemOverrideEventArgs> m_isItemVisibleOverrideEvent;
      /// <summary>
      /// Each add or remove re-raises the tree-flags change, so views recompute the flags right
      /// after a handler comes or goes.
      /// </summary>
      public event EventHandler<CIsItemOverrideEventArgs> isItemVisibleOverrideEvent
      {
         add
         {
            m_isItemVisibleOverrideEvent += value;
            onTreeFlagsChanged();
         }
         remove
         {
            m_isItemVisibleOverrideEvent -= value;
            onTreeFlagsChanged();
         }
      }

      private EventHandler<CIsItemOverrideEventArgs> m_isItemReadableOverrideEvent;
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

      private EventHandler<CIsItemOverrideEventArgs> m_isItemWriteableOverrideEvent;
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
      /// Backing store read by isTreeNodeLocked; the isItemLockedOverrideEvent accessors below fill
      /// it.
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
      #endregion

      /// <summary>
      /// script tables (and maybe other child ts-files, too) might have changed the content of parameter tables
      /// this requires a re-layout of the parameters
      /// this ID should match tree nodes after the re-layout and until the next current parameter table changes
      /// </summary>
      public virtual int realTreeID
      {
         // Returns id unchanged here; CTV4TreeTable.getDependentParameters looks dependencies up
         // by this value rather than by the requested tree ID.
         get
         {
            return id;
         }
      }
    }
}
