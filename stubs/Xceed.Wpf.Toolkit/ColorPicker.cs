// Stand-in for Xceed.Wpf.Toolkit.ColorPicker/ColorItem (Extended WPF Toolkit, a third-party library that no
// registry here serves). Only the members CColorPickerEx and the graph legend use: SelectedColor (a Color),
// SelectedColorChanged, IsOpen/IsOpenProperty, RecentColors and ColorItem(Color, name). Written from those
// callers: a colour button that opens a drop-down of standard and recent colours.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Xceed.Wpf.Toolkit
{
  /// <summary>A colour with its display name (an entry of the picker's lists).</summary>
  public class ColorItem
  {
    public ColorItem(Color a_color, string a_strName)
    {
      Color = a_color;
      Name = a_strName;
    }

    public Color Color { get; set; }
    public string Name { get; set; }
  }

  /// <summary>
  /// A button showing the selected colour; it opens (IsOpen) a drop-down with the standard colours and the
  /// recent ones. Choosing a colour sets SelectedColor, raises SelectedColorChanged and closes the drop-down.
  /// </summary>
  public class ColorPicker : Control
  {
    public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color), typeof(ColorPicker),
      new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, selectedColorChanged));

    public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(ColorPicker),
      new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, isOpenChanged));

    public static readonly RoutedEvent SelectedColorChangedEvent = EventManager.RegisterRoutedEvent("SelectedColorChanged", RoutingStrategy.Bubble,
      typeof(RoutedPropertyChangedEventHandler<Color>), typeof(ColorPicker));

    private static readonly Color[] STANDARD_COLORS =
    {
      Colors.Black, Colors.White, Colors.Gray, Colors.Red, Colors.Orange, Colors.Yellow, Colors.Green,
      Colors.Cyan, Colors.Blue, Colors.Purple, Colors.Magenta, Colors.Brown, Colors.DarkBlue, Colors.DarkGreen
    };

    private readonly ToggleButton m_ctrlButton;
    private readonly Border m_ctrlSwatch;
    private readonly Popup m_ctrlPopup;
    private readonly WrapPanel m_ctrlRecentPanel;

    public ColorPicker()
    {
      RecentColors = new ObservableCollection<ColorItem>();
      RecentColors.CollectionChanged += (s, e) => fillPanel(m_ctrlRecentPanel, RecentColors);

      m_ctrlSwatch = new Border { Width = 40, Height = 14, BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1), Background = new SolidColorBrush(SelectedColor) };
      m_ctrlButton = new ToggleButton { Content = m_ctrlSwatch, Padding = new Thickness(2) };
      m_ctrlButton.Checked += (s, e) => IsOpen = true;
      m_ctrlButton.Unchecked += (s, e) => IsOpen = false;

      WrapPanel standardPanel = new WrapPanel { Width = 7 * 20 };
      fillPanel(standardPanel, System.Linq.Enumerable.Select(STANDARD_COLORS, c => new ColorItem(c, c.ToString())));
      m_ctrlRecentPanel = new WrapPanel { Width = 7 * 20 };
      StackPanel popupContent = new StackPanel { Background = Brushes.White, Margin = new Thickness(0) };
      popupContent.Children.Add(standardPanel);
      popupContent.Children.Add(new Separator());
      popupContent.Children.Add(m_ctrlRecentPanel);

      m_ctrlPopup = new Popup { Child = new Border { BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1), Child = popupContent }, PlacementTarget = m_ctrlButton, StaysOpen = false };
      m_ctrlPopup.Closed += (s, e) => IsOpen = false;

      Grid root = new Grid();
      root.Children.Add(m_ctrlButton);
      root.Children.Add(m_ctrlPopup);
      AddVisualChild(root);
      m_root = root;
    }

    private readonly Grid m_root;

    protected override int VisualChildrenCount { get { return 1; } }
    protected override Visual GetVisualChild(int index) { return m_root; }

    protected override Size MeasureOverride(Size constraint)
    {
      m_root.Measure(constraint);
      return m_root.DesiredSize;
    }

    protected override Size ArrangeOverride(Size arrangeBounds)
    {
      m_root.Arrange(new Rect(arrangeBounds));
      return arrangeBounds;
    }

    private void fillPanel(Panel a_panel, System.Collections.Generic.IEnumerable<ColorItem> a_items)
    {
      if (a_panel == null)
        return;
      a_panel.Children.Clear();
      foreach (ColorItem item in a_items)
      {
        Color color = item.Color;
        Button button = new Button { Width = 18, Height = 18, Margin = new Thickness(1), Background = new SolidColorBrush(color), ToolTip = item.Name };
        button.Click += (s, e) => { SelectedColor = color; IsOpen = false; };
        a_panel.Children.Add(button);
      }
    }

    public Color SelectedColor
    {
      get { return (Color)GetValue(SelectedColorProperty); }
      set { SetValue(SelectedColorProperty, value); }
    }

    public bool IsOpen
    {
      get { return (bool)GetValue(IsOpenProperty); }
      set { SetValue(IsOpenProperty, value); }
    }

    public ObservableCollection<ColorItem> RecentColors { get; private set; }

    public event RoutedPropertyChangedEventHandler<Color> SelectedColorChanged
    {
      add { AddHandler(SelectedColorChangedEvent, value); }
      remove { RemoveHandler(SelectedColorChangedEvent, value); }
    }

    private static void selectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ColorPicker picker = (ColorPicker)d;
      if (picker.m_ctrlSwatch != null)
        picker.m_ctrlSwatch.Background = new SolidColorBrush((Color)e.NewValue);
      picker.RaiseEvent(new RoutedPropertyChangedEventArgs<Color>((Color)e.OldValue, (Color)e.NewValue, SelectedColorChangedEvent));
    }

    private static void isOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ColorPicker picker = (ColorPicker)d;
      bool bOpen = (bool)e.NewValue;
      if (picker.m_ctrlPopup != null)
      {
        picker.m_ctrlPopup.IsOpen = bOpen;
        picker.m_ctrlButton.IsChecked = bOpen;
      }
    }
  }
}
