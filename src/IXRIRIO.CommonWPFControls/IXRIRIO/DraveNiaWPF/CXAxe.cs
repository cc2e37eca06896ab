/*
 * A WPF horizontal axis control that draws a ruler line with tick marks, number labels, an
 * optional arrow and title and an optional scroll mark, all taken from the range held in a
 * CAxeCore. Layout runs in steps: preArrangeSetInners fixes the inner left and right pixel bounds,
 * MeasureOverride checks the core's range and stores the needed height in measureHeight,
 * ArrangeOverride rescales for the inner width and places the first visual child below the ruler,
 * and OnRender draws. Values map linearly onto pixels between innerLeft and innerRight. Mouse
 * handlers turn drags into scroll calls and clicks into zoom calls on the hosting control,
 * depending on which toolbar mode is checked.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXRIRIO.DraveNiaWPF
{
	/// <summary>
	/// Interaction logic for CXAxe.xaml
	/// </summary>
	public partial class CXAxe : CAxe
	{
		/// <summary>
		/// Registered in the static constructor with AffectsRender and a NaN default, so setting it
		/// redraws the axe; preArrangeSetInners assigns it together with innerLeft.
		/// </summary>
		public static DependencyProperty innerRightProperty;

		public static DependencyProperty innerLeftProperty;

		public static DependencyProperty avoidAxeTextCollisionProperty;

		/// <summary>
		/// Height of the text "1" in the current font, refreshed by updateFontHeight on every
		/// measure and scale pass; used for title placement and the basic height.
		/// </summary>
		protected double m_fFontHeight;

		/// <summary>
		/// Drag start point and the currentMin at that moment; OnMouseMove always computes the new
		/// minimum from these, not from the previous move, so rounding does not build up.
		/// </summary>
		private Point m_lastMouseDownPos;

		private double m_lastMouseDownCurrentMin;

		protected internal double innerLeft
		{
			get { return (double)GetValue(CXAxe.innerLeftProperty); }
			protected set { SetValue(CXAxe.innerLeftProperty, value); }
		}

		protected internal double innerRight
		{
			get { return (double)GetValue(CXAxe.innerRightProperty); }
			protected set { SetValue(CXAxe.innerRightProperty, value); }
		}

		protected internal bool avoidAxeTextCollision
		{
			protected get { return (bool)GetValue(CXAxe.avoidAxeTextCollisionProperty); }
			set { SetValue(CXAxe.avoidAxeTextCollisionProperty, value); }
		}

		/// <summary>
		/// Equal to the half tick height, so ticks run from y=0 to y=10 and the ruler line sits at
		/// y=5.
		/// </summary>
		protected internal double YMiddle
		{
			get { return HALF_X_MARK_HEIGHT; } 
		}
		
		protected const double HALF_X_MARK_HEIGHT = 5.0;

		internal const double TEXT_MARGIN_Y = 2.0;

		protected const double TEXT_MARGIN_X = 2.0;

		/// <summary>
		/// Extra line length drawn past innerRight for the arrow; calculateSpaces reserves the same
		/// amount on the right.
		/// </summary>
		protected const double ARROW_WIDTH = 15.0;

		static CXAxe()
		{
			innerRightProperty = DependencyProperty.Register("innerRight", typeof(double), typeof(CXAxe), new FrameworkPropertyMetadata(double.NaN, FrameworkPropertyMetadataOptions.AffectsRender));
			innerLeftProperty = DependencyProperty.Register("innerLeft", typeof(double), typeof(CXAxe), new FrameworkPropertyMetadata(double.NaN, FrameworkPropertyMetadataOptions.AffectsRender));
			avoidAxeTextCollisionProperty = DependencyProperty.Register("avoidAxeTextCollision", typeof(bool), typeof(CXAxe), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));
		}

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="CXAxe"/> class with a new created <see cref="CAxeCore" /> instance 
		/// and calls the InitializeComponent method.
		/// </summary>
        public CXAxe()
        {
			axeCore = new CAxeCore();
			init();
        }
		/// <summary>
		/// Initializes a new instance of the <see cref="CXAxe"/> class with an existing <see cref="CAxeCore" /> instance 
		/// and calls the InitializeComponent method.
		/// </summary>
		public CXAxe(CAxeCore a_axeCore)
		{
			axeCore = a_axeCore;
			init();
		}

		/// <summary>
		/// Shared by both constructors: builds the XAML content and loads the four cursors used in
		/// move and zoom modes.
		/// </summary>
		private void init()
		{
			InitializeComponent();

			// prepare customized mouse cursors
			m_moveCursor = loadCursor("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/handX.cur");
			m_moveCursorPressed = loadCursor("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/handXPressed.cur");
			m_zoomInCursor = loadCursor("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/zoomInXXP.cur");
			m_zoomOutCursor = loadCursor("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/zoomOutXXP.cur");
		}

		#endregion

		
		#region Rendering

		/// <summary>
		/// The control's rendering routine.
		/// </summary>
		/// <param name="a_drawingContext">DrawingContext instance provided by the runtime for doing actual rendering.</param>
		protected override void OnRender(DrawingContext a_drawingContext)
		{
			if (innerRight < innerLeft)
			{
				return;
			}

			// Clips everything to the control's bounds; the matching Pop closes the clip after the
			// scales are drawn.
			a_drawingContext.PushClip(new RectangleGeometry(new Rect(0, 0, ActualWidth, ActualHeight)));

			// The returned title X lets renderScales hide labels that would run into the title;
			// NaN means there is no title.
			double axeTileXLeft = renderAxeWithTitle(a_drawingContext);

			// The scroll mark is drawn before the scales so ticks and labels lie on top of it.
			renderScrollMark(a_drawingContext);
			
			renderScales(a_drawingContext, axeTileXLeft);
			
			a_drawingContext.Pop();
		}

		protected virtual void renderScales(DrawingContext a_drawingContext, double a_fAxeTileXLeft)
		{
			Pen myPen = new Pen(Foreground, 1.0);

			Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);

			foreach (double scaleValue in axeCore.calculatedScales)
			{
				double screenValue = convertValueToScreenValueInternal(scaleValue);

				// Tick spans y=0 to y=10, centred on the ruler line.
				a_drawingContext.DrawLine(myPen, new Point(screenValue, YMiddle - HALF_X_MARK_HEIGHT), new Point(screenValue, YMiddle + HALF_X_MARK_HEIGHT));

				FormattedText scaleText = new CFormattedTextEx(this, axeCore.getScaleNumberString(scaleValue), System.Globalization.CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
				// Centres the label under its tick and lets its top overlap the tick end by
				// TEXT_MARGIN_Y; for a tick at x=100 and a label 20 wide the label starts at x=90,
				// y=8.
				Point textDrawPos = new Point(screenValue - scaleText.Width / 2, YMiddle + HALF_X_MARK_HEIGHT - TEXT_MARGIN_Y);

				// While a_fAxeTitleXLeft is set to NaN, no axe title is displayed as well as there is no need to check for collisions against it.
				if (double.IsNaN(a_fAxeTileXLeft) || textDrawPos.X + scaleText.Width < a_fAxeTileXLeft)
				{
					// A label is drawn only if its right edge is left of the title start; with the
					// title at x=410, a label ending at 415 is skipped.
					a_drawingContext.DrawText(scaleText, textDrawPos);
				}
			}
		}

		/// <returns>text drawing position X coordinate in case of title existence, <see cref="Double.NaN"/> otherwise.</returns>
		protected virtual double renderAxeWithTitle(DrawingContext a_drawingContext)
		{
			Pen myPen = new Pen(this.Foreground, 1.0);

			Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);

			double drawLineEndX = innerRight;

			if (isArrowVisible)
			{
				// With the arrow, the line runs ARROW_WIDTH past innerRight and the tip is at
				// innerRight+15.
				a_drawingContext.DrawLine(myPen, new Point(innerLeft, YMiddle), new Point(innerRight + ARROW_WIDTH, YMiddle));

				// Two head strokes run from the tip 7.5 px back to y=0 and y=10; their tip ends
				// are offset by a quarter of the pen width above and below the line.
				a_drawingContext.DrawLine(myPen, new Point(innerRight + ARROW_WIDTH, YMiddle + myPen.Thickness / 4), new Point(innerRight + ARROW_WIDTH - 7.5, YMiddle - HALF_X_MARK_HEIGHT));
				a_drawingContext.DrawLine(myPen, new Point(innerRight + ARROW_WIDTH, YMiddle - myPen.Thickness / 4), new Point(innerRight + ARROW_WIDTH - 7.5, YMiddle + HALF_X_MARK_HEIGHT));

				// Title then starts after the arrow and the margin, at innerRight+17; without the
				// arrow it starts at innerRight+2.
				drawLineEndX += ARROW_WIDTH + TEXT_MARGIN_X;
			}
			else
			{
				a_drawingContext.DrawLine(myPen, new Point(innerLeft, YMiddle), new Point(innerRight, YMiddle));

				drawLineEndX += TEXT_MARGIN_X;
			}

			if (!String.IsNullOrEmpty(axeTitle))
			{
				FormattedText axeTitleText = new CFormattedTextEx(this, axeTitle, System.Globalization.CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
				// Centres the title vertically on the line; with a font height of 16 it starts at
				// y=-3, and when avoidAxeTextCollision is set it moves down half a font height to
				// y=5.
				double drawPointY = YMiddle - m_fFontHeight/2;
				if (avoidAxeTextCollision)
				{
					drawPointY += m_fFontHeight/2;
				}
				a_drawingContext.DrawText(axeTitleText, new Point(drawLineEndX, drawPointY));

				return drawLineEndX;
			}

			return double.NaN;
		}

		protected virtual void renderScrollMark(DrawingContext a_drawingContext)
		{
			// Drawn only in Mark mode and only when the visible range is shorter than the absolute
			// range by more than the precision, so a fully shown axis gets no mark.
			if (axeScrollMode == TAxeScrollMode.Mark && axeCore.absoluteRange - axeCore.currentRange > axeCore.currentPrecition)
			{
				GradientStopCollection gradientStopCollection = new GradientStopCollection();
				gradientStopCollection.Add(new GradientStop(Color.FromArgb(0, 255, 192, 0), 0));
				gradientStopCollection.Add(new GradientStop(Color.FromArgb(192, 255, 192, 0), 0.5));
				gradientStopCollection.Add(new GradientStop(Color.FromArgb(0, 255, 192, 0), 1));

				// Vertical gradient, transparent at the top and bottom edges and most opaque in
				// the middle.
				Brush scrollMarkBrush = new LinearGradientBrush(gradientStopCollection, new Point(0, 0), new Point(0, 1));

				double scrollableRangeLength = axeCore.scrollMax - axeCore.absoluteMin;

				double axeLength = innerRight - innerLeft;
				// Mark length is the visible share of the axe: 400 px with absolute range 100 and
				// current range 25 gives 100 px; it never drops below 6 px unless the axe itself
				// is shorter.
				double scrollMarkLength = axeLength / (axeCore.absoluteRange / axeCore.currentRange);
				double drawableMarkLength = 6.0;
				if (scrollMarkLength < drawableMarkLength)
				{
					scrollMarkLength = Math.Min(drawableMarkLength, axeLength);
				}
				double scrollableLength = axeLength - scrollMarkLength;

				// Fraction of the scrollable value span already passed; with absoluteMin 0,
				// scrollMax 75 and currentMin 30 it is 0.4, so over 300 px of free length the mark
				// starts 120 px from innerLeft.
				double scrollPosition = (axeCore.currentMin - axeCore.absoluteMin) / scrollableRangeLength;

				double scrollMarkX = scrollableLength * scrollPosition;

				a_drawingContext.DrawRectangle(scrollMarkBrush, null, new Rect(scrollMarkX + innerLeft, YMiddle - HALF_X_MARK_HEIGHT, scrollMarkLength, HALF_X_MARK_HEIGHT * 2));
			}
		}
		#endregion

		#region Mouse handling
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonDown(e);

			// Without a hosting control there is no toolbar mode to read, so the click is ignored.
			if (hostingDraveNiaWPF == null)
			{
				return;
			}

			// Reacts only to events raised on this element itself, not on its child such as the
			// scrollbar.
			if (e.OriginalSource != this)
			{
				return;
			}

			if (hostingDraveNiaWPF.toolbar.isMoveChecked)
			{
				m_lastMouseDownPos = Mouse.GetPosition(this);
				m_lastMouseDownCurrentMin = axeCore.currentMin;
				// Capturing the mouse keeps move and button-up events arriving while the pointer
				// leaves the control during a drag.
				Mouse.Capture(this);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (hostingDraveNiaWPF == null)
			{
				return;
			}

			if (e.OriginalSource != this)
			{
				return;
			}

			if (hostingDraveNiaWPF.toolbar.isMoveChecked && e.LeftButton == MouseButtonState.Pressed)
			{
				Point currentPoint = Mouse.GetPosition(this);

				double dX = currentPoint.X - m_lastMouseDownPos.X;

				// Converts the pixel offset to axis units with currentRange / inner width;
				// dragging 40 px right with range 25 over 400 px lowers the minimum by 2.5, so the
				// content follows the pointer.
				double settedMin = m_lastMouseDownCurrentMin - dX * (axeCore.currentRange / (innerRight - innerLeft));

				hostingDraveNiaWPF.scrollAxeCore(axeCore, settedMin, false, false);
			}
		}

		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonUp(e);

			if (hostingDraveNiaWPF == null)
			{
				return;
			}

			if (e.OriginalSource != this)
			{
				return;
			}

			if (hostingDraveNiaWPF.toolbar.isMoveChecked)
			{
				// Ends the drag started in OnMouseLeftButtonDown.
				Mouse.Capture(null);
			}

			if (hostingDraveNiaWPF.toolbar.isZoomInChecked)
			{
					// Position of the click along the ruler, 0 at innerLeft and 1 at innerRight,
					// passed with factor 0.5 here and 2.0 for zooming out.
					double axeScaleRatio = (Mouse.GetPosition(this).X - innerLeft) / (innerRight - innerLeft);
					hostingDraveNiaWPF.zoomAxe(axeCore, 0.5, false, axeScaleRatio);
			}

			if (hostingDraveNiaWPF.toolbar.isZoomOutChecked)
			{
					double axeScaleRatio = (Mouse.GetPosition(this).X - innerLeft) / (innerRight - innerLeft);
					hostingDraveNiaWPF.zoomAxe(axeCore, 2.0, false, axeScaleRatio);
			}
		}
		#endregion

		/// <summary>
		/// Any point inside the ruler's horizontal span and not below the control's height counts
		/// as a hit on this control, even on empty background.
		/// </summary>
		protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
		{
			// Hit test the scrollbar only when it is easily mouse-reachable, 
			// else CXAxe hijacks the mouse events.
			if (hitTestParameters.HitPoint.Y > ActualHeight
				|| hitTestParameters.HitPoint.X < innerLeft || hitTestParameters.HitPoint.X > innerRight)
			{
				// base hit test, for CXAxeScrollbar
				return base.HitTestCore(hitTestParameters);
			}

			// for CXAxe
			return new PointHitTestResult(this, hitTestParameters.HitPoint); 
		}

		/// <summary>
		/// Width of the title in the current font; calculateSpaces uses it to reserve room on the
		/// right.
		/// </summary>
		internal double getTitleWidth()
		{
			Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);

			FormattedText axeTitleText = new CFormattedTextEx
				(
				this,
				axeTitle,
				System.Globalization.CultureInfo.InvariantCulture,
				FlowDirection.LeftToRight,
				typeface,
				FontSize,
				Foreground
				);

		
			return axeTitleText.Width;
		}

		/// <summary>
		/// Measures the fixed text "1", so the height does not depend on the title or label
		/// contents.
		/// </summary>
		protected void updateFontHeight()
		{
			Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);

			FormattedText axeTitleText = new CFormattedTextEx
				(
				this,
				"1",
				System.Globalization.CultureInfo.InvariantCulture,
				FlowDirection.LeftToRight,
				typeface,
				FontSize,
				Foreground
				);

			m_fFontHeight = axeTitleText.Height;
		}

		/// <summary>
		/// Throws when the core's range breaks its limits by more than currentPrecition; smaller
		/// rounding differences are allowed.
		/// </summary>
		protected override Size MeasureOverride(Size a_availableSize)
		{
			// Sanity checks.
			if (axeCore.currentRange < axeCore.minimumRange - axeCore.currentPrecition)
			{
				throw new InvalidOperationException("currentRange < minimumRange !");
			}

			if (axeCore.currentMin < axeCore.absoluteMin - axeCore.currentPrecition)
			{
				throw new InvalidOperationException("currentMin < absoluteMin !");
			}

			if (axeCore.currentRange > axeCore.absoluteRange + axeCore.currentPrecition)
			{
				throw new InvalidOperationException("currentRange > absoluteRange !");
			}

			updateFontHeight();
			
			// Runs before the scrollbar's DesiredSize is read below.
			base.MeasureOverride(a_availableSize);

			double measuredHeight = getBasicHeight();

			if (axeScrollMode == TAxeScrollMode.Scrollbar)
			{
				measuredHeight += m_ctrlScrollBar.DesiredSize.Height;
			}

			// The needed height goes to measureHeight for the caller to read, while the returned
			// size stays zero.
			measureHeight = measuredHeight;

			return new Size(0, 0); // do not care about re-setting available-size, just ask the layout to use our ArrangeOverride method.
		}

		internal double measureHeight
		{
			get;
			set;
		}

		/// <summary>
		/// Font height plus text margin plus full tick height; a 16 px font gives 16 + 2 + 10 = 28.
		/// </summary>
		protected virtual double getBasicHeight()
		{
			return m_fFontHeight + CXAxe.TEXT_MARGIN_Y + CXAxe.HALF_X_MARK_HEIGHT*2;
		}

		/// <param name="a_arrangeBounds">Meaningless in fact.</param>
		protected override Size ArrangeOverride(Size a_arrangeBounds)
		{
			// Recomputes and applies the scales for the final inner width before the cursor is
			// updated and the child is arranged.
			scale(innerRight - innerLeft, true);
			
			updateCursor();

			if (VisualChildrenCount > 0)
			{
				UIElement visualChild = GetVisualChild(0) as UIElement;
				if (visualChild != null)
				{
					// The child gets exactly the ruler's inner span, directly below the ticks and
					// labels, with the scrollbar's desired height.
					visualChild.Arrange(new Rect(innerLeft, getBasicHeight(), innerRight - innerLeft, m_ctrlScrollBar.DesiredSize.Height)); 
				}
			}

			// Hands back the offered size unchanged.
			return a_arrangeBounds;
		}

		/// <summary>
		/// Re-calculate scales.
		/// </summary>
		/// <param name="a_fWidth">Length of the ruler, in pixel.</param>
		/// <param name="a_bApplyNewScales">If true, the scale calculated will be applied to the axe.</param>
		/// <returns>True if the scale changed; False otherwise.</returns>
		protected virtual bool scale(double a_fWidth, bool a_bApplyNewScales)
		{
			// Raises the scale count from 2 while the labels still fit: each time m changes, it
			// measures the widest of the absolute min and max labels formatted with the decimals
			// for step d, adds 4 px, and continues while m * width fits. When m does not change,
			// the previous decision stands.
			updateFontHeight();

			Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);

			int scalesCount = 1;
			int lastOrderOfMagnitude = -1;
			bool bContinue = false;
			// A width of Double.MaxValue skips the search and ends with two scales.
			if (a_fWidth < Double.MaxValue)
			{// if it's not a spring
				do
				{
					scalesCount++;

					int orderOfMagnitude;
					int m;

					double d = axeCore.calculateScale(scalesCount, axeCore.currentRange, out orderOfMagnitude, out m);

					// only necessary if the order is changed
					if (lastOrderOfMagnitude != m)
					{
						lastOrderOfMagnitude = m; // try another order of magnitude

						// determine the number of comma to display
						int commaCount = axeCore.getCommaCountForValue(d);

						// get the appropriate format string
						string formatString = axeCore.getFormatString(commaCount);

						// get maximum length text
						string minString = axeCore.getNumberStringWithFormat(axeCore.absoluteMin, formatString);
						string maxString = axeCore.getNumberStringWithFormat(axeCore.absoluteMax, formatString);

						// measure the metrics of min and max strings
						FormattedText tempMin = new CFormattedTextEx(this, minString, System.Globalization.CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
						double maxWidth = tempMin.Width;

						FormattedText tempMax = new CFormattedTextEx(this, maxString, System.Globalization.CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
						if (tempMax.Width > maxWidth)
						{
							maxWidth = tempMax.Width;
						}

						maxWidth += 4.0;

						if (m > 10)
						{
							// Values of m above 10 are inflated by 80% of the excess, so m=15
							// counts as 19.
							m += (int)((m - 10) * 0.8);
						}

						// With width 400 and labels 40 wide, m=9 needs 360 and continues, while
						// m=11 needs 440 and stops.
						bContinue = m * maxWidth < a_fWidth;
					}
				} while (bContinue);
			}

			// Steps back to the last count that fitted, but never below 2.
			scalesCount = Math.Max(scalesCount - 1, 2);

			return axeCore.calculateCurrentScale(scalesCount, a_bApplyNewScales);
		}

		internal double fontHeight
		{
			get
			{
				return m_fFontHeight;
			}
		}

		/// <summary>
		/// Value to screen.
		/// </summary>
		/// <param name="a_fValue">Axe value.</param>
		/// <returns>Screen position in pixel using current axe scale.</returns>
		protected virtual double convertValueToScreenValueInternal(double a_fValue)
		{
			// With innerLeft 50, innerRight 450, range 25 and currentMin 10, a value of 20 maps to
			// 50 + 10 * 16 = 210.
			double pixelsPerUnit = (innerRight - innerLeft) / axeCore.currentRange;

			return innerLeft + (a_fValue - axeCore.currentMin) * pixelsPerUnit;
		}

		/// <summary>
		/// Scales without applying them, then narrows the candidate bounds so half the min label
		/// fits on the left and the arrow, title or half the max label fit on the right. With width
		/// 500, bounds 0 to 500, left space 12 and right space 60, the result is 12 to 440. Crossed
		/// bounds collapse to zero width, and the result is written back through ref and into the
		/// properties.
		/// </summary>
		internal void preArrangeSetInners(ref double a_fInnerLeft, ref double a_fInnerRight, double a_fWidth)
		{
			scale(a_fInnerRight - a_fInnerLeft, false);

			double leftSpace;
			double rightSpace;
			calculateSpaces(out leftSpace, out rightSpace);

			if (leftSpace > a_fInnerLeft)
			{
				a_fInnerLeft = leftSpace;
			}

			double dTemp = a_fWidth - rightSpace;

			if (dTemp < a_fInnerRight)
			{
				a_fInnerRight = dTemp;
			}

			if (a_fInnerLeft > a_fInnerRight)
			{
				a_fInnerRight = a_fInnerLeft;
			}

			innerLeft = a_fInnerLeft;
			innerRight = a_fInnerRight;
		}

		/// <summary>
		/// Right space is the larger of arrow plus title plus two margins and half the max label,
		/// not their sum. With keepScalesSmall the labels of the visible ends are measured;
		/// otherwise the longest strings for the absolute ends at the current scale count are used.
		/// </summary>
		protected virtual void calculateSpaces(out double a_fLeftSpace, out double a_fRightSpace)
		{
			a_fLeftSpace = 0;
			a_fRightSpace = 0;
			if (isArrowVisible)
			{
				a_fRightSpace = ARROW_WIDTH;
			}
			if (!String.IsNullOrEmpty(axeTitle))
			{
				a_fRightSpace += getTitleWidth() + TEXT_MARGIN_X*2;
			}

			Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
			string minString = "";
			string maxString = "";

			if (keepScalesSmall)
			{
				minString = axeCore.getScaleNumberString(axeCore.currentMin);
				maxString = axeCore.getScaleNumberString(axeCore.currentMax);
			}
			else
			{
				int scales = axeCore.currentScalesCount;

				minString = axeCore.getMaxLengthNumberString(axeCore.absoluteMin, scales);
				maxString = axeCore.getMaxLengthNumberString(axeCore.absoluteMax, scales);
			}

			FormattedText tempMin = new CFormattedTextEx(this, minString, System.Globalization.CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
			a_fLeftSpace = tempMin.Width / 2;

			FormattedText tempMax = new CFormattedTextEx(this, maxString, System.Globalization.CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
			a_fRightSpace = Math.Max(a_fRightSpace, tempMax.Width / 2);
		}

		protected override void toolbar_xLockedChangedEvent(object sender, EventArgs e)
		{
			base.toolbar_xLockedChangedEvent(sender, e);

			// After the base handling, raises the routed locked or unlocked event that matches the
			// toolbar's areXAxesLocked state.
			if (hostingDraveNiaWPF.toolbar.areXAxesLocked)
			{
				RaiseEvent(new RoutedEventArgs(CAxe.axeLockedEvent));
			}
			else
			{
				RaiseEvent(new RoutedEventArgs(CAxe.axeUnlockedEvent));
			}
		}
	}
}
