/*
 * Base for elements hosted in a CMainGraphPanel. A change of its "parent" property unregisters it
 * from the previous panel and, if the new parent is a CMainGraphPanel, registers it there, so that
 * panel's updatedLanguage reaches it. hostingGraphPanel tracks the panel and passes the old one to
 * onHostingPanelChanged on each change.
 */
using IXRIRIO.GARNOTEC;

namespace IXRIRIO.GarraRo
{
    public abstract class CMainGraphPanelContent : CUIElement
    {
        private CMainGraphPanel m_hostingGraphPanel;

        protected override void onPropertyChanged(string a_strName)
        {
            if (a_strName == "parent")
            {
                onVisualParentChanged();
            }
            base.onPropertyChanged(a_strName);
        }

        protected void onVisualParentChanged()
        {
            if (m_hostingGraphPanel != null && m_hostingGraphPanel != null)
            {
                m_hostingGraphPanel.unregisterChild(this);
            }
            // Clearing first means a move from panel A to panel B calls onHostingPanelChanged
            // twice: with A when going to null, then with null when going to B.
            hostingGraphPanel = null;

            if (parent is CMainGraphPanel)
            {
                hostingGraphPanel = (CMainGraphPanel)parent;
                hostingGraphPanel.registerChild(this);
            }
        }

        public CMainGraphPanel hostingGraphPanel
        {
            get
            {
                return m_hostingGraphPanel;
            }
            private set
            {
                if (m_hostingGraphPanel != value)
                {
                    CMainGraphPanel oldGraphPanel = m_hostingGraphPanel;
                    m_hostingGraphPanel = value;
                    onHostingPanelChanged(oldGraphPanel);
                }
            }
        }
        
        protected virtual void onHostingPanelChanged(CMainGraphPanel a_oldPanel) { }

        public event System.EventHandler updateLanguageEvent;
        internal void updateLanguage()
        {
            onUpdateLanguage();
        }

        protected virtual void onUpdateLanguage() {
            if (updateLanguageEvent != null)
            {
                updateLanguageEvent(this,System.EventArgs.Empty);
            }
        }
    }
}
