/*
 * Builds WPF elements from a flat list of ITreeItem parameters and stores each result on the
 * application info under the "wpfFrameworkElement" key. The drawing and image methods read their
 * parameters by position with a running index, so the caller's order and entry counts must match
 * exactly. The bar graph methods stack CBarGraph controls in grid rows. DrawGraph_XY sets up a
 * CIGfWPF chart with one x axis, one y axis, a point series, optional shaded limit bands and an
 * optional size. The image methods load a file, or decode hex text into a two-colour bitmap;
 * wpfColorFromString and convertEnum are shared helpers.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.DraveNiaWPF;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.TrovisCommonTools3
{
  public static class CView
  {
    /// <summary>
    /// Rewrites a "|"-separated flag list into the comma-separated form that Enum.Parse accepts,
    /// ignoring case. For example, "ShowLegend|ShowArrows" becomes "ShowLegend, ShowArrows" and
    /// parses to both flags combined, while an unknown name makes Enum.Parse throw.
    /// </summary>
    public static Enum convertEnum(Type a_enum, string a_strValue)
    {
      return (Enum)Enum.Parse(a_enum, (a_strValue.Replace("|", ", ")), true);
    }

    /// <summary>
    /// Layout: entry 0 holds the bar count. Each bar then takes name, short name, unit, format
    /// string, min, max, two colours, base value, min bar, max bar, a marker count m, m marker
    /// values and one value entry. That is 14 + m entries per bar, so two bars with 0 and 1 markers
    /// need 1 + 14 + 15 = 30 entries.
    /// </summary>
    [IXRIRIO.CoreObjects.AdditionalPresentation(IXRIRIO.CoreObjects.TApplicationServices.CommandLine)]
    public static void DrawBarGraph(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
    {
      var grid = new Grid();
      var n = a_params[0].intValue;
      var numberdata = 1;
      for (int t = 0; t < n; t++)
      {
        // Each bar gets its own row, and row t is tied to this bar by the Grid.RowProperty set
        // further down.
        grid.RowDefinitions.Add(new RowDefinition { MinHeight = 65 });

        var barGraph = new CBarGraph();
        barGraph.name = a_params[numberdata].Value;
        numberdata++;
        barGraph.shortName = a_params[numberdata].Value;
        numberdata++;
        barGraph.unit = a_params[numberdata].Value;
        numberdata++;
        barGraph.formatString = a_params[numberdata].Value;
        numberdata++;
        barGraph.min = a_params[numberdata].doubleValue;
        numberdata++;
        barGraph.max = a_params[numberdata].doubleValue;
        numberdata++;

        barGraph.barColor = wpfColorFromString(a_params[numberdata]);
        numberdata++;
        barGraph.barColor2 = wpfColorFromString(a_params[numberdata]);
        numberdata++;

        barGraph.baseValue = a_params[numberdata].doubleValue;
        numberdata++;
        barGraph.minBar = a_params[numberdata].doubleValue;
        numberdata++;
        barGraph.maxBar = a_params[numberdata].doubleValue;
        numberdata++;
        // The marker count decides how many of the following entries are read as marker positions
        // before the value entry.
        double[] markers = new double[a_params[numberdata].intValue];
        numberdata++;
        for (int i = 0; i < markers.Length; i++)
        {
          markers[i] = a_params[numberdata].doubleValue;
          numberdata++;
        }
        barGraph.markers = markers;

          // tryParseDouble only decides which branch runs. The stored number is read again through
          // doubleValue, and text that does not parse leaves the bar at 0 with its caption in
          // valueText.
          double d;

          // If the data is not valid but not null or empty string, show as text
          if (IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(
              a_params[numberdata].Value, out d))
          {
              barGraph.Value = a_params[numberdata].doubleValue;
          }
          else  // try to parse to text
          {
              barGraph.Value = 0;  // safety measure to prevent exceptions

              if (a_params[numberdata].Value.Trim().Length != 0)
              {
                  barGraph.valueText = a_params[numberdata].Value;
              }
          }


        // Advancing past the value entry here puts numberdata on the next bar's name entry.
        numberdata++;

        grid.Children.Add(barGraph);
        barGraph.SetValue(Grid.RowProperty, t);
        barGraph.MinWidth = 600d;
        barGraph.MinHeight = 65d;
        barGraph.MaxHeight = 150d;
      }
      // The grid holds one row per bar, so a count of 0 stores an empty grid.
      a_applicationInfo.setAdditionalValue("wpfFrameworkElement", grid);
    }

    /// <summary>
    /// Same layout as DrawBarGraph plus one extra entry after the value, where a nonzero number
    /// shows the bar. Each bar therefore takes 15 + m entries. A hidden bar still consumes all of
    /// its entries, which keeps the index aligned for the following bars.
    /// </summary>
    [IXRIRIO.CoreObjects.AdditionalPresentation(IXRIRIO.CoreObjects.TApplicationServices.CommandLine)]
    public static void DrawBarGraphEx(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
    {
      Grid grid = new Grid();
      int n = a_params[0].intValue;
      int numberdata = 1;
      for (int t = 0; t < n; t++)
      {
          CBarGraph barGraph = new CBarGraph();
          barGraph.name = a_params[numberdata].Value;
          numberdata++;
          barGraph.shortName = a_params[numberdata].Value;
          numberdata++;
          barGraph.unit = a_params[numberdata].Value;
          numberdata++;
          barGraph.formatString = a_params[numberdata].Value;
          numberdata++;
          barGraph.min = a_params[numberdata].doubleValue;
          numberdata++;
          barGraph.max = a_params[numberdata].doubleValue;
          numberdata++;

          barGraph.barColor = wpfColorFromString(a_params[numberdata]);
          numberdata++;
          barGraph.barColor2 = wpfColorFromString(a_params[numberdata]);
          numberdata++;

          barGraph.baseValue = a_params[numberdata].doubleValue;
          numberdata++;
          barGraph.minBar = a_params[numberdata].doubleValue;
          numberdata++;
          barGraph.maxBar = a_params[numberdata].doubleValue;
          numberdata++;
          double[] markers = new double[a_params[numberdata].intValue];
          numberdata++;
          for (int i = 0; i < markers.Length; i++)
          {
            markers[i] = a_params[numberdata].doubleValue;
            numberdata++;
          }
          barGraph.markers = markers;

          double d;

          // If the data is not valid but not null or empty string, show as text
          if (IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(
              a_params[numberdata].Value, out d))
          {
              barGraph.Value = a_params[numberdata].doubleValue;
          }
          else  // try to parse to text
          {
              barGraph.Value = 0;  // safety measure to prevent exceptions

              if (a_params[numberdata].Value.Trim().Length != 0)
              {
                  barGraph.valueText = a_params[numberdata].Value;
              }
          }

          numberdata++;
          // Any value other than 0 counts as visible; for example, 1 and -1 both show the bar.
          bool drawBar = (a_params[numberdata].intValue != 0);
          numberdata++;
          if (drawBar)
          {
              // A row is added only for visible bars, and each visible bar takes the row just
              // added, so hidden bars leave no gaps.
              grid.RowDefinitions.Add(new RowDefinition { MinHeight = 65 });
              grid.Children.Add(barGraph);
              barGraph.SetValue(Grid.RowProperty, grid.RowDefinitions.Count - 1);
              barGraph.MinWidth = 600d;
              barGraph.MinHeight = 65d;
              barGraph.MaxHeight = 150d;
          }
        }
      // When every bar is hidden, the stored grid has no rows and no children.
      a_applicationInfo.setAdditionalValue("wpfFrameworkElement", grid);
    }

    /// <summary>
    /// Layout: [0] view flags, [1] title, [2] presentation flags, [3] bottom-right label, [4] x
    /// axis name, [5] x unit, [6] rotated left label, [7] y axis name, [8] y unit, [11] and [12] x
    /// min and max, [13] and [14] y min and max, [15] the point count k, then k x/y pairs. After
    /// the pairs come an optional shade section and an optional min width and height.
    /// </summary>
    [IXRIRIO.CoreObjects.AdditionalPresentation(IXRIRIO.CoreObjects.TApplicationServices.CommandLine)]
    public static void DrawGraph_XY(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
    {
        // The chart starts with its toolbar hidden and its legend area closed. The legend area is
        // widened again only when the ShowLegend view flag is set.
        DraveNiaWPF.CIGfWPF draveNiaWPF = new CIGfWPF();
        draveNiaWPF.MinWidth = 300d;
        draveNiaWPF.MinHeight = 300d;
        draveNiaWPF.HorizontalAlignment = HorizontalAlignment.Stretch;
        draveNiaWPF.VerticalAlignment = VerticalAlignment.Stretch;
        draveNiaWPF.toolbar.Visibility = Visibility.Hidden;
        draveNiaWPF.legendAreaWidth = new GridLength(0d);//ClearLegendArea
        draveNiaWPF.isLegendAreaResizeable = false;//SetLegendResizeable
        draveNiaWPF.isLegendAreaVisible = false;//HideInKnow
        draveNiaWPF.allowEditAxeDialog = false;

        CXAxe xAxe = new CXAxe { keepScalesSmall = true };
        CYAxe YAxe = new CYAxe { keepScalesSmall = true };

        xAxe.axeName = a_params[4].Value;
        xAxe.axeUnit = a_params[5].Value;
        YAxe.axeName = a_params[7].Value;
        YAxe.axeUnit = a_params[8].Value;

        xAxe.absoluteMin = a_params[11].doubleValue;//4/SetRange
        // Ranges are stored as a width rather than an end: x from 0 to 50 gives absoluteMin 0 and
        // absoluteRange 50.
        xAxe.absoluteRange = a_params[12].doubleValue - a_params[11].doubleValue;
        YAxe.absoluteMin = a_params[13].doubleValue;//2/SetRangeY
        YAxe.absoluteRange = a_params[14].doubleValue - a_params[13].doubleValue;

        // The visible window starts out equal to the full absolute range on both axes.
        xAxe.currentMin = xAxe.absoluteMin;//AddGraph1XYPoints
        xAxe.currentRange = xAxe.absoluteRange;
        YAxe.currentMin = YAxe.absoluteMin;
        YAxe.currentRange = YAxe.absoluteRange;

        draveNiaWPF.XAxes.Add(xAxe);//1/AddAxe
        draveNiaWPF.YAxes.Add(YAxe);

        // The CGrid in the background panel draws grid lines, and the CPointLineGraph in the
        // foreground carries the data points. Both are bound to the same axis cores, so they share
        // one coordinate system.
        var xyGraph = new CGrid
        {
            xAxeCore = xAxe.axeCore,//5/AddBackgroundElement
            yAxeCore = YAxe.axeCore
        };
        draveNiaWPF.backgroundMainGraphPanel.Children.Add(xyGraph);

        var xyGraph2 = new CPointLineGraph
        {
            xAxeCore = xAxe.axeCore,//6/AddMainElement
            yAxeCore = YAxe.axeCore,
            legendItemType = typeof(CPointLineGraphSimpleLegendItem)
        };
        draveNiaWPF.foregroundMainGraphPanel.Children.Add(xyGraph2);

        draveNiaWPF.foregroundMainGraphPanel.Children.Add(
          new TextBlock
          {
              Text = a_params[3].Value,//9/AddAxeTexts
              VerticalAlignment = VerticalAlignment.Bottom,
              HorizontalAlignment = HorizontalAlignment.Right,
              Margin = new Thickness(10, 3, 10, 3)
          });

        var tbview = new TextBlock
        {
            Text = a_params[6].Value,
            VerticalAlignment = VerticalAlignment.Top,
            HorizontalAlignment = HorizontalAlignment.Left,
            RenderTransform = new RotateTransform(-90)
        };
        //Calculate width so the text rightalign
        tbview.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
        // Rotating by -90 degrees about the top-left corner makes the text run upward from that
        // corner. A top margin of its unrotated width plus 10 therefore brings the whole label
        // back 10 units below the panel top.
        tbview.Margin = new Thickness(3, tbview.DesiredSize.Width + 10, 0, 0);
        draveNiaWPF.foregroundMainGraphPanel.Children.Add(tbview);

        // A squareSize view flag forces an aspect ratio of 1 and adds Isotrope. For that reason
        // isIsotrope is worked out only after this block.
        var viewFlags =
            (TGraphViewFlags)convertEnum(typeof(TGraphViewFlags), a_params[0].Value);//2/JoinGraphViewFlagsToGraphViewFlags
        if ((viewFlags & TGraphViewFlags.squareSize) ==
          TGraphViewFlags.squareSize)
        {
            draveNiaWPF.graphAspectRatio = 1;
            viewFlags = viewFlags | TGraphViewFlags.Isotrope;
        }

        if ((viewFlags & TGraphViewFlags.ShowLegend) ==
          TGraphViewFlags.ShowLegend)//7/ShowLegend
        {
            draveNiaWPF.legendAreaWidth = GridLength.Auto;
            // With the legend shown, the series takes entries 3 and 4 as its long and short names.
            xyGraph2.graphName = a_params[3].Value;
            xyGraph2.graphShortName = a_params[4].Value;
        }
        draveNiaWPF.isIsotrope = ((viewFlags & TGraphViewFlags.Isotrope) ==
                                TGraphViewFlags.Isotrope);//SetIsotrope
        xAxe.isArrowVisible = ((viewFlags & TGraphViewFlags.ShowArrows) ==
                                TGraphViewFlags.ShowArrows);//8/AddArrows
        YAxe.isArrowVisible = ((viewFlags & TGraphViewFlags.ShowArrows) ==
                                TGraphViewFlags.ShowArrows);
        // Each axis has its own flag for absolute scale values, so x and y can differ.
        xAxe.axeCore.absoluteScaleValues = ((viewFlags & TGraphViewFlags.AbsoluteXValues) ==
                                TGraphViewFlags.AbsoluteXValues);//10/AddPercentScaleAndAbsXScale
        YAxe.axeCore.absoluteScaleValues = ((viewFlags & TGraphViewFlags.AbsoluteYValues) ==
                                TGraphViewFlags.AbsoluteYValues);
        draveNiaWPF.titleElement = new TextBlock
        {
            Text = a_params[1].Value,//13/SetGraphName
            FontSize = 14,
            Margin = new Thickness(5),
            TextAlignment = TextAlignment.Center
        };

        // The axes stay visible only when ShowAxis is present. DataIsRelativ throws
        // NotSupportedException before any point is added, so nothing gets stored on the
        // application info in that case.
        var presFlags = (TGraphPresentationFlags)convertEnum(
            typeof(TGraphPresentationFlags), a_params[2].Value);
        if ((presFlags & TGraphPresentationFlags.ShowAxis) !=
            TGraphPresentationFlags.ShowAxis)
        {
            xAxe.Visibility = Visibility.Hidden;
            YAxe.Visibility = Visibility.Hidden;
        }
        xyGraph.showXGrid = ((presFlags & TGraphPresentationFlags.ShowGridX) ==
          TGraphPresentationFlags.ShowGridX);//12/AddGridXesAndGridYes
        xyGraph.showYGrid = ((presFlags & TGraphPresentationFlags.ShowGridY) ==
          TGraphPresentationFlags.ShowGridY);
        if ((presFlags & TGraphPresentationFlags.DataIsRelativ) ==
          TGraphPresentationFlags.DataIsRelativ)
        {
            throw new System.NotSupportedException(); //11/AddPercentScale
        }
        if ((presFlags & TGraphPresentationFlags.ShowPoints) == TGraphPresentationFlags.ShowPoints)
        {
            xyGraph2.drawPointStyle = TDrawPointStyles.squareLarge;
        }

        // Pair i sits at entries 16 + 2i and 17 + 2i, so a count of 3 reads entries 16 to 21. An
        // empty string in either entry adds an invisible point at Double.MaxValue, which keeps the
        // point index equal to the input index.
        int count = a_params[15].intValue;//15/SetValues+16/AddGraph1XYPoints+17/AddGraph1XYPoints+19/SetGraph1XYPointListColor
        for (int i = 0; i < count; i++)
        {
            if (a_params[16 + i * 2].Value=="" || a_params[17 + i * 2].Value == "")
                        xyGraph2.dataCore.graphPoints.Add(
                new TGraphPoint
                {
                    x = Double.MaxValue,
                    y = Double.MaxValue,
                    isVisible = false
                });
            else
                xyGraph2.dataCore.graphPoints.Add(
                new TGraphPoint
                {
                    x = a_params[16 + i * 2].doubleValue,
                    y = a_params[17 + i * 2].doubleValue,
                    isVisible = true
                });
        }

        // The shade section starts right after the pairs; with 3 points it begins at entry 22. It
        // is read only when the list is long enough.
        int shadePlaces = 16 + a_params[15].intValue * 2;
        if (a_params.Count > shadePlaces)
        {
            // Each shade takes nine entries: shown flag, alignment, value, two gradient colours,
            // line colour, label text, label position and tooltip text. All nine are read even
            // when the flag is 0, so later shades keep their positions.
            int count1 = a_params[shadePlaces].intValue;
            ++shadePlaces;
            //14/SetRects,Shade
            for (int i = 0; i < count1; i++)
            {
                bool drawShade = (a_params[shadePlaces].intValue != 0);
                ++shadePlaces;
                string align = a_params[shadePlaces].Value;
                ++shadePlaces;
                double value = a_params[shadePlaces].doubleValue;
                ++shadePlaces;
                Color color1 = wpfColorFromString(a_params[shadePlaces]);
                ++shadePlaces;
                Color color2 = wpfColorFromString(a_params[shadePlaces]);
                ++shadePlaces;

                Color lineColor = wpfColorFromString(a_params[shadePlaces]);
                ++shadePlaces;
                string text = a_params[shadePlaces].Value;
                ++shadePlaces;
                double valuePercentage = a_params[shadePlaces].doubleValue;
                ++shadePlaces;

                string problem = a_params[shadePlaces].Value;
                ++shadePlaces;

                if (drawShade)
                {
                    // Each shown shade adds three elements. These are a gradient block in the
                    // background, a two-point line at the limit value and a text label bound to
                    // the axes.
                    CShadeBlock cShadeBlock = null;
                    var myBrush = new SolidColorBrush(lineColor);
                    myBrush.Freeze();
                    CPointLineGraph cPLGAddMark = new CPointLineGraph
                    {
                        foreground = myBrush,
                        drawPointStyle = TDrawPointStyles.none,
                        xAxeCore = xAxe.axeCore,
                        yAxeCore = YAxe.axeCore,
                        legendItemType = null
                    };

                    CAxeBoundText cTBAddMark = new CAxeBoundText
                    {
                        text = text,
                        xAxeCore = xAxe.axeCore,
                        yAxeCore = YAxe.axeCore,
                        ToolTip = problem,
                        avoidClipping = true
                    };

                    switch (align.ToLowerInvariant().Trim())
                    {
                        // "top": a horizontal line at y = value across the whole x range, with the
                        // block filling from that line up to the top of the y range. The label's
                        // bottom edge sits on the line at x = valuePercentage.
                        case ("top"):
                            cShadeBlock = new CShadeBlock
                            {
                                xAxeCore = xAxe.axeCore,
                                yAxeCore = YAxe.axeCore,
                                startColor = color2,
                                endColor = color1,
                                startPoint = new Point(xAxe.absoluteMin, value),
                                endPoint = new Point(xAxe.absoluteMin + xAxe.absoluteRange, YAxe.absoluteMin + YAxe.absoluteRange),
                                colorAngle = 90d
                            };
                            cPLGAddMark.dataCore.graphPoints.Add
                                    (
                                        new TGraphPoint
                                        {
                                            x = xAxe.absoluteMin,
                                            y = value,
                                            isVisible = true
                                        }
                                    );
                            cPLGAddMark.dataCore.graphPoints.Add
                                    (
                                        new TGraphPoint
                                        {
                                            x = xAxe.absoluteMin + xAxe.absoluteRange,
                                            y = value,
                                            isVisible = true
                                        }
                                    );
                            cTBAddMark.anchorBottom = true;
                            cTBAddMark.point = new Point(valuePercentage, value);
                            break;

                        // "bottom": the block fills from the bottom of the y range up to the line,
                        // and the label hangs below the line because it is not anchored at its
                        // bottom.
                        case ("bottom"):
                            cShadeBlock = new CShadeBlock
                            {
                                xAxeCore = xAxe.axeCore,
                                yAxeCore = YAxe.axeCore,
                                startColor = color1,
                                endColor = color2,
                                startPoint = new Point(xAxe.absoluteMin, YAxe.absoluteMin),
                                endPoint = new Point(xAxe.absoluteMin + xAxe.absoluteRange, value),
                                colorAngle = 90d
                            };
                            cPLGAddMark.dataCore.graphPoints.Add
                                    (
                                        new TGraphPoint
                                        {
                                            x = xAxe.absoluteMin,
                                            y = value,
                                            isVisible = true
                                        }
                                    );
                            cPLGAddMark.dataCore.graphPoints.Add
                                    (
                                        new TGraphPoint
                                        {
                                            x = xAxe.absoluteMin + xAxe.absoluteRange,
                                            y = value,
                                            isVisible = true
                                        }
                                    );

                            cTBAddMark.anchorBottom = false;
                            cTBAddMark.point = new Point(valuePercentage, value);
                            break;

                        // "left": a vertical line at x = value spans the full y range, and the
                        // block fills from the x minimum up to that line. valuePercentage here
                        // gives the label's y coordinate, and the label is turned 270 degrees.
                        case ("left"):
                            cShadeBlock = new CShadeBlock
                            {
                                xAxeCore = xAxe.axeCore,
                                yAxeCore = YAxe.axeCore,
                                startColor = color2,
                                endColor = color1,
                                startPoint = new Point(xAxe.absoluteMin, YAxe.absoluteMin),
                                endPoint = new Point(value, YAxe.absoluteMin + YAxe.absoluteRange),
                                colorAngle = 0d
                            };
                            cPLGAddMark.dataCore.graphPoints.Add
                                    (
                                        new TGraphPoint
                                        {
                                            x = value,
                                            y = YAxe.absoluteMin,
                                            isVisible = true
                                        }
                                    );
                            cPLGAddMark.dataCore.graphPoints.Add
                                    (
                                        new TGraphPoint
                                        {
                                            x = value,
                                            y = YAxe.absoluteMin + YAxe.absoluteRange,
                                            isVisible = true
                                        }
                                    );

                            cTBAddMark.anchorBottom = true;
                            cTBAddMark.rotationAngle = 270d;
                            cTBAddMark.point = new Point(value, valuePercentage);

                            break;

                        // "right": the block fills from the vertical line at x = value to the x
                        // maximum, and the label is turned 90 degrees.
                        case ("right"):
                            cShadeBlock = new CShadeBlock
                            {
                                xAxeCore = xAxe.axeCore,
                                yAxeCore = YAxe.axeCore,
                                startColor = color1,
                                endColor = color2,
                                startPoint = new Point(value, YAxe.absoluteMin),
                                endPoint = new Point(xAxe.absoluteMin + xAxe.absoluteRange, YAxe.absoluteMin + YAxe.absoluteRange),
                                colorAngle = 0d
                            };
                            cPLGAddMark.dataCore.graphPoints.Add
                                    (
                                        new TGraphPoint
                                        {
                                            x = value,
                                            y = YAxe.absoluteMin,
                                            isVisible = true
                                        }
                                    );
                            cPLGAddMark.dataCore.graphPoints.Add
                                    (
                                        new TGraphPoint
                                        {
                                            x = value,
                                            y = YAxe.absoluteMin + YAxe.absoluteRange,
                                            isVisible = true
                                        }
                                    );

                            cTBAddMark.anchorBottom = true;
                            cTBAddMark.rotationAngle = 90d;
                            cTBAddMark.point = new Point(value, valuePercentage);

                            break;
                        // The alignment is trimmed and lower-cased before the match, so " Top"
                        // also selects "top". Any other text throws, and no chart is stored.
                        default:
                            throw new System.ArgumentException("Unknown :" + align);
                    }
                    draveNiaWPF.backgroundMainGraphPanel.Children.Add(cShadeBlock);
                    draveNiaWPF.foregroundMainGraphPanel.Children.Add(cPLGAddMark);
                    draveNiaWPF.foregroundMainGraphPanel.Children.Add(cTBAddMark);
                }
            }
        }

        // Two optional trailing entries replace the 300 by 300 minimum size set at the start.
        if (a_params.Count > shadePlaces)
        {
            draveNiaWPF.MinWidth = a_params[shadePlaces].doubleValue;
            ++shadePlaces;
            draveNiaWPF.MinHeight = a_params[shadePlaces].doubleValue;
            ++shadePlaces;
        }

        a_applicationInfo.setAdditionalValue("wpfFrameworkElement", draveNiaWPF);
    }

    /// <summary>
    /// Writes one pixel as four bytes in B, G, R, A order at offset (x + y * width) * 4. For width
    /// 10, x 3 and y 2 that is 23 * 4 = 92.
    /// </summary>
    private static void setPixelSW(byte[] a_pixels, int a_nX, int a_nY, int a_nWidth, Color a_c)
    {
      int i = a_nX + a_nY * a_nWidth;
      i *= 4;
      a_pixels[i + 0] = a_c.B;
      a_pixels[i + 1] = a_c.G;
      a_pixels[i + 2] = a_c.R;
      a_pixels[i + 3] = a_c.A;
    }

    /// <summary>
    /// Entry 0 is the file name, and an empty or null name stores null and returns. The optional
    /// entry 1 is a folder placed in front of the name. A path that still has no backslash is
    /// resolved against the "ModuleDirectory" additional value, so "logo.png" alone becomes
    /// ModuleDirectory\logo.png.
    /// </summary>
    [IXRIRIO.CoreObjects.AdditionalPresentation(IXRIRIO.CoreObjects.TApplicationServices.CommandLine)]
    public static void ViewImage(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
    {
      string imageFile = a_params[0].Value;
      if (string.IsNullOrEmpty(imageFile))
      {
        a_applicationInfo.setAdditionalValue("wpfFrameworkElement", null);
        return;
      }

      if (a_params.Count > 1)
      {
        imageFile = System.IO.Path.Combine(a_params[1].Value, imageFile);
      }

      if (imageFile.IndexOf('\\') < 0)
      {
        imageFile = System.IO.Path.Combine((string)a_applicationInfo.getAdditionalValue("ModuleDirectory"), imageFile);
      }

      var im = new System.Windows.Controls.Image();
      im.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
      im.VerticalAlignment = System.Windows.VerticalAlignment.Top;
      im.Margin = new Thickness(2);
      // The combined path is split back into file name and directory because CIconManager.getImage
      // takes them separately.
      im.Source = CIconManager.getImage(
        System.IO.Path.GetFileName(imageFile), System.IO.Path.GetDirectoryName(imageFile));

      a_applicationInfo.setAdditionalValue("wpfFrameworkElement", im);
    }

    /// <summary>
    /// Layout: [0] width, [1] height, [2] background colour, [3] foreground colour, [4] a skipped
    /// entry, then hex text spread over any number of entries. Each byte covers 8 vertically
    /// stacked pixels of one column, with bit 0 at the top of its band.
    /// </summary>
    [IXRIRIO.CoreObjects.AdditionalPresentation(IXRIRIO.CoreObjects.TApplicationServices.CommandLine)]
    public static void viewSWImageFromByteArray(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
    {
      int curItem = 0;
      int nWidth = a_params[curItem].intValue;
      curItem++;
      int nHeight = a_params[curItem].intValue;
      curItem++;
      Color BCol = wpfColorFromString(a_params[curItem]);
      curItem++;
      Color FCol = wpfColorFromString(a_params[curItem]);
      curItem++;

      // ignore monochrome flag
      curItem++;

      // The byte count is the width times the number of 8-pixel bands, rounded up. A 10 by 12
      // image needs 10 * 2 = 20 bytes, which is 40 hex digits.
      byte[] tmpData = new byte[(nWidth * ((nHeight + 7) / 8))];

      int tmpDataCounter = 0;

      for (int i = 0; i < tmpData.Length; i++)
      {
        // Running out of entries, or finding too few digits left for the next pair, stores null
        // and stops. A string with an odd digit count leaves one digit behind, so it ends up here
        // too.
        if (curItem >= a_params.Count || a_params[curItem].Value.Length < tmpDataCounter + 2)
        {
          a_applicationInfo.setAdditionalValue("wpfFrameworkElement", null);
          return;
        }

        // Two hex digits make one byte; Convert.ToByte with base 16 throws FormatException on any
        // other characters.
        tmpData[i] = Convert.ToByte(a_params[curItem].Value.Substring(tmpDataCounter, 2), 16);
        tmpDataCounter += 2;
        // Once the current string is used up, reading continues at the start of the next entry.
        // This lets the data be split at any even boundary.
        if (tmpDataCounter >= a_params[curItem].Value.Length)
        {
          if (curItem >= a_params.Count)
          {
            a_applicationInfo.setAdditionalValue("wpfFrameworkElement", null);
            return;
          }
          curItem++;
          tmpDataCounter = 0;
        }
      }

      // convert Image data to pixel data
      byte[] pixelData = new byte[nWidth * nHeight * 4];
      for (int y = 0; y < nHeight; y++)
      {
        for (int x = 0; x < nWidth; x++)
        {
          // The pixel's byte is its column within its band, and its bit is the row inside that
          // band. For width 10, x 3 and y 10, that is byte 13 with mask 1 << 2.
          byte b = tmpData[x + ((y / 8) * nWidth)];
          int mask = (1 << (y % 8));
          if ((b & mask) == mask) setPixelSW(pixelData, x, y, nWidth, FCol);
          else setPixelSW(pixelData, x, y, nWidth, BCol);
        }
      }

      // The stride of width * 4 matches the four bytes per pixel that setPixelSW writes. Bgr32
      // uses the first three of those bytes for colour.
      var writableBitmap = new WriteableBitmap(nWidth, nHeight, 24, 24, PixelFormats.Bgr32, null);
      writableBitmap.WritePixels(new Int32Rect(0, 0, nWidth, nHeight), pixelData, nWidth * 4, 0);

      var im = new Image();
      im.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
      im.VerticalAlignment = System.Windows.VerticalAlignment.Top;
      im.Source = writableBitmap;
      a_applicationInfo.setAdditionalValue("wpfFrameworkElement", im);
    }

    /// <summary>
    /// create a color from a string
    /// </summary>
    /// <param name="a_Item">a color either as ARGB 0x12345678 or as name, e.g. red, green, blue, white</param>
    public static Color wpfColorFromString(ITreeItem a_Item)
    {
      return CColorHelper.colorFromString(a_Item.Value);
    }

    /// <summary>
    /// Has an empty body, so it stores nothing on the application info.
    /// </summary>
    [IXRIRIO.CoreObjects.AdditionalPresentation(IXRIRIO.CoreObjects.TApplicationServices.CommandLine)]
    public static void viewParameter(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo) { }
  }
}
