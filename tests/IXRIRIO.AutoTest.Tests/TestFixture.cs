using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

namespace IXRIRIO.AutoTest.Tests
{
    internal class NodeList : List<IBaseTreeNode>, IRemoveSetList<IBaseTreeNode>
    {
        public NodeList(IEnumerable<IBaseTreeNode> a_nodes) : base(a_nodes) { }
        public void removeSet(ICollection<IBaseTreeNode> a_set) => RemoveAll(a_set.Contains);
    }

    /// <summary>A host database with some parameters (tree id -> node), as the add-on sees it.</summary>
    internal static class TestFixture
    {
        public static Dictionary<string, object> AdditionalValues = new Dictionary<string, object>();

        public static IBaseDatabase MakeDatabase(Dictionary<int, IBaseTreeNode> a_nodes)
        {
            var version = FakeObject.Create<IBaseVersionTable>(new Dictionary<string, object> { { "currentVersionName", "V1.00" }, { "currentVersionNr", 3 } });
            var tree = FakeObject.Create<IBaseTreeTable>(new Dictionary<string, object> { { "nodeDictionary", a_nodes }, { "nodeList", new NodeList(a_nodes.Values) } });
            var main = FakeObject.Create<IBaseMainTable>();
            var db = FakeObject.Create<IBaseDatabase>(
                new Dictionary<string, object> { { "moduleName", "TestModule" }, { "versionTable", version }, { "currentTreeTable", tree }, { "currentMainTable", main } },
                (name, args) =>
                {
                    if (name == "getAdditionalValue") return AdditionalValues.TryGetValue((string)args[0], out object v) ? v : null;
                    if (name == "setAdditionalValue") AdditionalValues[(string)args[0]] = args[1];
                    return null;
                });
            CSingletonData.Instance.Database = db;
            return db;
        }

        /// <summary>A parameter node: Value is the raw value the "device" holds, processed = raw + " %".</summary>
        public static IBaseTreeNode MakeParameterNode(int a_treeId, int a_itemId, string a_name, string a_value)
        {
            Dictionary<string, object> props = null;
            props = new Dictionary<string, object> { { "id", a_itemId }, { "name", a_name }, { "Value", a_value } };
            var parameter = FakeObject.Create<IBaseParameter>(props, (name, args) =>
                name == "getProcessed" ? props["Value"] + " %" : name == "getProcessedFromRaw" ? (object)new TConvertInResult(args[0] + " %") : null);
            return FakeObject.Create<IBaseTreeNode>(new Dictionary<string, object> {
                { "id", a_treeId }, { "treeItemType", TTreeItemTypes.Parameter }, { "treeItemParameter", parameter },
                { "isItemVisible", true }, { "isItemReadable", true }, { "isItemWriteable", true } });
        }

        private static readonly List<string> s_tempDirs = new List<string>();

        public static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "autotest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            s_tempDirs.Add(dir);
            return dir;
        }

        public static void DeleteTempDirs()
        {
            foreach (string dir in s_tempDirs)
                try { Directory.Delete(dir, true); } catch (IOException) { }
            s_tempDirs.Clear();
        }
    }
}
