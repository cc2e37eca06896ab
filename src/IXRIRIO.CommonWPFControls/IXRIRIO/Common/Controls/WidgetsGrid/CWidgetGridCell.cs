using System;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.Common.Controls.WidgetsGrid
{
    /// <summary>
    /// Represents a widget grid cell which may be covered and occupied by a widget item.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("({column},{row})")]
    internal class CWidgetGridCell
    {
        #region Private properties

        /// <summary>
        /// Stores a reference to the widgets grid containing the current cell.
        /// </summary>
        private CWidgetsGrid m_parentWidgetsGrid;

        /// <summary>
        /// The slave cells covered by a widget spanning multiple columns or rows.
        /// </summary>
        private CWidgetGridCell[,] m_slaveCells;

        #endregion

        #region Internal properties

        /// <summary>
        /// The column number of the current widget grid cell.
        /// </summary>
        internal int column
        {
            get;
            private set;
        }

        /// <summary>
        /// The span of the current cell across multiple columns.
        /// </summary>
        /// <remarks>
        /// The column span is equal to or greater than one. It may only be greater than one
        /// when the cell is a master cell covering multiple widget grid cells.
        /// </remarks>
        internal int columnSpan
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a boolean flag indicating whether there is already a widget occupying the current cell.
        /// </summary>
        /// <remarks>
        /// When the current cell is a master cell, this flag returns true when any slave cell contains a widget.
        /// </remarks>
        internal bool containsWidget
        {
            // A master cell is occupied if any cell in its block is occupied. Each slave is
            // queried through containsWidget, so a slave that has its own slaves is checked
            // recursively.
            get
            {
                if (m_slaveCells != null)
                {
                    int nMaxSlaveColumn = m_slaveCells.GetUpperBound(0);
                    int nMaxSlaveRow = m_slaveCells.GetUpperBound(1);

                    // query master cell ...
                    for (int nSlaveColumn = m_slaveCells.GetLowerBound(0); nSlaveColumn <= nMaxSlaveColumn; nSlaveColumn++)
                    {
                        // ... and slave cells
                        for (int nSlaveRow = m_slaveCells.GetLowerBound(1); nSlaveRow <= nMaxSlaveRow; nSlaveRow++)
                        {
                            // query cell
                            CWidgetGridCell slaveCell = m_slaveCells[nSlaveColumn, nSlaveRow];

                            // recursive query slave cell
                            if (slaveCell.containsWidget)
                            {
                                return true;
                            }
                        }
                    }

                    return false;
                }
                else
                {
                    // A plain cell reports only its own occupant.
                    return widgetItem != null;
                }
            }
        }

        /// <summary>
        /// Gets the master cell covering the current cell.
        /// </summary>
        /// <remarks>
        /// This returns null when the current cell is the master cell itself.
        /// </remarks>
        internal CWidgetGridCell masterCell
        {
            get;
            private set;
        }

        /// <summary>
        /// The row number of the current widget grid cell.
        /// </summary>
        internal int row
        {
            get;
            private set;
        }

        /// <summary>
        /// The span of the current cell across multiple rows.
        /// </summary>
        /// <remarks>
        /// The row span is equal to or greater than one. It may only be greater than one
        /// when the cell is a master cell covering multiple widget grid cells.
        /// </remarks>
        internal int rowSpan
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the CWidgetItem currently occupying the cell or null if the cell is not occupied.
        /// </summary>
        internal CWidgetItem widgetItem
        {
            get;
            private set;
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Ctor with required values.
        /// </summary>
        /// <param name="a_parentWidgetsGrid">The parent widgets grid containing the current cell.</param>
        /// <param name="a_nColumn">The number of the column in which the cell is located.</param>
        /// <param name="a_nRow">The number of the row in which the cell is located.</param>
        internal CWidgetGridCell(CWidgetsGrid a_parentWidgetsGrid, int a_nColumn, int a_nRow)
            : this(a_parentWidgetsGrid, a_nColumn, a_nRow, 1, 1)
        {
        }

        /// <summary>
        /// Full ctor.
        /// </summary>
        /// <param name="a_parentWidgetsGrid">The parent widgets grid containing the current cell.</param>
        /// <param name="a_nColumn">The number of the column in which the cell is located.</param>
        /// <param name="a_nRow">The number of the row in which the cell is located.</param>
        /// <param name="a_nColumnSpan">The number of the columns covered by the current cell.</param>
        /// <param name="a_nRowSpan">The number of the rows covered by the current cell.</param>
        internal CWidgetGridCell(CWidgetsGrid a_parentWidgetsGrid, int a_nColumn, int a_nRow, int a_nColumnSpan, int a_nRowSpan)
        {
            m_parentWidgetsGrid = a_parentWidgetsGrid;

            // A zero-based start plus the span must fit. For example, with 4 columns, column 3
            // with span 1 is accepted, while column 3 with span 2 gives 5 > 4 and throws.
            if (m_parentWidgetsGrid.columnCount < a_nColumn + a_nColumnSpan)
            {
                throw new ArgumentOutOfRangeException("Cannot create widget grid cell! The cell violates the grid's column range.");
            }

            if (m_parentWidgetsGrid.rowCount < a_nRow + a_nRowSpan)
            {
                throw new ArgumentOutOfRangeException("Cannot create widget grid cell! The cell violates the grid's row range.");
            }

            column = a_nColumn;
            row = a_nRow;
            columnSpan = a_nColumnSpan;
            rowSpan = a_nRowSpan;

            // check if span covers more than one cell
            if (a_nColumnSpan > 1 || a_nRowSpan > 1)
            {
                // create child cells vector
                m_slaveCells = new CWidgetGridCell[a_nColumnSpan, a_nRowSpan];

                // fill child cells vector
                for (int nSlaveColumnSpan = 0, nCurrentSpanColumn = a_nColumn; nSlaveColumnSpan < a_nColumnSpan; nSlaveColumnSpan++, nCurrentSpanColumn++)
                {
                    // Every cell in the block, the master's own position included, is taken from
                    // the grid's array. This requires widgetGridCells to be filled already, so
                    // spanning cells can only be built after OnInitialized.
                    for (int nSlaveRowSpan = 0, nCurrentSpanRow = a_nRow; nSlaveRowSpan < a_nRowSpan; nSlaveRowSpan++, nCurrentSpanRow++)
                    {
                        CWidgetGridCell slaveCell = m_parentWidgetsGrid.widgetGridCells[nCurrentSpanColumn, nCurrentSpanRow];

                        m_slaveCells[nSlaveColumnSpan, nSlaveRowSpan] = slaveCell;
                        // The covered cells are repointed to the new master even when this master
                        // is used only for a probe and then thrown away.
                        slaveCell.masterCell = this;
                    }
                }
            }
        }

        #endregion

        #region Internal operations

        /// <summary>
        /// This method arranges the widget item in the current cell.
        /// </summary>
        internal void arrange()
        {
            // Empty cells have nothing to place.
            if (widgetItem == null)
            {
                return;
            }

            // The size equals the span times the actual cell size minus the vertical padding. For
            // example, 2 rows of 100 with a padding of 10 top and 10 bottom give 180. The 50
            // fallback keeps the size positive when padding exceeds the space, or when the cell
            // size is 0.
            double dHeight = rowSpan * m_parentWidgetsGrid.actualCellSize.Height - (m_parentWidgetsGrid.cellPadding.Top + m_parentWidgetsGrid.cellPadding.Bottom);
            if (dHeight <= 0)
            {
                dHeight = 50;
            }
            double dWidth = columnSpan * m_parentWidgetsGrid.actualCellSize.Width - (m_parentWidgetsGrid.cellPadding.Left + m_parentWidgetsGrid.cellPadding.Right);
            if (dWidth <= 0)
            {
                dWidth = 50;
            }
            widgetItem.Height = dHeight;
            widgetItem.Width = dWidth;
            widgetItem.Arrange(new Rect(new Size(dWidth, dHeight)));

            // The position equals the cell's origin plus the leading padding. For example, column
            // 2 at a width of 100 with a left padding of 10 gives 210.
            double dLeft = column * m_parentWidgetsGrid.actualCellSize.Width + m_parentWidgetsGrid.cellPadding.Left;
            double dTop = row * m_parentWidgetsGrid.actualCellSize.Height + m_parentWidgetsGrid.cellPadding.Top;
            Canvas.SetLeft(widgetItem, dLeft);
            Canvas.SetTop(widgetItem, dTop);
        }

        /// <summary>
        /// This method sets the given widget item as occupier of the current cell (and all cells covered by current
        /// cell when the current cell is a master cell).
        /// </summary>
        /// <param name="a_widgetItem">The widget item which shall occupy that cell.</param>
        internal void setWidgetItem(CWidgetItem a_widgetItem)
        {
            // Re-assigning the same item is a no-op, so repeated arrange passes do not trip the
            // occupancy check below.
            if (widgetItem == a_widgetItem)
            {
                return;
            }

            // The check covers every cell of the block, so a spanning widget can never overlap
            // another one.
            if (containsWidget)
            {
                throw new InvalidOperationException("The cell is already occupied!");
            }

            widgetItem = a_widgetItem;

            if (m_slaveCells != null)
            {
                int nMaxSlaveColumn = m_slaveCells.GetUpperBound(0);
                int nMaxSlaveRow = m_slaveCells.GetUpperBound(1);

                // loop all slave cells and set the widget item as their occupier
                for (int nSlaveColumn = m_slaveCells.GetLowerBound(0); nSlaveColumn <= nMaxSlaveColumn; nSlaveColumn++)
                {
                    for (int nSlaveRow = m_slaveCells.GetLowerBound(1); nSlaveRow <= nMaxSlaveRow; nSlaveRow++)
                    {
                        CWidgetGridCell cell = m_slaveCells[nSlaveColumn, nSlaveRow];
                        // The slaves share the occupant, so later containsWidget probes on any
                        // covered cell report it as occupied.
                        cell.widgetItem = a_widgetItem;
                    }
                }
            }

            // The back-link lets the next arrange pass reuse this cell instead of searching again.
            a_widgetItem.occupiedCell = this;
        }

        #endregion
    }
}
