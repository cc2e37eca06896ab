/*
 * Fills a tree table's node list by adding capacity to a shared list and then running eighteen
 * numbered fill steps in a fixed order, each given the same database, list and tree table.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_TREE_3020000_Static
    {
        public static void initTree(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database, IXRIRIO.CoreDatabaseLogic.CListDict<IXRIRIO.CoreObjects.IBaseTreeNode> a_list, IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2.C_TREE_3020000 a_treeTable)
        {
            // Adds to the existing capacity instead of setting it, so room the caller already
            // reserved in the list is kept.
            a_list.Capacity += 2319;
            // Steps run from initTree0 to initTree17, and the trailing comments count them from
            // one; each step sees what earlier steps left in the shared list.
            initTree0(a_database, a_list, a_treeTable); //1
            initTree1(a_database, a_list, a_treeTable); //2
            initTree2(a_database, a_list, a_treeTable); //3
            initTree3(a_database, a_list, a_treeTable); //4
            initTree4(a_database, a_list, a_treeTable); //5
            initTree5(a_database, a_list, a_treeTable); //6
            initTree6(a_database, a_list, a_treeTable); //7
            initTree7(a_database, a_list, a_treeTable); //8
            initTree8(a_database, a_list, a_treeTable); //9
            initTree9(a_database, a_list, a_treeTable); //10
            initTree10(a_database, a_list, a_treeTable); //11
            initTree11(a_database, a_list, a_treeTable); //12
            initTree12(a_database, a_list, a_treeTable); //13
            initTree13(a_database, a_list, a_treeTable); //14
            initTree14(a_database, a_list, a_treeTable); //15
            initTree15(a_database, a_list, a_treeTable); //16
            initTree16(a_database, a_list, a_treeTable); //17
            initTree17(a_database, a_list, a_treeTable); //18
        }
    }
}
