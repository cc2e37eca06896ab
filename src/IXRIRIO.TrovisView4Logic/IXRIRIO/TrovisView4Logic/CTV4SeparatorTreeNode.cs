using System;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisView4Logic
{
   /// <summary>
   /// Separator node of the tree; only visibility can be overridden, the readable, writeable and
   /// locked override events throw on add and remove.
   /// </summary>
   public class CTV4SeparatorTreeNode : CSeparatorTreeNode, ITV4TreeNode
   {
        public CTV4SeparatorTreeNode(int a_nID, int a_nParentID, int a_nSeparatorID, string a_strRead, string a_strWrite,
         string a_strLockedOrEdit, string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount,
         CBaseDatabase a_database, TTreePermissionDelegate a_isItemReadablePermissionCallback = null, TTreePermissionDelegate a_isItemWriteablePermissionCallback = null,
         TTreePermissionDelegate a_isItemEditablePermissionCallback = null, TTreePermissionDelegate a_isItemVisiblePermissionCallback = null)
		: base(a_nID, a_nParentID, a_nSeparatorID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, a_nChildCount, a_database, a_isItemReadablePermissionCallback, a_isItemWriteablePermissionCallback, 
                                     a_isItemEditablePermissionCallback, a_isItemVisiblePermissionCallback)
      {
      }

      public string fullName
      {
         get
         {
            if (parentTreeNode != null)
            {
               ITV4TreeNode l_node = (ITV4TreeNode)parentTreeNode;
               // The cast requires the parent node to implement ITV4TreeNode.
               return l_node.fullName + "\\" + treeItemSeparator.name;
            }
            else
               return treeItemSeparator.name;
         }
      }

      /// <summary>
      /// Separators never count as invalid, so they are never forced visible the way parameters
      /// are.
      /// </summary>
      public bool isItemInvalidAndWriteable
      {
         get { return false; }
      }

      public override bool isItemVisible
      {
         get
         {
            bool l_bResult = base.isItemVisible;
            if (l_bResult)
               l_bResult = ((CTV4DirectoryTreeNode)parentDirectoryTreeNode).isItemVisibleForChildren;

            // The override handler may replace the computed value in either direction.
            if (m_isItemVisibleOverrideEvent != null)
            {
               CIsItemOverrideEventArgs e = new CIsItemOverrideEventArgs(l_bResult);
               m_isItemVisibleOverrideEvent(this, e);
               l_bResult = e.result;
            }
            return l_bResult;
         }
      }

      private EventHandler<CIsItemOverrideEventArgs> m_isItemVisibleOverrideEvent;
      public event EventHandler<CIsItemOverrideEventArgs> isItemVisibleOverrideEvent
      {
         add
         {
            m_isItemVisibleOverrideEvent += value;
            // A changed handler list can change visibility, so the flags change is signalled.
            onTreeFlagsChanged();
         }
         remove
         {
            m_isItemVisibleOverrideEvent -= value;
            onTreeFlagsChanged();
         }
      }

      /// <summary>
      /// do not call this it is not supported
      /// </summary>
      public event EventHandler<CIsItemOverrideEventArgs> isItemReadableOverrideEvent
      {
         add { throw new NotSupportedException(); }
         remove { throw new NotSupportedException(); }
      }

      /// <summary>
      /// do not call this it is not supported
      /// </summary>
      public event EventHandler<CIsItemOverrideEventArgs> isItemWriteableOverrideEvent
      {
         add { throw new NotSupportedException(); }
         remove { throw new NotSupportedException(); }
      }

      /// <summary>
      /// do not call this it is not supported
      /// </summary>
      public event EventHandler<CIsItemOverrideEventArgs> isItemLockedOverrideEvent
      {
         add { throw new NotSupportedException(); }
         remove { throw new NotSupportedException(); }
      }

      /// <summary>
      /// script tables (and maybe other child ts-files, too) might have changed the content of parameter tables
      /// this requires a re-layout of the parameters and the seps
      /// this ID should match tree nodes after the re-layout and until the next current parameter table changes
      /// </summary>
      public virtual int realTreeID
      {
         get
         {
            return id;
         }
      }

      protected override void onTreeFlagsChanged()
      {
         base.onTreeFlagsChanged();

         ((CTV4BaseDatabase)m_database).viewChangeManager?.singalChangedTreeFlags(this);
      }
   }
}
