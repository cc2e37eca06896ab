using System.Collections.Generic;
using System.Linq;

using IXRIRIO.CoreObjects;
using System.ComponentModel;

namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
	/// <summary>
	/// This class represents a link to details of the caller parameter
	/// which also contains this link.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CCallerLinkLinkResolver : CBaseParameterLinkLinkResolver
	{
		/// <summary>
		/// Initializes the link resolver.
		/// </summary>
		/// <param name="a_strColumn">See <see cref="CBaseParameterLinkLinkResolver.m_strColumn"/>.</param>
		/// <param name="a_database">The database which <see cref="m_database"/> should be initialized with.</param>
		public CCallerLinkLinkResolver(string a_strColumn, CBaseDatabase a_database)
			: base(-1, a_strColumn, a_database)
		{
		}

		/// <summary>
		/// Gets the parameter which one to retieve the value from.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter supposed to contain the link with <see cref="m_strColumn"/>.</param>
		/// <returns>the parameter from which the value of <see cref="m_strColumn"/> is retrieved.</returns>
		public override IBaseParameter getParameter(int a_nCallerParameterID)
		{
			// The caller must exist in the current parameter table; otherwise a
			// KeyNotFoundException names the missing id.
			if (!m_database.currentParameterTable.parameters.ContainsKey(a_nCallerParameterID))
			{
				throw new KeyNotFoundException("Missing Parameter :" + a_nCallerParameterID);
			}
			return m_database.currentParameterTable.parameters[a_nCallerParameterID];
		}
	}
}
