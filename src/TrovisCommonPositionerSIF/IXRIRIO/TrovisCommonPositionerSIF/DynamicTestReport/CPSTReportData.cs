/*
 * Interprets a six-slot test report kept as text, with the enum numbering the slots from 0 and the
 * status in slot 1. getCurrentValueAsObject maps template variable names to display text via
 * getFormatedProcessedValue. That method formats the time stamp slot as a time, the status slot as
 * localized text and the rest as scaled invariant-culture numbers. Unknown names fall through to
 * CReportData.
 */
using System.Globalization;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    class CPSTReportData : CReportData
    {
        private enum ReportDataIndex
        {
            REPORT_TIME_STAMP = 0,
            REPORT_TEST_STATUS,
            REPORT_DELTA_P,
            REPORT_MAX_DEAD_TIME,
            REPORT_T86,
            REPORT_MAX_OVERSHOOT
        }

        /// <summary>
        /// Gives the status slot index, 1, for setData and convertData calls, not the status value.
        /// </summary>
        public int TestStatus
        {
            get { return (int)ReportDataIndex.REPORT_TEST_STATUS; }
        }

        public CPSTReportData(CReportDataDescriptor[] a_descriptors) : base(a_descriptors)
        {
             m_nTestStatusIndex = (int)ReportDataIndex.REPORT_TEST_STATUS;
        }

        /// <summary>
        /// Returns the status of this report
        /// </summary>
        /// <returns></returns>
        public override ReportStatus getStatus()
        {
            int nStatus;
            // Empty, null or non-integer status text gives RS_UNKNOWN.
            if (convertData(TestStatus, out nStatus))
                return (ReportStatus) nStatus;
            else
                return ReportStatus.RS_UNKNOWN;
        }

        public override string getFormatedProcessedValue(int a_nDataID)
        {
            switch ((ReportDataIndex)a_nDataID)
            {
                case ReportDataIndex.REPORT_TIME_STAMP:
                    // Whole seconds become a TimeSpan string, so 90 shows as 00:01:30; unparsable
                    // text shows 00:00:00.
                    return getFormattedTimeStamp(convertData(a_nDataID));
                case ReportDataIndex.REPORT_TEST_STATUS:
                    return getFormatedStatus(getStatus());
                default:
                    // The slot is scaled by its descriptor's decimals, so 1234 with two decimals
                    // prints 12.34.
                    return getProcessedValue(a_nDataID).ToString(CultureInfo.InvariantCulture);
            }
        }

        public override object getCurrentValueAsObject(string a_strVarName)
        {
            switch (a_strVarName)
            {
                case "paramTimeStamp":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_TIME_STAMP);
                case "paramTestStatus":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_TEST_STATUS);
                case "paramDeltaP":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_DELTA_P);
                case "paramMaxDeadTime":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_MAX_DEAD_TIME);
                // The template name paramT86Start reads the single REPORT_T86 slot.
                case "paramT86Start":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_T86);
                case "paramMaxOvershoot":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_MAX_OVERSHOOT);
                default:
                    return base.getCurrentValueAsObject(a_strVarName);
            }
        }
    }
}
