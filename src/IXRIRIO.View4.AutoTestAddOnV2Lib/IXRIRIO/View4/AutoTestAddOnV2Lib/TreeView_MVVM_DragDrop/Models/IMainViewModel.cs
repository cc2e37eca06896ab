/*
 * Two contracts for the test tree's main view model. IMainViewModel works on a tree of
 * DataObjectBase nodes below GetRoot: it locates nodes by parent and index, loads CTestLoader data
 * from a file or a chosen directory, adds, deletes, saves and zips tests, checks sub-tests and
 * consistency, and translates text and controls. IMainViewModelInitialize gathers setup calls for
 * search text, first-node selection, options and language.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;

using static IXRIRIO.View4.AutoTestAddOnV2Lib.TreeView_MVVM_DragDrop.Models.MainViewModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TreeView_MVVM_DragDrop.Models
{
    public interface IMainViewModel
    {
        DataObjectBase GetRoot { get; }
        DataObjectBase GetParentFrom(DataObjectBase a_dob);
        /// <summary>
        /// Together with GetParentFrom this gives a node's location as parent plus position, the
        /// same pair SyncTestDataIfMultiuse takes as a_dobParent and a_iInsertIndex.
        /// </summary>
        int GetIndexDataObjectInParent(DataObjectBase a_dobParent, DataObjectBase a_dob);
        CWrapperTestBase CreateAndPrepareWorkingCopyFromOriginal(object a_val);
        CTestLoader GetTestDataFromFile(string a_strFileName);
        IEnumerable<CTestLoader> SelectTestDataFromPath(string a_strInitialDirectory, Type a_typDesired, bool a_multiple);
        DataObjectBase AddTest(string a_Ident, object a_data);
        bool DeleteTest(DataObjectBase a_dob);
        bool SaveTest(DataObjectBase a_dob);
        bool SyncTestDataIfMultiuse(DataObjectBase a_dobParent, int a_iInsertIndex, DataObjectBase a_dob, CTestLoader a_loader);
        int CheckAndHandleTheIdentTestChangedFlag();
        string WindowTitle { get; }
        void Update(UpdateFlags a_flagWhatToDo);
        void UpdateRepetitionInParent4Compatibility(string a_ident);
        TestControlDataObject GetParentTestControlDataObject(string a_ident);
        void DoExcecuteConsistencyCheck();
        string GetString(string a_strRawText);
        void TranslateControl(FrameworkElement a_element);
        void DoZipping(string a_strZipFile, DataObjectBase a_dob);
        bool CheckChangedSubTestsFrom(DataObjectBase a_dob);
    }

    /// <summary>
    /// Setup calls kept apart from IMainViewModel, so code that only prepares the view needs just
    /// this interface.
    /// </summary>
    public interface IMainViewModelInitialize
    {
        void SetSearchText(string a_str);
        void SelectFirstTestNode();
        void SetOptions(Config a_options);
        void SetLanguage(string a_strLanguage);
    }
}
