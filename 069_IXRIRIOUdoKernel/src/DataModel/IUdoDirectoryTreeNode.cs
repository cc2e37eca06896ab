using IXRIRIO.CoreObjects;

namespace IXRIRIO.Udo.Kernel.DataModel {
    /// <summary>
    /// Udo Core related interface for CDirectoryTreeNode.
    /// Refer to <see cref="CUdoDirectoryTreeNode"/>.
    /// </summary>
    public interface IUdoDirectoryTreeNode : IBaseDirectoryTreeNode, IUdoTreeNode {
        /// <summary>
        /// Checks the flags of the parameters of this directory (and optionally of its sub directories).
        /// </summary>
        bool checkFlagsOfParameters(TParameterFlags a_setParameterFlags, TParameterFlags a_unsetParameterFlags, bool a_bIncludeSubdirectories);

        /// <summary>
        /// Compare <see cref="CUdoDirectoryTreeNode.getActualItemVisibility(bool a_bIncludeInheritedVisibility)"/>.
        /// </summary>
        bool getActualItemVisibility(bool a_bIncludeInheritedVisibility);

        /// <summary>
        /// Indicates if this directory or one of its sub items has any visible content (graphics or parameters).
        /// </summary>
        bool hasVisibleContent {
            // True if any visible graphic or parameter exists anywhere beneath this directory, not
            // just directly inside it.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoDirectoryTreeNode.isModified"/>.
        /// </summary>
        bool isModified {
            // Read-only here; modification is tracked through markChildTreeNodeAsModified and
            // unmarkChildTreeNodeAsModified, which take the child node that changed.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoDirectoryTreeNode.markChildTreeNodeAsModified"/>.
        /// </summary>
        void markChildTreeNodeAsModified(IBaseTreeNode a_childTreeNode);

        /// <summary>
        /// Compare <see cref="CUdoDirectoryTreeNode.unmarkChildTreeNodeAsModified"/>.
        /// </summary>
        void unmarkChildTreeNodeAsModified(IBaseTreeNode a_childTreeNode);
    }
}
