/*
 * Combines several child resolvers into one link. Tree items and dependency collection are
 * forwarded to each child in array order, while the scalar getters return an empty string or zero
 * regardless of the children.
 */
using System.Collections.Generic;
using System.ComponentModel;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
    /// <summary>
    /// Experimental - Here may be modification of any kind!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CLinkListLinkResolver : CBaseLinkResolver
    {
        /// <summary>
        /// Children in the order their tree items are emitted; the array reference is kept as
        /// passed, not copied.
        /// </summary>
        private CBaseLinkResolver[] m_links;

        public CLinkListLinkResolver(CBaseLinkResolver[] a_links, CBaseDatabase a_database)
            : base(a_database)
        {
            m_links = a_links;
        }

        public override bool canBeStruct
        {
            get { return (false); }
        }

        public override string getCurrentValue(int a_nCallerParameterID)
        {
            return ("");
        }

        public override double getCurrentDoubleValue(int a_nCallerParameterID)
        {
            return (0.0);
        }

        public override int getCurrentIntValue(int a_nCallerParameterID)
        {
            return (0);
        }

        public override IEnumerable<ITreeItem> getITreeItems(int a_nCallerParameterID)
        {
            // The capacity is only a starting size equal to the child count, since a child may
            // return several items or none.
            List<ITreeItem> sl_treeitems = new List<ITreeItem>(m_links.Length);
            for (int sl_i = 0; sl_i < m_links.Length; sl_i++)
            {
                sl_treeitems.AddRange(m_links[sl_i].getITreeItems(a_nCallerParameterID));
            }

            return (sl_treeitems);
        }

        internal override void addDependentParametersToDict(SortedDictionary<int, IBaseParameter> a_Dict, int a_nCallerParameterID, TDependencyResolveFlags a_resolveFlags)
        {
            // Every child adds into the one dictionary passed in, with the same caller ID and
            // flags.
            foreach (CBaseLinkResolver sl_blr in m_links)
            {
                sl_blr.addDependentParametersToDict(a_Dict, a_nCallerParameterID, a_resolveFlags);
            }
        }
    }
}
