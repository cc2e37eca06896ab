/*
 * Maps a value to a label by truncating value / stepWidth to an index into items; the constructor
 * rejects a stepWidth of zero or below.
 */
using System;

namespace IXRIRIO.DraveNiaAllBase {
	public class CFixedAxeRelate {
		private		string[]	m_strItems;
		private		double		m_fStepWidth;

		public CFixedAxeRelate( String[] a_strItems, double a_fStepWidth ) {
			m_strItems		= a_strItems;
			m_fStepWidth	= a_fStepWidth;
			if ( m_fStepWidth <= 0 )
				throw	new System.ArgumentOutOfRangeException();
		}

		public string[] items {
			get {
				return	m_strItems;
			}
		}

		public double 	stepWidth{
			get {
				return	m_fStepWidth;
			}
		}

		public string getNumberStringWithFormat( double a_fValue ) {
			if ( double.IsNaN( a_fValue ) )
				return	"";
			if ( double.IsInfinity( a_fValue ) )
				return	"";
			if ( a_fValue < 0 ) {
				return	"";
			}

			// With a step of 0.5 and three items, 1.2 gives item 2 and 1.5 gives ''.
			if ( ( int ) ( a_fValue / m_fStepWidth ) >= m_strItems.Length )
				return	"";
			return m_strItems[ ( int )( a_fValue / m_fStepWidth ) ];
		}
	}
}
