using System.Collections.Generic;

namespace IXRIRIO.allSbcModules
{
    /// <summary>
    /// The data nodes of one frame, in order.
    /// </summary>
    public class CDataNodeCollection : List<CDataNode>
    {
        /// <summary>
        /// Name and value bytes of all nodes one after another (the input of the frame's MD5).
        /// </summary>
        public CByteArray getByteArray()
        {
            CByteArray array = new CByteArray();
            foreach (CDataNode node in this)
            {
                array.add(System.Text.Encoding.UTF8.GetBytes(node.name ?? ""));
                array.add((byte[])node.getBytes());
            }
            return array;
        }
    }
}
