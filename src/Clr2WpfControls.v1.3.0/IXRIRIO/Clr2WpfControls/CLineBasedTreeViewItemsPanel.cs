using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IXRIRIO.Clr2WpfControls {

/**
 * <summary> A (vertical) panel that draws lines related to (treeview) items </summary>
 */
public class CLineBasedTreeViewItemsPanel : StackPanel {

  #region Constants

  /* The vertical offset above the position where lines are drawn. */
  private const Double ADD_Y_OFFSET   =  2.0; 
  
  /* The left overall offset. */
  private const Double X_OFFSET_LEFT  =  9.0; 

  /* The overall horizontal x-offset, i.e. ends of lines to the right. */
  private const Double X_OFFSET_RIGHT = 19.0; 
  
  #endregion
  

  #region Private Members
 
  /* The list holding the size and position of all children. */
  private Rect[]       m_itemRects; 
  
  #endregion

  #region Overridden Methods

  /**
   * <summary>
   * Overridden OnRender method to draw the connecting lines along the children.
   * </summary>
   * <param name="a_drawingContext">The drawing context to be used.</param>
   */
  protected override void OnRender(DrawingContext a_drawingContext) {

    base.OnRender(a_drawingContext);

    // Initialize the pen to draw the lines
    Pen linesPen = new Pen(Brushes.LightGray, 1);
    // A frozen pen cannot change and avoids change tracking on each render.
    linesPen.Freeze();

    // m_itemRects is only filled by ArrangeOverride, so nothing is drawn before the first arrange
    // or when there are no children.
    if (m_itemRects == null || m_itemRects.Length == 0) {
      return; 
    } 
    
    // Draw the vertical line
    Double nYLower = getMiddleOfHeader(m_itemRects.Length - 1) + ADD_Y_OFFSET; 
    // Guidelines snap the lines to device pixels; the extra 0.5 on each coordinate centres the
    // 1-pixel pen on a pixel so lines stay sharp.
    a_drawingContext.PushGuidelineSet(new GuidelineSet(new double[]{ 0.0, nYLower }, new double[]{ X_OFFSET_LEFT }));
    // The vertical line runs from the top down to the middle of the last item's header, e.g. a
    // last header centred at 100 ends at 102.5.
    a_drawingContext.DrawLine(linesPen, new Point(X_OFFSET_LEFT + 0.5, 0), new Point(X_OFFSET_LEFT + 0.5, nYLower + 0.5));
    
    // Draw the horizontal lines
    Int32 nCurrentHeaderIndex = 0;

    foreach (Rect rectObject in m_itemRects) {
  
      nYLower = getMiddleOfHeader(nCurrentHeaderIndex) + ADD_Y_OFFSET; 
      // Each horizontal stub runs from x 9.5 to 19.5 at its item's header middle plus 2.
      a_drawingContext.DrawLine(linesPen, new Point(X_OFFSET_LEFT + 0.5, nYLower + 0.5), new Point(X_OFFSET_RIGHT + 0.5, nYLower + 0.5));
      nCurrentHeaderIndex++;
    
    }
    
    a_drawingContext.Pop();
  
  }

  /* Overridden ArrangeOverride method to position each child in its place */
  protected override Size ArrangeOverride(Size arrangeSize) {
  
    UIElementCollection children       = this.Children;
    Rect                finalRectangle = new Rect(arrangeSize);
    Double              previousWidth  = 0;
    // Slots of null children stay as empty Rects, yet getMiddleOfHeader still reads them.
    m_itemRects = new Rect[children.Count];

   // Arrange children according to orientation
    for (Int32 nItemIndex = 0; nItemIndex < children.Count; nItemIndex++) {

      UIElement element = children[nItemIndex];
      
      if (element != null) {
        
        if (Orientation == Orientation.Horizontal) {
          
          finalRectangle.X  += previousWidth;
          previousWidth      = element.DesiredSize.Width;
          finalRectangle.Width = previousWidth;
          finalRectangle.Height = Math.Max(arrangeSize.Height, element.DesiredSize.Height);

        }
        else {
          
          // In vertical orientation previousWidth holds the previous child's height, so each child
          // is stacked below the one before.
          finalRectangle.Y  += previousWidth;
          previousWidth      = element.DesiredSize.Height;
          finalRectangle.Height = previousWidth;
          finalRectangle.Width  = Math.Max(arrangeSize.Width, element.DesiredSize.Width);

        }

        element.Arrange(finalRectangle);
        m_itemRects[nItemIndex] = finalRectangle;

      }
    
    }  

    // The full arrange size is returned regardless of how much space the children used.
    return arrangeSize;
  
  }

  #endregion

  #region Private Helpers

  /* Get Y coordinate of the middle of the header corresponding to index. */
  private Double getMiddleOfHeader(Int32 a_nIndex) {

    Rect itemRect = m_itemRects[a_nIndex];
    Double nOffsetY = itemRect.Top + itemRect.Height / 2.0;
    // Assumes every child is a TreeViewItem with at least one visual child; other children or an
    // unloaded template fail here.
    DependencyObject gridChild = VisualTreeHelper.GetChild(this.Children[a_nIndex] as TreeViewItem, 0);
    
    if (gridChild is Grid) {

      RowDefinitionCollection rowDefinitions = ((Grid)(gridChild)).RowDefinitions;
      // A two-row template means header row plus children row, so the middle of row 0 is used
      // instead of the whole item's middle.
      if (rowDefinitions.Count == 2) {
        nOffsetY = itemRect.Top + rowDefinitions[0].ActualHeight / 2.0;
      }
    
    }
    // Rounded to whole units so the 0.5 offsets in OnRender land on pixel centres.
    return Math.Round(nOffsetY);

  }

  #endregion

}

}
