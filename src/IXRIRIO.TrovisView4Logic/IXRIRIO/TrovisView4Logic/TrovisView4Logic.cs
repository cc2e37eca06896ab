/*
 * Implements two internal pieces of the virtual database. CVirtualValueParameter is a value
 * parameter whose name, ID, limits, default, unit, edit format and communication item come from
 * its constructor, not from parameter-table data. CVirtualComboOptions is a user table of Value,
 * Name and Icon columns holding one row of link resolvers per combo entry; it is built either from
 * an entry list or from a dataset table via CVirtualComboEntry.loadFromDataSet. saveToDataSet
 * writes the rows back as a new dataset table under a name that does not collide with any existing
 * table, and returns that name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic.VirtualDatabase;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Each override returns a field set in the constructor.
    /// </summary>
    internal class CVirtualValueParameter : CTV4ValueParameter
    {
        /// <summary>
        /// These fields are assigned only in the constructor; the class exposes them through
        /// read-only overrides.
        /// </summary>
        private int m_nID = 0;
        private string m_strEdit = null;
        private string m_strUnit = null;
        private string m_strShortName = null;
        private string m_strComment = null;
        private double m_fMinValue = 0;
        private double m_fMaxValue = 0;
        private double m_fDefaultValue = 0;
        private string m_strCommunicationID = null;
        private string m_strName = null;

        public CVirtualValueParameter(int a_nID, CBaseParameterTable a_parameterTable, string a_strName,
                                      string a_strShortName, string a_strComment,
                                      string a_strEdit, string a_strUnit,
                                      double a_fMinValue, double a_fMaxValue,
                                      double a_fDefaultValue, string a_strCommunicationID)
            :
            base(a_parameterTable)
        {
            m_strName = a_strName;
            m_nID = a_nID;
            m_strEdit = a_strEdit;
            m_strUnit = a_strUnit;
            m_strShortName = a_strShortName;
            m_strComment = a_strComment;
            m_fMinValue = a_fMinValue;
            m_fMaxValue = a_fMaxValue;
            m_fDefaultValue = a_fDefaultValue;
            m_strCommunicationID = a_strCommunicationID;
            // Flags must be set before loadDefaultFlags below, which applies them; virtual
            // parameters start visible, readable and writable.
            m_defaultFlags = TParameterFlags.Write |
                             TParameterFlags.Read |
                             TParameterFlags.Visible;

            // Called after every field has been assigned, so if the base class reads overridden
            // members such as defaultValue here, it sees the constructor's values rather than
            // nulls or zeros.
            loadDefault(true, true);
            loadDefaultFlags();
        }

        public override string communicationItem
        {
            get { return m_strCommunicationID; }
        }

        protected override string formatEditValue
        {
            get { return m_strEdit; }
        }

        public override double minValue
        {
            get { return m_fMinValue; }
        }

        public override double maxValue
        {
            get { return m_fMaxValue; }
        }

        public override string name
        {
            get { return m_strName; }
        }

        public override int id
        {
            get { return m_nID; }
        }

        public override string shortName
        {
            get { return m_strShortName; }
        }

        public override string comment
        {
            get { return m_strComment; }
        }

        public override string defaultValue
        {
            // The round-trip "r" format with the invariant culture always uses a dot, so 1.5
            // becomes "1.5" even where the current culture would write "1,5".
            get { return m_fDefaultValue.ToString("r", CultureInfo.InvariantCulture); }
        }

        public override string unit
        {
            get { return m_strUnit; }
        }
    }
}

namespace IXRIRIO.TrovisView4Logic.VirtualDatabase
{
    /// <summary>
    /// A user table whose rows come from combo entries instead of database tables.
    /// </summary>
    internal class CVirtualComboOptions : CBaseUserTable
    {
        /// <summary>
        /// Chains to the list constructor after loading the entries from the named dataset table.
        /// </summary>
        public CVirtualComboOptions(CBaseDatabase a_Database,
                                    CTurboDataSet a_Dataset, string a_strComboOptionsTableName)
            : this(a_Database, CVirtualComboEntry.loadFromDataSet(a_Dataset, a_strComboOptionsTableName))
        { }

        public CVirtualComboOptions(CBaseDatabase a_Database, IList<CVirtualComboEntry> a_Options)
            : base(a_Database)
        {
            // Maps each column name to its index; the indexes match the element positions in each
            // row array built below.
            m_ColumnNames = new Dictionary<string, int>
                                 {
                                     {"Value", 0},
                                     {"Name", 1},
                                     {"Icon", 2}
                                 };

            // An empty list yields no rows and zero-length arrays.
            var optionCount = a_Options.Count;

            m_rows = new List<CBaseLinkResolver[]>(optionCount);

            foreach (CVirtualComboEntry option in a_Options)
            {
                // Each entry becomes one row: Value and Icon as int resolvers, Name as a string
                // resolver.
                m_rows.Add(
                    new CBaseLinkResolver[]
                    {
                        new CIntLinkResolver(option.Value, m_database),
                        new CStringLinkResolver(option.Name, m_database, true),
                        new CIntLinkResolver(option.Icon, m_database)
                    }
                );
            }

            // The twenty visibility, lock, read, write and invalid link arrays are sized to the
            // row count, but their inner arrays stay null.
            m_nVisibleTreeIDs = new int[optionCount][];
            m_nVisibleParameterIDs = new int[optionCount][];
            m_bVisibleTreeNegativLink = new bool[optionCount][];
            m_bVisibleParameterNegativLink = new bool[optionCount][];
            m_nLockedTreeIDs = new int[optionCount][];
            m_nLockedParameterIDs = new int[optionCount][];
            m_bLockedTreeNegativLink = new bool[optionCount][];
            m_bLockedParameterNegativLink = new bool[optionCount][];
            m_nReadTreeIDs = new int[optionCount][];
            m_nReadParameterIDs = new int[optionCount][];
            m_bReadTreeNegativLink = new bool[optionCount][];
            m_bReadParameterNegativLink = new bool[optionCount][];
            m_nWriteTreeIDs = new int[optionCount][];
            m_nWriteParameterIDs = new int[optionCount][];
            m_bWriteTreeNegativLink = new bool[optionCount][];
            m_bWriteParameterNegativLink = new bool[optionCount][];
            m_nInvalidTreeIDs = new int[optionCount][];
            m_nInvalidParameterIDs = new int[optionCount][];
            m_bInvalidTreeNegativLink = new bool[optionCount][];
            m_bInvalidParameterNegativLink = new bool[optionCount][];
        }

        /// <summary>
        /// Serialises the rows into a new table of a_Dataset and returns the table name it used.
        /// </summary>
        public string saveToDataSet(CTurboDataSet a_Dataset, CVirtualComboParameter a_ParentVirtualComboParameter)
        {
            // The name comes from the parent parameter's name.
            var tableName = "Combo_Options_" + a_ParentVirtualComboParameter.name;

            string newTableName = tableName;
            int i = 0;

            // Tries suffixes on the base name, not on the last attempt: if "Combo_Options_P"
            // exists, it tries "Combo_Options_P_0", then "Combo_Options_P_1", and so on.
            while (a_Dataset.getTable(newTableName) != null)
            {
                newTableName = tableName + "_" + i;
                ++i;
            }


            // Adds one dataset column per entry in m_ColumnNames.
            CTurboDataTable dataTable = new CTurboDataTable();
            foreach (string key in m_ColumnNames.Keys)
            {
                dataTable.addColumn(key);
            }

            foreach (var row in m_rows)
            {
                string[] columnData = new string[m_ColumnNames.Count];
                for (int column = 0; column < m_ColumnNames.Count; ++column)
                {
                    // Each cell is resolved with the parent parameter's id, and the column index
                    // selects the resolver within the row.
                    columnData[column] = row[column].getCurrentValue(a_ParentVirtualComboParameter.id);
                }

                dataTable.addRow(columnData);
            }


            a_Dataset.addTable(dataTable, newTableName);

            // The caller needs this name to locate the table again, because it may carry a numeric
            // suffix.
            return newTableName;
        }
    }
}
