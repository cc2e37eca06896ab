/*
 * Reads a fifteen-field configuration from the text slots of CConfigData. Stroke times, waiting
 * time, start value, range and direction become numbers scaled by each field's descriptor, and the
 * sampling duration is derived from three of them. Fields without a property here can still be
 * read through the base class's getProcessedValue.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    class CPSTConfigData : CConfigData
    {
        private enum ConfigDataIndex
        {
            CONFIG_STROKE_TIME_1_ID						= 0,
            CONFIG_STROKE_TIME_2_ID						= 1,
            CONFIG_WAITING_TIME_AFTER_STEP_ID			= 2,
            CONFIG_START_VALUE_ID						= 3,
            CONFIG_TEST_RANGE_ID						= 4,
            CONFIG_TEST_DIRECTION_ID					= 5,
            CONFIG_TOLERANCEBAND_START_VALUE_ID			= 6,
            CONFIG_TOLERANCEBAND_ENDPOSITION_ID			= 7,
            ABORT_MAX_TESTDURATION_SET_ID				= 8,
            ABORT_MAX_DEAD_TIME_ID						= 9,
            ABORT_X_MONITORING_ID						= 10,
            ABORT_TOLERANCEBAND_ID						= 11,
            ABORT_DELTA_P_ID							= 12,
            SAMPLING_RATE_ID							= 13,
            ABORT_BREAK_AWAY_THRESHOLD_ID				= 14
        }

        /// <summary>
        /// TD_MINUS is 0 and TD_PLUS is 1, matching the raw integer stored in the direction slot.
        /// </summary>
        public enum TestDirection { TD_MINUS, TD_PLUS };

        public CPSTConfigData(CReportDataDescriptor[] a_descriptors) : base(a_descriptors) { }

        public double StrokeTime1
        {
            get { return getProcessedValue((int)ConfigDataIndex.CONFIG_STROKE_TIME_1_ID); }
        }

        public double StrokeTime2
        {
            get { return getProcessedValue((int)ConfigDataIndex.CONFIG_STROKE_TIME_2_ID); }
        }

        public double WaitingTime
        {
            get { return getProcessedValue((int)ConfigDataIndex.CONFIG_WAITING_TIME_AFTER_STEP_ID); }
        }

        public double StartValue
        {
            get { return getProcessedValue((int)ConfigDataIndex.CONFIG_START_VALUE_ID); }
        }

        public double TestRange
        {
            get { return getProcessedValue((int)ConfigDataIndex.CONFIG_TEST_RANGE_ID); }
        }

        public TestDirection Direction
        {
            // The raw integer is cast without scaling; text that does not parse gives 0 and so
            // TD_MINUS.
            get { return (TestDirection)convertData((int)ConfigDataIndex.CONFIG_TEST_DIRECTION_ID); }
        }

        public override double SamplingRate
        {
            get { return getProcessedValue((int)ConfigDataIndex.SAMPLING_RATE_ID); }
        }

        public override double SamplingDuration
        {
            // Stroke time 1, then the wait, then stroke time 2: 20 + 5 + 30 = 55.
            get { return StrokeTime1 + WaitingTime + StrokeTime2; }
        }
    }
}
