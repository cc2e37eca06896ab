namespace IXRIRIO.TrovisCommonSIF
{
  using System;
  using System.Collections.Generic;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Threading;
  using System.Windows.Media;

  using IXRIRIO.TV4Interfaces;
  using IXRIRIO.DraveNiaWPF;
  using IXRIRIO.CommonWPFControls;
  using IXRIRIO.DraveNiaAllBase;
  using IXRIRIO.PureBaseTools;
  
  /// <summary>
  /// Base class for SIFs providing the graphical user interface using the WPF-based DraveNiaWPF.
  /// This class creates the default GUI for TROVIS-4 simple SIFs displaying one graph each.
  /// </summary>
  public abstract class CIGfWPF_SIFBase : IfSIF4GUI, IDisposable, IIGf_GUI_SIFBase
  {
    #region protected members

    // "server" side
    protected IGUI_DataCoreBase m_dataCore = null;

    // "client" side
    protected IXRIRIO.DraveNiaWPF.CIGfWPF m_ctrlDraveNiaWPFControl = null; // both graph and valuetable
    /// <summary>
    /// Always created, but only shown when the data core asks for the value table.
    /// </summary>
    protected CValueTableControl m_ctrlValueTableControl = null; // valuetabe alone
    protected FrameworkElement m_ctrlFrameworkElement = null; // complete dialog
    /// <summary>
    /// These two header blocks stay null without a value table; onLanguageChanged checks for that.
    /// </summary>
    protected System.Windows.Controls.TextBlock m_ctrlGraphTabHeaderTextBlock = null;
    protected System.Windows.Controls.TextBlock m_ctrlValueTableTabHeaderTextBlock = null;

    protected Type m_legentItemType = null;

    /// <summary>
    /// Every element added by updateShadeMarks, kept so the next update removes exactly these and
    /// leaves the bar graph in place.
    /// </summary>
    protected List<FrameworkElement> m_shadeBlockElements = new List<FrameworkElement>();

    #endregion




    #region GUI creation
    #region protected methods for customizing GUI

    /// <summary>
    /// The order matters: axes come before grids and graphs because those bind to axis cores, and
    /// graphs come before updateValueTable because valueTableGraphs reads them.
    /// </summary>
    virtual protected void createGUI()
    {
      // create basic graph components
      createDraveNiaWPF();

      createXaxe();
      createYaxes();
      createLegend();
      createGrids();

      createGraphs();

      // fill value table
      updateValueTable();

      updateShadeMarks();
    }


    /// <summary>
    /// Needs m_dataCore to be set already; every property read here comes from it.
    /// </summary>
    protected void createDraveNiaWPF()
    {
      // create DraveNiaWPFControl
      m_ctrlDraveNiaWPFControl = new IXRIRIO.DraveNiaWPF.CIGfWPF();
      // Must be assigned before any foreground content is added, since later steps add their
      // children to this panel.
      m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel = new CXMarkMainGraphPanel();
      m_ctrlDraveNiaWPFControl.language = m_dataCore.language;
      m_ctrlDraveNiaWPFControl.MinWidth = 200;
      m_ctrlDraveNiaWPFControl.MinHeight = 100;

      this.m_ctrlDraveNiaWPFControl.titleElement = new System.Windows.Controls.TextBlock()
      {
        Text = m_dataCore.title,
        FontSize = 14,
        Margin = new Thickness(5.0),
        TextAlignment = TextAlignment.Center,
      };


      // value table control
      m_ctrlValueTableControl = new CValueTableControl();
      m_ctrlValueTableControl.setLanguage(m_dataCore.language);

      // set visibility

      // first, add value table if desired
      if (m_dataCore.isValueTableVisible)
      {
        // tab control containing both graph (m_ctrlDraveNiaWPFControl) and value table (m_ctrlValueTableControl)
        TabControl tabControl = new TabControl();
        // Tabs sit on the left with headers rotated by -90 degrees, so the header text reads
        // upward along the side.
        tabControl.TabStripPlacement = Dock.Left;

        // The tab control, not the graph, becomes the element handed out by guiObject.
        m_ctrlFrameworkElement = tabControl;

        // create graph tab item
        TabItem graphTab = new TabItem // create tab
        {
          Content = m_ctrlDraveNiaWPFControl,
          Padding = new Thickness(-3)
        };


        StackPanel itemBox = new StackPanel()
        {
          Orientation = Orientation.Horizontal,
          Margin = new Thickness(0, 20, 0, 20)
        };
        itemBox.LayoutTransform = new RotateTransform(-90);


        // graph tab header
        itemBox.Children.Add(
          new System.Windows.Controls.Image
          {
            Source = (ImageSource)m_ctrlDraveNiaWPFControl.FindResource("LineGraphImage"),
            Width = 20,
            Margin = new Thickness(5, 0, 5, 0)
          }
        );

        this.m_ctrlGraphTabHeaderTextBlock = new System.Windows.Controls.TextBlock()
        {
          Text = CStaticLanguage.rm.getString("strGraph"),
        };

        itemBox.Children.Add
        (
          m_ctrlGraphTabHeaderTextBlock
        );

        graphTab.Header = itemBox;

        // create value table tab item
        TabItem valueTableTab = new TabItem // create tab
        {
          Content = m_ctrlValueTableControl,
          Padding = new Thickness(-3)
        };

        itemBox = new StackPanel()
        {
          Orientation = Orientation.Horizontal,
          Margin = new Thickness(0, 20, 0, 20)
        };
        itemBox.LayoutTransform = new RotateTransform(-90);
        itemBox.Children.Add(
          // value table tab header
          new System.Windows.Controls.Image
          {
            Source = (ImageSource)m_ctrlDraveNiaWPFControl.FindResource("ValueTableImage"),
            Width = 20,
            Margin = new Thickness(5, 0, 5, 0)
          }
        );

        this.m_ctrlValueTableTabHeaderTextBlock = new System.Windows.Controls.TextBlock()
        {
          Text = CStaticLanguage.rm.getString("strValueTable"),
        };

        itemBox.Children.Add
        (
          m_ctrlValueTableTabHeaderTextBlock
        );

        valueTableTab.Header = itemBox;

        // add both tabs to tabcontrol
        tabControl.Items.Add(graphTab);
        tabControl.Items.Add(valueTableTab);
      }
      else
      {
        // gui consists of only the DraveNiaWPF control
        m_ctrlFrameworkElement = m_ctrlDraveNiaWPFControl;
      }

      // Set last, and outside the branch, so the comment is applied in both layouts.
      m_ctrlDraveNiaWPFControl.comment = m_dataCore.comment;
    }

    /// <summary>
    /// Creates the x axe
    /// </summary>
    abstract protected void createXaxe();

    /// <summary>
    /// Creates the y axes
    /// </summary>
    abstract protected void createYaxes();

    /// <summary>
    /// Creates the graphs
    /// </summary>
    abstract protected void createGraphs();

    /// <summary>
    /// Creates the legend (visibility + items)
    /// </summary>
    virtual protected void createLegend()
    {
      // Only the hidden legend is supported; a visible legend throws NotSupportedException and
      // stops createGUI partway through.
      if (!m_dataCore.isLegendVisible)
      {
        // A zero width together with the two flags leaves no legend column and no splitter.
        m_ctrlDraveNiaWPFControl.legendAreaWidth = new GridLength(0);
        m_ctrlDraveNiaWPFControl.isLegendAreaResizeable = false;
        m_ctrlDraveNiaWPFControl.isLegendAreaVisible = false;

        m_legentItemType = null;
      }
      else
      {
        throw new System.NotSupportedException();
      }
    }
    #endregion

    #endregion

    #region IfSIF4GUI implementation
    // INTERFACE IfSIF4GUI

    #region IfSIF4GUI getter, setter

    /// <summary>
    /// Object interaction
    /// </summary>
    public object guiObject
    {
      get
      {
        return m_ctrlFrameworkElement;
      }
    }

    /// <summary>
    /// Thread access
    /// </summary>
    public IInvokeObject invokeObject
    {
      get
      {
        // The cast throws unless the root element (tab control or graph control) converts to
        // CWPFInvokeWrapper.
        return (CWPFInvokeWrapper)m_ctrlFrameworkElement;
      }
    }

    /// <summary>
    /// Provides all data the GUI needs for successfull visualisation.<br />
    /// First, a GUI object of the concrete class IGUI_DataCore
    /// is created.<br />Then, the GUI is created/build using this data core object.
    /// </summary>
    public IXRIRIO.TV4Interfaces.IfSIF4DataCore IfSIF4DataCore
    {
      get
      {
        return (IfSIF4DataCore)m_dataCore;
      }
      set
      {
        // The cast throws for data cores not based on IGUI_DataCoreBase. Every set rebuilds the
        // whole GUI and replaces the previous controls.
        m_dataCore = (IGUI_DataCoreBase)value;
        createGUI();

        // Set only after the GUI exists, so the data core never calls back into a half-built view.
        m_dataCore.gui = this; // inform the data core that its GUI is ready
      }
    }
    #endregion // IfSIF4GUI getter, setter


    #region print functions

    /// <summary>
    /// The delegate method, which the WM calls after the resizing has been completed.<br />
    /// See TV4Interfaces.WM_PrintDelegate for info of the three arguments.
    /// </summary>
    public WM_PrintDelegate WM_PrintEvent
    {
      get;
      set;
    }
    #endregion // print functions

    #region IfSIF4GUI-related

    // keine Methoden

    #endregion

    #region IDisposable Members

    /// <summary>
    /// Actions for restoring resources
    /// </summary>
    public void Dispose()
    {

    }
    #endregion

    #endregion

    #region print to image



    /// <summary>
    /// Minimum size for image printing
    /// </summary>
    /// <returns></returns>
    public object getMinPrintSize()
    {
      // Builds a throwaway print control only to measure its legend; the control is not kept.
      CIGfWPF ctrlDraveNiaWPFControl = createPrintDraveNiaWPF();
      ctrlDraveNiaWPFControl.legendAreaStackPanel.Measure(
        new Size(double.PositiveInfinity, double.PositiveInfinity)
      );

      // Width 0 leaves the width open. The height is at least 250, or the legend height plus 50;
      // for example, a legend 300 tall gives 350.
      return new Size(0, Math.Max(250, ctrlDraveNiaWPFControl.legendAreaStackPanel.DesiredSize.Height + 50));
    }



    /// <summary>
    /// Print to image
    /// </summary>
    /// <param name="a_graphics"> DrawingContext </param>
    /// <param name="a_Rect">Rect</param>
    virtual public void print(object a_graphics, object a_Rect)
    {
      DrawingContext drawingContext = (DrawingContext)a_graphics;

      // Prints from a fresh copy so the on-screen control's size and layout are never changed.
      CIGfWPF ctrlDraveNiaWPFControl = createPrintDraveNiaWPF();

      // Fixed Width and Height make the layout pass fill exactly the target rectangle.
      ctrlDraveNiaWPFControl.Width = ((Rect)a_Rect).Width;
      ctrlDraveNiaWPFControl.Height = ((Rect)a_Rect).Height;

      ((UIElement)ctrlDraveNiaWPFControl).Measure(((Rect)a_Rect).Size);
      ((UIElement)ctrlDraveNiaWPFControl).Arrange(new Rect(((Rect)a_Rect).Size));
      ((UIElement)ctrlDraveNiaWPFControl).InvalidateVisual();
      ((UIElement)ctrlDraveNiaWPFControl).UpdateLayout();

      // rendering:
      VisualBrush brush = new VisualBrush(ctrlDraveNiaWPFControl)
      {
        Stretch = Stretch.None,
        AlignmentX = AlignmentX.Left,
        AlignmentY = AlignmentY.Top
      };

      // An absolute viewbox of the control's own size, with Stretch.None, draws it 1:1 at the top
      // left of a_Rect instead of scaling it.
      brush.ViewboxUnits = BrushMappingMode.Absolute; 
      brush.Viewbox = new Rect(((Rect)a_Rect).Size);
      drawingContext.DrawRectangle(brush, null, (Rect)a_Rect);
    }

    /// <summary>
    /// Create CIGfWPF for printing
    /// </summary>
    /// <returns></returns>
    private CIGfWPF createPrintDraveNiaWPF()
    {
      // new control
      CIGfWPF ctrlDraveNiaWPFControl = new CIGfWPF()
      {
      };

      // hide toolbar
      ctrlDraveNiaWPFControl.toolbar.Visibility = Visibility.Collapsed;

      // copy title
      ctrlDraveNiaWPFControl.titleElement = new System.Windows.Controls.TextBlock()
      {
        Text = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).Text,
        FontSize = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).FontSize,
        Margin = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).Margin,
        TextAlignment = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).TextAlignment,
      };

      // copy legend, if visible
      if (m_ctrlDraveNiaWPFControl.isLegendAreaVisible)
      {

        // A star width gives the legend the remaining space; the empty 50-high Border reserves
        // room at its top.
        ctrlDraveNiaWPFControl.legendAreaWidth = new GridLength(1.0, GridUnitType.Star);
        ctrlDraveNiaWPFControl.legendAreaStackPanel.Children.Add(new Border() { Height = 50 });

      }
      else
      {
        ctrlDraveNiaWPFControl.legendAreaWidth = new GridLength(0);
        ctrlDraveNiaWPFControl.isLegendAreaResizeable = false;
        ctrlDraveNiaWPFControl.isLegendAreaVisible = false;
      }

      // copy xAxe
      CXAxe xAxe;
      // Only the first x axis is copied, so the print shows a single x axis even if more exist.
      if (m_ctrlDraveNiaWPFControl.XAxes[0] is CFixedXAxe)
      {
        // A fixed axis is rebuilt from the same pure core, so the printed ranges and labels match
        // the screen.
        xAxe = new CFixedXAxe((CPureFixedAxeCore)((CFixedXAxe)m_ctrlDraveNiaWPFControl.XAxes[0]).axeCore.pureAxeCore)
        {
          rangeStrings = true
        };
      }
      else
      {
        xAxe = new CXAxe();
        xAxe.axeCore = CAxeCore.createFromIAxeCore(m_ctrlDraveNiaWPFControl.XAxes[0].axeCore);
      }

      // Pins the absolute range to the range currently shown, so a zoomed screen view prints as
      // zoomed.
      xAxe.absoluteMin = xAxe.currentMin;
      xAxe.absoluteRange = xAxe.currentRange;
      // Lets the print axis use normal-size scale text.
      xAxe.keepScalesSmall = false;

      ctrlDraveNiaWPFControl.XAxes.Add(xAxe);


      // copy yAxes
      foreach (CYAxe yAxe in m_ctrlDraveNiaWPFControl.YAxes)
      {
        CYAxe yAxe2 = new CYAxe();
        yAxe2.axeCore = CAxeCore.createFromIAxeCore(yAxe.axeCore);
        // The same pinning as for the x axis: the printed y range equals the range currently
        // shown.
        yAxe2.absoluteMin = yAxe2.currentMin;
        yAxe2.absoluteRange = yAxe2.currentRange;
        yAxe2.yAxePlacement = yAxe.yAxePlacement;
        yAxe2.keepScalesSmall = false;

        ctrlDraveNiaWPFControl.YAxes.Add(yAxe2);
      }


      // copy background graphs (grid, shadeblock)
      foreach (UIElement ui in m_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children)
      {
        // grid
        if (ui is CGrid)
        {
          CGrid grid = (CGrid)ui;
          CGrid grid2 = new CGrid();
          grid2.foreground = grid.foreground;
          grid2.showXGrid = grid.showXGrid;
          grid2.showYGrid = grid.showYGrid;

          grid2.xAxeCore = xAxe.axeCore;
          // getYAxeIndex looks the axis up on the screen control, and the index is reused for the
          // print copy; this relies on the y axes being copied one-to-one in the same order.
          grid2.yAxeCore = ctrlDraveNiaWPFControl.YAxes[getYAxeIndex(grid)].axeCore;

          ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(grid2);
        }


        // shadeblock
        if (ui is CShadeBlock)
        {
          CShadeBlock shadeBlock = (CShadeBlock)ui;
          CShadeBlock shadeBlock2 = new CShadeBlock();
          shadeBlock2.startColor = shadeBlock.startColor;
          shadeBlock2.endColor = shadeBlock.endColor;
          shadeBlock2.startPoint = shadeBlock.startPoint;
          shadeBlock2.endPoint = shadeBlock.endPoint;
          shadeBlock2.colorAngle = shadeBlock.colorAngle;

          shadeBlock2.xAxeCore = xAxe.axeCore;
          shadeBlock2.yAxeCore = ctrlDraveNiaWPFControl.YAxes[getYAxeIndex(shadeBlock)].axeCore;

          ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(shadeBlock2);
        }

      }


      // copy foreground graphs (axe bound texts, pointlinegraphs, bargraphs)
      foreach (UIElement ui in m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children)
      {
        // axe bound text
        if (ui is CAxeBoundText)
        {
          CAxeBoundText abt = (CAxeBoundText)ui;
          CAxeBoundText abt2 = new CAxeBoundText();

          abt2.fontFamily = abt.fontFamily;
          abt2.fontSize = abt.fontSize;
          abt2.fontStyle = abt.fontStyle;
          abt2.foreground = abt.foreground;
          abt2.text = abt.text;
          abt2.point = abt.point;
          abt2.anchorBottom = abt.anchorBottom;
          abt2.rotationAngle = abt.rotationAngle;
          abt2.avoidClipping = abt.avoidClipping;

          abt2.xAxeCore = xAxe.axeCore;
          abt2.yAxeCore = ctrlDraveNiaWPFControl.YAxes[getYAxeIndex(abt)].axeCore;

          // Texts and point line graphs go into the background panel of the copy, so they draw
          // behind the bar graphs, which go into the foreground.
          ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(abt2);
        }

        // pointlinegraph
        if (ui is CPointLineGraph)
        {
          CPointLineGraph plg = (CPointLineGraph)ui;
          CPointLineGraph plg2 = new CPointLineGraph();
          plg2.foreground = plg.foreground;
          plg2.drawPointStyle = plg.drawPointStyle;
          plg2.drawPointColor = plg.drawPointColor;
          plg2.dashStyle = plg.dashStyle;
          plg2.graphName = plg.graphName;
          plg2.graphShortName = plg.graphShortName;
          plg2.fixedXFormatString = plg.fixedXFormatString;
          plg2.fixedYFormatString = plg.fixedYFormatString;

          // The printed line graph uses the simple legend item type, whatever type the screen
          // graph uses.
          plg2.legendItemType = typeof(CPointLineGraphSimpleLegendItem);

          // data is shared
          plg2.dataCore = plg.dataCore;

          plg2.xAxeCore = xAxe.axeCore;
          plg2.yAxeCore = ctrlDraveNiaWPFControl.YAxes[getYAxeIndex(plg)].axeCore;

          ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(plg2);

        }

        // bar graph
        if (ui is CBarGraph)
        {
          CBarGraph plg = (CBarGraph)ui;
          CBarGraph plg2 = new CBarGraph();
          plg2.legendItemType = plg.legendItemType;

          // data is shared
          plg2.barGraphData = plg.barGraphData;

          // A bar graph keeps its legend item type and metadata; the bar data object is shared
          // with the screen graph.
          plg2.graphMetaData = plg.graphMetaData;

          plg2.xAxeCore = xAxe.axeCore;
          plg2.yAxeCore = ctrlDraveNiaWPFControl.YAxes[getYAxeIndex(plg)].axeCore;

          ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(plg2);
        }

      }

      return ctrlDraveNiaWPFControl;
    }

    #endregion // Print to image

    #region public methods (required by the interface IfSIF4GUI)


    /// <summary>
    /// Start showing the GUI
    /// </summary>
    public void show()
    {
      // This only records the flag; it does not change the visibility of any WPF element.
      m_bIsVisible = true;
    }

    /// <summary>
    /// Stop showing the GUI
    /// </summary>
    public void hide()
    {
      m_bIsVisible = false;
    }

    /// <summary>
    /// Visibility of the GUI
    /// </summary>
    public bool isVisible
    {
      get
      {
        return m_bIsVisible;
      }
    }

    protected bool m_bIsVisible = false;
    #endregion

    #region creating elements

    protected void createGrids()
    {
      // One grid per entry in gridInfos; an empty array adds no grid.
      CGrid[] grids = new CGrid[m_dataCore.gridInfos.Length];
      for (int i = 0; i < grids.Length; i++)
      {
        grids[i] = new CGrid()
        {
          axeBound = m_dataCore.gridInfos[i].axeBound,
          gridMetaData = m_dataCore.gridInfos[i].gridMetaData,
        };

        // Grids go into the background panel, so they draw behind the graphs and shade marks.
        m_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(grids[i]);
      }

    }
    #endregion

    #region update GUI


    /// <summary>
    /// Reacts on language changes<br />
    /// Updates all texts<br />
    /// All data values are automatically in the correct language, since IAlgorithmSIF.onLanguageChanged() does the updating<br />
    /// IAlgorithmSIF.onLanguageChanged() is automatically called from the IfCore
    /// </summary>
    public void onLanguageChanged()
    {
      // DraveNiaWPF
      m_ctrlDraveNiaWPFControl.language = m_dataCore.language;

      // value table
      if (m_ctrlValueTableControl != null)
      {
        m_ctrlValueTableControl.setLanguage(m_dataCore.language);
      }

      // headers
      if (m_ctrlGraphTabHeaderTextBlock != null)
      {
        m_ctrlGraphTabHeaderTextBlock.Text = CStaticLanguage.rm.getString("strGraph");
      }

      if (m_ctrlValueTableTabHeaderTextBlock != null)
      {
        m_ctrlValueTableTabHeaderTextBlock.Text = CStaticLanguage.rm.getString("strValueTable");
      }

      // title, comment
      updateTitleAndComment();
    }

    /// <summary>
    /// Update only title and comment
    /// </summary>
    public void updateTitleAndComment()
    {
      ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).Text = m_dataCore.title;

      m_ctrlDraveNiaWPFControl.comment = m_dataCore.comment;
    }


    /// <summary>
    /// Update only shade marks
    /// </summary>
    public void updateShadeMarks()
    {
      // delete old shade mark frameworkelements

      foreach (FrameworkElement fe in m_shadeBlockElements)
      {
        // Removes only the elements recorded here; other children of the panel stay.
        m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Remove(fe);
      }

      m_shadeBlockElements.Clear();

      // add new shade mark frameworkelements
      foreach (CShadeMarkInfo smi in m_dataCore.shadeMarkInfos)
      {
        // Each shade mark adds three elements (block, line, text), all bound to the same axeBound.
        CShadeBlock shadeBlock = new CShadeBlock()
        {
          axeBound = smi.axeBound,
          shadeBlockData = smi.shadeBlockData,
        };

        CPointLineGraph plg = new CPointLineGraph()
        {
          axeBound = smi.axeBound,
          pointLineGraphMetaData = smi.pointLineGraphData,
          lineGraphMetaData = smi.lineGraphData,
          graphMetaData = smi.graphData,
          dataCore = smi.dataCore,

          legendItemType = null,
        };

        CAxeBoundText abt = new CAxeBoundText()
        {
          axeBound = smi.axeBound,
          axeBoundTextData = smi.textData
        };

        // Added after the graphs, so shade marks draw above the bars in the foreground panel.
        m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(shadeBlock);
        m_shadeBlockElements.Add(shadeBlock);

        m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(plg);
        m_shadeBlockElements.Add(plg);

        m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(abt);
        m_shadeBlockElements.Add(abt);
      }
    }

    /// <summary>
    /// Updates the value table<br />
    /// All data values of all graphs are formatted accordingly, but not resorted!
    /// </summary>
    public void updateValueTable()
    {
      // The value table control is created in every layout, so the guard only matters if this runs
      // before createDraveNiaWPF.
      if (m_ctrlValueTableControl != null)
      {
        m_ctrlValueTableControl.refreshRows(valueTableGraphs);
      }
    }

    /// <summary>
    /// Has to be overriden<br />
    /// return an IList of IGraphs which provides all data
    /// </summary>
    abstract protected IList<IValueTableGraph> valueTableGraphs { get; }


    /// <summary>
    /// Get index of yaxe
    /// </summary>
    /// <param name="a_axeBoundContent"></param>
    /// <returns></returns>
    protected int getYAxeIndex(CAxeBoundGraphPanelContent a_axeBoundContent)
    {
      int i = 0;
      foreach (CYAxe yAxe in m_ctrlDraveNiaWPFControl.YAxes)
      {
        // Axes are matched by pure axis core identity, not by wrapper, because graphs and wrappers
        // can hold different core objects.
        if (yAxe.axeCore.pureAxeCore == a_axeBoundContent.yAxeCore.pureAxeCore)
          return i;

        i++;
      }

      // Returns -1 when no axis matches; callers index YAxes with the result directly.
      return -1;
    }
    #endregion
  }
}
