using System;
using System.IO;
using System.Linq;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisView4Logic;

namespace IXRIRIO.Modules.Tests
{
    /// <summary>
    /// Starts the program (without the window) on a module of ModulesTestSettings.xml, as its start does.
    /// </summary>
    public static class CModuleProgram
    {
        public static readonly string binDirectory = Path.GetDirectoryName(typeof(CModuleProgram).Assembly.Location);

        /// <summary>One message box provider for every start: a module's singleton (CUserDatabaseService) keeps the first.</summary>
        public static readonly IXRIRIO.View4.CNonGUIMessageBoxProvider messages = new IXRIRIO.View4.CNonGUIMessageBoxProvider();

        public static CTV4ApplicationControlManager start(string a_strModuleFullKey)
        {
            messages.shownMessages.Clear();
            // the program runs in its own folder (LorraVia reads its mock database from there)
            Environment.CurrentDirectory = binDirectory;
            IXRIRIO.View4.CApplicationConfig.settingsFile = "ModulesTestSettings.xml";
            IXRIRIO.View4.CApplicationConfig.moduleFullKey = a_strModuleFullKey;
            IXRIRIO.View4.CApplicationConfig.language = null;
            IXRIRIO.View4.CApplicationConfig.fileToOpen = null;
            IXRIRIO.View4.CApplicationConfig.version = -1;
            CTV4ApplicationControlManager acm = IXRIRIO.View4.CProgramm.start(settings => new IXRIRIO.View4.CTV4LogicProvider(settings, false),
                                                                               messages);
            IXRIRIO.View4.CProgramm.startAddOnsAndEvents();
            return acm;
        }

        public static IBaseParameter parameter(int a_nParameterID)
        {
            return IXRIRIO.View4.CProgramm.database.currentTreeTable.nodeList
                .First(node => node.treeItemType == TTreeItemTypes.Parameter && node.treeItemParameter.id == a_nParameterID).treeItemParameter;
        }
    }
}
