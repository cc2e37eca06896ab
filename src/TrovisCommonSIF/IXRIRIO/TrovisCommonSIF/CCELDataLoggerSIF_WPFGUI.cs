/*
 * Builds and maintains the WPF view of a data logger: a tab control with a graph tab and a
 * value-table tab, wired to a CCELDataLoggerSIF data core. Assigning the data core through
 * IfSIF4GUI builds the whole control tree, and the core then gets a back-reference so it can call
 * the public update methods. Y axes are built one per parameter group, then one graph per
 * parameter is bound to its group's axis; the grid and the pre-trigger shade follow whichever Y
 * axis comes first. Logger states other than Off hide the graphs behind a message. Printing builds
 * a separate off-screen copy of the graph and paints it into the given drawing context.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;
using IXRIRIO.DraveNiaWPF;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using System.Windows.Threading;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisCommonSIF
{
    public class CCELDataLoggerSIF_WPFGUI : IfSIF4GUI, IDisposable, ICELDataLoggerSIF_GUI
    {
        #region Members

        /// <summary>
        /// One Y axis per parameter group id, kept sorted by group id. That order decides which
        /// axis becomes YAxes[0] (the one the grid and shade use) and which becomes the second
        /// axis, placed on the right.
        /// </summary>
        SortedList<int, CYAxe> m_groupAxeList = new SortedList<int, CYAxe>();

        /// <summary>
        /// Graph per parameter id, rebuilt by rebuildGraphs. updateValueTable, updateLanguages and
        /// print index into it by id, so each parameter must have an entry or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<int, CPointLineGraph> m_graphDict = new Dictionary<int, CPointLineGraph>();

        CIGfWPF m_ctrlDraveNiaWPFControl;
        CValueTableControl m_ctrlValueTableControl;

        /// <summary>
        /// Root element returned as guiObject; createGUI sets it to the TabControl.
        /// </summary>
        System.Windows.FrameworkElement m_ctrlFrameworkElement;
        TextBlock m_ctrlGraphTabHeaderTextBlock;
        TextBlock m_ctrlValueTableTabHeaderTextBlock;
        /// <summary>
        /// Message shown over the graph area whenever the logger state is not Off.
        /// </summary>
        TextBlock m_ctrlDataLoggerNotReadyTextBlock;

        /// <summary>
        /// Shaded area spanning time 0 up to the pre-trigger time.
        /// </summary>
        CShadeBlock m_ctrlPreTriggerShadeBlock;

        CGrid m_ctrlGrid;
 
        /// <summary>
        /// Only set by show and hide and read by isVisible; nothing in this class draws differently
        /// because of it.
        /// </summary>
        private bool m_bIsVisible;

        #region IfSIF4GUI

        CCELDataLoggerSIF m_dataCore;
        IfSIF4DataCore IfSIF4GUI.IfSIF4DataCore
        {
            get
            {
                return m_dataCore;
            }
            // The field is assigned before createGUI because createGUI reads the core's
            // parameters, axes and appRemote. The back-reference is set last, so the core only
            // reaches this GUI once its controls exist. Each assignment runs createGUI again and
            // builds a fresh control tree.
            set
            {
                m_dataCore = (CCELDataLoggerSIF)value;
                createGUI();
                m_dataCore.gui = this;
            }
        }

        object IfSIF4GUI.guiObject
        {
            get
            {
                return m_ctrlFrameworkElement;
            }
        }

        #endregion

        #endregion Members

        #region Methods

        /// <summary>
        /// Order matters here: the X axis must be in XAxes before the shade block and grid are
        /// created, because both read XAxes[0]. The not-ready text block must exist before
        /// updateDataLoggerState. The axes and graphs must be built before updateValueTable looks
        /// graphs up by id.
        /// </summary>
        private void createGUI()
        {
            // create control
            m_ctrlDraveNiaWPFControl = new CIGfWPF();
            m_ctrlDraveNiaWPFControl.language = CStaticLanguage.rm.currentLanguage;
            // The foreground panel is replaced before anything is added to it; graphs and the
            // not-ready message are later placed in this panel.
            m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel = new CXMarkMainGraphPanel();
            m_ctrlDraveNiaWPFControl.MinWidth = 200;
            m_ctrlDraveNiaWPFControl.MinHeight = 100;

            m_ctrlValueTableControl = new CValueTableControl();
            m_ctrlValueTableControl.setLanguage(CStaticLanguage.rm.currentLanguage);

            // disallow lock functions
            m_ctrlDraveNiaWPFControl.toolbar.isXLockVisible = false;

            // create tabcontrol
            TabControl tabControl = new TabControl();
            // Tabs sit on the left, so their headers are rotated below to run along the strip.
            tabControl.TabStripPlacement = Dock.Left;
            m_ctrlFrameworkElement = tabControl;

            // tab for DraveNiaWPFControl
            TabItem tabItemGraph = new TabItem { Content = m_ctrlDraveNiaWPFControl, Padding = new Thickness(-3) };
            StackPanel stackPanel = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                Margin = new Thickness(0, 20, 0, 20)
            };
            // Rotating the header by -90 degrees makes the icon and text read upwards along the
            // left tab strip.
            stackPanel.LayoutTransform = new RotateTransform(-90);

            // The icon is looked up in the graph control's resources; FindResource throws if the
            // key is not found.
            stackPanel.Children.Add(new Image
            {
                Source = (ImageSource)(m_ctrlDraveNiaWPFControl.FindResource("LineGraphImage")),
                Width = 20,
                Margin = new Thickness(5,0,5,0)
            });
            // The header text block is kept in a field so setLanguage can replace its text later.
            m_ctrlGraphTabHeaderTextBlock = new TextBlock { Text = CStaticLanguage.rm.getString("strGraph") };
            stackPanel.Children.Add(m_ctrlGraphTabHeaderTextBlock);

            tabItemGraph.Header = stackPanel;

            // tab for ValueTable
            TabItem tabItemValueTable = new TabItem { Content = m_ctrlValueTableControl, Padding = new Thickness(-3) };
            stackPanel = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                Margin = new Thickness(0, 20, 0, 20)
            };
            stackPanel.LayoutTransform = new RotateTransform(-90);
            stackPanel.Children.Add(new Image
            {
                Source = (ImageSource)(m_ctrlDraveNiaWPFControl.FindResource("ValueTableImage")),
                Width = 20,
                Margin = new Thickness(5, 0, 5, 0)
            });
            m_ctrlValueTableTabHeaderTextBlock = new TextBlock { Text = CStaticLanguage.rm.getString("strValueTable") };
            stackPanel.Children.Add(m_ctrlValueTableTabHeaderTextBlock);
            tabItemValueTable.Header = stackPanel;

            tabControl.Items.Add(tabItemGraph);
            tabControl.Items.Add(tabItemValueTable);

            // create axes
            CXAxe xAxeTime = new CXAxe();
            xAxeTime.axeName = "t";
            xAxeTime.axeUnit = "s";
            xAxeTime.axeScrollMode = TAxeScrollMode.Scrollbar;
            // This is the only X axis; everything else in the class addresses it as XAxes[0].
            m_ctrlDraveNiaWPFControl.XAxes.Add(xAxeTime);
   
            // create preTriggerShade block
            m_ctrlPreTriggerShadeBlock = createPreTriggerShadeBlock(m_ctrlDraveNiaWPFControl);
            m_ctrlGrid = createGrid(m_ctrlDraveNiaWPFControl);

            m_ctrlDataLoggerNotReadyTextBlock = createNewNotReadyTextBlock();

            // With zero parameters setXAxeToDefault returns at once and leaves the axis as
            // constructed.
            setXAxeToDefault();
            updateYAxesAndGraphs();
            updatePreTriggerShadeBlock();
            updateDataLoggerState();

            updateTitle();
            updateValueTable();

            // The action's argument order (isYAxe, index, min, max) matches
            // setAxeCurrentRangeCommandHandler.
            m_dataCore.appRemote.registerCommand("Datalogger.SetAxeCurrentRange", new Action<bool, int, double, double>(setAxeCurrentRangeCommandHandler));
        }

        /// <summary>
        /// Created once and added to the foreground panel so it draws above the plot area; its text
        /// is filled in by updateDataLoggerState.
        /// </summary>
        private TextBlock createNewNotReadyTextBlock()
        {
            TextBlock notReadyTextBlock = new TextBlock
            {
                FontSize = 14,
                Foreground = System.Windows.Media.Brushes.Red,
                VerticalAlignment = VerticalAlignment.Top,
                Margin = new Thickness(20),
                HorizontalAlignment = HorizontalAlignment.Center,
            };
            m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(notReadyTextBlock);
            return notReadyTextBlock;
        }

        /// <summary>
        /// Public entry points; each delegates to the private rebuild or reset step of the same
        /// area.
        /// </summary>
        public void updateYAxes()
        {
            updateYAxesAndGraphs();
        }

        public void updateXAxe()
        {
            setXAxeToDefault();
        }

        public void updatePreTriggerTime()
        {
            updatePreTriggerShadeBlock();
        }

        /// <summary>
        /// Axes go first because rebuildGraphs looks up m_groupAxeList[groupId] for each parameter.
        /// </summary>
        private void updateYAxesAndGraphs()
        {
            rebuildYAxes();
            rebuildGraphs();
        }

        /// <summary>
        /// The shade covers the full absolute range of the first Y axis vertically. Horizontally it
        /// runs from 0 to preTriggerTime / 1000 on the seconds axis, e.g. 2500 gives 0 to 2.5. With
        /// no Y axes, yAxeCore stays null.
        /// </summary>
        private void updatePreTriggerShadeBlock()
        {
            m_ctrlPreTriggerShadeBlock.yAxeCore = null;

            if (m_ctrlDraveNiaWPFControl.YAxes.Count > 0)
            {
                m_ctrlPreTriggerShadeBlock.yAxeCore = m_ctrlDraveNiaWPFControl.YAxes[0].axeCore;
                m_ctrlPreTriggerShadeBlock.startPoint = new System.Windows.Point(0, m_ctrlPreTriggerShadeBlock.yAxeCore.absoluteMin);
                m_ctrlPreTriggerShadeBlock.endPoint = new System.Windows.Point(m_dataCore.preTriggerTime / 1000.0, m_ctrlPreTriggerShadeBlock.yAxeCore.absoluteMax);
            }
        }

        /// <summary>
        /// The grid goes on the background panel so it is drawn behind the graphs; the control must
        /// already hold an X axis.
        /// </summary>
        private CGrid createGrid(CIGfWPF a_ctrlDraveNiaWPFControl)
        {
            CGrid ctrlGrid = new CGrid();
            ctrlGrid.xAxeCore = a_ctrlDraveNiaWPFControl.XAxes[0].axeCore;
            ctrlGrid.foreground = System.Windows.Media.Brushes.LightGray;
            a_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(ctrlGrid);

            return ctrlGrid;
        }

        /// <summary>
        /// The grid follows the first Y axis, or has none when the control has no Y axes.
        /// </summary>
        private void updateGrid(CIGfWPF a_ctrlDraveNiaWPFControl, CGrid a_ctrlGrid)
        {
            a_ctrlGrid.yAxeCore = null;

            if (a_ctrlDraveNiaWPFControl.YAxes.Count > 0)
            {
                a_ctrlGrid.yAxeCore = a_ctrlDraveNiaWPFControl.YAxes[0].axeCore;
            }
        }

        /// <summary>
        /// The first parameter met in each group decides the axis type. A value parameter gets a
        /// plain CYAxe; any other kind gets a CFixedYAxe with inverted screen direction, an arrow
        /// and right placement. Later parameters of the same group reuse that axis. A parameter id
        /// missing from parameterGroupsDict, or a group missing from groupYAxeList, throws
        /// KeyNotFoundException.
        /// </summary>
        private void rebuildYAxes()
        {
            m_ctrlDraveNiaWPFControl.YAxes.Clear();
            m_groupAxeList.Clear();

            // create available group Axes
            foreach (IBaseParameter parameter in m_dataCore.parameters)
            {
                int groupId = m_dataCore.parameterGroupsDict[parameter.id];
                if (!m_groupAxeList.ContainsKey(groupId))
                {
                    if (parameter is IBaseValueParameter)
                    {
                        m_groupAxeList.Add(groupId, new CYAxe(CAxeCore.createFromIAxeCore(m_dataCore.groupYAxeList[groupId])));
                    }
                    else
                    {
                        CAxeCore coreTwist = CAxeCore.createFromIAxeCore(m_dataCore.groupYAxeList[groupId]);
                        coreTwist.inverseScreenDirection = true;
                        m_groupAxeList.Add(groupId, new CFixedYAxe(coreTwist) { keepScalesSmall = false, isArrowVisible = true, yAxePlacement = TYAxePlacement.Right });
                    }
                }
            }

            // The SortedList enumerates in ascending group id. Only the axis at index 1 is moved
            // to the right; for groups 5, 2 and 9 the order is 2, 5, 9, so the axis of group 5
            // goes right.
            foreach (KeyValuePair<int, CYAxe> keyValuePair in m_groupAxeList)
            {
                CYAxe axe = keyValuePair.Value;

                if (m_groupAxeList.IndexOfValue(keyValuePair.Value) == 1)
                {
                    axe.yAxePlacement = TYAxePlacement.Right;
                }
                m_ctrlDraveNiaWPFControl.YAxes.Add(axe);
            }

            // The grid and shade are re-pointed because YAxes[0] may now be a different axis than
            // before.
            updateGrid(m_ctrlDraveNiaWPFControl, m_ctrlGrid);
            updatePreTriggerShadeBlock();
        }

        /// <summary>
        /// Resets the X axis so absolute, current and default views all cover the full logging span
        /// in seconds.
        /// </summary>
        private void setXAxeToDefault()
        {
            if (m_dataCore.parameterCount <= 0) return;

            m_ctrlDraveNiaWPFControl.XAxes[0].absoluteMin = 0;
            // For example, capacity 3000, sampleRate 10 and 3 parameters give 3000 * 10 / 3 / 1000
            // = 10 seconds. Math.Max keeps the span at 0.1 or more, e.g. when capacity is 0.
            m_ctrlDraveNiaWPFControl.XAxes[0].absoluteRange = Math.Max(0.1, m_dataCore.capacity * m_dataCore.sampleRate / m_dataCore.parameterCount / 1000.0);
            m_ctrlDraveNiaWPFControl.XAxes[0].currentMin = m_ctrlDraveNiaWPFControl.XAxes[0].absoluteMin;
            m_ctrlDraveNiaWPFControl.XAxes[0].currentRange = m_ctrlDraveNiaWPFControl.XAxes[0].absoluteRange;
            m_ctrlDraveNiaWPFControl.XAxes[0].defaultMin = m_ctrlDraveNiaWPFControl.XAxes[0].absoluteMin;
            m_ctrlDraveNiaWPFControl.XAxes[0].defaultRange = m_ctrlDraveNiaWPFControl.XAxes[0].absoluteRange;
            // Zooming in stops at a window 0.01 wide.
            m_ctrlDraveNiaWPFControl.XAxes[0].minimumRange = 0.01;
        }

        /// <summary>
        /// Rows follow the order of m_dataCore.parameters, not the order of the dictionary.
        /// </summary>
        private void updateValueTable()
        {
            // update control
            CPointLineGraph[] graphs = new CPointLineGraph[m_dataCore.parameters.Count];
            for (int i = 0; i < m_dataCore.parameters.Count; i++)
            {
                graphs[i] = m_graphDict[m_dataCore.parameters[i].id];
            }
			m_ctrlValueTableControl.refreshRows(graphs);
            
        }

        /// <summary>
        /// Off shows the recorded graphs and hides the message. WaitingForTrigger shows its own
        /// text, and every other state shows the logging text while the graphs stay hidden.
        /// </summary>
        public void updateDataLoggerState()
        {
            if (m_dataCore.dataLoggerState == CCELDataLoggerSIF.DataLoggerState.Off)
            {
                foreach (CPointLineGraph graph in m_graphDict.Values)
                {
                    graph.Visibility = Visibility.Visible;
                }
                
                m_ctrlDataLoggerNotReadyTextBlock.Visibility = Visibility.Hidden;
            }
            else
            {
                foreach (CPointLineGraph graph in m_graphDict.Values)
                {
                    graph.Visibility = Visibility.Hidden;
                }

                m_ctrlDataLoggerNotReadyTextBlock.Visibility = Visibility.Visible;

                if (m_dataCore.dataLoggerState == CCELDataLoggerSIF.DataLoggerState.WaitingForTrigger)
                {
                    m_ctrlDataLoggerNotReadyTextBlock.Text = CStaticLanguage.rm.getString("strWaitingForTrigger");
                }
                else
                {
                    m_ctrlDataLoggerNotReadyTextBlock.Text = CStaticLanguage.rm.getString("strLoggingData");
                }
            }
        }

        /// <summary>
        /// Rereads names after a language switch; an empty or null short name falls back to the
        /// full name. updateDataLoggerState runs last so the message text is fetched again in the
        /// new language.
        /// </summary>
        private void updateLanguages()
        {
            updateTitle();
            foreach (IBaseParameter bp in m_dataCore.parameters)
            {
                CPointLineGraph graph = m_graphDict[bp.id];
                graph.graphName = bp.name;
                if (string.IsNullOrEmpty(bp.shortName))
                {
                    graph.graphShortName = bp.name;
                }
                else
                {
                    graph.graphShortName = bp.shortName;
                }
            }
            updateDataLoggerState();
        }

        /// <summary>
        /// Matches by axis core reference and returns the position in the live control's YAxes, or
        /// -1 if none matches. print relies on this position because it adds its copied axes in the
        /// same order.
        /// </summary>
        private int getYAxeIndex(CAxeBoundGraphPanelContent a_axeBoundContent)
        {
            int index = 0;
            foreach (CYAxe axe in m_ctrlDraveNiaWPFControl.YAxes)
            {
                if (axe.axeCore == a_axeBoundContent.yAxeCore)
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// The X axis core comes from the live control field, while the block is placed on the
        /// background panel of the control passed in.
        /// </summary>
        private CShadeBlock createPreTriggerShadeBlock(CIGfWPF a_ctrlDraveNiaWPFControl)
        {
            CShadeBlock preTriggerShadeBlock = new CShadeBlock();
            preTriggerShadeBlock.xAxeCore = m_ctrlDraveNiaWPFControl.XAxes[0].axeCore;
            preTriggerShadeBlock.startColor = System.Windows.Media.Colors.FloralWhite;
            preTriggerShadeBlock.endColor = System.Windows.Media.Colors.DarkSalmon;
            a_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(preTriggerShadeBlock);

            return preTriggerShadeBlock;
        }

        #region Print

        /// <summary>
        /// show and hide only record the flag that isVisible reports.
        /// </summary>
        public void show()
        {
            m_bIsVisible = true;
        }

        public void hide()
        {
            m_bIsVisible = false;
        }

        /// <summary>
        /// Boxed System.Windows.Size of 600 by 300.
        /// </summary>
        public object getMinPrintSize()
        {
            return new System.Windows.Size(600,300);
        }

        public WM_PrintDelegate WM_PrintEvent
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// a_graphics must be a DrawingContext and a_Rect a Rect; other types make the casts throw
        /// InvalidCastException. A new control sized to the rect, with the toolbar hidden and a
        /// copy of the live title, is filled and drawn instead of the on-screen one.
        /// </summary>
        public void print(object a_graphics, object a_Rect)
        {
            System.Windows.Media.DrawingContext dc = (System.Windows.Media.DrawingContext)a_graphics;
            System.Windows.Rect size = (System.Windows.Rect)a_Rect;

            // create control
            CIGfWPF ctrlDraveNiaWPFControl = new CIGfWPF();
            ctrlDraveNiaWPFControl.Width = size.Width;
            ctrlDraveNiaWPFControl.Height = size.Height;
            ctrlDraveNiaWPFControl.toolbar.Visibility = Visibility.Hidden;

            // set title
            ctrlDraveNiaWPFControl.titleElement = new TextBlock
            {
                Text = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).Text,
                FontSize = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).FontSize,
                Margin = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).Margin,
                TextAlignment = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).TextAlignment,
            };

            // initialize legend and information areas
            ctrlDraveNiaWPFControl.legendAreaStackPanel.Children.Add(new Border { Height = 50 });

            // create axes			
            CXAxe xAxeTime = new CXAxe();
            xAxeTime.keepScalesSmall = false;
            // The X axis core is created from the live one, and its absolute limits are then set
            // to the current view. If the screen shows 2 to 5 of 0 to 10, the printout's axis
            // spans exactly 2 to 5.
            xAxeTime.axeCore = CAxeCore.createFromIAxeCore(m_ctrlDraveNiaWPFControl.XAxes[0].axeCore);

            xAxeTime.absoluteMin = xAxeTime.currentMin;
            xAxeTime.absoluteRange = xAxeTime.currentRange;

            ctrlDraveNiaWPFControl.XAxes.Add(xAxeTime);

            foreach (CYAxe yAxe in m_ctrlDraveNiaWPFControl.YAxes)
            {
                // Fixed axes are rebuilt from the item list and step width of their pure core,
                // which must be a CPureFixedAxeCore or the cast throws. Other axes are created
                // from the live core with their absolute range narrowed to the current view.
                if (yAxe is CFixedYAxe)
                {
                    CPureFixedAxeCore fixedCore = (CPureFixedAxeCore)yAxe.axeCore.pureAxeCore;
                    CFixedYAxe newYAxe = new CFixedYAxe(fixedCore.items, fixedCore.stepWidth);
                    newYAxe.absoluteMin = fixedCore.absoluteMin;
                    newYAxe.absoluteRange = fixedCore.absoluteRange;
                    newYAxe.currentMin = fixedCore.currentMin;
                    newYAxe.currentRange = fixedCore.currentRange;
                    newYAxe.minimumRange = fixedCore.minimumRange;
                    newYAxe.yAxePlacement = yAxe.yAxePlacement;
                    // Printed Y axes use keepScalesSmall = true in both branches.
                    newYAxe.keepScalesSmall = true;
                    ctrlDraveNiaWPFControl.YAxes.Add(newYAxe);
                }
                else
                {
                    CYAxe newYAxe = new CYAxe();
                    newYAxe.axeCore = CAxeCore.createFromIAxeCore(yAxe.axeCore);
                    newYAxe.absoluteMin = newYAxe.currentMin;
                    newYAxe.absoluteRange = newYAxe.currentRange;
                    newYAxe.yAxePlacement = yAxe.yAxePlacement;
                    newYAxe.keepScalesSmall = true;
                    ctrlDraveNiaWPFControl.YAxes.Add(newYAxe);
                }
            }

            // The printout gets its own grid, bound to its first copied Y axis.
            updateGrid(ctrlDraveNiaWPFControl, createGrid(ctrlDraveNiaWPFControl));

            // Each clone shares the live graph's dataCore and copies its colours, point style,
            // dash style and names. It uses a simple legend item and is bound to the print X axis.
            foreach (IBaseParameter parameter in m_dataCore.parameters)
            {
                CPointLineGraph graph = m_graphDict[parameter.id];
                CPointLineGraph cloneGraph = new CPointLineGraph();
                cloneGraph.legendItemType = typeof(CPointLineGraphSimpleLegendItem);
                cloneGraph.foreground = graph.foreground;
                cloneGraph.drawPointColor = graph.drawPointColor;
                cloneGraph.drawPointStyle = graph.drawPointStyle;
                cloneGraph.dashStyle = graph.dashStyle;
                cloneGraph.graphName = graph.graphName;
                cloneGraph.graphShortName = graph.graphShortName;

                cloneGraph.dataCore = graph.dataCore;
                cloneGraph.xAxeCore = xAxeTime.axeCore;
                // The copied axis is taken at the same position the live graph's axis holds in the
                // live YAxes list.
                cloneGraph.yAxeCore = ctrlDraveNiaWPFControl.YAxes[getYAxeIndex(graph)].axeCore;

                ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(cloneGraph);
            }
            ((System.Windows.UIElement)ctrlDraveNiaWPFControl).Measure(size.Size);
            ((System.Windows.UIElement)ctrlDraveNiaWPFControl).Arrange(new System.Windows.Rect(size.Size));
            ((System.Windows.UIElement)ctrlDraveNiaWPFControl).InvalidateVisual();
            ((System.Windows.UIElement)ctrlDraveNiaWPFControl).UpdateLayout();

            // With no stretch, top-left alignment and an absolute viewbox of the rect's size, the
            // laid-out control is painted one to one into the target rect.
            VisualBrush vBrush = new System.Windows.Media.VisualBrush(ctrlDraveNiaWPFControl);
            vBrush.Stretch = System.Windows.Media.Stretch.None;
            vBrush.AlignmentX = System.Windows.Media.AlignmentX.Left;
            vBrush.AlignmentY = System.Windows.Media.AlignmentY.Top;
            vBrush.ViewboxUnits = System.Windows.Media.BrushMappingMode.Absolute;
            vBrush.Viewbox = new System.Windows.Rect(size.Size);
            dc.DrawRectangle(vBrush, null, size);
        }

        #endregion print

        #region IDispose

        public void Dispose()
        {
            // nothing do to here
        }

        #endregion

        #region IfSIF4GUI

        public IInvokeObject invokeObject
        {
            get { return (CWPFInvokeWrapper)(DispatcherObject)m_ctrlFrameworkElement; }
        }

        /// <summary>
        /// The shared resource manager switches language before any string is read, so the header
        /// and message texts below come out in the new language. The data core is then notified
        /// through WM_UpdateEvent. Header and table updates run only for controls that exist.
        /// </summary>
        public void setLanguage(string a_strLanguage)
        {
            m_ctrlDraveNiaWPFControl.language = a_strLanguage;
            
            // update local language resource manager
            CStaticLanguage.rm.setLanguage(a_strLanguage);

            // update dataCore language resource manager
            m_dataCore.WM_UpdateEvent(EventArgs.Empty, m_dataCore);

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

            // update gui item language
            updateLanguages();
        }

        public bool isVisible
        {
            get
            {
                return m_bIsVisible;
            }
        }

        #endregion IfSIF4GUI

        #region ICELDataLoggerSIF_GUI

        /// <summary>
        /// Each graph is told its data changed before the value table is refreshed from the same
        /// graphs.
        /// </summary>
        public void updatedData()
        {
            // Reset graph data
            foreach (CPointLineGraph graph in m_graphDict.Values)
            {
                graph.dataUpdated();
            }
            updateValueTable();
        }

        /// <summary>
        /// A new title TextBlock replaces the old one each time; print copies its text, font size,
        /// margin and alignment.
        /// </summary>
        public void updateTitle()
        {
            m_ctrlDraveNiaWPFControl.titleElement = new TextBlock
            {
                Text = m_dataCore.title,
                FontSize = 14.0,
                Margin = new Thickness(5),
                TextAlignment = TextAlignment.Center,
            };
        }

        /// <summary>
        /// Old graphs are removed from the panel before the dictionary is cleared, so none stay
        /// drawn. Each parameter's group must already have an axis in m_groupAxeList, which
        /// rebuildYAxes provides.
        /// </summary>
        public void rebuildGraphs()
        {
            foreach (var graph in m_graphDict.Values)
            {
                m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Remove(graph);
            }
            m_graphDict.Clear();

            foreach (IBaseParameter parameter in m_dataCore.parameters)
            {
                int groupId = m_dataCore.parameterGroupsDict[parameter.id];
                CPointLineGraph graph = new CPointLineGraph();
                graph.dataCore = m_dataCore.dataCoreDict[parameter.id];
                // X values show three decimals of seconds; only value parameters get a Y format,
                // converted from their ANSI C format string.
                graph.fixedXFormatString = "0.000";
                if (parameter is IBaseValueParameter)
                {
                    graph.fixedYFormatString = CAnsiCFormatter.getNETFormatString((parameter as IBaseValueParameter).formatConversion);
                }
                // The graph keeps its parameter in Tag.
                graph.Tag = parameter;
                graph.graphName = parameter.name;
                if (string.IsNullOrEmpty(parameter.shortName))
                {
                    graph.graphShortName = parameter.name;
                }
                else
                {
                    graph.graphShortName = parameter.shortName;
                }
                graph.xAxeCore = m_ctrlDraveNiaWPFControl.XAxes[0].axeCore;
                graph.yAxeCore = m_groupAxeList[groupId].axeCore;
                System.Windows.Media.Color color = System.Windows.Media.Colors.Black;
                // A defaultColor of 0 means black. Otherwise the int is read as ARGB from the high
                // byte down, so 0xFF0000FF gives alpha 255, red 0, green 0 and blue 255. A top
                // byte of 0 gives a fully transparent colour.
                int colorDefinition = ((IParameterLayout)parameter).defaultColor;
                if (colorDefinition != 0)
                {
                    color = System.Windows.Media.Color.FromArgb((byte)(colorDefinition >> 24), (byte)(colorDefinition >> 16), (byte)(colorDefinition >> 8), (byte)colorDefinition);
                }
                graph.foreground = new System.Windows.Media.SolidColorBrush(color);
                m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(graph);
                m_graphDict.Add(parameter.id, graph);
            }

            // The value table is refreshed against the rebuilt dictionary so its rows point at the
            // new graphs.
            updateValueTable();
        }

        /// <summary>
        /// a_nAxeIndex selects from YAxes when a_bYAxe is true and from XAxes otherwise. The
        /// requested window is then clamped to the axis limits.
        /// </summary>
        private void setAxeCurrentRangeCommandHandler(bool a_bYAxe, int a_nAxeIndex, double a_fMin, double a_fMax)
        {
            CAxeCore core = null;
            if (a_bYAxe)
            {
                core = m_ctrlDraveNiaWPFControl.YAxes[a_nAxeIndex].axeCore;
            }
            else
            {
                core = m_ctrlDraveNiaWPFControl.XAxes[a_nAxeIndex].axeCore;
            }
            core.currentMin = a_fMin;

            // Clamping runs in order: first the range is raised to minimumRange, then the start is
            // raised to absoluteMin, then the range is cut so the window ends at absoluteMax. With
            // limits 0 to 10 and a request of 8 to 12, the range 4 is cut to 10 - 8 = 2.
            core.currentRange = (a_fMax - a_fMin);
            if (core.currentRange < core.minimumRange) core.currentRange = core.minimumRange;
            if (core.currentMin < core.absoluteMin) core.currentMin = core.absoluteMin;
            if (core.currentMax > core.absoluteMax)
            {
                core.currentRange = core.absoluteMax - core.currentMin;
            }
        }

        #endregion ICELDataLoggerSIF_GUI

        #endregion Methods

    }
}
