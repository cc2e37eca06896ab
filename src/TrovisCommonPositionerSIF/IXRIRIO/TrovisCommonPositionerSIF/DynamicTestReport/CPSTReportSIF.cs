/*
 * Builds the configuration with fixed default texts for slots 0 to 13, then the requested number
 * of reports, each with status RS_UNKNOWN.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    public class CPSTReportSIF : CReportSif
    {
        private CPSTConfigData m_configuration;
        
        protected override void createReportInternal(int a_nReportCount,
                                                     CReportDataDescriptor[] a_dataDescriptors,
                                                     CReportDataDescriptor[] a_configDescriptors)
        {
            m_configuration = new CPSTConfigData(a_configDescriptors);
            m_configData.Add(m_configuration);

            // These defaults go into the raw text slots, so getProcessedValue still divides each
            // by its descriptor's decimals when read; slot 14 is not set here and reads as 0 until
            // written.
            m_configuration.setData(0, "60000");
            m_configuration.setData(1, "60000");
            m_configuration.setData(2, "60000");
            m_configuration.setData(3, "10000");
            m_configuration.setData(4, "10000");
            m_configuration.setData(5, "0");
            m_configuration.setData(6, "300");
            m_configuration.setData(7, "300");
            m_configuration.setData(8, "30000");
            m_configuration.setData(9, "30000");
            m_configuration.setData(10, "8500");
            m_configuration.setData(11, "8500");
            m_configuration.setData(12, "1000");
            m_configuration.setData(13, "100");

            for (int i = 0; i < a_nReportCount; i++)
            {
                CPSTReportData report = new CPSTReportData(a_dataDescriptors);

                m_reports.Add(report);
                // Slot 0 gets the loop counter as text, and the status slot gets 255, the value of
                // RS_UNKNOWN.
                report.setData(0, i.ToString());
                report.setData((int)report.TestStatus, ((int) CReportData.ReportStatus.RS_UNKNOWN).ToString());
            }
        }
    }
}
