namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    /// <summary>
    /// Datenhaltungsklasse für die Konfiguration der Messung
    /// </summary>
    public class CConfigData : CRawData
    {
        /// <summary>
        /// SamplingRate in s
        /// </summary>
        public virtual double SamplingRate
        {
            get
            {
                // 100 ms written in seconds, 0.1 s.
                return 100.0 / 1000.0;
            }
        }

        /// <summary>
        /// SamplingDuration in s
        /// </summary>
        public virtual double SamplingDuration
        {
            get
            {
                // Over 10 s at 0.1 s this gives 100 samples.
                return 10.0;
            }
        }

        public CConfigData(CReportDataDescriptor[] a_descriptors)
            :base(a_descriptors)
        {
        }
    }
}
