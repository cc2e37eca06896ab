using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    /// <summary>
    /// Loads a test file (a test instruction, or a test control with the tests it lists, recursively)
    /// into wrappers: each file is read once (LoadedFiles), each use of it gets its own wrapper
    /// instance; TestHierarchie mirrors the nesting. Problems are collected in Errors (Exception: the
    /// root could not be loaded; Warning: a listed test could not be loaded or does not fit).
    /// </summary>
    public class CTestLoader
    {
        public class LoadError
        {
            public enum States
            {
                NoError,
                Warning,
                Exception
            }

            public States State { get; set; } = States.NoError;
            public string Text { get; set; } = "";

            public override string ToString() => State + ": " + Text;
        }

        /// <summary>The loaded test of one file and its working (edited) copy.</summary>
        public class RefDataContainer
        {
            public CTestBase Original { get; set; }
            public CTestBase Working { get; set; }
        }

        /// <summary>One use (wrapper instance) of a loaded file.</summary>
        public class ItemLoadedFile
        {
            public CWrapperTestBase Test { get; internal set; }
        }

        /// <summary>A loaded file: its data and every wrapper instance that uses it.</summary>
        public class ItemLoadedFiles
        {
            public RefDataContainer RefData { get; set; } = new RefDataContainer();
            public List<ItemLoadedFile> List { get; } = new List<ItemLoadedFile>();


            /// <summary>a_bCopyTestList false: the loader fills the test list itself (with new child instances).</summary>
            internal ItemLoadedFile createAndAddNewInstance(int? a_initHashValue, bool a_bCopyTestList)
            {
                CWrapperTestBase wrapper;
                if (RefData.Original is CTestControl)
                    wrapper = new CTestControl.CWrapperTestControl(RefData, a_bCopyTestList ? List.Select(i => i.Test).OfType<CTestControl.CWrapperTestControl>().FirstOrDefault() : null, a_initHashValue);
                else
                    wrapper = new CWrapperTestInstruction(RefData, a_initHashValue);
                var item = new ItemLoadedFile { Test = wrapper };
                List.Add(item);
                return item;
            }

            /// <summary>
            /// Adds another wrapper instance of this file. a_source null: a new use (new hash; a test control takes
            /// over the test list of the first instance); else the instance stands for the use a_source stands for
            /// (same hash; a test control copies a_source's list).
            /// </summary>
            public ItemLoadedFile CreateAndAddNewInstance(CWrapperTestBase a_source)
            {
                if (a_source == null) return createAndAddNewInstance(null, true);
                CWrapperTestBase wrapper;
                if (RefData.Original is CTestControl)
                    wrapper = new CTestControl.CWrapperTestControl(RefData, a_source as CTestControl.CWrapperTestControl, a_source.HashTestBase);
                else
                    wrapper = new CWrapperTestInstruction(RefData, a_source.HashTestBase);
                var item = new ItemLoadedFile { Test = wrapper };
                List.Add(item);
                return item;
            }

            /// <summary>How many uses (instances) of the file there are.</summary>
            public int CountUsedFiles => List.Count;

            /// <summary>Sets the file's original and working copy (shared by all instances).</summary>
            public void SetTestReference((CTestBase original, CTestBase working) a_refs)
            {
                RefData.Original = a_refs.original;
                RefData.Working = a_refs.working;
            }

            /// <summary>Removes the instance with this identifier; false when there is none.</summary>
            public bool Delete(string a_strIdentTestExt)
            {
                ItemLoadedFile item = List.FirstOrDefault(i => i.Test.IdentTestExt == a_strIdentTestExt);
                return item != null && List.Remove(item);
            }

            /// <summary>-1: no working copy; 0: working copy equals the original; 1: it differs.</summary>
            public int IsOriginalAndWorkingEqual()
            {
                if (RefData.Original == null || RefData.Working == null) return -1;
                return RefData.Original.IsEqual(RefData.Working) ? 0 : 1;
            }
        }

        /// <summary>Load statistics of one file.</summary>
        public class ItemTestFileInfo
        {
            public string FullFileName { get; set; }
            public double TimeToLoad { get; set; }
            public Type TestType { get; set; }
        }

        /// <summary>A test in the loaded nesting and the tests below it (for a test control).</summary>
        public class CItemTestHierarchie
        {
            public CWrapperTestBase Test { get; set; }
            public List<CItemTestHierarchie> ListHierarchie { get; set; }
        }

        public CTestLoader() { }

        /// <summary>A loader that only carries an error (a file that could not be offered).</summary>
        public CTestLoader(LoadError a_error)
        {
            Errors.Add(a_error);
        }

        /// <summary>The host's database; tests made for another module give a warning.</summary>
        public IBaseDatabase Database { get; set; }

        public List<LoadError> Errors { get; } = new List<LoadError>();
        public CItemTestHierarchie TestHierarchie { get; private set; }
        public Dictionary<string, ItemLoadedFiles> LoadedFiles { get; } = new Dictionary<string, ItemLoadedFiles>(StringComparer.OrdinalIgnoreCase);
        public List<ItemTestFileInfo> LoadFiles { get; } = new List<ItemTestFileInfo>();

        /// <summary>Total load time in ms.</summary>
        public double LoadTime { get; private set; }

        /// <summary>Loads a_strFileName with everything it lists. False when the root can't be loaded.</summary>
        public bool LoadTest(string a_strFileName)
        {
            DateTime start = DateTime.Now;
            try
            {
                string strFull = Path.GetFullPath(a_strFileName);
                TestHierarchie = loadHierarchie(strFull, new Stack<string>(), true);
                return TestHierarchie != null;
            }
            catch (Exception ex)
            {
                Errors.Add(new LoadError { State = LoadError.States.Exception, Text = ex.Message });
                return false;
            }
            finally
            {
                LoadTime = (DateTime.Now - start).TotalMilliseconds;
            }
        }

        private CItemTestHierarchie loadHierarchie(string a_strFullPath, Stack<string> a_inProgress, bool a_bRoot)
        {
            if (a_inProgress.Contains(a_strFullPath, StringComparer.OrdinalIgnoreCase))
            {
                Errors.Add(new LoadError { State = a_bRoot ? LoadError.States.Exception : LoadError.States.Warning, Text = "File " + a_strFullPath + " includes itself" });
                return null;
            }
            ItemLoadedFiles files = getOrLoadFile(a_strFullPath, a_bRoot);
            if (files == null) return null;
            ItemLoadedFile instance = files.createAndAddNewInstance(null, false);
            var item = new CItemTestHierarchie { Test = instance.Test };
            if (files.RefData.Original is CTestControl control && instance.Test is CTestControl.CWrapperTestControl wrapperControl)
            {
                item.ListHierarchie = new List<CItemTestHierarchie>();
                a_inProgress.Push(a_strFullPath);
                foreach (CTestControl.CItemTest test in control.ListTests)
                {
                    string strPath = control.GetPathTestFile(test.KeyNameTestFile);
                    if (strPath == null)
                    {
                        Errors.Add(new LoadError { State = LoadError.States.Warning, Text = "File " + a_strFullPath + ": no file for test " + test.KeyNameTestFile });
                        continue;
                    }
                    string strChild = ConvertToAbsolutePathToParent(Path.GetDirectoryName(a_strFullPath), strPath);
                    CItemTestHierarchie child = loadHierarchie(strChild, a_inProgress, false);
                    if (child == null) continue;
                    test.IdentTestExt = child.Test.IdentTestExt;
                    test.SetChildTest(child.Test.RefOriginalBase);
                    wrapperControl.ListTests.Insert(-1, test.ID, child.Test.IdentTestExt);
                    item.ListHierarchie.Add(child);
                }
                a_inProgress.Pop();
            }
            return item;
        }

        private ItemLoadedFiles getOrLoadFile(string a_strFullPath, bool a_bRoot)
        {
            if (LoadedFiles.TryGetValue(a_strFullPath, out ItemLoadedFiles loaded)) return loaded;
            DateTime start = DateTime.Now;
            (CTestBase test, LoadError error) = CTestBase.CreateFromFile(a_strFullPath);
            if (test == null)
            {
                // The root file is the one the user asked for: without it nothing can be shown.
                if (a_bRoot) error.State = LoadError.States.Exception;
                Errors.Add(error);
                return null;
            }
            var files = new ItemLoadedFiles();
            files.RefData.Original = test;
            LoadedFiles.Add(a_strFullPath, files);
            LoadFiles.Add(new ItemTestFileInfo { FullFileName = a_strFullPath, TimeToLoad = (DateTime.Now - start).TotalMilliseconds, TestType = test.GetType() });
            return files;
        }

        /// <summary>
        /// Warns about loaded tests that were made for another module than the database's and about
        /// files changed on disk since they were loaded.
        /// </summary>
        public void CheckConsistencyLoadesFiles()
        {
            foreach (KeyValuePair<string, ItemLoadedFiles> kvp in LoadedFiles)
            {
                CTestBase test = kvp.Value.RefData.Original;
                if (test == null) continue;
                if (Database != null && test.Header != null && !string.IsNullOrEmpty(test.Header.ModulFamily) && test.Header.ModulFamily != Database.moduleName)
                    Errors.Add(new LoadError { State = LoadError.States.Warning, Text = "File " + kvp.Key + " was made for module " + test.Header.ModulFamily });
                if (File.Exists(kvp.Key) && File.GetLastWriteTime(kvp.Key) != test.FileDate)
                    Errors.Add(new LoadError { State = LoadError.States.Warning, Text = "File " + kvp.Key + " was changed after loading" });
            }
        }

        #region Paths
        /// <summary>a_strPath made absolute against the folder a_strParentDirectory (kept when already absolute).</summary>
        public static string ConvertToAbsolutePathToParent(string a_strParentDirectory, string a_strPath)
        {
            if (a_strPath == null) return null;
            string strPath = a_strPath.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            if (Path.IsPathRooted(strPath) || string.IsNullOrEmpty(a_strParentDirectory)) return Path.GetFullPath(strPath);
            return Path.GetFullPath(Path.Combine(a_strParentDirectory, strPath));
        }

        /// <summary>
        /// a_strFile relative to a_strParent (the parent's file, or its folder). A file on another drive
        /// stays absolute.
        /// </summary>
        public static string ConvertToRelativePathToParent(string a_strParent, string a_strFile)
        {
            if (string.IsNullOrEmpty(a_strParent) || string.IsNullOrEmpty(a_strFile)) return a_strFile;
            string strDir = Directory.Exists(a_strParent) || !Path.HasExtension(a_strParent) ? a_strParent : Path.GetDirectoryName(a_strParent);
            return PathEx.GetRelativePath(strDir, a_strFile);
        }

        /// <summary>Two stored (relative) paths name the same file: separators and case don't count.</summary>
        public static bool IsRelativePathsEqual(string a_strPath1, string a_strPath2)
        {
            if (a_strPath1 == null || a_strPath2 == null) return a_strPath1 == a_strPath2;
            return string.Equals(normalize(a_strPath1), normalize(a_strPath2), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Two absolute paths name the same file.</summary>
        public static bool IsAbsolutePathsEqual(string a_strPath1, string a_strPath2)
        {
            if (a_strPath1 == null || a_strPath2 == null) return a_strPath1 == a_strPath2;
            return string.Equals(Path.GetFullPath(normalize(a_strPath1)), Path.GetFullPath(normalize(a_strPath2)), StringComparison.OrdinalIgnoreCase);
        }

        private static string normalize(string a_strPath) =>
            a_strPath.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
        #endregion
    }
}
