using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM
{
    /// <summary>
    /// Shows where a dragged tree item would land on the tree item header under the mouse: the vertical
    /// position in percent of the header gives a line above (upper quarter), a line below (lower quarter)
    /// or a frame (into the item). It adds itself to the header's adorner layer; Remove takes it away.
    /// </summary>
    public class TreeItemDragOverAdorner : Adorner
    {
        private static readonly Pen s_pen = CreatePen();
        private readonly AdornerLayer m_layer;
        private double m_verticalPos;

        public TreeItemDragOverAdorner(UIElement adornedElement, double verticalPos) : base(adornedElement)
        {
            IsHitTestVisible = false;
            m_verticalPos = verticalPos;
            m_layer = adornedElement != null ? AdornerLayer.GetAdornerLayer(adornedElement) : null;
            m_layer?.Add(this);
        }

        private static Pen CreatePen()
        {
            var pen = new Pen(Brushes.DarkBlue, 2);
            pen.Freeze();
            return pen;
        }

        public void Update(double verticalPos)
        {
            m_verticalPos = verticalPos;
            InvalidateVisual();
        }

        public void Remove()
        {
            m_layer?.Remove(this);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Size size = AdornedElement.RenderSize;
            if (m_verticalPos < 25)
                drawingContext.DrawLine(s_pen, new Point(0, 1), new Point(size.Width, 1));
            else if (m_verticalPos > 75)
                drawingContext.DrawLine(s_pen, new Point(0, size.Height - 1), new Point(size.Width, size.Height - 1));
            else
                drawingContext.DrawRectangle(null, s_pen, new Rect(new Point(1, 1), new Size(Math.Max(0, size.Width - 2), Math.Max(0, size.Height - 2))));
        }
    }
}
