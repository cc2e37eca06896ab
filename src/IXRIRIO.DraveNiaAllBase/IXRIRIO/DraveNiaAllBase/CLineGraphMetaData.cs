/*
 * Holds the dash style of a line graph and raises PropertyChanged for dashStyle only when an
 * assigned style differs from the current one.
 */
using IXRIRIO.GARNOTEC;
using System.ComponentModel;

namespace IXRIRIO.DraveNiaAllBase {
	public class CLineGraphMetaData : INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;

		private	DashStyle	m_dashStyle;

		public DashStyle dashStyle {
			get {
				return	m_dashStyle;
			}
			set {
				if ( m_dashStyle != value ) {
					m_dashStyle = value;
					if ( PropertyChanged != null )
						PropertyChanged( this, new PropertyChangedEventArgs( "dashStyle" ) );
				}
			}
		}
	}
}
