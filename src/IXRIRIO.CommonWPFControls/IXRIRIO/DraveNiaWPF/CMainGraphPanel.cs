/*
 * Acts as the plot area of a hosting CIGfWPF: it draws a thin black border, stretches every child
 * over its full size, and turns mouse and key input into axis changes on the host's first X and Y
 * axes. Each input handler reads the host toolbar's move, zoom-in and zoom-out toggles. With move
 * checked, a left drag pans both axes. With zoom-in checked, a drag shows a CZoomRectAdorner that
 * is zoomed into on release, and a near-click calls zoomAxe with factor 0.5. With zoom-out
 * checked, a release calls zoomAxe with factor 2. Setting hostingDraveNiaWPF hooks the toolbar's
 * toggle event, sets the cursor and pushes a language update to the registered contents; the input
 * handlers dereference the host, so it must be set before input arrives.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Documents;
using System.IO;
using System.Printing;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace IXRIRIO.DraveNiaWPF
{
    public class CMainGraphPanel : Panel
    {
        /// <summary>
        /// Movement limit, in device-independent units, under which a zoom-in press and release
        /// count as a click; both X and Y must move less than 3, so moving 2 in X and 1 in Y is a
        /// click.
        /// </summary>
        private const double MOUSE_CLICK_TOLERANCE = 3;

        /// <summary>
        /// The four cursors are static and shared by every panel; the first constructor loads each
        /// one from a pack resource, and later instances reuse it.
        /// </summary>
        private static Cursor m_moveCursor;

        private static Cursor m_moveCursorPressed;

        private static Cursor m_zoomInCursor;

        private static Cursor m_zoomOutCursor;

        /// <summary>
        /// Read-only dependency property; only the internal setter can write it, through this key.
        /// </summary>
        private static readonly DependencyPropertyKey hostingDraveNiaWPFPropertyKey = DependencyProperty.RegisterReadOnly("hostingDraveNiaWPF", typeof(CIGfWPF), typeof(CMainGraphPanel), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty hostingDraveNiaWPFProperty = hostingDraveNiaWPFPropertyKey.DependencyProperty;

        /// <summary>
        /// Contents added by registerChild and removed by unregisterChild; updatedLanguage calls
        /// updateLanguage on each of them.
        /// </summary>
        List<CMainGraphPanelContent> m_mainGraphPanelContentList = new List<CMainGraphPanelContent>();

        #region Public section

        #region Constructors

        public CMainGraphPanel()
        {
            if (m_moveCursor == null)
            {
                m_moveCursor = new Cursor(Application.GetResourceStream(new Uri("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/hand.cur")).Stream);
            }
            if (m_moveCursorPressed == null)
            {
                m_moveCursorPressed = new Cursor(Application.GetResourceStream(new Uri("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/handPressed.cur")).Stream);            
            }
            if (m_zoomInCursor == null)
            {
                m_zoomInCursor = new Cursor(Application.GetResourceStream(new Uri("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/ZoomInXP.cur")).Stream);
            }
            if (m_zoomOutCursor == null)
            {
                m_zoomOutCursor = new Cursor(Application.GetResourceStream(new Uri("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/ZoomOutXP.cur")).Stream);
            }            
            // Focusable lets the Focus() call in a zoom-in press route keyboard events here, so
            // pressing or releasing Ctrl can reshape the zoom rectangle.
            Focusable = true;
        }

        #endregion

        public CIGfWPF hostingDraveNiaWPF
        {
            get
            {
                return (CIGfWPF)GetValue(hostingDraveNiaWPFProperty);
            }
            // Detaches from the old toolbar before storing the new host, so the old toolbar stops
            // updating this panel's cursor. Assigning null only detaches; the cursor, language and
            // change hook are left as they were.
            internal set
            {
                if (hostingDraveNiaWPF == value)
                    return;

                if (hostingDraveNiaWPF != null)
                {
                    hostingDraveNiaWPF.toolbar.toggleChangedEvent -= new EventHandler(toolbar_toggleChanged);
                }

                SetValue(hostingDraveNiaWPFPropertyKey, value);

                if (hostingDraveNiaWPF != null)
                {
                    hostingDraveNiaWPF.toolbar.toggleChangedEvent += new EventHandler(toolbar_toggleChanged);
                    updateCursor();
                    updatedLanguage();
                    onHostingDraveNiaWPFChanged();
                }                
            }
        }

        protected virtual void onHostingDraveNiaWPFChanged()
        {
        }

        /// <summary>
        /// The pen is frozen, and the rectangle is drawn at the panel's render size.
        /// </summary>
        protected override void OnRender(DrawingContext dc)
        {
            Pen borderPen = new Pen(Brushes.Black, 0.5);
            borderPen.Freeze();
            dc.DrawRectangle(null,borderPen,new Rect(RenderSize));
            base.OnRender(dc);
        }

        /// <summary>
        /// Later checks override earlier ones, so zoom-out wins over zoom-in, which wins over move;
        /// with no toggle checked the cursor is the arrow. The move cursor also reflects whether
        /// the left button is pressed.
        /// </summary>
        private void updateCursor()
        {
            if (hostingDraveNiaWPF == null)
            {
                Cursor = Cursors.Arrow;
                return;
            }

            Cursor newCursor = Cursors.Arrow;

            if (hostingDraveNiaWPF.toolbar.isMoveChecked)
            {
                if (Mouse.LeftButton == MouseButtonState.Pressed)
                {
                    newCursor = m_moveCursorPressed;
                } else
                {
                    newCursor = m_moveCursor;
                }                
            }

            if (hostingDraveNiaWPF.toolbar.isZoomInChecked)
            {
                newCursor = m_zoomInCursor;
            }

            if (hostingDraveNiaWPF.toolbar.isZoomOutChecked)
            {
                newCursor = m_zoomOutCursor;
            }

            if (Cursor != newCursor)
            {
                Cursor = newCursor;
            }
        }

        void toolbar_toggleChanged(object sender, EventArgs e)
        {
            updateCursor();
        }

        /// <summary>
        /// For move, stores the press position and both axes' current minimums so OnMouseMove can
        /// compute each pan from the press state rather than incrementally. Capture keeps move
        /// events coming when the pointer leaves the panel.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
 	        base.OnMouseLeftButtonDown(e);

            if (hostingDraveNiaWPF.firstXAxe == null) 
                return;

            if (hostingDraveNiaWPF.firstYAxe == null)
                return;

            updateCursor();

            if (hostingDraveNiaWPF.toolbar.isMoveChecked)
            {
                m_lastMouseDownPos = Mouse.GetPosition(this);
                m_lastMouseDownCurrentMin = new Point(hostingDraveNiaWPF.firstXAxe.axeCore.currentMin, hostingDraveNiaWPF.firstYAxe.axeCore.currentMin);
                Mouse.Capture(this);
            }

            if (hostingDraveNiaWPF.toolbar.isZoomInChecked)
            {
                m_lastMouseDownPos = Mouse.GetPosition(this);
                // Any previous adorner, including one still fading out, is removed before a fresh
                // one starts at an empty rect.
                if (m_AdornerLayer == null)
                {
                    m_AdornerLayer = AdornerLayer.GetAdornerLayer(this);
                }
                if (m_zoomRectAdorner != null)
                {
                    m_AdornerLayer.Remove(m_zoomRectAdorner);
                }
                m_zoomRectAdorner = new CZoomRectAdorner(this);
                m_zoomRectAdorner.rect = new Rect();
                m_zoomRectAdorner.xAxe = hostingDraveNiaWPF.firstXAxe;
                m_zoomRectAdorner.yAxe = hostingDraveNiaWPF.firstYAxe;
                m_AdornerLayer.Add(m_zoomRectAdorner);
                updateZoomRect();
                m_bInZoomAction = true;
                Focus();
                Mouse.Capture(this);
            }
        }

        /// <summary>
        /// Lets Ctrl toggle the aspect lock mid-drag without moving the mouse.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (hostingDraveNiaWPF.firstXAxe == null)
                return;

            if (hostingDraveNiaWPF.firstYAxe == null)
                return;

            if ((hostingDraveNiaWPF.toolbar.isZoomInChecked) && (Mouse.LeftButton == MouseButtonState.Pressed))
            {
                updateZoomRect();
            }

        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            updateCursor();

            if (hostingDraveNiaWPF.firstXAxe == null)
                return;

            if (hostingDraveNiaWPF.firstYAxe == null)
                return;

            // Converts pixel drag to axis units with range over size. Example: width 400, X range
            // 100, drag 40 right gives newX = pressMin − 10. Y is subtracted the other way because
            // screen Y grows downward: dragging up 20 on a height of 200 with range 50 gives newY
            // = pressMin − 5.
            if ((hostingDraveNiaWPF.toolbar.isMoveChecked) && (e.LeftButton == MouseButtonState.Pressed))
            {
                Point currentPos = Mouse.GetPosition(this);
                double deltaX = currentPos.X - m_lastMouseDownPos.X;
                double deltaY = m_lastMouseDownPos.Y - currentPos.Y;
                double newX = m_lastMouseDownCurrentMin.X - deltaX * (hostingDraveNiaWPF.firstXAxe.axeCore.currentRange / ActualWidth);
                double newY = m_lastMouseDownCurrentMin.Y - deltaY * (hostingDraveNiaWPF.firstYAxe.axeCore.currentRange / ActualHeight);
                hostingDraveNiaWPF.scrollAxeCore(hostingDraveNiaWPF.firstXAxe.axeCore, newX, true, false);
                hostingDraveNiaWPF.scrollAxeCore(hostingDraveNiaWPF.firstYAxe.axeCore, newY, true, false);
            }

            // Keeps the zoom rectangle following the pointer while the left button is held.
            if ((hostingDraveNiaWPF.toolbar.isZoomInChecked) && (e.LeftButton == MouseButtonState.Pressed))
            {
                updateZoomRect();
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);

            updateCursor();

            if (hostingDraveNiaWPF.firstXAxe == null)
                return;

            if (hostingDraveNiaWPF.firstYAxe == null)
                return;

            if (hostingDraveNiaWPF.toolbar.isMoveChecked)
            {
                Mouse.Capture(null);
            }

            if (hostingDraveNiaWPF.toolbar.isZoomInChecked)
            {
                Point currentPos = Mouse.GetPosition(this);
                // A near-click zooms around the pointer. Y is flipped because screen Y grows
                // downward: a click at y = 100 of a height of 400 gives a centre of 0.75.
                if ((Math.Abs(currentPos.X - m_lastMouseDownPos.X) < MOUSE_CLICK_TOLERANCE) && (Math.Abs(currentPos.Y - m_lastMouseDownPos.Y) < MOUSE_CLICK_TOLERANCE))
                {
                    double yZoomCenter = Mouse.GetPosition(this).Y / ActualHeight;
                    hostingDraveNiaWPF.zoomAxe(hostingDraveNiaWPF.firstYAxe.axeCore, 0.5, true, 1.0f - yZoomCenter);
                    double xZoomCenter = Mouse.GetPosition(this).X / ActualWidth;
                    hostingDraveNiaWPF.zoomAxe(hostingDraveNiaWPF.firstXAxe.axeCore, 0.5, true, xZoomCenter);
                    m_AdornerLayer.Remove(m_zoomRectAdorner);
                    m_zoomRectAdorner = null;
                } else
                {
                    // The adorner's rect is already in axis values. Clearing the opacity animation
                    // first drops any running fade, then a new fade to 0 over one second starts
                    // after the host's scroll-and-zoom delay.
                    if (m_zoomRectAdorner != null)
                    {
                        hostingDraveNiaWPF.zoomInRect(m_zoomRectAdorner.rect);
                        m_zoomRectAdorner.BeginAnimation(OpacityProperty, null);
                        DoubleAnimation animation = new DoubleAnimation();
                        animation.To = 0;
                        animation.Duration = new Duration(new TimeSpan(0,0,1));
                        animation.BeginTime = CIGfWPF.SCROLL_AND_ZOOM_ANIMATION_TIMESPAN;
                        animation.Completed += new EventHandler(zoomRectAnimationCompleted);
                        m_zoomRectAdorner.BeginAnimation(OpacityProperty, animation);
                    }
                }
                // Clearing this flag lets zoomRectAnimationCompleted remove the adorner once the
                // fade ends.
                m_bInZoomAction = false;
                Mouse.Capture(null);
            }

            // Zoom-out reacts to every release, drag or not, using the same flipped-Y centre as
            // the zoom-in click.
            if (hostingDraveNiaWPF.toolbar.isZoomOutChecked)
            {
                double yZoomCenter = Mouse.GetPosition(this).Y / ActualHeight;
                hostingDraveNiaWPF.zoomAxe(hostingDraveNiaWPF.firstYAxe.axeCore, 2, true, 1.0f - yZoomCenter);
                double xZoomCenter = Mouse.GetPosition(this).X / ActualWidth;
                hostingDraveNiaWPF.zoomAxe(hostingDraveNiaWPF.firstXAxe.axeCore, 2, true, xZoomCenter);
            }
        }

        private void zoomRectAnimationCompleted(object sender, EventArgs e)
        {
            // Skips removal while a newer zoom-in drag is in progress.
            if ((!m_bInZoomAction) && (m_zoomRectAdorner != null))
            {
                m_AdornerLayer.Remove(m_zoomRectAdorner);
                m_zoomRectAdorner = null;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (hostingDraveNiaWPF.firstXAxe == null)
                return;

            if (hostingDraveNiaWPF.firstYAxe == null)
                return;

            if ((hostingDraveNiaWPF.toolbar.isZoomInChecked) && (Mouse.LeftButton == MouseButtonState.Pressed))
            {
                updateZoomRect();
            }
        }

        /// <summary>
        /// Answers hits for the whole panel area even without a Background brush, so clicks on
        /// empty plot space still reach the mouse handlers; points beyond ActualWidth or
        /// ActualHeight return a null visual.
        /// </summary>
        protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
        {
            if ((hitTestParameters.HitPoint.Y > ActualHeight) || (hitTestParameters.HitPoint.X > ActualWidth))
            {
                return new PointHitTestResult(null, hitTestParameters.HitPoint);
            } else
            {
                return new PointHitTestResult(this, hitTestParameters.HitPoint);
            }            
        }

        /// <summary>
        /// Builds the selection from the press point to the pointer clamped inside the panel. The
        /// aspect lock applies only when Ctrl is the sole modifier.
        /// </summary>
        private void updateZoomRect()
        {
            if (m_zoomRectAdorner == null)
                return;

            Point startPointMouse = m_lastMouseDownPos;
            Point endPointMouse = Mouse.GetPosition(this);

            if (endPointMouse.X < 0)
                endPointMouse.X = 0;

            if (endPointMouse.Y < 0)
                endPointMouse.Y = 0;

            if (endPointMouse.X > ActualWidth)
                endPointMouse.X = ActualWidth;

            if (endPointMouse.Y > ActualHeight)
                endPointMouse.Y = ActualHeight;

            Rect r = new Rect(startPointMouse, endPointMouse);
            
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                // Trims the longer side to the panel's ratio. Example: panel 400×200 (ratio 2) and
                // a 300×100 drag from X 350 to X 50: width becomes 200, xDelta is 100, and X moves
                // to 150 so the rect stays anchored at the press point (150 to 350).
                double imageRatio = ActualWidth / ActualHeight;
                if (r.Width > r.Height * imageRatio)
                {                    
                    double xDelta = r.Width - r.Height * imageRatio;
                    r.Width = r.Height * imageRatio;
                    if (startPointMouse.X > endPointMouse.X)
                    {
                        r.X = endPointMouse.X + xDelta;
                    }
                }
                else
                {
                    // Same for height: a 100×100 drag on ratio 2 becomes 100×50, shifted down by
                    // 50 when dragging upward.
                    double yDelta = r.Height - r.Width / imageRatio;
                    r.Height = r.Width / imageRatio;
                    if (startPointMouse.Y > endPointMouse.Y)
                    {
                        r.Y = endPointMouse.Y + yDelta;
                    }
                }
            }

            // Stores the corners in axis values rather than pixels; screen Top and Bottom map
            // through the Y axis, each against its own panel dimension.
            m_zoomRectAdorner.rect = new Rect(new Point(hostingDraveNiaWPF.firstXAxe.axeCore.convertScreenValueToValue(r.Left, ActualWidth), hostingDraveNiaWPF.firstYAxe.axeCore.convertScreenValueToValue(r.Top, ActualHeight)), new Point(hostingDraveNiaWPF.firstXAxe.axeCore.convertScreenValueToValue(r.Right, ActualWidth), hostingDraveNiaWPF.firstYAxe.axeCore.convertScreenValueToValue(r.Bottom, ActualHeight)));
        }

        /// <summary>
        /// Children are measured against the full available space, but the panel asks for no size
        /// itself, so its size comes only from its parent.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement child in InternalChildren)
            {
                child.Measure(availableSize);
            }

            return new Size(0, 0);
        }

        /// <summary>
        /// Every child is stacked over the entire panel area, starting at the origin.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (UIElement child in InternalChildren)
            {
                child.Arrange(new Rect(new Point(0D, 0D), finalSize));
            }

            return finalSize;
        }

        internal void unregisterChild(CMainGraphPanelContent a_MainGraphPanelContent)
        {
            m_mainGraphPanelContentList.Remove(a_MainGraphPanelContent);
        }

        internal void registerChild(CMainGraphPanelContent a_MainGraphPanelContent)
        {
            m_mainGraphPanelContentList.Add(a_MainGraphPanelContent);
        }

        /// <summary>
        /// The panel's own event fires before each registered content updates.
        /// </summary>
        internal void updatedLanguage()
        {
            onUpdatedLanguage();
            foreach (CMainGraphPanelContent content in m_mainGraphPanelContentList)
            {
                content.updateLanguage();
            }
        }

        public event EventHandler updateLanguageEvent;

        protected virtual void onUpdatedLanguage()
        {
            if (updateLanguageEvent != null)
            {
                updateLanguageEvent(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Private section

        System.Windows.Documents.AdornerLayer m_AdornerLayer;

        CZoomRectAdorner m_zoomRectAdorner;

        Point m_lastMouseDownPos;

        /// <summary>
        /// X holds the X axis minimum and Y the Y axis minimum at the moment of a move press.
        /// </summary>
        Point m_lastMouseDownCurrentMin;

        /// <summary>
        /// True from a zoom-in press until its release.
        /// </summary>
        bool m_bInZoomAction = false;
                
        #endregion
    }
}
