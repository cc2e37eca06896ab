using System;
using System.Collections.Generic;

namespace IXRIRIO.CoreObjects
{
  /// <summary>
  /// A list that can also drop a whole set of its items at once.
  /// </summary>
  public interface IRemoveSetList<T> : IList<T>
  {
    void removeSet(ICollection<T> a_set);
  }

  /// <summary>
  /// The parameter tree of the current version.
  /// </summary>
  public interface IBaseTreeTable
  {
    Dictionary<int, IBaseTreeNode> nodeDictionary { get; }
    IRemoveSetList<IBaseTreeNode> nodeList { get; }
    IBaseDirectoryTreeNode rootNode { get; }
    IList<IBaseTreeNode> getParameterTreeNodes(IBaseParameter a_parameter);
    // 056 and 070 also call it with (column, tree id) only: no resolve flags.
    IEnumerable<IBaseParameter> getDependentParameters(string a_strSourceCol, int a_nTID, TDependencyResolveFlags a_resolveFlags = TDependencyResolveFlags.None);
    void loadDefaults(bool a_bForce);
    bool isModified();
    void clearModified();
    void reassignAllValues();
  }

  /// <summary>
  /// The _MAIN table of the current version: protocol selection, global functions, settings.
  /// </summary>
  public interface IBaseMainTable
  {
    bool autoTreeDep { get; set; }
    double precision { get; }
    string[] helpFiles { get; }
    string[] helpNames { get; }
    IBaseParameter versionParameter { get; }
    string invalidVersion { get; }
    string getIconFilename(int a_nID);
    IBaseSdcTable[] sdcProtcolTables { get; }
    IBaseSdcTable currentSdcProtocolTable { get; }
    int sdcCurrentProtocolIndex { get; set; }
    event EventHandler sdcCurrentProtocolIndexChanged;
    void globalValidate();
    IActionResult convertVersion(int a_nFrom, int a_nTo, IList<IDelayedOperation> a_delayedOperations);
    IActionResult globalPreWrite(IList<IBaseParameter> a_parameterList, IList<IDelayedOperation> a_delayedOperations);
    IActionResult globalPostWrite(IList<IBaseParameter> a_parameterList, IList<IDelayedOperation> a_delayedOperations);
  }

  /// <summary>
  /// The parameters of the current version, by id.
  /// </summary>
  public interface IBaseParameterTable
  {
    IDictionary<int, IBaseParameter> parameters { get; }
    IBaseParameter[] statusParameters { get; }
  }

  /// <summary>
  /// The object parameter links of the current version (database format 4.2).
  /// </summary>
  public interface IBaseObjectParameterTable
  {
    IList<IBaseObjectParameterLink> links { get; }
    IBaseObjectParameterLink getLink(string a_strName, string a_strGroup);
  }

  /// <summary>
  /// A user table (value table of combo parameters).
  /// </summary>
  public interface IBaseUserTable
  {
    string[] getCurrentNameColumn(int a_nParameterID, string a_strValueColumnName, string a_strNameColumnName, string a_strRange);
    double getValueForIndex(int a_nParameterID, string a_strValueColumnName, int a_nRowIndex);
    int[] getAllIcons(int a_nParameterID);
    bool containsColumn(string a_strSourceCol);
  }

  /// <summary>
  /// The directories of the database, by id.
  /// </summary>
  public interface IBaseDirectoryTable
  {
    Dictionary<int, IBaseDirectory> directories { get; }
  }

  /// <summary>
  /// The separators of the database, by id.
  /// </summary>
  public interface IBaseSeparatorTable
  {
    Dictionary<int, IBaseSeparator> separators { get; }
  }

  /// <summary>
  /// The versions of the database and the current one.
  /// </summary>
  public interface IBaseVersionTable
  {
    int currentVersionNr { get; }
    string currentVersionName { get; }
    string currentVersionRange { get; }
    int currentVersionIndex { get; }
    void setCurrentVersionIndex(int a_nIndex);
    int getVersionCount();
    string getVersionName(int a_nIndex);
    int getVersionNr(int a_nIndex);
    int getVersionIndexForVersionNr(int a_nVersionNr);
    bool isVersionCompatible(int a_nToVersionIndex, bool a_bForce);
    int getFittingVersionIndex(int a_nDeviceVersion, bool a_bIncludeNonReleased);
    int getCompatibleVersionIndex(int a_nDeviceVersion, bool a_bIncludeNonReleased);
    bool isVersionInCurrentVersionRange(int a_nVersionFromDevice);
    bool isVersionInCurrentVersionCompatibilityRange(int a_nVersionFromDevice);
  }

  /// <summary>
  /// The user levels of the current version.
  /// </summary>
  public interface IBaseLevelTable
  {
    string[] names { get; }
    int[] ids { get; }
    bool isVisible(int a_nLevel);
  }

  /// <summary>
  /// One communication protocol (SDC) of the main table.
  /// </summary>
  public interface IBaseSdcTable
  {
    string protocolName { get; }
    string library { get; }
    string dataSource { get; }
    bool hidden { get; }
    int sdcNr { get; }
    bool addressInfobar { get; }
    IBaseParameter address { get; }
    string[] getCommunicationParameterNames();
    string getCommunicationParameterValue(string a_strParameterName);
  }
}
