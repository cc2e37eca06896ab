/*
 * An adorner that draws one supplied element over the adorned element and moves it by a
 * translation driven by the position property. Setting position runs pointChanged, which copies X
 * and Y into the TranslateTransform attached as that element's RenderTransform, so it shifts
 * without relayout.
 */
using System.Windows.Documents;
using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.CommonWPFControls
{
    public class CDragAndDropAdorner : Adorner
    {
        private UIElement m_elementToShow;

        public static readonly DependencyProperty positionProperty;
        static CDragAndDropAdorner()
        {
            positionProperty = DependencyProperty.Register("position",
                typeof(Point),
                typeof(CDragAndDropAdorner),
                new FrameworkPropertyMetadata(new Point(),
                FrameworkPropertyMetadataOptions.AffectsRender, pointChanged));
        }
        private TranslateTransform m_t = new TranslateTransform();

        // Be sure to call the base class constructor.
        public CDragAndDropAdorner(UIElement a_ElementToShow, UIElement a_adornedElement)
            : base(a_adornedElement)
        {
            m_elementToShow = a_ElementToShow;
            AddVisualChild(m_elementToShow);
            m_t = new TranslateTransform();
            // pointChanged writes into m_t, so replacing this RenderTransform elsewhere would stop
            // position from moving the element.
            m_elementToShow.RenderTransform = m_t;
        }



        private static void pointChanged(DependencyObject d,
    DependencyPropertyChangedEventArgs e)
        {
            ((CDragAndDropAdorner)d).m_t.X =
                ((CDragAndDropAdorner)d).position.X;
            ((CDragAndDropAdorner)d).m_t.Y =
                ((CDragAndDropAdorner)d).position.Y;
        }


        public Point position
        {
            get
            {
                return (Point)GetValue(positionProperty);
            }
            set
            {
                SetValue(positionProperty, value);
            }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            m_elementToShow.Measure(constraint);
            // Returns the whole constraint, not the child's desired size, so the adorner claims
            // all offered space.
            return constraint;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // The child sits at the origin at its desired size, and any offset comes from the
            // transform: position (30,10) draws it 30 right and 10 down.
            m_elementToShow.Arrange(new Rect(m_elementToShow.DesiredSize));
            return finalSize;
        }

        protected override Visual GetVisualChild(int index)
        {
            // The index is ignored, matching the count of one child.
            return m_elementToShow;
        }

        protected override int VisualChildrenCount
        {
            get
            {
                return 1;
            }
        }
    }
}
