using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.CommonWPFControls
{
    /// <summary>
    /// This sub-class of the WPF ListView uses CCMCListViewItem as the container for its elements.
    /// </summary>
    public class CCMCListView : ListView
    {
        #region Virtual Methods

        /// <summary>
        /// A hook that tells whether the item itself is a container.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // An entry already of the row type is shown as it is; without this check WPF would
            // wrap it in a second row.
            return item is CCMCListViewItem;
        }

        /// <summary>
        /// A hook that creates the container for an item.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            // A null item is not a row, so it also gets a new row.
            return new CCMCListViewItem();
        }
        #endregion Virtual Methods
    }
}
