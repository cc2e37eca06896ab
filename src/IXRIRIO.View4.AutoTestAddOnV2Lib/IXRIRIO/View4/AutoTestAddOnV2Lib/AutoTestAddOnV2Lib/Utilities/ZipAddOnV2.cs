using ICSharpCode.SharpZipLib.Zip;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>
    /// Zips test files. The files come grouped by drive or server (key) as the test creation collects them;
    /// in the archive each file lies below its group ("C/Tests/a.xml", "server/share/b.xml").
    /// </summary>
    public class ZipAddOnV2
    {
        /// <summary>Progress messages (one per file).</summary>
        public event Action<string> OnUpdate;

        /// <summary>Zips all files of a project into a_strZipFile (a_strRootFile: the project's root test).</summary>
        public void SaveAllFiles(Dictionary<string, List<string>> a_tabFiles, string a_strZipFile, string a_strRootFile)
        {
            WriteZip(a_tabFiles, a_strZipFile, "Root test: " + a_strRootFile);
        }

        /// <summary>
        /// Keeps a copy of outdated test files before they are saved in the new format: a zip named
        /// a_strPrefix_yyyyMMdd_HHmmss.zip in the add-on's "Backup" folder.
        /// </summary>
        public string SaveOutdatedFiles(Dictionary<string, List<string>> a_tabFiles, string a_strPrefix)
        {
            string zipFile = Path.Combine(AppHelper.GetSpecialPaths("Backup"), a_strPrefix + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip");
            WriteZip(a_tabFiles, zipFile, "Outdated test files");
            return zipFile;
        }

        private void WriteZip(Dictionary<string, List<string>> a_tabFiles, string a_strZipFile, string a_strComment)
        {
            using (var zip = new ZipOutputStream(File.Create(a_strZipFile)))
            {
                zip.SetLevel(6);
                zip.SetComment(a_strComment);
                foreach (KeyValuePair<string, List<string>> group in a_tabFiles)
                {
                    foreach (string file in group.Value.Distinct())
                    {
                        if (!File.Exists(file))
                        {
                            OnUpdate?.Invoke("Missing: " + file);
                            continue;
                        }
                        string entryName = ZipEntry.CleanName(group.Key.TrimEnd(':') + "/" + StripRoot(file));
                        zip.PutNextEntry(new ZipEntry(entryName) { DateTime = File.GetLastWriteTime(file) });
                        using (FileStream input = File.OpenRead(file))
                        {
                            input.CopyTo(zip);
                        }
                        zip.CloseEntry();
                        OnUpdate?.Invoke("Zipped: " + file);
                    }
                }
            }
        }

        /// <summary>The path without its drive or server part ("C:\a\b.xml" -> "a/b.xml", "\\srv\share\b.xml" -> "share/b.xml").</summary>
        private static string StripRoot(string a_strFile)
        {
            string file = a_strFile.Trim().Replace('\\', '/');
            if (file.StartsWith("//"))
            {
                int idx = file.IndexOf('/', 2);
                return idx > 0 ? file.Substring(idx + 1) : file.Substring(2);
            }
            int colon = file.IndexOf(':');
            return (colon >= 0 ? file.Substring(colon + 1) : file).TrimStart('/');
        }
    }
}
