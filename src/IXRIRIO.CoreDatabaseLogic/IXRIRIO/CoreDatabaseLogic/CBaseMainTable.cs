/*
 * Serves as the abstract base for a database's main table. Derived classes supply the abstract
 * settings and help lists, and may override the virtual hooks for version conversion, validation
 * and pre- and post-write work; here those hooks return a result converted from true. The class
 * tracks which entry of m_SdcTables is the current protocol table: setting sdcCurrentProtocolIndex
 * picks it, and currentSdcProtocolTable and currentSdcGlobalIndex read from it. globalValidate
 * reassigns all values of the database's current tree table, then runs the overridable validation
 * hook with a fresh delayed-operation list.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXRIRIO.CoreObjects;

#endregion

namespace IXRIRIO.CoreDatabaseLogic {
    public abstract class CBaseMainTable : CFunctionEnabled, IBaseMainTable
    {
        /// <summary>
        /// Null until sdcCurrentProtocolIndex is first set.
        /// </summary>
        private CBaseSdcTable m_currentSdcTable;
        /// <summary>
        /// Derived classes must fill this before sdcCurrentProtocolIndex is set, because the setter
        /// indexes into it.
        /// </summary>
        protected CBaseSdcTable[] m_SdcTables;

        /// <summary>
        /// May stay null; getIconFilename then returns null for every ID.
        /// </summary>
        protected Dictionary<int, string> m_iconDictionary;


        #region C'tor/D'tor
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseMainTable(CBaseDatabase a_database) {
            m_database = a_database;
        }
        #endregion

        #region IBaseMainTable Members
        public abstract bool onlineModus { get; }
        public abstract bool autoTreeDep { get; set; }
        public abstract bool alarmSystem { get; }
        public abstract double precision { get; }
        public abstract IBaseParameter[] fileNameParameters { get; }
        public abstract string[] helpFiles { get; }
        public abstract string[] helpNames { get; }
        public abstract string[] helpGroups { get; }
        /// <summary>
        /// Automatic conversion of the database version.
        /// </summary>
        public virtual IActionResult convertVersion(int a_nFrom, int a_nTo, IList<IDelayedOperation> a_delayedOperations) {
            return (CSimpleActionResult)true;
        }
        /// <summary>
        /// Validate all values in database.
        /// </summary>
        public void globalValidate() {
            // Values are reassigned before validation runs, so the hook sees the reassigned
            // values; the delayed-operation list and the hook's result are not used afterwards.
            m_database.currentTreeTable.reassignAllValues();
            globalValidateInternal(new List<IDelayedOperation>());
        }
        /// <summary>
        /// Action to Validate all values in database.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IActionResult globalValidateInternal(IList<IDelayedOperation> a_delayedOperations) {
            return (CSimpleActionResult)true;
        }

        public IBaseSdcTable[] sdcProtcolTables { get { return m_SdcTables; } }
        public IBaseSdcTable currentSdcProtocolTable { get { return m_currentSdcTable; } }
        public event EventHandler sdcCurrentProtocolIndexChanged;
        /// <summary>
        /// -1 means no protocol table has been chosen yet.
        /// </summary>
        int m_nSdcCurrentProtocolIndex = -1;
        public int sdcCurrentProtocolIndex {
            get { return m_nSdcCurrentProtocolIndex; }
            // No range check is made: an index outside m_SdcTables throws
            // IndexOutOfRangeException. The event fires on every set, even when the value is
            // unchanged.
            set {
                m_nSdcCurrentProtocolIndex = value;
                m_currentSdcTable = m_SdcTables[value];
                if (sdcCurrentProtocolIndexChanged != null) {
                    sdcCurrentProtocolIndexChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Throws NullReferenceException until a protocol table has been chosen.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int currentSdcGlobalIndex { get { return currentSdcProtocolTable.sdcNr; } }

        public virtual IBaseParameter versionParameter { get { return null; } }
        public virtual string invalidVersion { get { return null; } }
        /// <summary>
        /// Returns null both when no dictionary exists and when the ID has no entry; for example,
        /// ID 7 with no key 7 gives null.
        /// </summary>
        public virtual string getIconFilename(int a_nID) {
            if (m_iconDictionary == null) return null;
            if (!m_iconDictionary.ContainsKey(a_nID)) return null;
            return m_iconDictionary[a_nID];
        }
        public virtual void infobarView() { }
        public virtual IActionResult globalPreWrite(IList<IBaseParameter> a_parameterList, IList<IDelayedOperation> a_delayedOperations) {
            return (CSimpleActionResult)true;
        }

        public virtual IActionResult globalPostWrite(IList<IBaseParameter> a_parameterList, IList<IDelayedOperation> a_delayedOperations) {
            return (CSimpleActionResult)true;
        }
        #endregion
    }
}
