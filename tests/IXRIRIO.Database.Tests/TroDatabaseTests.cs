using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using IXRIRIO.TroDatabase;
using IXRIRIO.TroDatabaseTest;
using IXRIRIO.TurboDataSet;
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

        private static CTroDatabase loadSample(string a_strDir, string a_strTablesBeforeMain)
        {
            string strXml = Path.Combine(a_strDir, "Db.xml");
            File.WriteAllText(strXml, File.ReadAllText(CSampleModule.moduleXml).Replace("<_MAIN>", a_strTablesBeforeMain + "<_MAIN>"));
            File.Copy(Path.ChangeExtension(CSampleModule.moduleXml, null) + "_eng.xml", Path.Combine(a_strDir, "Db_eng.xml"));
            CTroDatabase db = new CTroDatabase();
            db.loadFrom(strXml);
            return db;
        }

        private static CTurboDataSet save(CTroDatabase a_db, string a_strDir)
        {
            string strSaved = Path.Combine(a_strDir, "Saved.xml");
            a_db.saveTo(strSaved, false);
            CTurboDataSet saved = new CTurboDataSet();
            saved.readXml(strSaved);
            return saved;
        }

        private static string newDirectory()
        {
            string strDir = Path.Combine(Path.GetTempPath(), "TroDatabaseTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            return strDir;
        }

        [Fact]
        public void helpAndResetIdsAreSavedAsLoaded()
        {
            string strDir = newDirectory();
            CTroDatabase db = loadSample(strDir,
                "<_HELP><ID>5</ID><File>a.chm</File><Name>A</Name></_HELP><_HELP><ID>9</ID><File>b.chm</File><Name>B</Name></_HELP>" +
                "<_RESET><ID>0x80000001</ID><Name>Factory</Name></_RESET>");

            CTurboDataSet saved = save(db, strDir);

            CTurboDataTable help = saved.getTable("_HELP");
            Assert.Equal(new[] { "5", "9" }, Enumerable.Range(0, help.getRowCount()).Select(i => help.getItem("ID", i)).ToArray());
            // the loader reads an id in decimal as unsigned
            Assert.Equal("2147483649", saved.getTable("_RESET").getItem("ID", 0));
        }

        [Fact]
        public void textMadeInvariantIsSavedInline()
        {
            string strDir = newDirectory();
            CTroDatabase db = loadSample(strDir, "");
            // parameter 1's name "$4" (Setpoint) is the only text with that id
            lstring name = db._VERSION.versionTableSets[0].PARAMETER.parameters[1].name.linkedString.lstring;
            name.makeInvariant();

            CTurboDataSet saved = save(db, strDir);

            CTurboDataTable parameters = saved.getTable("_PARAMETER");
            Assert.Equal("Setpoint", parameters.getItem("Name", parameters.findRowIndex("ID", "1")));
        }

        [Fact]
        public void oldResolveOverloadThrowsOnlyWhenItsFlagAsksForIt()
        {
            CTroDatabase db = loadSample(newDirectory(), "");
            CVersionTableSet vts = db._VERSION.versionTableSets[0];
            // parameter 1's name "$4" is a multilingual text, which cannot become a single string
            CLinkedString name = vts.PARAMETER.parameters[1].name.linkedString;

            Assert.Null(db.resolveToString(vts, name, null, false, CTroDatabase.ResolveFocus.Normal));
            Assert.Throws<NotSupportedException>(() => db.resolveToString(vts, name, null, true, CTroDatabase.ResolveFocus.Normal));
        }

        [Fact]
        public void nextIdCheckReportsAnUnreachableNodeThatPointsToItself()
        {
            CTroDatabase db = loadSample(newDirectory(), "");
            CTreeTable tree = db._VERSION.TREETables[0];
            tree.TREENodes.Add(new CTreeNode(tree) { id = 99, nextID = 99 });

            string strError = null;
            Assert.True(Task.Run(() => strError = CNextIDTest.test(db)).Wait(10000), "the check hangs");
            Assert.StartsWith("Der TreeNode ID:99 wird", strError);
        }
    }
}
