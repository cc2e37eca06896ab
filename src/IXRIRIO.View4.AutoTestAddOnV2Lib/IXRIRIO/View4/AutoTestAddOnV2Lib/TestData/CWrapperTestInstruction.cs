using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    /// <summary>One use of a loaded test instruction (the counterpart of CTestControl.CWrapperTestControl).</summary>
    public class CWrapperTestInstruction : CWrapperTestBase
    {
        public CWrapperTestInstruction(CTestLoader.RefDataContainer a_refData, int? a_initHashValue = null) : base(a_refData, a_initHashValue) { }

        public CTestInstruction RefOriginal
        {
            get
            {
                CTestInstruction test = m_refData.Original as CTestInstruction;
                if (test == null) throw new Exception("CWrapperTestInstruction::RefOriginal => type test is wrong");
                return test;
            }
        }

        public CTestInstruction RefWorking
        {
            get => m_refData.Working as CTestInstruction;
            set => m_refData.Working = value;
        }

        /// <summary>The working copy when there is one, else the original.</summary>
        public CTestInstruction Ref => (CTestInstruction)(m_refData.Working ?? m_refData.Original);

        /// <summary>Writes the instruction's file once per save run (a_dicSavedFiles counts the uses).</summary>
        public override bool SaveDataInstance(Dictionary<string, int> a_dicSavedFiles, string a_strIdenTestExt, CTestControl.CWrapperTestControl testParentControl, bool a_bDoSave, bool a_IsRoot = false, CTimeHelper.Statistics a_TimeStat = null)
        {
            if (!a_bDoSave) return false;
            if (a_dicSavedFiles != null)
            {
                if (a_dicSavedFiles.ContainsKey(FileName))
                {
                    a_dicSavedFiles[FileName]++;
                    return false;
                }
                Ref.SaveDataInstance(testParentControl?.Ref, true, a_IsRoot, a_TimeStat);
                a_dicSavedFiles.Add(FileName, 1);
                return true;
            }
            Ref.SaveDataInstance(testParentControl?.Ref, true, a_IsRoot, a_TimeStat);
            return true;
        }
    }
}
