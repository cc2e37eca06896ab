/*
 * Keeps tree nodes in an ordered list with a parallel id dictionary, so nodes can be enumerated in
 * order and found by id. Every mutator updates both structures, and ids must be unique because the
 * dictionary is keyed by id. sort rebuilds the order either by following the nextID chain from id
 * 0 or by comparing oldSortID values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// Sortierbare Collection für Knoten die zuordbar sein sollen
    /// </summary>
    public class CTreeNodeCollection : ICollection<CTreeNode>
    {
        /// <summary>
        /// Holds the order used by enumeration, the indexer and sort.
        /// </summary>
        List<CTreeNode> m_list = new List<CTreeNode>();
        /// <summary>
        /// Id index kept in step with m_list; it backs getByID, Contains and Remove.
        /// </summary>
        Dictionary<Int32, CTreeNode> m_dict = new Dictionary<Int32, CTreeNode>();


        /// <summary>
        /// Returns null instead of throwing when the id is absent.
        /// </summary>
        public CTreeNode getByID(Int32 a_nID)
        {
            if (m_dict.ContainsKey(a_nID))
            {
                return m_dict[a_nID];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Sortiert die Nodes so wie TURO diese in der Datenbank ablegt. 
        /// </summary>
        public void sort(Boolean a_bThrowsExceptions , Boolean a_bUseOldSortID)
        {

            // Zero or one node needs no ordering.
            if (m_list.Count < 2)
            {
                return;
            }

            if (a_bUseOldSortID == true)
            {
                sortOnOldSortID();
                return;
            }

            // Builds the new order here and records each placed id, which detects loops and,
            // afterwards, nodes the chain never reached.
            LinkedList<CTreeNode> lstSorted = new LinkedList<CTreeNode>();
            Dictionary<Int32, LinkedListNode<CTreeNode>> dictRaisedNode = new Dictionary<Int32, LinkedListNode<CTreeNode>>();            

            // The chain always starts at id 0: for 0→2, 2→1 and 1→-1 the result is 0, 2, 1.
            CTreeNode currentNode = this.getByID(0);

            while(true)
            {                
                LinkedListNode<CTreeNode> node = lstSorted.AddLast(currentNode);                
                dictRaisedNode.Add(currentNode.id, node);

                if (currentNode.nextID == -1)
                {
                    break;
                }

                // A nextID pointing at an absent node ends the chain, or throws when
                // a_bThrowsExceptions is set.
                if (m_dict.ContainsKey(currentNode.nextID) == false)
                {
                    // Du hast keinen absoluten NextID gefunden. der letzte NextID pfad ist nicht absolut richtig
                    if (a_bThrowsExceptions == true)
                    {
                        throw new Exception("Der TreeNode ID:" + currentNode.id + " zeigt auf den nicht existierenden TreeNode :" + currentNode.nextID);
                    }
                    break;
                }
                else if (dictRaisedNode.ContainsKey(currentNode.nextID) == true)
                {
                    // A nextID pointing back at a node already placed would loop forever, so the
                    // walk stops or throws.
                    if (a_bThrowsExceptions == false)
                    {
                        break;
                    }
                    else
                    {
                        throw new Exception("Mit den TreeNode ID:" + currentNode.id + " beginnt eine Schleife zu :" + currentNode.nextID);
                    }
                }
                currentNode = m_dict[currentNode.nextID];
            }

            foreach (CTreeNode node in m_list)
            {
                // Nodes the chain never reached are appended in their previous order when not
                // throwing.
                if (dictRaisedNode.ContainsKey(node.id) == false)
                {
                    if (a_bThrowsExceptions == true)
                    {                      
                        Int32 nCurrentID = node.id;
                        HashSet<Int32> visitedIDs = new HashSet<Int32>();

                        // Walks back through predecessors to report where the unreached chain
                        // starts: if node 5 is unreached and only node 7 has nextID 5, the message
                        // names 7; the visited set stops cycles.
                        while (visitedIDs.Add(nCurrentID) && m_list.Any(tn => tn.nextID  == nCurrentID))
                        {
                            nCurrentID = m_list.First ( tn => tn.nextID == nCurrentID).id;
                        }
                        throw new Exception("Der TreeNode ID:" + node.id + " wird über die Next ID niemals erreicht. Ausgehend von ID:" + nCurrentID  );
                    }
                    else
                    {
                        dictRaisedNode.Add(node.id, lstSorted.AddLast(node));
                    }
                }
            }

            // The list is replaced only after the walk finishes, so a thrown exception leaves the
            // previous order untouched, and the dictionary needs no change.
            m_list.Clear();

            m_list.AddRange(lstSorted);
        }

        void sortOnOldSortID()
        {
            // List.Sort is not stable, so nodes with equal oldSortID may end up in any order.
            m_list.Sort(this.oldSortIDComparison);
        }

        int oldSortIDComparison(CTreeNode a_node1, CTreeNode a_node2)
        {
            return a_node1.oldSortID.CompareTo(a_node2.oldSortID);
        }

        public int IndexOf(CTreeNode item)
        {
            return m_list.IndexOf(item);
        }

        /// <summary>
        /// Read-only indexer; changes go through Add, Remove and RemoveAt so that both structures
        /// stay in step.
        /// </summary>
        public CTreeNode this[int index]
        {
            get
            {
                return m_list[index];
            }
        }

        public void RemoveAt(int index)
        {
            m_dict.Remove(m_list[index].id);
            m_list.RemoveAt(index);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the id is already present.
        /// </summary>
        public void Add(CTreeNode item)
        {
            m_list.Add(item);
            m_dict.Add(item.id, item);
        }

        public void Clear()
        {
            m_dict.Clear();
            m_list.Clear();


        }

        /// <summary>
        /// Matches by id, so a different node object with the same id counts as contained.
        /// </summary>
        public bool Contains(CTreeNode item)
        {
            return m_dict.ContainsKey(item.id);
        }

        public void CopyTo(CTreeNode[] array, int arrayIndex)
        {
            m_list.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return m_list.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// The id check decides the result; List.Remove then removes the item by equality from the
        /// ordered list.
        /// </summary>
        public bool Remove(CTreeNode item)
        {
            if (!m_dict.ContainsKey(item.id))
            {
                return false;
            }
            m_dict.Remove(item.id);
            m_list.Remove(item);
            return true;
        }

        public IEnumerator<CTreeNode> GetEnumerator()
        {
            return m_list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_list.GetEnumerator();
        }
    }
}
