/*
 * Appends a fixed batch of 100 parameter tree rows to a list that the caller passes in. Each row
 * is a CUdoParameterTreeNode, added to a_list in the order written. The first integer of each row
 * is its own id, and no two rows here share one. The second integer names the id of the row it
 * hangs under. The ninth argument, the integer just before m_database, matches the number of later
 * rows that name this row as parent, in every case where all those rows appear here. The list is
 * therefore a depth-first walk, and its order must be kept. Every row gets the same m_database
 * twice: once directly and once through a new CStringLinkResolver built for that row alone.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Compression;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Kernel.DataModel;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
public partial class C_TREE_3010000_Static {
/// <summary>
/// Returns nothing; its only effect is to call a_list.Add 100 times. If a_list is null, the first
/// Add throws a NullReferenceException and no row is added. Because ids are unique within this
/// batch, any second value here points at no more than one row in it.
/// </summary>
private static void initTree7(IXRIRIO.CoreDatabaseLogic.CBaseDatabase m_database, IXRIRIO.CoreDatabaseLogic.CListDict<IBaseTreeNode> a_list, C_TREE_3010000 a_treeTable) {

// The local s is typed as the base CBaseTreeNode and reused for every row. Each statement builds a
// new object and adds its reference, so reassigning s never changes rows already in a_list. No row
// in this method has id 5628, so these first thirteen rows attach to a parent outside this batch.
// All thirteen have count 0 and use the 0-/40- string set.
IXRIRIO.CoreDatabaseLogic.CBaseTreeNode s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2544,5628,469766148,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Ids and third values advance together here. 2544 pairs with 469766148, 2545 with 469766149, and
// so on up to 2548 with 469766152.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2545,5628,469766149,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2546,5628,469766150,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2547,5628,469766151,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2548,5628,469766152,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Both numbers jump by the same step at this row. The id goes from 2548 to 2558 and the third
// value from 469766152 to 469766162; the rows are simply listed as written, with no sorting.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2558,5628,469766162,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2559,5628,469766163,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2560,5628,469766164,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// The order here follows neither id nor third value. 2964 with 469766169 comes before 2759 with
// 469766168, so position in the list cannot be rebuilt by sorting on either column.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2964,5628,469766169,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2759,5628,469766168,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3170,5628,469766170,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// 2552 falls between larger ids and is still a child of 5628. Sibling order is whatever sequence
// these statements give, so inserting or moving a row changes the order the list records.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2552,5628,469766156,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2562,5628,469766172,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// First of three sibling rows under 1156, with count 11. Traced through the code: exactly the next
// eleven rows name 5122 as parent, and the row after them returns to parent 1156. This row and its
// two siblings use the 0-/10- string set.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5122,1156,486545922,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),11,m_database,null,null,null,null);a_list.Add(s);
// Children of 5122 are leaves with count 0, yet they carry the 10- strings rather than the 40-
// strings used by 5628's leaves. The string set is therefore not chosen by count alone.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1764,5122,469766244,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1765,5122,469766245,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Within 5122's children, neither ids nor third values ascend. The third values run 353, 306, 345,
// 304, 360, 362, 305, 361, 363 in their last three digits. Keep this sequence when editing.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6141,5122,469766353,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5675,5122,469766306,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4413,5122,469766345,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3078,5122,469766304,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6295,5122,469766360,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6296,5122,469766362,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3077,5122,469766305,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6297,5122,469766361,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Eleventh and last child of 5122, which closes that subtree. The next row must belong to 1156
// again, or 5122's count of 11 would no longer match.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6298,5122,469766363,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Second sibling under 1156, with count 4. The following four rows (ids 1840, 3396, 3530, 6098)
// name 5123 as parent, and then the walk returns to 1156.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5123,1156,486545923,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),4,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1840,5123,469766294,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3396,5123,469766301,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3530,5123,469766290,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6098,5123,469766355,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Third sibling under 1156. Its third value continues the run 486545922, 486545923, 486545924 of
// its two siblings. It declares 26, but only eleven rows in this method name 5116 directly: seven
// leaves plus 5633, 5621, 5117 and 5118. Its count therefore reaches past this batch.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5116,1156,486545924,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),26,m_database,null,null,null,null);a_list.Add(s);
// Seven leaf rows under 5116 come first, each with count 0 and the 10- strings, before its nested
// groups begin.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6113,5116,469766357,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6112,5116,469766356,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6114,5116,469766358,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6047,5116,469766350,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6066,5116,469766351,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6065,5116,469766352,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6064,5116,469766354,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// A nested group inside 5116 with count 2. Worked through: the two rows after it (1908, then 1907)
// name 5633, and the next row, 5621, goes back to parent 5116. This shows how a depth-first walk
// leaves a finished subtree.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5633,5116,469768795,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),2,m_database,null,null,null,null);a_list.Add(s);
// The ids descend here, 1908 before 1907. They are kept in written order, not numeric order.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1908,5633,469766195,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1907,5633,469766194,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// A second two-row group under 5116, built the same way as 5633. Its children 1914 and 1913 also
// appear in descending id order.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5621,5116,469768796,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),2,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1914,5621,469766201,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1913,5621,469766200,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// A group under 5116 with count 4. Its four children are 5129, 5127, 5128 and 2368, each followed
// at once by its own leaves. The whole subtree spans 4 + 5 + 2 + 6 + 20 = 37 rows before 5118
// begins.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5117,5116,486545925,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),4,m_database,null,null,null,null);a_list.Add(s);
// Group rows such as this one use the 10- strings, while the leaves beneath them switch to the 40-
// strings. Count 5 covers ids 4099, 1837, 1761, 4667 and 6347.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5129,5117,50928899,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4099,5129,50926936,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1837,5129,50926931,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1761,5129,50926928,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// This leaf's third value, 469766348, does not follow the 50926xxx values of its siblings. Third
// values within one parent are therefore not required to be contiguous.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4667,5129,469766348,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6347,5129,50926889,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Count 2 under 5117. The two leaves after it, 1838 and 1762, close this group, and then 5128
// starts the next one.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5127,5117,50928900,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),2,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1838,5127,50926932,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1762,5127,50926929,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Count 6 under 5117. The six leaves after it (4098, 4100, 3371, 3614, 1763, 6333) end with 6333,
// and then 2368 follows as the last child of 5117.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5128,5117,50928901,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),6,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4098,5128,50926935,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4100,5128,50926937,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3371,5128,50926933,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3614,5128,50926934,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1763,5128,50926930,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6333,5128,50926938,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// The largest group here, with count 20. Exactly twenty leaf rows follow, which ends 5117's
// subtree.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2368,5117,50928897,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),20,m_database,null,null,null,null);a_list.Add(s);
// In this block the third values rise by one per row, from 50926869 to 50926888. The ids mostly
// fall from 2582 to 2563, with 4383 sitting in the place between 2578 and 2576.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2582,2368,50926869,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2581,2368,50926870,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2580,2368,50926871,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2579,2368,50926872,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2578,2368,50926873,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4383,2368,50926874,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2576,2368,50926875,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2575,2368,50926876,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2574,2368,50926877,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2573,2368,50926878,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2572,2368,50926879,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2571,2368,50926880,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2570,2368,50926881,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2569,2368,50926882,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2568,2368,50926883,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2567,2368,50926884,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2566,2368,50926885,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2565,2368,50926886,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2564,2368,50926887,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Last of the twenty leaves under 2368, so 5117's four children are all accounted for. The next
// row returns to parent 5116.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2563,2368,50926888,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Sibling of 5117 under 5116, also with count 4. Its subtree has the same shape: four child groups
// whose counts are 5, 2, 6 and 20 in the same positions as under 5117.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5118,5116,486545926,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),4,m_database,null,null,null,null);a_list.Add(s);
// Count 5, like 5129. Its leaves (4102, 2532, 2535, 4666, 6348) stand in the same positions as
// 5129's leaves. 4666 again carries a 469766xxx third value, as 4667 did.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5125,5118,67706115,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),5,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4102,5125,67704152,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2532,5125,67704144,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2535,5125,67704147,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4666,5125,469766349,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6348,5125,67704105,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Count 2, like 5127. Leaves 2533 and 2536 follow, and then the walk moves on to 5126.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5124,5118,67706116,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),2,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2533,5124,67704145,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2536,5124,67704148,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Count 6, like 5128. The six leaves after it end with 6334, which leaves only the last child of
// 5118 to come.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(5126,5118,67706117,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),6,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4101,5126,67704151,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(4103,5126,67704153,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3372,5126,67704149,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(3615,5126,67704150,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(2534,5126,67704146,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(6334,5126,67704154,"0-","40-","40-","40-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),0,m_database,null,null,null,null);a_list.Add(s);
// Like 2368, this row declares 20 rows beneath it, but it is the last row this method adds. None
// of the rows built here name 1486 as parent, so its count is not met within this batch.
s =new IXRIRIO.Udo.Kernel.DataModel.CUdoParameterTreeNode(1486,5118,67706113,"0-","10-","10-","10-",new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("",m_database,true),20,m_database,null,null,null,null);a_list.Add(s);
}
}
}
