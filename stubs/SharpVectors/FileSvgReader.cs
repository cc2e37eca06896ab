// Stand-in for SharpVectors (SharpVectors.Converters.FileSvgReader, SharpVectors.Renderers.Wpf.WpfDrawingSettings),
// a third-party SVG library that no registry here serves. Only what CIconManager calls: new WpfDrawingSettings
// { IncludeRuntime, TextAsGeometry }, new FileSvgReader(settings, false).Read(path) -> DrawingGroup.
// It reads the common SVG icon content: svg (viewBox), g, path, rect, circle, ellipse, line, polyline, polygon,
// text; fill, stroke, stroke-width, opacity (as attributes or in style), transform (matrix, translate, scale,
// rotate), inherited through groups.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;
using System.Xml.Linq;
using SharpVectors.Renderers.Wpf;

namespace SharpVectors.Renderers.Wpf
{
  /// <summary>How the SVG is turned into a drawing.</summary>
  public class WpfDrawingSettings
  {
    public bool IncludeRuntime { get; set; }
    /// <summary>False: text stays text (drawn as glyphs), not converted into outlines.</summary>
    public bool TextAsGeometry { get; set; }
  }
}

namespace SharpVectors.Converters
{
  /// <summary>Reads an SVG file into a WPF DrawingGroup.</summary>
  public class FileSvgReader
  {
    private readonly WpfDrawingSettings m_settings;

    public FileSvgReader(WpfDrawingSettings a_settings, bool a_bIsEmbedded)
    {
      m_settings = a_settings ?? new WpfDrawingSettings();
    }

    public DrawingGroup Read(string a_strFileName)
    {
      XDocument document = XDocument.Load(a_strFileName);
      XElement svg = document.Root;
      DrawingGroup group = new DrawingGroup();
      using (DrawingContext context = group.Open())
      {
        TStyle style = new TStyle { fill = Brushes.Black, stroke = null, strokeWidth = 1, opacity = 1 };
        string strViewBox = (string)svg.Attribute("viewBox");
        if (strViewBox != null)
        {
          double[] box = parseNumbers(strViewBox);
          if (box.Length == 4)
            context.PushTransform(new TranslateTransform(-box[0], -box[1]));
        }
        drawChildren(context, svg, style);
      }
      return group;
    }

    private struct TStyle
    {
      public Brush fill;
      public Brush stroke;
      public double strokeWidth;
      public double opacity;
    }

    private void drawChildren(DrawingContext a_context, XElement a_parent, TStyle a_style)
    {
      foreach (XElement element in a_parent.Elements())
        drawElement(a_context, element, a_style);
    }

    private void drawElement(DrawingContext a_context, XElement a_element, TStyle a_style)
    {
      string strName = a_element.Name.LocalName;
      if (strName == "defs" || strName == "title" || strName == "desc" || strName == "metadata")
        return;

      TStyle style = readStyle(a_element, a_style);
      Transform transform = readTransform((string)a_element.Attribute("transform"));
      if (transform != null)
        a_context.PushTransform(transform);
      if (style.opacity < 1)
        a_context.PushOpacity(style.opacity);

      Geometry geometry = null;
      switch (strName)
      {
        case "g":
        case "svg":
        case "a":
          drawChildren(a_context, a_element, style);
          break;
        case "path":
          string strData = (string)a_element.Attribute("d");
          if (!string.IsNullOrWhiteSpace(strData))
            geometry = Geometry.Parse(strData);
          break;
        case "rect":
          geometry = new RectangleGeometry(new Rect(num(a_element, "x"), num(a_element, "y"), num(a_element, "width"), num(a_element, "height")), num(a_element, "rx"), num(a_element, "ry"));
          break;
        case "circle":
          geometry = new EllipseGeometry(new Point(num(a_element, "cx"), num(a_element, "cy")), num(a_element, "r"), num(a_element, "r"));
          break;
        case "ellipse":
          geometry = new EllipseGeometry(new Point(num(a_element, "cx"), num(a_element, "cy")), num(a_element, "rx"), num(a_element, "ry"));
          break;
        case "line":
          geometry = new LineGeometry(new Point(num(a_element, "x1"), num(a_element, "y1")), new Point(num(a_element, "x2"), num(a_element, "y2")));
          break;
        case "polyline":
        case "polygon":
          double[] values = parseNumbers((string)a_element.Attribute("points") ?? "");
          if (values.Length >= 4)
          {
            StreamGeometry stream = new StreamGeometry();
            using (StreamGeometryContext sgc = stream.Open())
            {
              sgc.BeginFigure(new Point(values[0], values[1]), true, strName == "polygon");
              for (int i = 2; i + 1 < values.Length; i += 2)
                sgc.LineTo(new Point(values[i], values[i + 1]), true, false);
            }
            geometry = stream;
          }
          break;
        case "text":
          FormattedText text = new FormattedText(a_element.Value, CultureInfo.InvariantCulture, FlowDirection.LeftToRight,
            new Typeface((string)a_element.Attribute("font-family") ?? "Arial"), num(a_element, "font-size", 12), style.fill ?? Brushes.Black, 1.0);
          double fX = num(a_element, "x");
          double fY = num(a_element, "y") - text.Baseline;
          if (m_settings.TextAsGeometry)
            a_context.DrawGeometry(style.fill, null, text.BuildGeometry(new Point(fX, fY)));
          else
            a_context.DrawText(text, new Point(fX, fY));
          break;
      }

      if (geometry != null)
      {
        Pen pen = style.stroke == null ? null : new Pen(style.stroke, style.strokeWidth);
        Brush fill = strName == "line" ? null : style.fill;
        a_context.DrawGeometry(fill, pen, geometry);
      }

      if (style.opacity < 1)
        a_context.Pop();
      if (transform != null)
        a_context.Pop();
    }

    private static TStyle readStyle(XElement a_element, TStyle a_inherited)
    {
      Dictionary<string, string> values = new Dictionary<string, string>();
      foreach (string strKey in new[] { "fill", "stroke", "stroke-width", "opacity", "fill-opacity" })
      {
        string strValue = (string)a_element.Attribute(strKey);
        if (strValue != null)
          values[strKey] = strValue;
      }
      string strStyle = (string)a_element.Attribute("style");
      if (strStyle != null)
      {
        foreach (string strPart in strStyle.Split(';'))
        {
          int nColon = strPart.IndexOf(':');
          if (nColon > 0)
            values[strPart.Substring(0, nColon).Trim()] = strPart.Substring(nColon + 1).Trim();
        }
      }

      TStyle style = a_inherited;
      string strFound;
      if (values.TryGetValue("fill", out strFound))
        style.fill = parseBrush(strFound);
      if (values.TryGetValue("stroke", out strFound))
        style.stroke = parseBrush(strFound);
      if (values.TryGetValue("stroke-width", out strFound))
        style.strokeWidth = parseNumber(strFound, 1);
      if (values.TryGetValue("opacity", out strFound))
        style.opacity = parseNumber(strFound, 1);
      if (values.TryGetValue("fill-opacity", out strFound) && style.fill != null)
      {
        Brush brush = style.fill.Clone();
        brush.Opacity = parseNumber(strFound, 1);
        style.fill = brush;
      }
      return style;
    }

    private static Brush parseBrush(string a_strValue)
    {
      if (string.IsNullOrEmpty(a_strValue) || a_strValue == "none" || a_strValue.StartsWith("url(", StringComparison.Ordinal))
        return null;
      try
      {
        if (a_strValue.Length == 4 && a_strValue[0] == '#')
          a_strValue = "#" + a_strValue[1] + a_strValue[1] + a_strValue[2] + a_strValue[2] + a_strValue[3] + a_strValue[3];
        Match rgb = Regex.Match(a_strValue, @"rgb\(\s*(\d+)\s*,\s*(\d+)\s*,\s*(\d+)\s*\)");
        if (rgb.Success)
          return new SolidColorBrush(Color.FromRgb(byte.Parse(rgb.Groups[1].Value), byte.Parse(rgb.Groups[2].Value), byte.Parse(rgb.Groups[3].Value)));
        return new SolidColorBrush((Color)ColorConverter.ConvertFromString(a_strValue));
      }
      catch (FormatException)
      {
        return Brushes.Black;
      }
    }

    private static Transform readTransform(string a_strTransform)
    {
      if (string.IsNullOrWhiteSpace(a_strTransform))
        return null;

      Matrix matrix = Matrix.Identity;
      foreach (Match match in Regex.Matches(a_strTransform, @"(\w+)\s*\(([^)]*)\)"))
      {
        double[] v = parseNumbers(match.Groups[2].Value);
        Matrix step = Matrix.Identity;
        switch (match.Groups[1].Value)
        {
          case "matrix":
            if (v.Length == 6) step = new Matrix(v[0], v[1], v[2], v[3], v[4], v[5]);
            break;
          case "translate":
            if (v.Length >= 1) step.Translate(v[0], v.Length > 1 ? v[1] : 0);
            break;
          case "scale":
            if (v.Length >= 1) step.Scale(v[0], v.Length > 1 ? v[1] : v[0]);
            break;
          case "rotate":
            if (v.Length == 3) step.RotateAt(v[0], v[1], v[2]);
            else if (v.Length >= 1) step.Rotate(v[0]);
            break;
        }
        // SVG lists transforms outermost first, so each step applies before the ones already read.
        matrix = step * matrix;
      }
      return new MatrixTransform(matrix);
    }

    private static double num(XElement a_element, string a_strName, double a_fDefault = 0)
    {
      return parseNumber((string)a_element.Attribute(a_strName), a_fDefault);
    }

    private static double parseNumber(string a_strValue, double a_fDefault)
    {
      if (string.IsNullOrEmpty(a_strValue))
        return a_fDefault;
      Match match = Regex.Match(a_strValue, @"[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?");
      double fValue;
      return match.Success && double.TryParse(match.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out fValue) ? fValue : a_fDefault;
    }

    private static double[] parseNumbers(string a_strValue)
    {
      return Regex.Matches(a_strValue, @"[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?")
        .Cast<Match>()
        .Select(m => double.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture))
        .ToArray();
    }
  }
}
