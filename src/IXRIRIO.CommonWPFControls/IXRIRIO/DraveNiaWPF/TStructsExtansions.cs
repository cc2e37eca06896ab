/*
 * Converts between WPF's Point, Size and Rect and the TPoint, TSize and TRectangle types, field by
 * field. The rectangle conversions reuse the point and size conversions through a top-left point
 * plus a size.
 */
using System.Windows;

using IXRIRIO.GARNOTEC;

namespace IXRIRIO.DraveNiaWPF
{
  public static class TStructsExtansions
  {
    public static Point toPoint(this TPoint a_point)
    {
      return new Point(a_point.x, a_point.y);
    }

    public static TPoint toTPoint(this Point a_point)
    {
      return new TPoint(a_point.X, a_point.Y);
    }

    /// <summary>
    /// Size's constructor throws for a negative width or height, and toRect inherits that through
    /// this call.
    /// </summary>
    public static Size toSize(this TSize a_size)
    {
      return new Size(a_size.width, a_size.height);
    }

    public static TSize toTSize(this Size a_size)
    {
      return new TSize(a_size.Width, a_size.Height);
    }

    public static Rect toRect(this TRectangle a_rect)
    {
      return new Rect(toPoint(a_rect.topLeft), toSize(a_rect.size));
    }

    public static TRectangle toTRect(this Rect a_rect)
    {
      return new TRectangle(toTPoint(a_rect.TopLeft), toTSize(a_rect.Size));
    }
  }
}
