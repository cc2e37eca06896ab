using System;
using System.Collections.Generic;
using System.Linq;

using IXRIRIO.CoreObjects;
using System.ComponentModel;


namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
	/// <summary>
	/// This class is the basis for all kind of link resolver introduced in IXRIRIO's database system. 
	/// It provides basic functionality accesible by all derived resolvers.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class CBaseLinkResolver
	{
		/// <summary>
		/// The corresponding database object for which the link is valid.
		/// </summary>
		protected CBaseDatabase m_database;

		/// <summary>
		/// Initializes the link resolver.
		/// </summary>
		/// <param name="a_database">the database object where <see cref="m_database"/> should be initialized with.</param>
        public CBaseLinkResolver(CBaseDatabase a_database)
        {
            m_database = a_database;
        }

		/// <summary>
		/// Gets and sets the source data parameter ids for deciding which events should trigger this link resolver for re-calculation.
		/// </summary>
        public SortedList<int, string[]> linkSource { get; set; }

		/// <summary>
		/// Checks whether the validation logic of this resolver depends on data (columns) of a certain parameter that is being modified.
		/// </summary>
		/// <param name="a_strSourceCol">The table column to check.</param>
		/// <param name="a_nID">The parameter possibly containing a column in question.</param>
		/// <returns>true if data of the parameter is being used by this resolver, false otherwise.</returns>
        internal bool hasSource(string a_strSourceCol, int a_nID)
        {
            // A missing map, a missing id or a null column list all mean "no dependency".
            if (linkSource == null)
                return false;
            if (!linkSource.ContainsKey(a_nID))
                return false;
            string[] colList = linkSource[a_nID];
            if (colList == null)
                return false;
            return colList.Contains(a_strSourceCol);
        }

		/// <summary>
		/// Gets the current value depending on the given parameter.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter which one uses this link resolver.</param>
        /// <returns>the string value of the link.</returns>
        public abstract string getCurrentValue(int a_nCallerParameterID);

		/// <summary>
		/// Gets the current double value depending on the given parameter.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter which one uses this link resolver.</param>
        /// <returns>the double value of the link.</returns>
        public abstract double getCurrentDoubleValue(int a_nCallerParameterID);

		/// <summary>
		/// Gets the current int value depending on the given parameter.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter which one uses this link resolver.</param>
        /// <returns>the int value of the link.</returns>
        public abstract int getCurrentIntValue(int a_nCallerParameterID);

		/// <summary>
		/// Gets the current collection of ITreeItems depending on the given parameter. The 
		/// <see cref="ITreeItem"/>'s type is used for displaying the template values like it is done in user interface. Each individual
		/// item should be displayed one after another on a single line.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter which one uses this link resolver.</param>
        /// <returns>the current container of ITreeItems of the link.</returns>
        public abstract System.Collections.Generic.IEnumerable<ITreeItem> getITreeItems(int a_nCallerParameterID);

		/// <summary>
		/// Asks whether the underlying link can be a structure or not.
		/// </summary>
        /// <returns>Returns true if asking for structs is valid for this link, false otherwise.</returns>
        public abstract bool canBeStruct { get; }

        /// <summary>
        /// Adds the parameter which depends on this link to <paramref name="a_Dict"/> which resolves any struct accessing.
        /// All parameters which have a data dependency of this current linked logic is added via the virtaul method <see cref="addDependentParametersToDict"/>.
        /// </summary>
        /// <param name="a_Dict">The dictionary of dependent parameters to be filled.</param>
        /// <param name="a_nCallerParameterID">The caller parameter ID which one to use for resolving the dependent parameters.</param>
		/// <param name="a_resolveFLags">Flags for resolving dependent parameters.</param>
        internal virtual void addDependentParametersToDict(SortedDictionary<int, IBaseParameter> a_Dict, int a_nCallerParameterID, TDependencyResolveFlags a_resolveFLags)
        {
            // Links that cannot be structs add nothing here; subclasses that add their own
            // dependencies override this method.
            if (!canBeStruct)
                return;

            string strRef = getCurrentValue(a_nCallerParameterID);
            // A value starting with "STRUCT_" names a struct table, and each link in that table
            // adds its own dependents. The lookup throws if no table has that name.
            if (strRef.StartsWith("STRUCT_"))
            {
                foreach (var link in m_database.structTables[strRef].links)
                {
                    link.addDependentParametersToDict(a_Dict, a_nCallerParameterID, a_resolveFLags);
                }
            }
        }

		/// <summary>
		/// Internally call to add a single parameter's dependent parameter to the already exist struct dependency dictionary.
		/// </summary>
		/// <param name="a_Dict">the struct dependency dictionary to be filled.</param>
		/// <param name="a_parameter">the parameter which one wants to check for dependent parameters.</param>
		/// <param name="a_strColumn">the corresponding column where the link is attached to.</param>
		/// <param name="a_resolveFlags">Flags for resolving dependent parameters.</param>
        protected void addDependenParametersToDictInternal(SortedDictionary<int, IBaseParameter> a_Dict, IBaseParameter a_parameter, string a_strColumn, TDependencyResolveFlags a_resolveFlags)
        {
            // An empty column or "proc" means the parameter's own value. The parameter is added
            // itself, and for "proc" also the dependents of its "Conversion" and "Edit" columns,
            // since the processed value depends on both.
            if (string.IsNullOrEmpty(a_strColumn) || a_strColumn == "proc")
            {
                if (!a_Dict.ContainsKey(a_parameter.id))
                    a_Dict.Add(a_parameter.id, a_parameter);
                if (a_strColumn == "proc")
                {
                    addParameterDepsToDictIfNew(a_Dict, a_parameter, "Conversion", a_resolveFlags);
                    addParameterDepsToDictIfNew(a_Dict, a_parameter, "Edit", a_resolveFlags);
                }
                return;
            }
            addParameterDepsToDictIfNew(a_Dict, a_parameter, a_strColumn, a_resolveFlags);
        }

		/// <summary>
		/// This method returns the target resolver for propagation of further processing.
		/// </summary>
		/// <param name="a_nCallerParameterID">the corresponding caller parameter id.</param>
        /// <returns>the resolved link dependent logic.</returns>
        internal virtual CBaseLinkResolver getResolveTarget(int a_nCallerParameterID)
		{
			return this;
		}

		/// <summary>
		/// Adds this resolver to the given cache dictionary for efficient handling of dependencies between parameters.
		/// </summary>
		/// <param name="a_dependentParametersCacheDict"></param>
        internal void addToCacheDict(Dictionary<int, IEnumerable<CBaseLinkResolver>> a_dependentParametersCacheDict)
        {
            if (linkSource == null)
                return;
            foreach (var keyPair in linkSource)
            {
                // Builds a reverse index from each source parameter id to the resolvers that read
                // it, so a change can find the resolvers to recalculate.
                if (!a_dependentParametersCacheDict.ContainsKey(keyPair.Key))
                {
                    a_dependentParametersCacheDict.Add(keyPair.Key, new HashSet<CBaseLinkResolver>() { this });
                }
                else
                {
                    
                    // This cast assumes every entry was created by this method as a HashSet; an
                    // entry of any other type gives null here.
                    var dependencyHashSet = a_dependentParametersCacheDict[keyPair.Key] as HashSet<CBaseLinkResolver>;
                    // add the resolver, but only if it doesn't exist there under yet.
                    if (!dependencyHashSet.Contains(this))
                    {
                        dependencyHashSet.Add(this);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the dependent parameters of <paramref name="a_parameter"/> to the dependency dictionary if they are not yet contained.
        /// </summary>
        /// <param name="a_Dict">the struct dependency dictionary to be filled.</param>
        /// <param name="a_parameter">the parameter which one wants to check for dependent parameters.</param>
        /// <param name="a_strColumn">the corresponding column where the link is attached to.</param>
        /// <param name="a_resolveFlags">Flags for resolving dependent parameters.</param>
        private void addParameterDepsToDictIfNew(SortedDictionary<int, IBaseParameter> a_Dict, IBaseParameter a_parameter, string a_strColumn, TDependencyResolveFlags a_resolveFlags)
        {
            // Entries already in the dictionary are kept, so the first parameter added for an id
            // stays.
            var dependentParameterColl = a_parameter.getDependentParameters(a_strColumn, a_resolveFlags);
            foreach (var dependentParameter in dependentParameterColl)
            {
                if (!a_Dict.ContainsKey(dependentParameter.id))
                    a_Dict.Add(dependentParameter.id, dependentParameter);
            }
        }
	}
}
