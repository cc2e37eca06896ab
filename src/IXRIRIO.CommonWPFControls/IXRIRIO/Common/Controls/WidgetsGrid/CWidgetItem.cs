using System;
using System.Windows.Controls;
using System.Windows;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.Common.Controls.WidgetsGrid
{
    /// <summary>
    /// Container class for widgets enclosing a single board.
    /// </summary>
    public class CWidgetItem : ContentControl, IWidget
    {
        #region Internal properties

        /// <summary>
        /// Gets or sets the cell which is occupied by the current widget item.
        /// </summary>
        internal CWidgetGridCell occupiedCell
        {
            // The value is null until the grid first places the item.
            get;
            set;
        }

        /// <summary>
        /// Static ctor.
        /// </summary>
        static CWidgetItem()
        {
            // This makes WPF look up the default template for the CWidgetItem type itself rather
            // than for ContentControl.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CWidgetItem), new FrameworkPropertyMetadata(typeof(CWidgetItem)));
        }

        #endregion

        #region IWidget members

        /// <summary>
        /// Gets or sets the column span of the current widget item, i.e. the number of columns occupied by the widget item.
        /// </summary>
        /// <value>
        /// The column span of the current widget item.
        /// </value>
        public int columnSpan
        {
            get
            {
                // The span members require Content to implement IWidget. Other content throws
                // InvalidCastException, and null content throws NullReferenceException.
                return ((IWidget)this.Content).columnSpan;
            }
            set
            {
                ((IWidget)this.Content).columnSpan = value;
            }
        }

        /// <summary>
        /// Gets the GUID corresponding to the current widget item.
        /// </summary>
        /// <value>
        /// The GUID corresponding to the current widget item.
        /// </value>
        public Guid guid
        {
            get
            {
                return ((IWidget)this.Content).guid;
            }
        }

        /// <summary>
        /// Gets or sets the language resource manager of the current widget.
        /// </summary>
        /// <value>
        /// The language resource manager of the current widget.
        /// </value>
        public CBaseLanguageResourceManager languageResourceManager
        {
            get
            {
                // The item only wraps a widget, and the language manager is not reachable through
                // it.
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets the title of the current widget item.
        /// </summary>
        /// <value>
        /// The title of the current widget item.
        /// </value>
        public string title
        {
            get
            {
                return ((IWidget)this.Content).title;
            }
        }

        /// <summary>
        /// Gets or sets the row span of the current widget item, i.e. the number of rows occupied by the widget item.
        /// </summary>
        /// <value>
        /// The row span of the current widget item.
        /// </value>
        public int rowSpan
        {
            get
            {
                return ((IWidget)this.Content).rowSpan;
            }
            set
            {
                ((IWidget)this.Content).rowSpan = value;
            }
        }

        #endregion
    }
}
