/*
 * Groups the version's tree tables into combined trees named _TREE_0, _TREE_1 and so on. Each pass
 * of the outer loop creates one combined tree and walks the remaining tables, folding in every
 * table whose nodes agree, via equalsAll, with the nodes of the same ID already merged; folded
 * tables leave the work list, conflicting ones wait for a later pass. a_UberTreeIndex records, per
 * position in TREETables, the combined tree that took that table, and each combined tree is
 * rebuilt after its pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
    public class CCompactTreeVersions
    {
        public static string compactTreeVersions(CTroDatabase a_database)
        {
            List<CTreeTable> a_aktTrees = new List<CTreeTable>();
            CTreeTable[] a_UberTreeIndex = new CTreeTable[a_database._VERSION.TREETables.Count];

            int iCounter = 0;
            foreach (CTreeTable tt in a_database._VERSION.TREETables)
            {
                a_aktTrees.Add(tt);
            }

            // The loop ends once every table has been merged into some combined tree.
            while (a_aktTrees.Count > 0)
            {
                // Einen neuen Baum zum füllen vorbereiten.
                CTreeTable a_uberTree = new CTreeTable(a_database._VERSION);
                a_uberTree.name = "_TREE_" + iCounter;
                iCounter++;

                for (int curTreeIndex = 0; curTreeIndex < a_aktTrees.Count; curTreeIndex++)
                {
                    CTreeTable currentTree = a_aktTrees[curTreeIndex];

                    // Passen die Bäume zueinander? !! TreeNodes sind nicht Test vollständig verglichen, aber ist zuminderst das nächst wichtige Merkmal !!
                    bool bTreesConflict = false;
                    // The comparison is skipped while the combined tree has at most one node, so
                    // the first table of a pass is merged without checks.
                    if (a_uberTree.TREENodes.Count > 1)
                    {
                        foreach (CTreeNode node in currentTree.TREENodes)
                        {
                            CTreeNode mergedNodeOrNull = a_uberTree.TREENodes.getByID(node.id);
                            if (mergedNodeOrNull != null)
                            {
                                if (!mergedNodeOrNull.equalsAll(node))
                                {
                                    // True means the trees do not fit together, and the tree is
                                    // left for a later pass.
                                    bTreesConflict = true;   // Bäume passen nicht zueinander.
                                    break;
                                }
                            }
                        }
                    }

                    if (!bTreesConflict)
                    {
                        // CurrentTree in a_uberTree integrieren.
                        int iLastPos = 0;
                        foreach (CTreeNode ctn in currentTree.TREENodes)
                        {
                            CTreeNode mergedNodeOrNull = a_uberTree.TREENodes.getByID(ctn.id);
                            if (mergedNodeOrNull == null)
                            {
                                CTreeNode newTN = new CTreeNode(a_uberTree, ctn);
                                a_uberTree.insertNodeAt(iLastPos + 1, newTN);
                                a_uberTree.TREENodes.Add(newTN);
                                iLastPos++;
                            }
                            else
                            {
                                // A root with ID 0 in a combined tree that has no other nodes is
                                // replaced by a copy of this table's node, taking over its data.
                                if(mergedNodeOrNull.id == 0 && a_uberTree.TREENodes.Count <2)
                                {
                                     a_uberTree.TREENodes.Clear();
                                     a_uberTree.rootNode = new CTreeNode(a_uberTree, ctn);
                                     a_uberTree.TREENodes.Add(a_uberTree.rootNode);
                                }
                                else
                                {
                                    iLastPos = a_uberTree.TREENodes.IndexOf(mergedNodeOrNull);
                                }
                            }
                        }

                        a_aktTrees.Remove(currentTree);
                        // Compensates for the removal so the table that moved into this index is
                        // not skipped.
                        curTreeIndex--;

                        a_UberTreeIndex[a_database._VERSION.TREETables.IndexOf(currentTree)] = a_uberTree;
                    }
                }

                // rebuildTree runs once per pass, after the last table of that pass has been
                // folded in.
                a_uberTree.rebuildTree();
            }

            return null;
        }

    }
}
