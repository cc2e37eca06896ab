/*
 * Finds the parameters that depend on a given source column and ID by asking link resolvers, which
 * are supplied through public setters as one array of direct dependencies plus jagged arrays of
 * function call parameters. With fewer than 10 resolvers in total, each query scans every
 * resolver. With 10 or more, the first query builds a dictionary through each resolver's
 * addToCacheDict. That query and every later one then only checks the resolvers stored under the
 * requested ID. Once built, the cache is reused and these methods never rebuild it. Matches are
 * collected through addDependentParametersToDict into a SortedDictionary, so results come back in
 * ascending key order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>	A function enabled. </summary>
    public abstract class CFunctionEnabled
    {
        #region types

        /// <summary>	the direct dependences. </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseLinkResolver[] directDependencies
        {
            // Assigned from outside; subclasses only read it through the protected getter, and it
            // is one of the two sources the count and cache are built from.
            set { m_directDependencies = value; }
            protected get { return m_directDependencies; }
        }

        /// <summary>	A function call. </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseLinkResolver[][] functionCallParameters
        {
            set { m_functionCallParameter = value; }
            protected get { return m_functionCallParameter; }
        }

        /// <summary>	The function ids. </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int[] functionIDs
        {
            set { m_functionIDs = value; }
            protected get { return m_functionIDs; }
        }


        /// <summary>Gets the caller identifier.</summary>
        /// <returns>The caller identifier.</returns>
        virtual public int callerID { get { return -1; } }

        /// <summary>	Gets the dependent parameters. </summary>
        /// <returns>	The dependent parameters. </returns>
        protected virtual IEnumerable<IBaseParameter> getDependentParametersInternal(String a_strSourceCol, int a_nID, TDependencyResolveFlags a_resolveFlags)
        {
            // maybe we can do without the cache
            if (m_dependentParametersCacheDict == null)
            {
                int nParams = 0;
                // A null array adds nothing to the count, just as it is skipped when scanning or
                // caching.
                if (directDependencies != null) 
                    nParams += directDependencies.Count(); 
                if (functionCallParameters != null)
                {
                    foreach (CBaseLinkResolver[] lrA in functionCallParameters)
                    {
                        // Null inner arrays are skipped here and in both the scan and the cache
                        // build.
                        if (lrA == null) continue;
                        nParams += lrA.Length;
                        // Counting stops early because only the threshold matters; e.g. 4 direct
                        // dependencies plus inner arrays of 3 and 5 give 7, then 12, and the loop
                        // breaks.
                        if (nParams >= 10) break;
                    }
                }

                // No resolvers at all, so the result is an empty sequence and no cache is created.
                if (nParams == 0) return Enumerable.Empty<IBaseParameter>();
                // Below the threshold (e.g. 7 resolvers) the cache stays null, so every call
                // recounts and scans all resolvers.
                if (nParams < 10) return getDependetParametersInternalWithoutCache(a_strSourceCol, a_nID, a_resolveFlags);
                // Built once here; later calls skip the counting block because the field is no
                // longer null.
                createDependentParametersCacheDict(); // create cache
            }
            
            SortedDictionary<int, IBaseParameter> result = new SortedDictionary<int, IBaseParameter>();
            // The cache lookup is by ID only, so an ID with no entry yields an empty result.
            if (m_dependentParametersCacheDict.ContainsKey(a_nID))
            {
                // The cached resolvers are still checked with hasSource, which also receives the
                // source column, because the dictionary lookup used only the ID.
                foreach (CBaseLinkResolver linkResolver in m_dependentParametersCacheDict[a_nID])
                    if (linkResolver.hasSource(a_strSourceCol, a_nID))
                        linkResolver.addDependentParametersToDict(result, callerID, a_resolveFlags);
            }
            
            // Values are enumerated in ascending key order of the SortedDictionary.
            return result.Values;
        }

        /// <summary>	Gets the dependent parameters. </summary>
        /// <returns>	The dependent parameters. </returns>
        private IEnumerable<IBaseParameter> getDependetParametersInternalWithoutCache(String a_strSourceCol, int a_nID, TDependencyResolveFlags a_resolveFlags)
        {             
            // Same result shape as the cached path: each matching resolver adds its dependent
            // parameters, passing callerID and the resolve flags, into one sorted dictionary.
            SortedDictionary<int, IBaseParameter> result = new SortedDictionary<int, IBaseParameter>();
            if (directDependencies != null)
            {
                foreach (CBaseLinkResolver linkResolver in directDependencies)
                    if (linkResolver.hasSource(a_strSourceCol, a_nID))
                        linkResolver.addDependentParametersToDict(result, callerID, a_resolveFlags);
            }

            if (functionCallParameters != null)
            {
                for (int i = 0; i < functionCallParameters.Length; ++i)
                {
                    if (functionCallParameters[i] != null)
                    {
                        foreach (CBaseLinkResolver linkResolver in functionCallParameters[i])
                        {
                            // Each resolver is asked with both the column and the ID; nothing is
                            // filtered beforehand.
                            if (linkResolver.hasSource(a_strSourceCol, a_nID))
                                linkResolver.addDependentParametersToDict(result, callerID, a_resolveFlags);
                        }
                    }
                }
            }
            return result.Values;
        }

        /// <summary>	Creates dependent parameters cache dictionary. </summary>
        private void createDependentParametersCacheDict()
        {
            // Every resolver from both sources registers itself through addToCacheDict, which
            // decides the keys it is stored under.
            m_dependentParametersCacheDict = new Dictionary<int, IEnumerable<CBaseLinkResolver>>();
            if (directDependencies != null)
            {
                foreach (CBaseLinkResolver linkResolver in directDependencies)
                    linkResolver.addToCacheDict(m_dependentParametersCacheDict);
            }
            if (functionCallParameters != null)
            {
                for (int i = 0; i < functionCallParameters.Length; ++i)
                {
                    if (functionCallParameters[i] != null)
                    {
                        foreach (CBaseLinkResolver linkResolver in functionCallParameters[i])
                            linkResolver.addToCacheDict(m_dependentParametersCacheDict);
                    }
                }
            }
        }

        /// <summary>	Gets the database. </summary>
        /// <value>	 The database. </value>
        public IBaseDatabase database { get { return m_database; } }

        #endregion

        #region private fields

        /// <summary>	The direct dependencies. </summary>
        private CBaseLinkResolver[] m_directDependencies;
        /// <summary>	The function call parameters. </summary>
        private CBaseLinkResolver[][] m_functionCallParameter;
        /// <summary>	Identifier for the function. </summary>
        private int[] m_functionIDs;

        /// <summary>	The database. </summary>
        protected CBaseDatabase m_database;

        /// <summary>	The dependent parameters cache dictionary. </summary>
        private Dictionary<int, IEnumerable<CBaseLinkResolver>> m_dependentParametersCacheDict; // cache dict

        #endregion
    }
}
