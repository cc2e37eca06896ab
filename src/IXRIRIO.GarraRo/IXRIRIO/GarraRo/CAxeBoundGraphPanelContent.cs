/*
 * Graph panel content whose x and y axe cores come from an IAxeBound, which the constructor
 * creates by default. It listens for property changes on the current bound. On any such change it
 * moves its axePropertyChanged subscriptions to the bound's current x and y cores. It invalidates
 * measure when currentMin, currentRange or calculatedScales change on either core. The change
 * callback casts the bound to INotifyPropertyChanged, so any bound assigned must implement it.
 */
using IXRIRIO.GARNOTEC;
using IXRIRIO.TurboDataSet;
using System.ComponentModel;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.GarraRo
{
    /// <summary>
    /// A <see cref="CAxeBoundGraphPanelContent"/> is an enhanced type of <see cref="CMainGraphPanelContent"/> which can be 
    /// bounded to an <see cref="IAxeBound"/>.
    /// </summary>
    public class CAxeBoundGraphPanelContent : CMainGraphPanelContent
    {
        #region properties
        /// <summary>
        /// Registered with axeBoundPropertyChanged as its change callback, which keeps the event
        /// subscriptions in step with the current bound.
        /// </summary>
        public static readonly CUIDependencyProperty<IAxeBound> axeBoundProperty =
           new CUIDependencyProperty<IAxeBound>("axeBound", "Sonstiges", null,
               UIDependencyPropertyFlags.UIDPF_NONE, false,
               axeBoundPropertyChanged);

        /// <summary>
        /// Gets or sets <see cref="IAxeBound"/> of this instance. 
        /// <see cref="IAxeBound"/> determines the x-axis and the y-axis of this instance.
        /// </summary>
        public IAxeBound axeBound
        {
            get
            {
                return getValue(axeBoundProperty);
            }
            set
            {
                setValue(axeBoundProperty, value);
            }
        }
        /// <summary>
        /// Moves the PropertyChanged handler from the old bound to the new one. It then calls the
        /// inner handler once with a null property name, so the new bound's cores are subscribed
        /// immediately rather than on its first change.
        /// </summary>
        private static void axeBoundPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
        {
            CAxeBoundGraphPanelContent l_mainGraphPanelContent = (CAxeBoundGraphPanelContent)e.dependencyObject;

            if (e.oldValue != null)
            {
                ((INotifyPropertyChanged)e.oldValue).PropertyChanged -= l_mainGraphPanelContent.axeBoundInnerPropertyChanged;
            }

            ((INotifyPropertyChanged)l_mainGraphPanelContent.axeBound).PropertyChanged += l_mainGraphPanelContent.axeBoundInnerPropertyChanged;
            l_mainGraphPanelContent.axeBoundInnerPropertyChanged(l_mainGraphPanelContent.axeBound, new PropertyChangedEventArgs(null));
        }
        #endregion

        /// <summary>
        /// Kept separately from the bound so the handlers can still be removed from the previous
        /// cores after the bound already reports new ones.
        /// </summary>
        IAxeCore m_currentXaxeCore = null;
        IAxeCore m_currentYaxeCore = null;
        /// <summary>
        /// Gives each instance a bound from the start, so xAxeCore and yAxeCore can be read and set
        /// right away.
        /// </summary>
        public CAxeBoundGraphPanelContent() : base()
        {
            axeBound = new CAxeBound();
        }

        /// <summary>
        /// Reacts to every property change of the bound regardless of name. It unsubscribes from
        /// the remembered cores, remembers the current ones, and subscribes to those that are not
        /// null.
        /// </summary>
        private void axeBoundInnerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (m_currentXaxeCore != null)
            {
                m_currentXaxeCore.axePropertyChanged -= AxeCore_axePropertyChanged;
            }
            if (m_currentYaxeCore != null)
            {
                m_currentYaxeCore.axePropertyChanged -= AxeCore_axePropertyChanged;
            }

            m_currentXaxeCore = axeBound.xAxeCore;
            m_currentYaxeCore = axeBound.yAxeCore;

            if (axeBound.xAxeCore != null)
            {
                axeBound.xAxeCore.axePropertyChanged += AxeCore_axePropertyChanged;
            }
            if (axeBound.yAxeCore != null)
            {
                axeBound.yAxeCore.axePropertyChanged += AxeCore_axePropertyChanged;
            }
        }
        /// <summary>
        /// Only changes to the visible window (currentMin, currentRange) or to calculatedScales
        /// invalidate measure; other axe property changes are ignored.
        /// </summary>
        private void visibleImportantAxePropertyChanged(string a_strName)
        {
            if (a_strName == "currentMin" || a_strName == "currentRange" || a_strName == "calculatedScales")
            {
                invalidateMeasure();
            }
        }
        private void AxeCore_axePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            visibleImportantAxePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Get or set <see cref="IAxeCore"/> of x-axis
        /// </summary>
        public IAxeCore xAxeCore
        {
            get
            {
                return axeBound.xAxeCore;
            }
            set
            {
                axeBound.xAxeCore = value;
            }
        }

        /// <summary>
        /// Get or set <see cref="IAxeCore"/> of y-axis
        /// </summary>
        public IAxeCore yAxeCore
        {
            get
            {
                return axeBound.yAxeCore;
            }
            set
            {
                axeBound.yAxeCore = value;
            }
        }

    }
}
