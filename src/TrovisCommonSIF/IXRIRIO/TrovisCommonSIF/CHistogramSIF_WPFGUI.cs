/*
 * Specializes the WPF SIF base for a single bar graph. The base createGUI builds the control, then
 * calls these axis and graph hooks in order, each reading from the data core through the histogram
 * interface. The bar graph it creates is the only entry the value table receives.
 */
namespace IXRIRIO.TrovisCommonSIF
{
  using System.Collections.Generic;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Threading;

  using IXRIRIO.TV4Interfaces;
  using IXRIRIO.DraveNiaWPF;
  using IXRIRIO.DraveNiaAllBase;
  using IXRIRIO.CommonWPFControls;
  
  public class CHistogramSIF_WPFGUI : CIGfWPF_SIFBase
  {
    private CBarGraph m_graph;

    override protected IList<IValueTableGraph> valueTableGraphs
    {
      get
      {
        // Builds a new array on each read. m_graph stays null until createGraphs runs, which the
        // base does before updateValueTable.
        return new IValueTableGraph[] { m_graph };
      }
    }

    private IHistogramSIF_DataCore dataCore
    {
      get
      {
        // This cast throws if the assigned data core does not implement IHistogramSIF_DataCore.
        return (IHistogramSIF_DataCore)m_dataCore;
      }
    }





    override protected void createGUI()
    {
      base.createGUI();

      // hide toolbar
      this.m_ctrlDraveNiaWPFControl.toolbar.Visibility = Visibility.Collapsed;
    }


    override protected void createXaxe()
    {
      // The x axe core must be a CPureFixedAxeCore, or this cast throws.
      CFixedXAxe xAxe = new CFixedXAxe((CPureFixedAxeCore)dataCore.axeBound.xAxeCore);
      xAxe.rangeStrings = true;
      m_ctrlDraveNiaWPFControl.XAxes.Add(xAxe);
    }

    override protected void createYaxes()
    {
      CYAxe yAxe = new CYAxe(CAxeCore.createFromIAxeCore(dataCore.axeBound.yAxeCore));
      m_ctrlDraveNiaWPFControl.YAxes.Add(yAxe);
    }


    override protected void createGraphs()
    {
      m_graph = new CBarGraph()
      {
        barGraphData = dataCore.barGraphData,
        graphMetaData = dataCore.graphMetaData,
        axeBound = dataCore.axeBound
      };

      m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(m_graph);
    }

  }
}
