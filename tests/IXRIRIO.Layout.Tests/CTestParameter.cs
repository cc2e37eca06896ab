using System;
using System.Collections.Generic;
using System.Globalization;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.Layout.Tests
{
    /// <summary>A writable parameter value for the edit functions (what a database parameter gives them).</summary>
    internal class CTestParameter : ITreeItem
    {
        public CTestParameter(string a_strValue) { Value = a_strValue; }
        public IBaseDatabase database { get { return null; } }
        public string name { get { return ""; } }
        public string shortName { get { return ""; } }
        public string comment { get { return ""; } }
        public string rangeString { get { return ""; } }
        public string defaultValue { get { return ""; } }
        public string unit { get { return ""; } }
        public string communicationItem { get { return ""; } }
        public int iconIndex { get; set; }
        public string errorMessage { get; set; }
        public string Value { get; set; }
        public double doubleValue
        {
            get { double f; CMathHelper.tryParseDouble(Value, out f); return f; }
            set { Value = value.ToString("r", CultureInfo.InvariantCulture); }
        }
        public int intValue
        {
            get { return (int)Math.Round(doubleValue); }
            set { Value = value.ToString(CultureInfo.InvariantCulture); }
        }
        public TParameterFlags parameterFlags { get; set; }
        public TDirectoryFlags directoryFlags { get; set; }
        public TSeparatorFlags separatorFlags { get; set; }
        public TTreeItemFlags treeItemFlags { get; set; }
        public double minValue { get { return double.MinValue; } }
        public double maxValue { get { return double.MaxValue; } }
    }

    internal class CTestApplicationInfo : IApplicationInfo
    {
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public IBaseDatabase getDatabase() { return null; }
        public string language { get { return "eng"; } }
        public string applicationTitle { get { return "Test"; } }
        public object getAdditionalValue(string a_strTolken) { object v; return m_values.TryGetValue(a_strTolken, out v) ? v : null; }
        public void setAdditionalValue(string a_strTolken, object a_object) { m_values[a_strTolken] = a_object; }
    }
}
