using System;
using System.IO;
using IXRIRIO.TroDatabase;
using Xunit;

namespace IXRIRIO.Database.Tests
{
    public class TroDatabaseTests
    {
        [Fact]
        public void functionCallsSurviveSaveAndReload()
        {
            string strDir = Path.Combine(Path.GetTempPath(), "TroDatabaseTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            string strXml = Path.Combine(strDir, "Func.xml");
            string strSource = File.ReadAllText(CSampleModule.moduleXml)
                .Replace("<_MAIN>", "<_FUNCTION><ID>1</ID><Name>Lib.CFunctions.check</Name><File>@Lib</File><Parameter>&amp;1,5</Parameter></_FUNCTION><_MAIN>")
                .Replace("<Conversion/></_PARAMETER>", "<Conversion/><PreWrite>=1(&amp;2,=1(),x);1()</PreWrite></_PARAMETER>");
            File.WriteAllText(strXml, strSource);
            File.Copy(Path.ChangeExtension(CSampleModule.moduleXml, null) + "_eng.xml", Path.Combine(strDir, "Func_eng.xml"));
            CTroDatabase db = new CTroDatabase();
            db.loadFrom(strXml);
            db.saveTo(Path.Combine(strDir, "Saved.xml"), false);

            CTroDatabase reloaded = new CTroDatabase();
            reloaded.loadFrom(Path.Combine(strDir, "Saved.xml"));

            CFunctionDesc preWrite = reloaded._VERSION.versionTableSets[0].PARAMETER.parameters[1].preWrite;
            Assert.Equal(new[] { 1, 1 }, preWrite.ids.ToArray());
            Assert.True(preWrite.parameterLists[0].parameters[0].linkedString.isLink);
            Assert.True(preWrite.parameterLists[0].parameters[1].isFunction);
            Assert.Equal("&1,5", reloaded._VERSION.FUNCTIONTables[0].functions[1].parameterList.ToString());
        }
    }
}
