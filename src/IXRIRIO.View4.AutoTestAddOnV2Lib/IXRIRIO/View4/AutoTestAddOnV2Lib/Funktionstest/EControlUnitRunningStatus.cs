namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest
{
    /// <summary>The state of a test run of the control unit (set by start, pause, resume and cancel).</summary>
    public enum EControlUnitRunningStatus
    {
        NotRunning,
        Running,
        PauseRequested,
        Paused,
        PausedOnError,
        CancelRequested,
        Cancelled,
        Finished
    }

    /// <summary>A failed display check: the files of the captured and of the expected display image.</summary>
    public class CFailedDisplayObject
    {
        public string FileSaveName_Actual { get; set; }
        public string FileSaveName_Saved { get; set; }
    }

    /// <summary>A report e-mail collected during a run: recipient, error count and attachments.</summary>
    public class CEmailReports
    {
        public CEmailReports(string a_strEmailAdress, string a_strDirectory)
        {
            EmailAdress = a_strEmailAdress;
            Directory = a_strDirectory;
            FehlerAnzahl = 1;
        }

        public string EmailAdress { get; }
        public string Directory { get; }
        public int FehlerAnzahl { get; set; }
        public List<string> Attachmentpaths { get; } = new List<string>();
    }
}
