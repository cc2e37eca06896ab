/*
 * Builds the partial stroke test report set from one configuration object plus one report record
 * per report index, all sharing the same descriptor arrays.
 */
using System;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
	public class CPSTReportSIF : CReportSif
	{

        protected override void createReportInternal(int a_nReportCount, CDataDescriptor[] a_dataDescriptors, CDataDescriptor[] a_configDescriptors)
        {
            // create the configuration of the report
            m_configData = new CPSTConfigData(a_configDescriptors, this.applicationInfo);
            // one dataset for each report
            for (Int32 i = 0; i < a_nReportCount; i++)
            {
                // Index i makes this record read parameters at each start ID plus i.
                CPSTReportData report = new CPSTReportData(a_dataDescriptors, this.applicationInfo, i);
                this.m_reports.Add(report);
            }
        }
	}
}
