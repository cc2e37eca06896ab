using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IXRIRIO.CoreObjects
{
  /// <summary>
  /// What a database function gets about the application calling it.
  /// </summary>
  public interface IApplicationInfo
  {
    IBaseDatabase getDatabase();
    string language { get; }
    string applicationTitle { get; }
    object getAdditionalValue(string a_strTolken);
    void setAdditionalValue(string a_strTolken, object a_object);
  }

  /// <summary>
  /// A compiled device database; the current tables follow the selected version.
  /// </summary>
  public interface IBaseDatabase
  {
    string moduleName { get; }
    string language { get; }
    int userLevel { get; set; }
    event EventHandler languageChangedEvent;
    event EventHandler userLevelChangedEvent;
    object getAdditionalValue(string a_strTolken);
    void setAdditionalValue(string a_strTolken, object a_object);
    IBaseVersionTable versionTable { get; }
    IBaseParameterTable currentParameterTable { get; }
    IBaseObjectParameterTable currentObjectParameterTable { get; }
    IBaseTreeTable currentTreeTable { get; }
    IBaseMainTable currentMainTable { get; }
    IBaseLevelTable currentLevelTable { get; }
    IBaseSeparatorTable separatorTable { get; }
    IBaseDirectoryTable directoryTable { get; }
    bool isVersion42OrNewer { get; }
  }

  /// <summary>
  /// Anything a database function can take as argument: parameters, directories, separators, constants.
  /// </summary>
  public interface ITreeItem
  {
    IBaseDatabase database { get; }
    string name { get; }
    string shortName { get; }
    string comment { get; }
    string rangeString { get; }
    string defaultValue { get; }
    string unit { get; }
    string communicationItem { get; }
    int iconIndex { get; set; }
    string errorMessage { get; set; }
    string Value { get; set; }
    double doubleValue { get; set; }
    int intValue { get; set; }
    TParameterFlags parameterFlags { get; set; }
    TDirectoryFlags directoryFlags { get; set; }
    TSeparatorFlags separatorFlags { get; set; }
    TTreeItemFlags treeItemFlags { get; set; }
    double minValue { get; }
    double maxValue { get; }
  }

  /// <summary>
  /// A database parameter (also one element of an array parameter).
  /// </summary>
  public interface IBaseParameter : ITreeItem
  {
    event TBeforeParameterValueChangedDelegate beforeParameterValueChangedEvent;
    event TParameterValueChangedDelegate parameterValueChangedEvent;
    event TParameterValueNotChangedDelegate parameterValueNotChangedEvent;
    event TParameterFlagsChangedDelegate parameterFlagsChangedEvent;
    event EventHandler parameterSourceChanged;
    event EventHandler parameterSourceNotChanged;

    int id { get; }
    string help { get; }
    IBaseTreeNode currentTreeNode { get; }
    IBaseObjectParameterLink objectParameterLink { get; }
    IXRIRIO.TV4Interfaces.TParameterDataSource parameterSource { get; set; }
    bool isParameterValueInitialized { get; }
    bool isDefaultValueConst { get; }
    bool hasCommunicationEntries { get; }

    bool actionFlag { get; set; }
    bool communicationFlag { get; set; }
    bool executeFlag { get; set; }
    bool invalidFlag { get; set; }
    bool keepUnchangedByLoadingDefaultFlag { get; set; }
    bool lockedFlag { get; set; }
    bool lowerLimitFlag { get; set; }
    bool upperLimitFlag { get; set; }
    bool modifiedFlag { get; set; }
    bool readFlag { get; set; }
    bool writeFlag { get; set; }
    bool visibleFlag { get; set; }
    bool infoFlag { get; set; }
    bool statusFlag { get; }

    string getValue(string a_strColumnField);
    IEnumerable<ITreeItem> getITreeItems(string a_strColumnField);
    string getProcessed();
    void setProcessed(string a_strProc);
    TConvertInResult getProcessedFromRaw(string a_strRawValue);
    string getRawFromProcessed(string a_strProcValue);

    IEnumerable<IBaseParameter> getDependentParameters(string a_strSourceCol, TDependencyResolveFlags a_resolveFlags);
    IEnumerable<IBaseParameter> getDirectCommunicationDependetParameters();

    bool loadDefault(bool a_bForceDefault, bool a_bCheckValid);
    void loadDefaultFlags();
    void checkValid();
    IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations);
    IActionResult preRead(IList<IDelayedOperation> a_delayedOperations);
    IActionResult preEdit(IList<IDelayedOperation> a_delayedOperations);
    IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations);
    IActionResult postRead(IList<IDelayedOperation> a_delayedOperations);
    IActionResult postEdit(IList<IDelayedOperation> a_delayedOperations);
    IActionResult postWrite(IList<IDelayedOperation> a_delayedOperations);
  }

  /// <summary>
  /// A numeric parameter.
  /// </summary>
  public interface IBaseValueParameter : IBaseParameter
  {
    string formatConversion { get; }
    double stepWidth { get; }
    string getProcessedRangeString();
    string getProcessedRangeString(bool a_bIncludeUnit);
  }

  /// <summary>
  /// A text parameter.
  /// </summary>
  public interface IBaseStringParameter : IBaseParameter
  {
    StringType stringType { get; }
    int maxStringByteLength { get; }
    bool isCharInRange(char a_Char);
  }

  /// <summary>
  /// A parameter whose values are rows of a user table (combo box / toggle).
  /// </summary>
  public interface IBaseComboParameter : IBaseParameter
  {
    bool isToggle { get; }
    IBaseUserTable getLinkedTable();
    string getValueColumn();
    string getNameColumn();
  }

  /// <summary>
  /// A directory of the parameter tree.
  /// </summary>
  public interface IBaseDirectory : ITreeItem
  {
    string help { get; }
    IBaseTreeNode currentTreeNode { get; set; }
    bool lockedFlag { get; set; }
    bool readFlag { get; set; }
    bool visibleFlag { get; set; }
    bool writeFlag { get; set; }
    bool individualFlag { get; set; }
    void loadDefaultFlags();
    IActionResult preRead(IList<IDelayedOperation> a_delayedOperations);
    IActionResult preEdit(IList<IDelayedOperation> a_delayedOperations);
    IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations);
    IActionResult postRead(IList<IDelayedOperation> a_delayedOperations);
    IActionResult postEdit(IList<IDelayedOperation> a_delayedOperations);
    IActionResult postWrite(IList<IDelayedOperation> a_delayedOperations);
    void view();
    IActionResult cyclicAction(IList<IDelayedOperation> a_delayedOperations);
    int cyclicTime { get; }
    bool hasSIF { get; }
    string SIFAssemblyName { get; }
    string SIFClassName { get; }
    IList<ITreeItem> getSIFCreateParams();
    IList<ITreeItem> getSIFUpdateFromSIFParams();
    IList<ITreeItem> getSIFUpdateToSIFParams();
    IList<ITreeItem> getSIFReadParams();
    IList<ITreeItem> getSIFWriteParams();
    IEnumerable<IBaseParameter> getDependentParameters(string a_strSourceCol, TDependencyResolveFlags a_resolveFlags);
  }

  /// <summary>
  /// A separator line of the parameter tree.
  /// </summary>
  public interface IBaseSeparator : ITreeItem
  {
    IBaseTreeNode currentTreeNode { get; set; }
    bool visibleFlag { get; set; }
    void loadDefaultFlags();
  }

  /// <summary>
  /// A node of the parameter tree, linking a parameter, directory or separator.
  /// </summary>
  public interface IBaseTreeNode
  {
    int id { get; }
    IBaseTreeNode parentTreeNode { get; }
    IBaseDirectoryTreeNode parentDirectoryTreeNode { get; }
    IList<IBaseTreeNode> childNodes { get; }
    bool isChildOf(IBaseTreeNode a_potentialTreeNode);

    bool isTreeNodeVisible { get; }
    bool isTreeNodeReadable { get; }
    bool isTreeNodeWriteable { get; }
    bool isTreeNodeLocked { get; }
    bool isItemVisible { get; }
    bool isItemReadable { get; }
    bool isItemWriteable { get; }
    bool isItemLocked { get; }
    bool isInvalid { get; }
    bool hasErrorMessage { get; }

    bool lockedFlag { get; set; }
    bool readFlag { get; set; }
    bool visibleFlag { get; set; }
    bool writeFlag { get; set; }
    TTreeItemFlags treeItemFlags { get; set; }
    event TTreeFlagsChangedDelegate treeFlagsChangedEvent;
    void loadDefaultFlags();

    TTreeItemTypes treeItemType { get; }
    string help { get; }
    IBaseParameter treeItemParameter { get; }
    IBaseDirectory treeItemDirectory { get; }
    IBaseSeparator treeItemSeparator { get; }
    IEnumerable<IBaseParameter> treeItemParameters { get; }
  }

  /// <summary>
  /// A tree node of a directory; it counts the invalid parameters and error messages below it.
  /// </summary>
  public interface IBaseDirectoryTreeNode : IBaseTreeNode
  {
    void addInvalid();
    void removeInvalid();
    void addErrorMessage();
    void removeErrorMessage();
    IList<IBaseTreeNode> getAllTreeNodesInDirectory(bool a_bRekursivOnDirectories);
  }

  /// <summary>
  /// A parameter link of the object parameter table (database format 4.2).
  /// </summary>
  public interface IBaseObjectParameterLink
  {
    int id { get; }
    string name { get; }
    string groupName { get; }
    IBaseObjectParameterTable parent { get; }
  }
}
