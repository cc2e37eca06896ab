/*
 * Panel over the graph area that measures every child and reports the largest width and the
 * largest height, arranges every child over its full final size, and draws a one-pixel black frame
 * with auto clipping off. It also keeps a registry that CMainGraphPanelContent objects join and
 * leave when their parent changes. updatedLanguage raises this panel's updateLanguageEvent first
 * and then calls updateLanguage on each registered content in registration order. hostingGarraRo
 * is set by the layout manager, and onHostingDraveNiaWPFChanged runs only when it changes to a
 * non-null value.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.GARNOTEC;

namespace IXRIRIO.GarraRo
{
    public class CMainGraphPanel : CPanel
    {
        /// <summary>
        /// Separate from children: contents register themselves here, and Remove drops only the
        /// first matching entry.
        /// </summary>
        private List<CMainGraphPanelContent> m_mainGraphPanelContentList = new List<CMainGraphPanelContent>();

        public CMainGraphPanel()
        {
            useAutoClipping = false;
        }

        /// <summary>
        /// Width and height maxima are taken independently: children (100, 40) and (80, 60) give
        /// (100, 60); no children give (0, 0).
        /// </summary>
        public override TSize measureOverride(TSize a_availableSize)
        {
            double maxWidth = 0;
            double maxHeigth = 0;

            foreach (CUIElement child in children)
            {
                child.measure(a_availableSize);
                if (child.desiredSize.width > maxWidth)
                {
                    maxWidth = child.desiredSize.width;
                }
                if (child.desiredSize.height > maxHeigth)
                {
                    maxHeigth = child.desiredSize.height;
                }
            }
            return new TSize(maxWidth, maxHeigth);
        }

        public override void arrangeOverride(TSize a_finalSize)
        {
            foreach (CUIElement child in children)
            {
                child.arrange(new TRectangle(a_finalSize));
            }
        }

        private CGarraRo m_hostingGarraRo = null;
        public CGarraRo hostingGarraRo
        {
            get
            {
                return m_hostingGarraRo;
            }
            internal set
            {
                // An equal value, or a change to null, does not run the hook.
                if (m_hostingGarraRo == value)
                {
                    return;
                }
                m_hostingGarraRo = value;
                if (m_hostingGarraRo != null)
                {
                    onHostingDraveNiaWPFChanged();
                }
            }
        }

        protected virtual void onHostingDraveNiaWPFChanged() { }

        protected override void renderOverride(IRenderContext a_renderContext)
        {
            IPen blackPen = a_renderContext.factory.createPen(CColors.black, 1);
            a_renderContext.drawRectangle(blackPen, new TRectangle(renderRect.size));
        }

        public void registerChild(CMainGraphPanelContent a_MainGraphPanelContent)
        {
            m_mainGraphPanelContentList.Add(a_MainGraphPanelContent);
        }

        public void unregisterChild(CMainGraphPanelContent a_MainGraphPanelContent)
        {
            m_mainGraphPanelContentList.Remove(a_MainGraphPanelContent);
        }

        internal void updatedLanguage()
        {
            onUpdatedLanguage();
            foreach (CMainGraphPanelContent c in m_mainGraphPanelContentList)
            {
                c.updateLanguage();
            }
        }

        public event EventHandler updateLanguageEvent;
        protected virtual void onUpdatedLanguage() {
            if (updateLanguageEvent != null)
            {
                updateLanguageEvent(this, EventArgs.Empty);
            }
        }
    }
}
