namespace IXRIRIO.GenericSCM2
{
    /// <summary>
    /// Progress delegate to apply for generic SCM v2 devices. Progress is reported in IXRIRIO via a progress bar.
    /// </summary>
    public delegate void ProgressDelegate(object a_sender, CProgressEventArgs a_Args);
}
