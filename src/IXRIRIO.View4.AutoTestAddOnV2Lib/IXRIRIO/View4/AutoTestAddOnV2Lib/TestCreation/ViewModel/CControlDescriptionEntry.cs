using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel
{
    /// <summary>
    /// The data context of the test control properties page: the test control with view models of its
    /// key/value list and its requirement (Jama) entries. Edits of the key/value list are reported to the
    /// test control (Changed), so the project tree sees them. Dispose detaches it from the test control.
    /// </summary>
    public class CControlDescriptionEntry : NotificationObject, IDisposable
    {
        public CControlDescriptionEntry(CTestControl a_testControl)
        {
            TestControl = a_testControl;
            foreach (CTestControl.CKeyValueData data in a_testControl.KeyValueData)
            {
                AddKeyValueViewModel(data);
            }
            foreach (CTestControl.CJamaEntry entry in a_testControl.JamaEntries)
            {
                JamaEntryViewModels.Add(new CJamaEntryViewModel(entry));
            }
            a_testControl.KeyValueData.CollectionChanged += KeyValueData_CollectionChanged;
        }

        public CTestControl TestControl { get; }

        public ObservableCollection<CKeyValueViewModel> KeyValueViewModels { get; } = new ObservableCollection<CKeyValueViewModel>();

        public ObservableCollection<CJamaEntryViewModel> JamaEntryViewModels { get; } = new ObservableCollection<CJamaEntryViewModel>();

        public void AddKeyValue(string a_strKey, string a_strValue)
        {
            TestControl.KeyValueData.Add(new CTestControl.CKeyValueData { Key = a_strKey, Value = a_strValue });
        }

        public void RemoveKeyValue(CKeyValueViewModel a_viewModel)
        {
            TestControl.KeyValueData.Remove(a_viewModel.KeyValueData);
        }

        private void AddKeyValueViewModel(CTestControl.CKeyValueData a_data)
        {
            var vm = new CKeyValueViewModel(a_data);
            vm.PropertyChanged += KeyValueViewModel_PropertyChanged;
            KeyValueViewModels.Add(vm);
        }

        private void KeyValueViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Key" || e.PropertyName == "Value")
            {
                TestControl.Changed(this, "KeyValueData");
            }
        }

        private void KeyValueData_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (CTestControl.CKeyValueData data in e.OldItems?.OfType<CTestControl.CKeyValueData>() ?? Enumerable.Empty<CTestControl.CKeyValueData>())
            {
                var vm = KeyValueViewModels.FirstOrDefault(x => x.KeyValueData == data);
                if (vm != null)
                {
                    vm.PropertyChanged -= KeyValueViewModel_PropertyChanged;
                    KeyValueViewModels.Remove(vm);
                }
            }
            foreach (CTestControl.CKeyValueData data in e.NewItems?.OfType<CTestControl.CKeyValueData>() ?? Enumerable.Empty<CTestControl.CKeyValueData>())
            {
                AddKeyValueViewModel(data);
            }
            TestControl.Changed(this, "KeyValueData");
        }

        public void Dispose()
        {
            TestControl.KeyValueData.CollectionChanged -= KeyValueData_CollectionChanged;
            foreach (var vm in KeyValueViewModels) vm.PropertyChanged -= KeyValueViewModel_PropertyChanged;
        }
    }
}
