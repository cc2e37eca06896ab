using IXRIRIO.CoreObjects;

namespace IXRIRIO.Udo.Kernel.DataModel {
    /// <summary>
    /// Udo Core related interface for <see cref="CUdoTreeNode"/>.
    /// </summary>
    public interface IUdoTreeNode : IBaseTreeNode {
        /// <summary>
        /// Compare <see cref="CUdoTreeNode.isItemInvalidAndWriteable"/>.
        /// </summary>
        bool isItemInvalidAndWriteable {
            // True only when the item is both invalid and writeable, so writing could still
            // correct it.
            get;
        }
    }
}
