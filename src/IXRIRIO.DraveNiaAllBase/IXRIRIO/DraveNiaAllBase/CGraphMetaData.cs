/*
 * Stores a graph's display meta data with defaults ('0.0' formats, empty names, a fixed colour
 * string, visible). Every setter goes through setNewValue, so PropertyChanged fires for a property
 * only when its value actually changes.
 */
using System.ComponentModel;

namespace IXRIRIO.DraveNiaAllBase {
	public class CGraphMetaData : IGraphMetaData, INotifyPropertyChanged {

		string	m_strFixedXFormatString		= "0.0";
		string	m_strFixedYFormatString		= "0.0";
		string	m_strGraphName				= "";
		string	m_strGraphShortName			= "";
		string	m_strColor					= "0xFF000000";
		bool	m_bIsVisible				= true;

		/// <summary>
		/// Compares with Equals on the current value, so that value must not be null. On a
		/// difference it assigns through ref, notifies under the given name and returns true;
		/// otherwise it returns false.
		/// </summary>
		private bool	setNewValue<T>( ref T a_member, T a_NewValue, string a_strMemberName ) {
			if ( a_member.Equals( a_NewValue ) == false ) {
				a_member	= a_NewValue;
				if ( PropertyChanged != null )
					PropertyChanged( this, new PropertyChangedEventArgs( a_strMemberName ) );
				return	true;
			}
			return	false;
		}

		public event PropertyChangedEventHandler	PropertyChanged;

		public string fixedXFormatString {
			get {
				return	m_strFixedXFormatString;
			}
			set {
				setNewValue( ref m_strFixedXFormatString, value, "fixedXFormatString" );
			}
		}

		public string fixedYFormatString {
			get {
				return	m_strFixedYFormatString;
			}
			set {
				setNewValue( ref m_strFixedYFormatString, value, "fixedYFormatString" );
			}
		}

		public string graphName {
			get {
				return	m_strGraphName;
			}
			set {
				setNewValue( ref m_strGraphName, value, "graphName" );
			}
		}

		public string graphShortName {
			get {
				return	m_strGraphShortName;
			}
			set {
				setNewValue( ref m_strGraphShortName, value, "graphShortName" );
			}
		}

		public string color {
			get {
				return m_strColor;
			}
			set {
				setNewValue( ref m_strColor, value, "color" );
			}
		}

		public bool isVisible {
			get {
				return	m_bIsVisible;
			}
			set {
				setNewValue( ref m_bIsVisible, value, "isVisible" );
			}
		}
	}
}
