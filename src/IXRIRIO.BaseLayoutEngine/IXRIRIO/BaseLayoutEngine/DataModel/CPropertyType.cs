using System;
using System.Collections.Generic;

namespace IXRIRIO.BaseLayoutEngine.DataModel
{
    /// <summary>
    /// Name of a property set on a layout element. The name is the element's own property
    /// ("Width", "Background", "ToolTip"), an attached property written "Parent_Property"
    /// ("DockPanel_Dock"), or one of the sides the engine combines itself (margins, border
    /// thickness) and "highlight". One instance per name, so names compare by reference.
    /// </summary>
    public class CPropertyType
    {
        private static readonly Dictionary<string, CPropertyType> s_typesByName = new Dictionary<string, CPropertyType>(StringComparer.Ordinal);

        public static readonly CPropertyType LeftMargin = fromName("LeftMargin");
        public static readonly CPropertyType TopMargin = fromName("TopMargin");
        public static readonly CPropertyType RightMargin = fromName("RightMargin");
        public static readonly CPropertyType BottomMargin = fromName("BottomMargin");
        public static readonly CPropertyType LeftBorderThickness = fromName("LeftBorderThickness");
        public static readonly CPropertyType TopBorderThickness = fromName("TopBorderThickness");
        public static readonly CPropertyType RightBorderThickness = fromName("RightBorderThickness");
        public static readonly CPropertyType BottomBorderThickness = fromName("BottomBorderThickness");
        public static readonly CPropertyType ToolTip = fromName("ToolTip");
        public static readonly CPropertyType highlight = fromName("highlight");

        private readonly string m_strName;

        private CPropertyType(string a_strName)
        {
            m_strName = a_strName;
        }

        /// <summary>
        /// The one instance for this name (created on first use).
        /// </summary>
        public static CPropertyType fromName(string a_strName)
        {
            if (string.IsNullOrEmpty(a_strName))
                throw new ArgumentException("A property needs a name");
            lock (s_typesByName)
            {
                CPropertyType type;
                if (!s_typesByName.TryGetValue(a_strName, out type))
                {
                    type = new CPropertyType(a_strName);
                    s_typesByName.Add(a_strName, type);
                }
                return type;
            }
        }

        public override string ToString()
        {
            return m_strName;
        }
    }

    /// <summary>
    /// One property of a layout entry: its name and its raw value text (may hold {terms} and a
    /// leading ~{animation} block).
    /// </summary>
    public class CProperty
    {
        public CProperty(CPropertyType a_propertyType, string a_strValue)
        {
            propertyType = a_propertyType;
            Value = a_strValue;
        }

        public CPropertyType propertyType { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return propertyType + "=" + Value;
        }
    }
}
