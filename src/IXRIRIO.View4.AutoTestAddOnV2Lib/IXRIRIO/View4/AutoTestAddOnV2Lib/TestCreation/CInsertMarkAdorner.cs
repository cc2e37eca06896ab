using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation
{
    /// <summary>
    /// The insert mark of the parameter lists while dragging: a line at the top (UP: insert before) or the
    /// bottom (DOWN: insert after) of the list item under the mouse, whichever half the mouse is in.
    /// </summary>
    public class CInsertMarkAdorner : Adorner, IMyMarker
    {
        public enum EnumMarkset
        {
            UP,
            DOWN
        }

        private readonly Pen m_pen;

        public CInsertMarkAdorner(UIElement adornedElement, Color a_color) : base(adornedElement)
        {
            m_pen = new Pen(new SolidColorBrush(a_color), 2);
            m_pen.Freeze();
            IsHitTestVisible = false;
        }

        public EnumMarkset StatusMarker { get; private set; } = EnumMarkset.UP;

        /// <summary>ptMouse relative to the adorned item.</summary>
        public void DoDragOver(Point ptMouse)
        {
            EnumMarkset status = ptMouse.Y > AdornedElement.RenderSize.Height / 2 ? EnumMarkset.DOWN : EnumMarkset.UP;
            if (status != StatusMarker)
            {
                StatusMarker = status;
                InvalidateVisual();
            }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Size size = AdornedElement.RenderSize;
            double y = StatusMarker == EnumMarkset.DOWN ? size.Height - 1 : 1;
            drawingContext.DrawLine(m_pen, new Point(0, y), new Point(size.Width, y));
        }
    }
}
