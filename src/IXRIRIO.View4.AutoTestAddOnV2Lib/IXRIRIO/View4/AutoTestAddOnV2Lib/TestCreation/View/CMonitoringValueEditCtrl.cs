/*
 * A WPF user control for editing a monitored value, offering a text view and a filterable
 * check-box list view whose visibility follows the state property. In user-event logging mode the
 * constructor reads names from an XML settings file and builds one check box per name, and
 * checkedItems is then kept as a "; "-joined string of the checked names; otherwise that panel is
 * cleared and checkedItems is rebuilt from the selected entries. Replacing entries recomputes
 * checkedItems and refills entriesFiltered, and a FilterText change refills it again. Text changes
 * are copied into the attached monitoringListViewEntry, and the assigned parameter's change events
 * keep HasActiveValues and HasPostActiveDelay current.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using System.Xml;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.View
{
    public partial class CMonitoringValueEditCtrl : UserControl, IValueEditCtrl, INotifyPropertyChanged
    {
        #region dependency properties
        /// <summary>
        /// Registered under the name "Parameter", so bindings address it by the name of the CLR
        /// wrapper below; the default is null.
        /// </summary>
        static readonly DependencyProperty WatchParameterProperty = DependencyProperty.Register("Parameter", typeof(CAutoTestBasisParameter), typeof(CMonitoringValueEditCtrl), new FrameworkPropertyMetadata(null));
        static readonly DependencyProperty checkedItemsProperty = DependencyProperty.Register("checkedItems", typeof(string), typeof(CMonitoringValueEditCtrl), new FrameworkPropertyMetadata(string.Empty));
        /// <summary>
        /// entries_Changed runs only when a different list instance is assigned, not when items
        /// inside the current list change.
        /// </summary>
        static readonly DependencyProperty entriesProperty = DependencyProperty.Register("entries", typeof(IList<CMultiSelectItem>), typeof(CMonitoringValueEditCtrl), new FrameworkPropertyMetadata(null, entries_Changed));
        /// <summary>
        /// The default Undef is neither Text nor ListBox, so both visibility properties report
        /// Collapsed until state is set.
        /// </summary>
        static readonly DependencyProperty stateProperty = DependencyProperty.Register("state", typeof(StateValueEditCtrl), typeof(CMonitoringValueEditCtrl), new FrameworkPropertyMetadata(StateValueEditCtrl.Undef));
        /// <summary>
        /// text_Changed copies each new value into monitoringListViewEntry when one is attached.
        /// </summary>
        static readonly DependencyProperty textProperty = DependencyProperty.Register("text", typeof(string), typeof(CMonitoringValueEditCtrl), new FrameworkPropertyMetadata(string.Empty, text_Changed));
        static readonly DependencyProperty monitoringListViewEntryProperty = DependencyProperty.Register("monitoringListViewEntry", typeof(CMonitoringListViewEntry), typeof(CMonitoringValueEditCtrl));
        #endregion dependency properties

        public event PropertyChangedEventHandler PropertyChanged;

        public CMonitoringListViewEntry monitoringListViewEntry
        {
            get { return (CMonitoringListViewEntry)GetValue(monitoringListViewEntryProperty); }
            set { SetValue(monitoringListViewEntryProperty, value); }
        }

        public StateValueEditCtrl state
        {
            get { return (StateValueEditCtrl)GetValue(stateProperty); }
            set { SetValue(stateProperty, value); }
        }

        /// <summary>
        /// Visible only when state is Text; every other state, including Undef, gives Collapsed.
        /// </summary>
        public Visibility TextStateVisible
        {
            get
            {
                if (this.state != StateValueEditCtrl.Text)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                return System.Windows.Visibility.Visible;

            }
        }

        /// <summary>
        /// Visible only when state is ListBox; every other state gives Collapsed.
        /// </summary>
        public Visibility ListboxStateVisible
        {
            get
            {
                if (this.state != StateValueEditCtrl.ListBox)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                return System.Windows.Visibility.Visible;

            }
        }

        public string text
        {
            get { return (string)GetValue(textProperty); }
            set { SetValue(textProperty, value); }
        }

        public CAutoTestBasisParameter Parameter
        {
            get { return (CWatchParameterItem)GetValue(WatchParameterProperty); }
            // This logic runs only when the CLR setter is called; a value written straight through
            // SetValue, as data binding does, skips the subscription and flag updates.
            set
            {
                // The handler is removed from the old parameter before the new value is stored, so
                // the old parameter no longer updates the flags.
                if (this.Parameter != null)
                {
                    this.Parameter.PropertyChanged -= Parameter_PropertyChanged;
                }
                SetValue(WatchParameterProperty, value);
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Parameter"));
                // WatchParameter is a cast view of the same value, so it gets its own change
                // notification.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WatchParameter"));
                if (value != null)
                {
                    value.PropertyChanged += Parameter_PropertyChanged;
                }
                // When WatchParameter is null the lifted comparison null > 0 is false, so
                // HasActiveValues becomes false.
                this.HasActiveValues = this.WatchParameter?.activeValues.Count > 0;
                // When WatchParameter is null the lifted comparison null != 0 is true, so
                // HasPostActiveDelay becomes true.
                this.HasPostActiveDelay = this.WatchParameter?.PostActiveDelay != 0;
            }
        }

        /// <summary>
        /// Only changes to activeValues and PostActiveDelay are acted on; every other property name
        /// is ignored.
        /// </summary>
        private void Parameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "activeValues")
            {
                this.HasActiveValues = this.WatchParameter?.activeValues.Count > 0;
            }
            if (e.PropertyName == "PostActiveDelay")
            {
                this.HasPostActiveDelay = this.WatchParameter?.PostActiveDelay != 0;
            }
        }

        /// <summary>
        /// Has no storage of its own and raises no notification; the Parameter setter announces its
        /// changes.
        /// </summary>
        public CWatchParameterItem WatchParameter
        {
            get
            {
                return (CWatchParameterItem)this.Parameter;
            }
        }

        bool m_HasActiveValues;
        /// <summary>
        /// PropertyChanged fires only on a real change, so assigning the current value again
        /// notifies nobody.
        /// </summary>
        public bool HasActiveValues
        {
            get
            {
                return m_HasActiveValues;
            }
            set
            {
                if (value != this.m_HasActiveValues)
                {
                    this.m_HasActiveValues = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HasActiveValues"));
                }
            }
        }

        bool m_HasPostActiveDelay;
        public bool HasPostActiveDelay
        {
            get
            {
                return m_HasPostActiveDelay;
            }
            set
            {
                if (value != this.m_HasPostActiveDelay)
                {
                    this.m_HasPostActiveDelay = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HasPostActiveDelay"));
                }
            }
        }


        public string checkedItems
        {
            get { return (string)GetValue(checkedItemsProperty); }
            set { SetValue(checkedItemsProperty, value); }
        }

        public IList<CMultiSelectItem> entries
        {
            get { return (IList<CMultiSelectItem>)GetValue(entriesProperty); }
            set { SetValue(entriesProperty, value); }
        }

        /// <summary>
        /// Filled by getCheckedItemString with the positions in entries of the selected items.
        /// </summary>
        private IList<int> m_selectedIndices = new List<int>();
        /// <summary>
        /// The instance is never replaced; ApplyFilter clears and refills it, so a binding keeps
        /// the same collection.
        /// </summary>
        private ObservableCollection<CMultiSelectItem> m_entriesFiltered = new ObservableCollection<CMultiSelectItem>();
        private string m_FilterText = "";

        public ObservableCollection<CMultiSelectItem> entriesFiltered
        {
            get { return m_entriesFiltered; }
        }

        public string FilterText
        {
            get
            {
                return m_FilterText;
            }

            set
            {
                // An unchanged value returns early; any other value rebuilds entriesFiltered at
                // once.
                if (m_FilterText == value)
                {
                    return;
                }
                m_FilterText = value;
                ApplyFilter();
            }
        }

        public IList<int> selectedIndices
        {
            get { return m_selectedIndices; }
            private set { m_selectedIndices = value; }
        }

        public event RoutedEventHandler SelectionChanged;

        /// <summary>
        /// Logging mode empties StackPanel1 and fills StackPanel2 with check boxes; any other mode
        /// empties StackPanel2.
        /// </summary>
        public CMonitoringValueEditCtrl()
        {
            InitializeComponent();

            if (CPageBase.isUserEventLogging)
            {
                
                StackPanel1.Children.Clear();

                string xmlFilePath = IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.AppHelper.GetSettingPath("UserEventsFile", "UserEvents.xml");

                List<string> UserEvents_Names = new List<string>();

                if (CPageBase.isProtocolEventSelected)
                {
                    xmlFilePath = IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.AppHelper.GetSettingPath("UserEventsFile", "UserEvents.xml");
                }

                // Checked after the event-file branch, so when both flags are set the event-types
                // file is the one read.
                if (CPageBase.isProtocolTypeSelected)
                {
                    xmlFilePath = IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.AppHelper.GetSettingPath("UserEventTypesFile", "UserEventTypes.xml");
                }

                // Each element named NameD contributes its text to the list in document order;
                // text read from ID elements is not kept.
                using (var xmlReader = XmlReader.Create(xmlFilePath))
                {
                    string UserEvents_Name = "";
                    while (xmlReader.Read())
                    {
                        if (xmlReader.Name.ToString().Equals("ID"))
                        {
                            string UserEvents_ID = xmlReader.ReadString();

                        }
                        if (xmlReader.Name.ToString().Equals("NameD"))
                        {
                            UserEvents_Name = xmlReader.ReadString();
                            UserEvents_Names.Add(UserEvents_Name);
                        }
                    }
                }

                // Each collected name becomes one check box, so a repeated name gives two boxes
                // with the same caption.
                dynamicCheckBox(UserEvents_Names);

            }
            else
            {
                StackPanel2.Children.Clear();
            }
        }

        /// <summary>
        /// Checked and Unchecked are wired here. Unloaded detaches the Checked handler.
        /// </summary>
        private void dynamicCheckBox(List<string> a_userEvents)
        {
            foreach (string cStrLine in a_userEvents)
            {
                CheckBox checkBox = new CheckBox();

                // The caption is the name itself; CheckBox_CheckedChanged reads it back from
                // Content to edit checkedItems.
                checkBox.Content = cStrLine;
                checkBox.Checked += CheckBox_CheckedChanged;
                checkBox.Unchecked += CheckBox_CheckedChanged;
                StackPanel2.Children.Add(checkBox);
            }
        }

        /// <summary>
        /// Logging mode edits checkedItems by name from the sender's caption; the other mode
        /// rebuilds it from the entries; both then raise SelectionChanged.
        /// </summary>
        private void CheckBox_CheckedChanged(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            if (CPageBase.isUserEventLogging)
            {
                CheckBox ctrlCheckbox = new CheckBox();
                ctrlCheckbox = (CheckBox)a_sender;

                if (ctrlCheckbox == null)
                {
                    return;
                }

                string itemName = ctrlCheckbox.Content.ToString();
                // RemoveEmptyEntries makes an empty string give an empty list, so checking "A"
                // first produces just "A".
                List<string> itemNames = checkedItems.Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries).ToList();

                if (ctrlCheckbox.IsChecked.HasValue && ctrlCheckbox.IsChecked.Value == true)
                {
                    // Names are compared whole, so a name already in the list is not appended again.
                    if (!itemNames.Contains(itemName))
                    {
                        // Names are joined with "; ". Checking "A" and then "B" gives "A; B".
                        itemNames.Add(itemName);
                        checkedItems = string.Join("; ", itemNames);
                    }
                }
                else
                {

                    if (itemNames.Contains(itemName) == true)
                    {
                        // Only the matching whole name is removed. Unchecking "B" in "A; B"
                        // leaves "A".
                        itemNames.Remove(itemName);
                        checkedItems = string.Join("; ", itemNames);

                    }

                }
            }
            else
            {
                // Built from the isSelected flags of entries rather than from the sender's state.
                checkedItems = getCheckedItemString();
            }

            // Raised after checkedItems is updated, so handlers see the new string.
            if (SelectionChanged != null)
            {
                SelectionChanged(this, a_routedEventArgs);
            }
        }

        /// <summary>
        /// Copies only while an entry is attached; text set before monitoringListViewEntry is
        /// assigned is not copied later.
        /// </summary>
        private static void text_Changed(DependencyObject a_dependencyObject, DependencyPropertyChangedEventArgs a_dependencyPropertyChangedEventArgs)
        {
            CMonitoringValueEditCtrl controlFromDependendency = (a_dependencyObject as CMonitoringValueEditCtrl);
            if ((controlFromDependendency!.monitoringListViewEntry != null))
            {
                controlFromDependendency.monitoringListViewEntry.processedExpectedValues = controlFromDependendency.text;
            }
        }

        /// <summary>
        /// checkedItems and selectedIndices are rebuilt from the new list before the filtered view
        /// is refilled.
        /// </summary>
        private static void entries_Changed(DependencyObject a_dependencyObject, DependencyPropertyChangedEventArgs a_dependencyPropertyChangedEventArgs)
        {
            CMonitoringValueEditCtrl controlFromDependency = (a_dependencyObject as CMonitoringValueEditCtrl);
            controlFromDependency.checkedItems = controlFromDependency.getCheckedItemString();
            controlFromDependency.ApplyFilter();
        }

        /// <summary>
        /// Matching is a case-insensitive substring test, so filter "ab" keeps "xABy"; an empty
        /// filter keeps every entry. With no entries the view is left empty and no notification is
        /// raised.
        /// </summary>
        public void ApplyFilter()
        {
            m_entriesFiltered.Clear();
            if (this.entries == null)
            {
                return;
            }
            if (this.m_FilterText == string.Empty)
            {
                foreach (CMultiSelectItem cItem in this.entries)
                {
                    m_entriesFiltered.Add(cItem);
                }
            }
            else
            {
                foreach (CMultiSelectItem cItem in this.entries)
                {
                    if (cItem.text.ToLower().Contains(m_FilterText.ToLower()))
                    {
                    m_entriesFiltered.Add(cItem);
                    }
                }
            }

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("entriesFiltered"));
            }
        }

        /// <summary>
        /// Joins the selected texts with "; ", e.g. entries A (selected), B, C (selected) give "A;
        /// C" and selectedIndices [0, 2]. With null entries it returns "" and leaves
        /// selectedIndices as it was.
        /// </summary>
        private string getCheckedItemString()
        {
            if (entries == null)
            {
                return "";
            }

            // Cleared on each call so the indices describe only the current selection.
            selectedIndices.Clear();
            string resultText = string.Empty;

            // bad performance fox >= .net 4!
            
            for (int i = 0; i < this.entries.Count; i++)
            {
                if (this.entries[i].isSelected)
                {
                    resultText += this.entries[i].text + "; ";
                    if (!selectedIndices.Contains(i))
                    {
                        selectedIndices.Add(i);
                    }
                }
            }

            // TrimEnd strips trailing ';' and ' ' characters, including any that end the last
            // item's own text.
            return resultText.TrimEnd(';', ' ');
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Walks the check boxes that dynamicCheckBox put into StackPanel2; outside logging
            // mode that panel was emptied in the constructor.
            foreach(UIElement elementCheckBox in StackPanel2.Children)
            {
                (elementCheckBox as CheckBox).Checked -= CheckBox_CheckedChanged;

            }
        }
    }
}
