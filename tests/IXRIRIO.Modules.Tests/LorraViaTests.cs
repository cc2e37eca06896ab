using System;
using System.Linq;
using IXRIRIO.View4;
using IXRIRIO.View4.LorraVia.Model;
using IXRIRIO.TrovisView4Logic;
using Xunit;

namespace IXRIRIO.Modules.Tests
{
    public class LorraViaTests : IDisposable
    {
        public void Dispose()
        {
            CProgramm.shutdown();
        }

        private static IXRIRIO.View4.LorraVia.LorraVia startLorraVia()
        {
            // ModulesTestSettings.xml: the sample module's add-on settings (LorraViaAddOns.xml) name LorraVia
            CTV4ApplicationControlManager acm = CModuleProgram.start("Sample\\SampleDevice");
            return Assert.IsType<IXRIRIO.View4.LorraVia.LorraVia>(Assert.Single(acm.addOns));
        }

        [Fact]
        public void addOnLoaderStartsLorraViaWhoseMockDataManagerServesARecord()
        {
            lock (CProgramm.syncRoot)
            {
                IXRIRIO.View4.LorraVia.LorraVia lorraVia = startLorraVia();
                IDataManager dataManager = Assert.IsType<MockDataManager>(lorraVia.DataManager);

                // LorraVia\MockDatabase.xml: serial 4711, device type "Sample-Device", firmware 1.00, tag FV-101
                RenvirexExportDataRecord record = Assert.IsType<MockDataRecord>(dataManager.GetDataRecordBySerialNumber(4711));

                // (the status texts come from LorraViaResources, which holds a WPF type: Mono cannot load it, so the
                // tests read the states, not the texts)
                Assert.Equal("Sample_Device", record.DeviceType);
                // LorraVia\MappingFiles\Sample_Device.xml maps firmware 1.00 to the loaded module and TAGNO to parameter 5
                Assert.True(lorraVia.TrovisViewModuleService.IsCorrectModuleActive(record.TrovisViewModuleKey, record.TrovisViewModuleVersion));
                RenvirexExportDataRecordItem tag = record.SourceItems.Single(item => item.OracleParameterId == "TAGNO");
                Assert.Equal("FV-101", tag.ExportValue);
                Assert.Equal(RenvirexExportDataRecordItemOrigin.Both, tag.Origin);
                Assert.Equal("5", tag.TrovisViewParameterId);
                Assert.Equal(RenvirexExportDataRecordItemStates.MissingMappingEntry, record.SourceItems.Single(item => item.OracleParameterId == "CO_POS").ExportState);
            }
        }

        [Fact]
        public void recordWithoutARequiredValueHasNothingToExport()
        {
            lock (CProgramm.syncRoot)
            {
                IDataManager dataManager = startLorraVia().DataManager;

                // serial 4712 has no tag, which the mapping file requires
                RenvirexExportDataRecord withoutTag = (RenvirexExportDataRecord)dataManager.GetDataRecordBySerialNumber(4712);

                RenvirexExportDataRecordItem tag = withoutTag.SourceItems.Single(item => item.OracleParameterId == "TAGNO");
                Assert.Equal(RenvirexExportDataRecordItemStates.MissingRequiredOracleParameterValue, tag.ExportState);
                Assert.Empty(withoutTag.ExportItems);
            }
        }
    }
}
