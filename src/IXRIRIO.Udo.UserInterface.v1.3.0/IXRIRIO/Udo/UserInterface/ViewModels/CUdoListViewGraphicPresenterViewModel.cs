/*
 * Holds three tool-tip strings for binding, and each setter raises a property-changed notification
 * under its own property name only when the value changes; a fourth text comes from the language
 * manager on every read.
 */
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.ViewModels
{
    public class CUdoListViewGraphicPresenterViewModel : CUdoViewModelBase
    {
        #region Data members
        private string m_strGraphicStateToolTip;
        private string m_strLastReadDateTimeToolTip;
        private string m_strLastWrittenDateTimeToolTip;
        #endregion

        #region Properties for UI
        public string graphicStateToolTip
        {
            get
            {
                return m_strGraphicStateToolTip;
            }
            set
            {
                // The string comparison is by value, so assigning identical text, or null over
                // null, returns early and bound views get no redundant notification.
                if (value == m_strGraphicStateToolTip)
                    return;

                m_strGraphicStateToolTip = value;

                // The name passed must match the property name exactly, because the notification
                // identifies the property by this string; a mismatch would leave views bound to it
                // stale.
                raisePropertyChangedEvent("graphicStateToolTip");
            }
        }

        public string hamburgerButtonToolTipText
        {
            get
            {
                // No backing field and no change notification, so each read performs a fresh
                // lookup of this resource key.
                return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strHamburgerButtonToolTip");
            }
        }

        public string lastReadDateTimeToolTip
        {
            get
            {
                return m_strLastReadDateTimeToolTip;
            }
            set
            {
                if (value == m_strLastReadDateTimeToolTip)
                    return;

                m_strLastReadDateTimeToolTip = value;

                raisePropertyChangedEvent("lastReadDateTimeToolTip");
            }
        }

        public string lastWrittenDateTimeToolTip
        {
            get
            {
                return m_strLastWrittenDateTimeToolTip;
            }
            set
            {
                if (value == m_strLastWrittenDateTimeToolTip)
                    return;

                m_strLastWrittenDateTimeToolTip = value;

                raisePropertyChangedEvent("lastWrittenDateTimeToolTip");
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Internal, so only code in this assembly can create it; both arguments go unchanged to
        /// the base class.
        /// </summary>
        internal CUdoListViewGraphicPresenterViewModel(IUdoApplicationControlManager a_applicationControlManager,
                                                       CUdoViewModelBase a_parentViewModel) :
            base(a_applicationControlManager,
                 a_parentViewModel)
        {
        }
        #endregion
    }
}
