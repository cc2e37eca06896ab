using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.BaseAlgos;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.CoreDatabaseLogic
{
  /// <summary>
  /// Base for version tables
  /// </summary>
  public abstract class CBaseVersionTable : IBaseVersionTable
  {
    // base tables are needed in derived classes
    protected CBaseDatabase m_database;

    /// <summary>
    /// The current tables all belong to m_nCurrentVersionIndex and are replaced together by
    /// setCurrentVersionIndex.
    /// </summary>
    CBaseParameterTable m_currentParameterTable;
    CBaseObjectParameterTable m_currentObjectParameterTable;
    CBaseTreeTable m_currentTreeTable;
    CBaseFunctionTable m_currentFunctionTable;
    CBaseMainTable m_currentMainTable;
    CBaseLevelTable m_currentLevelTable;
    CBaseMenuTable m_currentMenuTable;

    int m_nCurrentVersionIndex;

    // arrays with respect to the version id
    protected int[] m_nVersionNrs                 ; // VersionNr
    protected int[] m_nVersionRangeMin            ; // VersionRangeMin
    protected int[] m_nVersionRangeMax            ; // VersionRangeMax
    protected int[] m_nVersionCompatibilityRangeMin;// VersionCompatibilityRangeMin
    protected int[] m_nVersionCompatibilityRangeMax;// VersionCompatibilityRangeMax
    protected bool[] m_bReleasedVersion           ;
    // CompatibilityVersions this table is compatible to in an array. (masked array by last index)
    protected int[][] m_nCompatibility             ; // VersionCompatibility

    // user tables (indexed by version type)
    protected Dictionary<string, int> m_userColumnNames;
    /// <summary>
    /// First index is the version index, second the column index from m_userColumnNames.
    /// </summary>
    protected CBaseLinkResolver[,] m_userColumns;

    // convert parameters (indexed by version type)
    protected CBaseLinkResolver[][] m_convertFunctionParameters;

    // for each parameter table, version table and tree table we store the type, to use the right conversion methods
    // this array is indexed by version type
     protected string[] m_strParameterTableTypeNames;
    // this array is indexed by version type
    protected string[] m_strNames;

    /// <summary>
    /// Directed graph of versions that can be converted in one step, each edge weight 1, so
    /// shortest paths use the fewest conversion steps. Built once and reused.
    /// </summary>
    CEdgeWeightedGraph<int> m_versionConvertGraph;
    /// <summary>
    /// Shortest paths from the current version, keyed by target version index; rebuilt on every
    /// version change.
    /// </summary>
    Dictionary<int, IList<int>> m_currentVersionConvertPathesDict;

    /// <summary>
    /// Called to create a new instance of a parameter table, maximum one instance at a time per table type
    /// </summary>
    protected abstract CBaseParameterTable createParameterTable(int a_nVersionIndex);
    protected abstract CBaseObjectParameterTable createObjectParameterTable(int a_nVersionIndex);
    protected abstract CBaseTreeTable createTreeTable(int a_nVersionIndex);
    protected abstract CBaseFunctionTable createFunctionTable(int a_nVersionIndex);
    protected abstract CBaseMainTable createMainTable(int a_nVersionIndex);
    protected abstract CBaseLevelTable createLevelTable(int a_nVersionIndex);
    protected abstract CBaseMenuTable createMenuTable(int a_nVersionIndex);

    public abstract string getVersionName(int a_nIndex);

    static bool s_loadMultithreadedIfPossible = true;
    public static bool loadMultithreadedIfPossible 
    { 
      get { return s_loadMultithreadedIfPossible; }
      set { s_loadMultithreadedIfPossible = value; }
    }
    /// <summary>
    /// Signalled by the worker loads so setCurrentVersionIndex can wait for them. AutoResetEvent
    /// resets after each wait, so every load must Set exactly once per wait.
    /// </summary>
    AutoResetEvent m_loadParameterTableCompletedEvent = new AutoResetEvent(false);
    AutoResetEvent m_loadTreeTableCompletedEvent = new AutoResetEvent(false);

    [EditorBrowsable(EditorBrowsableState.Never)]
    public CBaseVersionTable(CBaseDatabase a_database)
    {
      m_database = a_database;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public string getCurrentUserValue(int a_nParameterID, string a_strColumn)
    {
      if (!m_userColumnNames.ContainsKey(a_strColumn))
        return null;
      return m_userColumns[m_nCurrentVersionIndex, m_userColumnNames[a_strColumn]].getCurrentValue(a_nParameterID);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public CBaseLinkResolver getUserValueLink(int a_nParameterID, string a_strColumn)
    {
      if (!m_userColumnNames.ContainsKey(a_strColumn))
        return null;
      return m_userColumns[m_nCurrentVersionIndex, m_userColumnNames[a_strColumn]];
    }
    
    public int currentVersionNr          { get {return          m_nVersionNrs        [m_nCurrentVersionIndex];} }
    public string currentVersionName { get {return getVersionName(m_nCurrentVersionIndex);} }

    public string currentVersionRange    { get {return    getVersionRange           (m_nCurrentVersionIndex);} }
    public int currentVersionRangeMin { get {return getVersionRangeMin           (m_nCurrentVersionIndex);} }
    public int currentVersionRangeMax { get {return getVersionRangeMax           (m_nCurrentVersionIndex);} }
    public int currentVersionCompatibilityRangeMin { get {return getVersionCompatibilityRangeMin(m_nCurrentVersionIndex);} }
    public int currentVersionCompatibilityRangeMax { get {return getVersionCompatibilityRangeMax(m_nCurrentVersionIndex);} }

    public void setCurrentVersionIndex(int a_nIndex)
    {
      setCurrentVersionIndex(a_nIndex, true);
    }

    /// <summary>
    /// Runs on a pool thread when loading in parallel; it must always reach Set, otherwise the
    /// waiting thread blocks forever.
    /// </summary>
    void loadParameterTable(object dummy)
    {
      m_currentParameterTable = createParameterTable(m_nCurrentVersionIndex);
      m_loadParameterTableCompletedEvent.Set();
    }

    void loadTreeTable(object a_type)
    {
      m_currentTreeTable = createTreeTable(m_nCurrentVersionIndex);
      m_loadTreeTableCompletedEvent.Set();
    }

    /// <summary>
    /// sets the current version index and creates the tables of that version
    /// </summary>
    protected virtual void setCurrentVersionIndex(int a_nIndex, bool a_bLoadParameterTable)
    {
        // Stored first because every create method and both worker loads read
        // m_nCurrentVersionIndex.
        m_nCurrentVersionIndex = a_nIndex;

        if (a_bLoadParameterTable)
        {
          if (m_database.isVersion42OrNewer)
            m_currentObjectParameterTable = createObjectParameterTable(m_nCurrentVersionIndex);

          if (loadMultithreadedIfPossible)
          {
            // Parameter and tree tables load on pool threads while the function, main, level and
            // menu tables load on this thread.
            if (!ThreadPool.QueueUserWorkItem(loadParameterTable))
              loadParameterTable(null); // fallback to sequential execution in case of error
          }
          else
            loadParameterTable(null);
        }
        
        if (loadMultithreadedIfPossible)
        {
          if (!ThreadPool.QueueUserWorkItem(loadTreeTable))
            loadTreeTable(null); // fallback to sequential execution in case of error
        }
        else
          loadTreeTable(null);

        
        m_currentFunctionTable = createFunctionTable(m_nCurrentVersionIndex);
        m_currentMainTable = createMainTable(m_nCurrentVersionIndex);
        m_currentLevelTable = createLevelTable(m_nCurrentVersionIndex);
        m_currentMenuTable = createMenuTable(m_nCurrentVersionIndex);

        // Waits only for the events whose loads were started; waiting on the parameter event when
        // it was not loaded would block forever.
        if (a_bLoadParameterTable)
          m_loadParameterTableCompletedEvent.waitNonPumping(-1);
        
        
        m_loadTreeTableCompletedEvent.waitNonPumping(-1);

        // Paths depend on the new current version, so they are recomputed after the switch.
        updateConvertionPathes();

          // Needs both parallel loads finished, which the waits above guarantee. When the
          // parameter table was not reloaded the previous table is reused. Node 0 is taken as the
          // directory root.
          m_currentTreeTable.rebuildParameterLookupDictionary(m_currentParameterTable);

        ((CDirectoryTreeNode)m_currentTreeTable.nodeDictionary[0]).rebuildInvalidCounter();
        ((CDirectoryTreeNode)m_currentTreeTable.nodeDictionary[0]).rebuildErrorMessageCounter();
    }

    /// <summary>
    /// returns the version count.
    /// </summary>
    public int getVersionCount()
    {
      return m_nVersionNrs.Length;
    }

    /// <summary>
    /// returns the VersionNumber by a versions zero based index.
    /// </summary>
    /// <param name="a_nIndex"></param>
    /// <returns></returns>
    public int getVersionNr(int a_nIndex)
    {
      return m_nVersionNrs[a_nIndex];
    }

    /// <summary>
    /// the current Version Index.
    /// </summary>
    public int currentVersionIndex { get { return m_nCurrentVersionIndex; } }

    public string getVersionRange(int a_nIndex)
    {
      return getVersionRangeMin(a_nIndex).ToString() + ".." + getVersionRangeMax(a_nIndex).ToString();
    }

    public int getVersionRangeMin(int a_nIndex)
    {
      return m_nVersionRangeMin[a_nIndex];
    }

    public int getVersionRangeMax(int a_nIndex)
    {
      return m_nVersionRangeMax[a_nIndex];
    }

    public int getVersionCompatibilityRangeMin(int a_nIndex)
    {
      return m_nVersionCompatibilityRangeMin[a_nIndex];
    }

    public int getVersionCompatibilityRangeMax(int a_nIndex)
    {
      return m_nVersionCompatibilityRangeMax[a_nIndex];
    }

    /// <summary>
    /// true iff the given version is released
    /// </summary>
    public bool isVersionReleased(int a_nIndex)
    {
      return m_bReleasedVersion[a_nIndex];
    }

    /// <summary>
    /// returns the index of the version with the given number, -1 if there is none
    /// </summary>
    public int getVersionIndexForVersionNr(int a_nVersionNr)
    {
      for (int nIndex = 0; nIndex < getVersionCount(); ++nIndex)
        if (getVersionNr(nIndex) == a_nVersionNr)
          return nIndex;
      return -1;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public CBaseLinkResolver[] convertParameters { get { return m_convertFunctionParameters[m_nCurrentVersionIndex]; } }

    public CBaseTreeTable currentTreeTable { get { return m_currentTreeTable; } }

    public CBaseParameterTable currentParameterTable { get { return m_currentParameterTable; } }

    public CBaseObjectParameterTable currentObjectParameterTable { get { return m_currentObjectParameterTable; } }


    [EditorBrowsable(EditorBrowsableState.Never)]
    public CBaseFunctionTable currentFunctionTable { get { return m_currentFunctionTable; } }

    public CBaseMainTable currentMainTable { get { return m_currentMainTable; } }

    public CBaseLevelTable currentLevelTable { get { return m_currentLevelTable; } }

    public CBaseMenuTable currentMenuTable { get { return m_currentMenuTable; } }

    // a_bVersionChanged is true iff the CurrentVersionIndex has been changed, even if convertion failed or returned false
    public virtual bool convertVersion(int a_nToVersionIndex, out bool a_bVersionChanged)
    {
      // Converting to the current version is a successful no-op.
      if (m_nCurrentVersionIndex == a_nToVersionIndex)
      {
        a_bVersionChanged = false;
        return true;
      }

      // Kept so a partial failure can report whether any step already switched the version.
      int nCurrentVersionIndexSave = m_nCurrentVersionIndex;

      // get convert path and convert step by step
      IList<int> vcp = getVersionConvertPath(a_nToVersionIndex, true);

      a_bVersionChanged = false;
      // Each element of the path is one direct conversion. With force a same-type target gets a
      // one-step path. A null path, when the target is unreachable and force does not apply,
      // fails without changing the version.
      if (vcp == null)
        return false;
      foreach( int nToVersionIndexOnPath in vcp)
      {
        bool nReturn = directVersionConvert(nToVersionIndexOnPath);
        if (!nReturn)
        {
          if (m_nCurrentVersionIndex != nCurrentVersionIndexSave)
            a_bVersionChanged = true;
          return false;
        }
      }
 
      a_bVersionChanged = true;
      return true;
    }

    bool directVersionConvert(int a_nToVersionIndex)
    {
      // invalid parameters before convertion, no need to check if they are invalid after convertion, they are either not set (and therefore invalid) or they are converted and the new value is therefore valid
      Dictionary<int, IBaseParameter> dictSetParametersBeforeConvertion = new Dictionary<int, IBaseParameter>();
      foreach (IBaseTreeNode node in m_currentTreeTable.nodeList)
      {
        if (node.treeItemType == TTreeItemTypes.Parameter &&
            node.treeItemParameter.invalidFlag)
        {
          if (!dictSetParametersBeforeConvertion.ContainsKey(node.treeItemParameter.id))
            dictSetParametersBeforeConvertion.Add(node.treeItemParameter.id, node.treeItemParameter);
        }
      }

      bool bInvokationResult;
        bInvokationResult = m_database.delayMethodInvoker.invokeVersionConversionMethod(m_currentMainTable.convertVersion, currentVersionNr, m_nVersionNrs[a_nToVersionIndex]);
      
      // A failed conversion method leaves the version and tables unchanged.
      if (!bInvokationResult)
      {
        return false;
      }

      // The parameter table is kept across the switch so converted values survive; only the other
      // tables are recreated.
      setCurrentVersionIndex(a_nToVersionIndex, false);

      // load defaults
      List<IBaseParameter> parameterList = new List<IBaseParameter>();
      Dictionary<int, IBaseParameter> parametersSet = new Dictionary<int, IBaseParameter>();
      foreach (IBaseTreeNode node in m_currentTreeTable.nodeList)
      {
        if (node.treeItemType == TTreeItemTypes.Parameter &&
            !node.treeItemParameter.isParameterValueInitialized &&
            !parametersSet.ContainsKey(node.treeItemParameter.id))
        {
          parametersSet.Add(node.treeItemParameter.id, node.treeItemParameter);
          parameterList.Add(node.treeItemParameter);
        }
      }
      
      
      // as long as values are still set continue setting them (17 is an arbitrary maximum)
      for (int nLoopIndex = 0; nLoopIndex <= 16; ++nLoopIndex)
      {
        if (nLoopIndex == 16)
        {
          // we are only at 16 because something uncommon happend, that is someone has fun with overriding and invokes something in a loop or somethink like that.
          // overriding in ConvertVersion is not intended or supported!
          throw new Exception("Das Laden der Defaultwerte hat keinen stabielen Zustand ergeben."); 
        }

        bool bIterate = false;
        foreach (IBaseParameter parameter in parameterList)
        {
          // On the first pass only constant defaults are loaded. Non-constant ones are deferred to
          // the next pass so they can see values set in this one.
          if (nLoopIndex == 0 &&
             !parameter.isDefaultValueConst)
          {
            // do not overwrite valid values in the first iteration
            bIterate = true;
          }
          else			
            bIterate |= parameter.loadDefault(true, false);
        }

        if (!bIterate)
          break;
      }

      foreach (IBaseParameter parameter in parameterList)
        parameter.checkValid();
      updateUserLevelInNewVersion();
      currentTreeTable.loadDefaultFlags(); // calls update_read_para and update_tree internally

      // re-check invalid flags of parameters that changed on version change and still not have a valid value or 
      // have been invalid before the convert step
      foreach (IBaseTreeNode node in m_currentTreeTable.nodeList)
      {
        if (node.treeItemType == TTreeItemTypes.Parameter &&
          node.treeItemParameter.invalidFlag &&
          !dictSetParametersBeforeConvertion.ContainsKey(node.treeItemParameter.id))
        {
          node.treeItemParameter.loadDefault(false, true);
        }
      }

      m_currentMainTable.globalValidate();
      return true;

    }

    public void updateUserLevelInNewVersion()
    {
      // check userLevel, if it is only allowed for a differnt level (which no longer exists in the new version) set initial userLevel (0)

      bool bFoundMatch = false;
      // A user level that no longer exists in the new version falls back to level 0.
      foreach (int id in m_currentLevelTable.ids)
      {
        if (m_database.userLevel == id)
        {
          bFoundMatch = true;
          break;
        }
      }
      if (!bFoundMatch)
        m_database.userLevel = 0;
    }

    /// <summary>
    /// Returns true, iff a direct or indirect (path) converter is available for the given version index conversion.
    /// </summary>
    public bool isVersionCompatible(int a_nToVersionIndex, bool a_bForce)
    {
      // The current version counts as not compatible with itself, whereas convertVersion treats it
      // as a success.
      if (m_nCurrentVersionIndex == a_nToVersionIndex)
        return false;

      IList<int> vcp = getVersionConvertPath(a_nToVersionIndex, a_bForce);

      if (vcp == null || vcp.Count == 0)
        return false;

      return true;
    }

    IList<int> getVersionConvertPath(int a_nToVersionIndex, bool a_bForce)
    {
      if (m_currentVersionConvertPathesDict == null)
        updateConvertionPathes();

      if (!m_currentVersionConvertPathesDict.ContainsKey(a_nToVersionIndex))
      {
        // With force, an unreachable target of the same parameter table type is allowed as a
        // single direct step.
        if (a_bForce && this.m_strParameterTableTypeNames[currentVersionIndex] == this.m_strParameterTableTypeNames[a_nToVersionIndex])
          return new int[] {a_nToVersionIndex};
        else
          return null;
      }

      return m_currentVersionConvertPathesDict[a_nToVersionIndex];
    }

    void updateConvertionPathes()
    {
      if (m_versionConvertGraph == null)
        buildConvertionGraph();

      m_currentVersionConvertPathesDict = CShortestPathes<int>.getShortestPathes(m_versionConvertGraph,
                                 m_nCurrentVersionIndex);
    }

    void buildConvertionGraph()
    {
      m_versionConvertGraph = new CEdgeWeightedGraph<int>();
      m_versionConvertGraph.directed = true;
      // Quadratic in the version count. An edge needs the same parameter table type and the
      // target's version number listed in the source's compatibility list.
      for ( int e1 = 0; e1 < getVersionCount(); ++e1)
        for (int e2 = 0; e2 < getVersionCount(); ++e2)
          if (isVersionDirectCompatible(e1, e2))
            m_versionConvertGraph.Add(new TWeightedEdge<int>(e1, e2, 1));
    }

    bool isVersionDirectCompatible(int a_nFromVersionIndex, int a_nToVersionIndex)
    {
      if (this.m_strParameterTableTypeNames[a_nFromVersionIndex] != this.m_strParameterTableTypeNames[a_nToVersionIndex])
        return false;
      foreach (int id in m_nCompatibility[a_nFromVersionIndex])
        if (id == m_nVersionNrs[a_nToVersionIndex])
          return true;
      return false;
    }

    /// <summary>
    /// Returns the versionIndex fitting a given VersionNr,
    /// but only if the version is released or a_bIncludeNonReleased is true.
    /// </summary>
    public int getFittingVersionIndex(int a_nDeviceVersion, bool a_bIncludeNonReleased)
    {
      // Returns the first matching index in table order, so overlapping ranges resolve to the
      // lower index.
      for (int nVersionIndex = 0; nVersionIndex < m_nVersionRangeMin.Length; ++nVersionIndex)
      {
        if (a_bIncludeNonReleased || m_bReleasedVersion[nVersionIndex])
        {
          if (m_nVersionRangeMin[nVersionIndex] <= a_nDeviceVersion &&
             m_nVersionRangeMax[nVersionIndex] >= a_nDeviceVersion)
          {
            return nVersionIndex;
          }
        }
      }

      return -1;
    }

    /// <summary>
    /// Returns the versionIndex compatible with a given VersionNr,
    /// but only if the version is released or a_bIncludeNonReleased is true.
    /// </summary>
    public int getCompatibleVersionIndex(int a_nDeviceVersion, bool a_bIncludeNonReleased)
    {
      // Same first-match rule as getFittingVersionIndex, using the compatibility ranges.
      for (int nVersionIndex = 0; nVersionIndex < m_nVersionCompatibilityRangeMin.Length; ++nVersionIndex)
      {
        if (a_bIncludeNonReleased || m_bReleasedVersion[nVersionIndex])
        {
          if (m_nVersionCompatibilityRangeMin[nVersionIndex] <= a_nDeviceVersion &&
              m_nVersionCompatibilityRangeMax[nVersionIndex] >= a_nDeviceVersion)
          {
            return nVersionIndex;
          }
        }
      }

      return -1;
    }

    public bool isVersionInCurrentVersionRange(int a_nVersionFromDevice)
    {
      // Both bounds are inclusive, e.g. range 10..20 accepts 10 and 20.
      if (a_nVersionFromDevice < currentVersionRangeMin)
        return false;
      if (a_nVersionFromDevice > currentVersionRangeMax)
        return false;
      return true;
    }

    public bool isVersionInCurrentVersionCompatibilityRange(int a_nVersionFromDevice)
    {
      if (a_nVersionFromDevice < currentVersionCompatibilityRangeMin)
        return false;
      if (a_nVersionFromDevice > currentVersionCompatibilityRangeMax)
        return false;
      return true;
    }
  }
}
