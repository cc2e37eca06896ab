/*
 * Describes where a value table graph gets its X and Y data: parameter IDs or communication IDs
 * per axis, conversion factors, data types, byte order and read limits, together with graph
 * metadata and axis bounds. The full constructor copies each given ID sequence into a new list and
 * keeps the default empty list for any null argument.
 */
using IXRIRIO.DraveNiaAllBase;
using System;
using System.Collections.Generic;

namespace IXRIRIO.TrovisCommonSIF
{
	public class CValueTableGraphInfo
	{
		#region enums
		public enum DataType
		{
			BYTE,
			INT16,
			INT32,
			WORD,
			DWORD,
			FLOAT32
		}

		public enum ByteOrder
		{
			Intel,
			Motorola
		}

		public enum XValuesType
		{
			COMM,
			CONST
		}
		#endregion

		#region Constructors
		public CValueTableGraphInfo()
		{
			// All other properties keep their defaults: empty ID lists, factors of 1.0 and array
			// parameters of -1.
			graphMetaData = new CGraphMetaData();
			axeBound = new CAxeBound();
		}

		public CValueTableGraphInfo( IGraphMetaData a_graphMetaData, IAxeBound a_axeBound, IEnumerable<int> a_nXParameterIDs, IEnumerable<int> a_nYParameterIDs, double a_fConvertFactorX, double a_fConvertFactorY, IEnumerable<string> a_strXCommIDs, IEnumerable<string> a_strYCommIDs )
		{
			this.graphMetaData = a_graphMetaData;
			this.axeBound = a_axeBound;
			if ( a_nXParameterIDs != null )
			{
				// Copying into a new list means later changes to the caller's collection do not
				// reach this object.
				var list = new List<int>();
				list.AddRange( a_nXParameterIDs );
				m_nXParameterIDs = list;
			}
			if ( a_nYParameterIDs != null )
			{
				var list = new List<int>();
				list.AddRange( a_nYParameterIDs );
				m_nYParameterIDs = list;
			}
			m_fConvertFactorX = a_fConvertFactorX;
			m_fConvertFactorY = a_fConvertFactorY;
			if ( a_strXCommIDs != null )
			{
				var list = new List<string>();
				list.AddRange( a_strXCommIDs );
				m_nXCommIDs = list;

			}
			if ( a_strYCommIDs != null )
			{
				var list = new List<string>();
				list.AddRange( a_strYCommIDs );
				m_nYCommIDs = list;
			}
		}
		#endregion

		#region Properties
		public IGraphMetaData graphMetaData { get; set; }
		public IAxeBound axeBound { get; set; }
		public double convertFactorX
		{
			get
			{
				// Reading the factor while an array parameter is set, meaning any value other than
				// -1, throws InvalidOperationException; setting it is always allowed.
				if ( arrayParameterX != -1 )
					throw new InvalidOperationException();
				return m_fConvertFactorX;
			}
			set
			{
				m_fConvertFactorX = value;
			}
		}
		public double convertFactorY
		{
			get
			{
				if ( arrayParameterY != -1 )
					throw new InvalidOperationException();
				return m_fConvertFactorY;
			}
			set
			{
				m_fConvertFactorY = value;
			}
		}
		/// <summary>
		/// -1 means no array parameter, the only state in which convertFactorX and convertFactorY
		/// can be read.
		/// </summary>
		public int arrayParameterX { get; set; } = -1;
		public int arrayParameterY { get; set; } = -1;
		public IList<int> XParameterIDs
		{
			get { return m_nXParameterIDs; }
			set { m_nXParameterIDs = value; }
		}
		public IList<int> YParameterIDs
		{
			get { return m_nYParameterIDs; }
			set { m_nYParameterIDs = value; }
		}
		public IList<string> XCommIDs
		{
			get { return m_nXCommIDs; }
			set { m_nXCommIDs = value; }
		}
		public IList<string> YCommIDs
		{
			get { return m_nYCommIDs; }
			set { m_nYCommIDs = value; }
		}
		public DataType dataTypeX { get; set; }
		public DataType dataTypeY { get; set; }
		public ByteOrder byteOrderX { get; set; }
		public ByteOrder byteOrderY { get; set; }
		public XValuesType xValuesType { get; set; }
		public double xValuesOffset { get; set; }
		public double xValuesInc { get; set; }
		public int maxParametersPerReadX { get; set; }
		public int maxParametersPerReadY { get; set; }
		public int parameterCount { get; set; }
		#endregion

		#region Member
		/// <summary>
		/// These defaults of 1.0 apply with the parameterless constructor.
		/// </summary>
		double m_fConvertFactorX = 1.0f;
		double m_fConvertFactorY = 1.0f;
		/// <summary>
		/// These start as empty lists, so the ID properties are not null unless a caller assigns
		/// null through a setter.
		/// </summary>
		IList<int> m_nXParameterIDs = new List<int>();
		IList<int> m_nYParameterIDs = new List<int>();
		IList<string> m_nXCommIDs = new List<System.String>();
		IList<string> m_nYCommIDs = new List<System.String>();
		#endregion
	}
}
