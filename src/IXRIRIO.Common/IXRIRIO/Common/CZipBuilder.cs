using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Tools;
using IXRIRIO.Common.TypeExtensions;
using ICSharpCode.SharpZipLib.Zip;

namespace IXRIRIO.Common
{
  /// <summary>Helper class to create .zip files.</summary>
  public partial class CZipBuilder
  {
    /// <summary>
    /// Maps each zip entry name (the key) to its absolute source path. Because the key is unique,
    /// adding the same entry name twice throws ArgumentException.
    /// </summary>
    internal Dictionary <string, string> content { get { return m_content; } }

    /// <summary>Adds files/folders from a specified directory to the .zip file.</summary>
    /// <param name="a_directoryPath">The directory to add all files + folders from.</param>
    [DebuggerStepThrough]
    public void addDirectory(string a_directoryPath)
    {
      addDirectory(a_directoryPath, null, "*", SearchOption.AllDirectories, null);
    }

    /// <summary>Adds files/folders from a specified directory to the .zip file.</summary>
    /// <param name="a_directoryPath">The directory to add all files + folders from.</param>
    /// <param name="a_searchOption">Search option.</param>
    [DebuggerStepThrough]
    public void addDirectory(string a_directoryPath, SearchOption a_searchOption)
    {
      addDirectory(a_directoryPath, null, "*", a_searchOption, null);
    }

    /// <summary>Adds files/folders from a specified directory to the .zip file.</summary>
    /// <param name="a_directoryPath">The directory to add all files + folders from.</param>
    /// <param name="a_zipEntryDirectoryName">Directory name that shall be used for the root directory in the .zip file.</param>
    [DebuggerStepThrough]
    public void addDirectory(string a_directoryPath, string a_zipEntryDirectoryName)
    {
      addDirectory(a_directoryPath, a_zipEntryDirectoryName, "*", SearchOption.AllDirectories, null);
    }

    /// <summary>Adds files/folders from a specified directory to the .zip file.</summary>
    /// <param name="a_directoryPath">The directory to add all files + folders from.</param>
    /// <param name="a_blackListFilters">Filters that you want to exclude.</param>
    [DebuggerStepThrough]
    public void addDirectory(string a_directoryPath, string[] a_blackListFilters)
    {
      addDirectory(a_directoryPath, null, "*", SearchOption.AllDirectories, a_blackListFilters);
    }

    /// <summary>Adds files/folders from a specified directory to the .zip file.</summary>
    /// <param name="a_directoryPath">The directory to add all files + folders from.</param>
    /// <param name="a_searchOption">Search option.</param>
    /// <param name="a_blackListFilters">Filters that you want to exclude.</param>
    [DebuggerStepThrough]
    public void addDirectory(string a_directoryPath, SearchOption a_searchOption, string[] a_blackListFilters)
    {
      addDirectory(a_directoryPath, null, "*", a_searchOption, a_blackListFilters);
    }

    /// <summary>Adds files/folders from a specified directory to the .zip file.</summary>
    /// <param name="a_directoryPath">The directory to add all files + folders from.</param>
    /// <param name="a_zipEntryDirectoryName">Directory name that shall be used for the root directory in the .zip file.</param>
    /// <param name="a_searchOption">Search option.</param>
    [DebuggerStepThrough]
    public void addDirectory(string a_directoryPath, string a_zipEntryDirectoryName, SearchOption a_searchOption)
    {
      addDirectory(a_directoryPath, a_zipEntryDirectoryName, "*", a_searchOption, null);
    }

    /// <summary>Adds files/folders from a specified directory to the .zip file.</summary>
    /// <param name="a_directoryPath">The directory to add all files + folders from.</param>
    /// <param name="a_zipEntryDirectoryName">Directory name that shall be used for the root directory in the .zip file.</param>
    /// <param name="a_blackListFilters">Filters that you want to exclude.</param>
    [DebuggerStepThrough]
    public void addDirectory(string a_directoryPath, string a_zipEntryDirectoryName, string[] a_blackListFilters)
    {
      addDirectory(a_directoryPath, a_zipEntryDirectoryName, "*", SearchOption.AllDirectories, a_blackListFilters);
    }

    /// <summary>Adds files/folders from a specified directory to the .zip file.</summary>
    /// <param name="a_directoryPath">The directory to add all files + folders from.</param>
    /// <param name="a_zipEntryDirectoryName">Directory name that shall be used for the root directory in the .zip file.</param>
    /// <param name="a_searchOption">Search option.</param>
    /// <param name="a_blackListFilters">Filters that you want to exclude.</param>
    [DebuggerStepThrough]
    public void addDirectory(string a_directoryPath, string a_zipEntryDirectoryName, SearchOption a_searchOption, string[] a_blackListFilters)
    {
      addDirectory(a_directoryPath, a_zipEntryDirectoryName, "*", a_searchOption, a_blackListFilters);
    }

    /// <summary>Adds files/folders from a specified directory to the .zip file.</summary>
    /// <param name="a_directoryPath">The directory to add all files + folders from.</param>
    /// <param name="a_zipEntryDirectoryName">Directory name that shall be used for the root directory in the .zip file.</param>
    /// <param name="a_searchPattern">Search pattern to use.</param>
    /// <param name="a_searchOption">Search option.</param>
    [DebuggerStepThrough]
    public void addDirectory(string a_directoryPath, string a_zipEntryDirectoryName, string a_searchPattern, SearchOption a_searchOption)
    {
      addDirectory(a_directoryPath, a_zipEntryDirectoryName, a_searchPattern, a_searchOption, null);
    }

    /// <summary>Adds files/folders from a specified directory to the .zip file.</summary>
    /// <param name="a_directoryPath">The directory to add all files + folders from.</param>
    /// <param name="a_zipEntryDirectoryName">Directory name that shall be used for the root directory in the .zip file.</param>
    /// <param name="a_searchPattern">Search pattern to use.</param>
    /// <param name="a_searchOption">Search option.</param>
    /// <param name="a_blackListFilters">Filters that you want to exclude.</param>
    public void addDirectory(string a_directoryPath, string a_zipEntryDirectoryName, string a_searchPattern, SearchOption a_searchOption, string[] a_blackListFilters)
    {
      // A null or empty path is ignored, but a path that does not exist throws.
      if (string.IsNullOrEmpty(a_directoryPath))
        return;

      if (Directory.Exists(a_directoryPath) == false)
        throw new DirectoryNotFoundException();

      // A trailing separator is dropped, so that the relative paths and the empty-folder root
      // compare equal.
      if (Path.GetFileName(a_directoryPath) == string.Empty)
        a_directoryPath = Path.GetDirectoryName(a_directoryPath);

      var realDirectoryPath = Path.GetFullPath(a_directoryPath);

      var files = CDirectoryTool.getFilteredFiles(realDirectoryPath, a_searchPattern, a_searchOption, a_blackListFilters);
      foreach (var file in files)
      {
        var fixedFile = CFileTool.getRelativePath(Path.GetFullPath(file), realDirectoryPath);

        if (string.IsNullOrEmpty(a_zipEntryDirectoryName))
          addFile(file, fixedFile);
        else
        {
          // Example: the prefix "pkg" and the file "sub\\a.txt" give the entry "pkg\\sub\\a.txt".
          var zipEntryName = Path.Combine(a_zipEntryDirectoryName, fixedFile);
          addFile(file, zipEntryName);
        }
      }

      // We have to check if there are some empty folders -> then we must add those folders directly
      checkForEmptyDirectories(realDirectoryPath, a_zipEntryDirectoryName);
    }

    /// <summary>Adds a file to the .zip file</summary>
    /// <param name="a_fileName">The file to add.</param>
    [DebuggerStepThrough]
    public void addFile(string a_fileName)
    {
      addFile(a_fileName, null);
    }

    /// <summary>Adds a file to the .zip file</summary>
    /// <param name="a_fileName">The file to add.</param>
    /// <param name="a_zipEntryName">The zip entry to write the file to.</param>
    public void addFile(string a_fileName, string a_zipEntryName)
    {
      // A null or empty name is ignored silently, while a missing file throws.
      if (string.IsNullOrEmpty(a_fileName))
        return;

      if (File.Exists(a_fileName) == false)
        throw new FileNotFoundException();

      if (string.IsNullOrEmpty(a_zipEntryName))
      {
        // Without an explicit entry name, the file goes to the archive root under its own name.
        // Two files with the same name from different folders then collide.
        a_zipEntryName = Path.GetFileName(a_fileName);
      }

      a_fileName = Path.GetFullPath(a_fileName);

      // The dictionary is only filled here. File contents are read later, in zipToStream.
      m_content.Add(a_zipEntryName, a_fileName);
    }

    #region Helper
    protected void checkForEmptyDirectories(string a_fullDirectoryPath, string a_zipEntryDirectoryName)
    {
      // Only a trailing backslash is trimmed. The root comparison in the overload relies on exact
      // string equality.
      if (a_fullDirectoryPath.EndsWith("\\"))
        a_fullDirectoryPath = a_fullDirectoryPath.Substring(0, a_fullDirectoryPath.Length - 1);

      checkForEmptyDirectories(a_fullDirectoryPath, a_fullDirectoryPath, a_zipEntryDirectoryName);
    }

    /// <summary>
    /// Walks the tree and records only folders that have no files and no subfolders. Folders with
    /// content are represented by their files' entries.
    /// </summary>
    private void checkForEmptyDirectories(string a_fullDirectoryPath, string a_fullRootDirectoryPath, string a_zipEntryDirectoryName)
    {
      var zipTargetDirectory = a_zipEntryDirectoryName;
      if (a_fullDirectoryPath != a_fullRootDirectoryPath)
      {
        // Only the current folder's last name is appended to the parent's target. For the root,
        // the given entry directory name is used unchanged.
        zipTargetDirectory = Path.GetFileName(a_fullDirectoryPath);
        if (a_zipEntryDirectoryName != null)
          zipTargetDirectory = Path.Combine(a_zipEntryDirectoryName, zipTargetDirectory);
      }

      var subDirs = Directory.GetDirectories(a_fullDirectoryPath);
      var files = Directory.GetFiles(a_fullDirectoryPath);

      // An empty root folder without an entry name is skipped, because an empty entry name cannot
      // be written.
      if (subDirs.Length + files.Length < 1)
      {
        if (!string.IsNullOrEmpty(zipTargetDirectory))
        {
          // this is an empty folder! -> we have to copy the folder itself and not the content!
          zipTargetDirectory += "\\";
          m_content.Add(zipTargetDirectory, a_fullDirectoryPath);
        }
      }
      else
      {
        if (subDirs.Length != 0)
          foreach (var subDir in subDirs)
            checkForEmptyDirectories(subDir, a_fullRootDirectoryPath, zipTargetDirectory);
      }
    }
    #endregion

    /// <summary>Zips the queue to a file.</summary>
    /// <param name="a_zipFileName">The file name of the output .zip file.</param>
    /// <exception cref="ArgumentNullException">Thrown when the zip file name is null or empty.</exception>
    public void zipToFile(string a_zipFileName)
    {
      if (string.IsNullOrEmpty(a_zipFileName))
        throw new ArgumentNullException("The name of the .zip file may not be null or empty!");

      // Example: "out.ZIP" is kept as it is, while "out" and "out.tar" become "out.zip" and
      // "out.tar.zip".
      if (!Path.GetExtension(a_zipFileName).Equals(".zip", StringComparison.InvariantCultureIgnoreCase))
        a_zipFileName += ".zip";

      // File.Create overwrites an existing file with the same name.
      using (var stream = File.Create(a_zipFileName))
      {
        zipToStream(stream);
      }
    }

    /// <summary>Zips the contents to an output stream.</summary>
    /// <param name="a_stream">The output stream.</param>
    public void zipToStream(Stream a_stream)
    {
      using (var zipStream = new ZipOutputStream(a_stream))
      {
        // The caller keeps ownership, so disposing the zip stream does not close a_stream.
        // zipToFile closes the file through its own using block.
        zipStream.IsStreamOwner = false;

        // Set the compression level to maximum (which is slow but generates smalles output sizes)
        zipStream.SetLevel(9);

        // Add every item (containing the corrected relative path + the originale absoulte file path)
        foreach (var item in m_content)
        {
          var relativePath = item.Key;
          var absolutePath = item.Value;
          // A path that exists as a file is treated as a file, otherwise as an empty folder. An
          // item deleted since it was added throws and stops the archive.
          if (File.Exists(absolutePath))
          {
            // Need to add a file
            using (var fs = File.OpenRead(absolutePath))
            {
              var entry = new ZipEntry(relativePath);
              entry.DateTime = File.GetLastWriteTime(absolutePath);
              entry.Size = new FileInfo(absolutePath).Length;
              zipStream.PutNextEntry(entry);

              fs.copyTo(zipStream, false);
            }
          }
          else if (Directory.Exists(absolutePath))
          {
            // Need to add an empty directory (slash is important)
            var entry = new ZipEntry(relativePath);
            entry.DateTime = Directory.GetLastWriteTime(absolutePath);
            zipStream.PutNextEntry(entry);
          }
          else
            throw new IOException(string.Format("Cannot find item '{0}'!", absolutePath));
        }

        // Finish writes the central directory. Without it, the archive is unreadable even though
        // a_stream stays open.
        zipStream.Finish();
      }
    }

    private Dictionary <string, string> m_content = new Dictionary <string, string>();
  }
}
