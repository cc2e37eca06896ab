/*
 * Holds chart grid settings: whether x and y grid lines are shown (both on by default) and a
 * colour string. Each setter raises PropertyChanged with its property's name only when the new
 * value differs, so repeating the same value stays silent.
 */
using System.ComponentModel;

namespace IXRIRIO.DraveNiaAllBase	{
	public class CGridMetaData : INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;

		private	bool		m_bShowXGrid	= true;
		private	bool		m_bShowYGrid	= true;
		private	string		m_strColor		= "0xFFD3D3D3";

		public bool showXGrid {
			get {
				return	m_bShowXGrid;
			}
			set {	
				if ( m_bShowXGrid != value ) {
					m_bShowXGrid = value;
					if ( PropertyChanged != null )
						PropertyChanged( this, new PropertyChangedEventArgs( "showXGrid" ) );
				}
			}
		}

		public bool showYGrid {
			get {
				return	m_bShowYGrid;
			}
			set {
				if ( m_bShowYGrid != value ) {
					m_bShowYGrid = value;
					if ( PropertyChanged != null )
						PropertyChanged( this, new PropertyChangedEventArgs( "showYGrid" ) );
				}
			}
		}

		public string color {
			get {
				return	m_strColor;
			}
			set {
				if ( m_strColor != value ) {
					m_strColor = value;
					if ( PropertyChanged != null )
						PropertyChanged( this, new PropertyChangedEventArgs( "color" ) );
				}
			}
		}
	}
}
