/*
 * Draws grid lines at each axis's calculated scale values and a black line where the axis value is
 * zero. It keeps showXGrid, showYGrid and gridColor in two-way sync with a CGridMetaData object.
 * Metadata notifications are copied into the dependency properties by gridMetaDataPropertyChanged.
 * Dependency property changes are written back into the metadata by the static change callbacks.
 * Two flags keep each direction from echoing into the other. The metadata stores the colour as a
 * string, which is turned into a TColor with new TColor(string) and back with ToString.
 */
using System;
using IXRIRIO.GARNOTEC;
using IXRIRIO.DraveNiaAllBase;
using System.ComponentModel;
using System.Collections.Generic;

namespace IXRIRIO.GarraRo
{
    public class CGrid : CAxeBoundGraphPanelContent
    {
        #region DependencyProperties
        /// <summary>
        /// Defaults to true, and a change only requests a new render.
        /// </summary>
        public static readonly CUIDependencyProperty<bool> showXGridProperty = new CUIDependencyProperty<bool>(
                "showXGrid",
                "Sonstiges",
                true,
                UIDependencyPropertyFlags.UIDPF_RENDER,
                true,
                showXGridPropertyChanged);
        public static readonly CUIDependencyProperty<bool> showYGridProperty = new CUIDependencyProperty<bool>(
                "showYGrid",
                "Sonstiges",
                true,
                UIDependencyPropertyFlags.UIDPF_RENDER,
                true,
                showYGridPropertyChanged);
        /// <summary>
        /// Defaults to light gray. The callback writes the colour back into the metadata as a
        /// string.
        /// </summary>
        public static readonly CUIDependencyProperty<TColor> gridColorProperty = new CUIDependencyProperty<TColor>(
                "gridColor",
                "Sonstiges",
                CColors.lightGray,
                UIDependencyPropertyFlags.UIDPF_RENDER,
                true,
                gridColorPropertyChanged);
        #endregion DependencyProperties

        private CGridMetaData m_gridMetaData;
        public CGridMetaData gridMetaData
        {
            get
            {
                return m_gridMetaData;
            }

            // Detaches from the old object before replacing it. Then
            // initGridMetaDataDepPropertyBindings copies the new object's values into the
            // properties and subscribes to it.
            set
            {
                if (m_gridMetaData != null)
                {
                    m_gridMetaData.PropertyChanged -= gridMetaDataPropertyChanged;
                }
                m_gridMetaData = value;
                initGridMetaDataDepPropertyBindings();
            }
        }

        /// <summary>
        /// Set while metadata values are being copied into the dependency properties, so the
        /// property callbacks do not write them straight back.
        /// </summary>
        private bool m_bInGridMetaDataChanged = false;
        /// <summary>
        /// Set while a property callback writes into the metadata, so gridMetaDataPropertyChanged
        /// ignores the notification that write causes.
        /// </summary>
        private bool m_bInGridMetaDataDepPropertyChanged = false;

        public CGrid() : base()
        {
            m_gridMetaData = new CGridMetaData();
            initGridMetaDataDepPropertyBindings();
        }
        /// <summary>
        /// Subscribing comes last, so any write-back from the property callbacks during these
        /// setValue calls is not handled a second time.
        /// </summary>
        private void initGridMetaDataDepPropertyBindings()
        {
            //general values
            setValue(showXGridProperty, m_gridMetaData.showXGrid);
            setValue(showYGridProperty, m_gridMetaData.showYGrid);

            //special values
            setValue(gridColorProperty, new TColor(m_gridMetaData.color));

            m_gridMetaData.PropertyChanged += gridMetaDataPropertyChanged;
        }

        /// <summary>
        /// Maps the changed metadata property to its dependency property by name. Any other
        /// property name is ignored.
        /// </summary>
        private void gridMetaDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (m_bInGridMetaDataDepPropertyChanged == true)
            {
                return;
            }
            m_bInGridMetaDataChanged = true;
            switch (e.PropertyName)
            {
                case "showXGrid":
                    showXGrid = m_gridMetaData.showXGrid;
                    break;
                case "showYGrid":
                    showYGrid = m_gridMetaData.showYGrid;
                    break;
                case "color":
                    // The stored string is parsed into a TColor each time the colour changes.
                    gridColor = new TColor(m_gridMetaData.color);
                    break;
                default:
                    break;
            }
            m_bInGridMetaDataChanged = false;
        }

        private static void showXGridPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
        {
            CGrid grid = (CGrid)e.dependencyObject;
            // Returning here means the change came from the metadata, which already holds this
            // value.
            if (grid.m_bInGridMetaDataChanged == true)
            {
                return;
            }
            grid.m_bInGridMetaDataDepPropertyChanged = true;
            grid.m_gridMetaData.showXGrid = grid.showXGrid;
            grid.m_bInGridMetaDataDepPropertyChanged = false;
        }

        private static void showYGridPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
        {
            CGrid grid = (CGrid)e.dependencyObject;
            if (grid.m_bInGridMetaDataChanged == true)
            {
                return;
            }
            grid.m_bInGridMetaDataDepPropertyChanged = true;
            grid.m_gridMetaData.showYGrid = grid.showYGrid;
            grid.m_bInGridMetaDataDepPropertyChanged = false;
        }

        private static void gridColorPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
        {
            CGrid grid = (CGrid)e.dependencyObject;
            if (grid.m_bInGridMetaDataChanged == true)
            {
                return;
            }
            grid.m_bInGridMetaDataDepPropertyChanged = true;
            // The metadata receives gridColor's ToString form, which may differ in spelling from
            // the string it held before.
            grid.m_gridMetaData.color = grid.gridColor.ToString();
            grid.m_bInGridMetaDataDepPropertyChanged = false;
        }

        /// <summary>
        /// Writes go to the metadata only. gridColor follows through gridMetaDataPropertyChanged
        /// when the metadata reports a "color" change.
        /// </summary>
        public string color
        {
            get
            {
                return m_gridMetaData.color;
            }

            set
            {
                m_gridMetaData.color = value;
            }
        }

        public bool showXGrid
        {
            get
            {
                return getValue(showXGridProperty);
            }
            set
            {
                setValue(showXGridProperty, value);
            }
        }

        /// <summary>
        /// renderOverride checks this before reading xAxeCore, so a grid with no x axis draws no
        /// vertical lines.
        /// </summary>
        public bool isXGridVisisble
        {
            get
            {
                return showXGrid && axeBound.xAxeCore != null;
            }
        }

        public bool showYGrid
        {
            get
            {
                return getValue(showYGridProperty);
            }

            set
            {
                setValue(showYGridProperty, value);
            }
        }

        public bool isYGridVisisble
        {
            get
            {
                return showYGrid && axeBound.yAxeCore != null;
            }
        }

        public TColor gridColor
        {
            get
            {
                return getValue(gridColorProperty);
            }
            set
            {
                setValue(gridColorProperty, value);
            }
        }

        /// <summary>
        /// Grid lines use gridColor, and the zero line uses black, each one pixel wide. x values
        /// become vertical lines across the full height, and y values become horizontal lines
        /// across the full width.
        /// </summary>
        protected override void renderOverride(IRenderContext a_renderContext)
        {
            IPen gridPen = a_renderContext.factory.createPen(gridColor, 1);
            IPen blackPen = a_renderContext.factory.createPen(CColors.black, 1);

            IList<double> scales;
            if (isXGridVisisble == true)
            {
                scales = axeBound.xAxeCore.calculatedScales;
                foreach (double scale in scales)
                {
                    // Scale values closer to zero than the axis precision are skipped, because the
                    // zero line is drawn separately in black. Example: with a precision of 0.001,
                    // a scale of 0.0004 is skipped.
                    if (Math.Abs(scale) < axeBound.xAxeCore.currentPrecition)
                    {
                        continue;
                    }
                    double xValue = axeBound.xAxeCore.convertValueToScreenValue(scale, renderRect.width);
                    a_renderContext.drawLine(gridPen, new TPoint(xValue, 0), new TPoint(xValue, renderRect.height));
                }
                // The zero line is drawn only when its screen position falls within [0, width).
                // This hides it when the visible range does not include zero.
                double xAxis = axeBound.xAxeCore.convertValueToScreenValue(0, renderRect.width);
                if (xAxis >= 0)
                {
                    if (xAxis < renderRect.width)
                    {
                        a_renderContext.drawLine(blackPen, new TPoint(xAxis, 0), new TPoint(xAxis, renderRect.height));
                    }
                }
            }

            if (isYGridVisisble == true)
            {
                scales = axeBound.yAxeCore.calculatedScales;
                foreach (double scale in scales)
                {
                    if (Math.Abs(scale) < axeBound.yAxeCore.currentPrecition)
                    {
                        continue;
                    }
                    // The height is passed as the screen extent because y scales span the vertical
                    // size of the render area.
                    double yValue = axeBound.yAxeCore.convertValueToScreenValue(scale, renderRect.height);
                    a_renderContext.drawLine(gridPen, new TPoint(0, yValue), new TPoint(renderRect.width, yValue));
                }
                // Same range check as for x, against [0, height).
                double yAxis = axeBound.yAxeCore.convertValueToScreenValue(0, renderRect.height);
                if (yAxis >= 0)
                {
                    if (yAxis < renderRect.height)
                    {
                        a_renderContext.drawLine(blackPen, new TPoint(0, yAxis), new TPoint(renderRect.width, yAxis));
                    }
                }
            }
        }
    }
}
