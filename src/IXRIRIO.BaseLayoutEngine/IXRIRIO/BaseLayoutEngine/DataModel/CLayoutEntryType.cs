using System;
using System.Collections.Generic;

namespace IXRIRIO.BaseLayoutEngine.DataModel
{
    /// <summary>
    /// The kind of element a layout table entry creates. A class with one instance per kind (not an
    /// enum), so that users of the engine can add their own kinds in a derived class
    /// (e.g. the diagram SIF's link buttons); entries compare kinds by reference.
    /// </summary>
    public class CLayoutEntryType
    {
        private static readonly Dictionary<string, CLayoutEntryType> s_typesByName = new Dictionary<string, CLayoutEntryType>(StringComparer.OrdinalIgnoreCase);

        public static readonly CLayoutEntryType Text = new CLayoutEntryType("Text");
        public static readonly CLayoutEntryType MarkdownText = new CLayoutEntryType("MarkdownText");
        public static readonly CLayoutEntryType Image = new CLayoutEntryType("Image");
        public static readonly CLayoutEntryType StackPanel = new CLayoutEntryType("StackPanel");
        public static readonly CLayoutEntryType DockPanel = new CLayoutEntryType("DockPanel");
        public static readonly CLayoutEntryType WrapPanel = new CLayoutEntryType("WrapPanel");
        public static readonly CLayoutEntryType OverlapPanel = new CLayoutEntryType("OverlapPanel");
        public static readonly CLayoutEntryType TablePanel = new CLayoutEntryType("TablePanel");
        public static readonly CLayoutEntryType Border = new CLayoutEntryType("Border");
        public static readonly CLayoutEntryType Rectangle = new CLayoutEntryType("Rectangle");
        public static readonly CLayoutEntryType Ellipse = new CLayoutEntryType("Ellipse");
        public static readonly CLayoutEntryType Needle = new CLayoutEntryType("Needle");
        public static readonly CLayoutEntryType Line = new CLayoutEntryType("Line");
        public static readonly CLayoutEntryType ScrollViewer = new CLayoutEntryType("ScrollViewer");
        public static readonly CLayoutEntryType Viewbox = new CLayoutEntryType("Viewbox");

        public string name { get; private set; }

        /// <summary>
        /// True for the kinds whose value is a CLayoutTableEntryPanelValue (child count or nested panel table).
        /// </summary>
        public bool isPanel { get; private set; }

        protected CLayoutEntryType(string a_strName) : this(a_strName, false) { }

        protected CLayoutEntryType(string a_strName, bool a_bIsPanel)
        {
            name = a_strName;
            isPanel = a_bIsPanel || a_strName == "StackPanel" || a_strName == "DockPanel" || a_strName == "WrapPanel"
                || a_strName == "OverlapPanel" || a_strName == "TablePanel";
            lock (s_typesByName)
            {
                s_typesByName[a_strName] = this;
            }
        }

        /// <summary>
        /// The kind with this name, or null. Kinds of derived classes are known once their class is initialised.
        /// </summary>
        public static CLayoutEntryType fromName(string a_strName)
        {
            lock (s_typesByName)
            {
                CLayoutEntryType type;
                return s_typesByName.TryGetValue(a_strName ?? "", out type) ? type : null;
            }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
