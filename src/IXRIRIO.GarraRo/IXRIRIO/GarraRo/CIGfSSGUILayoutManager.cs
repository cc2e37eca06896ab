/*
 * Lays out a chart: a background graph panel, an optional title element, the X axes, the Y axes
 * and a foreground graph panel, re-added as children in that order whenever an axis collection
 * changes or the title or a panel is replaced. The nearest CGarraRo ancestor, found by walking
 * uiParent, is handed to both panels and every axis on each rebuild and on visual tree changes.
 * Arranging runs preArrange to derive the inner plot rectangle kept in the m_fInner fields and may
 * rerun it for the host's aspect ratio or isotropy. arrangeChilds then places the axes around that
 * rectangle, the title above it and both panels over it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.GARNOTEC;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace IXRIRIO.GarraRo
{
    internal class CIGfSSGUILayoutManager : CUserControl
    {
        /// <summary>
        /// Optional; when set it fills the strip above the plot, and its desired height is one of
        /// the values that push the inner top down.
        /// </summary>
        private CUIElement m_ctrlTitleElement;
        /// <summary>
        /// Both panels are created in the constructor and arranged over the same inner rectangle;
        /// the background one is the first child and the foreground one the last.
        /// </summary>
        private CMainGraphPanel m_ctrlBackgroundMainGraphPanel;
        private CMainGraphPanel m_ctrlForegroundMainGraphPanel;

        /// <summary>
        /// Each add, remove, replace or clear raises CollectionChanged, which the constructor wires
        /// to a full rebuild of the child list.
        /// </summary>
        private ObservableCollection<CYAxe> m_YAxes = new ObservableCollection<CYAxe>();
        /// <summary>
        /// Returns the live collection, so every edit through it rebuilds the children; list order
        /// decides which Y axis on each side counts as the first.
        /// </summary>
        public IList<CYAxe> YAxes
        {
            get
            {
                return m_YAxes;
            }
        }

        private ObservableCollection<CXAxe> m_XAxes = new ObservableCollection<CXAxe>();
        public IList<CXAxe> XAxes
        {
            get
            {
                return m_XAxes;
            }
        }

        //needed for InnerCalculations
        private double m_fInnerBottom;
        /// <summary>
        /// The four inner bounds give the plot rectangle in this control's coordinates: preArrange
        /// writes them, arrangeOverride clamps them and arrangeChilds reads them.
        /// </summary>
        private double m_fInnerTop;
        private double m_fInnerLeft;
        private double m_fInnerRight;

        /// <summary>
        /// Nothing is added as a child here; the child list is first built when an axis collection
        /// changes or the title or a panel is set to a new value.
        /// </summary>
        public CIGfSSGUILayoutManager()
        {
            m_XAxes.CollectionChanged += (object s, NotifyCollectionChangedEventArgs e) =>
            {
                rebuildUIElementCollection();
            };
            m_YAxes.CollectionChanged += (object s, NotifyCollectionChangedEventArgs e) =>
            {
                rebuildUIElementCollection();
            };

            m_ctrlBackgroundMainGraphPanel = new CMainGraphPanel();
            m_ctrlForegroundMainGraphPanel = new CMainGraphPanel();
        }

        //hosting stuff
        private CGarraRo hostingGarraRo
        {
            // Walks up uiParent to the nearest CGarraRo; returns null while the control is not
            // yet in such a tree.
            get
            {
                CUIElement elem = this;
                while (elem != null)
                {
                    if (elem is CGarraRo)
                    {
                        return elem as CGarraRo;
                    }
                    elem = elem.uiParent;
                }
                return null;
            }
        }

        /// <summary>
        /// Clears and re-adds every child, setting parent and the current host on each; it runs
        /// once per collection change, so adding three axes rebuilds three times.
        /// </summary>
        private void rebuildUIElementCollection()
        {
            clearChildren();

            if (m_ctrlBackgroundMainGraphPanel != null)
            {
                addChild(m_ctrlBackgroundMainGraphPanel);
                m_ctrlBackgroundMainGraphPanel.parent = this;
                m_ctrlBackgroundMainGraphPanel.hostingGarraRo = this.hostingGarraRo;
            }

            if (m_ctrlTitleElement != null)
            {
                addChild(m_ctrlTitleElement);
                m_ctrlTitleElement.parent = this;
            }

            foreach (CXAxe xaxe in m_XAxes)
            {
                addChild(xaxe);
                xaxe.parent = this;
                xaxe.hostingGarraRo = this.hostingGarraRo;
                xaxe.avoidAxeTextCollision = false;
            }

            bool firstInner = true;
            bool firstOuter = true;
            foreach (CYAxe yaxe in m_YAxes)
            {
                addChild(yaxe);
                yaxe.parent = this;
                yaxe.hostingGarraRo = this.hostingGarraRo;
                // The first Left axis and the first axis of any other placement are marked inner,
                // all later ones not: for Left A, Right B, Left C, A and B are inner and C is not.
                if (yaxe.yAxePlacement == CYAxe.TYAxePlacement.Left)
                {
                    yaxe.isInner = firstInner;
                    firstInner = false;
                }
                else
                {
                    yaxe.isInner = firstOuter;
                    firstOuter = false;
                }
            }

            //set avoidAxeTextCollision in first X axe
            if (firstOuter == false)
            {
                if (m_XAxes.Count > 0)
                {
                    m_XAxes[0].avoidAxeTextCollision = true;
                }
            }

            if (m_ctrlForegroundMainGraphPanel != null)
            {
                addChild(m_ctrlForegroundMainGraphPanel);
                m_ctrlForegroundMainGraphPanel.hostingGarraRo = hostingGarraRo;
                m_ctrlForegroundMainGraphPanel.parent = this;
            }
        }

        internal CMainGraphPanel backgroundMainGraphPanel
        {
            get
            {
                return m_ctrlBackgroundMainGraphPanel;
            }
            set
            {
                if (m_ctrlBackgroundMainGraphPanel != value)
                {
                    m_ctrlBackgroundMainGraphPanel = value;
                    if (m_ctrlBackgroundMainGraphPanel != null)
                    {
                        m_ctrlBackgroundMainGraphPanel.hostingGarraRo = this.hostingGarraRo;
                    }
                    rebuildUIElementCollection();
                }
            }
        }

        internal CMainGraphPanel foregroundMainGraphPanel
        {
            get
            {
                return m_ctrlForegroundMainGraphPanel;
            }
            set
            {
                if (m_ctrlForegroundMainGraphPanel != value)
                {
                    m_ctrlForegroundMainGraphPanel = value;
                    if (m_ctrlForegroundMainGraphPanel != null)
                    {
                        m_ctrlForegroundMainGraphPanel.hostingGarraRo = this.hostingGarraRo;
                    }
                    rebuildUIElementCollection();
                }
            }
        }

        public CUIElement titleElement
        {
            get
            {
                return m_ctrlTitleElement;
            }
            set
            {
                if (m_ctrlTitleElement != value)
                {
                    m_ctrlTitleElement = value;
                    rebuildUIElementCollection();
                }
            }
        }

        /// <summary>
        /// After a move in the visual tree the host found by walking uiParent may differ; the
        /// panels and all axes get the new one, the title gets none.
        /// </summary>
        protected override void onVisualTreeChanged()
        {
            base.onVisualTreeChanged();
            m_ctrlBackgroundMainGraphPanel.hostingGarraRo = hostingGarraRo;
            m_ctrlForegroundMainGraphPanel.hostingGarraRo = hostingGarraRo;
            foreach (CXAxe xaxe in m_XAxes)
            {
                xaxe.hostingGarraRo = hostingGarraRo;
            }
            foreach (CYAxe yaxe in m_YAxes)
            {
                yaxe.hostingGarraRo = hostingGarraRo;
            }
        }

        /// <summary>
        /// Each child is measured against the full available size, yet the result ignores their
        /// desired sizes: the input comes back with any infinite dimension replaced by the host's
        /// minimum, e.g. (500, infinity) with minHeight 200 gives (500, 200).
        /// </summary>
        public override TSize measureOverride(TSize a_availableSize)
        {
            foreach (CXAxe xaxe in m_XAxes)
            {
                xaxe.measure(a_availableSize);
            }
            foreach (CYAxe yaxe in m_YAxes)
            {
                yaxe.measure(a_availableSize);
            }
            if (m_ctrlTitleElement != null)
            {
                m_ctrlTitleElement.measure(a_availableSize);
            }
            m_ctrlBackgroundMainGraphPanel.measure(a_availableSize);
            m_ctrlForegroundMainGraphPanel.measure(a_availableSize);

            if (double.IsInfinity(a_availableSize.height))
            {
                a_availableSize = new TSize(a_availableSize.width, hostingGarraRo.minHeight);
            }
            if (double.IsInfinity(a_availableSize.width))
            {
                a_availableSize = new TSize(hostingGarraRo.minWidth, a_availableSize.height);
            }
            return a_availableSize;
        }

        public override void arrangeOverride(TSize a_finalSize)
        {
            //schritt 2: axen mit einfacher schrittgröße, bis platz voll (X-Achsen erst dann einmessen)
            foreach (CXAxe xaxe in XAxes)
            {
                // Lifts any cap left by an earlier isotrope pass, so the first preArrange sees the
                // scale counts the axes choose freely.
                xaxe.axeCore.maxScalesCount = int.MaxValue;
            }
            foreach (CYAxe yaxe in YAxes)
            {
                yaxe.axeCore.maxScalesCount = int.MaxValue;
            }

            preArrange(a_finalSize);

            // block below corrects graph area to reach the AspectRatio of the Underlying GarraRo
            // makes square charts square
            if (hostingGarraRo != null)
            {
                // NaN means no ratio is requested. With an inner area of 400 x 200 and ratio 1 the
                // pixel ratio is 2, so 400 - 200 = 200 comes off the total width and preArrange
                // reruns; the freed space stays at the right edge because later steps also use the
                // reduced size.
                if (double.IsNaN(hostingGarraRo.graphAspectRatio) == false)
                {
                    double graphWidth = m_fInnerRight - m_fInnerLeft;
                    double graphHeight = m_fInnerBottom - m_fInnerTop;
                    double pixelAspectRatio = graphWidth / graphHeight;
                    if (pixelAspectRatio > hostingGarraRo.graphAspectRatio)
                    {
                        // pixelAspectRatio is too high -> width is too big
                        double widthToRemove = graphWidth - (graphHeight * hostingGarraRo.graphAspectRatio);
                        m_fInnerRight -= widthToRemove;
                        //out of optimisations we have to restart the arrangement calculation with reduced width				
                        a_finalSize = new TSize(a_finalSize.width - widthToRemove, a_finalSize.height);
                        preArrange(a_finalSize);
                    }
                    else
                    {
                        //graphHeight neesd to be reduced
                        double heightToRemove = graphHeight - (graphWidth / hostingGarraRo.graphAspectRatio);
                        // For 200 x 400 with ratio 1, 400 - 200 = 200 comes off the height; an
                        // exact match also lands here with nothing removed, and preArrange still
                        // reruns.
                        m_fInnerBottom -= heightToRemove;
                        //out of optimisations we have to restart the arrangement calculation with reduced height
                        a_finalSize = new TSize(a_finalSize.width, a_finalSize.height - heightToRemove);
                        preArrange(a_finalSize);
                    }

                }
                // Every axis is capped at the smallest current scale count among all X and Y axes,
                // e.g. counts 8, 5 and 6 give 5, and preArrange reruns so all axes use that count.
                if (hostingGarraRo.isIsotrope)
                {
                    int minDivs = int.MaxValue;
                    foreach (CXAxe xaxe in XAxes)
                    {
                        minDivs = Math.Min(xaxe.axeCore.currentScalesCount, minDivs);
                    }
                    foreach (CYAxe yaxe in YAxes)
                    {
                        minDivs = Math.Min(yaxe.axeCore.currentScalesCount, minDivs);
                    }
                    foreach (CXAxe xaxe in XAxes)
                    {
                        xaxe.axeCore.maxScalesCount = minDivs;
                    }
                    foreach (CYAxe yaxe in YAxes)
                    {
                        yaxe.axeCore.maxScalesCount = minDivs;
                    }
                    preArrange(a_finalSize);
                }
            }
            // Keeps the rectangle from being inverted after the reruns, so children never get a
            // negative width or height.
            if (m_fInnerTop > m_fInnerBottom)
            {
                m_fInnerBottom = m_fInnerTop;
            }
            if (m_fInnerLeft > m_fInnerRight)
            {
                m_fInnerRight = m_fInnerLeft;
            }
            arrangeChilds(a_finalSize);
        }

        private void arrangeChilds(TSize a_finalSize)
        {
            //position YAxes
            double outerXMove = m_fInnerLeft;
            bool firstOuterAxe = true;
            double innerXMove = m_fInnerRight;
            bool firstInnerAxe = true;

            // Left axes stack outward: the first is shifted so its XMiddle lands on m_fInnerLeft,
            // and each later one sits directly left of the previous. With inner left 85, a first
            // axis of width 50 and XMiddle 45 goes to x 40 (40 + 45 = 85), and a second of width
            // 40 goes to 0.
            foreach (CYAxe yaxe in m_YAxes)
            {
                if (yaxe.yAxePlacement == CYAxe.TYAxePlacement.Left)
                {
                    if (firstOuterAxe)
                    {
                        outerXMove += yaxe.arrangeSize.width - yaxe.XMiddle;
                        firstOuterAxe = false;
                    }
                    // The offset m_fInnerTop - innerTop lines up the axis's own inner top with the
                    // plot top.
                    yaxe.arrange(new TRectangle(new TPoint(outerXMove - yaxe.arrangeSize.width, m_fInnerTop - yaxe.innerTop), yaxe.arrangeSize));
                    outerXMove -= yaxe.renderRect.width;
                }
                else
                {
                    if (firstInnerAxe)
                    {
                        innerXMove -= yaxe.XMiddle;
                        firstInnerAxe = false;
                    }
                    yaxe.arrange(new TRectangle(new TPoint(innerXMove, m_fInnerTop - yaxe.innerTop), yaxe.arrangeSize));
                    innerXMove += yaxe.arrangeSize.width;
                }
            }

            //position XAxes
            double yMove = m_fInnerBottom;
            // The first X axis is raised by its YMiddle so that point sits on the plot bottom;
            // further X axes stack below it at full control width.
            if (m_XAxes.Count > 0)
            {
                yMove -= m_XAxes[0].YMiddle;
                foreach (CXAxe xaxe in m_XAxes)
                {
                    xaxe.arrange(new TRectangle(new TPoint(0, yMove), new TSize(a_finalSize.width, xaxe.measureHeight)));
                    yMove += xaxe.measureHeight;
                }
            }
            if (m_ctrlTitleElement != null)
            {
                m_ctrlTitleElement.arrange(new TRectangle(new TPoint(m_fInnerLeft, 0), new TSize(m_fInnerRight - m_fInnerLeft, m_fInnerTop)));
            }
            TRectangle borders = new TRectangle(new TPoint(m_fInnerLeft, m_fInnerTop), new TPoint(m_fInnerRight, m_fInnerBottom));
            TRectangle backgroundBorder = new TRectangle(new TPoint(m_fInnerLeft, m_fInnerTop), new TPoint(m_fInnerRight, m_fInnerBottom));
            m_ctrlBackgroundMainGraphPanel.arrange(backgroundBorder);
            m_ctrlForegroundMainGraphPanel.arrange(borders);
        }

        /// <summary>
        /// Derives the inner rectangle from the final size, the title and the axes and tells each Y
        /// axis its height; it may run several times per arrange and overwrites all four bounds
        /// each time.
        /// </summary>
        private void preArrange(TSize a_finalSize)
        {
            //calculate the Inner Size of the graph
            double totalXHeigth = 0;
            foreach (CXAxe xaxe in m_XAxes)
            {
                totalXHeigth += xaxe.measureHeight;
            }
            // Only the part of the first X axis below its YMiddle lies under the plot: heights 30
            // and 25 with YMiddle 5 give 50.
            if (m_XAxes.Count > 0)
            {
                totalXHeigth -= m_XAxes[0].YMiddle;
            }

            m_fInnerTop = 0;
            if (m_ctrlTitleElement != null)
            {
                m_fInnerTop = m_ctrlTitleElement.desiredSize.height;
            }

            foreach (CYAxe yaxe in m_YAxes)
            {
                m_fInnerTop = Math.Max(m_fInnerTop, yaxe.innerTop);
            }


            // Height 300, title 20 and Y innerTop 10 give top 20; with 50 of X axes the inner
            // height is 230 and the bottom 250, so arrangeChilds places the X axes at 245 and 275.
            double innerHeigth = a_finalSize.height - m_fInnerTop - totalXHeigth;
            m_fInnerBottom = innerHeigth + m_fInnerTop;
            if (m_fInnerTop > m_fInnerBottom)
            {
                m_fInnerBottom = m_fInnerTop;
            }
            if (innerHeigth < 0)
            {
                innerHeigth = 0;
            }

            foreach (CYAxe yaxe in m_YAxes)
            {
                // Each Y axis gets the plot height plus its own top and bottom margins, so its
                // scale spans exactly the plot.
                yaxe.preArrangeSetHeight(innerHeigth + yaxe.innerTop + yaxe.bottomSpace);
            }

            // The left bound is the first Left axis's XMiddle plus the full widths of further Left
            // axes (50 wide with XMiddle 45, then 40, gives 85). The right bound is the width
            // minus the part of the first other axis right of its XMiddle, minus the full widths
            // of further ones.
            double totalLeftYWith = 0;
            double restRightYWidth = a_finalSize.width;
            bool firstLeftYAxe = true;
            bool firstRightYAxe = true;
            foreach (CYAxe yaxe in m_YAxes)
            {
                if (yaxe.yAxePlacement == CYAxe.TYAxePlacement.Left)
                {
                    if (firstLeftYAxe)
                    {
                        totalLeftYWith += yaxe.XMiddle;
                        firstLeftYAxe = false;
                    }
                    else
                    {
                        totalLeftYWith += yaxe.arrangeSize.width;
                    }
                }
                else
                {
                    if (firstRightYAxe)
                    {
                        restRightYWidth -= yaxe.arrangeSize.width - yaxe.XMiddle;
                        firstRightYAxe = false;
                    }
                    else
                    {
                        restRightYWidth -= yaxe.arrangeSize.width;
                    }
                }
            }


            double innerLeft = totalLeftYWith;
            double innerRight = restRightYWidth;

            // Two passes over all X axes: in the second pass each axis sees the bounds as left by
            // every axis in the first pass, including those after it in the list.
            for (int i = 0; i < 2; ++i)
            {
                foreach (CXAxe xaxe in m_XAxes)
                {
                    xaxe.preArrangeSetInners(ref innerLeft, ref innerRight, a_finalSize.width);
                }
            }
            m_fInnerLeft = innerLeft;
            m_fInnerRight = innerRight;
            if (m_fInnerLeft > m_fInnerRight)
            {
                m_fInnerRight = m_fInnerLeft;
            }
        }
    }
}
