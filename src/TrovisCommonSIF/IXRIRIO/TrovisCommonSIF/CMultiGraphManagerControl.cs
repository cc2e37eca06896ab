/*
 * Extends the base layout manager with three link entry types and routes their behaviour back into
 * this class. LinkButton and LinkContainer entries become CButtonLinkControl instances that
 * receive the shared link resolver, with checkLink and doLinkAction as callbacks. ParameterLink
 * entries become CMultiGraphParameterLinkControl instances marked volatile, so their text is
 * refreshed on each update. The callbacks parse a comma-separated link list, combine the state of
 * the referenced tree nodes, and on action open and select those nodes through appRemoteControl.
 * All other entry types are handed to the base class.
 */
using IXRIRIO.BaseLayoutEngine;
using IXRIRIO.BaseLayoutEngine.DataModel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.TrovisCommonSIF
{
    public class CMultiGraphManagerControl : CBaseLayoutManagerControl
    {
        #region Properties
        /// <summary>
        /// Gets or sets the application remote control.
        /// </summary>
        /// <value>The application remote control.</value>
        public TV4Interfaces.IApplicationControlManagerBase appRemoteControl { get; set; }
        #endregion

        #region Methods

        protected override FrameworkElement createFrameworkElement(CLayoutTableEntry a_entry, out bool a_bVolatile, out int a_nAddChildrenCount)
        {
            a_nAddChildrenCount = 0;
            a_bVolatile = false;

            // Button and container differ only in the constructor flag. Both report one child to
            // add and share the same resolver and callbacks, so their editable and visible logic
            // is identical.
            if (a_entry.layoutEntryType == CMultiGraphLayoutEntryType.LinkButton)
            {
                var layoutButtonLinkControl = new CButtonLinkControl(true);
                layoutButtonLinkControl.linkResolver = m_linkResolver;
                layoutButtonLinkControl.checkLinkCallback = checkLink;
                layoutButtonLinkControl.doLinkActionCallback = doLinkAction;
                a_nAddChildrenCount = 1;

                return layoutButtonLinkControl;
            }
            else if (a_entry.layoutEntryType == CMultiGraphLayoutEntryType.LinkContainer)
            {
                var layoutLinkContainerControl = new CButtonLinkControl(false);
                layoutLinkContainerControl.linkResolver = m_linkResolver;
                layoutLinkContainerControl.checkLinkCallback = checkLink;
                layoutLinkContainerControl.doLinkActionCallback = doLinkAction;
                a_nAddChildrenCount = 1;

                return layoutLinkContainerControl;
            }
            else if (a_entry.layoutEntryType == CMultiGraphLayoutEntryType.ParameterLink)
            {
                // The text is resolved on every update (setValueForFrameworkElement).
                a_bVolatile = true;
                // The resolver is cast to the diagram resolver type, so ParameterLink entries need
                // m_linkResolver to be of that type.
                return new CMultiGraphParameterLinkControl() { linkResolver = (CMultiGraphicDiagramLinkResolver)m_linkResolver };
            }

            return base.createFrameworkElement(a_entry, out a_bVolatile, out a_nAddChildrenCount);

        }

        
        /// <summary>
        /// ParameterLink values must be CLString. Their raw text is run through the value resolver
        /// before it is shown, and every other entry type uses the base handling.
        /// </summary>
        protected override void setValueForFrameworkElement(FrameworkElement a_frameworkElement, CLayoutTableEntry a_entry)
        {
            if(a_entry.layoutEntryType == CMultiGraphLayoutEntryType.ParameterLink)
            {
                ((CMultiGraphParameterLinkControl)a_frameworkElement).text = m_valueResolver.parseText(((CLString)(a_entry.Value.entryValue)).rawValue, true, null);
            }
            else
                base.setValueForFrameworkElement(a_frameworkElement, a_entry);
            

        }

        private void checkLink(CButtonLinkControl a_sender)
        {
            // Spaces, carriage returns, line feeds and tabs are removed before splitting, so '
            // &A,\r\n &B ' yields '&A' and '&B'. An empty link yields one empty entry, which
            // counts as a plain link.
            var linksSplit = a_sender.link.Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace("\t", "").Split(',');
            bool isEdit = false;
            bool isVisible = false;


            // Results are OR-ed: the control is editable if any linked node is unlocked and
            // visible if any is visible. With '&A,&B', where A is locked and hidden and B is
            // unlocked and visible, both flags end up true.
            foreach (var link in linksSplit)
            {
                if(link.StartsWith("&"))
                {
                    var linkedNode = ((CMultiGraphicDiagramLinkResolver)m_linkResolver).getTreeNodeByName(link.Substring(1));

                    isEdit |= !linkedNode.isItemLocked;
                    isVisible |= linkedNode.isItemVisible;
                }
                else
                {
                    // Entries without '&' are not resolved and always count as editable and
                    // visible, so a single such entry makes the whole control editable and
                    // visible.
                    isEdit |= true;
                    isVisible |= true;
                }
            }

            a_sender.isLinkEditable = isEdit;
            a_sender.isLinkVisible = isVisible;
        }

        private void doLinkAction(CButtonLinkControl a_sender)
        {
            // Uses the same whitespace stripping and comma split as checkLink, so both agree on
            // which nodes a link names.
            var linksSplit = a_sender.link.Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace("\t", "").Split(',');
            
            foreach (var link in linksSplit)
            {
                // Entries without '&' are skipped here. Each '&' entry opens its node as a
                // directory and then selects it in the list view, in list order.
                if (link.StartsWith("&"))
                {
                    var linkedNode = ((CMultiGraphicDiagramLinkResolver)m_linkResolver).getTreeNodeByName(link.Substring(1));
                    
                    // The node is cast to IBaseDirectoryTreeNode, so action links must name
                    // directory nodes.
                    appRemoteControl.openDirectory((CoreObjects.IBaseDirectoryTreeNode)linkedNode);

                    // Selection needs appRemoteControl to also implement the Udo application
                    // control manager interface.
                    var uDoAppManager = appRemoteControl as Udo.Kernel.IUdoApplicationControlManager;

                    uDoAppManager.setSelectedTreeNodesInListView(new CoreObjects.IBaseTreeNode[] { linkedNode });
                }
            }

        }
        #endregion
    }
}
