using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace IXRIRIO.TurboDataSet
{
    /// <summary>
    /// A named table of string cells: a list of column names and a list of rows (one string per column).
    /// Tables are read and written by <see cref="CTurboDataSet"/> (XML, binary, JSON).
    /// </summary>
    [DebuggerDisplay("{name}: {columnCount} columns, {rowCount} rows")]
    public class CTurboDataTable
    {
        string m_strName = "";
        readonly List<string> m_columns = new List<string>();
        readonly Dictionary<string, int> m_columnIndexes = new Dictionary<string, int>(StringComparer.Ordinal);
        readonly List<string[]> m_rows = new List<string[]>();

        int m_nSortIndex = -1;                  // column the rows are currently sorted by, -1 = unsorted
        bool m_bNumericSort = true;             // compare cells as numbers where both are numbers
        CTurboDataSet m_delayLoadDataSet;       // rows are still in the binary file of this data set

        public CTurboDataTable()
        {
        }

        public CTurboDataTable(string a_strName)
        {
            m_strName = a_strName ?? "";
        }

        #region Properties

        /// <summary>The table name (the XML element name of its rows).</summary>
        public string name
        {
            get { return m_strName; }
        }

        /// <summary>Sets the name; only the data set may rename a table it holds (its key).</summary>
        internal string nameInternal
        {
            set { m_strName = value ?? ""; }
        }

        public int rowCount
        {
            get { return m_rows.Count; }
        }

        public int columnCount
        {
            get { return m_columns.Count; }
        }

        /// <summary>The column names in column order.</summary>
        public IEnumerable<string> columns
        {
            get { return m_columns; }
        }

        /// <summary>The rows; a row gives its cells by column name.</summary>
        public IEnumerable<CTurboDataTableRow> rows
        {
            get
            {
                ensureLoaded();
                for (int i = 0; i < m_rows.Count; i++)
                    yield return new CTurboDataTableRow(this, i);
            }
        }

        /// <summary>Index of the column the rows are sorted by (-1: not sorted). Adding or changing rows resets it.</summary>
        public int sortIndex
        {
            get { return m_nSortIndex; }
            set { m_nSortIndex = value; }
        }

        /// <summary>true: cells that are both numbers are compared as numbers when sorting and searching.</summary>
        public bool numericSort
        {
            get { return m_bNumericSort; }
            set
            {
                if (m_bNumericSort != value)
                    m_nSortIndex = -1;
                m_bNumericSort = value;
            }
        }

        #endregion

        #region Columns

        public int getColumnCount()
        {
            return m_columns.Count;
        }

        public string getColumnName(int a_nColumn)
        {
            return m_columns[a_nColumn];
        }

        public bool containsColumn(string a_strColumn)
        {
            return a_strColumn != null && m_columnIndexes.ContainsKey(a_strColumn);
        }

        /// <summary>Index of a column, -1 if the table has no column of that name.</summary>
        public int indexOfColumn(string a_strColumn)
        {
            int nIndex;
            if (a_strColumn != null && m_columnIndexes.TryGetValue(a_strColumn, out nIndex))
                return nIndex;
            return -1;
        }

        /// <summary>Adds a column; existing rows get an empty cell in it. A name that is already there is not added twice.</summary>
        public void addColumn(string a_strColumn)
        {
            if (a_strColumn == null)
                a_strColumn = "";
            if (m_columnIndexes.ContainsKey(a_strColumn))
                return;

            ensureLoaded();
            m_columnIndexes.Add(a_strColumn, m_columns.Count);
            m_columns.Add(a_strColumn);

            for (int i = 0; i < m_rows.Count; i++)
            {
                string[] arrRow = m_rows[i];
                if (arrRow.Length < m_columns.Count)
                {
                    Array.Resize(ref arrRow, m_columns.Count);
                    arrRow[m_columns.Count - 1] = "";
                    m_rows[i] = arrRow;
                }
            }
        }

        int columnIndexOrThrow(string a_strColumn)
        {
            int nIndex = indexOfColumn(a_strColumn);
            if (nIndex < 0)
                throw new ArgumentException("Column '" + a_strColumn + "' does not exist in table '" + m_strName + "'.");
            return nIndex;
        }

        #endregion

        #region Rows

        public int getRowCount()
        {
            return m_rows.Count;
        }

        /// <summary>Adds a row of empty cells.</summary>
        public void addRow()
        {
            addRow(new string[0]);
        }

        /// <summary>Adds a copy of the values as row; missing cells become empty, null cells become empty strings.</summary>
        public void addRow(params string[] a_arrValues)
        {
            ensureLoaded();
            string[] arrValues = a_arrValues ?? new string[0];
            string[] arrRow = new string[Math.Max(arrValues.Length, m_columns.Count)];
            Array.Copy(arrValues, arrRow, arrValues.Length);
            for (int i = 0; i < arrRow.Length; i++)
            {
                if (arrRow[i] == null)
                    arrRow[i] = "";
            }
            m_rows.Add(arrRow);
            m_nSortIndex = -1;
        }

        /// <summary>Adds rows of empty cells (the binary reader uses it for tables whose contents are loaded later).</summary>
        public void addEmptyRows(int a_nCount)
        {
            for (int i = 0; i < a_nCount; i++)
            {
                string[] arrRow = new string[m_columns.Count];
                for (int j = 0; j < arrRow.Length; j++)
                    arrRow[j] = "";
                m_rows.Add(arrRow);
            }
            m_nSortIndex = -1;
        }

        /// <summary>The cells of a row (the table's own array).</summary>
        public string[] getRow(int a_nRow)
        {
            ensureLoaded();
            return m_rows[a_nRow];
        }

        /// <summary>A copy of the cells of a row.</summary>
        public string[] getRowCopy(int a_nRow)
        {
            return (string[])getRow(a_nRow).Clone();
        }

        public void deleteRow(int a_nRow)
        {
            ensureLoaded();
            m_rows.RemoveAt(a_nRow);
        }

        #endregion

        #region Cells

        public string getItem(int a_nColumn, int a_nRow)
        {
            ensureLoaded();
            string[] arrRow = m_rows[a_nRow];
            if (a_nColumn < 0 || a_nColumn >= m_columns.Count)
                throw new ArgumentOutOfRangeException("a_nColumn", "Column " + a_nColumn + " does not exist in table '" + m_strName + "'.");
            return a_nColumn < arrRow.Length ? arrRow[a_nColumn] : "";
        }

        public string getItem(string a_strColumn, int a_nRow)
        {
            return getItem(columnIndexOrThrow(a_strColumn), a_nRow);
        }

        public void setItem(int a_nColumn, int a_nRow, string a_strValue)
        {
            ensureLoaded();
            if (a_nColumn < 0 || a_nColumn >= m_columns.Count)
                throw new ArgumentOutOfRangeException("a_nColumn", "Column " + a_nColumn + " does not exist in table '" + m_strName + "'.");
            string[] arrRow = m_rows[a_nRow];
            if (arrRow.Length <= a_nColumn)
            {
                int nOld = arrRow.Length;
                Array.Resize(ref arrRow, m_columns.Count);
                for (int i = nOld; i < arrRow.Length; i++)
                    arrRow[i] = "";
                m_rows[a_nRow] = arrRow;
            }
            arrRow[a_nColumn] = a_strValue ?? "";
            if (a_nColumn == m_nSortIndex)
                m_nSortIndex = -1;
        }

        public void setItem(string a_strColumn, int a_nRow, string a_strValue)
        {
            setItem(columnIndexOrThrow(a_strColumn), a_nRow, a_strValue);
        }

        #endregion

        #region Search and sort

        /// <summary>Index of the first row whose cell in the column equals the value, -1 if none.
        /// Uses a binary search when the table is sorted by that column.</summary>
        public int findRowIndex(int a_nColumn, string a_strValue)
        {
            ensureLoaded();
            if (a_nColumn < 0 || a_nColumn >= m_columns.Count)
                return -1;

            if (a_nColumn == m_nSortIndex)
            {
                int nLow = 0, nHigh = m_rows.Count - 1, nFound = -1;
                while (nLow <= nHigh)
                {
                    int nMid = nLow + (nHigh - nLow) / 2;
                    int nCmp = compareCells(cell(nMid, a_nColumn), a_strValue);
                    if (nCmp < 0)
                        nLow = nMid + 1;
                    else
                    {
                        if (nCmp == 0)
                            nFound = nMid;
                        nHigh = nMid - 1;
                    }
                }
                // numeric equality ("01" == "1") is no string equality: confirm, else search plainly
                if (nFound >= 0 && cell(nFound, a_nColumn) == a_strValue)
                    return nFound;
            }

            for (int i = 0; i < m_rows.Count; i++)
            {
                if (cell(i, a_nColumn) == a_strValue)
                    return i;
            }
            return -1;
        }

        public int findRowIndex(string a_strColumn, string a_strValue)
        {
            return findRowIndex(indexOfColumn(a_strColumn), a_strValue);
        }

        /// <summary>Indexes of all rows whose cell in the column equals the value.</summary>
        public IEnumerable<int> findRowIndexes(string a_strColumn, string a_strValue)
        {
            ensureLoaded();
            int nColumn = indexOfColumn(a_strColumn);
            List<int> indexes = new List<int>();
            if (nColumn < 0)
                return indexes;
            for (int i = 0; i < m_rows.Count; i++)
            {
                if (cell(i, nColumn) == a_strValue)
                    indexes.Add(i);
            }
            return indexes;
        }

        /// <summary>The cells of the first row whose cell in the column equals the value, null if none.</summary>
        public string[] findRow(int a_nColumn, string a_strValue)
        {
            int nRow = findRowIndex(a_nColumn, a_strValue);
            return nRow < 0 ? null : m_rows[nRow];
        }

        public string[] findRow(string a_strColumn, string a_strValue)
        {
            return findRow(indexOfColumn(a_strColumn), a_strValue);
        }

        /// <summary>Sorts the rows by a column (stable; numbers by value when <see cref="numericSort"/> is set).</summary>
        public void sort(int a_nColumn)
        {
            ensureLoaded();
            if (a_nColumn < 0 || a_nColumn >= m_columns.Count)
                throw new ArgumentOutOfRangeException("a_nColumn");
            if (m_nSortIndex == a_nColumn)
                return;

            List<string[]> sorted = m_rows.OrderBy(row => a_nColumn < row.Length ? row[a_nColumn] : "", Comparer<string>.Create(compareCells)).ToList();
            m_rows.Clear();
            m_rows.AddRange(sorted);
            m_nSortIndex = a_nColumn;
        }

        public void sort(string a_strColumn)
        {
            sort(columnIndexOrThrow(a_strColumn));
        }

        string cell(int a_nRow, int a_nColumn)
        {
            string[] arrRow = m_rows[a_nRow];
            return a_nColumn < arrRow.Length ? arrRow[a_nColumn] : "";
        }

        int compareCells(string a_str1, string a_str2)
        {
            if (m_bNumericSort)
            {
                double d1, d2;
                bool b1 = tryParseNumber(a_str1, out d1);
                bool b2 = tryParseNumber(a_str2, out d2);
                if (b1 && b2)
                {
                    int nCmp = d1.CompareTo(d2);
                    return nCmp != 0 ? nCmp : string.CompareOrdinal(a_str1, a_str2);
                }
                if (b1 != b2)
                    return b1 ? -1 : 1; // numbers before texts
            }
            return string.CompareOrdinal(a_str1, a_str2);
        }

        static bool tryParseNumber(string a_str, out double a_dValue)
        {
            a_dValue = 0;
            if (string.IsNullOrEmpty(a_str))
                return false;
            if (a_str.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                long lValue;
                if (long.TryParse(a_str.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out lValue))
                {
                    a_dValue = lValue;
                    return true;
                }
                return false;
            }
            return double.TryParse(a_str, NumberStyles.Float, CultureInfo.InvariantCulture, out a_dValue);
        }

        #endregion

        #region Column typing (JSON output)

        /// <summary>true if every cell of the column is an integer (and there is at least one row).</summary>
        public bool isColumnOfIntegerType(int a_nColumn)
        {
            return allCells(a_nColumn, s => int.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int n));
        }

        /// <summary>true if every cell of the column is a floating point number (and there is at least one row).</summary>
        public bool isColumnOfNumber(int a_nColumn)
        {
            return allCells(a_nColumn, s => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d));
        }

        /// <summary>true if every cell of the column is "true" or "false" (and there is at least one row).</summary>
        public bool isColumnOfBool(int a_nColumn)
        {
            return allCells(a_nColumn, s => bool.TryParse(s, out bool b));
        }

        /// <summary>true if every cell of the column is empty. (Name as the callers write it.)</summary>
        public bool isEmptryColumn(int a_nColumn)
        {
            ensureLoaded();
            for (int i = 0; i < m_rows.Count; i++)
            {
                if (cell(i, a_nColumn) != "")
                    return false;
            }
            return true;
        }

        bool allCells(int a_nColumn, Func<string, bool> a_test)
        {
            ensureLoaded();
            if (m_rows.Count == 0)
                return false;
            for (int i = 0; i < m_rows.Count; i++)
            {
                if (!a_test(cell(i, a_nColumn)))
                    return false;
            }
            return true;
        }

        #endregion

        #region Delay load, output

        /// <summary>The rows stay in the binary stream of the data set until a cell is first needed.</summary>
        public void setDelayLoad(CTurboDataSet a_dataSet)
        {
            m_delayLoadDataSet = a_dataSet;
        }

        void ensureLoaded()
        {
            if (m_delayLoadDataSet == null)
                return;

            CTurboDataSet dataSet = m_delayLoadDataSet;
            m_delayLoadDataSet = null;
            int nRows = m_rows.Count;
            m_rows.Clear();
            dataSet.loadTable(this, nRows, m_columns.Count);
        }

        public void printToConsole()
        {
            ensureLoaded();
            Console.WriteLine(m_strName);
            Console.WriteLine(string.Join("\t", m_columns));
            foreach (string[] arrRow in m_rows)
                Console.WriteLine(string.Join("\t", arrRow));
        }

        #endregion
    }
}
