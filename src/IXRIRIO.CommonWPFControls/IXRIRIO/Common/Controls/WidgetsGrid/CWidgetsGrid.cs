using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Diagnostics;

namespace IXRIRIO.Common.Controls.WidgetsGrid
{
    /// <summary>
    /// This class implements a grid which can contain widget items.
    /// </summary>
    /// <remarks>
    /// To enable arbitrary sorting and arranging, each widget may cover a dedicated pack of widget grid cells
    /// which is resolved by widgets grid at runtime.
    /// </remarks>
    public class CWidgetsGrid : Canvas
    {
        #region Public dependency property

        /// <summary>
        /// This dependency property represents the actual size of a cell.
        /// </summary>
        /// <remarks>
        /// This is a read-only depedency property which is calculated during the arrange phase. This means,
        /// when accessing this property in the widget's constructor or in a property setter, the returned value
        /// might be empty.
        /// </remarks>
        public static DependencyProperty actualCellSizeProperty = DependencyProperty.Register("actualCellSize", typeof(Size), typeof(CWidgetsGrid), new PropertyMetadata(new Size(double.NaN, double.NaN)));

        /// <summary>
        /// This dependency property represents the widgets grid's padding used of a cell.
        /// </summary>
        /// <value>
        /// This dependency property is initialized with a default value of 10 units.
        /// </value>
        /// <remarks>
        /// This dependency property represents the widget grid's padding which is used to calculate the arrangement
        /// of widget items within the widget grid.
        /// </remarks>
        public static DependencyProperty cellPaddingProperty = DependencyProperty.Register("cellPadding", typeof(Thickness), typeof(CWidgetsGrid), new PropertyMetadata(new Thickness(10)));

        /// <summary>
        /// This dependency property represents the widget grid's cell size.
        /// </summary>
        /// <value>
        /// This dependency property is initialized with a default value of 50x50 units.
        /// </value>
        /// <remarks>
        /// This dependency property represents the widget grid's cell size. If the total widget gird is resized,
        /// all widget cells will be resized proportionally, but the size cannot be less than the cell sizes in
        /// the columns or rows containing a widget item.
        /// </remarks>
        public static DependencyProperty cellSizeProperty = DependencyProperty.Register("cellSize", typeof(Size), typeof(CWidgetsGrid), new PropertyMetadata(new Size(50, 50)));

        /// <summary>
        /// This dependency property represents the number of columns within the current grid.
        /// </summary>
        /// <value>
        /// This dependency property is initialized with a default value of 4.
        /// </value>
        /// <remarks>
        /// This dependency property represents the number of columns within the widget grid. When zero or
        /// negative, the behavior of the widget grid is undefined.
        /// </remarks>
        public static DependencyProperty columnCountProperty = DependencyProperty.Register("columnCount", typeof(int), typeof(CWidgetsGrid), new PropertyMetadata(4));

        /// <summary>
        /// This dependency property represents the number of rows within the current grid.
        /// </summary>
        /// <value>
        /// This dependency property is initialized with a default value of 4.
        /// </value>
        /// <remarks>
        /// This dependency property represents the number of rows within the widget grid. When zero or
        /// negative, the behavior of the widget grid is undefined.
        /// </remarks>
        public static DependencyProperty rowCountProperty = DependencyProperty.Register("rowCount", typeof(int), typeof(CWidgetsGrid), new PropertyMetadata(4));

        /// <summary>
        /// This dependency property defines whether the grid shows a row and column separator or not.
        /// </summary>
        /// <value>
        /// This dependency property is initialized with a default value of false.
        /// </value>
        /// <remarks>
        /// This dependency property switches the visibility of the separators between the cells of the widget grid.
        /// </remarks>
        public static DependencyProperty showGridProperty = DependencyProperty.Register("showGrid", typeof(bool), typeof(CWidgetsGrid), new PropertyMetadata(false));
        #endregion

        #region Public properties

        /// <summary>
        /// Gets the actual size of a widget grid cell.
        /// </summary>
        /// <value>
        /// The actual size of a widget grid cell.
        /// </value>
        /// <remarks>
        /// This is a read-only depedency property which is calculated during the arrange phase. This means,
        /// when accessing this property in the widget's constructor or in a property setter, the returned value
        /// might be empty.
        /// </remarks>
        public Size actualCellSize
        {
            // The value is NaN×NaN until the first arrange pass.
            get
            {
                return (Size)GetValue(actualCellSizeProperty);
            }
            private set
            {
                SetValue(actualCellSizeProperty, value);
            }
        }

        /// <summary>
        /// The padding of a cell whichs widget grids uses when arranging widget items.
        /// </summary>
        /// <value>The padding of a cell.</value>
        public Thickness cellPadding
        {
            get
            {
                return (Thickness)GetValue(cellPaddingProperty);
            }
            set
            {
                SetValue(cellPaddingProperty, value);
            }
        }

        /// <summary>
        /// The size of a cell.
        /// </summary>
        /// <value>
        /// The size of a cell.
        /// </value>
        /// <remarks>
        /// This property must be specified before the InitializeComponents method is called or in the call itself.
        /// </remarks>
        public Size cellSize
        {
            get
            {
                return (Size)GetValue(cellSizeProperty);
            }
            set
            {
                SetValue(cellSizeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the number of cell columns contained by the grid.
        /// </summary>
        /// <value>
        /// The number of cell columns contained by the grid.
        /// </value>
        /// <remarks>
        /// This property must be specified when initializing a grid.
        /// </remarks>
        public int columnCount
        {
            // The value is read once in OnInitialized to size the cell array. Changing it later
            // leaves the array and the cell bounds checks out of step.
            get
            {
                return (int)GetValue(columnCountProperty);
            }
            set
            {
                SetValue(columnCountProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the number of cell rows contained by the grid.
        /// </summary>
        /// <value>
        /// The number of cell rows contained by the grid.
        /// </value>
        /// <remarks>
        /// This property must be specified when initializing a grid.
        /// </remarks>
        public int rowCount
        {
            get
            {
                return (int)GetValue(rowCountProperty);
            }
            set
            {
                SetValue(rowCountProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a boolean flag indicating whether the widget grid shall show the grid dividers (on).
        /// </summary>
        /// <value>
        /// A boolean flag indicating whether the widget grid shall show the grid dividers. Initial value is false.
        /// </value>
        public bool showGrid
        {
            get
            {
                return (bool)GetValue(showGridProperty);
            }
            set
            {
                SetValue(showGridProperty, value);
            }
        }

        /// <summary>
        /// Gets the two-dimensional array containing all widgets grid cells.
        /// </summary>
        /// <value>
        /// The two-dimensional array containing all widgets grid cells.
        /// </value>
        /// <remarks>
        /// This property is available after the widgets grid has been initialized.
        /// </remarks>
        internal CWidgetGridCell[,] widgetGridCells
        {
            get
            {
                return m_widgetGridCells;
            }
        }

        #endregion

        #region Dependency property related event handlers

        /// <summary>
        /// Overrides the ArrangeOverride method of the panel class to arrange the current widget's grid children
        /// with respect to their defined cell and span positions.
        /// </summary>
        /// <param name="a_arrangeSize">The size to be used to arrange the widget's grid children.</param>
        /// <returns>The actual size used by the widget grid panel.</returns>
        protected override Size ArrangeOverride(Size a_arrangeSize)
        {
            // calculate the cell size based on total widget grid size
            double dCellHeight = a_arrangeSize.Height / rowCount;
            // The cells stretch to fill the arranged size, independent of cellSize. For example, a
            // width of 400 across 4 columns gives 100 per cell.
            double dCellWidth = a_arrangeSize.Width / columnCount;
            actualCellSize = new Size(dCellWidth, dCellHeight);

            foreach (UIElement uiElement in InternalChildren)
            {
                // Every child must be a CWidgetItem, otherwise the cast throws.
                CWidgetItem widgetItem = (CWidgetItem)uiElement;
                CWidgetGridCell gridCell = widgetItem.occupiedCell;

                // Only unplaced items are searched for. Placed items keep their cell across
                // passes, even after a resize.
                if (gridCell == null)
                {
                    // get desired column and row
                    int nDesiredColumn = Grid.GetColumn(widgetItem);
                    int nDesiredRow = Grid.GetRow(widgetItem);

                    // if the childs are wrapped inside a frame, take these values
                    if (widgetItem.Content != null && widgetItem.Content is UIElement && nDesiredColumn == 0 && nDesiredRow == 0)
                    {
                        // When the item itself carries no Grid position, the wrapped content's
                        // Grid.Column and Grid.Row act as the placement hint.
                        nDesiredColumn = Grid.GetColumn(widgetItem.Content as UIElement);
                        nDesiredRow = Grid.GetRow(widgetItem.Content as UIElement);
                    }

                    // search next free grid
                    gridCell = searchNextFreeCell(widgetItem, nDesiredColumn, nDesiredRow);
                }

                // An item with no free cell is neither assigned nor arranged.
                if (gridCell != null)
                {
                    // assign child item to occupied cell
                    gridCell.setWidgetItem(widgetItem);

                    // arrange widget item
                    gridCell.arrange();
                }
            }

            // delegate ArrangeOverride to base class
            return base.ArrangeOverride(a_arrangeSize);
        }

        /// <summary>
        /// Overrides the OnRender method of the panel class to enclose the panel by a border and to draw the inner rows and columns of the grid.
        /// </summary>
        /// <param name="a_drawingContext">The drawing context of the widget grid's parent.</param>
        protected override void OnRender(DrawingContext a_drawingContext)
        {
            // give base class chance for rendering
            base.OnRender(a_drawingContext);

            // check if should show grid
            if (showGrid)
            {
                // create dashed pen
                Pen dashedPen = new Pen(Brushes.Black, 1) { DashStyle = DashStyles.Dash };

                // calculate size of a single row and column
                double dcellWidth = ActualWidth / columnCount;
                // The separators use the rendered size, so they line up with the cell size from
                // ArrangeOverride.
                double dcellHeight = ActualHeight / rowCount;

                // Only the inner separators are drawn here, from 1 to count minus 1. The outer
                // edge is drawn separately below.
                for (int nRowSeparator = 1; nRowSeparator < rowCount; nRowSeparator++)
                {
                    double dRowSeparatorTop = dcellHeight * nRowSeparator;

                    a_drawingContext.DrawLine(dashedPen, new Point(0, dRowSeparatorTop), new Point(ActualWidth, dRowSeparatorTop));
                }

                for (int nColumnSeparator = 1; nColumnSeparator < columnCount; nColumnSeparator++)
                {
                    double dColumnSeparatorLeft = dcellWidth * nColumnSeparator;

                    a_drawingContext.DrawLine(dashedPen, new Point(dColumnSeparatorLeft, 0), new Point(dColumnSeparatorLeft, ActualHeight));
                }

                // calc the edges
                var pointLeftTop = new Point(0, 0);
                var pointRightTop = new Point(ActualWidth, 0);
                var pointLeftBottom = new Point(0, ActualHeight);
                var pointRightBottom = new Point(ActualWidth, ActualHeight);

                // finally draw edges of the grid
                a_drawingContext.DrawLine(dashedPen, pointLeftTop, pointRightTop);
                a_drawingContext.DrawLine(dashedPen, pointRightTop, pointRightBottom);
                a_drawingContext.DrawLine(dashedPen, pointRightBottom, pointLeftBottom);
                a_drawingContext.DrawLine(dashedPen, pointLeftBottom, pointLeftTop);
            }
        }

        /// <summary>
        /// Overrides the OnInitialized method to initialize the widget grid cells and set the desired height and width of the panel.
        /// </summary>
        /// <param name="a_eventArgs"></param>
        protected override void OnInitialized(EventArgs a_eventArgs)
        {
            base.OnInitialized(a_eventArgs);

            // The array is indexed [column, row], as it is everywhere in this grid.
            m_widgetGridCells = new CWidgetGridCell[columnCount, rowCount];

            for (int nRow = 0; nRow < rowCount; nRow++)
            {
                for (int nColumn = 0; nColumn < columnCount; nColumn++)
                {
                    m_widgetGridCells[nColumn, nRow] = new CWidgetGridCell(this, nColumn, nRow);
                }
            }

            // The minimum size is the count times the requested cellSize. For example, 4 rows of
            // 50 give a MinHeight of 200.
            MinHeight = rowCount * cellSize.Height;
            MinWidth = columnCount * cellSize.Width;
        }

        #endregion

        /// <summary>
        /// Stores the two-dimensional array containing all widget grid cells. This is initialized
        /// after the OnInitialized method has been called.
        /// </summary>
        private CWidgetGridCell[,] m_widgetGridCells;

        #region Private operations

        /// <summary>
        /// This method searches the next free widget grid cell starting at the desired column and row.
        /// </summary>
        /// <param name="a_widgetItem">The widget item to check.</param>
        /// <param name="a_nDesiredColumn">The desired column to start the search.</param>
        /// <param name="a_nDesiredRow">The desired row to start the search.</param>
        /// <returns>
        /// If there is a free widget grid cell available, the corresponding CWidgetGridCell object is returned.
        /// If there is no free cell, this method returns null.
        /// </returns>
        private CWidgetGridCell searchNextFreeCell(CWidgetItem a_widgetItem, int a_nDesiredColumn, int a_nDesiredRow)
        {
            // A hint outside the grid restarts the search at 0.
            if (a_nDesiredColumn >= columnCount)
            {
                a_nDesiredColumn = 0;
            }
            if (a_nDesiredRow >= rowCount)
            {
                a_nDesiredRow = 0;
            }

            // This is the last start position at which the span still fits. For example, with 4
            // columns and a span of 2 it is column 2.
            int nMaxPossibleColumn = columnCount - a_widgetItem.columnSpan;
            int nMaxPossibleRow = rowCount - a_widgetItem.rowSpan;

            // search for next free widget cell in each column starting at the given desired column
            for (int nColumnsChecked = 0; nColumnsChecked <= columnCount; nColumnsChecked++)
            {
                // search for next free widget cell in each row starting at the given desired column
                for (int nRowsChecked = 0; nRowsChecked < rowCount; nRowsChecked++)
                {
                    // check if the maximum column has been reached
                    if (a_nDesiredColumn > nMaxPossibleColumn)
                    {
                        // if yes, start from scratch
                        a_nDesiredColumn = 0;
                    }

                    // check if the maximum row has been reached
                    if (a_nDesiredRow > nMaxPossibleRow)
                    {
                        // if yes, switch to the next column, start at first row
                        break;
                    }

                    // Building a master cell here also rewires masterCell on the covered cells,
                    // even if this candidate is rejected.
                    CWidgetGridCell gridCell;
                    // check whether a regular one cell widget is requested
                    if (a_widgetItem.columnSpan == 1 && a_widgetItem.rowSpan == 1)
                    {
                        // retrieve the grid cell from the cached members, since one cell widgets
                        // are not created using the ctor
                        gridCell = m_widgetGridCells[a_nDesiredColumn, a_nDesiredRow];
                    }
                    else
                    {
                        // create a new master grid cell which also creates the slave cell 
                        gridCell = new CWidgetGridCell(this, a_nDesiredColumn, a_nDesiredRow, a_widgetItem.columnSpan, a_widgetItem.rowSpan);
                    }

                    // check if this grid cell can contain the desired widget
                    if (gridCell.containsWidget)
                    {
                        // switch to next checked row
                        a_nDesiredRow++;
                        // The search moves down the column first. After the last fitting row, it
                        // moves to the next column starting at row 0, and after the last fitting
                        // column it wraps to column 0.
                        continue;
                    }
                    else
                    {
                        // found free cell, return it
                        return gridCell;
                    }
                }

                // finished row iteration, switch to next column and check next rows
                a_nDesiredColumn++;
                // Every column is tried once, and the start column again from row 0, so the
                // search ends with null rather than looping forever.
                a_nDesiredRow = 0;
            }

            // no free widget grid cell available
            return null;
        }

        #endregion
    }
}
