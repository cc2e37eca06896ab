/*
 * Report record for the partial stroke test. It turns template variable names into formatted
 * values at fixed descriptor positions and defers flag names and unknown names to the base class.
 */
using System;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using IXRIRIO.CoreObjects;
    using IXRIRIO.TrovisCommonSIF;

    /// <summary>
    /// Report Data for Partial Stroke Test.
    /// </summary>
	internal class CPSTReportData : CReportData
	{

        #region Indexes of the report data fields

        /// <summary>
        /// Positions in the data descriptor array; unlike the full stroke test there is a single
        /// T86 value and a maximum overshoot instead of falling and rising pairs.
        /// </summary>
        private enum ReportDataIndex
        {
            REPORT_TIME_STAMP =         0,
            REPORT_TEST_STATUS =        1,
            REPORT_DELTA_P =            2,
            REPORT_MAX_DEAD_TIME =      3,
            REPORT_T86 =                4,
            REPORT_MAX_OVERSHOOT =      5,
            REPORT_BREAKAWAY_MOMENTUM =         6
        };
        #endregion

        /// <summary>
        /// Same status position as in the full stroke test record.
        /// </summary>
        public override int testStatusID
        {
            get
            {
                return 1;
            }
        }

        public CPSTReportData(CDataDescriptor [] a_descriptors, IApplicationInfo a_appInfo, int a_nRawDataIndex) : base(a_descriptors, a_appInfo, a_nRawDataIndex)
		{
		}

		/// <summary>
		/// The template name "paramT86Start" maps to REPORT_T86. Names match exactly and are
		/// case-sensitive, and unmatched ones fall through to the base class.
		/// </summary>
		public override object getCurrentValueAsObject(String a_strVarName)
		{
			switch (a_strVarName)
			{
				case "paramTimeStamp":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_TIME_STAMP);
				case "paramTestStatus":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_TEST_STATUS);
				case "paramDeltaP":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_DELTA_P);
				case "paramMaxDeadTime":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_MAX_DEAD_TIME);
				case "paramT86Start":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_T86);
				case "paramMaxOvershoot":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_MAX_OVERSHOOT);
				case "paramBreakawayMomentum":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_BREAKAWAY_MOMENTUM);
				default:
					return base.getCurrentValueAsObject(a_strVarName);
			}
		}

	}
}
