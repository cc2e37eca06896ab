using System.Collections.Generic;
using System.Linq;

using IXRIRIO.CoreObjects;
using System.ComponentModel;
using System.Globalization;

namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
	/// <summary>
	/// This class represents a double value link. The given value is the const value of this link.
	/// It is prefered to use this link in future versions of IXRIRIO instead of the url interpret function from env 4.2 and before.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CDoubleLinkResolver : CBaseLinkResolver
	{
		private double m_fValue;
		private string m_strValue;

		/// <summary>
		/// Initializes the link resolver.
		/// </summary>
		/// <param name="a_fValue">The double value.</param>
		/// <param name="a_database">The database which <see cref="m_database"/> should be initialized with.</param>
		public CDoubleLinkResolver(double a_fValue, CBaseDatabase a_database) : base(a_database)
		{
			// The string is made once with the "r" format and invariant info, so getCurrentValue
			// returns a stable, culture-independent form.
			m_strValue = a_fValue.ToString("r", NumberFormatInfo.InvariantInfo);
			m_fValue = a_fValue;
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
		/// Gets the constant double value.
		/// </summary>
		/// <param name="a_nCallerParameterID">ignored.</param>
		/// <returns></returns>
		public override double getCurrentDoubleValue(int a_nCallerParameterID)
		{
			return m_fValue;
		}

		/// <summary>
		/// Gets the constant int value, cast into an integer of <see cref="m_fValue"/>.
		/// </summary>
		/// <param name="a_nCallerParameterID">ignored.</param>
		/// <returns></returns>
		public override int getCurrentIntValue(int a_nCallerParameterID)
		{
			// Truncates toward zero, so 2.7 gives 2 and -2.7 gives -2.
			return (int)m_fValue;
		}

		/// <summary>
		/// Gets a const double tree item of <see cref="m_fValue"/>.
		/// </summary>
		/// <param name="a_nCallerParameterID">ignored.</param>
		/// <returns></returns>
        public override System.Collections.Generic.IEnumerable<ITreeItem> getITreeItems(int a_nCallerParameterID)
        {
            return new ITreeItem[] { new TConstDoubleITreeItem(m_fValue) };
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
