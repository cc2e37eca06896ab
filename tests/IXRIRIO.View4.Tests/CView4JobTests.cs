using System;
using System.IO;
using System.Linq;
using System.Reflection;

using Xunit;

using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;
using IXRIRIO.TrovisView4SettingsManager;

// The program's start keeps its objects in static holders (CProgramm), so the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXRIRIO.View4.Tests
{
    /// <summary>
    /// The View4 jobs, each through the objects the program's start creates (run without the window).
    /// </summary>
    public class CView4JobTests : IDisposable
    {
        private readonly string m_strTempDir = Path.Combine(Path.GetTempPath(), "View4Tests_" + Guid.NewGuid().ToString("N"));

        public CView4JobTests()
        {
            Directory.CreateDirectory(m_strTempDir);
            resetOptions();
        }

        /// <summary>The start's options as a plain start has them (this assembly's test classes share CApplicationConfig).</summary>
        internal static void resetOptions()
        {
            CApplicationConfig.settingsFile = "View4Settings.xml";
            CApplicationConfig.language = null;
            CApplicationConfig.moduleFullKey = null;
            CApplicationConfig.fileToOpen = null;
            CApplicationConfig.version = -1;
            CApplicationConfig.debug = false;
        }

        public void Dispose()
        {
            CProgramm.shutdown();
            Directory.Delete(m_strTempDir, true);
        }

        private static CTV4ApplicationControlManager start()
        {
            CTV4ApplicationControlManager acm = CProgramm.start(settings => new CTV4LogicProvider(settings, false), new CNonGUIMessageBoxProvider());
            CProgramm.startAddOnsAndEvents();
            return acm;
        }

        private static IBaseTreeNode parameterNode(int a_nParameterID)
        {
            return CProgramm.database.currentTreeTable.nodeList.First(node => node.treeItemType == TTreeItemTypes.Parameter && node.treeItemParameter.id == a_nParameterID);
        }

        private static IBaseDirectoryTreeNode rootNode
        {
            get { return CProgramm.database.currentTreeTable.rootNode; }
        }

        [Fact]
        public void startRunsTheApplicationControlManagerOnTheShippedModule()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CTV4ApplicationControlManager acm = start();

                Assert.Same(acm, CProgramm.applicationControlManager);
                Assert.Same(acm, CProgramm.database.applicationControlManager);
                Assert.Equal("Sample\\SampleDevice", CProgramm.database.moduleFullKey);
                Assert.Equal(100, CProgramm.database.versionTable.currentVersionNr);
                Assert.Equal("Setpoint", parameterNode(1).treeItemParameter.name);
                Assert.True(System.Threading.SpinWait.SpinUntil(() => acm.communicationManager.communicationThread.isRunning, 5000)); // the thread sets it when it runs
                // the shipped add-on settings list the auto-test add-on as disabled and LorraVia as enabled
                Assert.Equal(new[] { "LorraVia" }, acm.addOns.Select(addOn => addOn.GetType().Name));
            }
        }

        [Fact]
        public void debugStartRunsTheDebugCompiledDatabase()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                copySampleModule("DebugDevice"); // a database of its own: the debug start compiles its module again
                CApplicationConfig.parse(new[] { "-debug" });

                start();

                Assert.True(CProgramm.database.GetType().Assembly.GetCustomAttributes(false).OfType<System.Diagnostics.DebuggableAttribute>().Single().IsJITOptimizerDisabled);
                Assert.Equal("Setpoint", parameterNode(1).treeItemParameter.name);
            }
        }

        [Fact]
        public void troFileIsSavedLoadedAndExported()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CTV4ApplicationControlManager acm = start();
                IBaseParameter setpoint = parameterNode(1).treeItemParameter;
                setpoint.Value = "75";
                string strSaved = setpoint.Value;
                string strTro = Path.Combine(m_strTempDir, "saved.tro");

                acm.saveFileAs(strTro, rootNode);
                setpoint.Value = "10";

                Assert.True(acm.loadFile(strTro));
                Assert.Equal(strSaved, parameterNode(1).treeItemParameter.Value);
                Assert.Equal(strTro, acm.fileName);

                string strExport = Path.Combine(m_strTempDir, "export.xml");
                acm.exportFile(strExport, rootNode);
                string strExported = File.ReadAllText(strExport);
                Assert.Contains("Setpoint", strExported);
                Assert.Contains(strSaved, strExported);
            }
        }

        [Fact]
        public void languageSwitchChangesTheNamesInTheTree()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                start();
                IBaseTreeNode settingsDirectory = rootNode.childNodes.First(node => node.treeItemType == TTreeItemTypes.Directory);
                Assert.Equal("Settings", ((ITreeItem)settingsDirectory.treeItemDirectory).name);
                Assert.Equal("Setpoint", parameterNode(1).treeItemParameter.name);

                CProgramm.database.language = "deu";

                Assert.Equal("Einstellungen", ((ITreeItem)settingsDirectory.treeItemDirectory).name);
                Assert.Equal("Sollwert", parameterNode(1).treeItemParameter.name);
            }
        }

        [Fact]
        public void editWithoutTheWindowEndsNotEdited()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CTV4ApplicationControlManager acm = start();
                IBaseParameter closingTime = parameterNode(2).treeItemParameter; // a value parameter the device does not hold
                string strBefore = closingTime.Value;
                acm.currentSelectedTreeNodes.Add(parameterNode(2));

                acm.editCurrentSelectedTreeNodes(); // the list view's Edit

                Assert.Empty(((CNonGUIMessageBoxProvider)CProgramm.messageBoxProvider).shownMessages); // no exception shown
                Assert.Equal(strBefore, closingTime.Value);
            }
        }

        [Fact]
        public void virtualDirectoryAndParameterAppearInTheTree()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CTV4ApplicationControlManager acm = start();

                ITV4DirectoryTreeNode directory = acm.createVirtualDirectory(rootNode, CNormalDirectoryType.singelton);
                ITV4TreeNode parameter = acm.createVirtualValueParameter("Stroke", directory, TTreeItemFlags.Visible | TTreeItemFlags.Read | TTreeItemFlags.Write,
                                                                         "STR", "virtual", "", "mm", 0, 30, 15, "");

                Assert.Contains(directory, rootNode.childNodes);
                Assert.Contains(parameter, directory.childNodes);
                Assert.Same(parameter, CProgramm.database.currentTreeTable.nodeDictionary[parameter.id]);
                Assert.Equal("Stroke", parameter.treeItemParameter.name);
                Assert.Equal(15, parameter.treeItemParameter.doubleValue);
            }
        }

        [Fact]
        public void savedVirtualTreeIsLoadedBack()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CTV4ApplicationControlManager acm = start();
                ITV4DirectoryTreeNode directory = acm.createVirtualDirectory(rootNode, CNormalDirectoryType.singelton);
                acm.createVirtualValueParameter("Stroke", directory, TTreeItemFlags.Visible | TTreeItemFlags.Read | TTreeItemFlags.Write,
                                                "STR", "virtual", "", "mm", 0, 30, 15, "");
                CTurboDataSet dataset = new CTurboDataSet();
                acm.saveVirtualTreeToDataset(dataset, CNormalDirectoryType.singelton);
                CProgramm.shutdown();
                acm = start();

                acm.loadVirtualTreeFromDataset(dataset, CNormalDirectoryType.singelton);

                IBaseTreeNode stroke = CProgramm.database.currentTreeTable.nodeList.Single(node => node.treeItemType == TTreeItemTypes.Parameter && node.treeItemParameter.name == "Stroke");
                Assert.Contains(stroke.parentTreeNode, rootNode.childNodes);
                Assert.Equal(15, stroke.treeItemParameter.doubleValue);
            }
        }

        [Fact]
        public void savedLinkedDirectoryKeepsItsNameBesideAnOwnDirectoryWithTheOriginalsIdAsDirectoryId()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CTV4ApplicationControlManager acm = start();
                // the link takes directory id 3, so the third own directory gets directory id 6, the tree-node id of the linked original
                ITV4TreeNode linked = acm.addVirtualTreeNode(rootNode, CProgramm.database.currentTreeTable.nodeDictionary[6], CNormalDirectoryType.singelton, true);
                ((CVirtualDirectory)linked.treeItemDirectory).currentLanguageName = "Linked";
                for (int i = 0; i < 3; i++)
                {
                    acm.createVirtualDirectory(rootNode, CNormalDirectoryType.singelton);
                }
                string[] names = rootNode.childNodes.Where(node => node.treeItemType == TTreeItemTypes.Directory).Select(node => node.treeItemDirectory.name).ToArray();
                CTurboDataSet dataset = new CTurboDataSet();
                acm.saveVirtualTreeToDataset(dataset, CNormalDirectoryType.singelton);
                CProgramm.shutdown();
                acm = start();

                acm.loadVirtualTreeFromDataset(dataset, CNormalDirectoryType.singelton);

                Assert.Equal(names, rootNode.childNodes.Where(node => node.treeItemType == TTreeItemTypes.Directory).Select(node => node.treeItemDirectory.name).ToArray());
            }
        }

        [Fact]
        public void clearingTheVirtualTreeTakesALinkedSeparatorAtTheEndOutOfTheNodeList()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CTV4ApplicationControlManager acm = start();
                ITV4DirectoryTreeNode directory = acm.createVirtualDirectory(rootNode, CNormalDirectoryType.singelton);
                IBaseTreeNode separator = CProgramm.database.currentTreeTable.nodeList.First(node => node.treeItemType == TTreeItemTypes.Separator);
                ITV4TreeNode linkedSeparator = acm.addVirtualTreeNode(directory, separator, CNormalDirectoryType.singelton, true);

                ((CVirtualTreeManager)typeof(CTV4ApplicationControlManager).GetField("m_virtualTreeManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(acm)).clearAll();

                Assert.DoesNotContain(linkedSeparator, CProgramm.database.currentTreeTable.nodeList);
                Assert.DoesNotContain(directory, CProgramm.database.currentTreeTable.nodeList);
            }
        }

        [Fact]
        public void treeNodeIsFoundAgainByItsFullNameBeforeAnEarlierNodeWithItsOldId()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CTV4ApplicationControlManager acm = start();
                ITV4TreeNode closingTime = (ITV4TreeNode)parameterNode(2);
                // stored before a version change gave its id to the root node, which comes first in the list
                Type findInfoType = typeof(CTV4ApplicationControlManager).GetNestedType("TTreeNodeFindInfo", BindingFlags.NonPublic);
                object findInfo = Activator.CreateInstance(findInfoType);
                findInfoType.GetField("fullName").SetValue(findInfo, closingTime.fullName);
                findInfoType.GetField("id").SetValue(findInfo, rootNode.id);

                object found = typeof(CTV4ApplicationControlManager).GetMethod("findTreeNode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(acm, new[] { findInfo });

                Assert.Same(closingTime, found);
            }
        }

        [Fact]
        public void listViewOffersReadAndWriteForAParameterOfTheShippedModule()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CTV4ApplicationControlManager acm = start();

                var items = acm.createListViewContextMenuItems(new[] { parameterNode(1) }, false);

                Assert.Contains(items, item => item.contextMenuType == CTV4ContextMenuItem.TContextMenuEntryType.Read && item.enabled);
                Assert.Contains(items, item => item.contextMenuType == CTV4ContextMenuItem.TContextMenuEntryType.Write && item.enabled);
            }
        }

        [Fact]
        public void commandLineLeavesTheAddOnsOptionsAndTheirWorkRunsWithoutTheLock()
        {
            CRecordingAddOn.created.Clear();

            int nExitCode = CProgramm.Main(new[] { "-nogui", "-settings", "TestView4Settings.xml", "/StartAutoTests=tests.xml", "/CloseAfterTests" });

            Assert.Equal(7, nExitCode);
            // without the window the events timer's ticks must get the lock while the add-on works
            Assert.False(Assert.Single(CRecordingAddOn.created).heldSyncRootWhileWorking);
        }

        [Fact]
        public void runWithoutWindowStartsTheEnabledAddOnAndReturnsItsResult()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CRecordingAddOn.created.Clear();
                CApplicationConfig.settingsFile = "TestView4Settings.xml";

                int nExitCode = CProgramm.runWithoutWindow();

                Assert.Equal(7, nExitCode);
                CRecordingAddOn addOn = Assert.Single(CRecordingAddOn.created); // "Switched" is disabled
                Assert.True(addOn.started && addOn.completed);
                Assert.NotNull(addOn.database);
            }
        }

        [Fact]
        public void addOnThatFailsToStartIsReportedAndDropped()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CRecordingAddOn.created.Clear();
                File.WriteAllText(Path.Combine(m_strTempDir, "addons.xml"),
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<AddOns>\n" +
                    "  <_AddOns><Name>Failing</Name></_AddOns>\n  <_AddOns><Name>Working</Name></_AddOns>\n" +
                    "  <Failing><Name>Assembly</Name><Value>IXRIRIO.View4.Tests</Value></Failing>\n" +
                    "  <Failing><Name>Type</Name><Value>IXRIRIO.View4.Tests.CRecordingAddOn</Value></Failing>\n" +
                    "  <Failing><Name>FailOnStart</Name><Value>device list missing</Value></Failing>\n" +
                    "  <Working><Name>Assembly</Name><Value>IXRIRIO.View4.Tests</Value></Working>\n" +
                    "  <Working><Name>Type</Name><Value>IXRIRIO.View4.Tests.CRecordingAddOn</Value></Working>\n" +
                    "  <Working><Name>Result</Name><Value>0</Value></Working>\n</AddOns>\n");
                CApplicationConfig.settingsFile = Path.Combine(m_strTempDir, "settings.xml");
                File.WriteAllText(CApplicationConfig.settingsFile,
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<View4Settings>\n" +
                    "  <_MODULES><Key>Sample\\SampleDevice</Key><Directory>Modules/SampleDevice</Directory><Database>SampleDevice</Database><AddOns>" +
                    Path.Combine(m_strTempDir, "addons.xml") + "</AddOns></_MODULES>\n</View4Settings>\n");

                CTV4ApplicationControlManager acm = start();

                Assert.Equal(2, CRecordingAddOn.created.Count);
                Assert.Same(CRecordingAddOn.created[1], Assert.Single(acm.addOns));
                Assert.True(CRecordingAddOn.created[1].completed);
                Assert.False(CRecordingAddOn.created[0].completed);
                Assert.Contains(((CNonGUIMessageBoxProvider)CProgramm.messageBoxProvider).shownMessages, message => message.Contains("device list missing"));
                Assert.Equal(0, acm.executeAddOnsNonGUIOperations());
            }
        }

        /// <summary>
        /// A copy of the shipped module as a database of its own, selected in the settings: a copy compiled as SampleDevice
        /// (its write time is not the shipped file's) would be compiled over the SampleDevice that the test process has loaded.
        /// </summary>
        private string copySampleModule(string a_strDatabase)
        {
            string strModuleDir = Path.Combine(m_strTempDir, a_strDatabase);
            Directory.CreateDirectory(strModuleDir);
            foreach (string strFile in Directory.GetFiles(Path.Combine(CProgramm.programDirectory, "Modules", "SampleDevice")))
            {
                File.WriteAllText(Path.Combine(strModuleDir, Path.GetFileName(strFile).Replace("SampleDevice", a_strDatabase)), File.ReadAllText(strFile).Replace("SampleDevice", a_strDatabase));
            }
            CApplicationConfig.settingsFile = Path.Combine(m_strTempDir, "settings.xml");
            File.WriteAllText(CApplicationConfig.settingsFile,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<View4Settings>\n" +
                "  <_MODULES><Key>Sample\\" + a_strDatabase + "</Key><Directory>" + strModuleDir + "</Directory><Database>" + a_strDatabase + "</Database></_MODULES>\n" +
                "</View4Settings>\n");
            return strModuleDir;
        }

        private string saveFileOfOtherVersion(CTV4ApplicationControlManager a_acm)
        {
            string strTro = Path.Combine(m_strTempDir, "other.tro");
            a_acm.saveFileAs(strTro, rootNode);
            CTroFile troFile = new CTroFile();
            troFile.readFromFile(strTro);
            troFile.headerData.version = "999";
            troFile.writeToFile(strTro);
            return strTro;
        }

        [Fact]
        public void versionFileIsParsedAndAllowsAFileOfAnotherVersion()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                CTV4ApplicationControlManager acm = start();
                CVersionXMLParser versionFile = new CVersionXMLParser("Sample\\SampleDevice", "eng");
                Assert.Equal("Sample device", versionFile.translatedModuleName);
                CVersionInfo version = Assert.Single(versionFile.versionInfos);
                Assert.Equal(100, version.version);
                Assert.Equal(199, version.maxRange);
                Assert.True(versionFile.loadFileWithMissmatchVersion);

                Assert.True(acm.loadFile(saveFileOfOtherVersion(acm)));
            }
        }

        [Fact]
        public void versionFileCanRefuseAFileOfAnotherVersion()
        {
            // the events timer's ticks wait while the test works on the application
            lock (CProgramm.syncRoot)
            {
                // a copy of the shipped module whose version file refuses files of other versions
                string strModuleDir = copySampleModule("RefusingDevice");
                File.WriteAllText(Path.Combine(strModuleDir, "RefusingDevice_version.xml"),
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Version>\n" +
                    "  <_STATIC><Type>NAME</Type><Name>Sample device</Name></_STATIC>\n" +
                    "  <_STATIC><Type>LOAD_FILE_WITH_MISSMATCH_VERSION</Type><Name>false</Name></_STATIC>\n" +
                    "  <_STATIC><Type>LOAD_FILE_WITH_MISSMATCH_VERSION_MESSAGE</Type><Name>Other versions are not loaded.</Name></_STATIC>\n" +
                    "  <_VERSION><VER>100</VER><Name>1.00</Name><Range>100..199</Range></_VERSION>\n</Version>\n");
                CTV4ApplicationControlManager acm = start();
                IBaseParameter setpoint = parameterNode(1).treeItemParameter;
                string strTro = saveFileOfOtherVersion(acm);
                setpoint.Value = "20";
                string strBefore = setpoint.Value;

                Assert.False(acm.loadFile(strTro));

                Assert.Equal(strBefore, setpoint.Value);
                Assert.Contains(((CNonGUIMessageBoxProvider)CProgramm.messageBoxProvider).shownMessages, message => message.Contains("Other versions are not loaded."));
            }
        }
    }
}
