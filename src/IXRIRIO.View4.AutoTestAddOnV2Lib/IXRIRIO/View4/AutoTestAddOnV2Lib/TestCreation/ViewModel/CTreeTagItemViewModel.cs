/*
 * View model for one node of a tag tree. Each settable property raises PropertyChanged with its
 * own name when set, so the tree view refreshes. FullPath returns ToolTipText when it is
 * non-empty. Otherwise it climbs the Parent chain to the root and returns the root's
 * SavedFullPath. A non-zero Count adds a repeat marker to the displayed Title. The optional Child
 * records the CTestBase the node was created for.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel
{
    // TreeItem needs to suppot INotifyPropertyChanged
    public class CTreeTagItemViewModel : TreeItem
    {
        private bool isAdded = false;
        private string title;
        private bool edit = false;
        private string toolTipText = "";
        private string color = "#ffffff";
        private int? position = null;
        private bool loadingData = false;
        private uint count = 0;

        public CTreeTagItemViewModel(CTestBase? a_Child = null)
        {
            Child = a_Child;
        }

        public int TagId { get; set; }

        public string SavedFullPath { get; set; }

        public string FullPath
        {
            get 
            {
                if (toolTipText != string.Empty)
                    return toolTipText;
                else
                    return getFullPath("");
            }
        }

        /// <summary>
        /// Climbs the Parent chain by recursion. The node without a parent returns its
        /// SavedFullPath, and that value becomes the result for every node below it. Parent is cast
        /// to CTreeTagItemViewModel, so every ancestor must be of this type, or an
        /// InvalidCastException is thrown.
        /// </summary>
        public string getFullPath(string path)
        {
            if (Parent == null)
                return SavedFullPath; // return Sample-Window-Max-Testcase.xml, falls der Order Sample-Window-Max-Testcase aufgeklappt ist

            path = (Title == "") ? Title : Title + "/" + path;

            if (Parent != null)
                return ((CTreeTagItemViewModel)Parent).getFullPath(path);
            else
                return path;
        }

        public bool IsAdded
        {
            get { return isAdded; }
            set
            {
                isAdded = value;
                OnPropertyChanged("IsAdded");
            }
        }

        /// <summary>
        /// A non-zero Count appends a marker one higher than Count, so title "Test" with Count 2
        /// reads "Test (x3)". Setting Count notifies only Count, not Title.
        /// </summary>
        public string Title
        {
            get { return (count > 0) ? title + " (x" + (count + 1) + ")" : title; }
            set 
            {
                title = value;
                OnPropertyChanged("Title");
            }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                OnPropertyChanged("ToolTipText");
            }
        }

        public bool Edit
        {
            get { return edit; }
            set
            {
                edit = value;
                OnPropertyChanged("Edit");
            }
        }

        public string Color
        {
            get { return color; }
            set
            {
                color = value;
                OnPropertyChanged("Color");
            }
        }

        public int? Position
        {
            get { return position; }
            set
            {
                position = value;
                OnPropertyChanged("Position");
            }
        }

        public bool LoadingData
        {
            get { return loadingData; }
            set
            {
                loadingData = value;
                OnPropertyChanged("LoadingData");
            }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }
        private bool isEnabled = true;

        public uint Count
        {
            get { return count; }
            set
            {
                count = value;
                OnPropertyChanged("Count");
            }
        }

        public CTestBase? Child { get; private set; }

        /// <summary>
        /// True when the constructor received a child test item.
        /// </summary>
        public bool FromChild
        {
            get { return Child != null; }
        }
    }
}
