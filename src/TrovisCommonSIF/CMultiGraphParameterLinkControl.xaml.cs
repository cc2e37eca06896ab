/*
 * Shows a parameter link whose editable and visible flags follow a tree node named by the link
 * string. Setting link, assigning a linkResolver, or the resolver raising applyDataEvent all lead
 * to checkLink. checkLink recomputes both flags from the node's locked and visible state. The
 * flags are dependency properties with private setters, so bindings can read them but within this
 * class only checkLink writes them. text is a separate dependency property that is filled from
 * outside.
 */
using IXRIRIO.CoreObjects;
using System.Windows;
using System.Windows.Controls;
using System;

namespace IXRIRIO.TrovisCommonSIF
{

    /// <summary>
    /// Interaction logic for CMultiGraphParameterLinkControl.xaml
    /// </summary>
    public partial class CMultiGraphParameterLinkControl : UserControl
    {
        #region Fields
        /// <summary>
        /// Both flags default to false, so the control counts as neither editable nor visible until
        /// checkLink finds a matching node.
        /// </summary>
        public static readonly DependencyProperty isLinkEditableProperty = DependencyProperty.Register("isLinkEditable", typeof(bool), typeof(CMultiGraphParameterLinkControl), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty isLinkVisibleProperty = DependencyProperty.Register("isLinkVisible", typeof(bool), typeof(CMultiGraphParameterLinkControl), new FrameworkPropertyMetadata(false));
        /// <summary>
        /// The change callback runs checkLink whenever the value changes. The default is an empty
        /// string, which checkLink treats as having no link.
        /// </summary>
        public static readonly DependencyProperty linkProperty = DependencyProperty.Register("link", typeof(string), typeof(CMultiGraphParameterLinkControl), new FrameworkPropertyMetadata(String.Empty, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(onLinkChanged)));
        public static readonly DependencyProperty textProperty = DependencyProperty.Register("text", typeof(string), typeof(CMultiGraphParameterLinkControl), new FrameworkPropertyMetadata(String.Empty));

        private CMultiGraphicDiagramLinkResolver m_linkResolver;

        #endregion Fields

        #region Properties

        public Udo.Kernel.IUdoApplicationControlManager applicationControlManager { get; set; }

        public bool isLinkEditable
        {
            get { return (bool)GetValue(isLinkEditableProperty); }
            private set
            {
                SetValue(isLinkEditableProperty, value);
            }
        }

        public bool isLinkVisible
        {
            get { return (bool)GetValue(isLinkVisibleProperty); }
            private set
            {
                SetValue(isLinkVisibleProperty, value);
            }
        }

        public string link
        {
            set { SetValue(linkProperty, value); }
            get { return (string)GetValue(linkProperty); }
        }

        public CMultiGraphicDiagramLinkResolver linkResolver
        {
            set
            {
                // Assigning the same resolver again does nothing, so the handler is never
                // subscribed twice.
                if (m_linkResolver != value)
                {
                    if (m_linkResolver != null)
                    {
                        // Detaching from the old resolver stops its data updates from reaching
                        // this control once it has been replaced.
                        m_linkResolver.applyDataEvent -= this.m_linkResolver_applyDataEvent;
                    }

                    m_linkResolver = value;

                    if (m_linkResolver != null)
                    {
                        m_linkResolver.applyDataEvent += this.m_linkResolver_applyDataEvent;
                    }

                    // Runs once right away so the flags reflect the new resolver without waiting
                    // for its next applyDataEvent. While link is still empty, both flags are
                    // simply set to false and the resolver is not queried.
                    this.checkLink();
                }
            }
            get
            {
                return m_linkResolver;
            }
        }


        public string text
        {
            set { SetValue(textProperty, value); }
            get { return (string)GetValue(textProperty); }
        }

        #endregion Properties

        #region Construction

        public CMultiGraphParameterLinkControl()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Methods

        #region Events
        private void Hyperlink_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            IBaseParameter linkedParameter = (IBaseParameter)this.linkResolver.getTreeItemByName(this.link.Substring(1));
        }


        /// <summary>
        /// Re-evaluates after the resolver applies new data, so lock and visibility changes in the
        /// tree reach the flags.
        /// </summary>
        private void m_linkResolver_applyDataEvent(object a_sender, EventArgs a_eventArgs)
        {
            this.checkLink();
        }

        private static void onLinkChanged(DependencyObject a_dependencyObject, DependencyPropertyChangedEventArgs a_dependencyPropertyChangedEventArgs)
        {
            ((CMultiGraphParameterLinkControl)a_dependencyObject).checkLink();
        }

        public void checkLink()
        {
            bool isLinkEditable = false;
            bool isLinkVisible = false;

            // Only links written as '&' followed by a node name are resolved; for '&A1' the name
            // looked up is 'A1'. Any other text leaves both flags false.
            if (this.link.StartsWith("&"))
            {
                IBaseTreeNode linkedNode = this.linkResolver.getTreeNodeByName(this.link.Substring(1));

                // A locked node makes the link read-only, while visibility is copied directly from
                // the node.
                isLinkEditable = !linkedNode.isItemLocked;
                isLinkVisible = linkedNode.isItemVisible;
            }

            // The flags are computed in locals and written once at the end, so each dependency
            // property gets one assignment per check.
            this.isLinkEditable = isLinkEditable;
            this.isLinkVisible = isLinkVisible;
        }
        #endregion
        #endregion
    }
}
