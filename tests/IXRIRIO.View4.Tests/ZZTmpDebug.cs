using System;
using System.Linq;
using System.Reflection;
using Xunit;
using Xunit.Abstractions;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;
using IXRIRIO.TrovisView4SettingsManager;
namespace IXRIRIO.View4.Tests
{
    public class ZZTmpDebug : IDisposable
    {
        System.Text.StringBuilder sb=new System.Text.StringBuilder(); ITestOutputHelper o2;
        public ZZTmpDebug(ITestOutputHelper a) { o2 = a; CApplicationConfig.settingsFile = "View4Settings.xml"; CApplicationConfig.language = null; CApplicationConfig.moduleFullKey = null; CApplicationConfig.fileToOpen = null; CApplicationConfig.version = -1; }
        public void Dispose() { CProgramm.shutdown(); }
        [Fact]
        public void dbg()
        {
            lock (CProgramm.syncRoot)
            {
                CProgramm.start(settings => new CTV4LogicProvider(settings, false), new CNonGUIMessageBoxProvider());
                CProgramm.startAddOnsAndEvents();
                var db = CProgramm.database;
                var p = db.currentTreeTable.nodeList.First(node => node.treeItemType == TTreeItemTypes.Parameter && node.treeItemParameter.id == 1).treeItemParameter;
                sb.AppendLine("ptype " + p.GetType().FullName + " asm " + p.GetType().Assembly.Location);
                sb.AppendLine("dbtype " + db.GetType().FullName + " asm " + db.GetType().Assembly.Location);
                Type t = p.GetType(); PropertyInfo pi = null;
                while (t != null && pi == null) { pi = t.GetProperty("defaultConstNameLangID", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance|BindingFlags.DeclaredOnly); t = t.BaseType; }
                sb.AppendLine("langid " + pi?.GetGetMethod(true)?.Invoke(p, null));
                sb.AppendLine("tr4 " + db.translateString(4) + " name " + p.name + " lang " + db.language); 
                db.language = "deu";
                sb.AppendLine("tr4 " + db.translateString(4) + " name " + p.name + " lang " + db.language); 
            }
        }
    }
}
