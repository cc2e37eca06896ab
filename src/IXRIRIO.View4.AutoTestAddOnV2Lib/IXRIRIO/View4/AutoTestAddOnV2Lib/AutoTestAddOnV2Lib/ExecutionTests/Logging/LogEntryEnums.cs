/*
 * Two enums for execution-test logging: ELogLevel ranks how severe an entry is, and
 * ELogLanguageKeys names the language resources for an entry's title, message, expected text and
 * actual text. ELogLevel has explicit values, while ELogLanguageKeys relies on implicit numbering
 * by position.
 */
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
    /// <summary>
    /// Levels step by 10 from NOTSET = 0 to CRITICAL = 50, so the numeric value grows with severity
    /// and a plain comparison such as level &gt;= ELogLevel.WARNING selects WARNING, ERROR and
    /// CRITICAL.
    /// </summary>
    public enum ELogLevel
    {
        //
        // Summary:
        //     Indicates that messages should not be written.
        NOTSET = 0,
        //
        // Summary:
        //     Indicates that a message should be written.
        DEBUG = 10,
        //
        // Summary:
        //     Indicates that an informational message should be written.
        INFO = 20,
        //
        // Summary:
        //     Indicates that a warning message should be written.
        WARNING = 30,
        //
        // Summary:
        //     Indicates that an error message should be written.
        ERROR = 40,
        //
        // Summary:
        //     Indicates that a critical message should be written.
        CRITICAL = 50
    }
    /// <summary>
    /// No member has an explicit value, so each gets its position: LogTitle_Error_ParameterWrite is
    /// 0 and LogTitle_Info_CancellingRequested is 16. Inserting or moving a key shifts the number
    /// of every key after it.
    /// </summary>
    public enum ELogLanguageKeys
    {
        /// <summary>
        /// Title keys for error entries; most have a LogMessage_ partner with the same suffix, but
        /// LogTitle_Error_DisplaySetup has none.
        /// </summary>
        LogTitle_Error_ParameterWrite,
        LogTitle_Error_ParameterPreEdit,
        LogTitle_Error_ParameterPostEdit,
        LogTitle_Error_ParameterWriteOverwrittenByDevice,
        LogTitle_Error_ParameterWriteSuccessExpectedFail,
        LogTitle_Error_ParameterRead,
        LogTitle_Error_ParameterNotFound,
        LogTitle_Error_ParameterVisible,
        LogTitle_Error_ParameterInfo,
        LogTitle_Error_DisplayOutOfBounds,
        LogTitle_Error_DisplayUserInput,
        LogTitle_Error_DisplayImages,
        LogTitle_Error_DisplaySetup,
        LogTitle_Error_PreValuesCheck,
        LogTitle_Error_ActiveValuesTimeout,
        LogTitle_Error_ExpectedValuesCheck,
        
        /// <summary>
        /// Title keys for informational entries about cancelling, pausing and parameter info.
        /// </summary>
        LogTitle_Info_CancellingRequested,
        LogTitle_Info_Cancelling,
        LogTitle_Info_PauseRequested,
        LogTitle_Info_Paused,
        LogTitle_Info_ParameterInfo,

        /// <summary>
        /// This block mixes error, warning and info levels, so a key's position does not follow its
        /// level.
        /// </summary>
        LogTitle_Error_MessageBoxText,
        LogTitle_Warning_ParameterWrite,
        LogTitle_Info_PreValuesCheck,
        LogTitle_Info_ActiveValuesCheck,
        LogTitle_Info_ActiveValuesOutside,
        LogTitle_Info_ExpectedValuesCheck,

        /// <summary>
        /// Message keys mirror the title blocks above with a LogMessage_ prefix;
        /// LogMessage_Error_OpenDisplayPort and LogMessage_Error_SSP have no title partner.
        /// </summary>
        LogMessage_Error_ParameterWrite,
        LogMessage_Error_ParameterPreEdit,
        LogMessage_Error_ParameterPostEdit,
        LogMessage_Error_ParameterWriteOverwrittenByDevice,
        LogMessage_Error_ParameterWriteSuccessExpectedFail,
        LogMessage_Error_ParameterRead,
        LogMessage_Error_ParameterNotFound,
        LogMessage_Error_ParameterVisible,
        LogMessage_Error_ParameterInfo,
        LogMessage_Error_DisplayOutOfBounds,
        LogMessage_Error_DisplayUserInput,
        LogMessage_Error_DisplayImages,
        LogMessage_Error_OpenDisplayPort,
        LogMessage_Error_SSP,
        LogMessage_Error_PreValuesCheck,
        LogMessage_Error_ActiveValuesTimeout,
        LogMessage_Error_ExpectedValuesCheck,

        LogMessage_Info_CancellingRequested,
        LogMessage_Info_Cancelling,
        LogMessage_Info_PauseRequested,
        LogMessage_Info_Paused,
        LogMessage_Info_ParameterInfo,

        LogMessage_Error_MessageBoxText,
        LogMessage_Warning_ParameterWrite,
        LogMessage_Info_PreValuesCheck,
        LogMessage_Info_ActiveValuesCheck,
        LogMessage_Info_ActiveValuesOutside,
        LogMessage_Info_ExpectedValuesCheck,

        /// <summary>
        /// Keys for the expected side of an entry; the LogActual block below lists the same
        /// fourteen suffixes in the same order.
        /// </summary>
        LogExpectedValues,
        LogExpectedCancellationRequested,
        LogExpectedPausingRequested,
        LogExpectedPaused,
        LogExpected_Error_DisplaySetup,
        LogExpected_Error_DisplayImages,
        LogExpected_Error_ParameterNotFound,
        LogExpected_Error_ParameterWrite,
        LogExpected_Error_ParameterPostEdit,
        LogExpected_Error_ParameterPreEdit,
        LogExpected_Error_ParameterRead,
        LogExpected_Error_ParameterVisible,
        LogExpected_Error_ParameterWriteSuccessExpectedFail,
        LogExpected_Debug_ParameterWrite,
        
        /// <summary>
        /// Actual-side keys, paired by position with the LogExpected keys above.
        /// </summary>
        LogActualValues,
        LogActualCancellationRequested,
        LogActualPausingRequested,
        LogActualPaused,
        LogActual_Error_DisplaySetup,
        LogActual_Error_DisplayImages,        
        LogActual_Error_ParameterNotFound,
        LogActual_Error_ParameterWrite,
        LogActual_Error_ParameterPostEdit,
        LogActual_Error_ParameterPreEdit,
        LogActual_Error_ParameterRead,
        LogActual_Error_ParameterVisible,
        LogActual_Error_ParameterWriteSuccessExpectedFail,
        LogActual_Debug_ParameterWrite
    }
}
