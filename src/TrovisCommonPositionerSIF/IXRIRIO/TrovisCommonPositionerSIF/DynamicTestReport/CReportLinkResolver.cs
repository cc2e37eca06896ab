/*
 * Resolves template variables of the form &name followed by one digit against the reports last
 * passed to applyData, which must be called first.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TermResolver;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    public class CReportLinkResolver : ILinkResolver
    {
        private IList<CReportData> m_listOfReports;
        private int[] m_activeReportIndexArray;

        public object getCurrentValueAsObject(string a_strVarName, object a_lastPropertyValue)
        {
            if (!a_strVarName.StartsWith("&"))
                throw new System.ArgumentException("A variable name must start with a &");
            a_strVarName = a_strVarName.Substring(1);
            int reportNumber;
            // Only the last character is the report number: &paramDeltaP2 gives report 2 and name
            // paramDeltaP, so only the digits 1 to 9 select an entry.
            if (!int.TryParse(a_strVarName.Substring(a_strVarName.Length - 1), out reportNumber))
                throw new System.ArgumentException("A variable name must end with a number");
            string actualParamName = a_strVarName.Substring(0, a_strVarName.Length - 1);
            if (actualParamName == "paramReportIndex")
                return m_activeReportIndexArray[reportNumber - 1];
            // The digit picks an entry of the active index array, and that entry picks the report
            // in the list.
            return m_listOfReports[m_activeReportIndexArray[reportNumber - 1]].getCurrentValueAsObject(actualParamName);
        }

        public event EventHandler applyDataEvent;

        public void applyData(IList<CReportData> a_listOfReports, int[] a_activeReportIndexArray)
        {
            m_listOfReports = a_listOfReports;
            m_activeReportIndexArray = a_activeReportIndexArray;
            if (applyDataEvent != null) applyDataEvent(this, EventArgs.Empty);
        }
    }
}
