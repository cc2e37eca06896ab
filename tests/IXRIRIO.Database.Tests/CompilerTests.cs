using System;
using System.IO;
using System.Linq;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroDatabaseCompiler;
using IXRIRIO.TrovisView4Logic;
using Xunit;

namespace IXRIRIO.Database.Tests
{
    public class CompilerTests
    {
        [Fact]
        public void compiledModuleHasParametersDirectoriesAndTreeWithDefaults()
        {
            CTV4BaseDatabase db = CSampleModule.createDatabase();

            Assert.Equal("SampleDevice", db.moduleName);
            Assert.Equal("50", db.currentParameterTable.parameters[1].defaultValue);
            Assert.Equal("2.5", db.currentParameterTable.parameters[2].defaultValue);
            Assert.Equal("1", db.currentParameterTable.parameters[3].defaultValue);
            Assert.Equal("TAG-01", db.currentParameterTable.parameters[5].defaultValue);
            Assert.Equal(new[] { 0, 1, 2 }, db.directoryTable.directories.Keys.OrderBy(k => k).ToArray());

            IBaseTreeNode root = db.currentTreeTable.rootNode;
            Assert.Equal(2, root.childNodes.Count());
            IBaseTreeNode settings = root.childNodes.First();
            Assert.Equal(new[] { 1, 2, 3, 4 }, settings.childNodes.Select(n => n.treeItemParameter.id).ToArray());
        }

        [Fact]
        public void secondLoadOfUnchangedXmlReusesTheCachedBuild()
        {
            string strDll = CSampleModule.createDatabase().GetType().Assembly.Location;
            DateTime dtBuilt = File.GetLastWriteTimeUtc(strDll);

            CTV4BaseDatabase db = CSampleModule.createDatabase();

            Assert.True(File.Exists(Path.ChangeExtension(strDll, ".info")));
            Assert.Equal(dtBuilt, File.GetLastWriteTimeUtc(strDll));
            Assert.Equal(strDll, db.GetType().Assembly.Location);
        }

        [Fact]
        public void brokenTableIsReportedWithItsName()
        {
            string strDir = Path.Combine(Path.GetTempPath(), "DatabaseTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            string strXml = Path.Combine(strDir, "Broken.xml");
            File.Copy(Path.ChangeExtension(CSampleModule.moduleXml, null) + "_eng.xml", Path.Combine(strDir, "Broken_eng.xml"));
            // The _PARAMETER table lacks its mandatory Class column.
            File.WriteAllText(strXml, File.ReadAllText(CSampleModule.moduleXml).Replace("<Class>VALUE</Class>", "").Replace("<Class>COMBOBOX</Class>", "").Replace("<Class>TOGGLE</Class>", "").Replace("<Class>STRING[16]</Class>", ""));
            CCompiler compiler = new CCompiler(CCompiler.TargetPlatform.TROVIS_VIEW, "");

            Exception ex = Assert.ThrowsAny<Exception>(() => compiler.loadXml(strXml));

            Assert.Contains("_PARAMETER", ex.Message);
            Assert.Contains("Class", ex.Message);
        }
    }
}
