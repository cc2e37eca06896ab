/*
 * Keeps the flat, ordered list of tree nodes of one tree and runs table-wide passes over it. It
 * loads parameter defaults in repeated passes until none changes, then recomputes flags, validates
 * each parameter and clears modified marks. It also reassigns values and tracks whether any
 * parameter is modified. A parameter-id lookup map must be built with
 * rebuildParameterLookupDictionary before getParameterTreeNodes is called.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using IXRIRIO.Common;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic {
  public abstract class CBaseTreeTable : CFunctionEnabled, IBaseTreeTable {

    protected Dictionary<int, IBaseTreeNode> m_treeNodeDictionary;
    protected CListDict<IBaseTreeNode> m_treeNodeList = new CListDict<IBaseTreeNode>();
    protected IBaseDirectoryTreeNode m_rootNode;
    /// <summary>
    /// A parameter id can map to several nodes when the same parameter appears in more than one
    /// place in the tree.
    /// </summary>
    private Dictionary<int, List<IBaseTreeNode>> m_parameterLookupDictionary;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public CBaseTreeTable(CBaseDatabase a_database) {
      // m_database is not declared in this class, so the field comes from CFunctionEnabled.
      m_database = a_database;
    }

    public Dictionary<int, IBaseTreeNode> nodeDictionary {
      get { return m_treeNodeDictionary; }
    }
    public IRemoveSetList<IBaseTreeNode> nodeList {
      get { return m_treeNodeList; }
    }
    public IBaseDirectoryTreeNode rootNode {
      get { return m_rootNode; }
    }

    /// <summary>
    /// Repeats loading passes until a pass changes nothing, so defaults that depend on other
    /// parameters settle. Passes 0 to 15 are allowed; reaching index 16 throws. In forced mode,
    /// pass 0 loads only constant defaults and marks the pass modified, so non-constant defaults
    /// are loaded from pass 1 on, after the constant ones are in place.
    /// </summary>
    public void loadDefaults(bool a_bForce) {

      const int nMaxDependencyResolveDepth = 16;
      for (int nResolveDepth = 0; nResolveDepth <= nMaxDependencyResolveDepth; nResolveDepth++) {
        if (nResolveDepth == nMaxDependencyResolveDepth) {
          throw new Exception("Das Laden der Defaultwerte hat keinen stabilen Zustand ergeben.");
        } else {
          bool bModified = false;
          foreach (IBaseTreeNode node in m_treeNodeList) {
            if (node.treeItemType == TTreeItemTypes.Parameter) {
              if (a_bForce && nResolveDepth == 0 && !node.treeItemParameter.isDefaultValueConst) {
                bModified = true;
              } else {
                bModified |= node.treeItemParameter.loadDefault(a_bForce, false);
              }
            }
          }
          if (!bModified) {
            break;
          }
        }
      }

      // A forced load also recomputes flags, first on the linked item and then on the node itself.
      if (a_bForce) {
        foreach (IBaseTreeNode node in m_treeNodeList) {
          switch (node.treeItemType) {
          case TTreeItemTypes.Parameter: node.treeItemParameter.loadDefaultFlags(); break;
          case TTreeItemTypes.Directory: node.treeItemDirectory.loadDefaultFlags(); break;
          case TTreeItemTypes.Separator: node.treeItemSeparator.loadDefaultFlags(); break;
          default: throw new Exception("Unbekannte Treenode");
          }
          node.loadDefaultFlags();
        }
      }

      // Each parameter is checked first and the main table's global validation runs after that.
      foreach (IBaseTreeNode node in m_treeNodeList) {
        if (node.treeItemType == TTreeItemTypes.Parameter) {
          node.treeItemParameter.checkValid();
        }
      }
      m_database.currentMainTable.globalValidate();
      // Clearing after a forced load makes isModified report false until a parameter changes
      // again.
      if (a_bForce) {
        clearModified();
      }
    }

    /// <summary>
    /// Returns on the first modified parameter; a table without parameters reports false.
    /// </summary>
    public virtual bool isModified() {
      foreach (IBaseTreeNode node in m_treeNodeList) {
        if (node.treeItemType == TTreeItemTypes.Parameter) {
          if (node.treeItemParameter.modifiedFlag) return true;
        }
      }
      return false;
    }

    public virtual void clearModified() {
      foreach (IBaseTreeNode node in m_treeNodeList) {
        if (node.treeItemType == TTreeItemTypes.Parameter) {
          if (node.treeItemParameter.modifiedFlag) {
            node.treeItemParameter.modifiedFlag = false;
          }
        }
      }
    }

    internal void loadDefaultFlags() {
      foreach (IBaseTreeNode node in m_treeNodeList) {
        switch (node.treeItemType) {
        case TTreeItemTypes.Parameter: node.treeItemParameter.loadDefaultFlags(); break;
        case TTreeItemTypes.Directory: node.treeItemDirectory.loadDefaultFlags(); break;
        case TTreeItemTypes.Separator: node.treeItemSeparator.loadDefaultFlags(); break;
        default: throw new Exception("Unbekannte Treenode");
        }
        node.loadDefaultFlags();
      }

      // Parameter flags are loaded a second time after every node's flags are set, and then every
      // value is reassigned.
      foreach (IBaseTreeNode node in m_treeNodeList) {
        if (node.treeItemType == TTreeItemTypes.Parameter) {
          node.treeItemParameter.loadDefaultFlags();
        }
      }
      reassignAllValues();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void reassignAllValues() {
      foreach (IBaseTreeNode node in m_treeNodeList) {
        if (node.treeItemType == TTreeItemTypes.Parameter) {
          node.treeItemParameter.Value = node.treeItemParameter.Value;
        }
      }
    }

    public void rebuildParameterLookupDictionary(IBaseParameterTable a_parameterTable) {
      // The capacity is only a size hint taken from the parameter table; the keys come from the
      // tree's parameter nodes.
      m_parameterLookupDictionary = new Dictionary<int, List<IBaseTreeNode>>(a_parameterTable.parameters.Count);
      foreach (IBaseTreeNode treeNode in m_treeNodeList) {
        if (treeNode.treeItemType == TTreeItemTypes.Parameter) {
          IBaseParameter parameter = treeNode.treeItemParameter;
          if (!m_parameterLookupDictionary.ContainsKey(parameter.id)) {
            m_parameterLookupDictionary.Add(parameter.id, new List<IBaseTreeNode>(1));
          }
          m_parameterLookupDictionary[parameter.id].Add(treeNode);
        }
      }
    }

    /// <summary>
    /// Returns null for a parameter that has no tree node. If the map has not been built yet, the
    /// lookup throws NullReferenceException.
    /// </summary>
    public IList<IBaseTreeNode> getParameterTreeNodes(IBaseParameter a_parameter) {
      if (m_parameterLookupDictionary.ContainsKey(a_parameter.id)) {
        return m_parameterLookupDictionary[a_parameter.id];
      } else {
        return null;
      }
    }

    /// <summary>
    /// Finds the node's position in this table's list and returns the id at the next position in
    /// the database's current tree table. The last node and a node not found both give -1.
    /// </summary>
    public int getNextIDOfNode(IBaseTreeNode a_node) {
      int nPos = m_treeNodeList.IndexOf(a_node);
      if (nPos >= 0 && nPos < m_database.currentTreeTable.nodeList.Count - 1) {
        return m_database.currentTreeTable.nodeList[nPos + 1].id;
      } else {
        return -1;
      }
    }

    public abstract string name { get; }

    public virtual IEnumerable<IBaseParameter> getDependentParameters(string a_strSourceCol, int a_nTID, TDependencyResolveFlags a_resolveFlags) {
      return getDependentParametersInternal(a_strSourceCol, a_nTID, a_resolveFlags);
    }
  }
}
