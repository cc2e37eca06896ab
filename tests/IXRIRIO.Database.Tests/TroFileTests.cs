using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TrovisView4Logic;
using Xunit;

namespace IXRIRIO.Database.Tests
{
    public class TroFileTests
    {
        private static string tempFile(string a_strExtension) => Path.Combine(Path.GetTempPath(), "TroFileTests_" + Guid.NewGuid().ToString("N") + a_strExtension);

        [Fact]
        public void moduleParametersSurviveTroFileRoundTrip()
        {
            CTV4BaseDatabase db = CSampleModule.createDatabase();
            db.currentParameterTable.parameters[1].Value = "75";
            db.currentParameterTable.parameters[3].Value = "2";
            db.currentParameterTable.parameters[5].Value = "TAG-99";

            // Written the way the program's file operation manager writes a .tro: item = parameter id.
            CTroParameterData parameterData = new CTroParameterData();
            foreach (IBaseParameter p in db.currentParameterTable.parameters.Values)
                parameterData.add(new CTroParameter { troItem = p.id.ToString(), Value = p.Value, state = CTroFile.STATE_EDIT });
            CTroFile file = new CTroFile(new CTroProjectData(), new CTroHeaderData(db.moduleName, "100", 330, false, "test"), parameterData);
            string strPath = tempFile(".tro");
            file.writeToFile(strPath);

            using (ZipArchive zip = ZipFile.OpenRead(strPath))
                Assert.Contains(zip.Entries, e => e.Name == "compressedData");

            CTroFile read = new CTroFile();
            read.readFromFile(strPath);
            Assert.Equal(330, read.headerData.fileVersion);
            CTV4BaseDatabase db2 = CSampleModule.createDatabase();
            for (int i = 0; i < read.parameterData.count; i++)
                db2.currentParameterTable.parameters[int.Parse(read.parameterData.getAt(i).troItem)].Value = read.parameterData.getAt(i).Value;

            Assert.Equal("75", db2.currentParameterTable.parameters[1].Value);
            Assert.Equal("2", db2.currentParameterTable.parameters[3].Value);
            Assert.Equal("TAG-99", db2.currentParameterTable.parameters[5].Value);
        }

        [Fact]
        public void legacyTextTroFileIsRead()
        {
            string strPath = tempFile(".tro");
            File.WriteAllText(strPath, "[DATA]\r\nproject=Plant A\r\nwho=Tester\r\n[_HEADER]\r\ndatabase=SampleDevice\r\nversion=100\r\nflags=STATE\r\n[_PARAMETER]\r\n1=42\r\n//S=2\r\n5=TAG-7\r\n");

            CTroFile file = new CTroFile();
            file.readFromFile(strPath);

            Assert.Equal(230, file.headerData.fileVersion);
            Assert.Equal("SampleDevice", file.headerData.database);
            Assert.Equal("Plant A", file.projectData.project);
            Assert.Equal("42", file.parameterData.getByTroItem("1").Value);
            Assert.Equal(CTroFile.STATE_FILE | CTroFile.STATE_DEVICE, file.parameterData.getByTroItem("1").state);
            Assert.Equal("TAG-7", file.parameterData.getByTroItem("5").Value);
        }

        [Fact]
        public void fileOfNewerVersionIsRefused()
        {
            string strPath = tempFile(".tro");
            File.WriteAllText(strPath, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<Trovis_View_File><Header><Database>SampleDevice</Database><Version>100</Version><FileVersion>331</FileVersion><ToolID/></Header></Trovis_View_File>");

            Exception ex = Assert.ThrowsAny<Exception>(() => new CTroFile().readFromFile(strPath));

            Assert.Contains("newer version", ex.Message);
        }
    }
}
