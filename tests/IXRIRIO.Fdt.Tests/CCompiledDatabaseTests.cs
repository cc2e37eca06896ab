using System.Collections.Generic;
using System.Linq;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using Xunit;

namespace IXRIRIO.Fdt.Tests
{
  /// <summary>
  /// The compiled device databases of the DTMs (059, 060, 061) as the DTM kernel creates them (new CDatabase()).
  /// </summary>
  public class CCompiledDatabaseTests
  {
    public CCompiledDatabaseTests()
    {
      CFdtTestEnvironment.install();
    }

    private static IEnumerable<IBaseTreeNode> walk(IBaseTreeNode a_node)
    {
      yield return a_node;
      if (a_node.treeItemType == TTreeItemTypes.Directory)
        foreach (IBaseTreeNode child in a_node.childNodes)
          foreach (IBaseTreeNode node in walk(child))
            yield return node;
    }

    [Fact]
    public void the3793_0TreeTableLinksEveryNodeToItsParent()
    {
      // The tree table constructor of the module (missing from its generated code) builds the nodes of all initTree blocks,
      // links each to its parent and keeps the parameter links its permission rules read.
      IXRIRIO.CompiledDatabase.TrovisDTM3793_0.CDatabase database = new IXRIRIO.CompiledDatabase.TrovisDTM3793_0.CDatabase();
      CBaseTreeTable tree = new IXRIRIO.CompiledDatabase.TrovisDTM3793_0.C_TREE_3010000(database);
      IBaseTreeNode root = tree.rootNode;
      Assert.NotNull(root);
      Assert.True(tree.nodeList.Count > 2000);
      Assert.All(tree.nodeList.Where(n => n != root), n => Assert.NotNull(n.parentTreeNode));
      Assert.True(walk(root).Count(n => n.treeItemType == TTreeItemTypes.Parameter) > 100);
    }
  }
}
