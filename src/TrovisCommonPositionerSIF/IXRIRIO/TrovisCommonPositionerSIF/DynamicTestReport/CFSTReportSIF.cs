/*
 * Builds the configuration and the given number of reports for one test type, with each report's
 * status preset to RS_UNKNOWN.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    public class CFSTReportSIF : CReportSif
    {
        private CFSTConfigData m_configuration;
        
        protected override void createReportInternal(int a_nReportCount,
                                                     CReportDataDescriptor[] a_dataDescriptors,
                                                     CReportDataDescriptor[] a_configDescriptors)
        {
            m_configuration = new CFSTConfigData(a_configDescriptors);
            m_configData.Add(m_configuration);

            for (int i = 0; i < a_nReportCount; i++)
            {
                CFSTReportData report = new CFSTReportData(a_dataDescriptors);

                m_reports.Add(report);
                // Slot 0 receives the loop counter i as text, so a new report shows i seconds as
                // its time stamp.
                report.setData(0, i.ToString());
                report.setData((int)report.TestStatus, ((int)CReportData.ReportStatus.RS_UNKNOWN).ToString());
            }
        }
    }
}
