using System.Linq;
using System.Windows.Controls;

namespace IXRIRIO.View4
{
    /// <summary>
    /// Lets the last column of a grid list view take the width the other columns leave.
    /// </summary>
    public static class ListViewColumnStretch
    {
        public static void SetColumnWidths(ListView a_listView)
        {
            GridView gridView = a_listView.View as GridView;
            if (gridView == null || gridView.Columns.Count == 0 || a_listView.ActualWidth <= 0)
            {
                return;
            }

            double fUsed = gridView.Columns.Take(gridView.Columns.Count - 1).Sum(column => column.ActualWidth);
            double fRest = a_listView.ActualWidth - fUsed - 30; // room for the vertical scroll bar
            if (fRest > 0)
            {
                gridView.Columns[gridView.Columns.Count - 1].Width = fRest;
            }
        }
    }
}
