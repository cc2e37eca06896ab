/*
 * Fills the tree's node list by first enlarging the list's capacity and then passing the same
 * database, list and tree table to twenty-two numbered helpers, initTree0 through initTree21, one
 * after another.
 */
using System.Xml.Serialization;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using System.ComponentModel.Design.Serialization;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_TREE_3010000_Static
    {
        /// <summary>
        /// Initialize the non managed part of the user interface description tree.
        /// </summary>
        public static void initTree(CBaseDatabase         a_database,
                                   CListDict< IBaseTreeNode> a_list,
                                   C_TREE_3010000         a_treeTable)
        {

            // Adds to the current capacity rather than setting it, so room already reserved stays;
            // a capacity of 100 becomes 3169 before any helper runs.
            a_list.Capacity = a_list.Capacity + 3069;

                      // The helpers run in ascending order with identical arguments, so each one
                      // sees whatever the earlier ones did to the list and tree table.
                      initTree0(a_database, a_list, a_treeTable );
                initTree1(a_database, a_list, a_treeTable );
        initTree2(a_database, a_list, a_treeTable );
        initTree3(a_database, a_list, a_treeTable );
        initTree4(a_database, a_list, a_treeTable );
        initTree5(a_database, a_list, a_treeTable );
        initTree6(a_database, a_list, a_treeTable );
        initTree7(a_database, a_list, a_treeTable );
        initTree8(a_database, a_list, a_treeTable );
        initTree9(a_database, a_list, a_treeTable );
        initTree10(a_database, a_list, a_treeTable );
        initTree11(a_database, a_list, a_treeTable );
        initTree12(a_database, a_list, a_treeTable );
        initTree13(a_database, a_list, a_treeTable );
        initTree14(a_database, a_list, a_treeTable );
        initTree15(a_database, a_list, a_treeTable );
        initTree16(a_database, a_list, a_treeTable );
        initTree17(a_database, a_list, a_treeTable );
        initTree18(a_database, a_list, a_treeTable );
        initTree19(a_database, a_list, a_treeTable );
        initTree20(a_database, a_list, a_treeTable );
        // This is the last helper; the method returns straight after it with no further step.
        initTree21(a_database, a_list, a_treeTable );
    }

}
}
