using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// The variables a diagram template links to, in the order of the SIF's parameter list: the
    /// index of a variable is its row (CMultiGraphicDiagramLinkResolver adds the SIF's parameter offset).
    /// Loaded from the template's links table: the variable name is the first column's value.
    /// </summary>
    public class CMultiGraphicDiagramLinksTable
    {
        private readonly Dictionary<string, int> m_indexByVariable = new Dictionary<string, int>();

        public CMultiGraphicDiagramLinksTable(string a_strName)
        {
            name = a_strName;
        }

        public string name { get; private set; }

        public void loadFromDataTable(CTurboDataTable a_table)
        {
            m_indexByVariable.Clear();
            for (int rowNr = 0; rowNr < a_table.rowCount; rowNr++)
            {
                string strVariable = (a_table.getItem(0, rowNr) ?? "").Trim();
                if (strVariable.StartsWith("&"))
                    strVariable = strVariable.Substring(1);
                m_indexByVariable[strVariable] = rowNr;
            }
        }

        public int getIndexOfVariable(string a_strVariable)
        {
            int nIndex;
            if (!m_indexByVariable.TryGetValue(a_strVariable, out nIndex))
                throw new ArgumentException("Unknown variable " + a_strVariable + " in links table " + name);
            return nIndex;
        }
    }
}
