/*
 * Read-only access to application configuration, extra string settings, recent files, test
 * directory and language file, plus the operation mode, Normal or Develop.
 */
using System.Collections.Generic;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    public interface IAppHelper
    {
        enum StateOperationMode
        {
            Normal,
            Develop
        }

        Config Option { get; }
        Dictionary<string, string> OtherSettings { get; }
        RecentFiles RecentFilesList { get; }
        string TestDirectory { get; }
        string LanguageFile { get; }
        StateOperationMode OperationMode { get; }
    }
}
