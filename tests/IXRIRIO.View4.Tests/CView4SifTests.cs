using System;
using System.IO;
using System.Linq;

using Xunit;

using IXRIRIO.TrovisView4Logic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.View4.Tests
{
    /// <summary>
    /// A module directory with a chart plug-in (SIF): the program's start creates the SIF the directory names
    /// (file "TrovisCommonSIF.v1.3.0.dll", classes "Core;Gui") through its logic provider.
    /// </summary>
    public class CView4SifTests : IDisposable
    {
        private readonly string m_strTempDir = Path.Combine(Path.GetTempPath(), "View4SifTests_" + Guid.NewGuid().ToString("N"));

        // a copy of the sample module with a data logger directory (its SIF_Create list as database 059's data
        // logger: title, table name, logger state, 10 parameters, 10 y axis groups, the logger's SSP items; its
        // SIF_UpdateToSIF list: the logger state and the names of its read size and byte order settings)
        private const string MODULE =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<SifDevice>\n" +
            "  <_STATIC><Type>NAME</Type><Name>SIF device</Name></_STATIC>\n" +
            "  <_VERSION><ID>1</ID><Name>Version 1.00</Name><VER>100</VER><Range>100..199</Range></_VERSION>\n" +
            "  <_MAIN><Type>PROTOCOL</Type><Name>_SDC_SSP5</Name></_MAIN>\n" +
            "  <_SDC_SSP5><Type>NAME</Type><Name>SSP</Name></_SDC_SSP5>\n" +
            "  <_SDC_SSP5><Type>LIBRARY</Type><Name>SdcSSP5GUI</Name></_SDC_SSP5>\n" +
            "  <_SDC_SSP5><Type>databasefilename</Type><Name>SifDevice_ssp.xml</Name></_SDC_SSP5>\n" +
            "  <_SDC_SSP5><Type>devicetype</Type><Name>3730</Name></_SDC_SSP5>\n" +
            "  <_DIRECTORY><ID>0</ID><Name>SIF device</Name><State>ORW</State><SIF_DLL/><SIF_Create/><SIF_UpdateToSIF/></_DIRECTORY>\n" +
            "  <_DIRECTORY><ID>1</ID><Name>Data logger</Name><State>ORW</State>" +
            "<SIF_DLL>TrovisCommonSIF.v1.3.0.dll,CCELDataLoggerSIF;CCELDataLoggerSIF_WPFGUI</SIF_DLL>" +
            "<SIF_Create>Data logger,DATA_LOGGER,500,4,10,0,0,0,-,-,-,-,-,-,-,-,-,-,0,0,0,0,0,0,0,0,0,0," +
            "DataLoggerReadFirstIndex,DataLoggerReadLastIndex,DataLoggerReadValues,4096</SIF_Create>" +
            "<SIF_UpdateToSIF>500,4,10,0,0,0,-,-,-,-,-,-,-,-,-,-,0,0,0,0,0,0,0,0,0,0,DataLoggerMaxRead,DataLoggerByteOrder</SIF_UpdateToSIF></_DIRECTORY>\n" +
            "  <_PARAMETER><ID>1</ID><Name>Setpoint</Name><Unit>%</Unit><Default>50</Default><Range>0..100</Range><Class>VALUE</Class><Edit/><State>RW</State><_SDC_SSP5>SETPOINT</_SDC_SSP5><Conversion/></_PARAMETER>\n" +
            "  <_TREE><Tree_x0020_ID>0</Tree_x0020_ID><Item_x0020_ID>0</Item_x0020_ID><From_x0020_Table>_DIRECTORY</From_x0020_Table><VISIBLE>0-9</VISIBLE><READ>0-9</READ><WRITE>0-9</WRITE><EDIT>0-9</EDIT></_TREE>\n" +
            "  <_TREE><Tree_x0020_ID>--&gt;</Tree_x0020_ID><Item_x0020_ID/><From_x0020_Table/><VISIBLE/><READ/><WRITE/><EDIT/></_TREE>\n" +
            "  <_TREE><Tree_x0020_ID>1</Tree_x0020_ID><Item_x0020_ID>1</Item_x0020_ID><From_x0020_Table>_PARAMETER</From_x0020_Table><VISIBLE>0-9</VISIBLE><READ>0-9</READ><WRITE>0-9</WRITE><EDIT>0-9</EDIT></_TREE>\n" +
            "  <_TREE><Tree_x0020_ID>2</Tree_x0020_ID><Item_x0020_ID>1</Item_x0020_ID><From_x0020_Table>_DIRECTORY</From_x0020_Table><VISIBLE>0-9</VISIBLE><READ>0-9</READ><WRITE>0-9</WRITE><EDIT>0-9</EDIT></_TREE>\n" +
            "  <_TREE><Tree_x0020_ID>&lt;--</Tree_x0020_ID><Item_x0020_ID/><From_x0020_Table/><VISIBLE/><READ/><WRITE/><EDIT/></_TREE>\n" +
            "</SifDevice>\n";

        public CView4SifTests()
        {
            Directory.CreateDirectory(m_strTempDir);
            CView4JobTests.resetOptions();
        }

        public void Dispose()
        {
            CProgramm.shutdown();
            Directory.Delete(m_strTempDir, true);
        }

        [Fact]
        public void startCreatesTheSifTheModuleDirectoryNames()
        {
            lock (CProgramm.syncRoot)
            {
                string strModuleDir = Path.Combine(m_strTempDir, "SifDevice");
                Directory.CreateDirectory(strModuleDir);
                File.WriteAllText(Path.Combine(strModuleDir, "SifDevice.xml"), MODULE);
                File.WriteAllText(Path.Combine(strModuleDir, "SifDevice_eng.xml"),
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<Language>\n  <_LANGUAGE><ID>1</ID><Name>SIF device</Name></_LANGUAGE>\n</Language>\n");
                File.WriteAllText(Path.Combine(strModuleDir, "SifDevice_ssp.xml"),
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<SifDevice>\n  <PARAM_TYPE><ID>SETPOINT</ID><Type>MOTOROLA INT4</Type></PARAM_TYPE>\n" +
                    "  <COMMANDS><ID>CMD_SETPOINT</ID><CmdType>RW</CmdType><CommandRead>100,1</CommandRead><CommandWrite>100,1</CommandWrite><Details>SETPOINT</Details><ReadTimeout>1000</ReadTimeout><WriteTimeout>1000</WriteTimeout></COMMANDS>\n</SifDevice>\n");
                File.WriteAllText(Path.Combine(strModuleDir, "SifDevice_version.xml"),
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<Version>\n  <_STATIC><Type>NAME</Type><Name>SIF device</Name></_STATIC>\n" +
                    "  <_VERSION><VER>100</VER><Name>1.00</Name><Range>100..199</Range></_VERSION>\n</Version>\n");
                CApplicationConfig.settingsFile = Path.Combine(m_strTempDir, "settings.xml");
                File.WriteAllText(CApplicationConfig.settingsFile,
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<View4Settings>\n" +
                    "  <_MODULES><Key>Sample\\SifDevice</Key><Directory>" + strModuleDir + "</Directory><Database>SifDevice</Database></_MODULES>\n" +
                    "</View4Settings>\n");

                CProgramm.start(settings => new CTV4LogicProvider(settings, false), new CNonGUIMessageBoxProvider());

                CTV4Directory directory = CProgramm.database.directoryTable.directories.Values.Cast<CTV4Directory>().Single(d => d.hasSIF);
                CTurboDataSet exported = new CTurboDataSet();
                directory.sif.exportToDataSet(exported);
                Assert.NotNull(exported.getTable("DATA_LOGGER"));
            }
        }
    }
}
