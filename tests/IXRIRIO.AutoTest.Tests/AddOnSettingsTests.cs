using System.IO;
using System.Linq;
using System.Reflection;
using IXRIRIO.TrovisView4SettingsManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using Xunit;

namespace IXRIRIO.AutoTest.Tests
{
    public class AddOnSettingsTests
    {
        /// <summary>
        /// The program's add-on settings name the add-on the way loadAddOns reaches it: CAddOnDesc reads the
        /// entry, Assembly.Load + GetType find the type, and it is an ITV4AddOn (not created: it holds the WPF window).
        /// </summary>
        [Fact]
        public void AddOnSettings_NameTheEntryClassTheLoaderCreates()
        {
            var ds = new CTurboDataSet();
            ds.readXml(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "TV4AddOnSettings.xml"));
            CAddOnDesc desc = CAddOnDesc.loadAddOnConfigs(ds).Single(d => d.assembly == "IXRIRIO.View4.AutoTestAddOnV2Lib");

            System.Type type = Assembly.Load(desc.assembly).GetType(desc.type);

            Assert.NotNull(type);
            Assert.Contains(typeof(ITV4AddOn), type.GetInterfaces());
        }
    }
}
