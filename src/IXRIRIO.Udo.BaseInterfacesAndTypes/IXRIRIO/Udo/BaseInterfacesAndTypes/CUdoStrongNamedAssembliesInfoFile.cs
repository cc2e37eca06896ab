/*
 * Maps short assembly names, with any version suffix removed, to full strong names, kept in the
 * _AssembliesInfo table of a turbo data set file. generateFromDirectory builds the map by loading
 * the identity of each DLL at the top level of a directory and saves it there as
 * StrongNamedAssembliesInfo.xml. Load reads the file back. getFullNameOfAssembly strips the suffix
 * from its argument as well, so versioned and plain names find the same entry.
 */
using System;
using System.IO;
using System.Reflection;

using IXRIRIO.TurboDataSet;
using IXRIRIO.Common;
using IXRIRIO.Common.TypeExtensions;

using System.Collections.Generic;


namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public class CUdoStrongNamedAssembliesInfoFile : TurboDataSetFileBase<CUdoStrongNamedAssembliesInfoFile>
    {
        private const string ASSEMBLIES_INFO_TABLE_NAME = "_AssembliesInfo";

        private const string SHORT_NAME_COLUMN_NAME = "ShortName";

        private const string FULL_NAME_COLUMN_NAME = "FullName";


        public const string FILE_NAME = "StrongNamedAssembliesInfo.xml";


        public IDictionary<string, string> assembliesAssignment { get; private set; }


        //******************************************************************************

        public CUdoStrongNamedAssembliesInfoFile()
        {
        }

        /// <summary>
        /// Lets generateFromDirectory set up the map before it calls Save.
        /// </summary>
        private CUdoStrongNamedAssembliesInfoFile(Dictionary<string, string> a_assembliesAssignment)
        {
            assembliesAssignment = a_assembliesAssignment;
        }


        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            CTurboDataTable turboDataTable = a_turboDataSet.getTable(ASSEMBLIES_INFO_TABLE_NAME);

            assembliesAssignment = turboDataTable.loadContentToDictionary(SHORT_NAME_COLUMN_NAME, FULL_NAME_COLUMN_NAME);
        }

        /// <summary>
        /// Writes one row per map entry into a two-column table. The map must already be set, so an
        /// instance made with the public constructor has to be loaded first.
        /// </summary>
        protected override void Save(CTurboDataSet a_turboDataSet)
        {
            CTurboDataTable turboDataTable = new CTurboDataTable(ASSEMBLIES_INFO_TABLE_NAME);

            turboDataTable.addColumn(SHORT_NAME_COLUMN_NAME);
            turboDataTable.addColumn(FULL_NAME_COLUMN_NAME);

            foreach (var assignment in assembliesAssignment)
            {
                turboDataTable.addRow(new string[] { assignment.Key, assignment.Value });
            }

            a_turboDataSet.addTable(turboDataTable);
        }


        public static CUdoStrongNamedAssembliesInfoFile generateFromDirectory(string a_strSourceDirectory)
        {
            string[] arrFiles = Directory.GetFiles(a_strSourceDirectory, "*.dll", SearchOption.TopDirectoryOnly);

            // Keys compare case-insensitively. Two DLLs whose names differ only by case or by
            // version suffix collide, and Add throws ArgumentException.
            var assembliesAssignment = new Dictionary<string, string>((StringComparer.InvariantCultureIgnoreCase));

            foreach (string strFile in arrFiles)
            {
                // Reflection-only loading reads the assembly identity without running its code. A
                // file that is not a managed assembly makes this throw, which ends the whole scan.
                Assembly tempAssembly = Assembly.ReflectionOnlyLoadFrom(strFile);

                AssemblyName assemblyName = tempAssembly.GetName();

                // For example, MyLib.v1.2.3 becomes MyLib.
                string strShortAssemblyName = CVersionTool.removeVersionSuffix(assemblyName.Name);

                assembliesAssignment.Add(strShortAssemblyName, assemblyName.FullName);
            }

            CUdoStrongNamedAssembliesInfoFile thisInstance = new CUdoStrongNamedAssembliesInfoFile(assembliesAssignment);

            // The file is written next to the DLLs before the instance is returned.
            thisInstance.Save(Path.Combine(a_strSourceDirectory, FILE_NAME));

            return thisInstance;
        }

        /// <summary>
        /// On a miss with the default flag, the caller gets back the suffix-stripped name rather
        /// than the original argument. Passing false yields null instead.
        /// </summary>
        public string getFullNameOfAssembly(string a_shortAssemblyName, bool a_returnShortAssemblyNameInsteadOfNullOnNoResult = true)
        {
            a_shortAssemblyName = CVersionTool.removeVersionSuffix(a_shortAssemblyName);

            if (assembliesAssignment.ContainsKey(a_shortAssemblyName))
            {
                return assembliesAssignment[a_shortAssemblyName];
            }
            else
            {
                if (a_returnShortAssemblyNameInsteadOfNullOnNoResult)
                {
                    return a_shortAssemblyName;
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
