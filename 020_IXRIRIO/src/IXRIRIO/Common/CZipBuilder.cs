/*
 * Collects files and empty directories into a map from zip entry name to full source path, then
 * writes that map as a zip archive with SharpZipLib. Every addDirectory overload funnels into the
 * five-argument version. That version lists files through CDirectoryTool, names each entry by its
 * path relative to the chosen directory (optionally under a prefix), and then adds entries for
 * empty subdirectories. Nothing is read until zipToFile or zipToStream opens each mapped path, so
 * the sources must still exist then. Entry names are dictionary keys, so adding the same entry
 * name twice throws.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using IXRIRIO.Common.Tools;
using IXRIRIO.Common.TypeExtensions;

namespace IXRIRIO.Common
{
    public class CZipBuilder
    {
        [DebuggerStepThrough]
        public void addDirectory(String a_directoryPath)
        {
            addDirectory(a_directoryPath, null, "*", SearchOption.AllDirectories);
        }

        [DebuggerStepThrough]
        public void addDirectory(String a_directoryPath, SearchOption a_searchOption)
        {
            addDirectory(a_directoryPath, null, "*", a_searchOption);
        }

        [DebuggerStepThrough]
        public void addDirectory(String a_directoryPath, String a_zipEntryDirectoryName)
        {
            addDirectory(a_directoryPath, a_zipEntryDirectoryName, "*", SearchOption.AllDirectories, null);
        }

        [DebuggerStepThrough]
        public void addDirectory(String a_directoryPath, String[] a_blackListFilters)
        {
            addDirectory(a_directoryPath, null, "*", SearchOption.AllDirectories, a_blackListFilters);
        }

        [DebuggerStepThrough]
        public void addDirectory(String a_directoryPath, SearchOption a_searchOption, String[] a_blackListFilters)
        {
            addDirectory(a_directoryPath, null, "*", a_searchOption, a_blackListFilters);
        }

        [DebuggerStepThrough]
        public void addDirectory(String a_directoryPath, String a_zipEntryDirectoryName, SearchOption a_searchOption)
        {
            addDirectory(a_directoryPath, a_zipEntryDirectoryName, "*", a_searchOption, null);
        }

        [DebuggerStepThrough]
        public void addDirectory(String a_directoryPath, String a_zipEntryDirectoryName, String[] a_blackListFilters)
        {
            addDirectory(a_directoryPath, a_zipEntryDirectoryName, "*", SearchOption.AllDirectories, a_blackListFilters);
        }

        [DebuggerStepThrough]
        public void addDirectory(String a_directoryPath, String a_zipEntryDirectoryName, SearchOption a_searchOption, String[] a_blackListFilters)
        {
            addDirectory(a_directoryPath, a_zipEntryDirectoryName, "*", a_searchOption, a_blackListFilters);
        }

        [DebuggerStepThrough]
        public void addDirectory(String a_directoryPath, String a_zipEntryDirectoryName, String a_searchPattern, SearchOption a_searchOption)
        {
            addDirectory(a_directoryPath, a_zipEntryDirectoryName, a_searchPattern, a_searchOption, null);
        }

        /// <summary>
        /// A null or empty path returns silently, whereas a path that does not exist throws.
        /// </summary>
        public void addDirectory(String a_directoryPath, String a_zipEntryDirectoryName, String a_searchPattern, SearchOption a_searchOption, String[] a_blackListFilters)
        {
            if (String.IsNullOrEmpty(a_directoryPath))
            {
                return;
            }

            if (!Directory.Exists(a_directoryPath))
            {
                throw new DirectoryNotFoundException();
            }

            // A trailing separator makes GetFileName return an empty string. For example,
            // "C:\data\" becomes "C:\data", so the root and the relative paths built from it
            // agree.
            if (Path.GetFileName(a_directoryPath) == String.Empty)
            {
                a_directoryPath = Path.GetDirectoryName(a_directoryPath);
            }

            String directoryFullPath = Path.GetFullPath(a_directoryPath);
            String[] files = CDirectoryTool.getFilteredFiles(directoryFullPath, a_searchPattern, a_searchOption, a_blackListFilters, true);
            foreach (var filename in files)
	        {
                String fileFullPath = Path.GetFullPath(filename);
		        String relativePath = CFileTool.getRelativePath(fileFullPath, directoryFullPath);

                if (String.IsNullOrEmpty(a_zipEntryDirectoryName))
                {
                    addFile(filename, relativePath);
                }
                else
                {
                    // Example: prefix "docs" and relative path "sub\a.txt" give the entry
                    // "docs\sub\a.txt".
                    String zipEntryName = Path.Combine(a_zipEntryDirectoryName, relativePath);
                    addFile(filename, zipEntryName);
                }
	        }

            // The file listing cannot yield empty folders, so they are found by a separate scan.
            // That scan walks every subdirectory regardless of the search option and filters.
            checkForEmptyDirectories(directoryFullPath, a_zipEntryDirectoryName);
        }

        [DebuggerStepThrough]
        public void addFile(String a_fileName)
        {
            addFile(a_fileName, null);
        }

        /// <summary>
        /// Without an entry name, the bare file name is used, so two same-named files from
        /// different folders collide as keys.
        /// </summary>
        public void addFile(String a_fileName, String a_zipEntryName)
        {
            if (String.IsNullOrEmpty(a_fileName))
            {
                return;
            }

            if (!File.Exists(a_fileName))
            {
                throw new FileNotFoundException();
            }

            if (String.IsNullOrEmpty(a_zipEntryName))
            {
                a_zipEntryName = Path.GetFileName(a_fileName);
            }

            a_fileName = Path.GetFullPath(a_fileName);

            // The stored path is absolute, so zipping later does not depend on the current
            // directory.
            m_content.Add(a_zipEntryName, a_fileName);
        }

        /// <summary>
        /// Drops one trailing backslash, then starts the recursion with the directory as its own
        /// root.
        /// </summary>
        protected void checkForEmptyDirectories(String a_fullDirectoryPath, String a_zipEntryDirectoryName)
	    {
            if (a_fullDirectoryPath.EndsWith(@"\"))
            {
                a_fullDirectoryPath = a_fullDirectoryPath.Substring(0, a_fullDirectoryPath.Length - 1);
            }

            checkForEmptyDirectories(a_fullDirectoryPath, a_fullDirectoryPath, a_zipEntryDirectoryName);
	    }

        /// <summary>
        /// Builds each directory's entry name by appending its name to the parent's entry name,
        /// while the root keeps the given prefix, which may be null. Example: root C:\data with no
        /// prefix and an empty C:\data\a\b give "a" at a, then the key "a\b\" mapped to
        /// C:\data\a\b.
        /// </summary>
        private void checkForEmptyDirectories(String a_fullDirectoryPath, String a_fullRootDirectoryPath, String a_zipEntryDirectoryName)
        {
            // if the current directory is the rootdir -> don't create a zip entry name for it
            String zipEntryName = a_zipEntryDirectoryName;
            if (a_fullDirectoryPath != a_fullRootDirectoryPath)
            {
                zipEntryName = Path.GetFileName(a_fullDirectoryPath);
                if (a_zipEntryDirectoryName != null)
                {
                    zipEntryName = Path.Combine(a_zipEntryDirectoryName, zipEntryName);
                }
            }

            var subdirectories = Directory.GetDirectories(a_fullDirectoryPath);
            var filesInCurrentDirectory = Directory.GetFiles(a_fullDirectoryPath);
            // A directory holding files but no subdirectories needs nothing more, because its
            // files already carry its path. Only a directory with no content at all gets its own
            // entry.
            if (subdirectories.Length + filesInCurrentDirectory.Length < 1)
            {
                // An empty root with no prefix has no name, so nothing is added for it.
                if (!String.IsNullOrEmpty(zipEntryName))
                {
                    // for folders the zipEntyName has to end with a backslash
                    zipEntryName = zipEntryName + @"\";

                    // store a mapping from the zip entry name to the full source path of the current directory
                    m_content.Add(zipEntryName, a_fullDirectoryPath);
                }
            }
            else if (subdirectories.Length > 0)
            {
                foreach (var subdirectory in subdirectories)
                {
                    checkForEmptyDirectories(subdirectory, a_fullRootDirectoryPath, zipEntryName);
                }
            }
        }


        /// <summary>
        /// The extension is compared case-insensitively. "out" becomes "out.zip", and "out.ZIP" is
        /// kept. File.Create overwrites an existing file.
        /// </summary>
        public void zipToFile(String a_zipFileName)
	    {
            if (String.IsNullOrEmpty(a_zipFileName))
            {
                throw new ArgumentNullException("The name of the .zip file may not be null or empty!");
            }

            if (!Path.GetExtension(a_zipFileName).Equals(".zip", StringComparison.InvariantCultureIgnoreCase))
            {
                a_zipFileName += ".zip";
            }

            using (FileStream fs = File.Create(a_zipFileName))
            {
                zipToStream(fs);
            }
	    }

        public void zipToStream(System.IO.Stream a_stream)
        {
            using (var zipOutputStream = new ZipOutputStream(a_stream))
            {
                // Keeps the caller's stream open when the zip stream is disposed. zipToFile closes
                // its own FileStream through its using block.
                zipOutputStream.IsStreamOwner = false;

                // 9 is SharpZipLib's strongest compression level.
                zipOutputStream.SetLevel(9);

                foreach (KeyValuePair<String, String> item in m_content)
                {
                    String entryName = item.Key;
                    String pathToItem = item.Value;

                    // is this an file or a directory (empty)
                    if (File.Exists(pathToItem))
                    {
                        using (FileStream fs = File.OpenRead(pathToItem))
                        {
                            // The entry takes its timestamp and size from the source file before
                            // its bytes are copied in.
                            zipOutputStream.PutNextEntry(new ZipEntry(entryName) {DateTime = File.GetLastWriteTime(pathToItem), Size = new FileInfo(pathToItem).Length });
                            fs.copyTo(zipOutputStream, false);
                        }
                    }
                    else if (Directory.Exists(pathToItem))
                    {
                        // empty directory -> add it manually
                        zipOutputStream.PutNextEntry(new ZipEntry(entryName) { DateTime = Directory.GetLastWriteTime(pathToItem) });
                    }
                    else
                    {
                        // A mapped path that has disappeared since it was added aborts the archive
                        // midway.
                        throw new IOException(String.Format("Cannot find item '{0}'!", pathToItem));
                    }
                }

                // Writes the archive's central directory. Without it, the output is not a complete
                // zip.
                zipOutputStream.Finish();
            }
        }

        /// <summary>
        /// Exposes the live map, so changes through it affect what is zipped.
        /// </summary>
        internal Dictionary<String, String> content { get { return m_content; } }

        private Dictionary<String, String> m_content = new Dictionary<string, string>();
    }
}
