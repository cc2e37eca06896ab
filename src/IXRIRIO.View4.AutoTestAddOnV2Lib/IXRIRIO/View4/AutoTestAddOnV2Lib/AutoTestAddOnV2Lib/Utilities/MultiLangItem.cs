/*
 * Items display their Value, and Translate overwrites Value with the resource string named by
 * LangIdent. For a ComboBox whose ItemsSource holds such items, the work is queued on the UI
 * dispatcher, where the item texts are translated and the list refreshed while the selected index
 * is saved and restored. Any other element is handed to translateControl.
 */
using IXRIRIO.CommonWPFControls;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

public class MultiLangItem {
    public string Value { get; set; }
    public string LangIdent { get; set; }

    public override string ToString() {
        return Value;
    }
    
    public static void Translate(IList<KeyValuePair<string, MultiLangItem>> a_list, CWPFLanguageResourceManager a_rm) {
        
        if(a_list != null) {
            foreach (KeyValuePair<string, MultiLangItem> kvp in a_list) {
                // Items with an empty or null LangIdent keep their current Value.
                if (!string.IsNullOrEmpty(kvp.Value.LangIdent)) {
                    kvp.Value.Value = a_rm.getString(kvp.Value.LangIdent);
                }
            }
        }
    }

    public static void Translate(FrameworkElement a_elem, CWPFLanguageResourceManager a_rm) {
        if(a_elem != null) {
            if (a_elem is ComboBox) {
                
                // BeginInvoke only queues the work, so the combo box texts have not changed yet
                // when this method returns.
                Application.Current.Dispatcher.BeginInvoke(() => {
                    if (((ComboBox)a_elem).ItemsSource is IList<KeyValuePair<string, MultiLangItem>> list) {

                        // The index is saved and cleared around the refresh, then set back, so the
                        // same position stays selected once the texts change.
                        int iSelection = ((ComboBox) a_elem).SelectedIndex;
                        ((ComboBox)a_elem).SelectedIndex = -1;
                    
                        Translate(list, a_rm);
                    
                        ((ComboBox) a_elem).Items.Refresh();
                    
                        ((ComboBox) a_elem).SelectedIndex = iSelection;
                    
                    }
                });
            }
            else {
                a_rm.translateControl(a_elem);
            }
        }
    }
}
