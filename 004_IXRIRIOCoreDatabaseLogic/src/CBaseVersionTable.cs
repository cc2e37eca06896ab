/*
 * Keeps per-version metadata in parallel arrays indexed by version index, plus the set of tables
 * built for the currently selected version. Selecting a version builds the parameter and tree
 * tables on thread-pool threads while the function, main, level and menu tables are built on the
 * calling thread; it then waits for both loads, recomputes conversion paths, and rebuilds the
 * tree's parameter lookup and root counters. Converting to another version follows a path from a
 * directed graph whose edges join versions that share a parameter table type name and whose
 * compatibility list names the target's version number. Each step converts through the main table,
 * switches the index without reloading the parameter table, then settles defaults, validity, user
 * level and default flags. The create methods are abstract and the protected version arrays are
 * not assigned in this class, so a derived class provides both.
 */
namespace IXRIRIO.CoreDatabaseLogic
{   
    using IXRIRIO.BaseAlgos;
    using IXRIRIO.CoreObjects;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading;

    public abstract class CBaseVersionTable : IBaseVersionTable
    {
        #region Fields

        protected CBaseDatabase m_database;

        /// <summary>
        /// Written by loadParameterTable, possibly on a pool thread, and only read by
        /// setCurrentVersionIndex after the matching event has been awaited.
        /// </summary>
        CBaseParameterTable m_currentParameterTable;

        CBaseObjectParameterTable m_currentObjectParameterTable;

        CBaseTreeTable m_currentTreeTable;

        CBaseFunctionTable m_currentFunctionTable;

        CBaseMainTable m_currentMainTable;

        CBaseLevelTable m_currentLevelTable;

        CBaseMenuTable m_currentMenuTable;

        /// <summary>
        /// Index into every per-version array below, not a version number; it is 0 until
        /// setCurrentVersionIndex first assigns it.
        /// </summary>
        int m_nCurrentVersionIndex;

        /// <summary>
        /// Version number for each index; its Length is the version count, and
        /// isVersionDirectCompatible matches compatibility entries against these numbers.
        /// </summary>
        protected Int32[] m_nVersionNrs;

        /// <summary>
        /// Inclusive lower bounds of each version's range, paired by index with m_nVersionRangeMax
        /// and scanned by getFittingVersionIndex.
        /// </summary>
        protected Int32[] m_nVersionRangeMin;

        protected Int32[] m_nVersionRangeMax;

        /// <summary>
        /// Inclusive bounds of each version's compatibility range, scanned by
        /// getCompatibleVersionIndex and the current-range checks.
        /// </summary>
        protected Int32[] m_nVersionCompatibilityRangeMin;

        protected Int32[] m_nVersionCompatibilityRangeMax;

        protected Boolean[] m_bReleasedVersion;

        /// <summary>
        /// For each source version index, the version numbers (not indexes) it can be converted to
        /// in one direct step.
        /// </summary>
        protected Int32[][] m_nCompatibility;

        /// <summary>
        /// Maps a user column name to the second index of m_userColumns; the first index there is
        /// the version index.
        /// </summary>
        protected Dictionary<String, Int32> m_userColumnNames;

        protected CBaseLinkResolver[,] m_userColumns;

        protected CBaseLinkResolver[][] m_convertFunctionParameters;

        /// <summary>
        /// Versions are only linked in the conversion graph, or force-converted, when these names
        /// are equal at both indexes.
        /// </summary>
        protected String[] m_strParameterTableTypeNames;

        protected String[] m_strNames;

        /// <summary>
        /// Built once on first use and then kept, because the direct-compatibility data it is built
        /// from is not changed by this class.
        /// </summary>
        CEdgeWeightedGraph<Int32> m_versionConvertGraph;

        /// <summary>
        /// Paths from the current version keyed by target version index; recomputed on every
        /// version selection because the start point moves.
        /// </summary>
        Dictionary<Int32, IList<Int32>> m_currentVersionConvertPathesDict;

        /// <summary>
        /// Each AutoResetEvent is set once per load and reset by the WaitOne that consumes it, so
        /// every wait pairs with exactly one load.
        /// </summary>
        AutoResetEvent m_loadParameterTableCompletedEvent = new AutoResetEvent(false);

        AutoResetEvent m_loadTreeTableCompletedEvent = new AutoResetEvent(false);       

        #endregion
        #region Constructors

        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseVersionTable(CBaseDatabase a_database)
        {
            m_database = a_database;
        }        

        #endregion
        #region Methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        public String getCurrentUserValue(Int32 a_nParameterID, String a_strColumn)
        {
            // An unknown column yields null instead of a KeyNotFoundException from the indexer
            // below.
            if (!m_userColumnNames.ContainsKey(a_strColumn))
            {
                return null;
            }

            // The row is the current version index, so the same column returns values of whichever
            // version is selected.
            return m_userColumns[m_nCurrentVersionIndex, m_userColumnNames[a_strColumn]].getCurrentValue(a_nParameterID);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseLinkResolver getUserValueLink(Int32 a_nParameterID, String a_strColumn)
        {
            if (!m_userColumnNames.ContainsKey(a_strColumn))
            {
                return null;
            }

            return m_userColumns[m_nCurrentVersionIndex, m_userColumnNames[a_strColumn]];
        }

        #endregion
        #region IBaseVersionTable Implementation

        public Int32 currentVersionNr
        {
            get
            {
                return m_nVersionNrs[m_nCurrentVersionIndex];
            }
        }

        public String currentVersionName
        {
            get
            {
                return getVersionName(m_nCurrentVersionIndex);
            }
        }

        public String currentVersionRange
        {
            get
            {
                return getVersionRange(m_nCurrentVersionIndex);
            }
        }

        public Int32 currentVersionRangeMin
        {
            get
            {
                return getVersionRangeMin(m_nCurrentVersionIndex);
            }
        }

        public Int32 currentVersionRangeMax
        {
            get
            {
                return getVersionRangeMax(m_nCurrentVersionIndex);
            }
        }

        public Int32 currentVersionCompatibilityRangeMin
        {
            get
            {
                return getVersionCompatibilityRangeMin(m_nCurrentVersionIndex);
            }
        }

        public Int32 currentVersionCompatibilityRangeMax
        {
            get
            {
                return getVersionCompatibilityRangeMax(m_nCurrentVersionIndex);
            }
        }

        /// <summary>
        /// Public entry point always reloads the parameter table; only directVersionConvert uses
        /// the overload that keeps it.
        /// </summary>
        public void setCurrentVersionIndex(Int32 a_nIndex)
        {
            setCurrentVersionIndex(a_nIndex, true);
        }

        /// <summary>
        /// Runs either on a pool thread or inline; setting the event after the assignment is what
        /// lets the waiting thread read the new table.
        /// </summary>
        void loadParameterTable(Object dummy)
        {     
            m_currentParameterTable = createParameterTable(m_nCurrentVersionIndex);
            m_loadParameterTableCompletedEvent.Set();
        }

        void loadTreeTable(Object a_type)
        {
            m_currentTreeTable = createTreeTable(m_nCurrentVersionIndex);
            m_loadTreeTableCompletedEvent.Set();
        }

        /// <summary>
        /// Order matters: both pool loads must finish before updateConvertionPathes and the tree
        /// rebuild, since rebuildParameterLookupDictionary reads the parameter table and the root
        /// node comes from the tree table.
        /// </summary>
        protected virtual void setCurrentVersionIndex(Int32 a_nIndex, Boolean a_bLoadParameterTable)
        {

            m_nCurrentVersionIndex = a_nIndex;

            if (a_bLoadParameterTable)
            {

                // The object parameter table is only rebuilt when the database reports
                // isVersion42OrNewer; otherwise the previous one is kept.
                if (m_database.isVersion42OrNewer)
                {
                    m_currentObjectParameterTable = createObjectParameterTable(m_nCurrentVersionIndex);
                }

                // QueueUserWorkItem returns false when it cannot queue; running the load inline
                // then still sets the event, so the WaitOne below cannot block forever.
                if (!ThreadPool.QueueUserWorkItem(loadParameterTable))
                {
                    loadParameterTable(null);
                }
            }

            if (!ThreadPool.QueueUserWorkItem(loadTreeTable))
            {
                loadTreeTable(null);
            }

            // These factories run on this thread while the queued parameter and tree loads may
            // still be running.
            m_currentFunctionTable = createFunctionTable(m_nCurrentVersionIndex);
            m_currentMainTable = createMainTable(m_nCurrentVersionIndex);
            m_currentLevelTable = createLevelTable(m_nCurrentVersionIndex);
            m_currentMenuTable = createMenuTable(m_nCurrentVersionIndex);

            
            // With a_bLoadParameterTable false nothing was queued, so waiting here would block;
            // the parameter table of the previous version stays in use.
            if(a_bLoadParameterTable)
            {
                m_loadParameterTableCompletedEvent.WaitOne(); 
            }
            m_loadTreeTableCompletedEvent.WaitOne(); 

            // Only the shortest paths are recomputed here, from the new current index; the graph
            // itself is reused.
            updateConvertionPathes();
            
            m_currentTreeTable.rebuildParameterLookupDictionary(m_currentParameterTable);

            // The node with key 0 is taken as the root; the cast throws InvalidCastException if it
            // is not a CDirectoryTreeNode.
            CDirectoryTreeNode rootNode = (CDirectoryTreeNode)m_currentTreeTable.nodeDictionary[0];
            rootNode.rebuildInvalidCounter();
            rootNode.rebuildErrorMessageCounter();
          
        }

        public Int32 getVersionCount()
        {
            return m_nVersionNrs.Length;
        }

        public abstract String getVersionName(Int32 a_nIndex);
        
        public Int32 getVersionNr(Int32 a_nIndex)
        {
            return m_nVersionNrs[a_nIndex];
        }

        public Int32 currentVersionIndex
        {
            get
            {
                return m_nCurrentVersionIndex;
            }
        }

        public String getVersionRange(Int32 a_nIndex)
        {
            // Formats the inclusive range as text, for example min 100 and max 199 give
            // "100..199".
            return getVersionRangeMin(a_nIndex) + ".." + getVersionRangeMax(a_nIndex);
        }

        public Int32 getVersionRangeMin(Int32 a_nIndex)
        {
            return m_nVersionRangeMin[a_nIndex];
        }

        public Int32 getVersionRangeMax(Int32 a_nIndex)
        {
            return m_nVersionRangeMax[a_nIndex];
        }

        public Int32 getVersionCompatibilityRangeMin(Int32 a_nIndex)
        {
            return m_nVersionCompatibilityRangeMin[a_nIndex];
        }

        public Int32 getVersionCompatibilityRangeMax(Int32 a_nIndex)
        {
            return m_nVersionCompatibilityRangeMax[a_nIndex];
        }

        public Boolean isVersionReleased(Int32 a_nIndex)
        {
            return m_bReleasedVersion[a_nIndex];
        }

        /// <summary>
        /// Linear search returning the first index whose version number matches, or -1 when none
        /// does.
        /// </summary>
        public Int32 getVersionIndexForVersionNr(Int32 a_nVersionNr)
        {
            for (Int32 nVersionIndex = 0; nVersionIndex < getVersionCount(); nVersionIndex++)
            {
                if (getVersionNr(nVersionIndex) == a_nVersionNr)
                {
                    return nVersionIndex;
                }
            }

            return -1;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseLinkResolver[] convertParameters
        {
            get
            {
                return m_convertFunctionParameters[m_nCurrentVersionIndex];
            }
        }

        public CBaseTreeTable currentTreeTable
        {
            get
            {
                return m_currentTreeTable;
            }
        }

        public CBaseParameterTable currentParameterTable
        {
            get
            {
                return m_currentParameterTable;
            }
        }

        public CBaseObjectParameterTable currentObjectParameterTable
        {
            get
            {
                return m_currentObjectParameterTable;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseFunctionTable currentFunctionTable
        {
            get
            {
                return m_currentFunctionTable;
            }
        }

        public CBaseMainTable currentMainTable
        {
            get
            {
                return m_currentMainTable;
            }
        }

        public CBaseLevelTable currentLevelTable
        {
            get
            {
                return m_currentLevelTable;
            }
        }

        public CBaseMenuTable currentMenuTable
        {
            get
            {
                return m_currentMenuTable;
            }
        }

        public virtual Boolean convertVersion(Int32 a_nToVersionIndex, out Boolean a_bVersionChanged)
        {
            //Gegebenenfalls sind hier mehrere einzelschritte notwendig. Wir versuchen
            //Der Reihe nach die Version zu wandeln.
                                                           
            if (m_nCurrentVersionIndex == a_nToVersionIndex)
            {
                a_bVersionChanged = false;
                return true;
            }


            // The starting index is remembered so a failure partway through can report whether any
            // step already switched versions.
            Int32 nFrom = m_nCurrentVersionIndex;            
            // Forced lookup: a target with no graph route but the same parameter table type name
            // still yields a one-step path.
            IList<Int32> convertPath = getVersionConvertPath(a_nToVersionIndex, true);

            // Assigned before the null check so the out parameter is set on every return path.
            a_bVersionChanged = false;

            // A null path means no route exists.
            if (convertPath == null)
            {
                return false;
            }

            // Each index in the path is converted directly in order; if step two of three fails
            // after step one succeeded, the method returns false with a_bVersionChanged true.
            foreach (Int32 nIndex in convertPath)
            {
                if (!directVersionConvert(nIndex))
                {
                    if (m_nCurrentVersionIndex != nFrom)
                    {
                        a_bVersionChanged = true;
                    }

                    return false;
                }
            }

            a_bVersionChanged = true;

            return true;            
        }

        /// <summary>
        /// Wandelt die Parameterversion, ohne Rücksicht auf Kompatibilitäten oder Zwischenschritte.
        /// </summary>
        private Boolean directVersionConvert(Int32 a_nToVersionIndex)
        {
            // Records parameters already invalid before conversion, keyed by id, so the final
            // reset pass below leaves them alone.
            Dictionary<Int32, IBaseParameter>  originalInvalidParameters = new Dictionary<Int32, IBaseParameter>();                      
            foreach(IBaseTreeNode node in currentTreeTable.nodeList)
            {
                if(node.treeItemType != TTreeItemTypes.TreeParameter)
                {
                    continue;
                }

                if(!node.treeItemParameter.invalidFlag)
                {
                    continue;
                }

                if(originalInvalidParameters.ContainsKey(node.treeItemParameter.id))
                {
                    continue;
                }

                originalInvalidParameters.Add(node.treeItemParameter.id, node.treeItemParameter);
            }
            
            // The main table's conversion receives version numbers, not indexes; on failure the
            // current index is untouched and the step reports false.
            if (!m_database.delayMethodInvoker.invokeVersionConversionMethod(currentMainTable.convertVersion, currentVersionNr, m_nVersionNrs[a_nToVersionIndex]))
            {
                return false;
            }

            //Erst dann wird im Core die Versionsumschaltung vollzogen, wenn die Wandlung erfolgt ist.
            setCurrentVersionIndex(a_nToVersionIndex, false);

            List<IBaseParameter> invalidParameters = new List<IBaseParameter>();         
            Dictionary<Int32, IBaseParameter>  invalidParameterDict = new Dictionary<Int32, IBaseParameter>();

            //Da wir beim Laden der Values die PostRead-Skripte ablaufen lassen, kann es sein dass nun Parameter auftauchen,
            //die auf defaultwerte gesetzt werden sollen. Wir versuchen diese Werte beim zweiten Aufruf zu laden, damit wir
            //optional laufende Prewriteskripte ohne Parameterabhängigkeiten auf diese Parameter ablaufen lassen können.
            foreach (IBaseTreeNode node in currentTreeTable.nodeList)
            {
                if (node.treeItemType == TTreeItemTypes.TreeParameter)
                {
                    if ((((ITreeItem)node.treeItemParameter).Value == null) && !invalidParameterDict.ContainsKey(node.treeItemParameter.id))
                    {
                        invalidParameterDict.Add(node.treeItemParameter.id, node.treeItemParameter);
                        invalidParameters.Add(node.treeItemParameter);
                    }
                }
            }


            
            // Repeats default loading until a pass changes nothing; the sixteenth pass throws
            // instead of looping on. Pass 0 only resets parameters whose default is constant and
            // marks the pass changed for any other, so whenever pass 0 meets such a parameter at
            // least two passes run.
            for(Int32 nLoopCount = 0; ;nLoopCount++)
            {                
                if(nLoopCount == 16)
                {
                    throw new Exception("Das Laden der Defaultwerte hat keinen stabielen Zustand ergeben.");
                }


                Boolean bChanged = false;
                foreach (IBaseParameter invalidParameter in invalidParameters)
                {
                    //Falls ein Parameter dabei ist, der nicht zusätzlich auf One-Click-Reset-fähige Skripte abhängt,
                    //so reicht es wenn ein Parameter davon geändert beziehungsweise zurückgesetzt wird. Alle weiteren
                    //Parameter ohne Zusatzabhängigkeiten schaffen wir vermutlich eher in dem wir direkt nochmal versuchen,
                    //Parameter zurückzusetzen, als diese über den normalen Mechanismus zurückzusetzen.
                    if (nLoopCount == 0)
                    {                        
                        if (!invalidParameter.isDefaultValueConst)
                        {
                            bChanged = true;
                            continue;
                        }                        
                    }

                    // Forces the default without running validity checks, so intermediate states
                    // inside the loop are not validated.
                    bChanged |= invalidParameter.loadDefault(true, false);
                }

                if (!bChanged)
                {
                    break; //<-Stabiler Zustand.                    
                }            
            }
                      
               
            //Nun wird für die Parameter ohne Wert die Gültigkeit geprüft, wobei die Skripte zusätzlich ablaufen.
            //Dass hier Skripte ablaufen liegt daran, da CheckValid das Skript immer zugelässt, wobei LoadDefault
            //sonst Änderungen als nicht "ordentlich" verwirft.
            foreach(IBaseParameter parameter in invalidParameters)
            {
                // Validity is checked once, after the defaults have settled, for every parameter
                // that started without a value.
                parameter.checkValid();
            }

            // Runs after defaults are loaded so the level table of the new version decides whether
            // the user level survives.
            updateUserLevelInNewVersion();

            //Wenn die Werte dann gesetzt sind, dürfen die Defaultflags geladen werden, und dem Benutzer
            //angezeigt werden.
            currentTreeTable.loadDefaultFlags();           

            //Auch, wenn wir oben für gewisse Prewritescripts korrodiert haben, so sind doch für manche
            //Parameter eventuell oben Werte gesetzt worden, die nun von den Prewritescripts unseres Erachtens
            //über PostReadScripte falsch rausgelesen worden sind. Repariert man dies heraus, sollte dies
            //wieder anspringen, und somit ist es wichtig, dass wir die Prewritescripte dort erneut ablaufen lassen.
            //Wir machen dies deshalb am Ende, da die Lebenszeit eines Parameters kürzer als beim ersten Versuch
            //geplant, da den Parameter über die Default load Methode evtl. neu angelegt werden.
            foreach (IBaseTreeNode node in currentTreeTable.nodeList)
            {
                if (node.treeItemType == TTreeItemTypes.TreeParameter)
                {
                    // Only parameters that became invalid through this conversion are reset, and
                    // with loadDefault(false, true) so their keep-unchanged flag and validation
                    // apply.
                    if (node.treeItemParameter.invalidFlag && !originalInvalidParameters.ContainsKey(node.treeItemParameter.id))
                    {                        
                        node.treeItemParameter.loadDefault(false, true);                        
                    }
                }
            }


            //Zum Schluss Job für hinter den Vorhanden, da bestimmte Funktionen erst nach dem (!), 
            //und nicht DURCH den noch laufenden Versionswechsel, sinnvoll arbeiten werden.
            m_currentMainTable.globalValidate();

            return true;
        }

        /// <summary>
        /// Resets the database user level to 0 when the new level table has no matching id; for
        /// example level 3 with ids {0, 1, 2} becomes 0.
        /// </summary>
        public void updateUserLevelInNewVersion()
        {
            Boolean bLevelExists = false;
            foreach (Int32 nLevelID in m_currentLevelTable.ids)
            {
                if (m_database.userLevel == nLevelID)
                {
                    bLevelExists = true;
                    break;
                }
            }

            if (!bLevelExists)
            {
                m_database.userLevel = 0;
            }
        }

        /// <summary>
        /// Returns false for the current version itself and for a null or empty path; a_bForce
        /// allows the same-type-name fallback.
        /// </summary>
        public Boolean isVersionCompatible(Int32 a_nToVersionIndex, Boolean a_bForce)
        {
            if (m_nCurrentVersionIndex == a_nToVersionIndex)
            {
                return false;
            }

            var path = getVersionConvertPath(a_nToVersionIndex, a_bForce);

            if ((path == null) || (path.Count == 0))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the cached path for the target, or with a_bForce a single-element array holding
        /// the target when both versions share a parameter table type name; otherwise null. The
        /// forced path is built per call and not cached.
        /// </summary>
        private IList<Int32> getVersionConvertPath(Int32 a_nToVersionIndex, Boolean a_bForce)
        {
            if (m_currentVersionConvertPathesDict == null)
            {
                updateConvertionPathes();
            }                       

            if (!m_currentVersionConvertPathesDict.ContainsKey(a_nToVersionIndex))
            {

                if (a_bForce)
                {
                    if (m_strParameterTableTypeNames[currentVersionIndex] == m_strParameterTableTypeNames[a_nToVersionIndex])
                    {
                        return new Int32[] { a_nToVersionIndex };
                    }
                }

                return null;
            }

            return m_currentVersionConvertPathesDict[a_nToVersionIndex];
        }

        private void updateConvertionPathes()
        {
            if (m_versionConvertGraph == null)
            {
                buildConvertionGraph();
            }

            // Every edge has weight 1.0, so a path's length equals its number of conversion steps.
            m_currentVersionConvertPathesDict = CShortestPathes<Int32>.getShortestPathes(m_versionConvertGraph, m_nCurrentVersionIndex);
        }

        private void buildConvertionGraph()
        {
            m_versionConvertGraph = new CEdgeWeightedGraph<Int32>();
            m_versionConvertGraph.directed = true;

            // All ordered pairs are tested, including nFrom equal to nTo, so a version listing its
            // own number gets a self edge.
            for (Int32 nFrom = 0; nFrom < getVersionCount(); nFrom++)
            {
                for (Int32 nTo = 0; nTo < getVersionCount(); nTo++)
                {
                    if (isVersionDirectCompatible(nFrom, nTo))
                    {
                        m_versionConvertGraph.Add(new TWeightedEdge<Int32>(nFrom, nTo, 1.0));
                    }
                }
            }
        }

        /// <summary>
        /// Example: index 0 has type name "A" and compatibility [110, 120]; index 2 has number 120
        /// and type "A", so this returns true; with type "B" it returns false before the list is
        /// read.
        /// </summary>
        private Boolean isVersionDirectCompatible(Int32 a_nFromVersionIndex, Int32 a_nToVersionIndex)
        {
            if (m_strParameterTableTypeNames[a_nFromVersionIndex] != m_strParameterTableTypeNames[a_nToVersionIndex])
            {
                return false;
            }

            foreach (Int32 nVersionIndex in m_nCompatibility[a_nFromVersionIndex])
            {
                if (nVersionIndex == m_nVersionNrs[a_nToVersionIndex])
                {
                    return true;
                }
            }

            return false;
        }        

        /// <summary>
        /// Returns the first index whose inclusive range contains the device version, so array
        /// order decides overlaps: ranges 100..199 and 150..250 with 160 give 0. Returns -1 when
        /// none matches.
        /// </summary>
        public Int32 getFittingVersionIndex(Int32 a_nDeviceVersion)
        {
            for (Int32 nLoop = 0; nLoop < m_nVersionRangeMin.Length; nLoop++)
            {
                if (m_nVersionRangeMin[nLoop] <= a_nDeviceVersion)
                {
                    if (m_nVersionRangeMax[nLoop] >= a_nDeviceVersion)
                    {
                        return nLoop;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Same first-match scan as getFittingVersionIndex, but over the compatibility ranges; -1
        /// when none contains the version.
        /// </summary>
        public Int32 getCompatibleVersionIndex(Int32 a_nDeviceVersion)
        {
            for (Int32 nLoop = 0; nLoop < m_nVersionCompatibilityRangeMin.Length; nLoop++)
            {
                if (m_nVersionCompatibilityRangeMin[nLoop] <= a_nDeviceVersion)
                {
                    if (m_nVersionCompatibilityRangeMax[nLoop] >= a_nDeviceVersion)
                    {
                        return nLoop;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Both bounds are inclusive, so a version equal to the range minimum or maximum counts as
        /// inside.
        /// </summary>
        public Boolean isVersionInCurrentVersionRange(Int32 a_nVersionFromDevice)
        {
            return (a_nVersionFromDevice >= currentVersionRangeMin) && (a_nVersionFromDevice <= currentVersionRangeMax);
        }

        public Boolean isVersionInCurrentVersionCompatibilityRange(Int32 a_nVersionFromDevice)
        {
            return (a_nVersionFromDevice >= currentVersionCompatibilityRangeMin) && (a_nVersionFromDevice <= currentVersionCompatibilityRangeMax);
        }

        #endregion
        #region Auto-generated Methods and Properties

        /// <summary>
        /// Called by setCurrentVersionIndex, possibly on a pool thread, concurrently with the other
        /// factories.
        /// </summary>
        protected abstract CBaseParameterTable createParameterTable(Int32 a_nVersionIndex);                

        protected abstract CBaseObjectParameterTable createObjectParameterTable(Int32 a_nVersionIndex);                

        protected abstract CBaseTreeTable createTreeTable(Int32 a_nVersionIndex);                

        protected abstract CBaseFunctionTable createFunctionTable(Int32 a_nVersionIndex);                

        protected abstract CBaseMainTable createMainTable(Int32 a_nVersionIndex);                

        protected abstract CBaseLevelTable createLevelTable(Int32 a_nVersionIndex);

        protected abstract CBaseMenuTable createMenuTable(Int32 a_nVersionIndex);
        
        #endregion
    }              
}
