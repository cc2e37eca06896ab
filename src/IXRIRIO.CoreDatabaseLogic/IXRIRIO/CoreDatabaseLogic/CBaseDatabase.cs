/*
 * Abstract base for a database object that holds named user and struct tables plus directory,
 * separator and version tables, and exposes them through interface-typed properties. The current
 * parameter, tree, main, level, function and menu tables are not stored here; each getter reads
 * them through the version table's current selection. Setting a new user level reloads the tree
 * table's default flags, revalidates the main table and then raises userLevelChangedEvent, in that
 * order. The database version defaults to 4.0, and isVersion42OrNewer gates behaviour elsewhere.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic
{
  public abstract class CBaseDatabase : IApplicationInfo, IBaseDatabase
  {
    protected Dictionary<string, CBaseUserTable> m_userTables;
    protected Dictionary<string, CBaseStructTable> m_structTables;
    protected CBaseDirectoryTable m_directoryTable;
    protected CBaseSeparatorTable m_separatorTable;
    protected CBaseVersionTable m_versionTable;
    /// <summary>
    /// Changed only through the userLevel setter, so every change also runs the refresh steps
    /// there.
    /// </summary>
    private int m_nUserLevel;

    public virtual IBaseDatabase getDatabase()
    {
      return this;
    }

    public abstract string moduleName { get; }

    public event EventHandler languageChangedEvent;
    protected virtual void onLanguageChanged()
    {
      // With no subscribers the event field is null, so the check avoids a NullReferenceException.
      if (languageChangedEvent != null)
      {
        languageChangedEvent(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// The base returns null for every token, and setAdditionalValue ignores its input; subclasses
    /// override both.
    /// </summary>
    public virtual Object getAdditionalValue(String a_strTolken)
    {
      return null;
    }

    public virtual void setAdditionalValue(String a_strTolken, Object a_object)
    {

    }

    public abstract bool isInlineEditRequired { get; }

    public Dictionary<string, CBaseUserTable> userTables
    {
      get { return this.m_userTables; }
    }
    public Dictionary<string, CBaseStructTable> structTables
    {
      get { return this.m_structTables; }
    }

    public abstract string translateString(Int32 a_nID);
    public abstract string language { get; set; }
    public abstract string applicationTitle { get; set; }
    public int userLevel
    {
      get
      {
        return this.m_nUserLevel;
      }
      set
      {
        // Assigning the current level again skips the reload, the validation and the event.
        if (value != m_nUserLevel)
        {
          m_nUserLevel = value;
          ((CBaseTreeTable)currentTreeTable).loadDefaultFlags();
          currentMainTable.globalValidate();
          onUserLevelChanged();
        }
      }
    }

    public event EventHandler userLevelChangedEvent;
    protected virtual void onUserLevelChanged()
    {
      if (userLevelChangedEvent != null)
      {
        userLevelChangedEvent(this, EventArgs.Empty);
      }
    }

    public CBaseVersionTable versionTableInternal
    {
      get { return this.m_versionTable; }
    }

    public IBaseVersionTable versionTable
    {
      get { return this.m_versionTable; }
    }
    public IBaseParameterTable currentParameterTable
    {
      get
      {
        // These forwarding getters need m_versionTable to be set, or they throw.
        return this.m_versionTable.currentParameterTable;
      }
    }

    public IBaseObjectParameterTable currentObjectParameterTable
    {
      get
      {
        return this.m_versionTable.currentObjectParameterTable;
      }
    }
    public IBaseTreeTable currentTreeTable
    {
      get
      {
        return this.m_versionTable.currentTreeTable;
      }
    }
    public IBaseMainTable currentMainTable
    {
      get
      {
        return this.m_versionTable.currentMainTable;
      }
    }
    public int currentSdcGlobalIndex
    {
      get
      {
        // Reads through the current main table, so this throws if no main table is current.
        return this.m_versionTable.currentMainTable.currentSdcGlobalIndex;
      }
    }
    public IBaseLevelTable currentLevelTable
    {
      get
      {
        return this.m_versionTable.currentLevelTable;
      }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public CBaseFunctionTable currentFunctionTable
    {
      get
      {
        return this.m_versionTable.currentFunctionTable;
      }
    }

    public CBaseMenuTable currentMenuTable
    {
      get
      {
        return this.m_versionTable.currentMenuTable;
      }
    }

    public IBaseSeparatorTable separatorTable
    {
      get
      {
        return this.m_separatorTable;
      }
    }

    public IBaseDirectoryTable directoryTable
    {
      get
      {
        return this.m_directoryTable;
      }
    }

    /// <summary>
    /// Protected so that derived classes can replace the default version 4.0.
    /// </summary>
    protected Version m_databaseVersion = new Version("4.0");
    public Version databaseVersion
    {
      get { return this.m_databaseVersion; }
    }


    public bool isVersion42OrNewer
    {
      get
      {
        // For example, 4.1 gives false, 4.2 gives true, and 5.0 gives true through the Major > 4
        // branch.
        return (
                databaseVersion.Major > 4 ||
                (databaseVersion.Major == 4 && databaseVersion.Minor >= 2)
               );
      }
    }

    /// <summary>
    /// Starts with a CSimpleDelayMethodInvoker, which the setter can replace.
    /// </summary>
    public IDelayMethodInvoker delayMethodInvoker { get; set; } = new CSimpleDelayMethodInvoker();

  }
}
