using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TreeView_MVVM_DragDrop.Models
{
    /// <summary>
    /// The data of one node of the test project tree: one use (wrapper) of a loaded test file, its caption and
    /// its state (changed, invalid, root). It follows the working copy's changes to keep IsChanged current.
    /// </summary>
    public abstract class DataObjectBase : NotificationObject
    {
        private string m_strCaption;
        private bool m_bIsChanged;
        private bool m_bIsInvalid;
        private bool m_bIsRoot;
        private CTestBase m_observed;

        protected DataObjectBase(IMainViewModel a_mainViewModel)
        {
            MainViewModel = a_mainViewModel;
        }

        public IMainViewModel MainViewModel { get; }

        /// <summary>The wrapper of the test file (the subclasses give it its own type as Data).</summary>
        public abstract CWrapperTestBase DataBase { get; }

        /// <summary>The test as it is edited: the working copy, else the original.</summary>
        public CTestBase DataRoot => DataBase?.RefBase;

        public CTestBase WorkingCopy => DataBase?.RefWorkingBase;

        public string IdentTestExt => DataBase?.IdentTestExt;

        /// <summary>The identification (Guid) of the test file; all uses of one file share it.</summary>
        public Guid Identification => DataBase?.Identification ?? Guid.Empty;

        /// <summary>A placeholder test control (shown, not edited or moved).</summary>
        public bool IsDummy => (DataRoot as CTestControl)?.IsDummy ?? false;

        /// <summary>The caption set for the node, else the name in the test's header.</summary>
        public string Caption
        {
            get => m_strCaption ?? DataRoot?.Header?.Name;
            set { m_strCaption = value; OnPropertyChanged(nameof(Caption)); }
        }

        public bool IsChanged
        {
            get => m_bIsChanged;
            set { m_bIsChanged = value; OnPropertyChanged(nameof(IsChanged)); }
        }

        public bool IsInvalid
        {
            get => m_bIsInvalid;
            set { m_bIsInvalid = value; OnPropertyChanged(nameof(IsInvalid)); }
        }

        public bool IsRoot
        {
            get => m_bIsRoot;
            set { m_bIsRoot = value; OnPropertyChanged(nameof(IsRoot)); }
        }

        public bool IsWorkingAndOriginalEqual() => DataBase == null || DataBase.IsWorkingAndOriginalEqual();

        /// <summary>Compares working copy and original and sets IsChanged; returns it.</summary>
        public bool CheckChanged()
        {
            // The working copy may have been made after Data was set (when the node is first edited).
            if (m_observed != WorkingCopy) AddToChangeHandler();
            IsChanged = !IsWorkingAndOriginalEqual();
            return IsChanged;
        }

        /// <summary>A change of the test data (a_strReason names where it comes from): refresh IsChanged.</summary>
        public void ChangeNotice(string a_strReason)
        {
            CheckChanged();
        }

        /// <summary>After a successful save the working copy becomes the original.</summary>
        public void ConfirmData()
        {
            if (DataBase?.RefWorkingBase != null)
            {
                DataBase.ApplyChanges();
            }
            IsChanged = false;
        }

        public void DoPropertyChanged(string a_strPropertyName) => OnPropertyChanged(a_strPropertyName);

        public void RemoveFromChangeHandler()
        {
            if (m_observed != null)
            {
                m_observed.OnDataChanged -= OnTestDataChanged;
                m_observed = null;
            }
        }

        protected void AddToChangeHandler()
        {
            RemoveFromChangeHandler();
            m_observed = WorkingCopy;
            if (m_observed != null)
            {
                m_observed.OnDataChanged += OnTestDataChanged;
            }
        }

        private void OnTestDataChanged(CTestBase.DataChangedArgs a_args)
        {
            ChangeNotice(a_args.PropertyName);
        }
    }

    /// <summary>A test control (a list of tests) in the project tree.</summary>
    public class TestControlDataObject : DataObjectBase
    {
        private CTestControl.CWrapperTestControl m_data;

        public TestControlDataObject(IMainViewModel a_mainViewModel) : base(a_mainViewModel) { }

        public CTestControl.CWrapperTestControl Data
        {
            get => m_data;
            set { m_data = value; AddToChangeHandler(); OnPropertyChanged(nameof(Data)); }
        }

        public override CWrapperTestBase DataBase => m_data;

        /// <summary>The repetition of the listed test with this identifier (null when it is not in the list).</summary>
        public uint? GetRepetitionInTestList(string a_strIdentTestExt)
        {
            var item = m_data?.ListTests.Value.FirstOrDefault(x => x.IdentTestExt == a_strIdentTestExt);
            return item?.Ref.TestRepetition;
        }

        public void SetRepetitionInTestList(string a_strIdentTestExt, uint a_uiRepetition)
        {
            var item = m_data?.ListTests.Value.FirstOrDefault(x => x.IdentTestExt == a_strIdentTestExt);
            if (item != null && item.Ref.TestRepetition != a_uiRepetition)
            {
                item.Ref.TestRepetition = a_uiRepetition;
                CheckChanged();
            }
        }

        /// <summary>Adds the loaded tests below this control (where the option says) through the view model.</summary>
        public void InsertTests(List<CTestLoader> a_listLoaders)
        {
            foreach (CTestLoader loader in a_listLoaders)
            {
                MainViewModel.AddTest(IdentTestExt, loader);
            }
        }
    }

    /// <summary>A test instruction (one test) in the project tree.</summary>
    public class TestInstructionDataObject : DataObjectBase
    {
        private CWrapperTestInstruction m_data;

        public TestInstructionDataObject(IMainViewModel a_mainViewModel) : base(a_mainViewModel) { }

        public CWrapperTestInstruction Data
        {
            get => m_data;
            set { m_data = value; AddToChangeHandler(); OnPropertyChanged(nameof(Data)); }
        }

        public override CWrapperTestBase DataBase => m_data;
    }
}
