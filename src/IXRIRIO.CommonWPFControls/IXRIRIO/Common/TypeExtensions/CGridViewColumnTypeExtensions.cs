/*
 * Re-fits a GridView column: setting Width to its current width and then to NaN makes WPF
 * recompute the automatic width.
 */
using System.Windows.Controls;

namespace IXRIRIO.Common.TypeExtensions
{
  public static class CGridViewColumnTypeExtensions
  {
    public static void AutoSizeWidth(this GridViewColumn a_ctrlGridViewColumn)
    {
      a_ctrlGridViewColumn.Width = a_ctrlGridViewColumn.ActualWidth;
      a_ctrlGridViewColumn.Width = double.NaN;
    }
  }
}
