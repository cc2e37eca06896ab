using System;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.Common.Controls.WidgetsGrid
{
    /// <summary>
    /// Base class for IXRIRIO widget classes.
    /// </summary>
    public abstract class CWidget : System.Windows.Controls.UserControl, IDisposable, INotifyPropertyChanged, IWidget
    {
        #region Event handlers

        /// <summary>
        /// This event handler is called when the current language did change.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        [System.Diagnostics.DebuggerStepThrough]
        private void CLanguageManager_LanguageChanged(object sender, EventArgs e)
        {
            // The event may be raised off the UI thread, so the handler is marshalled to this
            // widget's dispatcher before it touches bindings.
            this.Dispatcher.managedBeginInvoke(onLanguageChanged);
        }

        #endregion

        #region IDisposable members

        /// <summary>
        /// Releases all resource used by this CWidget object.
        /// </summary>
        public void Dispose()
        {
            // unsubscribe from the language changed event immediately
            LanguageManager.LanguageChanged -= CLanguageManager_LanguageChanged;

            // call the DisposeOverride method
            DisposeOverride();
        }

        #endregion

        #region INotifyPropertyChanged members

        /// <summary>
        /// This event is raised if a given property of the current CWidget object changed. Please note that this event
        /// is mainly used to support data bindings.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private variables

        /// <summary>
        /// The widget's GUID.
        /// This member is initialized with the first ctor call.
        /// </summary>
        private readonly Guid GUID = Guid.NewGuid();

        /// <summary>
        /// Stores the name of this widget.
        /// </summary>
        private string m_strName;

        #endregion

        #region Public properties

        /// <summary>
        /// The column span of the widget. This corresponds to the number of cells that a single widget occupies within a CWidgetGrid control.
        /// </summary>
        /// <value>
        /// The column span of the widget.
        /// </value>
        public int columnSpan
        {
            // No bounds check is made here. The grid reads this value through CWidgetItem when it
            // places the widget, and a span larger than the grid makes the cell constructor throw.
            get;
            set;
        }

        /// <summary>
        /// Gets the GUID corresponding to a dedicated CUIModule.
        /// </summary>
        /// <value>
        /// The GUID corresponding to a dedicated CUIModule.
        /// </value>
        /// <remarks>
        /// For a IXRIRIO plugin, the GUID must be equal to the GUID in the module declaration xml file.
        /// </remarks>
        public Guid guid
        {
            get
            {
                return GUID;
            }
        }

        /// <summary>
        /// Gets or sets the language resource manager employed by the current view.
        /// </summary>
        /// <value>
        /// The language resource manager.
        /// </value>
        /// <remarks>
        /// When this property is set it must be different from null. When it is different from null the specified
        /// object must derive from the CBaseLanguageResourceManager class. When it equals null no specialized language
        /// dependent text is displayed.
        /// </remarks>
        public CBaseLanguageResourceManager languageResourceManager
        {
            get;
            set;
        }

        /// <summary>
        /// The row span of the widget. This corresponds to the number of cells that a single widget occupies within a CWidgetGrid control.
        /// </summary>
        /// <value>
        /// The row span of the widget.
        /// </value>
        public int rowSpan
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the title corresponding to the widget.
        /// </summary>
        /// <value>
        /// The title corresponding to the widget.
        /// </value>
        /// <remarks>
        /// If title is a string starting with $, languageSpecificStringRepresentation of the current
        /// CBaseLanguageResourceManager is called with the string after the $-sign to get the corresponding
        /// language specific title. Thus when set to "$TITLE" the currently active LanguageResourceManager's
        /// languageSpecificStringRepresentation returns "Tetraeder" when the current language is German or
        /// "Tetrahedron" when the current language is English. If no languageResourceManager has been set and
        /// title is set to "$TITLE" the returned string equals "TITLE" (without the $). When title does not start
        /// with a $ the set string is returned, irregardless of the current language.
        /// </remarks>
        public string title
        {
            get
            {
                // Null and empty names both give an empty title.
                if (!string.IsNullOrEmpty(m_strName))
                {
                    // The "$" prefix marks a resource key. The key passed on excludes the "$", so
                    // "$TITLE" looks up "TITLE". Without a resource manager, the raw "$TITLE" is
                    // returned, including the "$".
                    if (m_strName.StartsWith("$", StringComparison.Ordinal) && languageResourceManager != null)
                    {
                        return languageResourceManager.getString(m_strName.Substring(1));
                    }
                    else
                    {
                        return m_strName;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // The event is raised only on a real change, so setting the same name twice
                // notifies once.
                if (value != m_strName)
                {
                    m_strName = value;
                    raisePropertyChangedEvent("title");
                }
            }
        }

        #endregion

        #region Protected virtual member functions

        /// <summary>
        /// This virtual function is called by the Dispose method to do clean up at the disposal of the widget.
        /// By default, this function does nothing.
        /// </summary>
        protected virtual void DisposeOverride()
        {
        }


        #endregion

        #region Overridden base class event handlers methods

        /// <summary>
        /// This method is called when the widget is initialized.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInitialized(EventArgs e)
        {
            // Subscribing in OnInitialized pairs with the unsubscribe in Dispose. A widget that is
            // never disposed stays referenced by the static event.
            base.OnInitialized(e);

            // subscribe to the language changed event
            LanguageManager.LanguageChanged += CLanguageManager_LanguageChanged;
        }

        #endregion

        #region Protected virtual member functions

        /// <summary>
        /// This method is called when the language did change. When overriding the base class implementation
        /// must not called when languageResourceManager is null! By default it raises the PropertyChanged event
        /// for the title property.
        /// </summary>
        protected virtual void onLanguageChanged()
        {
            // Raising the event makes bindings re-read title, which picks up the new translation.
            raisePropertyChangedEvent("title");
        }

        #endregion

        #region Protected instance methods

        /// <summary>
        /// This method raises the PropertyChanged event to notify potential listeners of changed properties.
        /// </summary>
        /// <param name="a_strPropertyName">The name of the changed property.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Chances are neglectible")]
        protected void raisePropertyChangedEvent(string a_strPropertyName)
        {
            // Only the handlers attached at the time of the null check are invoked.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(a_strPropertyName));
            }
        }

        #endregion

        #region Private debug functions

        /// <summary>
        /// This method afterwards checks if a property specified by its name exists at the current instance and throws an
        /// exception if this is not the case. Thus this method should only be called in properties methods.
        /// </summary>
        /// <param name="a_strPropertyName">The name of the property whose existance must be checked.</param>
        /// <exception cref="Exception">
        /// Throws an exception if no property which such a name exists at the current instance.
        /// </exception>
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.DebuggerStepThrough]
        private void verifyPropertyName(string a_strPropertyName)
        {
            // Verify that the property name matches a real public instance property on this object
            if (TypeDescriptor.GetProperties(this)[a_strPropertyName] == null)
            {
                // throw an exception in debug mode
                throw new Exception("Invalid property name: " + a_strPropertyName);
            }
        }

        #endregion
    }
}
