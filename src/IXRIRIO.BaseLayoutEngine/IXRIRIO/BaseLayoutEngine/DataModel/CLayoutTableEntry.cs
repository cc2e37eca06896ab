using System;
using System.Collections.Generic;
using System.Text;

namespace IXRIRIO.BaseLayoutEngine.DataModel
{
    /// <summary>
    /// The value of a layout entry: a CLString for texts and images, a string for a needle image.
    /// </summary>
    public class CLayoutTableEntryValue
    {
        public CLayoutTableEntryValue(object a_entryValue)
        {
            entryValue = a_entryValue;
        }

        public object entryValue { get; set; }

        public override string ToString()
        {
            return entryValue == null ? "" : entryValue.ToString();
        }
    }

    /// <summary>
    /// The value of a panel entry: an int (how many of the following entries are its children),
    /// a CPanelTable (the panel is filled from that table), or null (all following entries).
    /// </summary>
    public class CLayoutTableEntryPanelValue : CLayoutTableEntryValue
    {
        public CLayoutTableEntryPanelValue(object a_entryValue) : base(a_entryValue) { }

        public override string ToString()
        {
            CPanelTable panelTable = entryValue as CPanelTable;
            return panelTable != null ? panelTable.name : base.ToString();
        }
    }

    /// <summary>
    /// One row of a layout table: the kind of element, its value, its properties and the
    /// condition under which it is shown.
    /// </summary>
    public class CLayoutTableEntry
    {
        public CLayoutTableEntry(CLayoutEntryType a_layoutEntryType, CLayoutTableEntryValue a_value)
        {
            layoutEntryType = a_layoutEntryType;
            Value = a_value ?? new CLayoutTableEntryValue(null);
            properties = new List<CProperty>();
            condition = new CCondition();
        }

        public CLayoutEntryType layoutEntryType { get; set; }
        public CLayoutTableEntryValue Value { get; set; }
        public IList<CProperty> properties { get; private set; }
        public CCondition condition { get; set; }

        /// <summary>
        /// Splits "Key=Value;Key=Value" lists (properties, animation tokens) at the semicolons that
        /// are not inside braces, so values may hold {terms} with semicolons. Empty parts are dropped.
        /// </summary>
        public static IList<string> splitProperties(string a_strProperties)
        {
            List<string> parts = new List<string>();
            if (string.IsNullOrEmpty(a_strProperties))
                return parts;

            int nDepth = 0;
            StringBuilder current = new StringBuilder();
            foreach (char c in a_strProperties)
            {
                if (c == '{') nDepth++;
                if (c == '}') nDepth--;
                if (c == ';' && nDepth == 0)
                {
                    addPart(parts, current);
                    continue;
                }
                current.Append(c);
            }
            addPart(parts, current);
            return parts;
        }

        private static void addPart(List<string> a_parts, StringBuilder a_current)
        {
            string strPart = a_current.ToString().Trim();
            if (strPart.Length > 0)
                a_parts.Add(strPart);
            a_current.Clear();
        }

        /// <summary>
        /// Reads "Name=Value;..." into properties (the value starts after the first '=').
        /// </summary>
        public static IList<CProperty> parseProperties(string a_strProperties)
        {
            List<CProperty> result = new List<CProperty>();
            foreach (string strProperty in splitProperties(a_strProperties))
            {
                int index = strProperty.IndexOf('=');
                if (index <= 0)
                    throw new ArgumentException("A property must be written Name=Value: " + strProperty);
                result.Add(new CProperty(CPropertyType.fromName(strProperty.Substring(0, index).Trim()), strProperty.Substring(index + 1).Trim()));
            }
            return result;
        }

        /// <summary>
        /// Reads a condition in the form CCondition.ToString writes it: "" (none),
        /// "if (term)", "ifNot (term)", each optionally followed by " else Hide" or " else Collapse".
        /// A condition with an else part is a visibility condition.
        /// </summary>
        public static CCondition parseCondition(string a_strCondition)
        {
            CCondition condition = new CCondition();
            string strText = (a_strCondition ?? "").Trim();
            if (strText.Length == 0)
                return condition;

            ElseType elseType = ElseType.None;
            int nElse = strText.LastIndexOf(" else ", StringComparison.Ordinal);
            if (nElse > 0 && strText.LastIndexOf(')') < nElse)
            {
                string strElse = strText.Substring(nElse + 6).Trim();
                elseType = (ElseType)Enum.Parse(typeof(ElseType), strElse, true);
                strText = strText.Substring(0, nElse).Trim();
            }

            IfType ifType;
            if (strText.StartsWith("ifNot", StringComparison.Ordinal))
            {
                ifType = IfType.IfNot;
                strText = strText.Substring(5).Trim();
            }
            else if (strText.StartsWith("if", StringComparison.Ordinal))
            {
                ifType = IfType.If;
                strText = strText.Substring(2).Trim();
            }
            else
                throw new ArgumentException("A condition must start with if or ifNot: " + a_strCondition);

            if (!strText.StartsWith("(", StringComparison.Ordinal) || !strText.EndsWith(")", StringComparison.Ordinal))
                throw new ArgumentException("The term of a condition must stand in parentheses: " + a_strCondition);

            // ifType first: setting it resets the text, then the text, type and else part.
            condition.ifType = ifType;
            condition.condition = strText.Substring(1, strText.Length - 2).Trim();
            condition.conditionType = elseType == ElseType.None ? ConditionType.Normal : ConditionType.Visiblity;
            condition.elseType = elseType;
            return condition;
        }

        public override string ToString()
        {
            return layoutEntryType + " " + Value + " " + condition;
        }
    }
}
