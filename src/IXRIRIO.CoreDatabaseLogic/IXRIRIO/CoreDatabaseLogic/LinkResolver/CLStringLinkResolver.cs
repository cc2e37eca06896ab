/*
 * Supplies a link value from a database string looked up by a stored number, passing that string
 * on unchanged, as one tree item, or parsed as a number. Every getter ignores the caller parameter
 * ID.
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
    public class CLStringLinkResolver : CBaseLinkResolver
    {
        /// <summary>
        /// Number handed to m_database.translateString on every read; the lookup is repeated each
        /// time rather than stored.
        /// </summary>
        private int m_nID;

        public CLStringLinkResolver(int a_nID, CBaseDatabase a_database) :
            base(a_database)
        {
            m_nID = a_nID;
        }

        public override string getCurrentValue(int a_nCallerParameterID)
        {
            return (m_database.translateString(m_nID));
        }

        public override IEnumerable<ITreeItem> getITreeItems(int a_nCallerParameterID)
        {
            return (new ITreeItem[] { new TConstStringITreeItem(m_database.translateString(m_nID)) });
        }

        public override double getCurrentDoubleValue(int a_nCallerParameterID)
        {
            double result = 0;

            CMathHelper.tryParseDouble(m_database.translateString(m_nID), out result);
            return (result);
        }

        public override int getCurrentIntValue(int a_nCallerParameterID)
        {
            double result = 0;

            // The cast truncates toward zero, so a parsed 2.7 yields 2 and -2.7 yields -2.
            CMathHelper.tryParseDouble(m_database.translateString(m_nID), out result);
            return ((int)result);
        }

        public override bool canBeStruct
        {
            get { return (false); }
        }
    }
}
