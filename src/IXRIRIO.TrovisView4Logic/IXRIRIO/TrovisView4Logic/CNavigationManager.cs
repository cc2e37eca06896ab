using System;
using System.Collections.Generic;

using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Directory history of the application: records each change of the current directory and
    /// goes back and forward through it.
    /// </summary>
    internal class CNavigationManager
    {
        private readonly CTV4ApplicationControlManager m_applicationControlManager;
        private readonly List<ITV4DirectoryTreeNode> m_history = new List<ITV4DirectoryTreeNode>();
        private int m_nIndex = -1;
        private bool m_bNavigating;

        public CNavigationManager(CTV4ApplicationControlManager a_applicationControlManager)
        {
            m_applicationControlManager = a_applicationControlManager;
            m_applicationControlManager.currentDirectoryChangedEvent += currentDirectoryChanged;
        }

        private void currentDirectoryChanged(object a_sender, EventArgs a_args)
        {
            if (m_bNavigating)
            {
                return;
            }

            ITV4DirectoryTreeNode dir = m_applicationControlManager.currentDirectory;
            if (m_nIndex >= 0 && m_history[m_nIndex] == dir)
            {
                return;
            }

            // a new directory drops the forward part of the history
            m_history.RemoveRange(m_nIndex + 1, m_history.Count - m_nIndex - 1);
            m_history.Add(dir);
            m_nIndex = m_history.Count - 1;
        }

        public bool isGoBackPossible
        {
            get { return m_nIndex > 0; }
        }

        public bool isGoForwardPossible
        {
            get { return m_nIndex >= 0 && m_nIndex < m_history.Count - 1; }
        }

        public void goBack()
        {
            if (isGoBackPossible)
            {
                navigateTo(m_nIndex - 1);
            }
        }

        public void goForeward()
        {
            if (isGoForwardPossible)
            {
                navigateTo(m_nIndex + 1);
            }
        }

        private void navigateTo(int a_nIndex)
        {
            m_bNavigating = true;
            try
            {
                if (m_applicationControlManager.openDirectory(m_history[a_nIndex]))
                {
                    m_nIndex = a_nIndex;
                }
            }
            finally
            {
                m_bNavigating = false;
            }
        }
    }
}
