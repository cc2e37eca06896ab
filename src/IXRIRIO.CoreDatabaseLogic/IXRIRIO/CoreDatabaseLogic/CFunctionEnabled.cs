using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;


using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CoreDatabaseLogic
{
	/// <summary>
	/// Basic behaviors of a function, which can be enabled or not.
	/// </summary>
	public abstract class CFunctionEnabled
	{
		/// <summary>
		/// Access to the database linked to this function.
		/// </summary>
		protected CBaseDatabase m_database;

		/// <summary>
		/// Access to the parameters linked as call parameters for this function.<br/>
		/// Outer array length is one for each call type (e.g. default algorithm, add tables, add branches) of this function.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CBaseLinkResolver[][] functionCallParameters { protected get; set; }
		/// <summary>
		/// Access to the function IDs linked to this function.<br/>
		/// Length of the array is one for each call type (e.g. default algorithm, add tables, add branches) of this function.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int[] functionIDs { protected get; set; }
		/// <summary>
		/// Access to the direct dependencies linked to this function.<br/>
		/// Length of the array is the count of functioncall types of this function - e.g. one for process variables and none for compound components
		/// or two for add branches and add tables.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CBaseLinkResolver[] directDependencies { protected get; set; }

		
		/// <summary>
		/// ID of the function call if known, or -1 if unknown.<br/>
		/// Incase of master or slave parameter, use the caller ID as a wild tip, that the correct master or slave should be
		/// chosen, if this process variable or compund component is used within more than one branch or table.
		/// 
		/// Depends from the function type:
		/// Parameter     : (-1)
		/// Algorithm     : (-1)
		/// Method        : ID of function call
		/// Table         : ID of enclosing branch
		/// MultiDimTable : (-1)
		/// Branch        : (-1)
		/// </summary>
		public virtual int callerID
		{
			get
			{
				return -1;
			}
		}//callerID


		#region private members
		
		private Dictionary<int, IEnumerable<CBaseLinkResolver>> m_dependentParametersCacheDict = null;
		

		/// <summary>
		/// Internal version for get dependent parameters - parameters linked to the parameter with the id "a_nID".
		/// 
		/// Stores dependents in the cache if its not too less work to do, don't store less information for a parameter.
		/// </summary>
		/// <param name="a_strSourceCol">Source column of dependent parameters, that have to be found.</param>
		/// <param name="a_nID">ID of parameter, where dependent parameters have to be found.</param>
		/// <param name="a_resolveFlags">Flags indicate what kind of dependents (e.g. visibility dependents) should be included.</param>
		/// <returns>All dependent parameters to the parameter.</returns>
		protected virtual IEnumerable<IBaseParameter> getDependentParametersInternal(string a_strSourceCol, int a_nID, TDependencyResolveFlags a_resolveFlags)
		{
			// The cache is built once, on first use with enough entries, and never rebuilt, so
			// later changes to the resolver arrays are not seen here.
			if (m_dependentParametersCacheDict == null)
			{
				// count, how many entries we would have to parse for this function - if there would be less than 10, this is easier without a cache with with a cacheing step.
				int nCountEntries = 0;

				if (directDependencies != null)
				{
					// Direct dependencies are counted in full; only the call-parameter loop stops
					// early.
					nCountEntries += directDependencies.Count();
				}
				
				if (functionCallParameters != null)
				{
					foreach (var callParameters in functionCallParameters)
					{
						if (callParameters != null)
						{
							nCountEntries += callParameters.Length;
							// Counting stops at 10, because past that the exact number makes no
							// difference to the choice.
							if (nCountEntries >= 10)
							{
								break;
							}
						}
					}
				}
				
				if (nCountEntries == 0)
				{
					// With no resolvers at all, nothing can depend on the parameter.
					return Enumerable.Empty<IBaseParameter>();
				}
				// Example: 4 direct dependencies and 3 call parameters make 7, so a plain scan is
				// used and no cache is built.
				if (nCountEntries < 10)
				{
					return getDependetParametersInternalWithoutCache(a_strSourceCol, a_nID, a_resolveFlags);
				}

				createDependentParametersCacheDict();
			}
			

			// A SortedDictionary keyed by int removes duplicates when several resolvers name the
			// same dependent, and returns them in key order.
			SortedDictionary<int, IBaseParameter> ret_dependentParameters = new SortedDictionary<int, IBaseParameter>();
			if (m_dependentParametersCacheDict.ContainsKey(a_nID))
			{
				foreach (CBaseLinkResolver resolver in m_dependentParametersCacheDict[a_nID])
				{
					// Entries are keyed by ID only, so the source column still has to be checked
					// for each one.
					if (resolver.hasSource(a_strSourceCol, a_nID))
					{
						resolver.addDependentParametersToDict(ret_dependentParameters, callerID, a_resolveFlags);		
					}
				}
			}
			
			return ret_dependentParameters.Values;
		}//getDependentParametersInternal


		/// <summary>
		/// Internal version for get dependent parameters - parameters linked to the parameter with the id "a_nID" without using a cache dict for the functioncall.
		/// </summary>
		/// <param name="a_strSourceCol">Source column of dependent parameters, that have to be found.</param>
		/// <param name="a_nID">ID of parameter, where dependent parameters have to be found.</param>
		/// <param name="a_resolveFlags">Flags indicate what kind of dependents (e.g. visibility dependents) should be included.</param>
		/// <returns>All dependent parameters to the parameter.</returns>
		private IEnumerable<IBaseParameter> getDependetParametersInternalWithoutCache(string a_strSourceCol, int a_nID, TDependencyResolveFlags a_resolveFlags)
		{
			SortedDictionary<int, IBaseParameter> ret_dependentParameters = new SortedDictionary<int, IBaseParameter>();

			if (directDependencies != null)
			{
				// Linear scan of every resolver on each call; this is the path for functions with
				// fewer than 10 entries.
				foreach (CBaseLinkResolver resolver in directDependencies.Where(resolver => resolver.hasSource(a_strSourceCol, a_nID)))
				{
					resolver.addDependentParametersToDict(ret_dependentParameters, callerID, a_resolveFlags);
				}
			}


			if (functionCallParameters != null)
			{
				for (int i = 0; i < functionCallParameters.Length;i++)
				{
					// iterate through all call types - if an algorithm has no additional tables or connections, these are null
					if (functionCallParameters[i] != null)
					{
						foreach (CBaseLinkResolver resolver in functionCallParameters[i].Where(resolver => resolver.hasSource(a_strSourceCol, a_nID)))
						{
							resolver.addDependentParametersToDict(ret_dependentParameters, callerID, a_resolveFlags);
						}
					}
				}
			}
			
			return ret_dependentParameters.Values;
		}//getDependetParametersInternalWithoutCache
		

		/// <summary>
		/// Create the internal cache dict for the dependent parameters within a function call.
		/// </summary>
		private void createDependentParametersCacheDict()
		{
			// Each resolver decides itself which IDs it registers under in the cache.
			m_dependentParametersCacheDict = new Dictionary<int, IEnumerable<CBaseLinkResolver>>();
			
			if (directDependencies != null)
			{
				foreach(CBaseLinkResolver resolver in directDependencies)
				{
					resolver.addToCacheDict(m_dependentParametersCacheDict);
				}
			}
				
			if (functionCallParameters != null)
			{	
				for (int i = 0; i < functionCallParameters.Length;i++)
				{
					// iterate through all call types - if an algorithm has no additional tables or connections, these are null
					if (functionCallParameters[i] != null)
					{
						foreach (CBaseLinkResolver resolver in functionCallParameters[i])
						{
							resolver.addToCacheDict(m_dependentParametersCacheDict);
						}
					}
				}
			}
		}//createDependentParametersCacheDict

		#endregion private members


		#region IBaseFunctionEnabled implementation
		
		/// <summary>
		/// Database this function is belonging to.
		/// </summary>
		public IBaseDatabase database
		{
			get
			{
				return m_database;
			}
		}//database 
		
		#endregion IBaseFunctionEnabled implementation
	}//class CFunctionEnabled
}//namespace IXRIRIO.CoreDatabaseLogic
