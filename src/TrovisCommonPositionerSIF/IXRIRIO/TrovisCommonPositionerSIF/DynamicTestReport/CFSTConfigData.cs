/*
 * Reads the configuration fields of one test type from the text slots of CConfigData, scaling each
 * by its descriptor's decimals, and derives the sampling duration from them.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    class CFSTConfigData : CConfigData
    {
        private enum ConfigDataIndex
        {
            CONFIG_STROKE_TIME_ID 	= 0,
            CONFIG_WAITING_TIME_AFTER_STEP_ID	= 1,
            SAMPLING_RATE_ID			= 2,
            ABORT_BREAK_AWAY_THRESHOLD_ID	= 3
        }

        public CFSTConfigData(CReportDataDescriptor[] a_descriptors) : base(a_descriptors) {}

        public double StrokeTime
        {
            get { return getProcessedValue((int)ConfigDataIndex.CONFIG_STROKE_TIME_ID); }
        }

        public double WaitingTime
        {
            get { return getProcessedValue((int)ConfigDataIndex.CONFIG_WAITING_TIME_AFTER_STEP_ID); }
        }

        public override double SamplingRate
        {
            get { return getProcessedValue((int)ConfigDataIndex.SAMPLING_RATE_ID); }
        }

        public override double SamplingDuration
        {
            // Stroke time counts twice, around the waiting time: stroke 10 and wait 5 give 10 + 5
            // + 10 = 25.
            get { return StrokeTime + WaitingTime + StrokeTime; }
        }
    }
}
