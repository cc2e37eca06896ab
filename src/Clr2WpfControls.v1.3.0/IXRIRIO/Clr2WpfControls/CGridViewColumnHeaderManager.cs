using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;

namespace IXRIRIO.Clr2WpfControls {
/** 
 * <summary>The GridViewColumnHeaderManager constrains the size of ListView column headers to a given range of sizes.</summary>
 */ 
public class CGridViewColumnHeaderManager {

  #region Private Members

  /** The items holding metadata for GridViewColumnHeader items. **/
  private List<CGridViewColumnHeaderMetadata> m_columnHeaderItemList;

  #endregion

  #region Constructors

  /**
   * <summary>Initializes an instance of this class.</summary>
   * 
   * <param name="a_listView">The list view defining the column statistics of the column header items.</param>
   * <param name="a_columnHeaderItemList">The metadata defining the allowed widths of the column header items.</param>
   */
  public CGridViewColumnHeaderManager(ListView a_listView, List<CGridViewColumnHeaderMetadata> a_columnHeaderItemList) {

    m_columnHeaderItemList = a_columnHeaderItemList;
    // Passing true for handledEventsToo is needed: the header's Thumb marks DragDelta handled, so
    // a plain handler would never see column resizes.
    a_listView.AddHandler(Thumb.DragDeltaEvent, new DragDeltaEventHandler(Thumb_DragDelta), true);

  }

  #endregion

  #region Private Methods

  /**
   * <summary> Handles size changes of GridViewColumn headers. </summary>
   * 
   * <param name="a_sender"> References the object the event was raised from. </param>
   * <param name="a_dragDeltaEventArgs"> Information on the drag event. </param>
   */
  private void Thumb_DragDelta(object a_sender, DragDeltaEventArgs a_dragDeltaEventArgs) {

    // The cast assumes the original source is a Thumb; a drag from another Thumb type inside the
    // list view yields a null templated parent and returns below.
    GridViewColumnHeader gridViewColumnHeader = (a_dragDeltaEventArgs.OriginalSource as Thumb).TemplatedParent as GridViewColumnHeader;

    if (gridViewColumnHeader == null) {
      return;
    }

    foreach (CGridViewColumnHeaderMetadata columnHeaderMetadata in m_columnHeaderItemList) {

      // Matching is by the header's Name, so a header without a Name or with one absent from the
      // list is never constrained; only the first match is applied.
      if (columnHeaderMetadata.name == gridViewColumnHeader.Name) {

        // Clamping re-checks ActualWidth after the min step; if minWidth exceeds maxWidth the
        // column ends at maxWidth.
        if (gridViewColumnHeader.Column.ActualWidth < columnHeaderMetadata.minWidth) {
          gridViewColumnHeader.Column.Width = columnHeaderMetadata.minWidth;
        } 

        if (gridViewColumnHeader.Column.ActualWidth > columnHeaderMetadata.maxWidth) {
          gridViewColumnHeader.Column.Width = columnHeaderMetadata.maxWidth;
        } 

        break;

      }

    }

  }

  #endregion

}

}
