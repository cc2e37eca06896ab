using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>
    /// Maps rows of a TurboDataSet table onto objects through the [Description] of their properties:
    /// "Col=&lt;column&gt;" names the column, further tab-separated flags: "DefUndef=&lt;v&gt;" (value when
    /// the column is missing), "DefEmpty=&lt;v&gt;" (value when the cell is empty), "ListSep=&lt;s&gt;" (list
    /// separator), "NotEmpty" (an empty cell fails the row), "TID" (a tree id), "IdentIgnore" (not stored).
    /// </summary>
    public static class CTurboDataSetHelper
    {
        private const string c_strCol = "Col=";

        /// <summary>The flags of a property's description, e.g. {"Col=": "Name", "DefUndef=": "true", "TID": ""}.</summary>
        public static Dictionary<string, string> GetColumnNameFromProperty(PropertyInfo a_property, Type a_type)
        {
            var result = new Dictionary<string, string>();
            DescriptionAttribute desc = a_property.GetCustomAttribute<DescriptionAttribute>(true);
            if (desc == null || string.IsNullOrEmpty(desc.Description)) return result;
            foreach (string part in desc.Description.Split('\t'))
            {
                if (part.Length == 0) continue;
                int iEq = part.IndexOf('=');
                if (iEq >= 0) result[part.Substring(0, iEq + 1)] = part.Substring(iEq + 1);
                else result[part] = "";
            }
            return result;
        }

        /// <summary>
        /// Reads row a_nRow of a_table into the described properties of a_obj. False when the row does
        /// not exist or is blank (the writers put a blank row into an empty table), a "NotEmpty" cell is
        /// empty or a cell can't be converted.
        /// </summary>
        public static bool ReadLineFromTurboDataTable(int a_nRow, object a_obj, CTurboDataTable a_table)
        {
            if (a_obj == null || a_table == null || a_nRow < 0 || a_nRow >= a_table.rowCount) return false;
            if (a_table.getRow(a_nRow).All(string.IsNullOrEmpty)) return false;
            Type type = a_obj.GetType();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Dictionary<string, string> info = GetColumnNameFromProperty(property, type);
                if (!info.TryGetValue(c_strCol, out string strColumn) || info.ContainsKey("IdentIgnore")) continue;
                MethodInfo setter = property.GetSetMethod(true);
                if (setter == null) continue;
                string strValue;
                if (!a_table.containsColumn(strColumn))
                {
                    if (!info.TryGetValue("DefUndef=", out strValue)) continue;
                }
                else
                {
                    strValue = a_table.getItem(strColumn, a_nRow) ?? "";
                    if (strValue.Length == 0)
                    {
                        if (info.ContainsKey("NotEmpty")) return false;
                        if (info.TryGetValue("DefEmpty=", out string strDefault)) strValue = strDefault;
                    }
                }
                info.TryGetValue("ListSep=", out string strSep);
                if (!TryConvert(strValue, property.PropertyType, strSep, out object value)) return false;
                setter.Invoke(a_obj, new[] { value });
            }
            return true;
        }

        /// <summary>Converts a cell text to a_type (string, numbers, bool, Guid, DateTime, enums, nullables, string lists).</summary>
        public static bool TryConvert(string a_strValue, Type a_type, string a_strListSep, out object a_value)
        {
            a_value = null;
            Type underlying = Nullable.GetUnderlyingType(a_type);
            if (underlying != null)
            {
                if (string.IsNullOrEmpty(a_strValue)) return true;
                a_type = underlying;
            }
            try
            {
                if (a_type == typeof(string)) { a_value = a_strValue; return true; }
                if (a_type == typeof(List<string>) || a_type == typeof(string[]) || a_type == typeof(IList<string>) || a_type == typeof(IEnumerable<string>))
                {
                    string strSep = string.IsNullOrEmpty(a_strListSep) ? ";" : a_strListSep;
                    List<string> list = string.IsNullOrEmpty(a_strValue)
                        ? new List<string>()
                        : a_strValue.Split(new[] { strSep }, StringSplitOptions.None).ToList();
                    a_value = a_type == typeof(string[]) ? (object)list.ToArray() : list;
                    return true;
                }
                if (string.IsNullOrEmpty(a_strValue))
                {
                    a_value = a_type.IsValueType ? Activator.CreateInstance(a_type) : null;
                    return true;
                }
                if (a_type == typeof(bool)) { a_value = bool.Parse(a_strValue.Trim()); return true; }
                if (a_type == typeof(Guid)) { a_value = Guid.Parse(a_strValue); return true; }
                if (a_type == typeof(DateTime)) { a_value = DateTime.Parse(a_strValue, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind); return true; }
                if (a_type.IsEnum) { a_value = Enum.Parse(a_type, a_strValue.Trim(), true); return true; }
                if (a_type == typeof(double) || a_type == typeof(float) || a_type == typeof(decimal))
                {
                    string strNum = a_strValue.Trim();
                    if (!double.TryParse(strNum, NumberStyles.Float, CultureInfo.CurrentCulture, out double d) &&
                        !double.TryParse(strNum, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                        return false;
                    a_value = Convert.ChangeType(d, a_type, CultureInfo.InvariantCulture);
                    return true;
                }
                a_value = Convert.ChangeType(a_strValue.Trim(), a_type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
