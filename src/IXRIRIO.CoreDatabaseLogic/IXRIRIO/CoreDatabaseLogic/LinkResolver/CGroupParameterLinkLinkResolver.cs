using System.Collections.Generic;
using System.Linq;

using IXRIRIO.CoreObjects;
using System.ComponentModel;

namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
	/// <summary>
	/// This class represents a link to details of the group parameter specified by <see cref="m_strName"/>,
	/// traversing up the hierarchy.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CGroupParameterLinkLinkResolver : CBaseParameterLinkLinkResolver
	{
		private string m_strName;

		/// <summary>
		/// Gets the parameter which one to retieve the value from.
		/// </summary>
		/// <param name="a_nCallerParameterID">The parameter whose group is used to look up <see cref="m_strName"/>.</param>
		/// <returns>the parameter from which the value of <see cref="CBaseParameterLinkLinkResolver.m_strColumn"/> is retrieved.</returns>
		public override IBaseParameter getParameter(int a_nCallerParameterID)
		{
			// The target id is found anew on every call from the caller's group, so the same link
			// can reach different parameters for different callers.
			int paramID = getParameterID(a_nCallerParameterID);
			if (!m_database.currentParameterTable.parameters.ContainsKey(paramID))
			{
				throw new KeyNotFoundException("Missing Parameter :" + paramID);
			}
			return m_database.currentParameterTable.parameters[paramID];
		}

		/// <summary>
		/// Gets the parameter ID of <see cref="m_strName"/>.
		/// </summary>
		/// <param name="a_nCallerParameterID"></param>
		/// <returns></returns>
		private int getParameterID(int a_nCallerParameterID)
		{
			if (!m_database.currentParameterTable.parameters.ContainsKey(a_nCallerParameterID))
			{
				throw new KeyNotFoundException("Missing Parameter :" + a_nCallerParameterID);
			}
			var currentParameter = this.m_database.currentParameterTable.parameters[a_nCallerParameterID];
			// Looks up the named link in the caller's parent under the caller's group name. The
			// found id is OR-combined with the stored local id, so the lookup and the bitwise OR
			// must stay in this order.
			return (currentParameter.objectParameterLink.parent.getLink(m_strName, currentParameter.objectParameterLink.groupName).id | m_nParameterID);
		}

		/// <summary>
		/// Initializes the link resolver.
		/// </summary>
		/// <param name="a_strName">See <see cref="m_strName"/> field.</param>
		/// <param name="a_nLocalParameterID">See <see cref="CBaseParameterLinkLinkResolver.m_nParameterID"/> field.</param>
		/// <param name="a_strColumn">See <see cref="CBaseParameterLinkLinkResolver.m_strColumn"/> field.</param>
		/// <param name="a_database">See <see cref="CBaseLinkResolver.m_database"/> field.</param>
		public CGroupParameterLinkLinkResolver(string a_strName, int a_nLocalParameterID, string a_strColumn, CBaseDatabase a_database)
			: base(a_nLocalParameterID, a_strColumn, a_database)
		{
			m_strName = a_strName;
		}
	}
}
