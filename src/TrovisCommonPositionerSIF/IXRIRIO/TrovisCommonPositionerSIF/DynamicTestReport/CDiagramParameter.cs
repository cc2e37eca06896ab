/*
 * Holds one diagram parameter: an object parameter ID, a colour value and the report data
 * descriptor for its field, all set by the constructor.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    internal class CDiagramParameter
    {
        public int NObjectParameterID { get; set; }
        public int Color { get; set; }

        private CReportDataDescriptor m_descriptor;
        internal CReportDataDescriptor Descriptor
        {
            get { return m_descriptor; }
        }

        public CDiagramParameter(int a_nID, CReportDataDescriptor a_descriptor, int a_nColor)
        {
            NObjectParameterID = a_nID; 
            m_descriptor = a_descriptor;
            Color = a_nColor;
        }
    }
}
