/*
 * Lists saved message box answers and lets the user remove them. A removal only updates the list
 * and records the entry's strDescText; the saved answers are deleted through
 * CMessageBox.deleteSavedAnswer when the OK handler runs.
 */
namespace IXRIRIO.CommonWPFControls;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

/// <summary>
/// Interaction logic for CAnsweredMessageBoxDlg.xaml.
/// </summary>
public partial class CAnsweredMessageBoxDlg : Window
{
    public void setAnsweredList(IList<CAnsweredMessageBoxEntry> a_list)
    {
        // The collection is refilled rather than replaced, because the list box is bound to this
        // instance once in the constructor.
        m_list.Clear();

        foreach (CAnsweredMessageBoxEntry entry in a_list)
        {
            m_list.Add(entry);
        }
    }

    private ObservableCollection<CAnsweredMessageBoxEntry> m_list = new ObservableCollection<CAnsweredMessageBoxEntry>();

    private List<string> m_strDeleteList = new List<string>();

    /// <summary>
    /// Initializes a new instance of the <see cref="CAnsweredMessageBoxDlg"/> class.
    /// </summary>
    public CAnsweredMessageBoxDlg()
    {
        InitializeComponent();

        m_ctrlListBox.ItemsSource = m_list;

        CWPFCommonLanguages.rm.translateControl(this);
        Title = CWPFCommonLanguages.rm.getString("CAnsweredMessageBoxDlg.Title");
    }

    /// <summary>
    /// Called when an item was selected.
    /// </summary>
    private void m_ctrlListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        m_ctrlDeleteMessageBoxAnswerButton.IsEnabled = m_ctrlListBox.SelectedItems.Count > 0;
    }

    /// <summary>
    /// Called when user wants to delete an item.
    /// </summary>
    private void m_ctrlDeleteMessageBoxAnswerButton_Click(object sender, RoutedEventArgs e)
    {
        // Descriptions are collected before removal, since removing an entry from m_list also
        // drops it from SelectedItems; removing the first selected item until none remain avoids
        // changing the collection being enumerated.
        foreach (CAnsweredMessageBoxEntry entry in m_ctrlListBox.SelectedItems)
        {
            m_strDeleteList.Add(entry.strDescText);
        }
            
        while (m_ctrlListBox.SelectedItems.Count > 0)
        {
            m_list.Remove((CAnsweredMessageBoxEntry)m_ctrlListBox.SelectedItems[0]!);
        }
    }

    private void m_ctrlOKBtn(object sender, RoutedEventArgs e)
    {
        // Every recorded string is passed on, including repeats from entries with equal
        // descriptions.
        foreach (string str in m_strDeleteList)
        {
            CMessageBox.deleteSavedAnswer(str);
        }
    }
}

public class CAnsweredMessageBoxEntry
{
    public string strDisplayText { get; set; }
    public string strDescText { get; set; }
}
