using System.Windows;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM
{
    /// <summary>
    /// The drag and drop rules of a tree view, handed in by its view model: whether an item may be dragged,
    /// which effect a drop on a target gives (the vertical position over the target in percent tells above,
    /// into or below) and the drop itself.
    /// </summary>
    public class DragDropController
    {
        public Func<TreeItem, bool> CanDrag { get; set; }
        public Func<DragEventArgs, TreeItem, double, DragDropEffects> CanDrop { get; set; }
        public Func<DragEventArgs, TreeItem, double, bool> Drop { get; set; }
    }
}
