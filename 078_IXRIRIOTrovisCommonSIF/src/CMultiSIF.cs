/*
 * Combines several child SIFs behind a single IfSIF4DataCore and forwards each call to every child
 * in list order. create builds the children from a flat parameter list. That call also fixes the
 * layout that read, write, updateFromSIF and updateToSIF later walk with getNextParams, one
 * count-prefixed block per child. getReadItemCount and getWriteItemCount must run before read and
 * write, because those use the stored per-child counts to shift each child's progress into one
 * running total. Stream data is each child's bytes behind a four-byte length, read back in the
 * same child order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using System.Linq;

namespace IXRIRIO.TrovisCommonSIF
{
	public class CMultiSIF : IfSIF4DataCore
	{
		#region Properties
		/// <summary>
		/// Optional; when set, updateFromSIF asks it to refresh the shown child names after the
		/// names are rebuilt.
		/// </summary>
		internal IMultiSIF_GUI gui { get; set; }
		internal List<IfSIF4DataCore> sifs { get; private set; }
		/// <summary>
		/// One name per child, taken from the parameter item just before that child's block;
		/// replaced by both create and updateFromSIF.
		/// </summary>
		internal List<String> currentSifNames { get; private set; }
		#endregion // Properties

		#region IfSIF4DataCore Members

		public WM_UpdateDelegate WM_UpdateEvent { get; set; }

		public createGUIRequestedDelegate createGUIRequestedEvent { get; set; }

		public bool checkModified()
		{
			bool modified = false;
			foreach ( var sif in sifs )
			{
				// The non-short-circuit |= makes every child's checkModified run, even after an
				// earlier child has already reported true.
				modified |= sif.checkModified();
			}
			return modified;
		}

		public void clearModified()
		{
			// Returns without action when create has not yet built the child list.
			if ( sifs == null )
				return;
			foreach ( var sif in sifs )
			{
				sif.clearModified();
			}
		}

		/// <summary>
		/// One pair per child: the DLL name and the GUI type name taken from its parameter string.
		/// </summary>
		internal List<String[]> guiTypes { get; private set; }

		public void create( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo )
		{
			// Expected layout: item 0 is the child count N, then N type strings, then for each
			// child a name item followed by a count-prefixed parameter block.
			int parameterOffset = 0;
			var nSIFs = a_params[parameterOffset].intValue;
			parameterOffset++;
			sifs = new List<IfSIF4DataCore>( nSIFs );
			guiTypes = new List<String[]>( nSIFs );

			/// Instantiate SIFs from parameters
			for ( int index = 0; index < nSIFs; ++index )
			{
				/// In parameters each sif is described like this:
				/// SIFDll,SIFType;GUIType
				var typeSplit = a_params[parameterOffset].Value.Split( new char[] { ',' } );
				parameterOffset++;
				// For "TrovisCommonSIF.dll,CLineXYSelfReadSIF;G" this yields the DLL
				// TrovisCommonSIF.dll, the type CLineXYSelfReadSIF and the GUI type G; a string
				// without ',' or ';' throws IndexOutOfRangeException here or on the next lines.
				var classSplit = typeSplit[1].Split( new char[] { ';' } );
				var sifDLL = typeSplit[0];
				var sifType = classSplit[0];
				var guiType = classSplit[1];
				guiTypes.Add( new String[] { sifDLL, guiType } );
				/// You need to put any SIF for MultiSIF into an if(...equals...
				if ( sifDLL + ":" + sifType == "TrovisCommonSIF.dll:CLineXYSelfReadSIF" )
				{
					sifs.Add( new CLineXYSelfReadSIF() );
				}
				else
				{
					// Any other DLL and type pair stops create at this child, so no later children
					// are built or created.
					throw new Exception( "Das SIF " + sifType + " in " + sifDLL + " konnte nicht gefunden werden." );
				}
			}

			currentSifNames = new List<String>( sifs.Count );

			foreach ( var sif in sifs )
			{
				currentSifNames.Add( a_params[parameterOffset].Value );
				parameterOffset++;
				sif.create( getNextParams( a_params, ref parameterOffset ), a_applicationInfo );

				// The handler reads WM_UpdateEvent at the moment the child raises it, so handlers
				// attached to this object after create still receive child updates.
				sif.WM_UpdateEvent += new WM_UpdateDelegate( ( EventArgs a, Object s ) =>
				  {
					  if ( WM_UpdateEvent != null )
						  WM_UpdateEvent( a, s );
				  } );

				// Passes on the language stored by an earlier setLanguage call, or the default
				// "eng".
				sif.setLanguage( m_strLanguage );
			}
		}

		public void Dispose()
		{
			foreach ( var sif in sifs )
			{
				sif.Dispose();
			}
		}

		public void exportToDataSet( CTurboDataSet a_dataSet )
		{
			foreach ( var sif in sifs )
			{
				sif.exportToDataSet( a_dataSet );
			}
		}

		List<int> m_readItemCount;
		List<int> m_writeItemCount;

		public int getReadItemCount()
		{
			// Keeps each child's count in list order; read uses these as progress offsets, so this
			// must run first.
			m_readItemCount = new List<int>( sifs.Count );
			foreach ( var sif in sifs )
			{
				m_readItemCount.Add( sif.getReadItemCount() );
			}
			return m_readItemCount.Sum();
		}

		public int getWriteItemCount()
		{
			m_writeItemCount = new List<int>( sifs.Count );
			foreach ( var sif in sifs )
			{
				m_writeItemCount.Add( sif.getWriteItemCount() );
			}
			return m_writeItemCount.Sum();
		}

		public TParameterErrorInfo read( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate )
		{
			int parameterOffset = 0;
			int nProgressOffset = 0;
			int arrayIndex = 0;
			foreach ( var sif in sifs )
			{
				var err = sif.read( getNextParams( a_params, ref parameterOffset ), a_applicationInfo,
					( int progress, TParameterErrorInfo errInfo, string strName ) =>
					{
						// The lambda captures nProgressOffset, so it adds the sum of earlier
						// children's counts current when it runs; with counts 5 and 3, the second
						// child's progress 2 is reported as 7.
						a_ProgressDelegate( nProgressOffset + progress, errInfo, strName );
					} );
				// Stops at the first failing child and returns its error; later children are not
				// read.
				if ( err.hasError )
					return err;
				nProgressOffset += m_readItemCount[arrayIndex];
				++arrayIndex;
			}
			return TParameterErrorInfo.NO_ERROR;
		}

		public void readFromFile( CTroFile a_file )
		{
			foreach ( var sif in sifs )
			{
				sif.readFromFile( a_file );
			}
		}

		public void reinitialize()
		{
			foreach ( var sif in sifs )
			{
				sif.reinitialize();
			}
		}

		public void setCommunication( IClientConnection a_Sdc )
		{
			foreach ( var sif in sifs )
			{
				sif.setCommunication( a_Sdc );
			}
		}

		string m_strLanguage = "eng";

		public void setLanguage( string a_strLanguage )
		{
			// Stored before the null check so that create can pass it to children built later.
			m_strLanguage = a_strLanguage;
			// m_strLanguage kann für ein MultiSIF ohne Inhalt
			// auf null gesetzt werden, sifs ist dann aber auch noch null.
			if ( sifs == null )
				return;

			foreach ( var sif in sifs )
			{
				sif.setLanguage( a_strLanguage );
			}
		}

		public void setOperatingMode( bool a_bOnline )
		{
			foreach ( var sif in sifs )
			{
				sif.setOperatingMode( a_bOnline );
			}
		}

		public void updateFromSIF( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo )
		{
			int parameterOffset = 0;
			currentSifNames = new List<String>( sifs.Count );
			foreach ( var sif in sifs )
			{
				// Same name-then-block layout as in create, but without the leading count and type
				// strings.
				currentSifNames.Add( a_params[parameterOffset].Value );
				parameterOffset++;
				sif.updateFromSIF( getNextParams( a_params, ref parameterOffset ), a_applicationInfo );
			}
			if ( gui != null )
				gui.updateSIFNames();
		}

		public void updateToSIF( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo )
		{
			int parameterOffset = 0;
			foreach ( var sif in sifs )
			{
				// Here a_params holds only the count-prefixed blocks, with no name items between
				// them.
				sif.updateToSIF( getNextParams( a_params, ref parameterOffset ), a_applicationInfo );
			}
		}

		public TParameterErrorInfo write( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate )
		{
			int parameterOffset = 0;
			int nProgressOffset = 0;
			int arrayIndex = 0;
			foreach ( var sif in sifs )
			{
				var err = sif.write( getNextParams( a_params, ref parameterOffset ), a_applicationInfo,
					( int progress, TParameterErrorInfo errInfo, string strName ) =>
					{
						a_ProgressDelegate( nProgressOffset + progress, errInfo, strName );
					} );
				if ( err.hasError )
					return err;
				// Relies on getWriteItemCount having filled this list, in the same child order.
				nProgressOffset += m_writeItemCount[arrayIndex];
				++arrayIndex;
			}
			return TParameterErrorInfo.NO_ERROR;
		}

		public void writeToFile( CTroFile a_file )
		{
			foreach ( var sif in sifs )
			{
				sif.writeToFile( a_file );
			}
		}
		#endregion

		/// <summary>
		/// Reads the count at a_nOffset and returns that many following items, leaving a_nOffset
		/// after them; for [2, a, b, 1, c] from offset 0 it returns [a, b] with offset 3, then [c]
		/// with offset 5. An empty a_params gives an empty list without moving the offset.
		/// </summary>
		IList<ITreeItem> getNextParams( IList<ITreeItem> a_params, ref int a_nOffset )
		{
			if ( a_params.Count == 0 )
				return new List<ITreeItem>();
			var arraySize = a_params[a_nOffset].intValue;
			++a_nOffset;
			var items = new List<ITreeItem>( arraySize );
			for ( int i = 0; i < arraySize; ++i )
			{
				items.Add( a_params[a_nOffset] );
				++a_nOffset;
			}
			return items;
		}

		#region Stream Functions
		public void writeToStream( Stream a_parentStream )
		{
			foreach ( var sif in sifs )
			{
				using ( MemoryStream stream = new MemoryStream() )
				{
					sif.writeToStream( stream );
					var bytes = stream.ToArray();
					// BitConverter uses the machine's byte order, and readFromStream converts the
					// prefix back the same way.
					var streamLength = BitConverter.GetBytes( bytes.Length );
					a_parentStream.Write( streamLength, 0, streamLength.Length );
					a_parentStream.Write( bytes, 0, bytes.Length );
				}
			}
		}

		public void readFromStream( Stream a_parentStream )
		{
			// An empty parent stream leaves every child unchanged.
			if ( a_parentStream.Length <= 0 )
				return;
			foreach ( var sif in sifs )
			{
				byte[] streamLength = new byte[sizeof( int )];
				a_parentStream.Read( streamLength, 0, sizeof( int ) );
				byte[] streamBytes = new byte[BitConverter.ToInt32( streamLength, 0 )];
				a_parentStream.Read( streamBytes, 0, streamBytes.Length );
				// Each child gets a stream holding only its own bytes, so its reading cannot run
				// into the next child's data.
				using ( MemoryStream stream = new MemoryStream( streamBytes ) )
				{
					sif.readFromStream( stream );
				}
			}
		}
		#endregion

		public System.Collections.Generic.IEnumerable<Type> exportInterfaces
		{
			// No interfaces are exported, in line with getExportInterface, which throws for every
			// type.
			get { return new Type[] { }; }
		}

		public T getExportInterface<T>() where T : class
		{
			throw new NotSupportedException();
		}


		public bool requiresParentDirectoryDataForReading
		{
			get
			{
				// True when any child needs parent directory data.
				bool reading = false;
				foreach ( var sif in sifs )
				{
					reading |= sif.requiresParentDirectoryDataForReading;
				}
				return reading;
			}
		}
	}
}
