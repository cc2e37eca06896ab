/*
 * Report record for the full stroke test. It maps the variable names used in report templates to
 * positions in the report's descriptor array and returns their formatted values. The flag names,
 * and any name it does not know, go to the base class. Each instance reads the parameter block
 * shifted by its raw data index.
 */
using System;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using IXRIRIO.CoreObjects;
    using IXRIRIO.TrovisCommonSIF;

    internal class CFSTReportData : CReportData
    {
        #region Indexes of the report data fields

        /// <summary>
        /// Positions in the data descriptor array; the descriptor order, and so the hex stream
        /// layout, must match these values.
        /// </summary>
        private enum ReportDataIndex
        {
            REPORT_TIME_STAMP =             0,
            REPORT_TEST_STATUS =            1,
            REPORT_DELTA_P =                2,
            REPORT_DEAD_TIME_FALLING =      3,
            REPORT_DEAD_TIME_RISING =       4,
            REPORT_T86_FALLING =            5,
            REPORT_T86_RISING =             6,
            REPORT_T98_FALLING =            7,
            REPORT_T98_RISING =             8,
            REPORT_BREAKAWAY_MOMENTUM =     9
        };

        #endregion   

        /// <summary>
        /// Position 1 of the descriptor array holds the test status, matching REPORT_TEST_STATUS.
        /// </summary>
        public override int testStatusID
        {
            get
            {
                return 1;
            }
        }

		public CFSTReportData(CDataDescriptor[] a_descriptors, IApplicationInfo a_appInfo, int a_nRawDataIndex)
			: base(a_descriptors, a_appInfo, a_nRawDataIndex)
		{
		}

		/// <summary>
		/// Each known name returns a string, or "---" when that descriptor is hidden. An
		/// unrecognised name reaches the base, which returns the flags as bools or echoes the name
		/// back unchanged.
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
				case "paramDeadTimeFalling":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_DEAD_TIME_FALLING);
				case "paramDeadTimeRising":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_DEAD_TIME_RISING);
				case "paramT86Falling":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_T86_FALLING);
				case "paramT86Rising":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_T86_RISING);
				case "paramT98Falling":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_T98_FALLING);
				case "paramT98Rising":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_T98_RISING);
				case "paramBreakawayMomentum":
					return this.getFormatedProcessedValue((Int32)ReportDataIndex.REPORT_BREAKAWAY_MOMENTUM);
				default:
					return base.getCurrentValueAsObject(a_strVarName);
			}
		}

    }
}
