namespace IXRIRIO.Common
{
    /// <summary>
    /// Provides an interface for handling turbo data set based XML files.
    /// </summary>
    public interface ITurboDataSetFileBase
    {
        /// <summary>
        /// This is the file name of the last load or save, used by save() without arguments.
        /// </summary>
        string fileName { get; }

        /// <summary>
        /// Parses a turbo data set XML-file.
        /// </summary>
        /// <param name="a_strFileName">File name.</param>
        void load(string a_strFileName);

        /// <summary>
        /// Saves the file.
        /// </summary>
        void save();

        /// <summary>
        /// Saves the file.
        /// </summary>
        /// <param name="a_strFileName">File name.</param>
        void save(string a_strFileName);
    }
}
