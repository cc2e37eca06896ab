/*
 * Builds one batch of parameter tree entries for a device database by appending a fixed sequence
 * of CUdoParameterTreeNode objects to a shared list. Each entry names its own id and its parent's
 * id explicitly, so the list holds a flat record of the tree, not nested objects. The batch starts
 * with the node 5116 and then walks its branches depth first: two small two-leaf groups, two
 * ZBUS-Bedienterminal branches with the same layout, a third ZBUS-Bedienterminal branch with its
 * own layout, and a run of leaf entries. Every node in the list is added after the node it names
 * as its parent.
 */
using System;

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Common;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
   public partial class C_TREE_3110000_Static
   {
      /// <summary>
      /// Appends this batch's nodes to a_list in a fixed order and returns nothing, so its only
      /// visible result is the grown list. Being private static, it can be called only from code of
      /// C_TREE_3110000_Static, which may span several partial declarations. Every node receives
      /// m_database, plus its own new CStringLinkResolver built from the same three arguments.
      /// Calling it twice on the same list would append the whole batch again; how the list handles
      /// repeated ids depends on CListDict.Add.
      /// </summary>
      private static void initTree7(CBaseDatabase m_database, CListDict<IBaseTreeNode> a_list, C_TREE_3110000 a_treeTable)
      {
         // Scratch reference that is overwritten by each constructor call; after each Add, only
         // a_list keeps the node, so the variable's final value has no meaning.
         CBaseTreeNode m_element = null;

         // Add element: HART - Erstanschluss

         m_element = new CUdoParameterTreeNode( 5116, 1156, 486545924, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 22, m_database );
         // Node 5116 is the first entry and the parent of the whole batch; its own parent id 1156
         // is not among the ids created here. Across this method, the ninth argument matches the
         // number of entries that name a node as parent: for example 5633 passes 2 and gets 1908
         // and 1907. The root passes 22 while this method adds 14 entries under it, so that value
         // cannot be checked against this batch alone.
         a_list.Add( m_element );

         // Add element: Wert

         m_element = new CUdoParameterTreeNode( 6066, 5116, 469766351, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // A direct leaf of 5116 passes 0 as its ninth argument and uses "10-" for its last three
         // string arguments, as every direct child of 5116 does, whether leaf or branch.
         a_list.Add( m_element );

         // Add element: Wert

         m_element = new CUdoParameterTreeNode( 6065, 5116, 469766352, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Name

         m_element = new CUdoParameterTreeNode( 6064, 5116, 469766354, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // The labels "Wert", "Wert" and "Name" repeat among siblings; only the first and third
         // arguments (6066/6065/6064 and their large values) tell these nodes apart.
         a_list.Add( m_element );

         // Add element: Ex-Schutz

         m_element = new CUdoParameterTreeNode( 5633, 5116, 469768795, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 2, m_database );
         // Ex-Schutz passes 2, matching its two leaves 1908 and 1907 below; unlike deeper leaves,
         // these two keep the "10-" strings.
         a_list.Add( m_element );

         // Add element: Wert

         m_element = new CUdoParameterTreeNode( 1908, 5633, 469766195, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Name

         m_element = new CUdoParameterTreeNode( 1907, 5633, 469766194, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 5621, 5116, 469768796, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 2, m_database );
         // Kanal 5621 has the same shape as Ex-Schutz 5633: two leaves, "Wert" then "Name", with
         // "10-" strings. Their third arguments (469766201 and 469766200) are listed in descending
         // order, as are those of 5633's leaves.
         a_list.Add( m_element );

         // Add element: Wert

         m_element = new CUdoParameterTreeNode( 1914, 5621, 469766201, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Name

         m_element = new CUdoParameterTreeNode( 1913, 5621, 469766200, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: ZBUS-Bedienterminal

         m_element = new CUdoParameterTreeNode( 5117, 5116, 486545925, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 4, m_database );
         // First ZBUS-Bedienterminal branch: the 4 in the ninth argument matches its children
         // 5129, 5127, 5128 and 2368, which are added depth first, each followed by its own leaves
         // before the next sibling.
         a_list.Add( m_element );

         // Add element: ---- Gerät 1 ----

         m_element = new CUdoParameterTreeNode( 5129, 5117, 50928899, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 5, m_database );
         // Gerät 1 branch 5129 with 5 leaves; its third argument 50928899 is exactly 16777216 less
         // than 67706115, the value used by the matching Gerät 1 entry 5125 in the second terminal
         // branch.
         a_list.Add( m_element );

         // Add element: Regelgröße

         m_element = new CUdoParameterTreeNode( 4099, 5129, 50926936, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // From here on, leaves under the device and service groups pass "40-" instead of "10-".
         // In this method "40-" appears only on children of 5129, 5127, 5128, 2368, 5125, 5124,
         // 5126, 1486 and 5598.
         a_list.Add( m_element );

         // Add element: Eingang 1

         m_element = new CUdoParameterTreeNode( 1837, 5129, 50926931, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 2

         m_element = new CUdoParameterTreeNode( 1761, 5129, 50926928, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Sollwert

         m_element = new CUdoParameterTreeNode( 4667, 5129, 469766348, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // This Sollwert leaf breaks the 50926xxx run of its siblings with 469766348, and its
         // counterpart 4666 under 5125 uses 469766349. That is a step of 1, not the 16777216
         // offset seen between the other paired entries.
         a_list.Add( m_element );

         // Add element: Stellung 1

         m_element = new CUdoParameterTreeNode( 6347, 5129, 50926889, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: ---- Gerät 2 ----

         m_element = new CUdoParameterTreeNode( 5127, 5117, 50928900, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 2, m_database );
         // Gerät 2 branch 5127 holds only the two Eingang leaves, hence 2 in the ninth argument,
         // and 5124 repeats that shape in the second terminal branch.
         a_list.Add( m_element );

         // Add element: Eingang 1

         m_element = new CUdoParameterTreeNode( 1838, 5127, 50926932, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 2

         m_element = new CUdoParameterTreeNode( 1762, 5127, 50926929, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: ---- Gerät 3 ----

         m_element = new CUdoParameterTreeNode( 5128, 5117, 50928901, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 6, m_database );
         // Gerät 3 branch 5128 passes 6 for its six leaves. Compared with Gerät 1 it lists
         // Regelgröße, Sollwert and Stellung 1 before Eingang 2 and Eingang 1, and adds
         // ZBUS-Adresse.
         a_list.Add( m_element );

         // Add element: Regelgröße

         m_element = new CUdoParameterTreeNode( 4098, 5128, 50926935, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Sollwert

         m_element = new CUdoParameterTreeNode( 4100, 5128, 50926937, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Stellung 1

         m_element = new CUdoParameterTreeNode( 3371, 5128, 50926933, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 2

         m_element = new CUdoParameterTreeNode( 3614, 5128, 50926934, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 1

         m_element = new CUdoParameterTreeNode( 1763, 5128, 50926930, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: ZBUS-Adresse

         m_element = new CUdoParameterTreeNode( 6333, 5128, 50926938, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Servicedaten

         m_element = new CUdoParameterTreeNode( 2368, 5117, 50928897, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 20, m_database );
         // Servicedaten 2368 passes 20. Its twenty leaves take consecutive third arguments
         // 50926869 to 50926888 in list order, while their ids run down from 2582 to 2563, with
         // 4383 in the place of 2577.
         a_list.Add( m_element );

         // Add element: HW-Version

         m_element = new CUdoParameterTreeNode( 2582, 2368, 50926869, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: SW-Version

         m_element = new CUdoParameterTreeNode( 2581, 2368, 50926870, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Stellzeit Auf

         m_element = new CUdoParameterTreeNode( 2580, 2368, 50926871, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Stellzeit Zu

         m_element = new CUdoParameterTreeNode( 2579, 2368, 50926872, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Stellungsgeber

         m_element = new CUdoParameterTreeNode( 2578, 2368, 50926873, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Abtastzeit

         m_element = new CUdoParameterTreeNode( 4383, 2368, 50926874, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Bezeichnung

         m_element = new CUdoParameterTreeNode( 2576, 2368, 50926875, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Seriennummer

         m_element = new CUdoParameterTreeNode( 2575, 2368, 50926876, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Winkel

         m_element = new CUdoParameterTreeNode( 2574, 2368, 50926877, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Ex-Schutzart

         m_element = new CUdoParameterTreeNode( 2573, 2368, 50926878, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Sprache

         m_element = new CUdoParameterTreeNode( 2572, 2368, 50926879, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Gerätefehler

         m_element = new CUdoParameterTreeNode( 2571, 2368, 50926880, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Text 1

         m_element = new CUdoParameterTreeNode( 2570, 2368, 50926881, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Text 2

         m_element = new CUdoParameterTreeNode( 2569, 2368, 50926882, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Text 3

         m_element = new CUdoParameterTreeNode( 2568, 2368, 50926883, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 1

         m_element = new CUdoParameterTreeNode( 2567, 2368, 50926884, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 2

         m_element = new CUdoParameterTreeNode( 2566, 2368, 50926885, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Gerätetyp

         m_element = new CUdoParameterTreeNode( 2565, 2368, 50926886, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Stellzeit Auf 

         m_element = new CUdoParameterTreeNode( 2564, 2368, 50926887, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // "Stellzeit Auf " with a trailing space is a separate node (id 2564, value 50926887)
         // from the earlier "Stellzeit Auf" (2580, 50926871). Labels here do not identify nodes,
         // so a search by label would match both.
         a_list.Add( m_element );

         // Add element: Stellzeit Zu 

         m_element = new CUdoParameterTreeNode( 2563, 2368, 50926888, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: ZBUS-Bedienterminal

         m_element = new CUdoParameterTreeNode( 5118, 5116, 486545926, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 4, m_database );
         // Second ZBUS-Bedienterminal 5118 repeats the layout of 5117: four children with ninth
         // arguments 5, 2, 6 and 20. Its ids follow no constant offset from the first branch; for
         // example Regelgröße is 4099 there and 4102 here. The third arguments do keep an offset:
         // 50926936 there and 67704152 here differ by 16777216.
         a_list.Add( m_element );

         // Add element: ---- Gerät 1 ----

         m_element = new CUdoParameterTreeNode( 5125, 5118, 67706115, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 5, m_database );
         // Gerät 1 branch 5125; unlike 5129, it lists Eingang 2 before Eingang 1. Any code that
         // pairs the two branches must therefore match entries by value, not by list position.
         a_list.Add( m_element );

         // Add element: Regelgröße

         m_element = new CUdoParameterTreeNode( 4102, 5125, 67704152, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 2

         m_element = new CUdoParameterTreeNode( 2532, 5125, 67704144, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 1

         m_element = new CUdoParameterTreeNode( 2535, 5125, 67704147, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Sollwert

         m_element = new CUdoParameterTreeNode( 4666, 5125, 469766349, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // Sollwert 4666 carries 469766349, adjacent to 4667's 469766348, rather than a value in
         // this branch's 67704xxx range.
         a_list.Add( m_element );

         // Add element: Stellung 1

         m_element = new CUdoParameterTreeNode( 6348, 5125, 67704105, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: ---- Gerät 2 ----

         m_element = new CUdoParameterTreeNode( 5124, 5118, 67706116, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 2, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 1

         m_element = new CUdoParameterTreeNode( 2533, 5124, 67704145, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // Eingang 1 and Eingang 2 of Gerät 2 use 67704145 and 67704148, each 16777216 above the
         // matching 50926929-style values of 5127's leaves (50926932 and 50926929 correspond to
         // Eingang 1 and Eingang 2).
         a_list.Add( m_element );

         // Add element: Eingang 2

         m_element = new CUdoParameterTreeNode( 2536, 5124, 67704148, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: ---- Gerät 3 ----

         m_element = new CUdoParameterTreeNode( 5126, 5118, 67706117, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 6, m_database );
         // Gerät 3 branch 5126 mirrors 5128 child for child in the same order, with six leaves
         // ending in ZBUS-Adresse 6334.
         a_list.Add( m_element );

         // Add element: Regelgröße

         m_element = new CUdoParameterTreeNode( 4101, 5126, 67704151, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Sollwert

         m_element = new CUdoParameterTreeNode( 4103, 5126, 67704153, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Stellung 1

         m_element = new CUdoParameterTreeNode( 3372, 5126, 67704149, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 2

         m_element = new CUdoParameterTreeNode( 3615, 5126, 67704150, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Eingang 1

         m_element = new CUdoParameterTreeNode( 2534, 5126, 67704146, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: ZBUS-Adresse

         m_element = new CUdoParameterTreeNode( 6334, 5126, 67704154, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Servicedaten

         m_element = new CUdoParameterTreeNode( 1486, 5118, 67706113, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 20, m_database );
         // Servicedaten 1486 passes 20 like 2368, and the range of its children's third arguments,
         // 67704085 to 67704104, sits exactly 16777216 above 2368's range. Here, though, every
         // child is labelled "Kanal" instead of carrying a distinct name.
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2596, 1486, 67704091, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // The twenty Kanal leaves share one label and differ only in id and third argument.
         // Together their third arguments cover every value from 67704085 to 67704104 once, but in
         // list order they are shuffled, e.g. 67704091 first and 67704090 last.
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2600, 1486, 67704087, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2599, 1486, 67704088, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2598, 1486, 67704089, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2592, 1486, 67704095, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2590, 1486, 67704097, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2593, 1486, 67704094, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2591, 1486, 67704096, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2585, 1486, 67704102, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2588, 1486, 67704099, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2587, 1486, 67704100, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2583, 1486, 67704104, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // Ids in this run are not ascending either (2585, 2588, 2587, 2583 ...), so list position
         // is the only order this method defines among siblings.
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2586, 1486, 67704101, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2602, 1486, 67704085, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2601, 1486, 67704086, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2594, 1486, 67704093, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2595, 1486, 67704092, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2589, 1486, 67704098, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 2584, 1486, 67704103, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Kanal

         m_element = new CUdoParameterTreeNode( 4384, 1486, 67704090, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // Kanal 4384 is the twentieth child of 1486; it matches the 20 that Servicedaten passed
         // and ends the second terminal branch.
         a_list.Add( m_element );

         // Add element: Wert

         m_element = new CUdoParameterTreeNode( 4105, 5116, 469766342, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // The list returns to direct children of 5116 here. The parent comes from the second
         // argument, not from position, so this Wert attaches to 5116 even though it follows a
         // deep Kanal leaf.
         a_list.Add( m_element );

         // Add element: ZBUS-Bedienterminal

         m_element = new CUdoParameterTreeNode( 5598, 5116, 469768797, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 7, m_database );
         // Third ZBUS-Bedienterminal 5598 differs from 5117 and 5118: it passes 7 and has leaves
         // directly, with no Gerät or Servicedaten groups. Its third argument 469768797 lies in
         // the same range as Ex-Schutz 469768795 and Kanal 469768796, not near
         // 486545925/486545926.
         a_list.Add( m_element );

         // Add element: Adresse

         m_element = new CUdoParameterTreeNode( 4104, 5598, 469766341, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // Children of 5598 use "40-" like the device leaves, and their third arguments stay in
         // the 469766xxx range of the root's direct children.
         a_list.Add( m_element );

         // Add element: W-Zone

         m_element = new CUdoParameterTreeNode( 4619, 5598, 469766291, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: ZBUS-Adresse

         m_element = new CUdoParameterTreeNode( 1766, 5598, 469766246, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // ZBUS-Adresse appears three times in this batch (6333, 6334 and 1766), each under a
         // different parent, so the label alone does not identify which terminal an entry belongs
         // to.
         a_list.Add( m_element );

         // Add element: Stell. Vorgabe W-zone

         m_element = new CUdoParameterTreeNode( 4543, 5598, 469766347, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Sollwertvorgabe W-zone

         m_element = new CUdoParameterTreeNode( 4542, 5598, 469766346, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Handbetrieb

         m_element = new CUdoParameterTreeNode( 4154, 5598, 469766343, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Interne Sollwertvorgabe

         m_element = new CUdoParameterTreeNode( 4367, 5598, 469766344, "0-", "40-", "40-", "40-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // Interne Sollwertvorgabe is the seventh child of 5598, matching the 7 it passed; the
         // entries after it name 5116 as their parent again.
         a_list.Add( m_element );

         // Add element: Status

         m_element = new CUdoParameterTreeNode( 3209, 5116, 469766300, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // Status and the entries after it are direct leaves of 5116, with ninth argument 0 and
         // the "10-" strings used by all of 5116's direct children.
         a_list.Add( m_element );

         // Add element: Servicemenü

         m_element = new CUdoParameterTreeNode( 3719, 5116, 469766339, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Und mehr...

         m_element = new CUdoParameterTreeNode( 6282, 5116, 469766340, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // "Und mehr..." is an ordinary leaf like its neighbours; nothing in its arguments sets it
         // apart from them.
         a_list.Add( m_element );

         // Add element: Regelgröße

         m_element = new CUdoParameterTreeNode( 3115, 5116, 469766299, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         a_list.Add( m_element );

         // Add element: Erweiterung

         m_element = new CUdoParameterTreeNode( 3780, 5116, 469766338, "0-", "10-", "10-", "10-", new CStringLinkResolver("", m_database, true), 0, m_database );
         // Final entry of the batch; counting 6066, 6065, 6064, 5633, 5621, 5117, 5118, 4105,
         // 5598, 3209, 3719, 6282, 3115 and this one gives the 14 direct children of 5116 created
         // here.
         a_list.Add( m_element );


      }
   }
}
