namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>
    /// The add-on's command-line options (CCommandLineArgumentParser fills them from "/Name" or
    /// "/Name=value" arguments, the name being the property's).
    /// </summary>
    public class CCommandLineOptions
    {
        /// <summary>Test files to run at start (separated by ';').</summary>
        public List<string> StartAutoTests { get; set; }

        /// <summary>True once any add-on option was found on the command line.</summary>
        public bool StartedByCommandLine { get; set; }

        /// <summary>End the program after the listed tests ran, with their merged status as exit code.</summary>
        public bool CloseAfterTests { get; set; }

        /// <summary>Folder of the result logs; empty: the default one.</summary>
        public string LogDirectory { get; set; } = "";

        public bool LogIncludeTestData { get; set; }
        public bool SaveDataLoggerAsXml { get; set; }
        public bool SaveDataLoggerAsImage { get; set; }
        public bool SaveTroFile { get; set; }
        public bool SaveTroFileIfFailed { get; set; }
    }
}
