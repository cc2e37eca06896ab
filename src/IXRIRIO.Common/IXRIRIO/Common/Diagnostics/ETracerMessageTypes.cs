namespace IXRIRIO.Common.Diagnostics
{
    /// <summary>
    /// Provides valid values for tracer message types.
    /// </summary>
    [System.Flags]
    public enum ETracerMessageTypes
    {
        /// <summary>
        /// These are bit flags that can be combined, for example Warning | Error gives 48. All is
        /// 255, which sets all eight defined bits.
        /// </summary>
        None = 0,
        AssemblyInfo = 1,
        Info = 2,
        MethodBegin = 4,
        MethodEnd = 8,
        Warning = 16,
        Error = 32,
        Exception = 64,
        Tagged = 128,
        All = 255
    }
}
