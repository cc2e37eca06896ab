using System.IO;

namespace IXRIRIO.TurboDataSet
{
    /// <summary>
    /// File access of <see cref="CTurboDataSet"/>: where files are found and how the binary cache of large XML files is kept.
    /// </summary>
    public interface ITurboDataSetProvider
    {
        /// <summary>Cells (plus tables) a data set read from XML must exceed before it is cached in binary form.</summary>
        int cacheItemSizeLimit { get; }

        /// <summary>Bytes of table contents from which the binary reader loads a table's rows only when they are first used.</summary>
        int delayLoadCacheSizeLimit { get; }

        bool isFileAvailable(string a_strFilename);

        /// <summary>true if a binary cache of the file exists that is not older than the file.</summary>
        bool isFileCached(string a_strFilename);

        Stream openStreamForReading(string a_strFilename);

        Stream openStreamForWriting(string a_strFilename);

        Stream openBinaryCacheStreamForReading(string a_strFilename);

        Stream openBinaryCacheStreamForWriting(string a_strFilename);

        /// <summary>Called after the cache stream of the file has been written completely.</summary>
        void closeBinaryCacheStreamForWriting(string a_strFilename);
    }
}
