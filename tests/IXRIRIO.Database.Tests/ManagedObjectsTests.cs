using System.Linq;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.CoreObjects;
using IXRIRIO.DeviceIntegration.DataModel;
using IXRIRIO.TrovisView4Logic;
using Xunit;

namespace IXRIRIO.Database.Tests
{
    public class ManagedObjectsTests
    {
        [Fact]
        public void managedDirectoryAndParameterGetNextFreeIdsAndJoinTheTree()
        {
            CTV4BaseDatabase db = CSampleModule.createDatabase();
            int nDirectoryID = db.getNextFreeDirectoryID();
            int nDirectoryNodeID = db.getNextFreeTreeNodeID();
            CManagedDirectory directory = new CManagedDirectory(nDirectoryID, "Managed", db);
            CManagedDirectoryTreeNode directoryNode = new CManagedDirectoryTreeNode(nDirectoryNodeID, db.currentTreeTable.rootNode.id, directory, db);
            directoryNode.addToDatabase();
            int nParameterNodeID = db.getNextFreeTreeNodeID();
            CManagedParameterTreeNode parameterNode = new CManagedParameterTreeNode(nParameterNodeID, directoryNode, 1, db);
            parameterNode.addToDatabase();

            Assert.Equal(3, nDirectoryID);
            Assert.Equal(9, nDirectoryNodeID);
            Assert.Equal(10, nParameterNodeID);
            Assert.Same(directory, db.directoryTable.directories[3]);
            Assert.Same(parameterNode, db.currentTreeTable.nodeDictionary[10]);
            Assert.Contains(parameterNode, directoryNode.childNodes);
            Assert.Equal(1, parameterNode.treeItemParameter.id);
        }
    }
}
