/*
 * Draws the tree connector lines for one list row. drawDeepArray has one flag per depth level, and
 * each level takes a column stepWidth wide. The element's Width is recomputed whenever the list is
 * replaced or stepWidth is set. OnRender walks the columns from left to right and draws a vertical
 * line in each flagged column; the deepest column also gets a horizontal branch, and isLastInDeep
 * decides whether its vertical line stops halfway down.
 */
using System.Collections.Generic;

using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.Udo.UserInterface.Controls {

    internal class CUdoTreeLineElement : FrameworkElement {

        /// <summary>
        /// The callback fires only when a different list is assigned; changing items inside the
        /// same list does not update Width.
        /// </summary>
        public static readonly DependencyProperty drawDeepArrayProperty = DependencyProperty.Register("drawDeepArray", typeof(IList<bool>), typeof(CUdoTreeLineElement), new FrameworkPropertyMetadata {
            AffectsArrange = true, AffectsMeasure = true, AffectsRender = true, PropertyChangedCallback = widthChanged
        });

        /// <summary>
        /// This value only changes how the deepest column is drawn, so it needs no width callback.
        /// </summary>
        public static readonly DependencyProperty isLastInDeepProperty = DependencyProperty.Register("isLastInDeep", typeof(bool), typeof(CUdoTreeLineElement), new FrameworkPropertyMetadata {
            AffectsArrange = true, AffectsMeasure = true, AffectsRender = true
        });

        /// <summary>
        /// Assigning leftOffset directly does not call updateWidth or request a new render.
        /// </summary>
        double m_fLeftOffset = 0;
        double m_fStepWidth = 10;

        public IList<bool> drawDeepArray {
            get { return ((IList<bool>)GetValue(drawDeepArrayProperty)); }
            set { SetValue(drawDeepArrayProperty, value); }
        }

        public bool isLastInDeep {
            get { return ((bool)GetValue(isLastInDeepProperty)); }
            set { SetValue(isLastInDeepProperty, value); }
        }

        public double leftOffset {
            get { return m_fLeftOffset; }
            set { m_fLeftOffset = value; }
        }

        public Pen pen {
            get;
            set;
        }

        public double stepWidth {
            get { return m_fStepWidth; }
            // Setting stepWidth recomputes Width right away.
            set {
                m_fStepWidth = value;
                updateWidth();
            }
        }

        public CUdoTreeLineElement() {
            pen = new Pen(Brushes.LightGray, 1);
        }

        static void widthChanged(DependencyObject a_source, DependencyPropertyChangedEventArgs a_args) {
            CUdoTreeLineElement depthLineElement = (CUdoTreeLineElement)a_source;
            depthLineElement.updateWidth();
        }

        protected override void OnRender(DrawingContext a_drawingContext) {
            if (drawDeepArray == null) {
                return;
            }
            // With stepWidth 10 and leftOffset 0, the lines sit at x = 5, 15, 25 for levels 0, 1
            // and 2.
            double lineXPosition = m_fStepWidth / 2 + m_fLeftOffset;
            for (int i = 0; i < drawDeepArray.Count; i++) {
                if (drawDeepArray[i]) {
                    // Every level before the deepest one gets a full-height line that passes
                    // through the row.
                    if (i < drawDeepArray.Count - 1) {
                        // pass through
                        a_drawingContext.DrawLine(pen, new Point(lineXPosition, 0), new Point(lineXPosition, ActualHeight));
                    } else { // last horizontal layout
                        // The branch ends at x = (i + 1) * stepWidth, the right edge of its
                        // column, whatever leftOffset is; for i = 0, stepWidth 10 and leftOffset
                        // 2, it runs from 7 to 10.
                        a_drawingContext.DrawLine(pen, new Point(lineXPosition, ActualHeight / 2), new Point(lineXPosition + m_fStepWidth / 2 - m_fLeftOffset, ActualHeight / 2));
                        // The last child gets an elbow (a line from the top down to the middle);
                        // other children get a tee (a full-height line with the branch).
                        if (isLastInDeep) {
                            a_drawingContext.DrawLine(pen, new Point(lineXPosition, 0), new Point(lineXPosition, ActualHeight / 2));
                        } else {
                            a_drawingContext.DrawLine(pen, new Point(lineXPosition, 0), new Point(lineXPosition, ActualHeight));
                        }
                    }
                }
                lineXPosition += m_fStepWidth;
            }
        }

        void updateWidth() {
            if (drawDeepArray == null) {
                // A null list collapses the element to zero width.
                Width = 0;
                return;
            }
            // Example: three levels with stepWidth 10 give Width 30.
            Width = drawDeepArray.Count * m_fStepWidth;
        }
    }
}
