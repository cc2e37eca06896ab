namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// Types of reasons that influence binding and rebuilding ITEMS objects.
    /// </summary>
    public enum EUdoItemsControlRebuildReasons
    {
        /// <summary>
        /// Force rebuild without specific, designated meaning.
        /// </summary>
        Unknown,

        /// <summary>
        /// Helper enumeration value created to circumvent WPF bindings problems. Rebuilding list must not be done to fast.
        /// </summary>
        ApplicationViewManagerRebuildRequest,

        /// <summary>
        /// Rebuild called because the current directory has been changed (rebuild list with new parameters).
        /// </summary>
        CurrentDirectoryChange,

        /// <summary>
        /// Rebuild called because the debugging option is turned on or off (rebuild list).
        /// </summary>
        DebuggingEnablingChange,

        /// <summary>
        /// Rebuild called because the language has been changed (retranslate all object strings).
        /// </summary>
        LanguageChange,

        /// <summary>
        /// Rebuild called because the user level changed (rebuild list with new visibility flags).
        /// </summary>
        UserLevelChange,

        /// <summary>
        /// Rebuild called because the number of tree view nodes that are visible has changed (check for currently selected tree node entry that is not visible anymore).
        /// </summary>
        VisibleTreeNodeCountChange,
    }
}
