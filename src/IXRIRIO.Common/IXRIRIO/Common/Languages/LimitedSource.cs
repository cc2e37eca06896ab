namespace IXRIRIO.Common.Languages
{
    /// <summary>
    /// Where a language term comes from (column "Source" of a language file). Terms of files without that column are
    /// <see cref="Old_Limited"/>.
    /// </summary>
    public enum LimitedSource
    {
        Old_Limited
    }
}
