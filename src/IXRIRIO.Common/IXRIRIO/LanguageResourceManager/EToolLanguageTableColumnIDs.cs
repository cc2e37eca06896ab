namespace IXRIRIO.LanguageResourceManager
{
    /// <summary>
    /// Column indexes of a tool language table (<c>_LANGUAGE</c>: ID first, then the text).
    /// </summary>
    public enum EToolLanguageTableColumnIDs
    {
        ID = 0,
        Name = 1
    }
}
