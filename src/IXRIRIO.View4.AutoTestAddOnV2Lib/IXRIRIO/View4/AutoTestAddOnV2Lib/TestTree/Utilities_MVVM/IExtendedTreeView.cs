/*
 * Lets a tree view supply its own WPF ContextMenu through CreateContextMenu.
 */
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestTree.Utilities_MVVM
{
    public interface IExtendedTreeView
    {
        ContextMenu CreateContextMenu();
    }
}
