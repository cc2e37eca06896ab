using System.Collections.ObjectModel;
using System.Collections.Specialized;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel
{
    /// <summary>
    /// Edits the message-box answers of a writing parameter (one CMessageBoxModelData per language).
    /// A change of the list is reported as "MessageBoxLanguageData", which the list entry passes on
    /// through the parameter, so the test counts as changed.
    /// </summary>
    public class CMessageBoxEditViewModel : NotificationObject
    {
        private readonly CWritingParameter m_parameter;
        private CMessageBoxModelData m_selected;

        public CMessageBoxEditViewModel(CWritingParameter a_parameter)
        {
            m_parameter = a_parameter;
            m_parameter.MessageBoxLanguageData.CollectionChanged += MessageBoxLanguageData_CollectionChanged;
        }

        public ObservableCollection<CMessageBoxModelData> MessageBoxLanguageData => m_parameter.MessageBoxLanguageData;

        public CMessageBoxModelData Selected
        {
            get => m_selected;
            set { m_selected = value; OnPropertyChanged(nameof(Selected)); }
        }

        private void MessageBoxLanguageData_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged(nameof(MessageBoxLanguageData));
        }
    }

    /// <summary>One of the three value checks (pre, active, expected) of a watch parameter, for its editor.</summary>
    public class CWatchParameterInfoViewModel : NotificationObject
    {
        public CWatchParameterInfoViewModel(CWatchParameterItem a_parameter, CWatchParameterInfo a_info)
        {
            Parameter = a_parameter;
            Info = a_info;
        }

        public CWatchParameterItem Parameter { get; }
        public CWatchParameterInfo Info { get; }

        /// <summary>Tells the parameter (and so the test) that the check was edited.</summary>
        public void InfoChanged()
        {
            Parameter.OnParameterInfoChanged();
            OnPropertyChanged(nameof(Info));
        }
    }
}
