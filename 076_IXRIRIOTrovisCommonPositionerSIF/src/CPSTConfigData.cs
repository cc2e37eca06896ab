/*
 * Exposes the partial stroke test configuration as formatted strings, each read by its fixed
 * position in the config descriptor array passed to the base class.
 */
using System;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using IXRIRIO.CoreObjects;

    internal class CPSTConfigData : CConfigData
    {
        /// <summary>
        /// Positions in the config descriptor array; the array must follow this order for the
        /// getters below to read the intended values.
        /// </summary>
        private enum ConfigDataIndex
        {
            CONFIG_STROKE_TIME_1_ID = 0,
            CONFIG_STROKE_TIME_2_ID = 1,
            CONFIG_WAITING_TIME_AFTER_STEP_ID = 2,
            CONFIG_START_VALUE_ID = 3,
            CONFIG_TEST_RANGE_ID = 4,
            CONFIG_TEST_DIRECTION_ID = 5,
            CONFIG_TOLERANCEBAND_START_VALUE_ID = 6,
            CONFIG_TOLERANCEBAND_ENDPOSITION_ID = 7,
            ABORT_MAX_TESTDURATION_SET_ID = 8,
            ABORT_MAX_DEAD_TIME_ID = 9,
            ABORT_X_MONITORING_ID = 10,
            ABORT_TOLERANCEBAND_ID = 11,
            ABORT_DELTA_P_ID = 12,
            SAMPLING_RATE_ID = 13,
            ABORT_BREAK_AWAY_THRESHOLD_ID = 14
        };

        public String strokeTime1
        {
            get
            {
                return getFormatedProcessedValue((int)ConfigDataIndex.CONFIG_STROKE_TIME_1_ID);
            }
        }

        public String strokeTime2
        {
            get
            {
                return getFormatedProcessedValue((int)ConfigDataIndex.CONFIG_STROKE_TIME_2_ID);
            }
        }

        public String waitingTime
        {
            get
            {
                return getFormatedProcessedValue((int)ConfigDataIndex.CONFIG_WAITING_TIME_AFTER_STEP_ID);
            }
        }

        public String startValue
        {
            get
            {
                return getFormatedProcessedValue((int)ConfigDataIndex.CONFIG_START_VALUE_ID);
            }
        }

        public String testRange
        {
            get
            {
                return getFormatedProcessedValue((int)ConfigDataIndex.CONFIG_TEST_RANGE_ID);
            }
        }

        /// <summary>
        /// Overrides the base property so the base class gets the sampling rate from position 13
        /// here, while the full stroke test uses position 2.
        /// </summary>
        public override String samplingRate
        {
            get
            {
                return getFormatedProcessedValue((int)ConfigDataIndex.SAMPLING_RATE_ID);
            }
        }

        /// <summary>
        /// Adds no state; every read goes through the base class and the descriptors given here.
        /// </summary>
        public CPSTConfigData(CDataDescriptor[] a_descriptors, IApplicationInfo a_appInfo)
            : base(a_descriptors, a_appInfo)
        {
        }


    }
}
