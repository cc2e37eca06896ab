// Stand-in for Xceed.Wpf.Toolkit's PropertyGrid and MessageBox (Extended WPF Toolkit, not served). Only what the
// auto-test add-on (part 010) uses: PropertyGrid.SelectedObject (an editor row per public property: name and a
// text box that writes back through the type's converter) and MessageBox.Show, which shows the WPF message box.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit.PropertyGrid")]

namespace Xceed.Wpf.Toolkit
{
  public static class MessageBox
  {
    public static MessageBoxResult Show(string a_strText) => System.Windows.MessageBox.Show(a_strText);

    public static MessageBoxResult Show(string a_strText, string a_strCaption, MessageBoxButton a_button, MessageBoxImage a_icon) =>
      System.Windows.MessageBox.Show(a_strText, a_strCaption, a_button, a_icon);

    public static MessageBoxResult Show(string a_strText, string a_strCaption, MessageBoxButton a_button, MessageBoxImage a_icon, MessageBoxResult a_defaultResult) =>
      System.Windows.MessageBox.Show(a_strText, a_strCaption, a_button, a_icon, a_defaultResult);
  }
}

namespace Xceed.Wpf.Toolkit.PropertyGrid
{
  /// <summary>Lists the browsable public properties of SelectedObject; writable ones get a text box.</summary>
  public class PropertyGrid : ContentControl
  {
    private object m_selectedObject;

    public object SelectedObject
    {
      get => m_selectedObject;
      set { m_selectedObject = value; Rebuild(); }
    }

    private void Rebuild()
    {
      var grid = new Grid();
      grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
      grid.ColumnDefinitions.Add(new ColumnDefinition());
      if (m_selectedObject != null)
      {
        int iRow = 0;
        foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(m_selectedObject))
        {
          if (!prop.IsBrowsable) continue;
          grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
          var label = new TextBlock { Text = prop.DisplayName, Margin = new Thickness(2) };
          Grid.SetRow(label, iRow);
          grid.Children.Add(label);
          var box = new TextBox { Text = prop.Converter.ConvertToString(prop.GetValue(m_selectedObject)), IsReadOnly = prop.IsReadOnly, Margin = new Thickness(2) };
          PropertyDescriptor current = prop;
          box.LostFocus += (s, e) =>
          {
            if (current.IsReadOnly) return;
            try { current.SetValue(m_selectedObject, current.Converter.ConvertFromString(box.Text)); }
            catch (System.Exception) { box.Text = current.Converter.ConvertToString(current.GetValue(m_selectedObject)); }
          };
          Grid.SetRow(box, iRow);
          Grid.SetColumn(box, 1);
          grid.Children.Add(box);
          iRow++;
        }
      }
      Content = new ScrollViewer { Content = grid };
    }
  }
}
