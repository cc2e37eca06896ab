/*
 * A WPF check-box list control whose checkedItems string mirrors the selected entries, joined with
 * ", ". It rebuilds that string and selectedIndices whenever entries is replaced and on every
 * check-box change, then raises SelectionChanged for the change. state is fixed at ListBox, while
 * text and Parameter are plain auto-properties with no change notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.View
{
    public partial class CMultiSelectControl : UserControl, IValueEditCtrl
    {
        #region dependency properties
        static readonly DependencyProperty checkedItemsProperty = DependencyProperty.Register("checkedItems", typeof(string), typeof(CMultiSelectControl), new FrameworkPropertyMetadata(string.Empty));
        static readonly DependencyProperty entriesProperty = DependencyProperty.Register("entries", typeof(IList<CMultiSelectItem>), typeof(CMultiSelectControl), new FrameworkPropertyMetadata(null, entries_Changed));
        #endregion dependency properties

        public string checkedItems
        {
            get { return (string)GetValue(checkedItemsProperty); }
            set { this.SetValue(checkedItemsProperty, value); }
        }
        
        public IList<CMultiSelectItem> entries
        {
            get { return (IList<CMultiSelectItem>)GetValue(entriesProperty); }
            set { this.SetValue(entriesProperty, value); }
        }

        private IList<int> m_selectedIndices = new List<int>();
        public IList<int> selectedIndices
        {
            get { return m_selectedIndices; }
            private set { m_selectedIndices = value; }
        }

        /// <summary>
        /// Always ListBox; this control has no text mode.
        /// </summary>
        public StateValueEditCtrl state
        {
            get { return StateValueEditCtrl.ListBox; }
        }

        public string text { get; set; }

        public event RoutedEventHandler SelectionChanged;

        public CAutoTestBasisParameter Parameter { get; set; }

        public CMultiSelectControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds from the isSelected flags of entries rather than from the sender, then notifies
        /// listeners of the new string.
        /// </summary>
        private void CheckBox_CheckedChanged(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            this.checkedItems = this.getCheckedItemString();
            if (SelectionChanged != null)
            {
                SelectionChanged(this, a_routedEventArgs);
            }
        }

        /// <summary>
        /// Runs when a different list instance is assigned, so the string matches the new list's
        /// selection flags right away.
        /// </summary>
        private static void entries_Changed(DependencyObject a_dependencyObject, DependencyPropertyChangedEventArgs a_dependencyPropertyChangedEventArgs)
        {
            CMultiSelectControl controlFromDependency = (a_dependencyObject as CMultiSelectControl);
            controlFromDependency.checkedItems = controlFromDependency.getCheckedItemString();
        }

        /// <summary>
        /// Example: entries A (selected), B, C (selected) give "A, C" and selectedIndices [0, 2].
        /// With null entries it returns "" and leaves selectedIndices as it was.
        /// </summary>
        private string getCheckedItemString()
        {
            if (entries == null)
            {
                return "";
            }

            this.selectedIndices.Clear();

            string resultText = string.Empty;

            // bad performance for >= .net 4!
            for (int i = 0; i < this.entries.Count; i++)
            {
                if (this.entries[i].isSelected)
                {
                    resultText += this.entries[i].text + ", ";
                    if (!this.selectedIndices.Contains(i))
                    {
                        this.selectedIndices.Add(i);
                    }
                }
            }
            // TrimEnd strips trailing ',' and ' ' characters, including any that end the last
            // item's own text.
            return resultText.TrimEnd(',',' ');
        }
    }
}
