namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel
{
    /// <summary>
    /// An error kind a test parameter may be told to ignore (a failed write, a read, a timeout ...).
    /// SaveName is what the test file stores; BelongsTo says which parameter kind offers it.
    /// </summary>
    public class CIgnoreError
    {
        public enum EBelongsTo
        {
            CAutoTestBasisParameter,
            CConfigurationParameterItem,
            CStartParameterItem,
            CWatchParameterItem
        }

        public enum EIgnoreErrorType
        {
            Base_NotVisibleError,
            Config_CheckWriteSuccessError,
            Config_ReadError,
            Config_VerifyError,
            Config_WriteError,
            Start_CheckWriteSuccessError,
            Start_WriteError,
            Watch_ActiveValuesRead,
            Watch_ActiveValuesCheck,
            Watch_ExpectedValuesRead,
            Watch_ExpectedValuesCheck,
            Watch_PreValuesRead,
            Watch_PreValuesCheck,
            Watch_TimeOut,
            Display_ReadError,
            Display_VerifyError
        }

        /// <param name="a_strSaveName">the name stored in the test file</param>
        /// <param name="a_belongsTo">the parameter kind that offers it</param>
        /// <param name="a_type">the error kind</param>
        /// <param name="a_strDisplayName">the shown text; null: the save name</param>
        public CIgnoreError(string a_strSaveName, EBelongsTo a_belongsTo, EIgnoreErrorType a_type, string a_strDisplayName)
        {
            SaveName = a_strSaveName;
            BelongsTo = a_belongsTo;
            IgnoreErrorType = a_type;
            DisplayName = a_strDisplayName ?? a_strSaveName;
        }

        public string SaveName { get; }
        public EBelongsTo BelongsTo { get; }
        public EIgnoreErrorType IgnoreErrorType { get; }
        public string DisplayName { get; set; }

        public override string ToString() => DisplayName;
    }
}
