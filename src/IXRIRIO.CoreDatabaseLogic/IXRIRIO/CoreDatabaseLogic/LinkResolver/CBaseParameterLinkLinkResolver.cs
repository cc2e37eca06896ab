using System;
using System.Collections.Generic;
using System.Linq;

using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
	/// <summary>
	/// This class is the basis for all links which refer to a column of a parameter.
	/// </summary>
	public abstract class CBaseParameterLinkLinkResolver : CBaseLinkResolver
	{
		/// <summary>
		/// The parameter ID given to the link.
		/// </summary>
		protected int m_nParameterID;

		/// <summary>
		/// The column of the parameter the link refers to. An empty string refers to the parameter itself.
		/// </summary>
		protected string m_strColumn;

		/// <summary>
		/// Initializes the link resolver.
		/// </summary>
		/// <param name="a_nCallerParameterID">See <see cref="m_nParameterID"/>.</param>
		/// <param name="a_strColumn">See <see cref="m_strColumn"/>.</param>
		/// <param name="a_database">The database which <see cref="CBaseLinkResolver.m_database"/> should be initialized with.</param>
		public CBaseParameterLinkLinkResolver(int a_nCallerParameterID, string a_strColumn, CBaseDatabase a_database)
			: base(a_database)
		{
			m_nParameterID = a_nCallerParameterID;
			m_strColumn = a_strColumn;
		}

		/// <summary>
		/// Gets the parameter which one to retieve the value from.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter which one uses this link resolver.</param>
		/// <returns>the parameter from which the value of <see cref="m_strColumn"/> is retrieved.</returns>
		public abstract IBaseParameter getParameter(int a_nCallerParameterID);

		/// <summary>
		/// Gets the value of <see cref="m_strColumn"/> of the linked parameter.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter which one uses this link resolver.</param>
		/// <returns></returns>
		public override string getCurrentValue(int a_nCallerParameterID)
		{
			// Throws if the linked parameter cannot be resolved, as getParameter decides.
			return getParameter(a_nCallerParameterID).getValue(m_strColumn);
		}

		/// <summary>
		/// Gets the linked parameter itself if no column is given, otherwise the tree items of its column.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter which one uses this link resolver.</param>
		/// <returns></returns>
		public override System.Collections.Generic.IEnumerable<ITreeItem> getITreeItems(int a_nCallerParameterID)
		{
			// An empty column returns the parameter itself as the only item, not its column items.
			if (m_strColumn == "")
				return new ITreeItem[] { getParameter(a_nCallerParameterID) };
			return getParameter(a_nCallerParameterID).getITreeItems(m_strColumn);
		}

		/// <summary>
		/// Gets the value of <see cref="m_strColumn"/> of the linked parameter as double.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter which one uses this link resolver.</param>
		/// <returns></returns>
		public override double getCurrentDoubleValue(int a_nCallerParameterID)
		{
			double result;
			// A value that does not parse gives whatever value the parse leaves in result.
			CMathHelper.tryParseDouble(getParameter(a_nCallerParameterID).getValue(m_strColumn), out result);
			return result;
		}

		/// <summary>
		/// Gets the value of <see cref="m_strColumn"/> of the linked parameter rounded to an int.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter which one uses this link resolver.</param>
		/// <returns></returns>
		public override int getCurrentIntValue(int a_nCallerParameterID)
		{
			double result;
			CMathHelper.tryParseDouble(getParameter(a_nCallerParameterID).getValue(m_strColumn), out result);
			// Rounds half away from zero, unlike the int links of the function and double
			// resolvers, which truncate.
			if (result >= 0.0)
				return (int)(result + 0.5);
			else
				return (int)(result - 0.5);
		}

		/// <summary>
		/// Asks whether the underlying link can be a structure or not.
		/// </summary>
		/// <returns>Returns true if a column is given, false otherwise.</returns>
		public override bool canBeStruct
		{
			get
			{
				// Only a column value can name a struct table; the parameter itself never does.
				if (m_strColumn == "")
					return false;
				return true;
			}
		}

		/// <summary>
		/// Adds the linked parameter and its dependent parameters of <see cref="m_strColumn"/> to <paramref name="a_Dict"/>.
		/// </summary>
		/// <param name="a_Dict">The dictionary of dependent parameters to be filled.</param>
		/// <param name="a_nCallerParameterID">The caller parameter ID which one to use for resolving the dependent parameters.</param>
		/// <param name="a_resolveFLags">Flags for resolving dependent parameters.</param>
		internal override void addDependentParametersToDict(SortedDictionary<int, IBaseParameter> a_Dict, int a_nCallerParameterID, TDependencyResolveFlags a_resolveFLags)
		{
			addDependenParametersToDictInternal(a_Dict, getParameter(a_nCallerParameterID), m_strColumn, a_resolveFLags);
		}

		/// <summary>
		/// Gets the column the link refers to.
		/// </summary>
		/// <returns>the column.</returns>
		internal string getColumn()
		{
			return m_strColumn;
		}
	}
}
