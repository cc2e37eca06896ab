/*
 * Exposes the full stroke test configuration as formatted strings, each read by a fixed position
 * in the config descriptor array handed to the base class.
 */
using System;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using IXRIRIO.CoreObjects;
    
    internal class CFSTConfigData : CConfigData
    {
        /// <summary>
        /// The numbers are positions in the config descriptor array, so that array must list stroke
        /// time, waiting time, sampling rate and break-away threshold in this order.
        /// </summary>
        private enum ConfigDataIndex
        {
            CONFIG_STROKE_TIME_ID = 0,
            CONFIG_WAITING_TIME_AFTER_STEP_ID = 1,
            SAMPLING_RATE_ID = 2,
            ABORT_BREAK_AWAY_THRESHOLD_ID = 3,
        };


        public String strokeTime
        {
            get
            {
                return getFormatedProcessedValue((int)ConfigDataIndex.CONFIG_STROKE_TIME_ID);
            }
        }

        public String waitingTime
        {
            get
            {
                return getFormatedProcessedValue((int)ConfigDataIndex.CONFIG_WAITING_TIME_AFTER_STEP_ID);
            }
        }

        public override String samplingRate
        {
            get
            {
                return getFormatedProcessedValue((int)ConfigDataIndex.SAMPLING_RATE_ID);
            }
        }

        public CFSTConfigData(CDataDescriptor[] a_descriptors, IApplicationInfo a_appInfo)
            : base(a_descriptors, a_appInfo)
        {
        }

    }
}
