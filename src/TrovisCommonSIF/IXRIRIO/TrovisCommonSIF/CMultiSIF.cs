/*
 * Bundles several SIF modules behind one IfSIF4Extended. create reads a flat parameter list: the
 * module count, one "location,CoreType;GuiType" entry for each module, then a name and a
 * count-prefixed block for each module. Each core type is loaded by reflection. Most other members
 * forward the call to every module in list order, using getNextParams to split the incoming list
 * into per-module blocks. Results are combined as OR of flags, sum of counts or first error. read
 * and write shift each module's progress by the item counts of the modules before it, and those
 * counts come from getReadItemCount and getWriteItemCount.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IXRIRIO.TrovisCommonSIF
{
    public class CMultiSIF : IfSIF4Extended, IfSIF4DataCore, IDisposable
    {
        /// <summary>
        /// Per-module counts cached by getReadItemCount and getWriteItemCount. read and write index
        /// into them, so the matching count method must be called after create and before them.
        /// </summary>
        private List<int> m_readItemCount;
        private List<int> m_writeItemCount;

        /// <summary>
        /// Set by CMultiSIF_WPFTabGUI when this core is assigned to it; updateFromSIF uses it to
        /// rename the tabs.
        /// </summary>
        internal IMultiSIF_GUI gui { get; set; }

        /// <summary>
        /// Null until create runs, and in the same order as guiTypes and currentSifNames.
        /// </summary>
        internal List<IfSIF4Extended> sifs { get; private set; }
        internal List<string> currentSifNames { get; private set; }

        public WM_UpdateDelegate WM_UpdateEvent { get; set; }
        public createGUIRequestedDelegate createGUIRequestedEvent { get; set; }

        public IEnumerable<Type> exportInterfaces
        {
            get { return new Type[] { }; }
        }

        public T getExportInterface<T>() where T : class
        {
            throw new NotSupportedException();
        }

        public bool checkModified()
        {
            bool isModified = false;
            // Uses a non-short-circuit OR, so checkModified runs on every module. Unlike
            // clearModified, this needs create to have run.
            foreach (IfSIF4Extended sif in sifs)
                isModified |= sif.checkModified();
            return isModified;
        }

        public void clearModified()
        {
            if (this.sifs == null)
                return;
            foreach (IfSIF4Extended sif in this.sifs)
                sif.clearModified();
        }

        internal List<string[]> guiTypes { get; private set; }

        public void create(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            int countOffset = 0;
            // Example layout: [2, "A.dll,CoreA;GuiA", "B.dll,CoreB;GuiB", "Name A", 3, p, p, p,
            // "Name B", 1, p]. The count is at index 0, the entries at 1 and 2, and module A's
            // name at 3. Its block count at 4 covers items 5 to 7, then module B's name is at 8
            // and its count of 1 at 9.
            int nSIFs = a_params[countOffset].intValue;
            int parameterOffset = countOffset + 1;

            this.sifs = new List<IfSIF4Extended>(nSIFs);
            this.guiTypes = new List<string[]>(nSIFs);
            for (int index = 0; index < nSIFs; ++index)
            {
                string id = a_params[parameterOffset].Value;
                ++parameterOffset;
                // An entry without a comma or a semicolon throws IndexOutOfRangeException. Only
                // the first two comma parts are used, so "x.dll,Core;Gui,extra" still resolves.
                string location = id.Split(',')[0];
                string strCoreTypeName = id.Split(',')[1].Split(';')[0];
                string strGuiTypeName = id.Split(',')[1].Split(';')[1];
                // Stored for CMultiSIF_WPFTabGUI, which looks up the GUI type by this name.
                this.guiTypes.Add(new string[] {location, strGuiTypeName});
                Assembly assembly = null;
                try {
                    // The assembly is loaded by its file name without extension, so location only
                    // supplies that name; as in the kernel's loader, the installed (versioned) assembly
                    // of that name is found through the strong-named assemblies info; load errors are
                    // swallowed and reported below.
                    var strongNamedFiles = (CUdoStrongNamedAssembliesInfoFile)a_applicationInfo.getAdditionalValue("StrongNamedAssembliesInfoFile");
                    assembly = Assembly.Load(strongNamedFiles.getFullNameOfAssembly(System.IO.Path.GetFileNameWithoutExtension(location), true));
                } catch {
                }
                if (assembly == null) {
                    throw new System.IO.FileNotFoundException(@"Die Datei " + location + @" konnte nicht geladen werden.");
                }
                // Matches the first class whose simple name equals the core type name, ignoring
                // its namespace. The interface check compares only the name "IfSIF4Extended", and
                // Activator needs a public parameterless constructor.
                Type type = Enumerable.Where<Type>(assembly.GetTypes(), ty =>
                {
                    if (ty.IsClass)
                        return ty.Name == strCoreTypeName;
                    return false;
                }).FirstOrDefault<Type>();
                if ((object)type != null && Enumerable.Any<Type>(type.GetInterfaces(), interf => interf.Name == "IfSIF4Extended"))
                    this.sifs.Add((IfSIF4Extended)Activator.CreateInstance(type));
                else
                    throw new Exception("Das SIF " + strCoreTypeName + " in " + location + " konnte nicht gefunden werden.");
            }
            // The names and blocks come only after all entries, so this second pass starts where
            // the first loop left parameterOffset.
            this.currentSifNames = new List<string>(this.sifs.Count);
            foreach (IfSIF4Extended sif in this.sifs)
            {
                IfSIF4DataCore ifSif4DataCore = sif;
                this.currentSifNames.Add(a_params[parameterOffset].Value);
                ++parameterOffset;
                ifSif4DataCore.create(this.getNextParams(a_params, ref parameterOffset), a_applicationInfo);
                // Each module's update is passed on to this object's WM_UpdateEvent, which is read
                // when the update fires, so a handler attached later still receives it.
                ifSif4DataCore.WM_UpdateEvent = (WM_UpdateDelegate)Delegate.Combine(ifSif4DataCore.WM_UpdateEvent, new WM_UpdateDelegate((EventArgs a, object s) =>
                {
                    WM_UpdateEvent?.Invoke(a, s);
                }));
                // Passes on any language set before create, or "eng" if none was set.
                ifSif4DataCore.setLanguage(this.m_strLanguage);
            }
        }

        public void Dispose()
        {
            foreach (var sif in sifs)
                sif.Dispose();
        }

        public void exportToDataSet(CTurboDataSet a_dataSet)
        {
            foreach (IfSIF4Extended sif in this.sifs)
                sif.exportToDataSet(a_dataSet);
        }

        public int getReadItemCount()
        {
            this.m_readItemCount = new List<int>(this.sifs.Count);
            foreach (IfSIF4Extended sif in this.sifs)
                this.m_readItemCount.Add(sif.getReadItemCount());
            // Example: counts 10 and 5 are cached as [10, 5] and 15 is returned.
            return Enumerable.Sum(this.m_readItemCount);
        }

        public int getWriteItemCount()
        {
            this.m_writeItemCount = new List<int>(this.sifs.Count);
            foreach (IfSIF4Extended sif in this.sifs)
                this.m_writeItemCount.Add(sif.getWriteItemCount());
            return Enumerable.Sum(this.m_writeItemCount);
        }

        /// <summary>
        /// Blocks are taken from a_params in module order, with no names between them. A module
        /// that reports an error stops the loop, so the later modules are not read.
        /// </summary>
        public TParameterErrorInfo read(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            int a_nOffset = 0;
            int nProgressOffset = 0;
            int index = 0;
            foreach (IfSIF4Extended sif in sifs)
            {
                TParameterErrorInfo error = sif.read(getNextParams(a_params, ref a_nOffset), a_applicationInfo,
                    (int c, TParameterErrorInfo e, string strName) => {
                        // The lambda captures nProgressOffset, so with counts [10, 5] the second
                        // module's item 3 is reported as 13.
                        a_ProgressDelegate.Invoke(nProgressOffset + c, e, strName);
                    }
                );
                if (error.hasError)
                    return error;
                // The cached count is used here, so it must describe the same modules, in the same
                // order, as sifs.
                nProgressOffset += m_readItemCount[index];
                ++index;
            }
            return TParameterErrorInfo.NO_ERROR;
        }

        public void readFromFile(CTroFile a_file)
        {
            foreach (IfSIF4Extended sif in this.sifs)
                sif.readFromFile(a_file);
        }

        public void reinitialize()
        {
            foreach (var sif in sifs)
                sif.reinitialize();
        }

        public void setCommunication(IClientConnection a_Sdc)
        {
            foreach (IfSIF4Extended sif in this.sifs)
                sif.setCommunication(a_Sdc);
        }

        /// <summary>
        /// Default language, used until setLanguage is called and passed to every module that
        /// create builds.
        /// </summary>
        private string m_strLanguage = "eng";

        public void setLanguage(string a_strLanguage)
        {
            this.m_strLanguage = a_strLanguage;
            if (this.sifs == null)
                return;
            foreach (IfSIF4Extended sif in this.sifs)
                sif.setLanguage(a_strLanguage);
        }

        public void setOperatingMode(bool a_bOnline)
        {
            foreach (IfSIF4Extended sif in this.sifs)
                sif.setOperatingMode(a_bOnline);
        }

        public void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            int a_nOffset = 0;
            // This layout is a name followed by a block for each module, without the count and
            // type entries that come first in create. The names are rebuilt and the attached GUI
            // renames its tabs.
            this.currentSifNames = new List<string>(this.sifs.Count);
            foreach (var sif in sifs)
            {
                this.currentSifNames.Add(a_params[a_nOffset].Value);
                ++a_nOffset;
                sif.updateFromSIF(getNextParams(a_params, ref a_nOffset), a_applicationInfo);
            }
            gui?.updateSIFNames();
        }

        public void updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            // Unlike updateFromSIF, this list holds only count-prefixed blocks, with no names.
            int a_nOffset = 0;
            foreach (IfSIF4Extended sif in sifs)
                sif.updateToSIF(getNextParams(a_params, ref a_nOffset), a_applicationInfo);
        }

        public TParameterErrorInfo write(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            int a_nOffset = 0;
            int nProgressOffset = 0;
            int index = 0;
            foreach (IfSIF4Extended sif in sifs)
            {
                TParameterErrorInfo error = sif.write(getNextParams(a_params, ref a_nOffset), a_applicationInfo,
                    (int c, TParameterErrorInfo e, string strName) => {
                        a_ProgressDelegate.Invoke(nProgressOffset + c, e, strName);
                    }
                );
                if (error.hasError)
                    return error;
                nProgressOffset += m_writeItemCount[index];
                ++index;
            }
            return TParameterErrorInfo.NO_ERROR;
        }

        public void writeToFile(CTroFile a_file)
        {
            foreach (IfSIF4Extended sif in this.sifs)
                sif.writeToFile(a_file);
        }

        /// <summary>
        /// Reads a count item, then that many items, and leaves a_nOffset after them. For example,
        /// offset 4 holding 3 returns items 5 to 7 and sets the offset to 8. An empty list returns
        /// an empty block without reading or moving the offset.
        /// </summary>
        private IList<ITreeItem> getNextParams(IList<ITreeItem> a_params, ref int a_nOffset)
        {
            if (a_params.Count == 0)
                return new System.Collections.Generic.List<ITreeItem>();
            int arraySize = a_params[a_nOffset].intValue;
            ++a_nOffset;
            List<ITreeItem> treeItemList = new List<ITreeItem>(arraySize);
            for (int index = 0; index < arraySize; ++index)
            {
                treeItemList.Add(a_params[a_nOffset]);
                ++a_nOffset;
            }
            return treeItemList;
        }

        /// <summary>
        /// Each module is framed as a 4-byte length (BitConverter) followed by its bytes, so
        /// readFromStream hands every module only its own part.
        /// </summary>
        public void writeToStream(System.IO.Stream a_stream)
        {
            foreach (IfSIF4Extended sif in this.sifs)
            {
                using (var stream = new System.IO.MemoryStream())
                {
                    sif.writeToStream(stream);
                    byte[] bytes = stream.ToArray();
                    // The prefix is written in the machine's byte order by BitConverter, and
                    // readFromStream decodes it with the same class. A 300-byte module gives 4
                    // prefix bytes followed by 300 bytes.
                    a_stream.Write(BitConverter.GetBytes(bytes.Length), 0, sizeof(int));
                    a_stream.Write(bytes, 0, bytes.Length);
                }
            }
        }

        public void readFromStream(System.IO.Stream a_stream)
        {
            // An empty stream leaves every module untouched instead of reading prefixes that are
            // not there.
            if (a_stream.Length <= 0)
                return;
            foreach (IfSIF4Extended sif in this.sifs)
            {
                byte[] length = new byte[sizeof(int)];
                a_stream.Read(length, 0, sizeof(int));
                // The buffer size comes from the prefix, so each module's MemoryStream holds
                // exactly the bytes written for it.
                byte[] bytes = new byte[BitConverter.ToInt32(length, 0)];
                a_stream.Read(bytes, 0, bytes.Length);
                using (var stream = new System.IO.MemoryStream(bytes))
                    sif.readFromStream(stream);
            }
        }

        public RWParameterErrorEnum errorEnum
        {
            get
            {
                // Returns the first error in module order, or NO_ERROR if no module reports one.
                foreach (IfSIF4Extended sif in this.sifs)
                {
                    if (sif.errorEnum != RWParameterErrorEnum.NO_ERROR)
                        return sif.errorEnum;
                }
                return RWParameterErrorEnum.NO_ERROR;
            }
        }

        public bool requiresParentDirectoryDataForReading
        {
            get
            {
                // True if at least one module requires parent directory data.
                bool reading = false;
                foreach (IfSIF4Extended sif in this.sifs)
                    reading |= sif.requiresParentDirectoryDataForReading;
                return reading;
            }
        }
    }
}
