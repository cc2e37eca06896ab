using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace IXRIRIO.View4
{
    /// <summary>
    /// The help popup of a list row: the row's name and its help text.
    /// </summary>
    public class CHelpPopup : Popup
    {
        private readonly TextBlock m_ctrlTitle = new TextBlock { FontWeight = FontWeights.Bold, Margin = new Thickness(0, 0, 0, 4) };
        private readonly TextBlock m_ctrlText = new TextBlock { TextWrapping = TextWrapping.Wrap, MaxWidth = 400 };

        public CHelpPopup()
        {
            StaysOpen = false;
            StackPanel panel = new StackPanel();
            panel.Children.Add(m_ctrlTitle);
            panel.Children.Add(m_ctrlText);
            Child = new Border
            {
                Background = SystemColors.InfoBrush,
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(1),
                Padding = new Thickness(6),
                Child = panel
            };
        }

        public void setLVE(CListViewEntry a_entry)
        {
            m_ctrlTitle.Text = a_entry.name;
            m_ctrlText.Text = a_entry.treeNode.help;
        }
    }
}
