/*
 * Drag-over handling from a mouse Point, plus the current insert-mark state.
 */
using System.Windows;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation
{
    public interface IMyMarker
    {
        void DoDragOver(Point ptMouse);
        CInsertMarkAdorner.EnumMarkset StatusMarker { get; }
    }
}
