/*
 * Resolves a link to a node in the current tree table by node ID and an optional column. Values
 * and numbers come from the node's parameter through getValue with the column, while an empty
 * column makes getITreeItems yield the node's own item, whatever its type. Dependency collection
 * and getResolveTarget work only through parameter nodes, and getResolveTarget swaps this resolver
 * for a CParameterLinkLinkResolver on the node's parameter. The node is fetched from the table on
 * every call, so later changes to the table show through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
    /// <summary>
    /// Experimental - Here may be modification of any kind!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CTreeLinkLinkResolver : CBaseLinkResolver
    {
        private int m_nTreeID;
        /// <summary>
        /// Column name passed to getValue and getITreeItems; an empty string makes getITreeItems
        /// return the node item itself.
        /// </summary>
        private string m_strColumn;

        public CTreeLinkLinkResolver(int a_nTreeID, string a_strColumn, CBaseDatabase a_database) :
            base(a_database)
        {
            m_nTreeID = a_nTreeID;
            m_strColumn = a_strColumn;
        }

        public override string getCurrentValue(int a_nCallerParameterID)
        {
            // Only this getter checks the key first and throws KeyNotFoundException with the node
            // ID; the other members index the dictionary directly.
            if (!m_database.currentTreeTable.nodeDictionary.ContainsKey(m_nTreeID))
            {
                throw new KeyNotFoundException("Missing Treenode :" + m_nTreeID);
            }

            return m_database.currentTreeTable.nodeDictionary[m_nTreeID].treeItemParameter.getValue(m_strColumn);
        }

        public override IEnumerable<ITreeItem> getITreeItems(int a_nCallerParameterID)
        {
            if (m_strColumn == "")
            {
                IBaseTreeNode treenode = m_database.currentTreeTable.nodeDictionary[m_nTreeID];
                switch (treenode.treeItemType)
                {
                    case TTreeItemTypes.Parameter:
                        (treenode.treeItemParameter as CBaseParameter).currentTreeNode = treenode;
                        return new ITreeItem[] { treenode.treeItemParameter};

                    case TTreeItemTypes.Directory:
                        (treenode.treeItemDirectory as CBaseDirectory).currentTreeNode = treenode;
                        return new ITreeItem[] { treenode.treeItemDirectory };

                    case TTreeItemTypes.Separator:
                        (treenode.treeItemSeparator as CBaseSeparator).currentTreeNode = treenode;
                        return new ITreeItem[] { treenode.treeItemSeparator };

                    default:
                        throw new Exception("Unbekannter TreeItem-Typ");
                }
            }
            // A non-empty column asks the node's parameter for that column's items, regardless of
            // the node's type.
            return (m_database.currentTreeTable.nodeDictionary[m_nTreeID].treeItemParameter.getITreeItems(m_strColumn));
        }

        public override double getCurrentDoubleValue(int a_nCallerParameterID)
        {
            double result = 0;

            CMathHelper.tryParseDouble(m_database.currentTreeTable.nodeDictionary[m_nTreeID].treeItemParameter.getValue(m_strColumn), out result);
            return (result);
        }

        public override int getCurrentIntValue(int a_nCallerParameterID)
        {
            double result = 0;

            CMathHelper.tryParseDouble(m_database.currentTreeTable.nodeDictionary[m_nTreeID].treeItemParameter.getValue(m_strColumn), out result);
            // Rounds half away from zero, unlike the truncation in the sibling resolvers: 2.5
            // gives 3, 2.4 gives 2 and -2.5 gives -3.
            if (result >= 0.0)
            {
                return ((int)(result + 0.5));
            }
            return ((int)(result - 0.5));
        }

        public override bool canBeStruct
        {
            get { return (m_database.currentTreeTable.nodeDictionary[m_nTreeID].treeItemType == TTreeItemTypes.Parameter); }
        }

        internal override void addDependentParametersToDict(SortedDictionary<int, IBaseParameter> a_Dict, int a_nCallerParameterID, TDependencyResolveFlags a_resolveFlags)
        {
            IBaseTreeNode sl_tn = m_database.currentTreeTable.nodeDictionary[m_nTreeID];

            if (sl_tn.treeItemType == TTreeItemTypes.Parameter)
            {
                IBaseParameter sl_p = sl_tn.treeItemParameter;
                addDependenParametersToDictInternal(a_Dict, sl_p, m_strColumn, a_resolveFlags);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        internal override CBaseLinkResolver getResolveTarget(int a_nCallerParameterID)
        {
                IBaseTreeNode sl_tn = m_database.currentTreeTable.nodeDictionary[m_nTreeID];

            if (sl_tn.treeItemType == TTreeItemTypes.Parameter)
            {
                // Returns a new resolver on each call, built from the parameter's id and this
                // column, so later resolution goes straight to the parameter instead of through
                // the tree.
                return (new CParameterLinkLinkResolver(sl_tn.treeItemParameter.id, m_strColumn, m_database));
            }
            else
            {
                return(this);
            }
        }
    }
}
