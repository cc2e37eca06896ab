/*
 * Delegates for TreeItem drag and drop: whether a source may be dragged, which DragDropEffects a
 * target allows, and performing the drop, the last two also given a y position.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM
{
    public delegate bool CanDragHandler(TreeItem dragSource);
    public delegate DragDropEffects CanDropHandler(DragEventArgs e, TreeItem dropTarged, double yPosition);
    public delegate bool DropHandler(DragEventArgs e, TreeItem dropTarget, double yPosition);
}
