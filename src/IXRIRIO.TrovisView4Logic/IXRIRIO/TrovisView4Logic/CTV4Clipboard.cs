using System.Collections.Generic;

using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// The application's pool of tree nodes cut or copied by the user.
    /// </summary>
    public class CTV4Clipboard
    {
        public static CTV4Clipboard clipboard { get; } = new CTV4Clipboard();

        public List<IBaseTreeNode> data { get; } = new List<IBaseTreeNode>();
    }
}
