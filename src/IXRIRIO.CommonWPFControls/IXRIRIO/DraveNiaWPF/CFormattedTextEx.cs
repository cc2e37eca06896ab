using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>
  /// FormattedText for the graph's axes and texts, laid out at the DPI of the visual it is drawn on
  /// (FormattedText without pixelsPerDip is obsolete and assumes 96 dpi).
  /// </summary>
  public class CFormattedTextEx : FormattedText
  {
    public CFormattedTextEx(Visual a_visual, string a_strText, CultureInfo a_culture, FlowDirection a_flowDirection, Typeface a_typeface, double a_fEmSize, Brush a_foreground)
      : base(a_strText ?? "", a_culture, a_flowDirection, a_typeface, a_fEmSize, a_foreground, VisualTreeHelper.GetDpi(a_visual).PixelsPerDip)
    {
    }
  }
}
