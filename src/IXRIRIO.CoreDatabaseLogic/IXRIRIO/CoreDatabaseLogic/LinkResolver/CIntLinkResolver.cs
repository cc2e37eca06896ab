using System.Collections.Generic;
using System.Linq;

using IXRIRIO.CoreObjects;
using System.ComponentModel;

namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
	/// <summary>
	/// This class represents a int value link. The given value is the const value of this link.
	/// It is prefered to use this link in future versions of IXRIRIO instead of the url interpret function from env 4.2 and before.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CIntLinkResolver : CBaseLinkResolver
	{
		private int m_nValue;
		private string m_strValue;

		/// <summary>
		/// Initializes the link resolver.
		/// </summary>
		/// <param name="a_nValue">The int value.</param>
		/// <param name="a_database">The database which <see cref="m_database"/> should be initialized with.</param>
		public CIntLinkResolver(int a_nValue, CBaseDatabase a_database)
			: base(a_database)
		{
			// Formats with the current culture, unlike the double link, which uses the invariant
			// culture.
			m_strValue = a_nValue.ToString();
			m_nValue = a_nValue;
		}

		/// <summary>
		/// Gets the constant value.
		/// </summary>
		/// <param name="a_nCallerParameterID">ignored.</param>
		/// <returns></returns>
		public override string getCurrentValue(int a_nCallerParameterID)
		{
			return m_strValue;
		}


		/// <summary>
		/// Gets a TreeItem being a const int item containing the int value.
		/// </summary>
		/// <param name="a_nCallerParameterID">ignored.</param>
		/// <returns></returns>
		public override System.Collections.Generic.IEnumerable<ITreeItem> getITreeItems(int a_nCallerParameterID)
		{
			return new ITreeItem[] { new TConstIntITreeItem(m_nValue) };
		}

		/// <summary>
		/// Gets the constant double value, the inserted int value.
		/// </summary>
		/// <param name="a_nCallerParameterID">ignored.</param>
		/// <returns></returns>
		public override double getCurrentDoubleValue(int a_nCallerParameterID)
		{
			// Widening an int to a double is exact, so this value always converts back to the same
			// int.
			return m_nValue;
		}

		/// <summary>
		/// Gets the constant int value.
		/// </summary>
		/// <param name="a_nCallerParameterID">ignored.</param>
		/// <returns></returns>
		public override int getCurrentIntValue(int a_nCallerParameterID)
		{
			return m_nValue;
		}

		/// <summary>
		/// Asks whether the underlying link can be a structure or not.
		/// </summary>
		/// <returns>Returns true if asking for structs is valid for this link, false otherwise.</returns>
		public override bool canBeStruct
		{
			get { return false; }
		}
	}
}
