using System.Globalization;
using System.Reflection;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>
    /// Stores lists of objects as TurboDataSet tables, one object per row, one [TurboDataSetColumn]
    /// property per column; the table is named by the object's TableName.
    /// </summary>
    public static class CTurboDataSetHelper2
    {
        /// <summary>
        /// Marks a property stored in a TurboDataSet column. Required: the column is always written (and
        /// read, falling back to Default when missing or empty). Index: the property holds the row's index
        /// in the table (set when the object is written).
        /// </summary>
        [AttributeUsage(AttributeTargets.Property)]
        public class TurboDataSetColumnAttribute : Attribute
        {
            public TurboDataSetColumnAttribute(string a_strName) { Name = a_strName; }

            public string Name { get; }
            public bool Required { get; set; }
            public bool Index { get; set; }
            public object Default { get; set; }
        }

        public abstract class CManagedTurboDataTable : ICloneable
        {
            public abstract string TableName { get; }

            public abstract object Clone();

            /// <summary>A copy of this object with all column values.</summary>
            protected T Clone<T>() where T : CManagedTurboDataTable => (T)MemberwiseClone();

            /// <summary>True when a_other is of the same type and holds the same column values.</summary>
            public bool IsEqual(CManagedTurboDataTable a_other)
            {
                if (a_other == null || a_other.GetType() != GetType()) return false;
                foreach (var c in Columns(GetType()))
                {
                    if (!Equals(c.prop.GetValue(this), c.prop.GetValue(a_other))) return false;
                }
                return true;
            }

            /// <summary>Loads every row of T's table; an empty list when the table is missing.</summary>
            public static List<T> LoadList<T>(CTurboDataSet a_ds) where T : CManagedTurboDataTable, new()
            {
                return LoadAsList<T>(a_ds, null, false);
            }

            /// <summary>
            /// Writes the objects as rows of their table (created when missing; replaced unless
            /// a_bAppend). An Index column gets the row index. Returns the row indexes written.
            /// </summary>
            public static List<int> WriteListToDataSet<T>(List<T> a_list, CTurboDataSet a_ds, bool a_bAppend) where T : CManagedTurboDataTable
            {
                var rows = new List<int>();
                if (a_list == null || a_list.Count == 0) return rows;
                string strTable = a_list[0].TableName;
                List<(PropertyInfo prop, TurboDataSetColumnAttribute col)> columns = Columns(a_list[0].GetType());
                CTurboDataTable table = a_ds.getTable(strTable);
                if (table != null && !a_bAppend)
                {
                    a_ds.removeTable(strTable);
                    table = null;
                }
                if (table == null)
                {
                    table = new CTurboDataTable(strTable);
                    foreach (var c in columns) table.addColumn(c.col.Name);
                    a_ds.addTable(table);
                }
                foreach (T item in a_list)
                {
                    int iRow = table.getRowCount();
                    string[] cells = new string[table.columnCount];
                    foreach (var c in columns)
                    {
                        if (c.col.Index) c.prop.SetValue(item, Convert.ChangeType(iRow, Nullable.GetUnderlyingType(c.prop.PropertyType) ?? c.prop.PropertyType));
                        int iCol = table.indexOfColumn(c.col.Name);
                        if (iCol < 0) continue;
                        object value = c.prop.GetValue(item);
                        cells[iCol] = value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
                    }
                    table.addRow(cells);
                    rows.Add(iRow);
                }
                return rows;
            }

            internal static List<(PropertyInfo prop, TurboDataSetColumnAttribute col)> Columns(Type a_type)
            {
                return a_type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Select(p => (p, p.GetCustomAttribute<TurboDataSetColumnAttribute>(true)))
                    .Where(x => x.Item2 != null)
                    .ToList();
            }
        }

        /// <summary>
        /// Loads every row of T's table (or a_strTableName). A missing table gives an empty list, or an
        /// ArgumentException when a_bThrowIfMissing.
        /// </summary>
        public static List<T> LoadAsList<T>(CTurboDataSet a_ds, string a_strTableName = null, bool a_bThrowIfMissing = false) where T : CManagedTurboDataTable, new()
        {
            var result = new List<T>();
            string strTable = a_strTableName ?? new T().TableName;
            CTurboDataTable table = a_ds?.getTable(strTable);
            if (table == null)
            {
                if (a_bThrowIfMissing) throw new ArgumentException("Table " + strTable + " not found");
                return result;
            }
            var columns = CManagedTurboDataTable.Columns(typeof(T));
            for (int iRow = 0; iRow < table.rowCount; iRow++)
            {
                T item = new T();
                foreach (var c in columns)
                {
                    string strValue = table.containsColumn(c.col.Name) ? table.getItem(c.col.Name, iRow) : null;
                    object value;
                    if (string.IsNullOrEmpty(strValue))
                    {
                        if (!c.col.Required && strValue == null) continue;
                        value = c.col.Default;
                        if (value != null && !c.prop.PropertyType.IsInstanceOfType(value))
                            CTurboDataSetHelper.TryConvert(Convert.ToString(value, CultureInfo.InvariantCulture), c.prop.PropertyType, null, out value);
                    }
                    else if (!CTurboDataSetHelper.TryConvert(strValue, c.prop.PropertyType, null, out value))
                    {
                        throw new ArgumentException("Table " + strTable + " row " + iRow + ": '" + strValue + "' is no " + c.prop.PropertyType.Name);
                    }
                    c.prop.SetValue(item, value);
                }
                result.Add(item);
            }
            return result;
        }
    }
}
