using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.DraveNiaAllBase {
  public static class CZoomManager {
    //if a_bIgnoreInvisible is true then graphs that are not visible are skipped; data points that are not visible are never considered
    //if a_bLockedAxes is set and no axe has a visible value range, null is returned
    public static IList<TAxeZoomInfo> getToZoomToContentAxeInfos(IEnumerable<IValueTableGraph> a_valueTableGraphs, bool a_bIgnoreInvisible, bool a_bLockedAxes, bool a_bYAxes) {
      //collect active Axe Cores - get rid of duplicates
      List<IAxeCore> listOfAxecCores = a_valueTableGraphs.Select(g => a_bYAxes ? g.yAxeCore : g.xAxeCore).Distinct().ToList();


      //calculate new relativeMin, Range for each Axis
      double[] listOfNewRelativeMin = new double[listOfAxecCores.Count];
      // Relative values are fractions of the current visible range: 0 is currentMin and 1 is
      // currentMax.
      double[] listOfNewRelativeMax = new double[listOfAxecCores.Count];
      bool[] listOfLockedAxeCores = new bool[listOfAxecCores.Count];
      for (int coreNr = 0; coreNr < listOfAxecCores.Count; coreNr++) {

        IAxeCore core = listOfAxecCores[coreNr] as IAxeCore;
        listOfLockedAxeCores[coreNr] = false;
        double min = double.MaxValue;
        double max = double.MinValue;

        //find min,max on axe
        foreach (var graph in a_valueTableGraphs) {
          if (a_bIgnoreInvisible && !graph.isVisible)
            continue;

          if (a_bYAxes) { if (graph.yAxeCore != core) continue; }
          else { if (graph.xAxeCore != core) continue; }

          for (int pointNr = 0; pointNr < graph.pointCount; pointNr++) {
            IValueTablePoint p = graph.getPoint(pointNr);
            if (!p.isVisible) continue;
            double v = a_bYAxes ? p.y : p.x;
            if (v < min) min = v;
            if (v > max) max = v;
          }
        }

        // Also true when the axe has a single distinct value, or when no graph on it has a visible
        // point, because min starts at MaxValue.
        if (min >= max) {
          //no visible points on axe exist
          listOfLockedAxeCores[coreNr] = true;
          continue;
        }

        //calculate the new Max, Min and Range
        double range = max - min;
        // Pad 5% of the data span on each side, e.g. data 10..110 gives 5..115 before clamping.
        min -= range * 0.05;
        max += range * 0.05;

        if (min < core.absoluteMin) { min = core.absoluteMin; }
        if (max > core.absoluteMax) { max = core.absoluteMax; }

        // Widen to at least minimumRange so a nearly flat series does not fill the axe.
        if (max - min < core.minimumRange) {
          //scale up - add half distance to max and half distance to min
          double inc = core.minimumRange - (max - min);
          // Dividing by 1.9 rather than 2 grows the span slightly past minimumRange, e.g. inc 10
          // adds about 10.5 in total.
          max += inc / 1.9;
          min -= inc / 1.9;
          //check whether the scale is still within the limits
          if (min < core.absoluteMin) {
            double diff = core.absoluteMin - min;
            min += diff;
            max += diff;
          }
          if (max > core.absoluteMax) {
            //shift scale
            double diff = max - core.absoluteMax;
            min -= diff;
            max -= diff;
          }
        }

        //Calculate the new "zoom" center and range
        listOfNewRelativeMin[coreNr] = (min - core.currentMin) / core.currentRange;
        listOfNewRelativeMax[coreNr] = (max - core.currentMin) / core.currentRange;
      }

      if (a_bLockedAxes) {
        //Determine the common relative range
        //lock x-axes & y-axes
        double RelativeMin = double.PositiveInfinity;
        double RelativeMax = double.NegativeInfinity;
        // Take the union of all relative windows so every locked axe shows all of its data.
        for (int coreNr = 0; coreNr < listOfAxecCores.Count; coreNr++) {
          if (listOfLockedAxeCores[coreNr] == false) {
            RelativeMin = Math.Min(RelativeMin, listOfNewRelativeMin[coreNr]);
            RelativeMax = Math.Max(RelativeMax, listOfNewRelativeMax[coreNr]);
          }
        }

        // RelativeMax is still NegativeInfinity only when every axe was skipped as having no
        // visible range.
        if (double.IsNegativeInfinity(RelativeMax)) {
          //no axe has any active points
          return null;
        }

        for (int coreNr = 0; coreNr < listOfAxecCores.Count; coreNr++) {
          if (listOfLockedAxeCores[coreNr])
            continue;

          IAxeCore core = listOfAxecCores[coreNr];
          //limit the common range to the absolute range of each axe
          double max = 1 + (core.absoluteMax - core.currentMax) / core.currentRange;
          double min = (core.absoluteMin - core.currentMin) / core.currentRange;
          if (max < RelativeMax)
            RelativeMax = max;
          if (min > RelativeMin)
            RelativeMin = min;
        }

        //zoom into lockable axes
        for (int coreNr = 0; coreNr < listOfAxecCores.Count; coreNr++) {
          if (listOfLockedAxeCores[coreNr]) {
            continue;
          } else {
            listOfNewRelativeMin[coreNr] = RelativeMin;
            listOfNewRelativeMax[coreNr] = RelativeMax;
          }
        }
      }

      //convert relative old values to the new min max and range values for each axe
      TAxeZoomInfo[] retVal = new TAxeZoomInfo[listOfAxecCores.Count];
      // Axes without a visible range keep their current min and range unchanged.
      for (int coreNr = 0; coreNr < listOfAxecCores.Count; coreNr++) {
        IAxeCore core = listOfAxecCores[coreNr];
        retVal[coreNr].pureAxeCore = core;
        retVal[coreNr].min = core.currentMin;
        retVal[coreNr].range = core.currentRange;

        if (!listOfLockedAxeCores[coreNr]) {

          double min = listOfNewRelativeMin[coreNr] * core.currentRange + core.currentMin;
          double range = (listOfNewRelativeMax[coreNr] - listOfNewRelativeMin[coreNr]) * core.currentRange;
          retVal[coreNr].min = min;
          retVal[coreNr].range = range;
        }
      }
      return retVal;
    }

    public struct TAxeZoomInfo {
      public double min { get; set; }
      public double range { get; set; }
      public IAxeCore pureAxeCore { get; set; }
    }
  }
}
