using System;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using System.ComponentModel;

namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
	/// <summary>
	/// This link resolver represents a sub-function link inside the URl language interpreted by
	/// <see cref="CFunctionProcessor"/> starting with F_/ (must be case-sentitive!). The link takes function as first parameter
	/// and an arbitrary number of additional parameter of type <see cref="CBaseLinkResolver"/> depending upon the given function
	/// specified by the first parameter.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CFunctionLinkResolver : CBaseLinkResolver
	{
		private int m_nFunctionID;
		private CBaseLinkResolver[] m_parameters;

		/// <summary>
		/// Initializes the link resolver.
		/// </summary>
		/// <param name="a_nFunctionID">See <see cref="m_nFunctionID"/>.</param>
		/// <param name="a_parameters">See <see cref="m_parameters"/>.</param>
		/// <param name="a_database">The database which <see cref="m_database"/> should be initialized with.</param>
		public CFunctionLinkResolver(int a_nFunctionID, CBaseLinkResolver[] a_parameters, CBaseDatabase a_database)
			: base(a_database)
		{
			m_nFunctionID = a_nFunctionID;
			m_parameters = a_parameters;
		}

		/// <summary>
		/// Asks whether the underlying link can be a structure or not.
		/// </summary>
		/// <returns>Returns true if asking for structs is valid for this link, false otherwise.</returns>
		public override bool canBeStruct
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the link value.
		/// </summary>
		/// <param name="a_nCallerParameterID">priovided to the call of the function. See <see cref="CBaseLinkResolver.getCurrentValue"/>.</param>
		/// <returns></returns>
		public override string getCurrentValue(int a_nCallerParameterID)
		{
			// Each call runs the function again; the result is not cached.
			return m_database.currentFunctionTable.dispatchReturnOneCall(
				m_nFunctionID, m_parameters, a_nCallerParameterID, null);
		}

		/// <summary>
		/// Gets the link double value by casting the link string value.
		/// </summary>
		/// <param name="a_nCallerParameterID">priovided to the call of the function. See <see cref="CBaseLinkResolver.getCurrentDoubleValue"/>.</param>
		/// <returns></returns>
		public override double getCurrentDoubleValue(int a_nCallerParameterID)
		{
			double result;
			// A result that does not parse gives whatever value the parse leaves in result.
			CMathHelper.tryParseDouble(getCurrentValue(a_nCallerParameterID), out result);
			return result;
		}

		/// <summary>
		/// Gets the link int value by casting the link string value.
		/// </summary>
		/// <param name="a_nCallerParameterID">priovided to the call of the function. See <see cref="CBaseLinkResolver.getCurrentIntValue"/>.</param>
		/// <returns></returns>
		public override int getCurrentIntValue(int a_nCallerParameterID)
		{
			// Truncates toward zero rather than rounding.
			return (int)getCurrentDoubleValue(a_nCallerParameterID);
		}

		/// <summary>
		/// Gets a TreeItem being a const string item containing the function value.
		/// </summary>
		/// <param name="a_nCallerParameterID">priovided to the call of the function. See <see cref="CBaseLinkResolver.getITreeItems"/>.</param>
		/// <returns></returns>
		public override System.Collections.Generic.IEnumerable<ITreeItem> getITreeItems(int a_nCallerParameterID)
		{
			return new ITreeItem[] { new TConstStringITreeItem(getCurrentValue(a_nCallerParameterID)) };
		}

		/// <summary>
		/// Adds the parameter which depends on this link to <paramref name="a_Dict"/> which resolves any struct accessing.
		/// All parameters which have a data dependency of this current linked logic is added via the virtaul method <see cref="CBaseLinkResolver.addDependentParametersToDict"/>.
		/// </summary>
		/// <param name="a_Dict">The dictionary of dependent parameters to be filled.</param>
		/// <param name="a_nCallerParameterID">The caller parameter ID which one to use for resolving the dependent parameters.</param>
		/// <param name="a_resolveFlags">Flags for resolving dependent parameters.</param>
		internal override void addDependentParametersToDict(SortedDictionary<int, IBaseParameter> a_Dict, int a_nCallerParameterID, TDependencyResolveFlags a_resolveFlags)
		{
			// For a function link to have dependent parameters isn't that straight forward and is not supported by all functions.
			// This methods calls the parameters of a function which have a dependency there internally. This is needed for non-trivial function calls,
            // where the caller doesn't know which parameters are provided as an argument for the function.
			foreach (var functionParamter in m_parameters)
				functionParamter.addDependentParametersToDict(a_Dict, a_nCallerParameterID, a_resolveFlags);
		}
	}
}
