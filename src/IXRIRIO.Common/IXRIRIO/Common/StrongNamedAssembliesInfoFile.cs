using System;
using System.IO;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;
using IXRIRIO.Common.TypeExtensions;
using System.Reflection;

namespace IXRIRIO.Common
{
  /// <summary>
  /// This file provides the assignments of a strong-named assemblies.
  /// </summary>
  public class StrongNamedAssembliesInfoFile : CTurboDataSetFileBase<StrongNamedAssembliesInfoFile>
  {
    #region Constants

    /// <summary>
    /// The table name of the table providing the short names and the corresponding full names of assemblies. 
    /// </summary>
    private const string ASSEMBLIES_INFO_TABLE_NAME = "_AssembliesInfo";

    /// <summary>
    /// The name of the column of the <see cref="ASSEMBLIES_INFO_TABLE_NAME"/> table containing the short names of assemblies.
    /// </summary>
    private const string SHORT_NAME_COLUMN_NAME = "ShortName";

    /// <summary>
    /// The name of the column of the <see cref="ASSEMBLIES_INFO_TABLE_NAME"/> table containing the full names of assemblies.
    /// </summary>
    private const string FULL_NAME_COLUMN_NAME = "FullName";

    /// <summary>
    /// The file name of the StrongNamedAssembliesInfoFile.
    /// </summary>
    public const string FILE_NAME = "StrongNamedAssembliesInfo.xml";

    #endregion Constants

    #region Fields

    /// <summary>
    /// The assignment of short assembly names to full assembly names.
    /// </summary>
    private IDictionary<string, string> m_assembliesAssignment;

    #endregion Fields

    #region Properties

    /// <summary>
    /// Gets the assemblies info.
    /// </summary>
    /// <value>
    /// The assemblies info.
    /// </value>
    public IDictionary<string, string> AssembliesAssignment { get { return m_assembliesAssignment; } }

    #endregion Properties

    #region Constructors
    /// <summary>
    /// Initializes the <see cref="StrongNamedAssembliesInfoFile"/> class.
    /// </summary>
    public StrongNamedAssembliesInfoFile() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="StrongNamedAssembliesInfoFile"/> class.
    /// </summary>
    /// <param name="a_assembliesAssignment">The assemblies assignment expressed by a dictionary.</param>
    private StrongNamedAssembliesInfoFile(Dictionary<string, string> a_assembliesAssignment)
    {
      // The dictionary is stored as given, not copied.
      m_assembliesAssignment = a_assembliesAssignment;
    }
    #endregion Constructors

    #region Methods

    #region Abstract methods overriding
    /// <summary>
    /// Processes the given Turbo Data Set and retrieves the relevant settings from it.
    /// </summary>
    /// <param name="a_turboDataSet">The Turbo Data Set.</param>
    override protected void load(CTurboDataSet a_turboDataSet)
    {
      // Duplicate short names in the stored table make the load throw; keys are trimmed, full
      // names are not.
      CTurboDataTable assembliesInfoTurboDataTable = a_turboDataSet.getTable(ASSEMBLIES_INFO_TABLE_NAME);
      m_assembliesAssignment = assembliesInfoTurboDataTable.loadContentToDictionary(SHORT_NAME_COLUMN_NAME, FULL_NAME_COLUMN_NAME);
    }

    /// <summary>
    /// Writes the relevant settings of the file to the given Turbo Data Set.
    /// </summary>
    /// <param name="a_turboDataSet">The Turbo Data Set.</param>
    override protected void save(CTurboDataSet a_turboDataSet)
    {
      // Saving always builds a new table from the current dictionary.
      CTurboDataTable assembliesInfoTurboDataTable = new CTurboDataTable(ASSEMBLIES_INFO_TABLE_NAME);
      assembliesInfoTurboDataTable.addColumn(SHORT_NAME_COLUMN_NAME);
      assembliesInfoTurboDataTable.addColumn(FULL_NAME_COLUMN_NAME);
      // The row array order must match the addColumn order above: short name first, then full
      // name.
      foreach (var kvp in m_assembliesAssignment) assembliesInfoTurboDataTable.addRow(new String[] { kvp.Key, kvp.Value });
      a_turboDataSet.addTable(assembliesInfoTurboDataTable);
    }
    #endregion Abstract methods overriding

    /// <summary>
    /// Builds the short-to-full name map from the top-level DLLs of a directory; subdirectories are
    /// not searched.
    /// </summary>
    public static StrongNamedAssembliesInfoFile GenerateFromDirectory(string a_sourceDirectory)
    {
      var dllFileNames = Directory.GetFiles(a_sourceDirectory, "*.dll", SearchOption.TopDirectoryOnly);
      var shortNamesToFullNamesDictionary = new Dictionary<string, string>();
      foreach (var dllFileName in dllFileNames)
      {
        // Reflection-only loading reads the assembly metadata without running its code, but the
        // assembly stays loaded in the AppDomain.
        var assemblyNameInfo = Assembly.ReflectionOnlyLoadFrom(dllFileName).GetName();
        var shortAssemblyName = VersionSuffix.RemoveVersionSuffix(assemblyNameInfo.Name);
        // Two DLLs that reduce to the same short name make Add throw.
        shortNamesToFullNamesDictionary.Add(shortAssemblyName, assemblyNameInfo.FullName);
      }
      // The file name is set to FILE_NAME, so the generated instance is saved under the standard
      // name.
      var assembliesInfoFile = new StrongNamedAssembliesInfoFile(shortNamesToFullNamesDictionary) {fileName = StrongNamedAssembliesInfoFile.FILE_NAME};
      return assembliesInfoFile;
    }

    /// <summary>
    /// Gets the full name of a strong-named assembly by its given short assembly name.
    /// </summary>
    /// <param name="a_shortAssemblyName">Short name of the assembly.</param>
    /// <returns>
    /// The full name of the specified assembly.
    /// </returns>
    public string GetFullNameOfAssembly(string a_shortAssemblyName)
    {
      // The version suffix must be removed before the extension. Otherwise "Foo.v1.2.3" would
      // first lose ".3" as an extension and then no longer match the suffix pattern.
      a_shortAssemblyName = VersionSuffix.RemoveVersionSuffix(a_shortAssemblyName);
      a_shortAssemblyName = Path.GetFileNameWithoutExtension(a_shortAssemblyName);
      // Unknown names come back as the normalized short name, never null.
      return m_assembliesAssignment.ContainsKey(a_shortAssemblyName) ? m_assembliesAssignment[a_shortAssemblyName] : a_shortAssemblyName;
    }
    #endregion Methods
  }
}
