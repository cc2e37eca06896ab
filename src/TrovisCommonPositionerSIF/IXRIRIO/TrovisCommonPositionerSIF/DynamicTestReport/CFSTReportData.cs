/*
 * Interprets one test report stored as text slots, with the enum fixing which slot holds the time
 * stamp, the status and each measured value. getCurrentValueAsObject turns a template variable
 * name into the matching slot's display text through getFormatedProcessedValue. That method picks
 * time, localized status or scaled number formatting according to the slot. Names it does not know
 * go on to CReportData, and the constructor hands the status slot index to the base class.
 */
using System.Globalization;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    class CFSTReportData : CReportData
    {
        private enum ReportDataIndex
        {
            REPORT_TIME_STAMP				= 0,
            REPORT_TEST_STATUS				= 1,
            REPORT_DELTA_P					= 2,
            REPORT_DEAD_TIME_FALLING		= 3,
            REPORT_DEAD_TIME_RISING			= 4,
            REPORT_T86_FALLING				= 5,
            REPORT_T86_RISING				= 6,
            REPORT_T98_FALLING				= 7,
            REPORT_T98_RISING				= 8
        }

        /// <summary>
        /// Returns the slot index of the status, 1, not the status itself; read the value with
        /// getStatus.
        /// </summary>
        public int TestStatus
        {
            get { return (int)ReportDataIndex.REPORT_TEST_STATUS; }
        }

        public CFSTReportData(CReportDataDescriptor[] a_descriptors) : base(a_descriptors)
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
            // A status slot that is empty, null or not an integer yields RS_UNKNOWN rather than an
            // exception.
            if (convertData(TestStatus, out nStatus))
                return (ReportStatus)nStatus;
            else
                return ReportStatus.RS_UNKNOWN;
        }

        public override string getFormatedProcessedValue(int a_nDataID)
        {
            switch((ReportDataIndex)a_nDataID)
            {
                case ReportDataIndex.REPORT_TIME_STAMP:
                    // The time stamp slot is read as whole seconds, so 3725 formats as 01:02:05;
                    // unparsable text counts as 0.
                    return getFormattedTimeStamp(convertData(a_nDataID));
                case ReportDataIndex.REPORT_TEST_STATUS:
                    return getFormatedStatus(getStatus());
                default:
                    // Every other slot is divided by 10 to the power of the descriptor's decimals
                    // and printed with the invariant culture, so the decimal separator is a dot.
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
                case "paramDeadTimeFalling":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_DEAD_TIME_FALLING);
                case "paramDeadTimeRising":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_DEAD_TIME_RISING);
                case "paramT86Falling":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_T86_FALLING);
                case "paramT86Rising":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_T86_RISING);
                case "paramT98Falling":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_T98_FALLING);
                case "paramT98Rising":
                    return getFormatedProcessedValue((int)ReportDataIndex.REPORT_T98_RISING);
                default:
                    return base.getCurrentValueAsObject(a_strVarName);
            }
        }
    }
}
