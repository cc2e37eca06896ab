/*
 * Abstract base for a protocol table. Derived classes describe the protocol name, library, data
 * source, visibility and communication parameters, and supply the number that the main table's
 * currentSdcGlobalIndex reads.
 */
#region Using

using System.ComponentModel;
using IXRIRIO.CoreObjects;

#endregion

namespace IXRIRIO.CoreDatabaseLogic {
    public abstract class CBaseSdcTable : CFunctionEnabled, IBaseSdcTable {
        /// <summary>
        /// The base c'tor for sdc tables
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseSdcTable(CBaseDatabase a_database) {
            m_database = a_database;
        }

        #region IBaseSdcTable Members

        public abstract string protocolName { get; }
        public abstract string library { get; }
        public abstract string dataSource { get; }
        public abstract bool hidden { get; }
        public abstract string[] getCommunicationParameterNames();
        public abstract string getCommunicationParameterValue(string a_strParameterName);


        [EditorBrowsable(EditorBrowsableState.Never)]
        public abstract int sdcNr { get; }
        public abstract bool addressInfobar { get; }
        /// <summary>
        /// Null unless a derived class overrides it.
        /// </summary>
        public virtual IBaseParameter address { get { return null; } }
        #endregion
    }
}
