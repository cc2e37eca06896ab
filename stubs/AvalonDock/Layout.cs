// Stand-in for AvalonDock's layout model (the third-party docking library is not served). It keeps the layout tree
// (panels, panes, anchorables, documents) with the members part 010 reads and writes; DockingManager shows it plainly.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("https://github.com/Dirkster99/AvalonDock", "AvalonDock")]
[assembly: XmlnsDefinition("https://github.com/Dirkster99/AvalonDock", "AvalonDock.Layout")]

namespace AvalonDock.Layout
{
    public interface ILayoutElement
    {
        ILayoutContainer Parent { get; }
    }

    public interface ILayoutContainer : ILayoutElement
    {
        IEnumerable<ILayoutElement> Children { get; }
        void RemoveChild(ILayoutElement element);
    }

    public interface ILayoutDocumentPane : ILayoutContainer { }

    public abstract class LayoutElement : DependencyObject, ILayoutElement
    {
        public ILayoutContainer Parent { get; internal set; }

        /// <summary>All elements below this one, depth first.</summary>
        public IEnumerable<ILayoutElement> Descendents()
        {
            if (this is ILayoutContainer container)
            {
                foreach (ILayoutElement child in container.Children)
                {
                    yield return child;
                    if (child is LayoutElement element)
                        foreach (ILayoutElement sub in element.Descendents())
                            yield return sub;
                }
            }
        }
    }

    public abstract class LayoutPositionableGroup<T> : LayoutElement, ILayoutContainer where T : class, ILayoutElement
    {
        protected LayoutPositionableGroup()
        {
            Children = new ObservableCollection<T>();
            Children.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (T item in e.NewItems)
                        if (item is LayoutElement element) element.Parent = this;
                if (e.OldItems != null)
                    foreach (T item in e.OldItems)
                        if (item is LayoutElement element && element.Parent == this) element.Parent = null;
            };
        }

        public ObservableCollection<T> Children { get; }
        IEnumerable<ILayoutElement> ILayoutContainer.Children => Children.Cast<ILayoutElement>();
        public int ChildrenCount => Children.Count;

        public void RemoveChild(ILayoutElement element)
        {
            if (element is T item) Children.Remove(item);
        }

        public GridLength DockWidth { get; set; } = new GridLength(1.0, GridUnitType.Star);
        public GridLength DockHeight { get; set; } = new GridLength(1.0, GridUnitType.Star);
        public double FloatingWidth { get; set; }
        public double FloatingHeight { get; set; }
        public double FloatingLeft { get; set; }
        public double FloatingTop { get; set; }
    }

    public abstract class LayoutOrientableGroup<T> : LayoutPositionableGroup<T> where T : class, ILayoutElement
    {
        public Orientation Orientation { get; set; }
    }

    [ContentProperty(nameof(Children))]
    public class LayoutPanel : LayoutOrientableGroup<ILayoutElement> { }

    [ContentProperty(nameof(Children))]
    public class LayoutDocumentPaneGroup : LayoutOrientableGroup<ILayoutDocumentPane>, ILayoutDocumentPane { }

    [ContentProperty(nameof(Children))]
    public class LayoutAnchorablePaneGroup : LayoutOrientableGroup<ILayoutElement> { }

    /// <summary>A pane of contents; one of them is the selected one.</summary>
    [ContentProperty(nameof(Children))]
    public abstract class LayoutContentPane<T> : LayoutPositionableGroup<T> where T : LayoutContent
    {
        private int m_iSelectedContentIndex = -1;

        protected LayoutContentPane()
        {
            Children.CollectionChanged += (s, e) =>
            {
                if (m_iSelectedContentIndex >= Children.Count) m_iSelectedContentIndex = Children.Count - 1;
                if (m_iSelectedContentIndex < 0 && Children.Count > 0) SelectedContentIndex = 0;
            };
        }

        public int SelectedContentIndex
        {
            get => m_iSelectedContentIndex;
            set
            {
                if (value == m_iSelectedContentIndex) return;
                LayoutContent old = SelectedContent;
                m_iSelectedContentIndex = value;
                if (old != null) old.IsSelected = false;
                if (SelectedContent != null) SelectedContent.IsSelected = true;
            }
        }

        public LayoutContent SelectedContent =>
            m_iSelectedContentIndex >= 0 && m_iSelectedContentIndex < Children.Count ? Children[m_iSelectedContentIndex] : null;
    }

    public class LayoutDocumentPane : LayoutContentPane<LayoutContent>, ILayoutDocumentPane { }

    public class LayoutAnchorablePane : LayoutContentPane<LayoutAnchorable> { }

    [ContentProperty(nameof(Children))]
    public class LayoutAnchorGroup : LayoutPositionableGroup<LayoutAnchorable> { }

    [ContentProperty(nameof(Children))]
    public class LayoutAnchorSide : LayoutPositionableGroup<LayoutAnchorGroup> { }

    [ContentProperty(nameof(RootPanel))]
    public class LayoutRoot : LayoutElement, ILayoutContainer
    {
        private LayoutPanel m_rootPanel;
        private LayoutAnchorSide m_bottomSide;

        public LayoutPanel RootPanel
        {
            get => m_rootPanel;
            set { m_rootPanel = value; if (value != null) value.Parent = this; }
        }

        public LayoutAnchorSide BottomSide
        {
            get => m_bottomSide;
            set { m_bottomSide = value; if (value != null) value.Parent = this; }
        }

        public IEnumerable<ILayoutElement> Children
        {
            get
            {
                if (m_rootPanel != null) yield return m_rootPanel;
                if (m_bottomSide != null) yield return m_bottomSide;
            }
        }

        public void RemoveChild(ILayoutElement element)
        {
            if (element == m_rootPanel) RootPanel = null;
            if (element == m_bottomSide) BottomSide = null;
        }
    }

    /// <summary>One dockable content (a document or an anchorable) with its title and selection state.</summary>
    [ContentProperty(nameof(Content))]
    public abstract class LayoutContent : LayoutElement
    {
        private bool m_bIsSelected;

        public string Title { get; set; }
        public string ContentId { get; set; }
        public object Content { get; set; }
        public bool CanClose { get; set; } = true;
        public bool CanFloat { get; set; } = true;
        public bool IsActive { get; set; }
        public double FloatingWidth { get; set; }
        public double FloatingHeight { get; set; }
        public double FloatingLeft { get; set; }
        public double FloatingTop { get; set; }
        public object ToolTip { get; set; }

        public bool IsSelected
        {
            get => m_bIsSelected;
            set
            {
                if (m_bIsSelected == value) return;
                m_bIsSelected = value;
                if (value && Parent is LayoutContentPane<LayoutContent> docPane)
                    docPane.SelectedContentIndex = docPane.Children.IndexOf(this);
                if (value && Parent is LayoutContentPane<LayoutAnchorable> anchorPane && this is LayoutAnchorable anchorable)
                    anchorPane.SelectedContentIndex = anchorPane.Children.IndexOf(anchorable);
                IsSelectedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler IsSelectedChanged;
        public event EventHandler Closed;
        public event EventHandler<System.ComponentModel.CancelEventArgs> Closing;

        public void Close()
        {
            var args = new System.ComponentModel.CancelEventArgs();
            Closing?.Invoke(this, args);
            if (args.Cancel) return;
            Parent?.RemoveChild(this);
            Closed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class LayoutDocument : LayoutContent
    {
        /// <summary>Whether the user may drag the document to another pane (a flag the docking manager reads).</summary>
        public bool CanMove { get; set; } = true;
    }

    public class LayoutAnchorable : LayoutContent
    {
        public bool IsHidden { get; private set; }
        public bool CanHide { get; set; } = true;
        public void Hide() { IsHidden = true; }
        public void Show() { IsHidden = false; }
    }
}

namespace AvalonDock
{
    using AvalonDock.Layout;

    /// <summary>Holds the layout tree; the stand-in shows the anchorables and documents of the root panel as tabs.</summary>
    [ContentProperty(nameof(Layout))]
    public class DockingManager : ContentControl
    {
        public static readonly DependencyProperty AnchorableTitleTemplateProperty =
            DependencyProperty.Register(nameof(AnchorableTitleTemplate), typeof(DataTemplate), typeof(DockingManager));
        public static readonly DependencyProperty DocumentTitleTemplateProperty =
            DependencyProperty.Register(nameof(DocumentTitleTemplate), typeof(DataTemplate), typeof(DockingManager));

        private LayoutRoot m_layout;

        public DataTemplate AnchorableTitleTemplate
        {
            get => (DataTemplate)GetValue(AnchorableTitleTemplateProperty);
            set => SetValue(AnchorableTitleTemplateProperty, value);
        }

        public DataTemplate DocumentTitleTemplate
        {
            get => (DataTemplate)GetValue(DocumentTitleTemplateProperty);
            set => SetValue(DocumentTitleTemplateProperty, value);
        }

        public LayoutRoot Layout
        {
            get => m_layout;
            set
            {
                m_layout = value;
                Loaded -= OnLoaded;
                Loaded += OnLoaded;
            }
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            var tabs = new TabControl();
            foreach (LayoutContent content in m_layout?.Descendents().OfType<LayoutContent>() ?? Enumerable.Empty<LayoutContent>())
                if (content.Content is UIElement element && VisualTreeHelperParentless(element))
                    tabs.Items.Add(new TabItem { Header = content.Title ?? content.ContentId, Content = element });
            Content = tabs;
        }

        private static bool VisualTreeHelperParentless(UIElement element) =>
            System.Windows.Media.VisualTreeHelper.GetParent(element) == null && LogicalTreeHelper.GetParent(element) == null;
    }
}
