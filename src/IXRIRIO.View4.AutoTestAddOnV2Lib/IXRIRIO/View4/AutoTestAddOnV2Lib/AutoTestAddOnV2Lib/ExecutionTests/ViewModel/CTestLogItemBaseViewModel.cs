using System.Windows.Input;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Model;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    /// <summary>
    /// Base of the rows of the test log tree (control, test, step, parameter, entry): expansion,
    /// the child rows' view models and the row commands (show / edit the parameter).
    /// </summary>
    public abstract class CTestLogItemBaseViewModel : NotificationObject
    {
        private bool m_bIsExpanded;

        public bool IsExpanded
        {
            get => m_bIsExpanded;
            set
            {
                if (m_bIsExpanded == value) return;
                m_bIsExpanded = value;
                OnPropertyChanged(nameof(IsExpanded));
            }
        }

        public List<ITestLogTreeListViewModel> ChildrenViewModels { get; } = new List<ITestLogTreeListViewModel>();

        public ICommand DisplayParameter { get; set; }
        public ICommand EditParameter { get; set; }
    }
}
