/*
 * Writes a list of graphs to a file in the format chosen in CExportOptions. Every path first fills
 * a CTurboDataSet with string cells. XML formats save that data set with saveXml, while CSV
 * formats build the one-table layout and write it as delimited text. The one-table layout uses
 * either one shared x column or an x/y pair per graph; the many-tables layout gives each graph its
 * own table. Every number passes through getValue or getTimeValue, which apply the chosen decimal
 * separator, and the x axis name and unit always come from the first graph.
 */
using System.IO;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;
using System.Globalization;

namespace IXRIRIO.DraveNiaAllBase {

	public class CExporter {

		public void	export( IList<IValueTableGraph> a_Graphs, string a_strFilename, CExportOptions a_exportOptions, IList<CDoubleArray> a_rows, string a_strName ) {

			// A format outside these five cases writes nothing.
			switch ( a_exportOptions.fileFormat ) {

				case TExportFileFormat.XML_ONE_TABLE:
				case TExportFileFormat.XML_MANY_TABLES:
					exportXML( a_Graphs, a_strFilename, a_exportOptions, a_rows, a_strName );
					break;

				case TExportFileFormat.CSV_COMMA:
				case TExportFileFormat.CSV_SEMICOLON:
				case TExportFileFormat.CSV_TAB:
					exportCSV( a_Graphs, a_strFilename, a_exportOptions, a_rows, a_strName );
					break;
			}
		}

		/// <summary>
		/// Reuses the one-table layout, then writes the export name on its own first line, followed
		/// by a header line of column names and one line per row; separators go only between cells.
		/// The writer is closed in finally, so the file is released even if a write throws.
		/// </summary>
		private void	exportCSV( IList<IValueTableGraph> a_Graphs, string a_strFilename, CExportOptions a_exportOptions, IList<CDoubleArray> a_rows, string a_strName ) {
			var	ds	= new CTurboDataSet();
			exportXMLOneTable( ds, a_Graphs, a_exportOptions, a_rows, a_strName );
			var	dt	= ds.getTable( 0 );
			var	writer	= File.CreateText( a_strFilename );
			try {
				writer.WriteLine( a_strName );
				for ( int i = 0; i < dt.columnCount; ++i ) {
					writer.Write( csvIfy( dt.getColumnName( i ), a_exportOptions ) );
					if ( i != dt.columnCount - 1 )
						writer.Write( getCSVSeparator( a_exportOptions ) );
				}
				writer.WriteLine();
				for ( int i = 0; i < dt.rowCount; ++i ) {
					for ( int j = 0; j < dt.columnCount; ++j ) {
						writer.Write( csvIfy( dt.getItem( j, i ), a_exportOptions ) );
						if ( j != dt.columnCount - 1 )
							writer.Write( getCSVSeparator( a_exportOptions ) );
					}
					writer.WriteLine();
				}
			}
			finally {
				writer.Close();
			}
		}

		/// <summary>
		/// Does not quote: any separator inside a cell becomes '_', so 'a;b' exported as
		/// CSV_SEMICOLON reads 'a_b'. Numbers stay intact because CExportOptions forces a POINT
		/// separator under CSV_COMMA. A null cell is written as empty.
		/// </summary>
		private string	csvIfy( string a_strValue, CExportOptions a_exportOptions ) {
			return ( a_strValue ?? string.Empty ).Replace( getCSVSeparator( a_exportOptions ), '_' );
		}

		private char	getCSVSeparator( CExportOptions a_exportOptions ) {
			switch ( a_exportOptions.fileFormat ) {
				case TExportFileFormat.CSV_COMMA:		return	',';
				case TExportFileFormat.CSV_SEMICOLON:	return	';';
				case TExportFileFormat.CSV_TAB:			return	'\t';
				default:								throw	new System.ArgumentException();
			}
		}

		private void exportXML( IList<IValueTableGraph> a_Graphs, string a_strFilename, CExportOptions a_exportOptions, IList<CDoubleArray> a_rows, string a_strName ) {
			var	ds	= new CTurboDataSet();
			switch ( a_exportOptions.fileFormat ) {
				case TExportFileFormat.XML_ONE_TABLE:
					exportXMLOneTable( ds, a_Graphs, a_exportOptions, a_rows, a_strName );
					break;

				case TExportFileFormat.XML_MANY_TABLES:
					exportXMLManyTables( ds, a_Graphs, a_exportOptions, a_strName );
					break;
			}
			ds.saveXml( a_strFilename );
		}


		/// <summary>
		/// Builds one table per graph, named after graphName with '_' prefixed until the name is
		/// unique, so two graphs named 'P' give the tables 'P' and '_P'. Each table has one x
		/// column and one y column. EACH_X_COLUMN is required, and with no graphs the data set is
		/// only named.
		/// </summary>
		private void	exportXMLManyTables( CTurboDataSet a_ds, IList<IValueTableGraph> a_Graphs, CExportOptions a_exportOptions, string a_strName ) {
			a_ds.name = a_strName;
			if ( a_exportOptions.XColumns != TExportXColumns.EACH_X_COLUMN )
				throw	new System.ArgumentException();
			if ( a_Graphs.Count == 0 )
				return;
			var	xAxeCore	= a_Graphs[ 0 ].xAxeCore;
			foreach ( var graph in a_Graphs ) {
				var	graphName	= graph.graphName;
				while ( a_ds.getTable( graphName ) != null )
					graphName	= "_" + graphName;

				var	dt	= new CTurboDataTable( graphName );

				string	strColumnName	= xAxeCore.axeName;
				if ( string.IsNullOrEmpty( xAxeCore.axeUnit ) == false )
					strColumnName	+= "[" + xAxeCore.axeUnit + "]";
				dt.addColumn( strColumnName );

				strColumnName	= graph.graphShortName;
				if ( string.IsNullOrEmpty( graph.yAxeCore.axeUnit ) == false )
					strColumnName	+= "[" + graph.yAxeCore.axeUnit + "]";
				dt.addColumn( strColumnName );

				for ( int i = 0; i < graph.pointCount; ++i ) {
					var	point	= graph.getPoint( i );
					// Visible points are always written. Hidden points are written only when
					// invisiblePoints is not OMIT, with '---' as the y value under DASHES_Y_VALUE
					// and a null y cell otherwise.
					if ( point.isVisible == true || a_exportOptions.invisiblePoints != TExportInvisiblePoints.OMIT ) {
						string[]	values	= new string[ 2 ];
						values[ 0 ]			= getTimeValue( point.x, xAxeCore, a_exportOptions, graph.fixedXFormatString );
						if ( point.isVisible == true )
							values[ 1 ]		= getValue( point.y, graph.yAxeCore, a_exportOptions, graph.fixedYFormatString );
						else {
							if ( a_exportOptions.invisiblePoints == TExportInvisiblePoints.DASHES_Y_VALUE )
								values[ 1 ]	= "---";
						}
						dt.addRow( values );
					}
				}

				a_ds.addTable( dt );
			}
		}

		private void exportXMLOneTable( CTurboDataSet a_ds, IList<IValueTableGraph> a_Graphs, CExportOptions a_exportOptions, IList<CDoubleArray> a_rows, string a_strName ) {
			var	dt	= new CTurboDataTable( a_strName );

			switch ( a_exportOptions.XColumns ) {
				case TExportXColumns.ONE_X_COLUMN:
					exportXMLOneTableOneXColumn( dt, a_Graphs, a_exportOptions, a_rows );
					break;

				case TExportXColumns.EACH_X_COLUMN:
					exportXMLOneTableEachXColumn( dt, a_Graphs, a_exportOptions );
					break;
			}
			
			a_ds.addTable( dt );
		}

		/// <summary>
		/// First adds one x/y column pair per graph, making names unique with leading '_'; the pair
		/// for graph k sits at columns 2k and 2k+1.
		/// </summary>
		private void	exportXMLOneTableEachXColumn( CTurboDataTable a_table, IList<IValueTableGraph> a_Graphs, CExportOptions a_exportOptions ) {
			if ( a_exportOptions.XColumns != TExportXColumns.EACH_X_COLUMN )
				throw	new System.ArgumentException();
			if ( a_Graphs.Count == 0 )
				return;
			var	xAxeCore	= a_Graphs[ 0 ].xAxeCore;
			foreach ( var graph in a_Graphs ) {
				var	strColumnName	= xAxeCore.axeName + "_" + graph.graphShortName;
				if ( string.IsNullOrEmpty( xAxeCore.axeUnit ) == false )
					strColumnName	+= "[" + xAxeCore.axeUnit + "]";
				while ( a_table.containsColumn( strColumnName ) )
					strColumnName	= "_" + strColumnName;
				a_table.addColumn( strColumnName );

				strColumnName	= graph.graphShortName;
				if ( string.IsNullOrEmpty( graph.yAxeCore.axeUnit ) == false )
					strColumnName	+= "[" + graph.yAxeCore.axeUnit+ "]";
				while ( a_table.containsColumn( strColumnName ) )
					strColumnName	= "_" + strColumnName;
				a_table.addColumn( strColumnName );
			}

			// Fills each graph's pair in a second pass. Rows are appended on demand and each graph
			// keeps its own row counter, so omitted points leave no gaps and shorter graphs leave
			// trailing null cells. Graphs that export 3 and 5 points yield 5 rows, with the first
			// pair empty in the last two.
			int	iColumn	= 0;
			foreach ( var graph in a_Graphs ) {
				int	iCurrentRow	= 0;
				for ( int i = 0; i < graph.pointCount; ++i ) {
					var	point	= graph.getPoint( i );
					if ( point.isVisible == true || a_exportOptions.invisiblePoints != TExportInvisiblePoints.OMIT ) {
						if ( a_table.rowCount <= iCurrentRow )
							a_table.addRow( new string[ a_table.columnCount ] );
						a_table.setItem( iColumn * 2, iCurrentRow, getTimeValue( point.x, xAxeCore, a_exportOptions, graph.fixedXFormatString ) );
						if ( point.isVisible == true )
							a_table.setItem( iColumn * 2 + 1, iCurrentRow, getValue( point.y, graph.yAxeCore, a_exportOptions, graph.fixedYFormatString ) );
						else {
							if ( a_exportOptions.invisiblePoints == TExportInvisiblePoints.DASHES_Y_VALUE )
								a_table.setItem( iColumn * 2 + 1, iCurrentRow, "---" );
						}
						++iCurrentRow;
					}
				}
				++iColumn;
			}
		}

		/// <summary>
		/// Builds one shared x column plus one y column per graph from a_rows. In each row, index 1
		/// holds x and index k+2 holds the y of graph k; index 0 is not exported. A row of Count 4
		/// therefore fills x plus two y cells, so each row should hold the graph count plus 2
		/// values.
		/// </summary>
		public	void	exportXMLOneTableOneXColumn( CTurboDataTable a_table, IList<IValueTableGraph> a_Graphs, CExportOptions a_exportOptions, IList<CDoubleArray> a_rows ) {
			if ( a_exportOptions.XColumns != TExportXColumns.ONE_X_COLUMN )
				throw	new System.ArgumentException();
			if ( a_Graphs.Count == 0 )
				return;

			var	xAxeCore	= a_Graphs[ 0 ].xAxeCore;
			string	strColumnName	= xAxeCore.axeName;
			if ( string.IsNullOrEmpty( xAxeCore.axeUnit ) == false )
				strColumnName	+= "[" + xAxeCore.axeUnit + "]";
			a_table.addColumn( strColumnName );

			foreach ( var graph in a_Graphs ) {
				strColumnName	= graph.graphShortName;
				if ( string.IsNullOrEmpty( graph.yAxeCore.axeUnit ) == false )
					strColumnName	+= "[" + graph.yAxeCore.axeUnit + "]";
				while ( a_table.containsColumn( strColumnName ) )
					strColumnName	= "_" + strColumnName;
				a_table.addColumn( strColumnName );
			}

			foreach ( var row in a_rows ) {
				var	arrays	= new string[ row.Count - 1 ];
				
				arrays[ 0 ]		= getTimeValue( row[ 1 ], xAxeCore, a_exportOptions, a_Graphs[ 0 ].fixedXFormatString );

				for ( int i = 1; i < arrays.Length; ++i ) {
					double	fValue	= row[ i + 1 ];
					// NaN leaves the cell empty. An infinite value becomes '---' only under
					// DASHES_Y_VALUE, whatever OMIT says, and is left empty otherwise.
					if ( double.IsNaN( fValue ) == false ) {
						if ( double.IsInfinity( fValue ) ) {
							if ( a_exportOptions.invisiblePoints == TExportInvisiblePoints.DASHES_Y_VALUE )
								arrays[ i ]	= "---";
						}
						else
							arrays[ i ] = getValue( fValue, a_Graphs[ i - 1 ].yAxeCore, a_exportOptions, a_Graphs[ i - 1 ].fixedYFormatString );
					}
				}
				
				// Rows whose y cells are all empty are dropped, so a row carrying only an x value
				// is never written.
				bool	bAllEmpty	= true;
				for ( int i = 1; i < arrays.Length; i++ ) {
					if ( string.IsNullOrEmpty( arrays[ i ] ) == false ) {
						bAllEmpty	= false;
						break;
					}
				}
				if ( bAllEmpty == false )
					a_table.addRow( arrays );
			}
		}

		/// <summary>
		/// Formats the value through the axis, then normalises the separator: under COMMA every '.'
		/// becomes ',', otherwise every ',' becomes '.'. So '1.5' is written as '1,5' or kept as it
		/// is.
		/// </summary>
		private string getValue( double a_fValue, IAxeCore a_AxeCore, CExportOptions a_exportOptions, string a_strFixedFormat ) {
			if ( a_exportOptions.decimalSeparator == TExportDecimalSeparator.COMMA )
				return	a_AxeCore.getFixedFormatNumber( a_fValue, a_strFixedFormat ).Replace( ".", "," );
			return	a_AxeCore.getFixedFormatNumber( a_fValue, a_strFixedFormat ).Replace( ",", "." );
		}

		/// <summary>
		/// When the x axis is a time axis and timeAxeFormat is not SECONDS, the raw value is
		/// formatted with the fixed x format in invariant culture, bypassing the axis. For example,
		/// 2.5 with '0.00' gives '2.50', or '2,50' under COMMA. Every other case is plain getValue.
		/// </summary>
		private string getTimeValue( double a_fValue, IAxeCore a_AxeCore, CExportOptions a_exportOptions, string a_strFixedXFormat ) {
			if ( a_exportOptions.hasTimeXAxe ) {
				if ( a_exportOptions.timeAxeFormat == TExportTimeAxeFormat.SECONDS )
					return	getValue( a_fValue, a_AxeCore, a_exportOptions, a_strFixedXFormat );
				else {
					if ( a_exportOptions.decimalSeparator == TExportDecimalSeparator.COMMA )
						return	a_fValue.ToString( a_strFixedXFormat, CultureInfo.InvariantCulture ).Replace( ".", "," );
					else
						return	a_fValue.ToString( a_strFixedXFormat, CultureInfo.InvariantCulture );
				}
			}
			return	getValue( a_fValue, a_AxeCore, a_exportOptions, a_strFixedXFormat );
		}
	}
}
