namespace IXRIRIO.Common.Registry
{
    /// <summary>
    /// Specifies the main registry keys.
    /// </summary>
    public enum EMainRegistryKeyNames
    {
        /// <summary>HKEY_CLASSES_ROOT</summary>
        HKEY_CLASSES_ROOT,
        /// <summary>HKEY_CURRENT_USER</summary>
        HKEY_CURRENT_USER,
        /// <summary>HKEY_LOCAL_MACHINE</summary>
        HKEY_LOCAL_MACHINE,
        /// <summary>HKEY_USERS</summary>
        HKEY_USERS,
        /// <summary>HKEY_CURRENT_CONFIG</summary>
        HKEY_CURRENT_CONFIG
    }
}
