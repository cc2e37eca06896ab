namespace IXRIRIO.LittleTools
{
    /// <summary>
    /// The progress of an operation as shown to the user: what is being done, how far (percent), whether it failed
    /// (and why), and the progress of its steps.
    /// </summary>
    public struct TProgressInfo
    {
        public TProgressInfo(string a_strActionText, int a_nProgress)
            : this(a_strActionText, a_nProgress, false, null, null)
        {
        }

        public TProgressInfo(string a_strActionText, int a_nProgress, bool a_bIsError, string a_strErrorDetails)
            : this(a_strActionText, a_nProgress, a_bIsError, a_strErrorDetails, null)
        {
        }

        public TProgressInfo(string a_strActionText, int a_nProgress, bool a_bIsError, string a_strErrorDetails, TProgressInfo[] a_subProgressInfos)
            : this()
        {
            actionText = a_strActionText;
            progress = a_nProgress;
            isError = a_bIsError;
            errorDetails = a_strErrorDetails;
            subProgressInfos = a_subProgressInfos;
        }

        /// <summary>No progress information (nothing running yet).</summary>
        public static TProgressInfo empty
        {
            get { return new TProgressInfo(); }
        }

        public string actionText { get; private set; }

        public int progress { get; private set; }

        public bool isError { get; private set; }

        public string errorDetails { get; private set; }

        public TProgressInfo[] subProgressInfos { get; private set; }

        /// <summary>true if the information is <see cref="empty"/>.</summary>
        public static bool isEmpty(TProgressInfo a_progressInfo)
        {
            return a_progressInfo.actionText == null && a_progressInfo.progress == 0 && !a_progressInfo.isError &&
                   a_progressInfo.errorDetails == null && a_progressInfo.subProgressInfos == null;
        }
    }
}
