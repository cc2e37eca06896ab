/*
 * Enumerations of status bar messages for event logging. Each non-None member of the public enum
 * is appended to strEventLoggingStatusBar to form a language key, so member names must match
 * entries in the string table.
 */
namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    public enum EEventLoggingStatusBarArbitraryMessages
    {
        None,
        ConnectionRequest,
        DataError,
        ExportData,
        Filter,
        LoadFromFile,
        LoadFromFileError,
        NewLoggingData,
        NoMessages,
        Reading,
        ReadingAbort,
        ReadingError,
        ReadingProgress,
        ReadingSuccess,
        WriteToFile,
    }

    enum EStatusBarMessages
    {
        DataError,
        ExportData,
        Filter,
        LoadFromFile,
        LoadFromFileError,
        NewLoggingData,
        NoMessages,
        Online,
        Reading,
        ReadingAbort,
        ReadingError,
        Ready,
        WriteToFile
    }
}
