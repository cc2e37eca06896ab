namespace IXRIRIO.Common
{
    public interface IFileName
    {
        /// <summary>
        /// SolutionOrProjectFileBase compares this without regard to case.
        /// </summary>
        string FileExtension { get; }

        /// <summary>
        /// Gets the file name of the object including the path.
        /// </summary>
        string FileName { get; }
    }
}
