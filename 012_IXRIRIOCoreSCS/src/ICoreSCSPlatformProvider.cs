namespace IXRIRIO.CoreSCS
{
    /// <summary>
    /// platform specific creation of communication module instances
    /// </summary>
    public interface ICoreSCSPlatformProvider
    {
        /// <summary>
        /// The type name is the SCM type name set on a connection. Each call returns a new
        /// instance.
        /// </summary>
        GenericSCM2.ISCM createNewSCMInstance(string a_strTypeName);
    } // end of interface
} // end of namespace IXRIRIO.CoreSCS
