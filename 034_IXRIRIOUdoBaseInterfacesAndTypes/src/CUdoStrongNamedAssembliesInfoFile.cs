/*
 * Maps short assembly names to full strong names and keeps them in the _AssembliesInfo table of a
 * turbo data set. generateFromDirectory builds the map by reflection-only loading every top-level
 * DLL in a folder, saves it there as StrongNamedAssembliesInfo.xml, and returns it. load and save
 * move the map between the table and memory. getFullNameOfAssembly strips any version suffix from
 * the given name before the lookup and falls back to that stripped name.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using IXRIRIO.Common;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
	public class CUdoStrongNamedAssembliesInfoFile : CTurboDataSetFileBase<CUdoStrongNamedAssembliesInfoFile>
	{
		private const string ASSEMBLIES_INFO_TABLE_NAME = "_AssembliesInfo";
		private const string SHORT_NAME_COLUMN_NAME = "ShortName";
		private const string FULL_NAME_COLUMN_NAME = "FullName";

		public const string FILE_NAME = "StrongNamedAssembliesInfo.xml";

		/// <summary>
		/// Null after the public constructor until load runs; save and getFullNameOfAssembly read
		/// it.
		/// </summary>
		private IDictionary<string,string> m_assembliesAssignment;
		public IDictionary<string,string> assembliesAssignment { get { return m_assembliesAssignment; } }

		public CUdoStrongNamedAssembliesInfoFile() { }

		private CUdoStrongNamedAssembliesInfoFile(Dictionary<string,string> a_assembliesAssignment)
		{
			m_assembliesAssignment = a_assembliesAssignment;
		}

		protected override void load(CTurboDataSet a_turboDataSet)
		{
			CTurboDataTable turboDataTable = a_turboDataSet.getTable(ASSEMBLIES_INFO_TABLE_NAME);
			m_assembliesAssignment = turboDataTable.loadContentToDictionary(SHORT_NAME_COLUMN_NAME, FULL_NAME_COLUMN_NAME);
		}

		protected override void save(CTurboDataSet a_turboDataSet)
		{
			CTurboDataTable turboDataTable = new CTurboDataTable(ASSEMBLIES_INFO_TABLE_NAME);
			turboDataTable.addColumn(SHORT_NAME_COLUMN_NAME);
			turboDataTable.addColumn(FULL_NAME_COLUMN_NAME);

			foreach(KeyValuePair<string,string> assemblyAssignment in m_assembliesAssignment){
				turboDataTable.addRow(assemblyAssignment.Key, assemblyAssignment.Value);
			}

			a_turboDataSet.addTable(turboDataTable);
		}

		public static CUdoStrongNamedAssembliesInfoFile generateFromDirectory(string a_strSourceDirectory)
		{
			string[] assemblyFiles = Directory.GetFiles(
				a_strSourceDirectory
				, "*.dll"
				, SearchOption.TopDirectoryOnly
			);

			Dictionary<string,string> assembliesAssignment = new Dictionary<string, string>();

			foreach(string assemblyFilePath in assemblyFiles){
				AssemblyName assemblyName = Assembly.ReflectionOnlyLoadFrom(assemblyFilePath).GetName();
				string shortAssemblyName = CVersionTool.removeVersionSuffix(assemblyName.Name);
				// Names that differ only in their version suffix, such as Foo.v1.2.3 and
				// Foo.v2.0.0, both become Foo, and Add then throws ArgumentException.
				assembliesAssignment.Add(shortAssemblyName, assemblyName.FullName);
			}
			
			CUdoStrongNamedAssembliesInfoFile strongNamedAssembliesInfo = new CUdoStrongNamedAssembliesInfoFile(assembliesAssignment);
			strongNamedAssembliesInfo.save(Path.Combine(a_strSourceDirectory, FILE_NAME));
			return strongNamedAssembliesInfo;
		}

		public string getFullNameOfAssembly(string a_strShortAssemblyName)
		{
			// Stripped the same way generateFromDirectory strips its keys; an unknown name comes
			// back stripped, not as passed in.
			a_strShortAssemblyName =  CVersionTool.removeVersionSuffix(a_strShortAssemblyName);

			if(m_assembliesAssignment.ContainsKey(a_strShortAssemblyName)){
				return m_assembliesAssignment[a_strShortAssemblyName];
			}
			else{
				return a_strShortAssemblyName;
			}
		}
	}
}
