using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.ViewModel
{
    /// <summary>
    /// The data context of the test instruction properties page: the instruction and the view models of the
    /// parameters it reads before the test (ReadParameterIdModels of its configuration header). Entries added
    /// to or removed from ReadParameterViewModels are added to or removed from the instruction.
    /// </summary>
    public class CConfigurationDefinitionEntry : NotificationObject
    {
        public CConfigurationDefinitionEntry(ITestInstruction a_testInstruction)
        {
            TestInstruction = a_testInstruction;
            foreach (CReadParameterModel model in a_testInstruction.ConfigHeader.ReadParameterIdModels)
            {
                ReadParameterViewModels.Add(new CReadParameterViewModel(model));
            }
            ReadParameterViewModels.CollectionChanged += ReadParameterViewModels_CollectionChanged;
        }

        public ITestInstruction TestInstruction { get; }

        public ObservableCollection<CReadParameterViewModel> ReadParameterViewModels { get; } = new ObservableCollection<CReadParameterViewModel>();

        private void ReadParameterViewModels_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            List<CReadParameterModel> models = TestInstruction.ConfigHeader.ReadParameterIdModels;
            foreach (CReadParameterViewModel vm in e.OldItems?.OfType<CReadParameterViewModel>() ?? Enumerable.Empty<CReadParameterViewModel>())
            {
                models.Remove(vm.Model);
            }
            foreach (CReadParameterViewModel vm in e.NewItems?.OfType<CReadParameterViewModel>() ?? Enumerable.Empty<CReadParameterViewModel>())
            {
                models.Add(vm.Model);
            }
            (TestInstruction as CTestBase)?.Changed(this, "ReadParameterIdModels");
        }
    }

    /// <summary>A parameter (or folder) read before the test, as the properties page lists it.</summary>
    public class CReadParameterViewModel : NotificationObject
    {
        public CReadParameterViewModel(CReadParameterModel a_model)
        {
            Model = a_model;
        }

        public CReadParameterModel Model { get; }
        public int Id => Model.Id;
        public string Name => Model.Name;
        public TTreeItemTypes? Type => Model.Type;
    }
}
