/*
 * Models one node of a permission-aware item tree; a concrete subclass links each node to a
 * directory, parameter or separator item. Each node stores its ids, its parent and children, four
 * permission range strings and a set of flag bits. setParentTreeNode links a node into its
 * parent's child list. loadDefaultFlags turns the database user level and the range strings into
 * flags. When the database reports isVersion42OrNewer, optional callbacks decide the node-level
 * permissions and the flag setters are blocked; otherwise the stored flags decide. Item-level
 * permissions combine the node-level answer with the linked item's own answer from the abstract
 * members.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using IXRIRIO.Common;
using IXRIRIO.CoreObjects;

using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using System.Collections;
using System.IO;

namespace IXRIRIO.CoreDatabaseLogic {
  public abstract class CBaseTreeNode : IBaseTreeNode {

    protected int m_nID;
    protected int m_nParentID = -1;
    protected CBaseDatabase m_database;
    private IBaseTreeNode m_parentTreeNode;
    /// <summary>
    /// The list is filled only by setParentTreeNode on the children, so it stays empty until every
    /// child has been linked.
    /// </summary>
    private List<IBaseTreeNode> m_childNodes;
    private TTreePermissionDelegate m_isItemVisiblePermissionCallback;
    private TTreePermissionDelegate m_isItemReadablePermissionCallback;
    private TTreePermissionDelegate m_isItemWriteablePermissionCallback;
    private TTreePermissionDelegate m_isItemEditablePermissionCallback;

    /// <summary>
    /// Range strings such as "1,3-5" are matched against the database user level by isInIntRange.
    /// </summary>
    private string m_strRead;
    private string m_strWrite;
    private string m_strVisible;
    private string m_strLockedOrEdit;
    protected TTreeItemFlags m_flags;

    private CBaseLinkResolver m_Help;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public CBaseTreeNode(int a_nID, int a_nParentID, string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database, TTreePermissionDelegate a_isItemReadablePermissionCallback = null, TTreePermissionDelegate a_isItemWriteablePermissionCallback = null, TTreePermissionDelegate a_isItemEditablePermissionCallback = null, TTreePermissionDelegate a_isItemVisiblePermissionCallback = null) {
      m_nID = a_nID;
      m_nParentID = a_nParentID;
      m_database = a_database;
      m_strLockedOrEdit = a_strLockedOrEdit;
      m_strRead = a_strRead;
      m_strVisible = a_strVisible;
      m_strWrite = a_strWrite;
      m_Help = a_Help;
      // a_nChildCount only sets the list's initial capacity, so the list starts empty whatever the
      // count is.
      m_childNodes = new List<IBaseTreeNode>(a_nChildCount);

      m_isItemEditablePermissionCallback = a_isItemEditablePermissionCallback;
      m_isItemReadablePermissionCallback = a_isItemReadablePermissionCallback;
      m_isItemWriteablePermissionCallback = a_isItemWriteablePermissionCallback;
      m_isItemVisiblePermissionCallback = a_isItemVisiblePermissionCallback;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public int id {
      get { return m_nID; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public int parentID {
      get { return m_nParentID; }
    }

    public IBaseTreeNode parentTreeNode {
      get { return m_parentTreeNode; }
    }

    /// <summary>
    /// Walks up past non-directory ancestors and returns the nearest directory ancestor, or null
    /// when the root is reached without finding one.
    /// </summary>
    public IBaseDirectoryTreeNode parentDirectoryTreeNode {
      get {
        IBaseTreeNode currentParentNode = m_parentTreeNode;
        while (!(currentParentNode is IBaseDirectoryTreeNode) && currentParentNode != null) {
          currentParentNode = currentParentNode.parentTreeNode;
        }
        return currentParentNode as IBaseDirectoryTreeNode;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void setParentTreeNode(IBaseTreeNode a_parentNode) {
      m_parentTreeNode = a_parentNode;
      if (m_parentTreeNode != null) {
        ((CBaseTreeNode)m_parentTreeNode).m_childNodes.Add(this);
      }
    }

    /// <summary>
    /// Tests for a strict ancestor by reference: a node is never a child of itself, and a null
    /// argument gives false.
    /// </summary>
    public bool isChildOf(IBaseTreeNode a_potentialTreeNode) {
      if (a_potentialTreeNode == null) {
        return false;
      }
      IBaseTreeNode currentParent = parentTreeNode;
      while (currentParent != null) {
        if (currentParent == a_potentialTreeNode) {
          return true;
        }
        currentParent = currentParent.parentTreeNode;
      }
      return false;
    }

    public IList<IBaseTreeNode> childNodes {
      get { return m_childNodes; }
    }

    /// <summary>
    /// On newer databases a visibility callback replaces the stored Visible flag, and any exception
    /// it throws counts as not visible. On older databases the flag always decides.
    /// </summary>
    public virtual bool isTreeNodeVisible {
      get {
        if (m_database.isVersion42OrNewer) {
          if (m_isItemVisiblePermissionCallback == null) {
            return visibleFlag;
          } else {
            try {
              return m_isItemVisiblePermissionCallback();
            } catch {
              return false;
            }
          }
        } else {
          return visibleFlag;
        }
      }
    }

    public virtual bool isTreeNodeReadable {
      get {
        if (m_database.isVersion42OrNewer) {
          if (m_isItemReadablePermissionCallback == null) {
            return readFlag;
          } else {
            try {
              return m_isItemReadablePermissionCallback();
            } catch {
              return false;
            }
          }
        } else {
          return readFlag;
        }
      }
    }

    public virtual bool isTreeNodeWriteable {
      get {
        if (m_database.isVersion42OrNewer) {
          if (m_isItemWriteablePermissionCallback == null) {
            return writeFlag;
          } else {
            try {
              return m_isItemWriteablePermissionCallback();
            } catch {
              return false;
            }
          }
        } else {
          return writeFlag;
        }
      }
    }

    /// <summary>
    /// The callback answers "editable", so its result is negated. An exception from it counts as
    /// locked, which is the restrictive answer, just as the other three properties return false.
    /// </summary>
    public virtual bool isTreeNodeLocked {
      get {
        if (m_database.isVersion42OrNewer) {
          if (m_isItemEditablePermissionCallback == null) {
            return lockedFlag;
          } else {
            try {
              return !m_isItemEditablePermissionCallback();
            } catch {
              return true;
            }
          }
        } else {
          return lockedFlag;
        }
      }
    }

    protected abstract bool isLinktedItemVisible { get; }
    protected abstract bool isLinktedItemReadable { get; }
    protected abstract bool isLinktedItemWriteable { get; }
    protected abstract bool isLinkedItemLocked { get; }

    /// <summary>
    /// An item is visible only when both the tree node and its linked item are visible. Readable
    /// and writeable are combined the same way.
    /// </summary>
    public virtual bool isItemVisible { get { return isTreeNodeVisible && isLinktedItemVisible; } }

    public virtual bool isItemReadable { get { return isTreeNodeReadable && isLinktedItemReadable; } }

    public virtual bool isItemWriteable { get { return isTreeNodeWriteable && isLinktedItemWriteable; } }

    /// <summary>
    /// Locking uses OR instead of AND: either the node or the linked item being locked locks the
    /// item.
    /// </summary>
    public virtual bool isItemLocked { get { return isTreeNodeLocked || isLinkedItemLocked; } }

    public abstract bool isInvalid { get; }
    public abstract bool hasErrorMessage { get; }

    protected virtual void onTreeFlagsChanged() {
      if (treeFlagsChangedEvent != null) treeFlagsChangedEvent(this, EventArgs.Empty);
    }

    /// <summary>
    /// All four flag setters throw on newer databases and write through treeItemFlags. The change
    /// event therefore fires only when a bit really changes.
    /// </summary>
    public bool lockedFlag {
      get {
        return (treeItemFlags & TTreeItemFlags.Locked) == TTreeItemFlags.Locked;
      }
      set {
        if (m_database.isVersion42OrNewer)
          throw new InvalidOperationException();

        if (value) {
          treeItemFlags |= TTreeItemFlags.Locked;
        } else {
          treeItemFlags &= ~TTreeItemFlags.Locked;
        }
      }
    }

    public bool readFlag {
      get {
        return (treeItemFlags & TTreeItemFlags.Read) == TTreeItemFlags.Read;
      }
      set {
        if (m_database.isVersion42OrNewer)
          throw new InvalidOperationException();

        if (value) {
          treeItemFlags |= TTreeItemFlags.Read;
        } else {
          treeItemFlags &= ~TTreeItemFlags.Read;
        }
      }

    }

    public bool visibleFlag {
      get {
        return (treeItemFlags & TTreeItemFlags.Visible) == TTreeItemFlags.Visible;
      }
      set {
        if (m_database.isVersion42OrNewer)
          throw new InvalidOperationException();

        if (value) {
          treeItemFlags |= TTreeItemFlags.Visible;
        } else {
          treeItemFlags &= ~TTreeItemFlags.Visible;
        }
      }
    }
    public bool writeFlag {
      get {
        return (treeItemFlags & TTreeItemFlags.Write) == TTreeItemFlags.Write;
      }
      set {
        if (m_database.isVersion42OrNewer)
          throw new InvalidOperationException();

        if (value) {
          treeItemFlags |= TTreeItemFlags.Write;
        } else {
          treeItemFlags &= ~TTreeItemFlags.Write;
        }
      }

    }

    public TTreeItemFlags treeItemFlags {
      get {
        return m_flags;
      }
      set {
        if (m_database.isVersion42OrNewer)
          throw new InvalidOperationException();

        // The value is compared first, so assigning the current flags again raises no
        // treeFlagsChangedEvent.
        if (m_flags != value) {
          m_flags = value;
          onTreeFlagsChanged();
        }
      }

    }

    public abstract TTreeItemTypes treeItemType { get; }

    public event TTreeFlagsChangedDelegate treeFlagsChangedEvent;

    /// <summary>
    /// Rebuilds the flags from None, so bits not granted here are cleared. The Locked rule is
    /// inverted between versions. Example with userLevel 3 and a lock string of "1-2": on a newer
    /// database 3 is outside the editable range, so the node becomes Locked. On an older database
    /// the string lists the locked levels, 3 is not in it, and the node stays unlocked.
    /// </summary>
    public void loadDefaultFlags() {
      TTreeItemFlags flags = TTreeItemFlags.None;

      if (m_database.isVersion42OrNewer) {
        if (!isInIntRange(m_database.userLevel, m_strLockedOrEdit)) {
          flags |= TTreeItemFlags.Locked;
        }
      } else {
        if (isInIntRange(m_database.userLevel, m_strLockedOrEdit)) {
          flags |= TTreeItemFlags.Locked;
        }
      }
      if (isInIntRange(m_database.userLevel, m_strRead)) {
        flags |= TTreeItemFlags.Read;
      }
      if (isInIntRange(m_database.userLevel, m_strWrite)) {
        flags |= TTreeItemFlags.Write;
      }
      if (isInIntRange(m_database.userLevel, m_strVisible)) {
        flags |= TTreeItemFlags.Visible;
      }

      // On newer databases the field is written directly, because the treeItemFlags setter throws
      // there. As a result no change event is raised.
      if (m_database.isVersion42OrNewer) {
        m_flags = flags;
      } else {
        treeItemFlags = flags;
      }
    }

    /// <summary>
    /// Takes comma-separated entries: "n" matches exactly, "-n" means at most n, "n-" means at
    /// least n, and "a-b" is inclusive. Example: value 4 matches "1, 3-5" but not "1, 6-". A blank
    /// string gives false. An empty entry ("1,,2") or a non-number makes int.Parse throw
    /// FormatException. A leading dash is always read as an upper bound, so a negative number
    /// cannot be written.
    /// </summary>
    private bool isInIntRange(int a_nValue, string a_strRange) {
      if (a_strRange.Trim() == "") return false;
      string[] strRangeArray = a_strRange.Split(',');
      foreach (string strRawSubRange in strRangeArray) {
        string strSubRange = strRawSubRange.Trim();
        int nDashIndex = strSubRange.IndexOf('-');
        if (nDashIndex < 0) {
          if (a_nValue == int.Parse(strSubRange.Trim())) {
            return true;
          }
        } else if (nDashIndex == 0) {
          if (a_nValue <= int.Parse(strSubRange.Substring(1).Trim())) {
            return true;
          }
        } else if (nDashIndex == strSubRange.Length - 1) {
          if (a_nValue >= int.Parse(strSubRange.Substring(0, nDashIndex).Trim())) {
            return true;
          }
        } else {
          int nLow = int.Parse(strSubRange.Substring(0, nDashIndex).Trim());
          int nHigh = int.Parse(strSubRange.Substring(nDashIndex + 1).Trim());
          if (a_nValue <= nHigh && a_nValue >= nLow) {
            return true;
          }
        }
      }
      return false;
    }

    public virtual string help {
      // Asks the link resolver for its current value with the argument -1.
      get { return m_Help.getCurrentValue(-1); }
    }

    public abstract IBaseParameter treeItemParameter { get; }
    public abstract IBaseDirectory treeItemDirectory { get; }
    public abstract IBaseSeparator treeItemSeparator { get; }
    public abstract IEnumerable<IBaseParameter> treeItemParameters { get; }

    /// <summary>
    /// Produces "id(Type:item)", for example "12(Parameter:…)". Any type other than the three
    /// handled cases throws NotImplementedException.
    /// </summary>
    public override string ToString() {
      string strToString = id.ToString() + "(" + treeItemType.ToString() + ":";
      switch (treeItemType) {
      case TTreeItemTypes.Directory:
        strToString += treeItemDirectory.ToString(); break;
      case TTreeItemTypes.Parameter:
        strToString += treeItemParameter.ToString(); break;
      case TTreeItemTypes.Separator:
        strToString += treeItemSeparator.ToString(); break;
      default:
        throw new NotImplementedException();
      }
      return strToString + ")";
    }

    public delegate bool TTreePermissionDelegate();
  }
}
