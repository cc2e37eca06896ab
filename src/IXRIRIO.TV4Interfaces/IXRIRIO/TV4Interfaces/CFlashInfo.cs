/*
 * Pairs a tree node with optional color and toolTip strings; the constructor sets only the node.
 */
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
    public class CFlashInfo
    {
        public IBaseTreeNode node { get; set; }
        public string color { get; set; }
        public string toolTip { get; set; }

        public CFlashInfo(IBaseTreeNode a_node)
        {
            node = a_node;
        }
    }
}
