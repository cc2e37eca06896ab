using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.BaseLayoutEngine.DataModel
{
    /// <summary>
    /// A named, flat list of layout entries. Panels, borders and viewers take the entries that follow
    /// them as their children (see CBaseLayoutManagerControl); a panel may instead name a CPanelTable.
    /// </summary>
    public class CLayoutTable
    {
        public const string COLUMN_TYPE = "Type";
        public const string COLUMN_VALUE = "Value";
        public const string COLUMN_PROPERTIES = "Properties";
        public const string COLUMN_CONDITION = "Condition";

        private readonly ObservableCollection<CLayoutTableEntry> m_layoutEntries = new ObservableCollection<CLayoutTableEntry>();

        public CLayoutTable(string a_strName)
        {
            name = a_strName;
            m_layoutEntries.CollectionChanged += layoutEntries_CollectionChanged;
        }

        public string name { get; set; }

        public ObservableCollection<CLayoutTableEntry> layoutEntries { get { return m_layoutEntries; } }

        public event EventHandler layoutTableChangedEvent;

        private void layoutEntries_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            onLayoutTableChanged();
        }

        protected void onLayoutTableChanged()
        {
            layoutTableChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fills this table from a dataset table with the columns Type, Value, Properties, Condition
        /// (one entry per row). The value of a panel row is its child count, empty for all following
        /// entries, or the name of a panel table, looked up through a_getPanelTable.
        /// </summary>
        public void loadFromDataTable(CTurboDataTable a_table, Func<string, CPanelTable> a_getPanelTable)
        {
            int nType = getColumn(a_table, COLUMN_TYPE, true);
            int nValue = getColumn(a_table, COLUMN_VALUE, false);
            int nProperties = getColumn(a_table, COLUMN_PROPERTIES, false);
            int nCondition = getColumn(a_table, COLUMN_CONDITION, false);

            layoutEntries.Clear();
            for (int rowNr = 0; rowNr < a_table.rowCount; rowNr++)
            {
                string strType = a_table.getItem(nType, rowNr);
                CLayoutEntryType type = CLayoutEntryType.fromName(strType);
                if (type == null)
                    throw new Exception("Table " + name + " row " + rowNr + ": unknown entry type " + strType);

                string strValue = nValue >= 0 ? a_table.getItem(nValue, rowNr) ?? "" : "";
                CLayoutTableEntry entry = new CLayoutTableEntry(type, createValue(type, strValue, a_getPanelTable));
                if (nProperties >= 0)
                {
                    foreach (CProperty property in CLayoutTableEntry.parseProperties(a_table.getItem(nProperties, rowNr)))
                        entry.properties.Add(property);
                }
                if (nCondition >= 0)
                    entry.condition = CLayoutTableEntry.parseCondition(a_table.getItem(nCondition, rowNr));
                layoutEntries.Add(entry);
            }
        }

        private static CLayoutTableEntryValue createValue(CLayoutEntryType a_type, string a_strValue, Func<string, CPanelTable> a_getPanelTable)
        {
            if (a_type.isPanel)
            {
                string strValue = a_strValue.Trim();
                if (strValue.Length == 0)
                    return new CLayoutTableEntryPanelValue(null);
                int nCount;
                if (int.TryParse(strValue, out nCount))
                    return new CLayoutTableEntryPanelValue(nCount);
                CPanelTable panelTable = a_getPanelTable == null ? null : a_getPanelTable(strValue);
                if (panelTable == null)
                    throw new Exception("Unknown panel table " + strValue);
                return new CLayoutTableEntryPanelValue(panelTable);
            }
            if (a_type == CLayoutEntryType.Needle)
                return new CLayoutTableEntryValue(a_strValue);
            return new CLayoutTableEntryValue(new CLString(a_strValue));
        }

        private int getColumn(CTurboDataTable a_table, string a_strColumn, bool a_bRequired)
        {
            for (int i = 0; i < a_table.columnCount; i++)
            {
                if (string.Equals(a_table.getColumnName(i), a_strColumn, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            if (a_bRequired)
                throw new Exception("Table " + a_table.name + " has no column " + a_strColumn);
            return -1;
        }

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>
    /// A layout table that fills one panel entry.
    /// </summary>
    public class CPanelTable : CLayoutTable
    {
        public CPanelTable(string a_strName) : base(a_strName) { }
    }
}
