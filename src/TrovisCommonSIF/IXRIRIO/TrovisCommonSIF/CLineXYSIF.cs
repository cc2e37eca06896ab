/*
 * Builds a WPF XY line chart from flat lists of tree items and keeps it in step with later
 * updates. onCreate calls createInternal, which reads the title, an optional graph/value-table tab
 * layout, the x axis, the y axes, the comment, the legend settings and the grids, advancing one
 * shared offset through the list. updateToSIF reads the line graphs and their points, then hands
 * the remaining items to updateShadeMarks; m_bApplyDefaultValues decides whether graphs are
 * rebuilt or only refilled. updateFromSIF renames the existing title, axes and comment.
 * createPrintDraveNiaWPF builds a detached copy of the chart for print and getMinPrintSize.
 * onCreate must run first, because the other members dereference the chart it creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;

using IXRIRIO.PureBaseTools;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationUtils;
using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.TroFileManager;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.DraveNiaWPF;

namespace IXRIRIO.TrovisCommonSIF
{
	/// <summary>
	/// Keeps the on-screen chart, the optional value table and the elements it added to the chart
	/// panels, so later updates can replace exactly those elements.
	/// </summary>
	public class CLineXYSIF : CBaseSIF
	{

        #region String variables

        /// <summary>
        /// Language last applied; setLanguage compares against it to skip repeated work, and
        /// onCreate sets it before createInternal passes it to the chart and value table.
        /// </summary>
        protected string m_strLanguage;

        /// <summary>
        /// Filled from the first item in both createInternal and updateFromSIF.
        /// </summary>
        protected string m_strTitle;

        /// <summary>
        /// Given to every line graph built in updateToSIF; reset to "0.0" when the x-axis format
        /// item is "time".
        /// </summary>
        protected string m_strFixedXFormatString = "0.0";

        /// <summary>
        /// Overwritten for each y axis read in createInternal, so the last y axis's format item
        /// applies to all line graphs.
        /// </summary>
        protected string m_strFixedYFormatString = "0.0";
        #endregion


        #region member variables
        /// <summary>
        /// Null until onCreate; onCreate relies on that null to refuse a second creation, and
        /// setLanguage checks it before touching the chart.
        /// </summary>
        protected CIGfWPF m_ctrlDraveNiaWPFControl;

        /// <summary>
        /// Created in createInternal whether or not the tab layout is chosen, so it exists even
        /// when it is never shown.
        /// </summary>
        protected CValueTableControl m_ctrlValueTableControl = null;

        /// <summary>
        /// Root returned by onCreate: a TabControl holding chart and value table, or the chart
        /// itself when the tab flag is zero.
        /// </summary>
        protected FrameworkElement m_ctrlFrameworkElement;

        /// <summary>
        /// Tab header texts exist only in the tab layout; setLanguage null-checks them before
        /// refreshing.
        /// </summary>
        protected TextBlock m_ctrlGraphTabHeaderTextBlock;
        protected TextBlock m_ctrlValueTableTabHeaderTextBlock;

        /// <summary>
        /// Legend item type given to each graph on rebuild; chosen once in createInternal from the
        /// legend flag item.
        /// </summary>
        protected Type m_legentItemType = null;

        /// <summary>
        /// When true, the next updateToSIF discards all line graphs and builds new ones; onCreate
        /// and reinitialize set it, and a rebuild clears it.
        /// </summary>
        protected bool m_bApplyDefaultValues = true;

        /// <summary>
        /// Line graphs added by the last rebuild, in input order; the in-place refresh walks this
        /// list and expects the same order.
        /// </summary>
        private List<CPointLineGraph> m_lineGraphs = new List<CPointLineGraph>();

        /// <summary>
        /// Shade blocks added to the background panel, tracked so a shade mark rebuild removes only
        /// these and leaves grids alone.
        /// </summary>
        private List<FrameworkElement> m_backgroundPanelShadeMarksElements = new List<FrameworkElement>();

        /// <summary>
        /// Border lines and description texts added to the foreground panel for shade marks,
        /// tracked apart from the data graphs.
        /// </summary>
        private List<FrameworkElement> m_foregroundPanelShadeMarksElements = new List<FrameworkElement>();


	    /// <summary>
	    /// Set in createInternal when the x range item ends with ",auto".
	    /// </summary>
	    protected bool m_bAutoZoomXAxe = false;

		#endregion

		#region properties
	    /// <summary>
	    /// Shade mark parameters of the last rebuild; updateShadeMarks compares new input against
	    /// them to skip redrawing when nothing changed.
	    /// </summary>
	    private List<CShadeMarksParameters> m_shadeMarksParameters = new List<CShadeMarksParameters>();
        /// <summary>
        /// The root element as CWPFInvokeWrapper; updateToSIF asks it whether it must invoke onto
        /// the element's thread.
        /// </summary>
        public override IInvokeObject invokeObject
        {
            get
            {
                // Depends on m_ctrlFrameworkElement, which stays null until onCreate has run.
                return (CWPFInvokeWrapper)m_ctrlFrameworkElement;
            }
        }
        #endregion

        /// <summary>
        /// Reads the shade mark parameters and rebuilds the shade marks if they have changed.
        /// </summary>
        /// <param name="a_params"></param>
        /// <param name="a_nOffset"></param>
	    protected void updateShadeMarks(IList<ITreeItem> a_params, ref int a_nOffset)
	    {
	        // With no items left after the graphs, nothing is read and the existing shade marks
	        // stay as they are.
	        if (a_params.Count > a_nOffset)
	        {
	            // Layout is one count item, then ten items per mark; a count of 2 consumes 1 + 2 ×
	            // 10 = 21 items.
	            int nLen = a_params[a_nOffset].intValue;
                ++a_nOffset;
                List<CShadeMarksParameters> shadeMarksParameters = new List<CShadeMarksParameters>(nLen);
	            for (int i = 0; i < nLen; ++i)
	            {
                    // Each constructor call reads ten items and advances a_nOffset past them, so
                    // the offset stays correct even when the marks turn out unchanged.
                    shadeMarksParameters.Add(new CShadeMarksParameters(a_params, ref a_nOffset));
	            }

	            // Marks count as identical only when both lists have the same length and every
	            // pair is Equal in the same position; a reordered list counts as changed.
	            bool identical = false;
                if (shadeMarksParameters.Count == m_shadeMarksParameters.Count)
                {
                    identical = true;
                    for (int i = 0; i < nLen; ++i)
                    {

                        if (!shadeMarksParameters[i].Equals(m_shadeMarksParameters[i]))
                        {
                            identical = false;
                            break;
                        }
                    }
                }

                // On change the new list is stored first, then every previously added shade
                // element is taken out of both panels before new ones are built.
                if (!identical)
                {
                    m_shadeMarksParameters = shadeMarksParameters;

                    foreach (FrameworkElement element in m_backgroundPanelShadeMarksElements)
                    {
                        m_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Remove(element);
                    }
                    m_backgroundPanelShadeMarksElements.Clear();
                    foreach (FrameworkElement element in m_foregroundPanelShadeMarksElements)
                    {
                        m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Remove(element);
                    }
                    m_foregroundPanelShadeMarksElements.Clear();

                    for (int i = 0; i < nLen; ++i)
                    {
                        CShadeMarksParameters sp = shadeMarksParameters[i];
                        // Invisible marks are still stored and compared, but produce no elements.
                        if (sp.isVisible)
                        {
                            // The x axis is always the first one; yAxeNr must be a valid index
                            // into YAxes.
                            CXAxe xAxe = m_ctrlDraveNiaWPFControl.XAxes[0];
                            CYAxe yAxe = m_ctrlDraveNiaWPFControl.YAxes[sp.yAxeNr];

                            FrameworkElement fe = null;

                            // border line
                            SolidColorBrush borderBrush = new SolidColorBrush(sp.borderColor);
                            // Frozen so the brush cannot be modified afterwards.
                            borderBrush.Freeze();
                            // A two-point line with drawPointStyle 0 and no legend item type,
                            // drawn along the mark's value.
                            CPointLineGraph lg = new CPointLineGraph()
                            {
                                foreground = borderBrush,
                                drawPointStyle = 0,
                                xAxeCore = xAxe.axeCore,
                                yAxeCore = yAxe.axeCore,
                                legendItemType = null
                            };

                            // border description
                            CAxeBoundText descText = new CAxeBoundText()
                            {
                                text = sp.desc,
                                xAxeCore = xAxe.axeCore,
                                yAxeCore = yAxe.axeCore,
                                ToolTip = sp.toolTip,
                                avoidClipping = false
                            };
                            // Orientation was lowercased and trimmed by the constructor, so only
                            // these four exact words pass. Each case shades from the value to one
                            // edge of the axes' absolute range and draws the border across the
                            // full absolute range.
                            switch (sp.orientation)
                            {
                                // Shades from Value up to the y maximum; with y absoluteMin 0,
                                // absoluteRange 100 and Value 80 the block spans y 80 to 100 and
                                // the line runs at y 80 across the x range.
                                case "top":
                                    // Start and end colours are swapped here compared with
                                    // "bottom".
                                    CShadeBlock shadeBlock = new CShadeBlock()
                                    {
                                        xAxeCore = xAxe.axeCore,
                                        yAxeCore = yAxe.axeCore,
                                        startColor = sp.endColor,
                                        endColor = sp.startColor,
                                        startPoint = new Point(xAxe.absoluteMin, sp.Value),
                                        endPoint = new Point(xAxe.absoluteMin + xAxe.absoluteRange, yAxe.absoluteMin + yAxe.absoluteRange),
                                        colorAngle = 90,
                                    };
                                    fe = shadeBlock;
                                    // line
                                    lg.dataCore.graphPoints.Add(new TGraphPoint() { x = xAxe.absoluteMin, y = sp.Value, isVisible = true });
                                    lg.dataCore.graphPoints.Add(new TGraphPoint() { x = xAxe.absoluteMin + xAxe.absoluteRange, y = sp.Value, isVisible = true });
                                    // border text
                                    descText.anchorBottom = true;
                                    // Text sits at x = otherDescValue on the border line, anchored
                                    // at its bottom.
                                    descText.point = new Point(sp.otherDescValue, sp.Value);
                                    break;

                                // Shades from the y minimum up to Value, with the colours in their
                                // given order.
                                case "bottom":
                                    CShadeBlock shadeBlock2 = new CShadeBlock()
                                    {
                                        xAxeCore = xAxe.axeCore,
                                        yAxeCore = yAxe.axeCore,
                                        startColor = sp.startColor,
                                        endColor = sp.endColor,
                                        startPoint = new Point(xAxe.absoluteMin, yAxe.absoluteMin),
                                        endPoint = new Point(xAxe.absoluteMin + xAxe.absoluteRange, sp.Value),
                                        colorAngle = 90,
                                    };
                                    fe = shadeBlock2;
                                    // line
                                    lg.dataCore.graphPoints.Add(new TGraphPoint() { x = xAxe.absoluteMin, y = sp.Value, isVisible = true });
                                    lg.dataCore.graphPoints.Add(new TGraphPoint() { x = xAxe.absoluteMin + xAxe.absoluteRange, y = sp.Value, isVisible = true });
                                    // border text
                                    descText.anchorBottom = false;
                                    descText.point = new Point(sp.otherDescValue, sp.Value);
                                    break;

                                // Shades from the x minimum to Value; the border is vertical at x
                                // = Value.
                                case "left":
                                    CShadeBlock shadeBlock3 = new CShadeBlock()
                                    {
                                        xAxeCore = xAxe.axeCore,
                                        yAxeCore = yAxe.axeCore,
                                        startColor = sp.endColor,
                                        endColor = sp.startColor,
                                        startPoint = new Point(xAxe.absoluteMin, yAxe.absoluteMin),
                                        endPoint = new Point(sp.Value, yAxe.absoluteMin + yAxe.absoluteRange),
                                        colorAngle = 0
                                    };
                                    fe = shadeBlock3;
                                    // line
                                    lg.dataCore.graphPoints.Add(new TGraphPoint() { x = sp.Value, y = yAxe.absoluteMin, isVisible = true });
                                    lg.dataCore.graphPoints.Add(new TGraphPoint() { x = sp.Value, y = yAxe.absoluteMin + yAxe.absoluteRange, isVisible = true });
                                    // border text
                                    descText.anchorBottom = true;
                                    // The vertical text reads bottom to top, placed at y =
                                    // otherDescValue.
                                    descText.rotationAngle = 270;
                                    descText.point = new Point(sp.Value, sp.otherDescValue);
                                    break;

                                // Shades from Value to the x maximum; the text is rotated 90
                                // degrees instead of 270.
                                case "right":
                                    CShadeBlock shadeBlock4 = new CShadeBlock()
                                    {
                                        xAxeCore = xAxe.axeCore,
                                        yAxeCore = yAxe.axeCore,
                                        startColor = sp.startColor,
                                        endColor = sp.endColor,
                                        startPoint = new Point(sp.Value, yAxe.absoluteMin),
                                        endPoint = new Point(xAxe.absoluteMin + xAxe.absoluteRange, yAxe.absoluteMin + yAxe.absoluteRange),
                                        colorAngle = 0
                                    };
                                    fe = shadeBlock4;
                                    // line
                                    lg.dataCore.graphPoints.Add(new TGraphPoint() { x = sp.Value, y = yAxe.absoluteMin, isVisible = true });
                                    lg.dataCore.graphPoints.Add(new TGraphPoint() { x = sp.Value, y = yAxe.absoluteMin + yAxe.absoluteRange, isVisible = true });
                                    // border text
                                    descText.anchorBottom = true;
                                    descText.rotationAngle = 90;
                                    descText.point = new Point(sp.Value, sp.otherDescValue);
                                    break;

                                default:
                                    // Elements of marks earlier in the list stay in the panels,
                                    // and m_shadeMarksParameters already holds the new list when
                                    // this throws.
                                    throw new ArgumentException("Unknown :" + sp.orientation);
                            }

                            // add elements
                            m_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(fe);
                            m_backgroundPanelShadeMarksElements.Add(fe);
                            m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(lg);
                            m_foregroundPanelShadeMarksElements.Add(lg);
                            m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(descText);
                            m_foregroundPanelShadeMarksElements.Add(descText);
                        }
                    }
                }
	        }
	    }

	    #region Create- and Print-methods
        /// <summary>
        /// creates an instance of DraveNiaWPF that fit's the requirements for the print-methods
        /// </summary>
        /// <returns></returns>
        private CIGfWPF createPrintDraveNiaWPF()
        {
            // A new, detached chart that is never part of the on-screen tree; print lays it out
            // and renders it.
            CIGfWPF ctrlDraveNiaWPF = new CIGfWPF();
            // remove toolbar
            ctrlDraveNiaWPF.toolbar.Visibility = Visibility.Collapsed;
            // set title
            ctrlDraveNiaWPF.titleElement = new TextBlock()
            {
                Text = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).Text,
                FontSize = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).FontSize,
                Margin = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).Margin,
                TextAlignment = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).TextAlignment
            };

            // With a visible legend the copy uses an auto-width legend area plus a 50-pixel
            // spacer, which getMinPrintSize includes when it measures the legend.
            if (m_ctrlDraveNiaWPFControl.isLegendAreaVisible)
            {
                // handle comment
                ctrlDraveNiaWPF.legendAreaWidth = GridLength.Auto;
                ctrlDraveNiaWPF.legendAreaStackPanel.Children.Add(new Border() { Height = 50 });
            }
            else
            {
                // A hidden legend stays hidden and fixed at zero width in the copy.
                ctrlDraveNiaWPF.legendAreaWidth = new GridLength(0);
                ctrlDraveNiaWPF.isLegendAreaResizeable = false;
                ctrlDraveNiaWPF.isLegendAreaVisible = false;
            }


            CXAxe xAxe = new CXAxe();
            xAxe.keepScalesSmall = false;
            // The copy's x axis gets its axis core from the on-screen one.
            xAxe.axeCore = CAxeCore.createFromIAxeCore(m_ctrlDraveNiaWPFControl.XAxes[0].axeCore);
            // Absolute bounds are set to the current zoom window, so the print shows only what is
            // visible; current min 10 and range 20 give a printed axis from 10 to 30.
            xAxe.absoluteMin = xAxe.currentMin;
            xAxe.absoluteRange = xAxe.currentRange;
                
            ctrlDraveNiaWPF.XAxes.Add(xAxe);

            // Y axes are cloned in the same order, so an index found by getYAxeIndex on the screen
            // chart selects the matching clone.
            foreach (CYAxe yAxe in m_ctrlDraveNiaWPFControl.YAxes)
            {
                CYAxe yAxeClone = new CYAxe();
                yAxeClone.axeCore = CAxeCore.createFromIAxeCore(yAxe.axeCore);
                yAxeClone.absoluteMin = yAxeClone.currentMin;
                yAxeClone.absoluteRange = yAxeClone.currentRange;
                yAxeClone.yAxePlacement = yAxe.yAxePlacement;
                yAxeClone.keepScalesSmall = false;
                ctrlDraveNiaWPF.YAxes.Add(yAxeClone);
            }
            

            // copy background graphs:
            foreach (UIElement innerElement in m_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children)
            {
                // Grid
                if (innerElement is CGrid)
                {
                    // Only CGrid and CShadeBlock children of the background panel are copied;
                    // other types are skipped.
                    CGrid oldGrid = (CGrid)innerElement;
                    CGrid newGrid = new CGrid();
                    newGrid.foreground = oldGrid.foreground;
                    newGrid.showXGrid = oldGrid.showXGrid;
                    newGrid.showYGrid = oldGrid.showYGrid;
                    newGrid.xAxeCore = xAxe.axeCore;
                    // The grid is bound to the cloned y axis at the same index as the original's.
                    newGrid.yAxeCore = ctrlDraveNiaWPF.YAxes[getYAxeIndex(oldGrid)].axeCore;
                    ctrlDraveNiaWPF.backgroundMainGraphPanel.Children.Add(newGrid);
                }

                // ShadeBlocks
                if (innerElement is CShadeBlock)
                {
                    CShadeBlock oldAxeBoundText = (CShadeBlock)innerElement;
                    CShadeBlock newAxeBoundText = new CShadeBlock();
                    newAxeBoundText.startColor = oldAxeBoundText.startColor;
                    newAxeBoundText.endColor = oldAxeBoundText.endColor;
                    newAxeBoundText.startPoint = oldAxeBoundText.startPoint;
                    newAxeBoundText.endPoint = oldAxeBoundText.endPoint;
                    // The copy gets the same gradient, corners and angle as the on-screen block.
                    newAxeBoundText.colorAngle = oldAxeBoundText.colorAngle;

                    newAxeBoundText.xAxeCore = xAxe.axeCore;
                    newAxeBoundText.yAxeCore = ctrlDraveNiaWPF.YAxes[getYAxeIndex(oldAxeBoundText)].axeCore;

                    ctrlDraveNiaWPF.backgroundMainGraphPanel.Children.Add(newAxeBoundText);
                }
            }
            

            // copy foreground graphs:
            foreach (UIElement innerElement in m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children)
            {
                // AxeBoundText
                if (innerElement is CAxeBoundText)
                {
                    // Only CAxeBoundText and CPointLineGraph children of the foreground panel are
                    // copied, and the copies go into the copy's background panel.
                    CAxeBoundText oldAxeBoundText = (CAxeBoundText)innerElement;
                    CAxeBoundText newAxeBoundText = new CAxeBoundText();
                    newAxeBoundText.fontFamily = oldAxeBoundText.fontFamily;
                    newAxeBoundText.fontSize = oldAxeBoundText.fontSize;
                    newAxeBoundText.fontStyle = oldAxeBoundText.fontStyle;
                    newAxeBoundText.foreground = oldAxeBoundText.foreground;

                    newAxeBoundText.text = oldAxeBoundText.text;
                    newAxeBoundText.point = oldAxeBoundText.point;
                    newAxeBoundText.anchorBottom = oldAxeBoundText.anchorBottom;
                    newAxeBoundText.rotationAngle = oldAxeBoundText.rotationAngle;
                    newAxeBoundText.avoidClipping = oldAxeBoundText.avoidClipping;

                    newAxeBoundText.xAxeCore = xAxe.axeCore;
                    newAxeBoundText.yAxeCore = ctrlDraveNiaWPF.YAxes[getYAxeIndex(oldAxeBoundText)].axeCore;

                    // Added to the copy's background panel, not its foreground panel.
                    ctrlDraveNiaWPF.backgroundMainGraphPanel.Children.Add(newAxeBoundText);
                }

                // PointLineGraph
                if (innerElement is CPointLineGraph)
                {
                    CPointLineGraph oldPointLineGraph = (CPointLineGraph)innerElement;
                    CPointLineGraph newPointLineGraph = new CPointLineGraph();
                    newPointLineGraph.foreground = oldPointLineGraph.foreground;
                    newPointLineGraph.drawPointStyle = oldPointLineGraph.drawPointStyle;
                    newPointLineGraph.drawPointColor = oldPointLineGraph.drawPointColor;
                    newPointLineGraph.dashStyle = oldPointLineGraph.dashStyle;

                    newPointLineGraph.graphName = oldPointLineGraph.graphName;
                    newPointLineGraph.graphShortName = oldPointLineGraph.graphShortName;

                    newPointLineGraph.fixedXFormatString = oldPointLineGraph.fixedXFormatString;
                    newPointLineGraph.fixedYFormatString = oldPointLineGraph.fixedYFormatString;

                    newPointLineGraph.legendItemType = oldPointLineGraph.legendItemType;

                    // Gives the copy the same points as the screen graph.
                    newPointLineGraph.dataCore = oldPointLineGraph.dataCore;

                    newPointLineGraph.xAxeCore = xAxe.axeCore;
                    newPointLineGraph.yAxeCore = ctrlDraveNiaWPF.YAxes[getYAxeIndex(oldPointLineGraph)].axeCore;

                    // Line graph copies also land in the copy's background panel.
                    ctrlDraveNiaWPF.backgroundMainGraphPanel.Children.Add(newPointLineGraph);
                }
            }
            // The copy has no size or layout yet; callers measure or arrange it themselves.
            return ctrlDraveNiaWPF;
        }

        /// <summary>
        /// Returns the index of the Y-Axe that fits to the given a_axeBoundContent
        /// </summary>
        /// <param name="a_axeBoundContent">
        /// A axe bound content that is linked with this Report, but it is not the same!
        /// </param>
        /// <returns>
        /// the index of the Y-Axe this graph is linked to, -1 if no matching axe was found, should never be -1.
        /// </returns>
        private int getYAxeIndex(CAxeBoundGraphPanelContent a_axeBoundContent)
        {
            // Compares the element's y axis core with each on-screen y axis core using ==; callers
            // index the copy's YAxes directly with the result.
            int i = 0;
            foreach (CYAxe yAxe in m_ctrlDraveNiaWPFControl.YAxes)
            {
                if (yAxe.axeCore == a_axeBoundContent.yAxeCore)
                {
                    return i;
                }
                ++i;
            }
            return -1;
        }
	    #endregion


        /// <summary>
        /// Instantiates the variables of this object. Only called once at program start.
        /// </summary>
        /// <param name="a_dataList">
        /// Data from the .SIF-file
        /// </param>
        /// <param name="a_nOffset">
        /// the current read position, advanced past the items read
        /// </param>
		protected void createInternal(IList<ITreeItem> a_dataList, ref int a_nOffset)
		{
			// Replaces the chart's default foreground panel with CXMarkMainGraphPanel;
			// reinitialize casts it back to that type.
			m_ctrlDraveNiaWPFControl = new CIGfWPF();
            // wird von der externen Libary verwendet
            m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel = new CXMarkMainGraphPanel();
            m_ctrlDraveNiaWPFControl.language = m_strLanguage;
            // Minimum size so the chart keeps room to draw.
            m_ctrlDraveNiaWPFControl.MinWidth = 200;
            m_ctrlDraveNiaWPFControl.MinHeight = 100;

			// title
			m_strTitle = a_dataList[a_nOffset].Value;
			// Item layout from here: tab flag, then x axis, y axes, comment, legend visibility,
			// legend item type and grids.
			++a_nOffset;
			m_ctrlDraveNiaWPFControl.titleElement = new TextBlock()
			{
				Text = m_strTitle,
				FontSize = 14,
				Margin = new Thickness(5),
				TextAlignment = TextAlignment.Center
			};

            // Value-Table-Control
            m_ctrlValueTableControl = new CValueTableControl();
            m_ctrlValueTableControl.setLanguage(m_strLanguage);
			// The tab flag item is read here, but the offset is not advanced until the x axis
			// section below.
			if (a_dataList[a_nOffset].intValue != 0)
			{
				TabControl tabControl = new TabControl();
                // Tabs sit on the left; their headers are rotated -90 degrees below so they read
                // along the strip.
                tabControl.TabStripPlacement = Dock.Left;
				m_ctrlFrameworkElement = tabControl;

				// show graph-tab page
				TabItem graphTabItem = new TabItem()
				{
					Content = m_ctrlDraveNiaWPFControl,
                    Padding = new Thickness(-3)
				};
                StackPanel graphHeaderPanel = new StackPanel()
                {
                    Orientation = Orientation.Horizontal,
                    Margin = new Thickness(0, 20, 0, 20)
                };
                graphHeaderPanel.LayoutTransform = new RotateTransform(-90);
                graphHeaderPanel.Children.Add(new Image()
                {
                    Source = (ImageSource)m_ctrlDraveNiaWPFControl.FindResource("LineGraphImage"),
                    Width = 20,
                    Margin = new Thickness(5, 0, 5, 0)
                });
                m_ctrlGraphTabHeaderTextBlock = new TextBlock() { Text = CStaticLanguage.rm.getString("strGraph") };
                graphHeaderPanel.Children.Add(m_ctrlGraphTabHeaderTextBlock);
                graphTabItem.Header = graphHeaderPanel;

				// show value-table-tab page
				TabItem valueTableTabItem = new TabItem()
				{
					Content = m_ctrlValueTableControl,
                    Padding = new Thickness(-3)
				};
                StackPanel valueTableHeaderPanel = new StackPanel()
                {
                    Orientation = Orientation.Horizontal,
                    Margin = new Thickness(0, 20, 0, 20)
                };
                valueTableHeaderPanel.LayoutTransform = new RotateTransform(-90);
                valueTableHeaderPanel.Children.Add(new Image()
                {
                    Source = (ImageSource)m_ctrlDraveNiaWPFControl.FindResource("ValueTableImage"),
                    Width = 20,
                    Margin = new Thickness(5, 0, 5, 0)
                });
                m_ctrlValueTableTabHeaderTextBlock = new TextBlock() { Text = CStaticLanguage.rm.getString("strValueTable") };
                valueTableHeaderPanel.Children.Add(m_ctrlValueTableTabHeaderTextBlock);
                valueTableTabItem.Header = valueTableHeaderPanel;

				tabControl.Items.Add(graphTabItem);
				tabControl.Items.Add(valueTableTabItem);
			}
			else
			{
				// Without tabs the value table is still created above but never placed in the
				// tree.
				m_ctrlFrameworkElement = m_ctrlDraveNiaWPFControl;
			}

            // readvalues for X-axe
			++a_nOffset;	// skip x-axe-fixed

            // Position +7 of the eight x-axis items is the format string; it is read first because
            // "time" selects CTimeXAxe instead of CXAxe.
            m_strFixedXFormatString = a_dataList[a_nOffset + 7].Value;
            CXAxe xAxe;
            if (m_strFixedXFormatString == "time")
            {
                xAxe = new CTimeXAxe();
                m_strFixedXFormatString = "0.0";
            }
            else
            {
                xAxe = new CXAxe();
            }
            xAxe.axeName = a_dataList[a_nOffset].Value;
			xAxe.axeUnit = a_dataList[a_nOffset + 1].Value;
			xAxe.absoluteMin = a_dataList[a_nOffset + 2].doubleValue;
			xAxe.absoluteRange = a_dataList[a_nOffset + 3].doubleValue;
			xAxe.currentMin = a_dataList[a_nOffset + 4].doubleValue;
            xAxe.defaultMin = a_dataList[a_nOffset + 4].doubleValue;
            double xRange = 1;
            // The range item is lowercased, trimmed and stripped of spaces before the suffix test;
            // "20 , Auto" becomes "20,auto", its prefix "20" is parsed and auto zoom is turned on.
            string temp = a_dataList[a_nOffset + 5].Value.ToLowerInvariant().Trim().Replace(" ", "");
            if (temp.EndsWith(",auto")) {
                CMathHelper.tryParseDouble(temp.Substring(0, temp.IndexOf(",auto")), out xRange);
                m_bAutoZoomXAxe = true;
            } else
            {
                // Without the suffix the item is taken as a plain number.
                xRange = a_dataList[a_nOffset + 5].doubleValue;
                m_bAutoZoomXAxe = false;
            }
            // Current and default ranges start equal; reinitialize later restores current from
            // default.
            xAxe.currentRange = xRange;
            xAxe.defaultRange = xRange;
			xAxe.minimumRange = a_dataList[a_nOffset + 6].doubleValue;
            // Skips all eight x-axis items: name, unit, absolute min, absolute range, current min,
            // current range, minimum range, format.
            a_nOffset += 8;
			m_ctrlDraveNiaWPFControl.XAxes.Add(xAxe);

            // read values for Y-axe
			int yAxeCount = a_dataList[a_nOffset].intValue;
			// After this increment the offset points at the first y axis's eight items.
			++a_nOffset;	// skip y-axe-fixed
            // Y lock is offered only with more than one y axis, and X lock never.
            m_ctrlDraveNiaWPFControl.toolbar.isYLockVisible = yAxeCount > 1;
            m_ctrlDraveNiaWPFControl.toolbar.isXLockVisible = false;

            CYAxe[] yAxes = new CYAxe[yAxeCount];
            for (int i = 0; i < yAxeCount; ++i)
            {
                yAxes[i] = new CYAxe();
                // Double quotes are removed from y axis names here and again in updateFromSIF.
                yAxes[i].axeName = a_dataList[a_nOffset].Value.Replace("\"", "");
                yAxes[i].axeUnit = a_dataList[a_nOffset + 1].Value;
                yAxes[i].absoluteMin = a_dataList[a_nOffset + 2].doubleValue;
                yAxes[i].absoluteRange = a_dataList[a_nOffset + 3].doubleValue;
                yAxes[i].currentMin = a_dataList[a_nOffset + 4].doubleValue;
                yAxes[i].defaultMin = a_dataList[a_nOffset + 4].doubleValue;
                yAxes[i].currentRange = a_dataList[a_nOffset + 5].doubleValue;
                yAxes[i].defaultRange = a_dataList[a_nOffset + 5].doubleValue;
                yAxes[i].minimumRange = a_dataList[a_nOffset + 6].doubleValue;
                m_strFixedYFormatString = a_dataList[a_nOffset + 7].Value;
                // Only the second y axis is moved to the right; every other keeps CYAxe's default
                // placement.
                if (i == 1) // second YAxe on the right
                {
                    yAxes[i].yAxePlacement = TYAxePlacement.Right;
                }
                // Each y axis consumes eight items; two y axes take 1 + 16 items including the
                // count.
                a_nOffset += 8;
                m_ctrlDraveNiaWPFControl.YAxes.Add(yAxes[i]);
            }

			// comment
			m_ctrlDraveNiaWPFControl.comment = a_dataList[a_nOffset].Value;
            ++a_nOffset;

            // visibility
		    int visibility = a_dataList[a_nOffset].intValue;
            // Only zero hides the legend; any other value leaves the chart's legend settings
            // untouched. A hidden legend also makes every updateToSIF rebuild.
            if (visibility == 0)
            {
                // the legend-panel is not visible
                m_ctrlDraveNiaWPFControl.legendAreaWidth = new GridLength(0);
                m_ctrlDraveNiaWPFControl.isLegendAreaResizeable = false;
                m_ctrlDraveNiaWPFControl.isLegendAreaVisible = false;
            }
            ++a_nOffset;

            // simple legend item
			m_legentItemType = typeof(CPointLineGraphSimpleLegendItem);
			// A nonzero flag selects the full legend item instead of the simple one.
			if(a_dataList[a_nOffset].intValue != 0)
			{
				m_legentItemType = typeof(CPointLineGraphLegendItem);
			}
            ++a_nOffset;
			
			// grids:
			CGrid[] grids = new CGrid[a_dataList[a_nOffset].intValue];	// number of grids
			++a_nOffset;
			for (int i = 0; i < grids.Length; ++i)
			{
				// Every grid uses the single x axis.
				grids[i] = new CGrid()
				{
					xAxeCore = xAxe.axeCore
				};
				grids[i].foreground = new SolidColorBrush(CView.wpfColorFromString(a_dataList[a_nOffset]));
				++a_nOffset;
				// The index goes into the local yAxes array and must be below the y axis count
				// read above.
				grids[i].yAxeCore = yAxes[a_dataList[a_nOffset].intValue].axeCore;	// y-axis nr
                ++a_nOffset;
                m_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(grids[i]);
			}
		}

        /// <summary>
        /// sets default-values each time a UDO-Action was done. e.g. open UDO-File will import new values
        /// </summary>
        /// <param name="a_params"></param>
        /// <param name="a_applicationInfo"></param>
		public override void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
		{
			// Layout: title, x-axis name, one name per existing y axis, comment; the y-axis count
			// comes from the chart, so the input must match the axes built at creation.
			int nOffset = 0;
            
			// title
			m_strTitle = a_params[nOffset].Value;
			++nOffset;
			((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).Text = m_strTitle;

            ((CAxe)m_ctrlDraveNiaWPFControl.XAxes[0]).axeName = a_params[nOffset].Value;
			++nOffset;
			foreach (CYAxe yAxe in m_ctrlDraveNiaWPFControl.YAxes)
			{
                // Quotes are stripped just as in createInternal.
                yAxe.axeName = a_params[nOffset].Value.Replace("\"","");
				++nOffset;
			}

            // comment
            m_ctrlDraveNiaWPFControl.comment = a_params[nOffset].Value;
            ++nOffset;
		}

        /// <summary>
        /// Updates the values displayed in this control
        /// </summary>
        /// <remarks>
        /// If <code>m_bApplyDefaultValues</code> is false, the graphPoints of an existing graph are just updated. This should
        /// be faster but may lead to problems, if the default values should be applied.
        /// </remarks>
        /// <param name="a_params"></param>
        /// <param name="a_applicationInfo"></param>
		public override void updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
		{
            // The whole update runs as one delegate so it can be marshalled onto the element's
            // thread as a unit.
            MethodInvoker mi = () =>
            {
                int graphCount, graphPointCount;
                int nOffset = 0;
                // Layout: graph count, then per graph name, short name, y-axis index, colour, dash
                // style, point style, one more item, point count and two items per point, then the
                // shade marks.
                graphCount = a_params[nOffset].intValue;
                ++nOffset;
                // A different graph count cannot be refilled in place, so it forces a rebuild.
                if (graphCount != m_lineGraphs.Count)
                {
                    m_bApplyDefaultValues = true;
                }

                // With a non-resizable legend area, as createInternal sets for a hidden legend,
                // every update rebuilds.
                if (!m_ctrlDraveNiaWPFControl.isLegendAreaResizeable)
                {
                    m_bApplyDefaultValues = true;
                }

                if (m_bApplyDefaultValues)
                {
                    CPointLineGraph[] lineGraphs = new CPointLineGraph[graphCount];
                    for (int i = 0; i < lineGraphs.Length; ++i)
                    {
                        // Every new graph takes the format strings chosen in createInternal.
                        lineGraphs[i] = new CPointLineGraph()
                        {
                            fixedXFormatString = m_strFixedXFormatString,
                            fixedYFormatString = m_strFixedYFormatString
                        };
                        lineGraphs[i].graphName = a_params[nOffset].Value;
                        ++nOffset;
                        lineGraphs[i].graphShortName = a_params[nOffset].Value;
                        ++nOffset;
                        // Index into the chart's y axes.
                        lineGraphs[i].yAxeCore = m_ctrlDraveNiaWPFControl.YAxes[a_params[nOffset].intValue].axeCore;
                        ++nOffset;
                        lineGraphs[i].xAxeCore = m_ctrlDraveNiaWPFControl.XAxes[0].axeCore;
                        // The same colour item feeds both the line brush and the point colour; the
                        // brush is frozen right after.
                        lineGraphs[i].foreground = new SolidColorBrush(CView.wpfColorFromString(a_params[nOffset]));
                        lineGraphs[i].foreground.Freeze();
                        lineGraphs[i].drawPointColor = CView.wpfColorFromString(a_params[nOffset]);
                        ++nOffset;
                        lineGraphs[i].dashStyle = (IXRIRIO.GARNOTEC.DashStyle)a_params[nOffset].intValue;
                        ++nOffset;
                        lineGraphs[i].drawPointStyle = (TDrawPointStyles)a_params[nOffset].intValue;
                        ++nOffset;

                        lineGraphs[i].legendItemType = m_legentItemType;
                        // This item is stepped over; the legend type comes from m_legentItemType
                        // instead.
                        ++nOffset;
                        // A graph with three points consumes 8 + 2 × 3 = 14 items in total.
                        graphPointCount = a_params[nOffset].intValue;
                        ++nOffset;
                        for (int j = 0; j < graphPointCount; ++j)
                        {
                            bool isVisible = true;
                            // An empty x or y text hides the point; it is still added so point
                            // positions stay aligned.
                            if (a_params[nOffset].Value == "" || a_params[nOffset + 1].Value == "")
                            {
                                // an empty value is not valid, so the point is hidden
                                isVisible = false;
                            }
                            lineGraphs[i].dataCore.graphPoints.Add(new TGraphPoint()
                            {
                                x = a_params[nOffset].doubleValue,
                                y = a_params[nOffset + 1].doubleValue,
                                isVisible = isVisible
                            });

                            nOffset += 2;
                        }
                    }

                    // Cleared so the next update with the same graph count refills in place unless
                    // something forces a rebuild again.
                    m_bApplyDefaultValues = false;

                    // Old graphs are removed from the panel through the tracking list so other
                    // foreground elements stay.
                    foreach (CPointLineGraph lineGraph in m_lineGraphs)
                    {
                        m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Remove(lineGraph);
                    }

                    m_lineGraphs.Clear();

                    // Only children that are CPointLineGraphLegendItem are removed; i is
                    // decremented so the element that moved into the removed slot is checked too.
                    for (int i = 0; i < m_ctrlDraveNiaWPFControl.legendAreaStackPanel.Children.Count; ++i)
                    {
                        if (m_ctrlDraveNiaWPFControl.legendAreaStackPanel.Children[i] is CPointLineGraphLegendItem)
                        {
                            m_ctrlDraveNiaWPFControl.legendAreaStackPanel.Children.RemoveAt(i);
                            --i;
                        }
                    }

                    // New graphs are added in input order, which fixes the order the in-place path
                    // expects next time.
                    foreach (CPointLineGraph lineGraph in lineGraphs)
                    {
                        m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(lineGraph);

                        m_lineGraphs.Add(lineGraph);
                    }
                    // refresh-values-table
                    if (m_ctrlValueTableControl != null)
                    {
                        m_ctrlValueTableControl.refreshRows(lineGraphs);
                    }
                }
                else
                {
                    // Refills existing graphs in their stored order; only names and points change,
                    // while the y-axis, colour and style items are skipped.
                    List<IValueTableGraph> refreshedGraphs = new List<IValueTableGraph>();
                    
                    foreach(CPointLineGraph graph in m_lineGraphs)
                    {
                        graph.graphName = a_params[nOffset].Value;
                        ++nOffset;
                        graph.graphShortName = a_params[nOffset].Value;
                        ++nOffset;
                        ++nOffset;  // skip yAxeCore
                        ++nOffset;  // skip Color
                        ++nOffset;  // skip lineType
                        ++nOffset;  // skip drawPointStyle
                        ++nOffset;  // skip legendItemType

                        graphPointCount = a_params[nOffset].intValue;
                        ++nOffset;

                        // Points are replaced, not merged, so the graph holds exactly the points
                        // of this update.
                        graph.dataCore.graphPoints.Clear();
                        for (int j = 0; j < graphPointCount; ++j)
                        {
                            bool isVisible = true;
                            if (a_params[nOffset].Value == "" || a_params[nOffset + 1].Value == "")
                            {
                                // an empty value is not valid, so the point is hidden
                                isVisible = false;
                            }
                            graph.dataCore.graphPoints.Add(new TGraphPoint()
                            {
                                x = a_params[nOffset].doubleValue,
                                y = a_params[nOffset + 1].doubleValue,
                                isVisible = isVisible
                            });
                            nOffset += 2;
                        }
                        // The data core is told its points changed, and the graph is invalidated
                        // so it redraws.
                        graph.dataCore.dataUpdated();
                        graph.InvalidateVisual();
                        refreshedGraphs.Add(graph);
                    }
                    // refresh-values-table
                    m_ctrlValueTableControl.refreshRows(refreshedGraphs);
                }
                // Shade marks follow the last graph's points, so nOffset must already be past
                // them.
                updateShadeMarks(a_params, ref nOffset);
            };
            // Off the element's thread the delegate is invoked through invokeObject; on it, it
            // runs directly.
            if (invokeObject.isInvokeRequired)
            {
                invokeObject.invoke(mi);
            } else
            {
                mi();
            }
		}
        #region read and write
        protected override bool onWrite(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
		{
			// Reports the default error value and success without reading or writing any items.
			errorEnum = default(RWParameterErrorEnum);
			return true;
		}

        protected override bool onRead(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
		{
			// Same as onWrite: nothing is read, success is reported.
			errorEnum = default(RWParameterErrorEnum);
			return true;
		}
        #endregion

		#region get-methods
        public override object getMinPrintSize()
        {
            // Builds a full print copy just to measure its legend.
            CIGfWPF ctrlPrint = createPrintDraveNiaWPF();
            ctrlPrint.legendAreaStackPanel.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            // Width 0 leaves width free; a legend measuring 120 high gives Size(0, 170).
            return new Size(0, ctrlPrint.legendAreaStackPanel.DesiredSize.Height + 50);// +50 for buffer
        }

		public override int getReadItemCount()
		{
			// Reports no items to read, matching onRead.
			return 0;
		}

		public override int getWriteItemCount()
		{
			// Reports no items to write, matching onWrite.
			return 0;
		}

		#endregion

        #region TIFlatOnlineEvent-members/OnlineEvents/print-methods/create-methods
        /// <summary>
        /// Creates the controls of this CLineXYSIF.
        /// </summary>
        /// <param name="a_params">
        /// reads data for internal instantiation
        /// </param>
        /// <param name="a_applicationInfo">
        /// provides the current language
        /// </param>
        /// <returns>
        /// the created framework element
        /// </returns>
		protected override Object onCreate(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
		{
			// A second call throws, because the chart already exists.
			if (m_ctrlDraveNiaWPFControl != null)
			{
				throw new InvalidOperationException();
			}
			// The language is stored first, since createInternal passes it to the chart and value
			// table.
			m_strLanguage = a_applicationInfo.language;
			int nOffset = 0;
			createInternal(a_params, ref nOffset);
            // always updates default values
            m_bApplyDefaultValues = true;
			// Returns the TabControl or the chart, as chosen by the tab flag.
			return m_ctrlFrameworkElement;
		}

        /// <summary>
        /// setLanguage
        /// </summary>
        /// <param name="a_strLanguage">new Language</param>
		public override void setLanguage(string a_strLanguage)
		{
			// An unchanged language does nothing; before onCreate only the stored language and the
			// shared resource manager are updated.
			if (m_strLanguage != a_strLanguage)
			{
                m_strLanguage = a_strLanguage;

				CStaticLanguage.rm.setLanguage(a_strLanguage);
				if (m_ctrlDraveNiaWPFControl != null)
				{
					m_ctrlDraveNiaWPFControl.language = a_strLanguage;
					// Fires the update event after the chart takes the new language.
					WM_UpdateEvent(EventArgs.Empty, this);
                    
                    // refresh headers, because CBS is not able to do it
                    if (m_ctrlGraphTabHeaderTextBlock != null)
                    {
                        m_ctrlGraphTabHeaderTextBlock.Text = CStaticLanguage.rm.getString("strGraph");
                    }
                    if (m_ctrlValueTableTabHeaderTextBlock != null)
                    {
                        m_ctrlValueTableTabHeaderTextBlock.Text = CStaticLanguage.rm.getString("strValueTable");
                    }
                    if (m_ctrlValueTableControl != null)
                    {
                        m_ctrlValueTableControl.setLanguage(a_strLanguage);
                    }
				}
			}
		}

        /// <summary>
        /// Paints this control, because print-methods won't draw it on screen
        /// </summary>
        /// <param name="a_graphics">a drawingcontext</param>
        /// <param name="a_rect">the rectangle to draw the new image</param>
		public override void print(object a_graphics, object a_rect)
		{
			// a_graphics must be a DrawingContext and a_rect a System.Windows.Rect; the casts
			// throw otherwise.
			DrawingContext dc = (DrawingContext)a_graphics;
			CIGfWPF ctrlPrint = createPrintDraveNiaWPF();
            // set size
            ctrlPrint.Width = ((System.Windows.Rect)a_rect).Width;
            ctrlPrint.Height = ((System.Windows.Rect)a_rect).Height;
            // Measure, Arrange and UpdateLayout give the detached copy a layout at the target
            // size, since it is not in any visual tree.
            ctrlPrint.Measure(((System.Windows.Rect)a_rect).Size);
            ctrlPrint.Arrange(new Rect(((System.Windows.Rect)a_rect).Size));
			ctrlPrint.InvalidateVisual();
			ctrlPrint.UpdateLayout();

            // No stretch and top-left alignment keep the copy at its laid-out size.
            VisualBrush visBrush = new VisualBrush(ctrlPrint)
            {
                Stretch = Stretch.None,
                AlignmentX = AlignmentX.Left,
                AlignmentY = AlignmentY.Top
            };
            // An absolute viewbox of the target size at the origin maps the laid-out copy onto the
            // rectangle without scaling.
            visBrush.ViewboxUnits = BrushMappingMode.Absolute;
            visBrush.Viewbox = new Rect(((System.Windows.Rect)a_rect).Size);

            // Paints the copy into a_rect with no outline pen.
            dc.DrawRectangle(visBrush, null, (System.Windows.Rect)a_rect); 
		}
		#endregion

        #region TFlatController-members
        /// <summary>
        /// Exports nothing to the data set.
        /// </summary>
        public override void exportToDataSet(CTurboDataSet a_dataSet) { }

        /// <summary>
        /// Clears X markers, restores every axis's current window from its defaults and forces the
        /// next updateToSIF to rebuild the graphs.
        /// </summary>
        public override void reinitialize()
        {
            ((CXMarkMainGraphPanel)m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel).clearXMarkers();
            m_ctrlDraveNiaWPFControl.XAxes[0].currentMin = m_ctrlDraveNiaWPFControl.XAxes[0].defaultMin;
            m_ctrlDraveNiaWPFControl.XAxes[0].currentRange = m_ctrlDraveNiaWPFControl.XAxes[0].defaultRange;
            foreach (CYAxe yaxe in m_ctrlDraveNiaWPFControl.YAxes)
            {
                yaxe.currentMin = yaxe.defaultMin;
                yaxe.currentRange = yaxe.defaultRange;
            }
            m_bApplyDefaultValues = true;
        }

        /// <summary>
        /// Nothing is read from the file.
        /// </summary>
        public override void readFromFile(CTroFile a_file) { }

        /// <summary>
        /// Nothing is written to the file.
        /// </summary>
        public override void writeToFile(CTroFile a_file) { }

        /// <summary>
        /// No online-mode check is done.
        /// </summary>
        protected override void verifyOnlineMode() { }

        #endregion

    /// <summary>
    /// One shade mark read from ten consecutive items, in the order of the constructor below.
    /// </summary>
    private class CShadeMarksParameters
    {
        public bool isVisible { get; private set; }
        public string orientation { get; private set; }
        public int yAxeNr { get; private set; }
        public double Value { get; private set; }
        public Color startColor { get; private set; }
        public Color endColor { get; private set; }
        public Color borderColor { get; private set; }
        public string desc { get; private set; }
        public double otherDescValue { get; private set; }
        public string toolTip { get; private set; }

        /// <summary>
        /// Reads visibility, orientation, y-axis index, value, start, end and border colours,
        /// description, the other position for the text and tooltip, and advances nOffset by ten.
        /// </summary>
        public CShadeMarksParameters(IList<ITreeItem> a_params, ref int nOffset)
	    {
            // Any nonzero value counts as visible.
            isVisible = a_params[nOffset].intValue != 0;
            ++nOffset;

            // Lowercased and trimmed, so " Top" matches "top" in updateShadeMarks.
            orientation = a_params[nOffset].Value.ToLowerInvariant().Trim();
            ++nOffset;

            yAxeNr = a_params[nOffset].intValue;
            ++nOffset;

            Value = a_params[nOffset].doubleValue;
            ++nOffset;

            startColor = CView.wpfColorFromString(a_params[nOffset]);
            ++nOffset;

            endColor = CView.wpfColorFromString(a_params[nOffset]);
            ++nOffset;

            borderColor = CView.wpfColorFromString(a_params[nOffset]);
            ++nOffset;

            desc = a_params[nOffset].Value;
            ++nOffset;

            otherDescValue = a_params[nOffset].doubleValue;
            ++nOffset;

            toolTip = a_params[nOffset].Value;
            ++nOffset;
	    }

        /// <summary>
        /// Compares all ten values; doubles are compared exactly, and any object of another type is
        /// unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is CShadeMarksParameters)
            {
                CShadeMarksParameters sp = (CShadeMarksParameters) obj;
                if (isVisible != sp.isVisible)
                {
                    return false;
                }

                if (orientation != sp.orientation)
                {
                    return false;
                }

                if (yAxeNr != sp.yAxeNr)
                {
                    return false;
                }

                if (Value != sp.Value)
                {
                    return false;
                }

                if (startColor != sp.startColor)
                {
                    return false;
                }

                if (endColor != sp.endColor)
                {
                    return false;
                }

                if (borderColor != sp.borderColor)
                {
                    return false;
                }

                if (desc != sp.desc)
                {
                    return false;
                }

                if (otherDescValue != sp.otherDescValue)
                {
                    return false;
                }

                if (toolTip != sp.toolTip)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A constant hash still gives equal objects equal hashes, as Equals requires.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
    }
	}
}
