// Stand-in for Dsafa.WpfColorPicker.ColorPickerDialog (third-party, not served). Only what the auto-test add-on's
// tag tree uses: ctor(Color), ShowDialog() and Color. A dialog with R/G/B/A sliders and a preview; OK takes the colour.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Dsafa.WpfColorPicker
{
  public class ColorPickerDialog : Window
  {
    private readonly Border m_preview = new Border { Height = 40, Margin = new Thickness(4) };

    public ColorPickerDialog(Color a_initialColor)
    {
      Color = a_initialColor;
      Title = "Color";
      SizeToContent = SizeToContent.WidthAndHeight;
      WindowStartupLocation = WindowStartupLocation.CenterOwner;
      var panel = new StackPanel { Width = 260 };
      panel.Children.Add(m_preview);
      panel.Children.Add(MakeSlider("R", Color.R, v => Color = Color.FromArgb(Color.A, v, Color.G, Color.B)));
      panel.Children.Add(MakeSlider("G", Color.G, v => Color = Color.FromArgb(Color.A, Color.R, v, Color.B)));
      panel.Children.Add(MakeSlider("B", Color.B, v => Color = Color.FromArgb(Color.A, Color.R, Color.G, v)));
      panel.Children.Add(MakeSlider("A", Color.A, v => Color = Color.FromArgb(v, Color.R, Color.G, Color.B)));
      var ok = new Button { Content = "OK", IsDefault = true, Margin = new Thickness(4) };
      ok.Click += (s, e) => DialogResult = true;
      var cancel = new Button { Content = "Cancel", IsCancel = true, Margin = new Thickness(4) };
      var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
      buttons.Children.Add(ok);
      buttons.Children.Add(cancel);
      panel.Children.Add(buttons);
      Content = panel;
      UpdatePreview();
    }

    public Color Color { get; private set; }

    private UIElement MakeSlider(string a_strName, byte a_value, System.Action<byte> a_set)
    {
      var row = new DockPanel { Margin = new Thickness(4, 0, 4, 0) };
      var label = new TextBlock { Text = a_strName, Width = 16 };
      DockPanel.SetDock(label, Dock.Left);
      row.Children.Add(label);
      var slider = new Slider { Minimum = 0, Maximum = 255, Value = a_value };
      slider.ValueChanged += (s, e) => { a_set((byte)e.NewValue); UpdatePreview(); };
      row.Children.Add(slider);
      return row;
    }

    private void UpdatePreview() => m_preview.Background = new SolidColorBrush(Color);
  }
}
