/*
 * Wraps a data core, graph meta data and an axis bound as a read-only graph for the exporter.
 * Names, format strings, colour and axes are read through to the wrapped objects on each access,
 * and every setter except isVisible throws InvalidOperationException.
 */
namespace IXRIRIO.DraveNiaAllBase {
	public class CExportPointLineGraph : IValueTableGraph, IGraphMetaData, IAxeBound {

		private	IDataCore		m_dataCore;
		private	IGraphMetaData	m_graphMetaData;
		private	IAxeBound		m_axeBound;

		public CExportPointLineGraph( IDataCore a_dataCore, IGraphMetaData a_graphMetaData, IAxeBound a_axeBound ) {
			m_dataCore		= a_dataCore;
			m_graphMetaData	= a_graphMetaData;
			m_axeBound		= a_axeBound;
		}

		public string fixedXFormatString {
			get { return m_graphMetaData.fixedXFormatString; }
			set { throw new System.InvalidOperationException(); }
		}

		public string fixedYFormatString {
			get { return m_graphMetaData.fixedYFormatString; }
			set { throw new System.InvalidOperationException(); }
		}

		public string graphName {
			get { return m_graphMetaData.graphName; }
			set { throw new System.InvalidOperationException(); }
		}

		public string graphShortName {
			get { return m_graphMetaData.graphShortName; }
			set { throw new System.InvalidOperationException(); }
		}

		/// <summary>
		/// Always reports visible and ignores assignments, so a graph whose meta data is hidden is
		/// still exported.
		/// </summary>
		public bool isVisible {
			get { return true; }
			set { }
		}

		bool IValueTableGraph.IsVisible { get { return isVisible; } }

		public int pointCount {
			get {
				return m_dataCore.graphPoints.Count;
			}
		}

		public IAxeCore xAxeCore {
			get { return m_axeBound.xAxeCore; }
			set { throw new System.InvalidOperationException(); }
		}

		public IAxeCore yAxeCore {
			get { return m_axeBound.yAxeCore; }
			set { throw new System.InvalidOperationException(); }
		}

		public string color {
			get { return m_graphMetaData.color;	}
			set { throw new System.InvalidOperationException(); }
		}

		/// <summary>
		/// Casts the stored point, so an element that does not implement IValueTablePoint raises
		/// InvalidCastException; the index must be below pointCount.
		/// </summary>
		public IValueTablePoint getPoint( int a_nIndex ) {
			return	(IValueTablePoint)( m_dataCore.graphPoints[ a_nIndex ] );
		}
	}
}
