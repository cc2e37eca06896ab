using System;
using System.IO;
using System.Text;

namespace IXRIRIO.Common.Tools
{
    /// <summary>
    /// The <see cref="CFileTool"/> class provies some functions to work with files.
    /// </summary>
    public static class CFileTool
    {
        /// <summary>
        /// Gets the relative path based on the given full file name and the given directory path.
        /// </summary>
        /// <param name="a_fullFileName">The full file name.</param>
        /// <param name="a_directoryPath">The directory path.</param>
        /// <returns>A string path (including the file name), which describes the relative path based on 
        /// the given full file name and the given directory path.</returns>
        public static string getRelativePath(string a_fullFileName, string a_directoryPath)
        {
            if (string.IsNullOrEmpty(a_fullFileName))
            {
                throw new ArgumentNullException("The full file name may not be null or empty!");
            }
            if (string.IsNullOrEmpty(a_directoryPath))
            {
                throw new ArgumentNullException("The directory path may not be null or empty!");
            }

            // Uri needs an absolute path; a relative path throws UriFormatException.
            Uri abs = new Uri(a_fullFileName);
            Uri rel = new Uri(a_directoryPath + "\\"); // To work for files in the a_directoryPath or 
            // in a subdirectory, a '\' is added.

            string path = Uri.UnescapeDataString(rel.MakeRelativeUri(abs).ToString())
                .Replace("/", "\\");

            // "C:\\S\\Sub\\A.x" against "C:\\S" gives "Sub\\A.x"; "C:\\T\\A.x" gives "..\\T\\A.x".
            // Escapes such as %20 are undone, and slashes are turned back into backslashes.
            return path;
        }

        //**********************************************************************

        /// <summary>
        /// Answers whether the specified file is an assembly (*.exe or *.dll).
        /// </summary>
        /// <param name="a_strFileName">The file name.</param>
        /// <returns>true if the specified file is an assembly file, otherwise false.</returns>
        public static bool isAssembly(string a_strFileName)
        {
            string extension = Path.GetExtension(a_strFileName);
            // The comparison is case-sensitive, so "X.DLL" returns false.
            if (extension == ".dll" || extension == ".exe")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Change the content of the file line by line!
        /// The method uses a temporary file for the replacement action!
        /// </summary>
        /// <param name="a_fullFileName">The full file name of the file whose content to be replaced.</param>
        /// <param name="a_replaceFunc">The replace function.</param>
        public static void replaceFileContentLineByLine(string a_fullFileName, Func<string, string> a_replaceFunc)
        {
            string fileName = Path.GetFileName(a_fullFileName);
            string directory = Path.GetDirectoryName(a_fullFileName);
            // The temporary file is created in the same directory; an existing file with that name
            // is overwritten.
            string tmpFileName = "TMP_" + fileName;
            string tmpFullFileName = Path.Combine(directory, tmpFileName);

            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core. Byte order marks are not used for detection.
            using (StreamReader sr = new StreamReader(a_fullFileName, Encoding.Default, false))
            using (StreamWriter sw = new StreamWriter(tmpFullFileName, false, Encoding.Default))
            {
                // ReadLine strips line endings and WriteLine appends Environment.NewLine. Original
                // endings are therefore not kept, and the last line always ends with a newline.
                for (string str = sr.ReadLine(); str != null; str = sr.ReadLine())
                {
                    var newStr = a_replaceFunc(str);
                    sw.WriteLine(newStr);
                }
            }

            // The copy runs only after both streams are closed. If a_replaceFunc throws, the
            // original file stays unchanged and the temporary file remains.
            File.Copy(tmpFullFileName, a_fullFileName, true);
            File.Delete(tmpFullFileName);
        }
    }
}
