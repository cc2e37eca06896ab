/*
 * Resolves template variables such as "&paramDeltaP2" to values of the reports chosen by
 * applyData. The trailing digit picks a slot in the active index array. The rest of the name is
 * either paramReportIndex, which returns the stored index, or a name passed to that report's
 * getCurrentValueAsObject. applyData stores both lists and raises applyDataEvent.
 */
using System;
using System.Collections.Generic;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using IXRIRIO.TermResolver;

    public class CReportLinkResolver : ILinkResolver
    {

        IList<CReportData> m_listOfReports;
        int[] m_activeReportIndexArray;

        public event EventHandler applyDataEvent;

        /// <summary>
        /// Only the last character is read as the slot, counted from 1, so "&amp;paramT86Rising2"
        /// looks up report m_activeReportIndexArray[1]. Slot 0 or a slot past the array end throws,
        /// and applyData must have run first.
        /// </summary>
        public object getCurrentValueAsObject(String a_strVarName, object a_lastPropertyValue)
        {
            if (!a_strVarName.StartsWith("&"))
            {
                throw new ArgumentException("A variable name must start with a &");
            }
            a_strVarName = a_strVarName.Substring(1);
            int nIndex;
            if (!Int32.TryParse(a_strVarName.Substring(a_strVarName.Length - 1), out nIndex))
            {
                throw new ArgumentException("A variable name must end with a number");
            }
            String strValueName = a_strVarName.Substring(0, a_strVarName.Length - 1);
            if (strValueName == "paramReportIndex")
            {
                return m_activeReportIndexArray[nIndex - 1];
            }
            else
            {
                return m_listOfReports[m_activeReportIndexArray[nIndex - 1]].getCurrentValueAsObject(strValueName);
            }
        }

        public void applyData(IList<CReportData> a_listOfReports, int[] a_activeReportIndexArray)
        {
            m_listOfReports = a_listOfReports;
            m_activeReportIndexArray = a_activeReportIndexArray;
            if (applyDataEvent != null)
            {
                applyDataEvent(this, EventArgs.Empty);
            }
        }
    }
}
