using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IXRIRIO.TurboDataSet
{
    /// <summary>
    /// The default file provider on Windows: files by their path, and a binary cache of large XML files in the
    /// user's local application data folder, so that a large file is parsed only once after each change.
    /// </summary>
    public class CWindowsTurboDataSetProvider : ITurboDataSetProvider
    {
        const string CACHE_FOLDER_NAME = "TurboDataSetCache";
        const string CACHE_FILE_EXTENSION = ".bin";
        const string TEMP_FILE_EXTENSION = ".tmp";

        public int cacheItemSizeLimit
        {
            get { return 50000; }
        }

        public int delayLoadCacheSizeLimit
        {
            get { return 65536; }
        }

        public bool isFileAvailable(string a_strFilename)
        {
            return File.Exists(a_strFilename);
        }

        public bool isFileCached(string a_strFilename)
        {
            try
            {
                return File.Exists(a_strFilename) && File.Exists(getCacheFileName(a_strFilename));
            }
            catch
            {
                return false;
            }
        }

        public Stream openStreamForReading(string a_strFilename)
        {
            return File.OpenRead(a_strFilename);
        }

        public Stream openStreamForWriting(string a_strFilename)
        {
            return File.Create(a_strFilename);
        }

        public Stream openBinaryCacheStreamForReading(string a_strFilename)
        {
            return File.OpenRead(getCacheFileName(a_strFilename));
        }

        public Stream openBinaryCacheStreamForWriting(string a_strFilename)
        {
            string strCacheFile = getCacheFileName(a_strFilename);
            Directory.CreateDirectory(Path.GetDirectoryName(strCacheFile));
            return File.Create(strCacheFile + TEMP_FILE_EXTENSION);
        }

        public void closeBinaryCacheStreamForWriting(string a_strFilename)
        {
            // The cache file only becomes visible when it is complete.
            string strCacheFile = getCacheFileName(a_strFilename);
            if (File.Exists(strCacheFile))
                File.Delete(strCacheFile);
            File.Move(strCacheFile + TEMP_FILE_EXTENSION, strCacheFile);
        }

        /// <summary>
        /// The cache file name depends on the full path, size and last write time of the file, so a changed file
        /// is never read from an old cache.
        /// </summary>
        static string getCacheFileName(string a_strFilename)
        {
            FileInfo fileInfo = new FileInfo(a_strFilename);
            string strKey = fileInfo.FullName.ToLowerInvariant() + "|" + fileInfo.Length + "|" + fileInfo.LastWriteTimeUtc.Ticks;

            string strHash;
            using (SHA1 sha1 = SHA1.Create())
                strHash = BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(strKey))).Replace("-", "");

            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IXRIRIO", CACHE_FOLDER_NAME,
                Path.GetFileNameWithoutExtension(a_strFilename) + "_" + strHash + CACHE_FILE_EXTENSION);
        }
    }
}
