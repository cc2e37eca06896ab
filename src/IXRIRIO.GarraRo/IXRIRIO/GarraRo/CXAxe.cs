using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.GARNOTEC;
using System;

namespace IXRIRIO.GarraRo {
    /// <summary>
    /// A class which represents a horizontal axe. This class can be inherited.
    /// </summary>
    public class CXAxe : CAxe
    {
        /// <summary>
        /// Both inner bounds start as NaN and stay NaN until preArrangeSetInners assigns them from
        /// the layout pass.
        /// </summary>
        public static CUIDependencyProperty<double> innerRightProperty =
            new CUIDependencyProperty<double>("innerRight", "Layout", double.NaN, UIDependencyPropertyFlags.UIDPF_RENDER, false);
        public static CUIDependencyProperty<double> innerLeftProperty =
            new CUIDependencyProperty<double>("innerLeft", "Layout", double.NaN, UIDependencyPropertyFlags.UIDPF_RENDER, false);
        public static CUIDependencyProperty<bool> avoidAxeTextCollisionProperty =
            new CUIDependencyProperty<bool>("avoidAxeTextCollision", "Layout", false, UIDependencyPropertyFlags.UIDPF_RENDER, false);
        /// <summary>
        /// Half of a tick mark's length. Marks run 5 above and 5 below YMiddle, so each one is 10
        /// tall.
        /// </summary>
        protected const double HALF_X_MARK_HEIGHT = 5;
        internal const double TEXT_MARGIN_Y = 2;
        protected const double TEXT_MARGIN_X = 2;
        protected const double ARROW_WIDTH = 15;
        protected double m_fFontHeight;

        private IXRIRIO.GARNOTEC.CScrollBar m_ctrlScrollBar;
        /// <summary>
        /// The value which stores left distance from the control side, where the axe can be drawn.
        /// </summary>
        protected internal double innerLeft
        {
            get { return getValue<double>(innerLeftProperty); }
            protected set { setValue<double>(innerLeftProperty, value); }
        }
        /// <summary>
        /// The value which stores right distance from the control side, where the axe can be drawn.
        /// </summary>
        protected internal double innerRight
        {
            get { return getValue<double>(innerRightProperty); }
            protected set { setValue<double>(innerRightProperty, value); }
        }
        /// <summary>
        /// True, if the text collision casued by scales and bead number text off-shifting is not possible.
        /// </summary>
        protected internal bool avoidAxeTextCollision
        {
            protected get { return getValue<bool>(avoidAxeTextCollisionProperty); }
            set { setValue<bool>(avoidAxeTextCollisionProperty, value); }
        }
        /// <summary>
        /// Y-coord of axe, on which the scales are drawn.
        /// </summary>
        protected internal double YMiddle {
            get {
                return HALF_X_MARK_HEIGHT;
            }
        }
        #region Initialization
        /// <summary>
        /// A simple constructor.
        /// </summary>
        public CXAxe()
        {
            //You have to initialize the axe core with this object.
            axeCore = new CAxeCore(this);
        }
        /// <summary>
        /// The constructor with specified axe code.
        /// </summary>
        public CXAxe(CAxeCore a_axeCore)
        {
            //You should use a given axe core.
            axeCore = a_axeCore;
        }

        /// <summary>
        /// Cursors and the scroll bar come from the GUI factory, so they can only be created once
        /// the factory is available, never in the constructor.
        /// </summary>
        protected override void onGuiFactoryAvailable()
        {
            base.onGuiFactoryAvailable();
            init();
        }
        //internal load of resources
        private void init()
        {
            m_moveCursor = loadCursor("handX");
            m_moveCursorPressed = loadCursor("handXPressed");
            m_zoomInCursor = loadCursor("zoomInXXP");
            m_zoomOutCursor = loadCursor("zoomOutXXP");

            // The scroll bar is always created and added as a child, but it is only measured and
            // arranged in Scrollbar mode.
            m_ctrlScrollBar = guiFactory.createHorizontalScrollBar();
            addChild(m_ctrlScrollBar);
        }
        #endregion

        #region Rendering behaviour

        /// <summary>
        /// The method renders the graphical object.
        /// </summary>
        /// <param name="a_renderContext">The current render context.</param>
        protected override void renderOverride(IRenderContext a_renderContext)
        {
            // An inverted drawing area (right bound left of the left bound) means there is no room
            // for the axe, so nothing is drawn.
            if (innerRight < innerLeft)
                return;

            // The title is drawn before the scales because renderScales needs its left edge to
            // drop scale labels that would overlap it.
            double fAxeTileXLeft = renderAxeWithTitle(a_renderContext);
            renderScrollMark(a_renderContext);
            renderScales(a_renderContext, fAxeTileXLeft);
        }

        /// <summary>
        /// This method is designed to override by descendant. It should be used if an axe specific scales rendering 
        /// functionality.
        /// The default implementation draws axe scales with numbers.
        /// </summary>
        /// <param name="a_renderContext">Rendering context.</param>
        /// <param name="a_fAxeTileXLeft">Left position of axe title, NaN if the title does not exist."/></param>
        /// <remarks>For keep scales small alignment, axe number string from <see cref="currentMin"/> and <see cref="currentMax"/> are used, 
        ///          otherwise strings are retrieved from <see cref="absoluteMin"/>and <see cref="absoluteMax"/> (called MaxLengthNumberString).</remarks>
        protected virtual void renderScales(IRenderContext a_renderContext, double a_fAxeTileXLeft)
        {
            IPen axePen = a_renderContext.factory.createPen(foreground, 1);
            foreach (double fCurrValue in axeCore.calculatedScales)
            {
                // Each label is centred on its tick, so it starts half its width to the left of
                // the mark.
                double fScreenPos = convertValueToScreenValueInternal(fCurrValue);
                a_renderContext.drawLine(axePen, new TPoint(fScreenPos, YMiddle - HALF_X_MARK_HEIGHT), new TPoint(fScreenPos, YMiddle + HALF_X_MARK_HEIGHT));

                string strScaleText = axeCore.getScaleNumberString(fCurrValue);
                double fScaleWidth = font.getTextWidth(strScaleText, true);
                TPoint scaleTextPos = new TPoint(fScreenPos - fScaleWidth / 2, YMiddle + HALF_X_MARK_HEIGHT - TEXT_MARGIN_Y);
                // A label is drawn only if there is no title, or if the label's right edge ends
                // before the title starts.
                if (double.IsNaN(a_fAxeTileXLeft) || (scaleTextPos.x + fScaleWidth < a_fAxeTileXLeft)) //text is not rendered when collides with axetitle
                {
                    a_renderContext.drawText(foreground, scaleTextPos, new CTextRun(strScaleText, font, FlowDirection.LeftToRight));
                }
            }
        }
        /// <summary>
        /// Method which is designed for descendant to override. It should be used if an axe specific axe drawing functionality.
        /// Default implementation renders axe line with a title. Also, an arrow which means horizontal axe direction can be rendered.
        /// </summary>
        /// <param name="a_renderContext">A rendering context.</param>
        /// <returns>Left position of axe title text, NaN if the title does not exist.</returns>
        protected virtual double renderAxeWithTitle(IRenderContext a_renderContext)
        {
            IPen axePen = a_renderContext.factory.createPen(foreground, 1);
            double fAxeTitleXLeft = innerRight;
            if (isArrowVisible)
            {
                // With the arrow shown, the line runs ARROW_WIDTH past innerRight. The two head
                // strokes go back 7.5 (5 * 1.5) from the tip and spread 5 up and 5 down.
                a_renderContext.drawLine(axePen, new TPoint(innerLeft, YMiddle), new TPoint(innerRight + ARROW_WIDTH, YMiddle));
                a_renderContext.drawLine(axePen, new TPoint(innerRight + ARROW_WIDTH, YMiddle + axePen.thickness / 4),
                                                     new TPoint(innerRight + ARROW_WIDTH - HALF_X_MARK_HEIGHT * 1.5, YMiddle - HALF_X_MARK_HEIGHT));
                a_renderContext.drawLine(axePen, new TPoint(innerRight + ARROW_WIDTH, YMiddle - axePen.thickness / 4),
                                                     new TPoint(innerRight + ARROW_WIDTH - HALF_X_MARK_HEIGHT * 1.5, YMiddle + HALF_X_MARK_HEIGHT));
                // The title then starts after the arrow plus a margin: innerRight + 15 + 2.
                fAxeTitleXLeft += ARROW_WIDTH + TEXT_MARGIN_X;
            }
            else
            {
                a_renderContext.drawLine(axePen, new TPoint(innerLeft, YMiddle), new TPoint(innerRight, YMiddle));
                fAxeTitleXLeft += TEXT_MARGIN_X;
            }

            if (!string.IsNullOrEmpty(axeTitle))
            {
                double fTextY = (YMiddle - m_fFontHeight / 2);
                // With collision avoidance on, the title moves down by half the font height, so
                // its top sits on the axe line instead of straddling it.
                if (avoidAxeTextCollision)
                    fTextY += m_fFontHeight / 2;
                a_renderContext.drawText(foreground, new TPoint(fAxeTitleXLeft, fTextY), new CTextRun(axeTitle, font, flowDirection));
                return fAxeTitleXLeft;
            }
            else
                return double.NaN;
        }
        /// <summary>
        /// The method rendering scroll mark.
        /// </summary>
        /// <param name="a_renderContext">The current render context.</param>
        protected virtual void renderScrollMark(IRenderContext a_renderContext)
        {
            if (axeScrollMode == TAxeScrollMode.Mark)
            {
                // The mark is drawn only when the visible range is smaller than the absolute range
                // by more than the precision, that is, when the axe is zoomed in.
                if (axeCore.absoluteRange - axeCore.currentRange > axeCore.currentPrecition)
                {
                    IBrush brush = a_renderContext.factory.createLinearGradientColorBrush(
                        new CGradientStop[]{
                            new CGradientStop(new TColor(0,255,192,0), 0.0),
                            new CGradientStop(new TColor(192,255,192,0), 0.5),
                            new CGradientStop(new TColor(0,255,192,0), 1.0)},
                        new TPoint(0, 0), new TPoint(0, 1));
                    double fScrollMax = axeCore.scrollMax - axeCore.absoluteMin;
                    double fComponentWidth = innerRight-innerLeft;

                    // The mark width is proportional to the visible fraction. For example, a width
                    // of 400, an absolute range of 100 and a current range of 25 give a mark 100
                    // wide.
                    double fMarkWidth = fComponentWidth / (axeCore.absoluteRange / axeCore.currentRange);
                    double MIN_MARK_WIDTH = 6.0;
                    if (fMarkWidth < MIN_MARK_WIDTH)
                    {
                        // The mark is kept at least 6 wide so it stays visible, but it is never
                        // wider than the component itself.
                        fMarkWidth = Math.Min(MIN_MARK_WIDTH, fComponentWidth);
                    }

                    // The mark moves only within the width left over after its own size, so at the
                    // far end it finishes flush with innerRight.
                    double fMarkBoardWidthFixed = fComponentWidth - fMarkWidth;
                    // This gives 0 when currentMin is at absoluteMin and 1 when it reaches
                    // scrollMax. For example, with 300 of free board and a ratio of 0.5, the mark
                    // starts 150 from innerLeft.
                    double fRelativeMarkPos = (axeCore.currentMin - axeCore.absoluteMin) / fScrollMax;
                    double fMarkPos = fMarkBoardWidthFixed * fRelativeMarkPos;

                    a_renderContext.fillRectangle(brush, new TRectangle(fMarkPos + innerLeft, YMiddle - HALF_X_MARK_HEIGHT, fMarkWidth, HALF_X_MARK_HEIGHT * 2));
                }
            }
        }
        /// <summary>
        /// The method converts given value to the value of the screen coordinate.
        /// </summary>
        /// <param name="a_fValue">An input value.</param>
        /// <returns>An output value.</returns>
        protected virtual double convertValueToScreenValueInternal(double a_fValue)
        {
            // This is a linear map. For example, with innerLeft 10, innerRight 410, currentMin 0
            // and currentRange 100, the value 25 maps to 10 + 25 * 4 = 110.
            double fSmallestUnit = (innerRight - innerLeft) / axeCore.currentRange;
            double fRet = innerLeft + (a_fValue - axeCore.currentMin) * fSmallestUnit;
            return fRet;
        }
        #endregion

        #region Layout behaviour
        /// <summary>
        /// Sets width behaviour.
        /// </summary>
        /// <param name="a_availableSize">New width.</param>
        public override TSize measureOverride(TSize a_availableSize)
        {
            // The range checks allow currentPrecition of slack, so rounding error does not throw.
            // A real violation throws InvalidOperationException before any measuring happens.
            if (axeCore.currentRange < axeCore.minimumRange - axeCore.currentPrecition)
                throw new System.InvalidOperationException("currentRange < minimumRange !");

            if (axeCore.currentMin < axeCore.absoluteMin - axeCore.currentPrecition)
                throw new System.InvalidOperationException("currentMin < absoluteMin !");

            if (axeCore.currentRange > axeCore.absoluteRange + axeCore.currentPrecition)
                throw new System.InvalidOperationException("currentRange > absoluteRange !");

            // The font height must be refreshed before getBasicHeight reads it.
            updateFontHeight();
            base.measureOverride(a_availableSize);

            //calculate height
            double fMeasuredHeight = getBasicHeight(); //mark + numberText + min offset

            //if only scrollbar, measure it and add its height
            if (axeScrollMode == TAxeScrollMode.Scrollbar)
            {
                // The scroll bar is measured only in Scrollbar mode, and its height is then
                // stacked under the basic height.
                TSize scrollbarAvailableSize = a_availableSize; //it could be trimmed
                m_ctrlScrollBar.measure(scrollbarAvailableSize);
                fMeasuredHeight += m_ctrlScrollBar.desiredSize.height;
            }
            // The desired size stays zero. The host reads the height from measureHeight instead.
            measureHeight = fMeasuredHeight;
            return new TSize(0.0, 0.0);
        }

        /// <summary>
        /// The height calculated during the last measure pass.
        /// </summary>
        internal double measureHeight { get; set; }

        /// <summary>
        /// Gets basic height fromo measure.
        /// </summary>
        /// <returns>a basic height.</returns>
        private double getBasicHeight()
        {
            // For example, a 12-high font gives 12 + 2 + 10 = 24.
            return (m_fFontHeight +
                    TEXT_MARGIN_Y + //top distance
                    2 * HALF_X_MARK_HEIGHT);//1 mark height
        } 
        public override void arrangeOverride(TSize a_finalSize)
        {
            // Scales are applied here, over the inner width that preArrangeSetInners fixed.
            scale(innerRight-innerLeft, true);
            updateCursor();

            if (axeScrollMode == TAxeScrollMode.Scrollbar)
            {
                m_ctrlScrollBar.arrange(new TRectangle(innerLeft, getBasicHeight(),
                                        innerRight - innerLeft, m_ctrlScrollBar.desiredSize.height));
            }
        }
        /// <summary>
        /// Updates stored font height.
        /// </summary>
        protected void updateFontHeight() {
            m_fFontHeight = font.height;
        }
        /// <summary>
        /// Calculates the count of scales fitting the given width and passes it to the axe core.
        /// </summary>
        /// <param name="a_fWidth">An available width of axeCore.</param>
        /// <param name="a_bApplyNewScales">True, if the calculated scales should be applied.</param>
        /// <returns>The result of the current scale calculation of the axe core.</returns>
        protected virtual bool scale(double a_fWidth, bool a_bApplyNewScales)
        {
            updateFontHeight();
            // scaleCount is increased until the labels no longer fit the width. The last count
            // that fitted is scaleCount - 1.
            int scaleCount = 1; //some cca value
            int step = -1;
            bool perform = false;

            int scales;
            //if is infinite, N/A
            if (a_fWidth < double.MaxValue)
            {
                do
                {
                    scaleCount++;
                    int count, fsc;
                    double newTick = axeCore.calculateScale(scaleCount, axeCore.currentRange, out count, out fsc);

                    //measuring of text width is slow, so it is done only when the step changes
                    if (step != fsc)
                    {
                        step = fsc; //now, do measuring

                        var comasNumber = axeCore.getCommaCountForValue(newTick);
                        string fReFormatString = axeCore.getFormatString(comasNumber);

                        scales = Math.Max(scaleCount, 2);

                        // Both absolute bounds are formatted with the new tick's precision. The
                        // wider of the two, plus margins, is taken as the width of every label.
                        string currentMinString = axeCore.getNumberStringWithFormat(axeCore.absoluteMin, fReFormatString);
                        string currentMaxString = axeCore.getNumberStringWithFormat(axeCore.absoluteMax, fReFormatString);

                        double scaleWidth = font.getTextWidth(currentMinString, true);
                        scaleWidth = Math.Max(scaleWidth, font.getTextWidth(currentMaxString, true));
                        scaleWidth += 2 * TEXT_MARGIN_X; //spaces between

                        //at least flatten a little
                        if (fsc > 10)
                        {
                            fsc = fsc + (int)((fsc - 10) * 0.8);
                        }

                        perform = ((((double)fsc)) * scaleWidth) < a_fWidth;
                    }
                } while (perform);
            }
            // The count that failed the fit test is dropped, and at least 2 scales are always
            // requested.
            scales = Math.Max(scaleCount - 1, 2);
            return axeCore.calculateCurrentScale(scales, a_bApplyNewScales);
        }


        /// <summary>
        /// Clamps the proposed inner bounds to the room that the labels, arrow and title need, then
        /// stores them for value-to-pixel conversion.
        /// </summary>
        internal void preArrangeSetInners(ref double a_fInnerLeft, ref double a_fInnerRight, double a_fWidth)
        {
            //actually scale, not set, just measure
            scale(a_fInnerRight - a_fInnerLeft, false);

            double fRestrainedInnerLeft;
            double fRestrainedInnerRight;
            calculateSpaces(out fRestrainedInnerLeft, out fRestrainedInnerRight);

            //can be given as parameter
            if (fRestrainedInnerLeft > a_fInnerLeft)
                a_fInnerLeft = fRestrainedInnerLeft;
            
            // The right bound may not come closer to the control's right edge than the space the
            // right side needs.
            double fMax = (a_fWidth - fRestrainedInnerRight);

            if (fMax < a_fInnerRight)
                a_fInnerRight = fMax;

            // If the space is too small, the bounds collapse to a zero width rather than
            // inverting.
            if (a_fInnerLeft > a_fInnerRight)
            {
                a_fInnerRight = a_fInnerLeft;
            }

            //for value to pixel
            innerLeft = a_fInnerLeft;
            innerRight = a_fInnerRight;
        }
        /// <summary>
        /// Calculates a space needed for scale rendering (return values are used inside descendants,
        /// eg under or inside from top/bottom).
        /// </summary>
        /// <param name="a_fLeftSpace">An output parameter. A left space.</param>
        /// <param name="a_fRightSpace">An output parameter. A right space.</param>
        protected virtual void calculateSpaces(out double a_fLeftSpace, out double a_fRightSpace)
        {
            a_fLeftSpace = 0;
            a_fRightSpace = 0;

            // The right space holds the arrow and the title, or half of the max label if that is
            // wider.
            if (isArrowVisible)
            {
                a_fRightSpace += ARROW_WIDTH;
            }
            if (!string.IsNullOrEmpty(axeTitle))
            {
                a_fRightSpace += font.getTextWidth(axeTitle, true) + 2 * TEXT_MARGIN_X;
            }

            string fMinString = "", fMaxString = "";
            // keepScalesSmall measures only the current bounds. Otherwise the widest string over
            // the absolute bounds is used, so the margins do not change while scrolling.
            if (keepScalesSmall)
            {
                fMinString = axeCore.getScaleNumberString(axeCore.currentMin);
                fMaxString = axeCore.getScaleNumberString(axeCore.currentMax);
            }
            else
            {
                int fScaleCount = axeCore.currentScalesCount;
                fMinString = axeCore.getMaxLengthNumberString(axeCore.absoluteMin, fScaleCount);
                fMaxString = axeCore.getMaxLengthNumberString(axeCore.absoluteMax, fScaleCount);
            }

            //half of underhanging part of the num string
            a_fLeftSpace = font.getTextWidth(fMinString, true) / 2;
            a_fRightSpace = Math.Max(a_fRightSpace, font.getTextWidth(fMaxString, true) / 2);
        }

        internal double fontHeight { get { return m_fFontHeight; } }
        #endregion
    }
}
