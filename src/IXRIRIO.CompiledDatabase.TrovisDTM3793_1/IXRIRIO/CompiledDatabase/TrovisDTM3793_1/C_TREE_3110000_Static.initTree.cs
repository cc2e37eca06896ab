/*
 * Fills a tree table in one pass. The entry method enlarges the shared list's capacity, then
 * passes the same database, list and table to twenty-one numbered helper methods, called in
 * numeric order from 0 to 20.
 */
using System.Windows;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
public partial class C_TREE_3110000_Static
{
    public static void initTree(CoreDatabaseLogic.CBaseDatabase a_database, CoreDatabaseLogic.CListDict<CoreObjects.IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
    {
       // Capacity grows relative to its current value rather than being set outright, so room
       // already reserved in the list is kept before the helpers run.
       a_list.Capacity +=2985;
        // All helpers share these three arguments, so each later call sees whatever the earlier
        // ones left in the list and table.
        initTree0(a_database, a_list, a_treeTable);
        initTree1(a_database, a_list, a_treeTable);
        initTree2(a_database, a_list, a_treeTable);
        initTree3(a_database, a_list, a_treeTable);
        initTree4(a_database, a_list, a_treeTable);
        initTree5(a_database, a_list, a_treeTable);
        initTree6(a_database, a_list, a_treeTable);
        initTree7(a_database, a_list, a_treeTable);
        initTree8(a_database, a_list, a_treeTable);
        initTree9(a_database, a_list, a_treeTable);
        initTree10(a_database, a_list, a_treeTable);
        initTree11(a_database, a_list, a_treeTable);
        initTree12(a_database, a_list, a_treeTable);
        initTree13(a_database, a_list, a_treeTable);
        initTree14(a_database, a_list, a_treeTable);
        initTree15(a_database, a_list, a_treeTable);
        initTree16(a_database, a_list, a_treeTable);
        initTree17(a_database, a_list, a_treeTable);
        initTree18(a_database, a_list, a_treeTable);
        initTree19(a_database, a_list, a_treeTable);
        initTree20(a_database, a_list, a_treeTable);
    }
}
}
