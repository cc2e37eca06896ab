using System;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.TermResolver;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// Layout element of the diagram SIFs (CMultiGraphManagerControl) that holds one child entry and
    /// links it to tree nodes: as a button (isButton) a click runs doLinkActionCallback; as a container
    /// it only follows the link's state. checkLinkCallback sets isLinkEditable/isLinkVisible whenever
    /// the link or the resolver's data changes; they enable and show the element.
    /// </summary>
    public class CButtonLinkControl : ContentControl
    {
        public static readonly DependencyProperty isLinkEditableProperty = DependencyProperty.Register("isLinkEditable", typeof(bool), typeof(CButtonLinkControl), new FrameworkPropertyMetadata(true, onLinkStateChanged));
        public static readonly DependencyProperty isLinkVisibleProperty = DependencyProperty.Register("isLinkVisible", typeof(bool), typeof(CButtonLinkControl), new FrameworkPropertyMetadata(true, onLinkStateChanged));
        public static readonly DependencyProperty linkProperty = DependencyProperty.Register("link", typeof(string), typeof(CButtonLinkControl), new FrameworkPropertyMetadata(String.Empty, onLinkChanged));

        private readonly Button m_button;
        private ILinkResolver m_linkResolver;

        public CButtonLinkControl(bool a_bIsButton)
        {
            isButton = a_bIsButton;
            if (isButton)
            {
                m_button = new Button();
                m_button.Click += (s, e) => { if (doLinkActionCallback != null) doLinkActionCallback(this); };
                Content = m_button;
            }
        }

        public bool isButton { get; private set; }

        public Action<CButtonLinkControl> checkLinkCallback { get; set; }
        public Action<CButtonLinkControl> doLinkActionCallback { get; set; }

        public string link
        {
            get { return (string)GetValue(linkProperty); }
            set { SetValue(linkProperty, value); }
        }

        public bool isLinkEditable
        {
            get { return (bool)GetValue(isLinkEditableProperty); }
            set { SetValue(isLinkEditableProperty, value); }
        }

        public bool isLinkVisible
        {
            get { return (bool)GetValue(isLinkVisibleProperty); }
            set { SetValue(isLinkVisibleProperty, value); }
        }

        public ILinkResolver linkResolver
        {
            get { return m_linkResolver; }
            set
            {
                if (m_linkResolver == value)
                    return;
                if (m_linkResolver != null)
                    m_linkResolver.applyDataEvent -= linkResolver_applyDataEvent;
                m_linkResolver = value;
                if (m_linkResolver != null)
                    m_linkResolver.applyDataEvent += linkResolver_applyDataEvent;
            }
        }

        /// <summary>
        /// The layout engine adds the child entry here: into the button, or as the content of the container.
        /// </summary>
        protected override void AddChild(object a_value)
        {
            if (m_button != null)
                m_button.Content = a_value;
            else
                base.AddChild(a_value);
        }

        private void linkResolver_applyDataEvent(object a_sender, EventArgs a_eventArgs)
        {
            checkLink();
        }

        private void checkLink()
        {
            if (checkLinkCallback != null && !String.IsNullOrEmpty(link))
                checkLinkCallback(this);
        }

        private static void onLinkChanged(DependencyObject a_sender, DependencyPropertyChangedEventArgs a_args)
        {
            ((CButtonLinkControl)a_sender).checkLink();
        }

        private static void onLinkStateChanged(DependencyObject a_sender, DependencyPropertyChangedEventArgs a_args)
        {
            CButtonLinkControl control = (CButtonLinkControl)a_sender;
            control.IsEnabled = control.isLinkEditable;
            control.Visibility = control.isLinkVisible ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
