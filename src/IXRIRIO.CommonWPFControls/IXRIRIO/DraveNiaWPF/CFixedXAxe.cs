/*
 * Renders a horizontal axis whose ticks sit at multiples of a fixed step, backed by a
 * CPureFixedAxeCore that holds the items and the step width. scale builds the tick values inside
 * the current min and max and spaces them evenly across the given width. It then sizes a label
 * rectangle for each tick and, in normal mode, shifts or drops labels that overlap. When asked to
 * apply, it hands the ticks to the axe core and keeps the rectangles and strings; renderScales
 * draws labels from those stored lists, so an applying scale call must come first. With
 * rangeStrings set, labels containing ".." are split into a left part at one tick and a right part
 * at the next position.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{
    public class CFixedXAxe : CXAxe
    {
        public static readonly DependencyProperty rangeStringsProperty;
        public bool rangeStrings
        {
            get { return (bool)GetValue(rangeStringsProperty); }
            set { SetValue(rangeStringsProperty, value); }
        }

        static CFixedXAxe()
        {
            // Changing rangeStrings re-measures, re-arranges and redraws the axis, since it
            // switches label layout between normal and range mode.
            rangeStringsProperty = DependencyProperty.Register("rangeStrings", typeof(bool), typeof(CFixedXAxe), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        }

        /// <summary>
        /// Label rectangles and texts from the last applying scale call, kept in the same order as
        /// the scales handed to the axe core; renderScales pairs them by index.
        /// </summary>
        private List<Rect> m_ItemRects;
        private List<string> m_strItemStrings;

        public CFixedXAxe(CPureFixedAxeCore a_pureAxeCore)
        {
            axeCore = CAxeCore.createFromIAxeCore(a_pureAxeCore);
        }

        /// <summary>
        /// stepWidth, calculateSpaces and getBasicHeight cast pureAxeCore to CPureFixedAxeCore, so
        /// a core passed here must wrap one or those casts throw.
        /// </summary>
        public CFixedXAxe(CAxeCore a_axeCore)
        {
            axeCore = a_axeCore;
        }

        public CFixedXAxe(string[] a_strItems, double a_fStepWidth)
        {
            axeCore = CAxeCore.createFromIAxeCore(new CPureFixedAxeCore(a_strItems, a_fStepWidth));
        }

        private Size getScaleSize(string a_strScaleValue)
        {
            Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
            FormattedText formattedText = new CFormattedTextEx(this, a_strScaleValue, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
            // The 4 extra pixels pad the label width; the height is the plain text height.
            return new Size(formattedText.Width + 4, formattedText.Height);
        }

        private double stepWidth
        {
            get { return ((CPureFixedAxeCore)axeCore.pureAxeCore).stepWidth; }
        }

        protected override bool scale(double a_fWidth, bool a_bApplyNewScales)
        {
            // Example: currentMin 0.5, currentMax 5 and stepWidth 1 give a start index of 1 and 4
            // gaps. The loop below then yields scales 1, 2, 3, 4 and 5 at screen positions 0, w/4,
            // 2w/4, 3w/4 and w.
            int nMinStartIndex = (int)Math.Ceiling(axeCore.currentMin / stepWidth);
            int nMaxScalesInRange = (int)Math.Ceiling(axeCore.currentMax / stepWidth - nMinStartIndex);
            List<double> fNewScales = new List<double>(nMaxScalesInRange);
            List<Rect> newItemRects = new List<Rect>(nMaxScalesInRange);
            List<string> newItemStrings = new List<string>(nMaxScalesInRange);

            fNewScales.Add(nMinStartIndex * stepWidth);

            while (true)
            {
                double fNextPossibleScale = fNewScales[fNewScales.Count - 1] + stepWidth;
                // currentPrecition lets a scale that overshoots currentMax only by rounding still
                // be included; the loop stops at the first step beyond that tolerance.
                if (fNextPossibleScale > axeCore.currentMax + axeCore.currentPrecition)
                {
                    break;
                }
                fNewScales.Add(fNextPossibleScale);
            }

            List<double> fNewScalesScreenX = new List<double>(nMaxScalesInRange);
            // Screen positions start at 0 and advance by the width divided by the gap count in
            // nMaxScalesInRange, independent of the scale values themselves.
            for (int i = 0; i < fNewScales.Count; i++)
            {
                if (fNewScalesScreenX.Count == 0)
                {
                    fNewScalesScreenX.Add(0);
                }
                else
                {
                    fNewScalesScreenX.Add(fNewScalesScreenX[fNewScalesScreenX.Count - 1] + (a_fWidth / nMaxScalesInRange));
                }
            }

            if (rangeStrings)
            {
                // nIndex walks the scales separately from the screen position m, because the right
                // half of a range label takes a screen position without consuming a scale.
                // fCenterer flips to -1 once a range has been closed, which moves later plain
                // labels left instead of right.
                int nIndex = 0;
                string strBuffer = "";
                bool bBuffering = false;
                double fCenterer = 1;

                for (int m = 0; m < fNewScales.Count; m++)
                {
                    string strItem;
                    double fTextOffsetFactor;
                    // Example: scale labels "0..5" then "X" yield "0" centered on the first tick,
                    // "5" centered on the second, and "X" on the third, shifted left by half a
                    // gap. If a range label directly follows another range label, the buffered
                    // right part is replaced without being shown.
                    if (isRangeString(axeCore.getScaleNumberString(fNewScales[nIndex])))
                    {
                        strItem = axeCore.getScaleNumberString(fNewScales[nIndex]);
                        bBuffering = true;
                        strBuffer = strItem;
                        strItem = getLeftRangeString(strItem);
                        nIndex++;
                        fTextOffsetFactor = 0;
                    }
                    else
                    {
                        if (bBuffering)
                        {
                            strItem = getRightRangeString(strBuffer);
                            fTextOffsetFactor = 0;
                            fCenterer = -1;
                        }
                        else
                        {
                            strItem = axeCore.getScaleNumberString(fNewScales[nIndex]);
                            nIndex++;
                            // Before any range has been closed, a plain label is centered half a
                            // gap to the right of its tick, between it and the next tick.
                            fTextOffsetFactor = 0.5 * fCenterer;
                        }
                        bBuffering = false;
                    }

                    newItemStrings.Add(strItem);
                    Size newItemSize = getScaleSize(strItem);
                    double offset = ((a_fWidth / nMaxScalesInRange) * fTextOffsetFactor);
                    // The rectangle is centered on the screen position and then moved by the
                    // offset; a factor of 0 keeps it centered on the tick.
                    newItemRects.Add(new Rect(new Point(fNewScalesScreenX[m] - (newItemSize.Width / 2) + offset, 0), newItemSize));
                }
            }
            else
            {
                for (int m = 0; m < fNewScales.Count; m++)
                {
                    string strItem = axeCore.getScaleNumberString(fNewScales[m]);
                    Size newItemSize = getScaleSize(strItem);
                    newItemStrings.Add(strItem);
                    newItemRects.Add(new Rect(new Point(fNewScalesScreenX[m] - (newItemSize.Width / 2), 0), newItemSize));
                }
            }


            // Drops entries from fNewScales, the rectangles and the screen positions together, but
            // not from newItemStrings. In normal mode the strings are therefore rebuilt from the
            // remaining scales to stay aligned by index.
            removeOverlapping(fNewScales, newItemRects, fNewScalesScreenX);
            if (!rangeStrings)
            {
                newItemStrings = fNewScales.ConvertAll(f => axeCore.getScaleNumberString(f));
            }

            bool bChanged = false;
            // Without apply, the work is discarded and false is returned. With apply, the
            // rectangles and strings are stored even when the axe core reports the scale list
            // unchanged.
            if (a_bApplyNewScales)
            {
                bChanged = axeCore.applyNewScaleListIfDifferent(fNewScales);

                m_ItemRects = newItemRects;
                m_strItemStrings = newItemStrings;
            }
            return bChanged;
        }

        private bool isRangeString(string a_strItem)
        {
            return (a_strItem.Contains(".."));
        }

        private string getLeftRangeString(string a_strItem)
        {
            if (!isRangeString(a_strItem))
            {
                throw new ArgumentException();
            }
            return (a_strItem.Substring(0, a_strItem.IndexOf("..", StringComparison.Ordinal)));
        }

        private string getRightRangeString(string a_strItem)
        {
            if (!isRangeString(a_strItem))
            {
                throw new ArgumentException();
            }
            return (a_strItem.Substring(a_strItem.IndexOf("..", StringComparison.Ordinal) + 2));
        }

        /// <summary>
        /// Walks adjacent label pairs from left to right. An overlap is resolved by moving the left
        /// label left and, if that is not enough, the right label right, each no further than its
        /// own tick and its other neighbour allow. If the two limits together do not exceed the
        /// overlap, the left scale is removed and the index stepped back, so the label before it is
        /// checked against its new neighbour.
        /// </summary>
        private void removeOverlapping(IList<double> a_fNewScales, IList<Rect> a_newItemRects, IList<double> a_fNewScalesScreenX)
        {
            //Do not remove overlapping with range strings. There is no right to do that.
            if (rangeStrings)
            {
                return;
            }

            for (int i = 0; i < a_fNewScales.Count - 1; i++)
            {
                if (a_newItemRects[i].IntersectsWith(a_newItemRects[i + 1]))
                {
                    // Example: two 20 pixel labels centered on ticks at 0 and 15 span -10..10 and
                    // 5..25, so 5 pixels are needed. The left label may move up to 10 and the
                    // right one up to 10, so the left label moves to -15..5 and the right one
                    // stays.
                    double fNeededSpaceBetweenTwoScales = (a_newItemRects[i].Right - a_newItemRects[i + 1].Left);

                    double fMaxMovePossibleLeft = getScaleMaxMoveLeft(i, a_newItemRects, a_fNewScalesScreenX);
                    double fMaxMovePossibleRight = getScaleMaxMoveRight(i + 1, a_newItemRects, a_fNewScalesScreenX);

                    if (fNeededSpaceBetweenTwoScales < fMaxMovePossibleLeft + fMaxMovePossibleRight)
                    {
                        double fSimpleMove = Math.Min(fNeededSpaceBetweenTwoScales, fMaxMovePossibleLeft);
                        a_newItemRects[i] = new Rect(new Point(a_newItemRects[i].X - fSimpleMove, 0), a_newItemRects[i].Size);
                        fNeededSpaceBetweenTwoScales -= fSimpleMove;
                        if (fNeededSpaceBetweenTwoScales > 0)
                        {
                            a_newItemRects[i + 1] = new Rect(new Point(a_newItemRects[i + 1].X + fNeededSpaceBetweenTwoScales, 0), a_newItemRects[i + 1].Size);
                        }
                    }
                    else
                    {
                        a_newItemRects.RemoveAt(i);
                        a_fNewScalesScreenX.RemoveAt(i);
                        a_fNewScales.RemoveAt(i);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Reserves 15 pixels on the right for the arrow and adds the title width plus padding.
        /// With more than two items outside range mode, the left space becomes the first item's
        /// width, and the right space grows to the last item's width if that is larger.
        /// </summary>
        protected override void calculateSpaces(out double a_fLeftSpace, out double a_fRightSpace)
        {
            a_fLeftSpace = 0;
            a_fRightSpace = 0;

            if (isArrowVisible)
            {
                a_fRightSpace = 15;
            }

            if (!string.IsNullOrEmpty(axeTitle))
            {
                a_fRightSpace += getTitleWidth() + 4; //NOTE:"+ 4" is a small space to not have text bound on axe lines
            }

            string[] strPossiblePoints = ((CPureFixedAxeCore)axeCore.pureAxeCore).items;
            if (strPossiblePoints.Length > 2 && !rangeStrings) //be positive that all fixed scales fit
            {
                Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
                FormattedText formattedText1 = new CFormattedTextEx(this, strPossiblePoints[0], CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
                FormattedText formattedText2 = new CFormattedTextEx(this, strPossiblePoints[strPossiblePoints.Length - 1], CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);

                a_fRightSpace = Math.Max(a_fRightSpace, formattedText2.Width);
                a_fLeftSpace = formattedText1.Width;
            }
        }

        /// <summary>
        /// A label can move left until its right edge reaches its tick and, unless it is the first,
        /// until it touches the previous label; the smaller limit wins.
        /// </summary>
        private static double getScaleMaxMoveLeft(int a_nScaleIndex, IList<Rect> a_newItemRects, IList<double> a_fNewScalesScreenX)
        {
            double fMaxMovePossible = a_newItemRects[a_nScaleIndex].Right - a_fNewScalesScreenX[a_nScaleIndex];
            if (a_nScaleIndex == 0)
            {
                return fMaxMovePossible;
            }
            double fMaxMovePossible2 = a_newItemRects[a_nScaleIndex].Left - a_newItemRects[a_nScaleIndex - 1].Right;
            return Math.Min(fMaxMovePossible, fMaxMovePossible2);
        }

        /// <summary>
        /// A label can move right until its left edge reaches its tick and, unless it is the last,
        /// by no more than the gap to the next label. That gap is clamped to at least 0, so an
        /// already overlapping neighbour allows no move.
        /// </summary>
        private static double getScaleMaxMoveRight(int a_nScaleIndex, IList<Rect> a_newItemRects, IList<double> a_fNewScalesScreenX)
        {
            double fMaxMovePossible = a_fNewScalesScreenX[a_nScaleIndex] - a_newItemRects[a_nScaleIndex].Left;
            if (a_nScaleIndex == (a_newItemRects.Count - 1))
            {
                return fMaxMovePossible;
            }
            double fMaxMovePossible2 = a_newItemRects[a_nScaleIndex + 1].Left - a_newItemRects[a_nScaleIndex].Right;
            fMaxMovePossible2 = Math.Max(0, fMaxMovePossible2);
            return Math.Min(fMaxMovePossible, fMaxMovePossible2);
        }

        protected override void renderScales(DrawingContext a_drawingContext, double a_fAxeTileXLeft)
        {
            Pen pen = new Pen(Foreground, 1);
            Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
            for (int i = 0; i < axeCore.calculatedScales.Count; i++)
            {
                double fScaleValue = axeCore.calculatedScales[i];
                double fScreenValue = convertValueToScreenValueInternal(fScaleValue);
                // Ticks are 10 pixels tall, centered on YMiddle, and are skipped beyond innerRight
                // plus the precision tolerance.
                if (fScreenValue <= innerRight + axeCore.currentPrecition)
                {
                    a_drawingContext.DrawLine(pen, new Point(fScreenValue, YMiddle - 5), new Point(fScreenValue, YMiddle + 5));
                }
                // Labels are matched to the axe core's calculated scales by index, and the count
                // check skips scales without a stored rectangle.
                if (m_ItemRects.Count > i)
                {
                    if (!m_ItemRects[i].IsEmpty)
                    {
                        FormattedText formattedText = new CFormattedTextEx(this, m_strItemStrings[i], CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
                        // Stored rectangles are relative to the inner area, so innerLeft is added.
                        // The text starts 2 pixels right of the rectangle and 2 pixels above the
                        // tick's lower end.
                        Point textPosition = new Point(m_ItemRects[i].X + innerLeft + 2, YMiddle + 5 - 2);
                        // A label is drawn only when a_fAxeTileXLeft is NaN or the whole text ends
                        // left of it.
                        if (double.IsNaN(a_fAxeTileXLeft) || ((textPosition.X + formattedText.Width) < a_fAxeTileXLeft))
                        {
                            a_drawingContext.DrawText(formattedText, textPosition);
                        }
                    }
                }
            }
        }

        protected override double getBasicHeight()
        {
            Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
            double height = 0;
            // The height fits the tallest of all items, not just the visible ones, plus 12 pixels,
            // and is never less than the base height.
            foreach (string strItem in ((CPureFixedAxeCore)axeCore.pureAxeCore).items)
            {
                FormattedText formattedText = new CFormattedTextEx(this, strItem, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
                if (formattedText.Height > height)
                {
                    height = formattedText.Height;
                }
            }
            return Math.Max(base.getBasicHeight(), height + 2 + 10);
        }
    }
}
