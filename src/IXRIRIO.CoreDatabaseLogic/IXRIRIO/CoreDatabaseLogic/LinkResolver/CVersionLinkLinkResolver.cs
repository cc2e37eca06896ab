/*
 * Reads a per-caller value from the database's internal version table by column: the caller
 * parameter ID and the stored column select the entry. The string and numeric getters read the
 * current user value directly. Tree items, dependencies and getResolveTarget go through the link
 * resolver the table returns for that caller and column, so their results follow whatever that
 * link points to.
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
    public class CVersionLinkLinkResolver : CBaseLinkResolver
    {
        private string m_strColumn;

        public CVersionLinkLinkResolver(string a_strColumn, CBaseDatabase a_database) : base(a_database)
        {
            m_strColumn = a_strColumn;
        }

        public override string getCurrentValue(int a_nCallerParameterID)
        {
            // Unlike the fixed resolvers, the result can differ from one caller ID to another for
            // the same column.
            return m_database.versionTableInternal.getCurrentUserValue(a_nCallerParameterID, m_strColumn);
        }

        public override IEnumerable<ITreeItem> getITreeItems(int a_nCallerParameterID)
        {
            return (m_database.versionTableInternal.getUserValueLink(a_nCallerParameterID, m_strColumn)).getITreeItems(a_nCallerParameterID);
        }

        public override double getCurrentDoubleValue(int a_nCallerParameterID)
        {
            double result = 0;

            CMathHelper.tryParseDouble(m_database.versionTableInternal.getCurrentUserValue(a_nCallerParameterID, m_strColumn), out result);
            return (result);
        }

        public override int getCurrentIntValue(int a_nCallerParameterID)
        {
            double result = 0;

            CMathHelper.tryParseDouble(m_database.versionTableInternal.getCurrentUserValue(a_nCallerParameterID, m_strColumn), out result);
            // Truncates toward zero, so 4.8 gives 4 and -4.8 gives -4.
            return ((int)result);
        }

        public override bool canBeStruct
        {
            get { return (true); }
        }

        internal override void addDependentParametersToDict(SortedDictionary<int, IBaseParameter> a_Dict, int a_nCallerParameterID, TDependencyResolveFlags a_resolveFlags)
        {
            CBaseLinkResolver sl_blr = m_database.versionTableInternal.getUserValueLink(a_nCallerParameterID, m_strColumn);

            sl_blr.addDependentParametersToDict(a_Dict, a_nCallerParameterID, a_resolveFlags);
        }

        internal override CBaseLinkResolver getResolveTarget(int a_nCallerParameterID)
        {
            // Hands back the table's link itself rather than wrapping it, so the caller works with
            // the underlying resolver.
            return (m_database.versionTableInternal.getUserValueLink(a_nCallerParameterID, m_strColumn));
        }

    }
}
