/*
 * Abstract base that exposes a database's separators by integer key. Derived classes fill m_rows,
 * and separators returns that same dictionary, so it stays null until filled and changes made
 * through it alter m_rows.
 */
#region Using

using System.Collections.Generic;
using System.ComponentModel;
using IXRIRIO.CoreObjects;

#endregion

namespace IXRIRIO.CoreDatabaseLogic {
    public abstract class CBaseSeparatorTable : IBaseSeparatorTable {
        #region member variables
        protected CBaseDatabase m_database = null;
        protected Dictionary<int, IBaseSeparator> m_rows = null;

        #endregion

        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseSeparatorTable(CBaseDatabase a_database) {
            m_database = a_database;
        }

        #region IBaseSeparatorTable Members

        public Dictionary<int, IBaseSeparator> separators { get { return m_rows; } }

        #endregion
    }
}
