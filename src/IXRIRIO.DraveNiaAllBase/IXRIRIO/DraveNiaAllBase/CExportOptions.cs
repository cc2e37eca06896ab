/*
 * Holds the export settings and raises PropertyChanged for a property only when its value really
 * changes. Several setters also adjust a dependent property so that combinations stay consistent.
 * Choosing XML_MANY_TABLES, or changing hasMoreThanOneGraph, sets XColumns to EACH_X_COLUMN.
 * CSV_COMMA forces a POINT decimal separator, and picking COMMA under CSV_COMMA switches the
 * format to CSV_SEMICOLON. Choosing ONE_X_COLUMN under XML_MANY_TABLES switches the format to
 * XML_ONE_TABLE. Each cascade sets a value that its partner setter does not react to, so no setter
 * loops back into another.
 */
using System.ComponentModel;

namespace IXRIRIO.DraveNiaAllBase {
	public class CExportOptions : INotifyPropertyChanged {
		private	bool	m_bHasTimeXAxe				= false;
		private	bool	m_bHasMoreThanOneGraph		= false;
		private	bool	m_bHasInvisiblePoints		= false;
		private	TExportFileFormat				m_fileFormat			= TExportFileFormat.XML_ONE_TABLE;
		/// <summary>
		/// Has no initializer, so it starts at the enum's default value; clone copies it
		/// explicitly.
		/// </summary>
		private	TExportDecimalSeparator			m_exportDecimalSeparator;
		private	TExportXColumns					m_XColumns				= TExportXColumns.EACH_X_COLUMN;
		private	TExportTimeAxeFormat			m_timeAxeFormat			= TExportTimeAxeFormat.SECONDS;
		private	TExportInvisiblePoints			m_invisiblePoints		= TExportInvisiblePoints.OMIT;
		
		public bool hasTimeXAxe {
			get {
				return	m_bHasTimeXAxe;
			}
			set {
				if ( m_bHasTimeXAxe != value ) {
					m_bHasTimeXAxe	= value;
					onPropertyChanged( "hasTimeXAxe" );
				}
			}
		}

		public bool hasMoreThanOneGraph {
			get {
				return	m_bHasMoreThanOneGraph;
			}
			set {
				if ( m_bHasMoreThanOneGraph != value ) {
					m_bHasMoreThanOneGraph	= value;
					onPropertyChanged( "hasMoreThanOneGraph" );
					// Runs whichever way the flag changes, so any change discards a ONE_X_COLUMN
					// choice.
					XColumns	= TExportXColumns.EACH_X_COLUMN;
				}
			}
		}

		public bool hasInvisiblePoints {
			get {
				return	m_bHasInvisiblePoints;
			}
			set {
				if ( m_bHasInvisiblePoints != value ) {
					m_bHasInvisiblePoints	= value;
					onPropertyChanged( "hasInvisiblePoints" );
				}
			}
		}

		public TExportFileFormat fileFormat {
			get {
				return	m_fileFormat;
			}
			set {
				if ( m_fileFormat != value ) {
					m_fileFormat	= value;
					// The fileFormat event is raised before the dependent property is adjusted, so
					// listeners briefly see, for example, CSV_COMMA together with a COMMA
					// separator.
					onPropertyChanged( "fileFormat" );
					if ( fileFormat == TExportFileFormat.XML_MANY_TABLES )
						XColumns	= TExportXColumns.EACH_X_COLUMN;
					if ( fileFormat == TExportFileFormat.CSV_COMMA )
						decimalSeparator	= TExportDecimalSeparator.POINT;
				}
			}
		}

		public TExportDecimalSeparator decimalSeparator {
			get {
				return	m_exportDecimalSeparator;
			}
			set {
				if ( m_exportDecimalSeparator != value ) {
					m_exportDecimalSeparator	= value;
					onPropertyChanged( "decimalSeparator" );
					if ( decimalSeparator == TExportDecimalSeparator.COMMA && fileFormat == TExportFileFormat.CSV_COMMA )
						fileFormat	= TExportFileFormat.CSV_SEMICOLON;
				}
			}
		}
		
		public TExportXColumns XColumns {
			get {
				return	m_XColumns;
			}
			set {
				if ( m_XColumns != value ) {
					m_XColumns	= value;
					onPropertyChanged( "XColumns" );
					if ( XColumns == TExportXColumns.ONE_X_COLUMN && fileFormat == TExportFileFormat.XML_MANY_TABLES )
						fileFormat	= TExportFileFormat.XML_ONE_TABLE;
				}
			}
		}

		private void	onPropertyChanged( string a_strPropertyName ) {
			if ( PropertyChanged != null )
				PropertyChanged( this, new PropertyChangedEventArgs( a_strPropertyName ) );
		}

		public TExportInvisiblePoints invisiblePoints {
			get {
				return	m_invisiblePoints;
			}
			set {
				if ( m_invisiblePoints != value ) {
					m_invisiblePoints	= value;
					onPropertyChanged( "invisiblePoints" );
				}
			}
		}

		public TExportTimeAxeFormat timeAxeFormat {
			get {
				return m_timeAxeFormat;
			}
			set {
				if ( m_timeAxeFormat != value ) {
					m_timeAxeFormat = value;
					onPropertyChanged( "timeAxeFormat" );
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Copies every setting into a fresh instance that has no subscribers. XColumns is assigned
		/// last because the hasMoreThanOneGraph and fileFormat setters can reset it; assigning it
		/// earlier could lose a ONE_X_COLUMN setting.
		/// </summary>
		public CExportOptions clone() {
			var	exportOptions	= new CExportOptions() {
				decimalSeparator	= decimalSeparator,
				fileFormat			= fileFormat,
				hasInvisiblePoints	= hasInvisiblePoints,
				hasMoreThanOneGraph	= hasMoreThanOneGraph,
				hasTimeXAxe			= hasTimeXAxe,
				invisiblePoints		= invisiblePoints,
				timeAxeFormat		= timeAxeFormat,
				XColumns			= XColumns
			};
			return	exportOptions;
		}
	}
}
