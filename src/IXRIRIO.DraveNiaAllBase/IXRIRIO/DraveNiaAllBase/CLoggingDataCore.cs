/*
 * Thins a growing point list for drawing. updateData collapses runs of closely spaced points into
 * their first, lowest, highest and last points, and stores the chosen indices. returnVisibleRegion
 * binary-searches those indices for the points covering an x range, which assumes graphPoints is
 * ordered by x. getPointsForRegion derives the spacing from view width per pixel and rethins when
 * the spacing, point count or update flag changes. getYs reads y values from the same thinned
 * list.
 */
using System.Collections.Generic;

using IXRIRIO.GARNOTEC;

namespace IXRIRIO.DraveNiaAllBase {
	public class CLoggingDataCore : CSimpleDataCore {
		/// <summary>
		/// Ascending indices into graphPoints, as chosen by the last updateData.
		/// </summary>
		List<int>							m_currentDistPointIndexes	= new List<int>();
		/// <summary>
		/// Starts as NaN, so the first getPointsForRegion sees a changed distance and builds the
		/// list. Every comparison with NaN is false, so the preview branch is skipped until then.
		/// </summary>
		double								m_fCurrentDist				= double.NaN;
		int									m_nCurrentPointCount;
		const	int							MAX_POINTS_WITHOUT_PREVIEW	= 1000;

		/// <summary>
		/// As an iterator, it reads the index list only while being enumerated, and it yields
		/// nothing when the list is empty, which covers the (0, 0) call.
		/// </summary>
		private IEnumerable<TGraphPoint>	returnRegion( int a_nStartIndex, int a_nEndIndex ) {
			if ( m_currentDistPointIndexes.Count == 0 )
				yield break;
			int	i			= a_nStartIndex;
			for ( ; i <= a_nEndIndex; ++i )
				yield return	graphPoints[ m_currentDistPointIndexes[ i ] ];
		}

		/// <summary>
		/// Not itself an iterator, so both searches run at call time and range errors surface here;
		/// only the yielding is deferred.
		/// </summary>
		private IEnumerable<TGraphPoint>	returnVisibleRegion( double a_fMinX, double a_fMaxX ) {
			if ( m_currentDistPointIndexes.Count == 0 )
				return	returnRegion( 0, 0 );

			int	nStart	= 0;
			int	nEnd	= m_currentDistPointIndexes.Count - 1;

			int	nFirst	= 0;
			int	nLast	= m_currentDistPointIndexes.Count - 1;
			// Narrows to a start at or just before minX, so the segment entering the view from the
			// left is drawn too.
			while ( nLast - nFirst > 1 ) {
				int	nMiddle	= nFirst + ( nLast - nFirst ) / 2;
				try {
					switch ( graphPoints[ m_currentDistPointIndexes[ nMiddle ] ].x.CompareTo( a_fMinX ) ) {
					case	0:
						nFirst	= nMiddle;
						nLast	= nMiddle;
						break;
					case	1:
						nLast	= nMiddle - 1;
						break;
					case	-1:
						nFirst	= nMiddle;
						break;
					}
				}
				catch ( System.ArgumentOutOfRangeException e ) {
					throw new System.ArgumentOutOfRangeException( "nFirst=" + nFirst + ", nLast=" + nLast + " nMiddle=" + nMiddle + " beim bestimmen von nStart.", e );
				}
			}
			nStart	= nFirst;
			if ( graphPoints[ m_currentDistPointIndexes[ nLast ] ].x < a_fMinX )
				nStart	= nLast;
			if ( nStart < 0 )
				nStart	= 0;

			nFirst	= 0;
			nLast	= m_currentDistPointIndexes.Count - 1;
			// Mirrors the first search to find an end at or just after maxX, then clamps it to the
			// last index.
			while ( nLast - nFirst > 1 ) {
				int	nMiddle	= nFirst + ( nLast - nFirst ) / 2;
				try {
					switch ( graphPoints[ m_currentDistPointIndexes[ nMiddle ] ].x.CompareTo( a_fMaxX ) ) {
					case	0:
						nFirst	= nMiddle;
						nLast	= nMiddle;
						break;
					case	1:
						nLast	= nMiddle;
						break;
					case	-1:
						nFirst	= nMiddle + 1;
						break;
					}
				}
				catch ( System.ArgumentOutOfRangeException e ) {
					throw new System.ArgumentOutOfRangeException( "nFirst=" + nFirst + ", nLast=" + nLast + " nMiddle=" + nMiddle + " beim bestimmen von nEnd. (nStart=" + nStart + ")", e );
				}
			}
			nEnd		= nLast;
			try {
				if ( graphPoints[ m_currentDistPointIndexes[ nFirst ] ].x > a_fMaxX )
					nEnd		= nFirst;
			}
			catch ( System.ArgumentOutOfRangeException e ) {
				throw new System.ArgumentOutOfRangeException( "nFirst=" + nFirst + ", nLast=" + nLast + " test ob gar nichts sichtbar ist.", e );
			}
			if ( nEnd >= m_currentDistPointIndexes.Count )
				nEnd	= m_currentDistPointIndexes.Count - 1;
			
			return	returnRegion( nStart, nEnd );
		}
		
		public override	IEnumerable<TGraphPoint>	getPointsForRegion( TRectangle a_rect, TSize a_fRenderSize, bool a_bPreview ) {
			// Two x units per render pixel: a range 100 wide drawn across 500 pixels gives 0.4.
			double	fNewDist	= a_rect.width / a_fRenderSize.width * 2;

			if ( m_nCurrentPointCount != graphPoints.Count ) {
				dataUpdated();
				// A shrunken list is rethinned at once, since old indices could point past its end
				// in the preview branch.
				if ( graphPoints.Count < m_nCurrentPointCount )
					updateData( fNewDist );
			}

			try {
				// Above 1000 points, a preview that zooms in (smaller distance) reuses the coarser
				// list instead of rethinning.
				if ( graphPoints.Count > MAX_POINTS_WITHOUT_PREVIEW & a_bPreview == true && fNewDist < m_fCurrentDist )
					return	returnVisibleRegion( a_rect.left, a_rect.right );
			}
			catch ( System.ArgumentOutOfRangeException e ) {
				throw new System.ArgumentOutOfRangeException( "a_rect:" + a_rect.left + "/" + a_rect.right + " a_fRenderSize:" + a_fRenderSize + " a_bPreView:" + a_bPreview + " m_nCurrentPointCount:" + m_nCurrentPointCount + " m_currentDistPointIndexes.Count:" + m_currentDistPointIndexes.Count + " m_fCurrentDist:" + m_fCurrentDist + " im Preview-Zweig.", e );
			}

			try {
				if ( fNewDist != m_fCurrentDist || m_bDataUpdated == true )
					updateData( fNewDist );
				return	returnVisibleRegion( a_rect.left, a_rect.right );
			}
			catch ( System.ArgumentOutOfRangeException e ) {
				throw new System.ArgumentOutOfRangeException( "a_rect:" + a_rect + " a_fRenderSize:" + a_fRenderSize + " a_bPreView:" + a_bPreview + " m_nCurrentPointCount:" + m_nCurrentPointCount + " m_currentDistPointIndexes.Count:" + m_currentDistPointIndexes.Count + " m_fCurrentDist:" + m_fCurrentDist + " im normalen Zweig.", e );
			}
		}

		/// <summary>
		/// Rethins with the last distance. Before any drawing that distance is NaN, so no runs form
		/// and every point except isolated hidden ones is kept.
		/// </summary>
		public	void	preUpdateData() {
			updateData( m_fCurrentDist );
		}

		private void	updateData( double a_fDist ) {
			m_bDataUpdated			= false;
			m_fCurrentDist			= a_fDist;
			m_currentDistPointIndexes.Clear();

			int	nBestX		= 0;
			int	nBestY		= 0;
			int	nCurrentX	= -1;

			for ( int i = 0; i < graphPoints.Count; ++i ) {
				var	graphPoint	= graphPoints[ i ];
				if ( nCurrentX >= 0 ) {	//Aktuell werden nahe beieinander liegende Punk beschränkt.
					// A run ends at the last point, at a point lying more than the distance past
					// its start in x, or at a hidden point. It emits its start, the indices of the
					// lowest and highest y in ascending order without repeats, and then i - 1.
					// Point i itself is then handled by the start check below in the same pass.
					if ( i == graphPoints.Count - 1 || graphPoint.x - graphPoints[ nCurrentX ].x > a_fDist || graphPoint.isVisible == false ) { //letzter Punkt der Belegung dieses Ziel => Ergebnis ausgeben
						int	nLastNCurrentX2	= i - 1;
						m_currentDistPointIndexes.Add( nCurrentX );
						if ( nBestX > nBestY ) {
							var	nTemp	= nBestX;
							nBestX		= nBestY;
							nBestY		= nTemp;
						}
						if ( nBestX != nLastNCurrentX2 && nBestX != nCurrentX )
							m_currentDistPointIndexes.Add( nBestX );
						if ( nBestY != nLastNCurrentX2 && nBestY != nCurrentX && nBestY != nBestX )
							m_currentDistPointIndexes.Add( nBestY );
						m_currentDistPointIndexes.Add( nLastNCurrentX2 );
						nCurrentX	= -1;
					}
					else {
						if ( graphPoint.isVisible == true ) {
							if ( graphPoint.y < graphPoints[ nBestX ].y )
								nBestX		= i;
							if ( graphPoint.y > graphPoints[ nBestY ].y )
								nBestY		= i;
						}
					}
				}
				if ( nCurrentX == -1 ) {
					// A run opens at a visible point when the point three ahead lies within the
					// distance. With a distance of 1.0, x values 0, 0.2, 0.4 and 0.6 open a run at
					// 0.
					if ( i < graphPoints.Count - 4 && graphPoints[ i + 3 ].x - graphPoint.x < a_fDist && graphPoint.isVisible == true ) {	//mehrere Punkte liegen noch nahe beieinander
						nCurrentX	= i;						//neue Belegung anlegen
						nBestX		= i;
						nBestY		= i;
					}
					else {
						// A hidden point between two hidden neighbours is dropped; the first and
						// last points are never dropped this way.
						if ( i != 0 && i != graphPoints.Count - 1 && graphPoint.isVisible == false && ( graphPoints[ i - 1 ].isVisible == false && graphPoints[ i + 1 ].isVisible == false ) )  //Einzelne Punkte überspringen werden übersprungen
							continue;
						m_currentDistPointIndexes.Add( i );
					}
				}
			}
			m_nCurrentPointCount	= graphPoints.Count;
		}

		/// <summary>
		/// Reads the y value at x from the two thinned points around it; it stays NaN if either is
		/// hidden or both share the same x;
		/// a lone visible point at x gives its own y.
		/// </summary>
		public override IList<double> getYs( double a_fX, TLineConnectStyle a_lineConnectStyle ) {
			// Rethins first if the data changed, so the search works on current indices.
			if ( m_bDataUpdated )
				updateData( m_fCurrentDist );
			var	returnValues	= new double[ 1 ];
			returnValues[ 0 ]	= double.NaN;
			var	enumerator		= returnVisibleRegion( a_fX, a_fX ).GetEnumerator();
			enumerator.MoveNext();
			var	p1				= enumerator.Current;
			if ( !enumerator.MoveNext() && p1.isVisible == true && p1.x == a_fX ) {
				returnValues[ 0 ]	= p1.y;
				return	returnValues;
			}
			var	p2				= enumerator.Current;
			if ( p1.isVisible == true && p2.isVisible == true ) {
				double	x1		= p1.x;
				double	x2		= p2.x;
				double	y1		= p1.y;
				double	y2		= p2.y;
				double	fTemp;
				bool	bSwapped	= false;
				if ( x2 < x1 ) {
					fTemp	= x1;
					x1		= x2;
					x2		= fTemp;
					fTemp	= y1;
					y1		= y2;
					y2		= fTemp;
					bSwapped= true;
				}
				// "Same x" means closer than 1e-11.
				if ( System.Math.Abs( x1 - x2 ) < 0.00000000001 )
					return	returnValues;
				switch ( a_lineConnectStyle ) {
					case	TLineConnectStyle.Direct	:
						// Linear interpolation: the points (0,0) and (2,4) at x 1 give slope 2 and
						// y 2.
						double fM		= ( y2 - y1 ) / ( x2 - x1 );
						double fY		= y1 + fM * ( a_fX - x1 );
						returnValues[ 0 ]	= fY;
						break;
					// The swap flag undoes the x sort, so XBeforeY always returns p1's y and
					// YBeforeX always returns p2's y.
					case	TLineConnectStyle.XBeforeY	:
						returnValues[ 0 ]	= bSwapped ? y2 : y1;
						break;
					case	TLineConnectStyle.YBeforeX	:
						returnValues[ 0 ]	= bSwapped ? y1 : y2;
						break;
					default:
						throw	new System.NotImplementedException();
				}
			}
			return	returnValues;
		}
	}
}
