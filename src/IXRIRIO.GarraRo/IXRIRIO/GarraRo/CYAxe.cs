using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.GARNOTEC;
using System;
namespace IXRIRIO.GarraRo {
    /// <summary>
    /// A class which represents a vertical axe. This class can be inherited.
    /// </summary>
    public class CYAxe : CAxe
    {
        /// <summary>
        /// Y-axe's placement.
        /// </summary>
        public enum TYAxePlacement
        {
            Left = 0,
            Right = 1
        }

        private TYAxePlacement m_placement;
        private bool m_bInner;
        private const int MAX_SCALES_COUNT = 1000;
        protected const double HALF_Y_MARK_WIDTH = 5;
        protected const double TEXT_MARGIN_Y = 2;
        protected const double TEXT_MARGIN_X = 2;
        private const double ARROW_HEIGHT = 15;
        /// <summary>
        /// A border space from the lower part of axe.
        /// </summary>
        internal double innerBottom { get; private set; }
        /// <summary>
        /// A border space from the upper part of axe.
        /// </summary>
        internal double innerTop { get; private set; }
        private double m_fFontHeight;

        /// <summary>
        /// A horizontal position of the axe line.
        /// </summary>
        protected internal double XMiddle { get; private set; }

        #region Initialization
        /// <summary>
        /// A simple constructor.
        /// </summary>
        public CYAxe()
        {
            axeCore = new CAxeCore(this);
            // Screen y grows downward, so the core is told to invert the direction for a vertical
            // axe.
            axeCore.inverseScreenDirection = true;
        }
        /// <summary>
        /// A constructor using given axe core.
        /// </summary>
        public CYAxe(CAxeCore a_axeCore)
        {
            axeCore = a_axeCore;
            axeCore.inverseScreenDirection = true;
        }
        protected override void onGuiFactoryAvailable()
        {
            base.onGuiFactoryAvailable();
            init();
        }
        private void init()
        {
            m_moveCursor = loadCursor("handY");
            m_moveCursorPressed = loadCursor("handYPressed");
            m_zoomInCursor = loadCursor("zoomInYXP");
            m_zoomOutCursor = loadCursor("zoomOutYXP");
        }
        #endregion

        /// <summary>
        /// The property which stores which axe of host should be drawn.
        /// </summary>
        public TYAxePlacement yAxePlacement
        {
            get { return m_placement; }
            set {
                if (m_placement != value)
                {
                    m_placement = value;
                    // The host can be null before the axe is attached, so its arrange is
                    // invalidated only when it exists.
                    if (this.hostingGarraRo != null)
                    {
                        hostingGarraRo.invalidateArrange();
                    }
                    onPlacementChanged();
                }
            }
        }
        /// <summary>
        /// The property determining whether the axe is placed inside of its host.
        /// </summary>
        internal bool isInner
        {
            get { return m_bInner; }
            set {
                if (m_bInner != value)
                {
                    m_bInner = value;
                    onPlacementChanged();
                }
            }
        }


        /// <summary>
        /// Method called after placement property has been changed.
        /// </summary>
        protected virtual void onPlacementChanged()
        {
            invalidateMeasure();
        }

        /// <summary>
        /// Works out how many scales fit the height and passes the count to the core. The count is
        /// always between 2 and MAX_SCALES_COUNT.
        /// </summary>
        protected virtual int scale(double a_fHeight, bool a_bApplyScales)
        {
            updateFontHeight();

            double scalesSpace = a_fHeight;

            //basicHeight is min spacing between axe scales. 2 spacing @ numberText (diverted also)
            double dBasicHeight = (m_fFontHeight * 2) + (2 * TEXT_MARGIN_Y);
            // Each label gets two font heights plus margins. For example, with height 300 and font
            // 10: basic 24, then 300/24 + 1 = 13.5, then 13.5 - 0.8 * 3.5 = 10.7, which gives 10
            // scales.
            double fPreCalcXX = (scalesSpace / dBasicHeight);
            double fCalcValue = fPreCalcXX + 1;
            if (fCalcValue > 10)
            {
                fCalcValue = fCalcValue - 0.8 * (fCalcValue - 10);
            }
            if (fCalcValue > MAX_SCALES_COUNT)
            {
                fCalcValue = MAX_SCALES_COUNT;
            }
            if (fCalcValue < 2)
            {
                fCalcValue = 2;
            }
            int iCount = (int)fCalcValue;
            axeCore.calculateCurrentScale(iCount, a_bApplyScales);
            return iCount;
        }
        private void updateFontHeight() {
            // The vertical axe sizes everything by the number height, not the full font height.
            m_fFontHeight = font.numberHeight;
        }

        #region Rendering behaviour

        protected override void renderOverride(IRenderContext a_renderContext)
        {
            renderAxeWithTitle(a_renderContext);
            renderScrollMark(a_renderContext);
            renderScales(a_renderContext);
        }

        /// <summary>
        /// This method is designed to override by descendant. It should be used if an axe specific scales rendering functionality.
        /// The default implementation draws axe scales with numbers.
        /// </summary>
        /// <param name="a_renderContext">Rendering context.</param>
        /// <remarks>For keep scales small alignment, axe number string from <see cref="currentMin"/> and <see cref="currentMax"/> are used, 
        ///          otherwise strings are retrieved from <see cref="absoluteMin"/>and <see cref="absoluteMax"/> (called MaxLengthNumberString).</remarks>
        protected virtual void renderScales(IRenderContext a_renderContext) {
            IPen axePen = a_renderContext.factory.createPen(foreground, 1);
            foreach (double fCurrValue in axeCore.calculatedScales)
            {
                double scale = convertValueToScreenValueInternal(fCurrValue);

                string strScaleText = axeCore.getScaleNumberString(fCurrValue);

                // A label is skipped when its lower half would fall below the render area. Its
                // tick is skipped with it.
                bool scaleInBounds = (scale + (m_fFontHeight / 2)) < renderRect.size.height;

                //text and mark
                double textX;

                if (yAxePlacement == TYAxePlacement.Left)
                {
                    // With left placement, the label is right-aligned against the left end of the
                    // tick.
                    textX = XMiddle - HALF_Y_MARK_WIDTH - TEXT_MARGIN_X - font.getTextWidth(strScaleText, true);
                }
                else
                {
                    textX = XMiddle + HALF_Y_MARK_WIDTH + TEXT_MARGIN_X;
                }

                //scale caluclation should respect renderRegion height, but it conflicts with scroll unless its fixed
                //when mouse scrolled, calcualted layout differs. It calculates height again, with different height layout.
                if (scaleInBounds)
                {
                    drawText(a_renderContext, new CTextRun(strScaleText, font, FlowDirection.LeftToRight), new TPoint(textX, scale - (m_fFontHeight / 2)));
                    a_renderContext.drawLine(axePen, new TPoint(XMiddle - HALF_Y_MARK_WIDTH, scale),
                        new TPoint(XMiddle + HALF_Y_MARK_WIDTH, scale));
                }
            }
        }
        /// <summary>
        /// The method rendering scroll mark.
        /// </summary>
        /// <param name="a_renderContext">The current render context.</param>
        protected virtual void renderScrollMark(IRenderContext a_renderContext)
        {
            // The vertical axe draws the scroll mark in Scrollbar mode too, because it does not
            // create a scroll bar of its own.
            if (axeScrollMode == TAxeScrollMode.Mark || axeScrollMode == TAxeScrollMode.Scrollbar)
            {
                if (axeCore.absoluteRange - axeCore.currentRange > axeCore.currentPrecition)
                {
                    IBrush brush = a_renderContext.factory.createLinearGradientColorBrush(new CGradientStop[]{
                        new CGradientStop(new TColor(0,255,192,0), 0.0),new CGradientStop(new TColor(192,255,192,0), 0.5),
                        new CGradientStop(new TColor(0,255,192,0), 1.0)}, new TPoint(0, 0), new TPoint(1, 0));

                    double fScrollMax = axeCore.scrollMax - axeCore.absoluteMin;
                    double fComponentHeight = innerBottom - innerTop;

                    //for arrange handling during innerBottom<innerTop (mouse scroll length)
                    if (fComponentHeight < 0)
                        fComponentHeight = 0;

                    double fMarkHeight = fComponentHeight / (axeCore.absoluteRange / axeCore.currentRange);

                    double MIN_MARK_HEIGHT = 6.0;
                    if (fMarkHeight < MIN_MARK_HEIGHT)
                    {
                        fMarkHeight = Math.Min(MIN_MARK_HEIGHT, fComponentHeight);
                    }
                    double fMarkBoardHeight = fComponentHeight - fMarkHeight;
                    double fRelativeMarkPos = (axeCore.currentMin - axeCore.absoluteMin) / fScrollMax;
                    double fMarkPos = fMarkBoardHeight * fRelativeMarkPos;

                    // Values grow upward, so the mark is placed upward from innerBottom and its
                    // top is moved up by its own height.
                    a_renderContext.fillRectangle(brush, new TRectangle(XMiddle - HALF_Y_MARK_WIDTH, innerBottom - fMarkPos - fMarkHeight,
                        HALF_Y_MARK_WIDTH * 2, fMarkHeight));
                }
            }
        }
        /// <summary>
        /// Method which is designed for descendant to override. It should be used if an axe specific axe drawing functionality.
        /// Default implementation renders axe line with a title. Also, an arrow which means vertical axe direction can be rendered.
        /// </summary>
        /// <param name="a_renderContext">A rendering context.</param>
        protected virtual void renderAxeWithTitle(IRenderContext a_renderContext)
        {
            double yTitlePosition = innerTop;
            IPen axePen = a_renderContext.factory.createPen(foreground, 1);
            if (isArrowVisible)
            {
                // The arrow extends ARROW_HEIGHT above innerTop. The head strokes spread 5 each
                // way and drop 7.5 from the tip.
                a_renderContext.drawLine(axePen, new TPoint(XMiddle, innerTop - ARROW_HEIGHT), new TPoint(XMiddle, innerBottom ));
                a_renderContext.drawLine(axePen, new TPoint(XMiddle + axePen.thickness / 4, innerTop - ARROW_HEIGHT),
                    new TPoint(XMiddle - HALF_Y_MARK_WIDTH, innerTop - ARROW_HEIGHT +  HALF_Y_MARK_WIDTH*3 / 2));
                a_renderContext.drawLine(axePen, new TPoint(XMiddle - axePen.thickness / 4, innerTop - ARROW_HEIGHT),
                    new TPoint(XMiddle + HALF_Y_MARK_WIDTH, innerTop - ARROW_HEIGHT + HALF_Y_MARK_WIDTH * 3 / 2));
                // The title goes above the arrow tip. Without an arrow it goes half a number
                // height above innerTop.
                yTitlePosition -= ARROW_HEIGHT;
            }
            else
            {
                a_renderContext.drawLine(axePen, new TPoint(XMiddle, innerTop), new TPoint(XMiddle, innerBottom));
                yTitlePosition -= m_fFontHeight / 2;
            }

            if (!string.IsNullOrEmpty(axeTitle))
            {
                double xTitlePosition;
                if (this.yAxePlacement == TYAxePlacement.Left)
                {
                    // With left placement the title is right-aligned to the component's width,
                    // next to the axe line. With right placement it starts at 0.
                    xTitlePosition = renderRect.width - font.getTextWidth(this.axeTitle, true);
                }
                else
                {
                    xTitlePosition = 0;
                }
                a_renderContext.drawText(foreground, new TPoint(xTitlePosition, yTitlePosition - font.height - TEXT_MARGIN_Y),
                                    new CTextRun(this.axeTitle, font, flowDirection));
            }
        }
        private void drawText(IRenderContext a_renderContext, CTextRun a_run, TPoint a_point) {
            // The y position is shifted by the gap between the font baseline and the number
            // height, so the digits centre on the tick.
            double yOffset = a_run.font.baseline - m_fFontHeight;
            a_renderContext.drawText(foreground, new TPoint(a_point.x, a_point.y - yOffset), a_run);
        }
        #endregion

        #region Layout behaviour
        /// <summary>
        /// Sets height behaviour.
        /// </summary>
        /// <param name="a_availableSize">New height.</param>
        public override TSize measureOverride(TSize a_availableSize)
        {
            updateFontHeight();
            caluclateInnerHeightLayoutValues();
            //Infinite, cauz of undefinite height, width is fit to needs

            return new TSize(0, 0);
        }
        /// <summary>
        /// Calculates width for YAxe scales
        /// </summary>
        /// <param name="nMaxScaleCount">A count of scales.</param>
        /// <returns>A width needed by the marks, scale numbers and axe title.</returns>
        protected virtual double calcutateWidth(int nMaxScaleCount)
        {
            // keepScalesSmall measures only the current bounds. Otherwise the widest string over
            // the absolute bounds is used for the given scale count.
            string min, max;
            if (keepScalesSmall)
            {
                //min with X decimals and max with X decimals
                min = axeCore.getScaleNumberString(axeCore.currentMin);
                max = axeCore.getScaleNumberString(axeCore.currentMax);
            }
            else
            {
                min = axeCore.getMaxLengthNumberString(axeCore.absoluteMin, nMaxScaleCount);
                max = axeCore.getMaxLengthNumberString(axeCore.absoluteMax, nMaxScaleCount);
            }
            // The 10 is the full tick length, 2 * HALF_Y_MARK_WIDTH.
            double fWidthMarksNums =
            10 + //mark itself
                Math.Max(font.getTextWidth(min, true), font.getTextWidth(max, true)) +
                                        2 * TEXT_MARGIN_X; //space near scale

            // The width is whichever is larger: the marks plus the widest label, or the title plus
            // margins.
            fWidthMarksNums = Math.Max(fWidthMarksNums, font.getTextWidth(this.axeTitle, true) + 2 * TEXT_MARGIN_X); //or width of axe title
            return fWidthMarksNums;
        }

        private void caluclateInnerHeightLayoutValues()
        {
            // The top space holds half a label, the margin, the arrow and the title. For example,
            // with font 10, an arrow and a title 12 high: 5 + 2 + 15 + 12 = 34.
            double space = m_fFontHeight / 2 + TEXT_MARGIN_Y;
            if (isArrowVisible)
            {
                space += ARROW_HEIGHT;
            }
            if (!string.IsNullOrEmpty(axeTitle))
            {
                space += font.height;
            }
            innerTop = space;

            space = m_fFontHeight / 2 + TEXT_MARGIN_Y;
            // An inner axe on the right gets no bottom space, so it lines up with the graph area.
            if ((yAxePlacement == TYAxePlacement.Right) && (isInner)) //targeted to graph only
            {
                space = 0;
            }
            bottomSpace = space;
        }

        internal double bottomSpace { get; set; }

        void calculateXMiddle(double a_fWidth)
        {
            // The axe line is placed on the side facing the plot. With left placement that is the
            // right edge of the computed width.
            XMiddle = HALF_Y_MARK_WIDTH;
            if (yAxePlacement == TYAxePlacement.Left)
                XMiddle = a_fWidth - HALF_Y_MARK_WIDTH;
        }

        /// <summary>
        /// innerTop is set during measure and innerBottom in preArrangeSetHeight, so both must run
        /// before this call.
        /// </summary>
        public override void arrangeOverride(TSize a_finalSize)
        {
            this.scale(innerBottom - innerTop, true);
            updateCursor();
        }
        /// <summary>
        /// The method converts given value to the value of the screen coordinate.
        /// </summary>
        /// <param name="a_fValue">An input value.</param>
        /// <returns>An output value.</returns>
        protected virtual double convertValueToScreenValueInternal(double a_fValue)
        {
            // For example, with innerTop 34, innerBottom 334, currentMin 0 and range 100, the
            // value 25 maps to 334 - 75 = 259.
            double fSmallestUnit = (innerBottom - innerTop) / axeCore.currentRange;
            double fRet = innerBottom - ((a_fValue - axeCore.currentMin) * fSmallestUnit);
            return fRet;
        }
        #endregion

        /// <summary>
        /// Order matters here. innerBottom must be set before scale, the scale count is needed for
        /// the width, and the width is needed for XMiddle.
        /// </summary>
        internal void preArrangeSetHeight(double a_fHeight)
        {
            innerBottom = a_fHeight - bottomSpace;
            int scaleCount = scale(innerBottom - innerTop, false);

            double width = calcutateWidth(scaleCount);
            calculateXMiddle(width);
            arrangeSize = new TSize(width, a_fHeight);
        }
        internal IXRIRIO.GARNOTEC.TSize arrangeSize { get; set; }
    }
}
