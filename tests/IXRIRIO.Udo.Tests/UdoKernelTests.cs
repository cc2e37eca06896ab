using System.Collections.Generic;
using System.Linq;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using Xunit;

namespace IXRIRIO.Udo.Tests
{
    [Collection("udo")]
    public class UdoKernelTests
    {
        public UdoKernelTests()
        {
            CMonoWpf.install();
        }

        private static IEnumerable<IBaseTreeNode> walk(IBaseTreeNode a_node)
        {
            yield return a_node;
            if (a_node.treeItemType == TTreeItemTypes.Directory)
            {
                foreach (IBaseTreeNode child in a_node.childNodes)
                    foreach (IBaseTreeNode node in walk(child))
                        yield return node;
            }
        }

        [Fact]
        public void loadsTheDeviceDatabaseIntoTheKernelAndWalksItsTree()
        {
            using (CUdoTestDevice udo = new CUdoTestDevice(null))
            {
                Assert.Same(udo.database, udo.kernel.database);
                Assert.Equal("UdoSampleDevice", udo.device.deviceInfo.moduleName);

                IBaseTreeNode root = ((CBaseDatabase)udo.kernel.database).currentTreeTable.rootNode;
                List<IBaseTreeNode> nodes = walk(root).ToList();
                Assert.Equal(new[] { "Setpoint", "Operating mode", "Tag" },
                    nodes.Where(n => n.treeItemType == TTreeItemTypes.Parameter).Select(n => n.treeItemParameter.name).ToArray());
                Assert.Equal(2, nodes.Count(n => n.treeItemType == TTreeItemTypes.Directory));
                Assert.Equal("50", nodes.First(n => n.treeItemType == TTreeItemTypes.Parameter).treeItemParameter.Value);
            }
        }
    }
}
