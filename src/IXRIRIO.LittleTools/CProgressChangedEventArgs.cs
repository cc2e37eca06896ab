using System;

namespace IXRIRIO.LittleTools
{
    /// <summary>
    /// Progress of a running action: percent, the text of what is being done and whether it is an error.
    /// The same class as 048's CProgressChangedEventArgs (F-Load), which sits in a file of the F-Load library;
    /// the UDO kernel (070) and the FDT kernel (066) raise and handle it through IXRIRIO.LittleTools.
    /// </summary>
    public class CProgressChangedEventArgs : EventArgs
    {
        public string actionText { get; private set; }

        public bool isError { get; private set; }

        public int progress { get; private set; }

        public CProgressChangedEventArgs(int a_nProgress, string a_strActionText)
        {
            progress = a_nProgress;
            actionText = a_strActionText;
        }

        public CProgressChangedEventArgs(int a_nProgress, string a_strActionText, bool a_bIsError)
            : this(a_nProgress, a_strActionText)
        {
            isError = a_bIsError;
        }
    }
}
