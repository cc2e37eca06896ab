/*
 * Holds the name, unit and absolute minimum and maximum of one axis. All four values are set in
 * the constructor and can only be read afterwards. The upper limit is stored as an absolute
 * maximum, not as a range like the one the axis cores elsewhere use.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    class CAxisParameterData
    {
        public CAxisParameterData(string a_strName, string a_strUnit, double a_fAbsoluteMin, double a_fAbsoluteMax)
        {
            this.m_strName = a_strName;
            this.m_strUnit = a_strUnit;
            this.m_fAbsoluteMin = a_fAbsoluteMin;
            this.m_fAbsoluteMax = a_fAbsoluteMax;
        }

        public string Name
        {
            get
            {
                return this.m_strName;
            }
        }
        public string Unit
        {
            get
            {
                return this.m_strUnit;
            }
        }
    
        public double AbsoluteMin
        {
            get
            {
                return this.m_fAbsoluteMin;
            }
        }

        public double AbsoluteMax
        {
            get
            {
                return this.m_fAbsoluteMax;
            }
        }

        private string m_strName;
        private string m_strUnit;
        private double m_fAbsoluteMin;
        private double m_fAbsoluteMax;
    }
}
