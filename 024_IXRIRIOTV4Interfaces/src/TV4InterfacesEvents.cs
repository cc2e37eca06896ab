/*
 * Event argument and small data classes used by the application and add-on interfaces. Some fix
 * their data once in the constructor behind private setters; writable properties such as
 * cancelClosing, cancelPopup, cancel, result and the CTroFileIDEventArgs id let a handler write
 * back a value the raiser reads from the same object. The flash argument classes have no
 * constructor and start with null or empty values. CIsItemOverrideEventArgs starts result equal to
 * normalResult so an untouched handler changes nothing.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;

namespace IXRIRIO.TV4Interfaces
{
  /// <summary>
  /// interface events
  /// </summary>
  #region interface events
  public class CAppClosingEventArgs : EventArgs
  {
    /// <summary>
    /// Sets cancelClosing to false explicitly, matching the default a bool auto-property already
    /// has.
    /// </summary>
    public CAppClosingEventArgs()
    {
      cancelClosing = false;
    }

    public bool cancelClosing { get; set; }
  }

  public class CContextMenuPopupEventArgs : EventArgs
  {
    /// <summary>
    /// Only the menu and its source are fixed here; cancelPopup, addOnName and popupSituation start
    /// as false, null and null until someone sets them.
    /// </summary>
    public CContextMenuPopupEventArgs(object a_contextMenu, TContextMenuPopupSource a_contextMenuPopupSource)
    {
      contextMenu = a_contextMenu;
      contextMenuPopupSource = a_contextMenuPopupSource;
    }

    public object contextMenu { get; private set; }
    public TContextMenuPopupSource contextMenuPopupSource { get; private set; }       // source of the conext menu popup
    public bool cancelPopup { get; set; }                   // when true the popup is canceled
    public string addOnName { get; set; }
    public object popupSituation { get; set; }
  }

  public class CFileOperationEventArgs : EventArgs
  {
    /// <summary>
    /// Takes only the file; cancel starts false and stays so unless a handler sets it.
    /// </summary>
    public CFileOperationEventArgs(CTroFile a_troFile)
    {
      troFile = a_troFile;
    }
    public bool cancel { get; set; }
    public CTroFile troFile { get; private set; }
  }

  public class CFlashGUIElementsEventArgs : EventArgs
  {
    /// <summary>
    /// No constructor, so the list is null until it is assigned.
    /// </summary>
    public IList<string> flashGUIElements { get; set; }
  }

  public class CFlashInfo
  {
    /// <summary>
    /// Colour and tool tip stay null after this constructor; only the node is set.
    /// </summary>
    public CFlashInfo( IBaseTreeNode a_node ) { node = a_node; }

    public IBaseTreeNode node { get; set; }
    public string color { get; set; }
    public string toolTip { get; set; }
  }

  public class CFlashItemsEventArgs : EventArgs
  {
    /// <summary>
    /// No constructor: the list starts null and callerGUID starts as Guid.Empty until set.
    /// </summary>
    public IEnumerable<CFlashInfo> flashTreeNodes { get; set; }
    public Guid callerGUID { get; set; }
  }

  public class COnlineProblemEventArgs : EventArgs
  {
    /// <summary>
    /// Three problem kinds with values 0, 1 and 2 in declaration order.
    /// </summary>
    public enum OnlineModeProblemType
    {
      SERVER_CONNECTION_LOST,
      DEVICE_TIMEOUT,
      STATUS_ERROR
    }

    public COnlineProblemEventArgs(OnlineModeProblemType a_onlineModeProblem)
    {
      onlineModeProblem = a_onlineModeProblem;
    }

    public OnlineModeProblemType onlineModeProblem { get; private set; }

    /// <summary>
    /// Yields e.g. onlineModeProblem=DEVICE_TIMEOUT, because concatenating an enum uses its member
    /// name.
    /// </summary>
    public override string ToString()
    {
      return "onlineModeProblem=" + onlineModeProblem;
    }
  }

  public class CParameterCommunicationEventArgs : EventArgs
  {
    /// <summary>
    /// Stores the list reference as given; no copy is made, so later changes to the caller's list
    /// show through.
    /// </summary>
    public CParameterCommunicationEventArgs(IList<IBaseParameter> a_communicationParameters)
    {
      communicationParameters = a_communicationParameters;
    }

    public IList<IBaseParameter> communicationParameters { get; private set; }
  }

  public class CRebuildAllEventArgs : EventArgs
  {
    public CRebuildAllEventArgs(bool a_bRebuildAllByDatabaseChange)
    {
      rebuildAllByDatabaseChange = a_bRebuildAllByDatabaseChange;
    }

    public bool rebuildAllByDatabaseChange { get; private set; }
  }

	/// <summary>
	/// Key and value are fixed by the constructor and read-only afterwards.
	/// </summary>
	public class CSyncValueChangedEventArgs : EventArgs
	{
		public string key { get; private set; }
		public string value { get; private set; }
		public CSyncValueChangedEventArgs( string a_key, string a_value)
		{
			key = a_key;
			value = a_value;
		}
	}

	/// <summary>
	/// Unlike most constructor-set args here, id has a public setter, so a handler can replace it.
	/// </summary>
	public class CTroFileIDEventArgs : EventArgs
  {
    public CTroFileIDEventArgs(Int32 a_nID)
    {
      id = a_nID;
    }
    public Int32 id { get; set; }
  }

  public class CTV4ContextMenuItem
  {
    #region enums
    /// <summary>
    /// Values run 0 to 15 in declaration order, so Nothing is the default value and Export is 15.
    /// </summary>
    public enum TContextMenuEntryType
    {
      Nothing = 0,
      Edit,
      Line1,
      Execute,
      Read,
      Write,
      Line2,
      Default,
      Min,
      Max,
      Line3,
      Print,
      Line4,
      Save,
      Line5,
      Export
    }
    #endregion

    /// <summary>
    /// Leaves enabled false and the entry type at Nothing.
    /// </summary>
    public CTV4ContextMenuItem() { }
    public CTV4ContextMenuItem(bool a_bEnabled, TContextMenuEntryType a_contextMenuType)
    {
      enabled = a_bEnabled;
      m_contextMenuType = a_contextMenuType;

    }
    public bool enabled { get; set; }
    private TContextMenuEntryType m_contextMenuType;
    /// <summary>
    /// Wraps m_contextMenuType with no checks, so any integer cast to the enum is accepted.
    /// </summary>
    public TContextMenuEntryType contextMenuType
    {
      get { return m_contextMenuType; }
      set { m_contextMenuType = value; }
    }
  }

  public class CTV4VersionInfo
  {
    /// <summary>
    /// All seven values are captured once here and are read-only afterwards.
    /// </summary>
    public CTV4VersionInfo(string a_strTV4VersionText, Version a_tv4Version, bool a_bTV4Beta,
                           string a_strModuleVersionText, Version a_ModuleVersion, bool a_bModuleBeta,
                           bool a_bIsDatabaseModified)
    {
      tv4VersionText = a_strTV4VersionText;
      tv4Version = a_tv4Version;
      isTV4Beta = a_bTV4Beta;
      moduleVersionText = a_strModuleVersionText;
      moduleVersion = a_ModuleVersion;
      isModuleBeta = a_bModuleBeta;
      isDatabaseModified = a_bIsDatabaseModified;
    }
    public string tv4VersionText { get; private set; }
    public Version tv4Version { get; private set; }
    public bool isTV4Beta { get; private set; }
    public string moduleVersionText { get; private set; }
    public Version moduleVersion { get; private set; }
    public bool isModuleBeta { get; private set; }
    public bool isDatabaseModified { get; private set; }

    public override string ToString()
    {
      // Returns only the application version text; module version and flags are not part of the
      // string form.
      return tv4VersionText;
    }
  }
  #endregion


  /// <summary>
  /// other app events
  /// </summary>
  #region app events
  public class CIsItemOverrideEventArgs : EventArgs
  {
    /// <summary>
    /// result starts equal to normalResult; comparing the two after handlers run shows whether any
    /// handler overrode the answer.
    /// </summary>
    public CIsItemOverrideEventArgs(bool a_bNormalResult)
    {
      normalResult = a_bNormalResult;
      result = a_bNormalResult;
    }

    public bool result { get; set; }
    public bool normalResult { get; private set; }
  }
  #endregion
}
