/*
 * Keeps a data logger's configuration, taken from a flat list of tree items, and turns raw logger
 * memory into one graph per logged parameter. Raw data arrives as one hex string with 8 characters
 * per 32-bit value, either from a single pass in onRead or from the online thread through
 * onlineParameterReaded. Both paths go through setNewData, which stores the string and hands it to
 * updateData for decoding. Parameters, their slot positions, their y-axis groups, their combo
 * labels and their data cores live in parallel dictionaries keyed by parameter id.
 * processUpdateData must refresh these dictionaries before any decoding or axis building. Changes
 * that affect the GUI are run through the GUI's invoke object when a GUI is attached.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisCommonSIF
{
	/// <summary>
	/// Parameter ids are the keys of every dictionary below, so a parameter id occurs at most once
	/// in the stored parameter list.
	/// </summary>
	public class CCELDataLoggerSIF : CBaseSIFDataCore, IParentSifForOnlineThread
	{
		/// <summary>
		/// Cast directly from an integer tree item in storeDataLoggerProperties; the integer is not
		/// checked against these members.
		/// </summary>
		public enum DataLoggerState
		{
			Off = 0x00,
			WaitingForTrigger = 0x01,
			Logging = 0x02
		}

		/// <summary>
		/// Parameter slots and group-id slots each take this many items in the tree-item layout, so
		/// the group id for slot n sits MAX_PARAMETER_COUNT items after it.
		/// </summary>
		internal const int MAX_PARAMETER_COUNT = 10;

		private string m_strDataTableName = "";

		public string title { get; set; } = "";

		/// <summary>
		/// Number of 32-bit values fetched per read request in onRead; starts at 1 until a telegram
		/// size is configured.
		/// </summary>
		public int maxParametersInByteArray { get; private set; } = 1;

		/// <summary>
		/// Selects whether the first or the last hex byte pair of each 8-character value is the
		/// most significant.
		/// </summary>
		bool m_bMotorolaByteOrder;
		/// <summary>
		/// Number of samples currently held by the logger; it can be smaller than capacity /
		/// parameterCount, in which case only the newest slots are decoded.
		/// </summary>
		int m_nSampleCount;
		public int capacity { get; private set; }
		public int sampleRate { get; private set; }
		public int preTriggerTime { get; private set; }
		public int parameterCount { get; private set; }

		public DataLoggerState dataLoggerState { get; private set; }

		CDataLoggerOnlineThread m_OnlineThread;

		string m_strReadFirstIndexParameter;
		string m_strReadLastIndexParameter;
		string m_strReadDataLoggerParameter;
		/// <summary>
		/// Added to every slot index written by createReadString.
		/// </summary>
		int m_nReadParameterIndexOffset;
		/// <summary>
		/// Concatenated hex text, sample-major: value k of sample s starts at character ((s *
		/// parameterCount) + k) * 8.
		/// </summary>
		string m_strRawData;

		public IList<IBaseParameter> parameters { get; private set; } = new List<IBaseParameter>();
		/// <summary>
		/// Parameter id to y-axis group id; parameters with the same group share one axis in
		/// groupYAxeList.
		/// </summary>
		public Dictionary<int, int> parameterGroupsDict { get; private set; } = new Dictionary<int, int>();
		/// <summary>
		/// Parameter id to the slot position inside one raw sample, which can differ from the list
		/// index when slots are empty.
		/// </summary>
		Dictionary<int, int> m_parameterPosDict = new Dictionary<int, int>();
		public Dictionary<int, IDataCore> dataCoreDict { get; private set; } = new Dictionary<int, IDataCore>();
		/// <summary>
		/// Combo label to its index, used as the y value of a combo parameter; comboValues holds
		/// the same labels in index order.
		/// </summary>
		Dictionary<int, Dictionary<string, int>> m_comboValuesDicts = new Dictionary<int, Dictionary<string, int>>();
		public Dictionary<int, string[]> comboValues { get; private set; } = new Dictionary<int, string[]>();

		/// <summary>
		/// One axis per group id, built by updateYAxes and read by the export code.
		/// </summary>
		public SortedList<int, CPureAxeCore> groupYAxeList{ get; private set; } = new SortedList<int, CPureAxeCore>();

		internal ICELDataLoggerSIF_GUI gui { get; set; }

		string m_strLanguage;

		internal TV4Interfaces.IApplicationControlManagerBase appRemote { get; private set; }

		/// <summary>
		/// Builds a single table with one shared x column from the per-parameter graphs and adds it
		/// to the given data set under the configured table name.
		/// </summary>
		public override void exportToDataSet(  CTurboDataSet a_dataSet )
		{
			CTurboDataTable theTable = new CTurboDataTable( m_strDataTableName );

			CExportOptions options = new CExportOptions
						{
						decimalSeparator = TExportDecimalSeparator.POINT,
						hasInvisiblePoints = false,
						hasMoreThanOneGraph = true,
						hasTimeXAxe = false,
						invisiblePoints = TExportInvisiblePoints.BLANK,
						XColumns = TExportXColumns.ONE_X_COLUMN
					};
			CExporter exporter = new CExporter();

			IList<IValueTableGraph> graphs = generateExportGraphs();
			bool hasNonNaNValue;
			exporter.exportXMLOneTableOneXColumn( theTable, graphs, options, CValueTableHelper.generateRows( graphs, out hasNonNaNValue ) ); ;

			a_dataSet.addTable( theTable );
		}

		/// <summary>
		/// Wraps each parameter's data core in an export graph. The graph's y axis is the group's
		/// axis, so updateYAxes must already have run for every group in use.
		/// </summary>
		private IList<IValueTableGraph> generateExportGraphs()
		{
			List<IValueTableGraph> graphs = new List<IValueTableGraph>( parameters.Count );

			foreach ( IBaseParameter param in parameters )
			{
				int yAxeId = parameterGroupsDict[param.id];

				//generate graph metadata
				CGraphMetaData graphMetaData = new CGraphMetaData();
				CAxeBound graphRange = new CAxeBound();
				CExportPointLineGraph graph = new CExportPointLineGraph( dataCoreDict[param.id], graphMetaData, graphRange );

				// x values are seconds derived from millisecond steps, so three decimals keep the
				// full resolution.
				graphMetaData.fixedXFormatString = "0.000";
				if ( param is IBaseValueParameter )
					graphMetaData.fixedYFormatString = CAnsiCFormatter.getNETFormatString( ((IBaseValueParameter)param).formatConversion );
				graphMetaData.graphName = param.name;
				// Falls back to the long name when no short name is set.
				if ( String.IsNullOrEmpty( param.shortName ) )
					graphMetaData.graphShortName = param.name;
				else
					graphMetaData.graphShortName = param.shortName;

				//generate graph axes
				graphRange.xAxeCore = generateExportXAxe();
				graphRange.yAxeCore = groupYAxeList[yAxeId];

				graphs.Add( graph );
			}

			return graphs;
		}

		private CPureAxeCore generateExportXAxe()
		{
				return new CPureAxeCore
				{
					axeName = "t",
					axeUnit = "s"
				};
		}

		/// <summary>
		/// The first pass creates one axis per group; the type of the first parameter met in a
		/// group decides the axis kind. The second pass joins units and merges the value ranges of
		/// all value parameters in the group.
		/// </summary>
		private void updateYAxes()
		{
			groupYAxeList.Clear();

			Dictionary<int, List<IBaseParameter>> axeParamsDict = new Dictionary<int, List<IBaseParameter>>();
			foreach ( IBaseParameter param in parameters )
			{
				int yAxeId = parameterGroupsDict[param.id];

				if ( !groupYAxeList.ContainsKey( yAxeId ) )
				{
					if ( param is IBaseValueParameter )
						groupYAxeList.Add( yAxeId, new CPureAxeCore
										{
											minimumRange = 1e-7,
											inverseScreenDirection = true
										} );
					else
					{
						// Combo axes use the label index as y. For three labels, the axis starts
						// at -1 with a range of 4, leaving one step of margin around the indices 0
						// to 2.
						CPureFixedAxeCore theAxe = new CPureFixedAxeCore( comboValues[param.id], 1 )
												{
													absoluteMin = -1,
													absoluteRange = comboValues[param.id].Length + 1,
													minimumRange = 1e-7
												};
						groupYAxeList.Add( yAxeId, theAxe  );
					}
					axeParamsDict.Add( yAxeId, new List<IBaseParameter>() );
				}

				axeParamsDict[yAxeId].Add( param );
			}

			HashSet<CPureAxeCore> processedAxes = new HashSet<CPureAxeCore>();

			// Units are collected per axis without repeats and joined with commas in parameter
			// order, for example "bar,V".
			foreach ( KeyValuePair<int, CPureAxeCore> kvp in groupYAxeList )
			{
				int yAxeId = kvp.Key;
				CPureAxeCore yAxeCore = kvp.Value;


				HashSet<string> processedUnits = new HashSet<string>();


				foreach ( IBaseParameter param in axeParamsDict[yAxeId] )
				{
					if ( !processedUnits.Contains( param.unit ) )
					{
						if ( !String.IsNullOrEmpty( yAxeCore.axeUnit ) )
							yAxeCore.axeUnit += ",";
						yAxeCore.axeUnit += param.unit;
						processedUnits.Add( param.unit );
					}

					if ( param is IBaseValueParameter )
					{
						double paramMin = 0;
						// A minimum at or below Decimal.MinValue counts as unlimited and keeps the
						// default of 0; the maximum likewise keeps 100. Limits are raw values and
						// are converted to processed values before use.
						if ( param.asIBaseValueParameter().minValue > (double)Decimal.MinValue )
							CMathHelper.tryParseDouble( (string)param.asIBaseParameter().getProcessedFromRaw( param.asIBaseValueParameter().minValue.ToString( "r" ) ), out paramMin );


						double paramMax = 100;
						if ( param.asIBaseValueParameter().maxValue < (double)Decimal.MaxValue )
							CMathHelper.tryParseDouble( (string)param.asIBaseParameter().getProcessedFromRaw( param.asIBaseValueParameter().maxValue.ToString( "r" ) ), out paramMax );

						// A NaN default range falls back to the parameter's absolute limits;
						// otherwise it is converted from raw like the limits.
						double defMin = param.asIParameterLayout().defaultRangeMin;
						if ( Double.IsNaN( defMin ) )
							defMin = paramMin;
						else
							CMathHelper.tryParseDouble( (string)param.asIBaseParameter().getProcessedFromRaw( defMin.ToString( "r" ) ), out defMin );
						double defMax = param.asIParameterLayout().defaultRangeMax;
						if ( Double.IsNaN( defMax ) )
							defMax = paramMax;
						else
							CMathHelper.tryParseDouble( (string)param.asIBaseParameter().getProcessedFromRaw( defMax.ToString( "r" ) ), out defMax );

						// Later value parameters only widen an axis already set up by an earlier
						// one in the group. For example, an axis 0..100 meeting a parameter with
						// limits -20..150 gets min -20 and range 120, then range 170.
						if ( processedAxes.Contains( yAxeCore ) )
						{
							if ( paramMin < yAxeCore.absoluteMin )
							{
								yAxeCore.absoluteRange += yAxeCore.absoluteMin - paramMin;
								yAxeCore.absoluteMin = paramMin;
							}
							if ( paramMax > yAxeCore.absoluteMin + yAxeCore.absoluteRange )
								yAxeCore.absoluteRange = paramMax - yAxeCore.absoluteMin;
							if ( defMin < yAxeCore.defaultMin )
							{
								yAxeCore.defaultRange += yAxeCore.defaultMin - defMin;
								yAxeCore.defaultMin = defMin;
							}
							if ( defMax > yAxeCore.defaultMin + yAxeCore.defaultRange )
								yAxeCore.defaultRange = defMax - yAxeCore.defaultMin;
						}
						else
						{
							processedAxes.Add( yAxeCore );
							yAxeCore.absoluteMin = paramMin;
							yAxeCore.absoluteRange = paramMax - yAxeCore.absoluteMin;
							yAxeCore.defaultMin = defMin;
							yAxeCore.defaultRange = defMax - defMin;
						}
						// Keeps the default window inside the absolute limits after merging.
						if ( yAxeCore.defaultMin < yAxeCore.absoluteMin )
							yAxeCore.defaultMin = yAxeCore.absoluteMin;
						if ( yAxeCore.defaultMin + yAxeCore.defaultRange > yAxeCore.absoluteMax )
							yAxeCore.defaultRange = yAxeCore.absoluteMax - yAxeCore.defaultMin;
						// The smallest zoom span is a thousandth of the full span, for example
						// 0.17 for a range of 170.
						yAxeCore.minimumRange = yAxeCore.absoluteRange / 1000;
					}
				}
				if ( yAxeCore is CPureFixedAxeCore )
				{
					yAxeCore.currentMin = yAxeCore.absoluteMin;
					yAxeCore.currentRange = yAxeCore.absoluteMax;
				}
				else
				{
					// Pads continuous axes by 5% on each side. A range of 170 starting at -20
					// becomes a range of 187 starting at -28.5.
					yAxeCore.absoluteMin -= yAxeCore.absoluteRange * 0.05;
					yAxeCore.absoluteRange *= 1.1;
					yAxeCore.defaultMin -= yAxeCore.defaultRange * 0.05;
					yAxeCore.defaultRange *= 1.1;
					yAxeCore.currentMin = yAxeCore.defaultMin;
					yAxeCore.currentRange = yAxeCore.defaultRange;
				}
			}

			gui?.updateYAxes();
		}

		public override int getReadItemCount()
		{
			// onRead scales its progress reports to this count.
			return 30;
		}
		
		public override int getWriteItemCount()
		{
			return 0;
		}


		/// <summary>
		/// The creation items are laid out as: title, table name, the update block read by
		/// processUpdateData, and then the four items read by storeSSPParameters.
		/// </summary>
		protected override void onCreateDataCore( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo )
		{
			CStaticLanguage.rm.setLanguage( a_applicationInfo.language );


			title = a_params[0].Value;
			m_strDataTableName = a_params[1].Value;

			int nPos = 2;
			processUpdateData( ref nPos, a_params );
			storeSSPParameters( ref nPos, a_params );


			isModified = false;

			appRemote = (IApplicationControlManagerBase)a_applicationInfo.getAdditionalValue( "ApplicationRemoteControl" );
		}

		/// <summary>
		/// Change flags are computed before the new values are stored, because they compare the
		/// stored values against the incoming items. The y-axis flag starts from the
		/// parameter-count comparison and can then be raised by storeParametersProperties.
		/// </summary>
		private void processUpdateData( ref int a_nPos, IList<ITreeItem> a_params )
		{
			bool bConfigYAxesChanged;
			bool bConfigXAxeChanged = isXAxeConfigurationChanged( a_nPos, a_params );

			// Offsets 4 and 5 of the update block hold the pre-trigger time and the logger state,
			// following the order used in storeDataLoggerProperties.
			bool bPreTriggerTimeChanged = !(preTriggerTime == a_params[a_nPos + 2 + 2].intValue);
			bool bDataLoggerStateChanged = !((int)dataLoggerState == a_params[a_nPos + 2 + 3].intValue);

			storeDataLoggerProperties( ref a_nPos, a_params, out bConfigYAxesChanged );
			storeParametersProperties( ref a_nPos, a_params, ref bConfigYAxesChanged );

			MethodInvoker mi = delegate
			{
				{
					// Data cores are rebuilt before the axes, and before any clearData below, so
					// that later steps work on the new parameter set.
					if ( bConfigYAxesChanged )
					{
						rebuildDataCoreDicts();
						updateYAxes();
					}
					if ( bConfigXAxeChanged )
					{
						clearData();
						gui?.updateXAxe();
					}
					if ( bDataLoggerStateChanged )
					{
						// Entering any state other than Off discards old samples; switching to Off
						// keeps the last data visible.
						if ( dataLoggerState != DataLoggerState.Off )
							clearData();
						gui?.updateDataLoggerState();
					}
					if ( bPreTriggerTimeChanged )
					{
						gui?.updatePreTriggerTime();
					}
				}
			};

			if ( gui != null )
				gui.invokeObject.invoke( mi );
			else
				mi();
		}

		/// <summary>
		/// a_nPos is passed by value, so the increments only walk the items locally. The sample
		/// count at offset 1 is skipped, so a new sample count alone does not reset the x axis.
		/// </summary>
		bool isXAxeConfigurationChanged( int a_nPos, IList<ITreeItem> a_params )
		{
			if ( sampleRate != a_params[a_nPos].intValue )
				return true;
			a_nPos++;

			//Sample count
			a_nPos++;
			if ( capacity != a_params[a_nPos].intValue )
				return true;
			a_nPos++;

			if ( parameterCount != a_params[a_nPos].intValue )
				return true;
			a_nPos++;

			return false;
		}

		/// <summary>
		/// Runs after the new parameterCount is stored but before the parameter list is replaced.
		/// It reports a change when a slot holds a parameter that is not already stored, or when
		/// the group id MAX_PARAMETER_COUNT items later differs. Empty slots are skipped.
		/// </summary>
		bool isYAxeConfigurationChanged( int a_nPos, IList<ITreeItem> a_params )
		{
			int nMaxCount = 0;
			for ( int i = 0; i < parameterCount; i++ )
			{
				if ( a_params[a_nPos] is IBaseParameter )
				{
					nMaxCount++;
					IBaseParameter param = a_params[a_nPos] as IBaseParameter;
					if ( !parameters.Contains( param ) )
						return true;
					if ( a_params[a_nPos + MAX_PARAMETER_COUNT].intValue != parameterGroupsDict[param.id] )
						return true;
				}
				a_nPos++;
			}
			return false;
		}

		/// <summary>
		/// Rebuilds the label lists from each combo parameter's linked table, dropping null and
		/// repeated labels. For example, {"Off","On","Off",null} becomes ["Off","On"] with Off
		/// mapped to 0 and On mapped to 1. The flag is only ever set, never cleared, when the label
		/// arrays differ from the previous ones in count, length or order.
		/// </summary>
		private void rebuildComboboxDicts( ref bool a_bYAxeConfigChanged )
		{
			string[][] oldComboValues = comboValues.Values.ToArray();

			m_comboValuesDicts.Clear();
			comboValues.Clear();

			foreach ( IBaseComboParameter param in parameters.Where( p => p is IBaseComboParameter ) )
			{
				string[] paramComboValues;
				paramComboValues = param.getLinkedTable().getCurrentNameColumn( param.id, param.getValueColumn(), param.getNameColumn(), param.rangeString );
				List<string> comboValues_ = new List<string>();
				Dictionary<string, int> valuesDict = new Dictionary<string, int>();
				foreach ( string str in paramComboValues )
				{
					if ( str != null && !valuesDict.ContainsKey( str ) )
					{
						valuesDict.Add( str, comboValues_.Count );
						comboValues_.Add( str );
					}
				}
				comboValues.Add( param.id, comboValues_.ToArray() );
				m_comboValuesDicts.Add( param.id, valuesDict );
			}


			string[][] newComboValues = comboValues.Values.ToArray();
			if ( newComboValues.Length != oldComboValues.Length )
				a_bYAxeConfigChanged = true;
			else
			{
				for ( int x = 0; x < newComboValues.Length; x++ )
				{
					if ( newComboValues[x].Length != oldComboValues[x].Length )
					{
						a_bYAxeConfigChanged = true;
						break;
					}
					else
					{
						for ( int y = 0; y < newComboValues[x].Length; y++ )
						{
							if ( newComboValues[x][y] != oldComboValues[x][y] )
							{
								a_bYAxeConfigChanged = true;
								break;
							}
						}
						if ( a_bYAxeConfigChanged )
							break;
					}
				}
			}
		}

		/// <summary>
		/// Reads the filled part of the logger memory in chunks of up to maxParametersInByteArray
		/// values. The items here start directly with the update block, unlike at creation.
		/// </summary>
		protected override bool onRead( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate )
		{
			updateMaxTelegramSize();
			bool bSucceeded = true;

			if ( a_ProgressDelegate != null )
				a_ProgressDelegate( 0, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString( "strReadingSIF" ).Replace( "$SIF_NAME$", title ) );

			int nPos = 0;
			processUpdateData( ref nPos, a_params );

			isModified = true;

			int nCount = 0;

			int nSampleCount = capacity / parameterCount; ;
			// Skips the empty older slots. With a capacity of 1000, 4 parameters and 100 stored
			// samples, there are 250 slots, so reading starts at value 600 and ends before 1000.
			// The string is padded with 600 * 8 zeros so that updateData finds each value at its
			// absolute position.
			int nStartIndex = (nSampleCount - m_nSampleCount) * parameterCount;
			int endIndex = nSampleCount * parameterCount;
			int parameterCountPerLog = endIndex - nStartIndex;
			// Rounds up the number of requests, for example 400 values at 25 per request give 16
			// requests.
			int nLogCount = (parameterCountPerLog + maxParametersInByteArray - 1) / maxParametersInByteArray;
			// fill up data if sample count changed
			string rawData = new String( '0', nStartIndex * 8 );

			while ( nStartIndex < endIndex )
			{
				// An aborted communication returns success without storing any of the data read so
				// far.
				if ( isCommunicationAborted )
					return true;

				int nLength = maxParametersInByteArray;
				if ( nLength > endIndex - nStartIndex )
					nLength = endIndex - nStartIndex;
				string strData;
				bSucceeded = readItem( createReadString( nStartIndex, nLength ), out strData );

				nCount++;
				if ( a_ProgressDelegate != null )
					a_ProgressDelegate( nCount * getReadItemCount() / nLogCount, new TParameterErrorInfo() { errorEnum = !bSucceeded ? RWParameterErrorEnum.GENERIC_ERROR : RWParameterErrorEnum.NO_ERROR }, CStaticLanguage.rm.getString( "strReadingSIF" ).Replace( "$SIF_NAME$", title ) );

				// A failed chunk stops the loop; the data read before it is still stored, and
				// false is returned.
				if ( !bSucceeded )
					break;

				rawData += strData;
				nStartIndex += nLength;
			}

			setNewData( rawData );

			return bSucceeded;
		}

		/// <summary>
		/// The setting is a byte count and each value takes 4 bytes, so 200 bytes allow 50 values.
		/// Math.Min means this can only lower the current limit; an empty setting leaves the limit
		/// unchanged.
		/// </summary>
		void updateMaxTelegramSize()
		{
			string strMaxTelegramSize = (applicationInfo.getAdditionalValue( "ApplicationRemoteControl" ) as IApplicationControlManagerBase).getCommunicationParamameter( "MaxCELReadStructSize" );
			if ( strMaxTelegramSize != "" )
				maxParametersInByteArray = Math.Min( int.Parse( strMaxTelegramSize ) / 4, maxParametersInByteArray );
		}
		
		/// <summary>
		/// Nothing is written to the device; getWriteItemCount reports 0 items.
		/// </summary>
		protected override bool onWrite( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate )
		{
			return true;
		}

		/// <summary>
		/// Reads one column per parameter id. A row's x is row * sampleRate / 1000, so with a
		/// sample rate of 250 the row 4 lands at 1.0 s. An empty cell becomes an invisible point at
		/// y 0, which matches how writeToFile leaves invisible points blank.
		/// </summary>
		public override void readFromFile( CTroFile a_file )
		{
			CTurboDataTable theTable = a_file.dataSet.getTable( m_strDataTableName );
			if ( theTable == null )
				return;

			// Emptying the raw data first means updateData adds no points, so only the file's rows
			// are added below.
			clearData();

			foreach ( IBaseParameter param in parameters )
			{
				IDataCore paramCore = dataCoreDict[param.id];
				for ( int rowIdx = 0; rowIdx < theTable.rowCount; rowIdx++ )
				{
					string strValue = theTable.getItem( param.id.ToString(), rowIdx );
					double x = rowIdx * sampleRate / 1000.0;
					double y = 0;
					bool isVisible;
					if ( String.IsNullOrEmpty( strValue ) )
						isVisible = false;
					else
					{
						isVisible = true;
						y = Double.Parse( strValue, CultureInfo.InvariantCulture );
					}

					paramCore.graphPoints.Add( new TGraphPoint { x = x, y = y, isVisible = isVisible } );
				}
			}

			gui?.updatedData();

			isModified = false;
		}

		public override void reinitialize()
		{
			clearData();
		}

		public override bool requiresParentDirectoryDataForReading
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Acts only when the language actually changes.
		/// </summary>
		public override void setLanguage( string a_strLanguage )
		{
			if ( m_strLanguage != a_strLanguage )
			{
				m_strLanguage = a_strLanguage;
				CStaticLanguage.rm.setLanguage( a_strLanguage );
				gui?.setLanguage( a_strLanguage );
			}
		}

		public override void updateFromSIF( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo )
		{
			title = a_params[0].Value;
			gui?.updateTitle();
		}

		/// <summary>
		/// The update block is followed by two items naming the communication settings that hold
		/// the telegram size and the byte order.
		/// </summary>
		public override void updateToSIF( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo )
		{
			int nPos = 0;
			processUpdateData( ref nPos, a_params );

			// Emptying the stored raw data makes the next setNewData call decode even if it
			// receives the same string as before.
			m_strRawData = "";

			string strMaxTelegramSizeSWName = a_params[nPos].Value;
			nPos++;
			string strByteOrderStringSWName = a_params[nPos].Value;
			nPos++;

			IApplicationControlManagerBase appControl = a_applicationInfo.getAdditionalValue( "ApplicationRemoteControl" ) as IApplicationControlManagerBase;
			string strMaxTelegramSize = appControl.getCommunicationParamameter( strMaxTelegramSizeSWName );
			if ( strMaxTelegramSize != "" )
				maxParametersInByteArray = int.Parse( strMaxTelegramSize );
			string strByteOrderString = appControl.getCommunicationParamameter( strByteOrderStringSWName );
			// Any value other than "motorola", compared case-insensitively, selects the order with
			// the least significant byte first.
			m_bMotorolaByteOrder = ( strByteOrderString.ToLower() == "motorola" );
		}

		/// <summary>
		/// The online thread runs only while online mode is active and the GUI is visible. Starting
		/// it clears old data and applies the telegram limit; stopping it waits for the thread to
		/// end before the reference is released.
		/// </summary>
		protected override void verifyOnlineMode()
		{
			if ( isOnlineModeActive && gui != null && gui.isVisible )
			{
				if ( m_OnlineThread == null )
				{
					updateMaxTelegramSize();
					clearData();
					m_OnlineThread = new CDataLoggerOnlineThread( clientConnection, this );
					m_OnlineThread.startThread();
					isModified = true;
				}
			}
			else
			{
				if ( m_OnlineThread != null )
				{
					m_OnlineThread.stopThread();
					m_OnlineThread.waitForTerminate( true );
					m_OnlineThread = null;
				}
			}
		}

		/// <summary>
		/// Writes one column per parameter id, adding rows as needed up to the longest graph.
		/// Invisible points leave their cell unset, and values use the invariant round-trip format
		/// that readFromFile parses back.
		/// </summary>
		public override void writeToFile( CTroFile a_file )
		{
			CTurboDataTable theTable = new CTurboDataTable(m_strDataTableName);

			foreach ( IBaseParameter param in parameters )
			{
				IDataCore paramCore = dataCoreDict[param.id];
				int columnIdx = theTable.columnCount;
				theTable.addColumn( param.id.ToString() );
				
				for ( int pointIdx = 0; pointIdx < paramCore.graphPoints.Count; pointIdx++ )
				{
					if ( theTable.rowCount <= pointIdx )
						theTable.addRow();
					if ( paramCore.graphPoints[pointIdx].isVisible )
						theTable.setItem( columnIdx, pointIdx, paramCore.graphPoints[pointIdx].y.ToString( "r", CultureInfo.InvariantCulture ) );
				}
			}

			a_file.dataSet.addTable( theTable );

			isModified = false;
		}

		/// <summary>
		/// Chains two writes of the inclusive slot range before the read item. For example, with an
		/// offset of 1, a start of 600 and a count of 25, the first index becomes 601 and the last
		/// becomes 625.
		/// </summary>
		internal string createReadString(int a_nStartIndex, int a_nCount )
		{
			return "$[Write:" + m_strReadFirstIndexParameter + "=" + (a_nStartIndex + m_nReadParameterIndexOffset) + "]$" +
					"$[Write:" + m_strReadLastIndexParameter + "=" + (a_nStartIndex + m_nReadParameterIndexOffset + a_nCount - 1) + "]$" +
					m_strReadDataLoggerParameter;
		}



		/// <summary>
		/// Gives every parameter a fresh, empty data core, replacing the previous cores and their
		/// points.
		/// </summary>
		private void rebuildDataCoreDicts()
		{
			dataCoreDict.Clear();

			foreach ( IBaseParameter param in parameters )
			{
				int groupId = parameterGroupsDict[param.id];
				dataCoreDict.Add( param.id, new CSimpleDataCore() );
			}
		}

		/// <summary>
		/// The change check runs before the list is replaced, because it compares the incoming
		/// slots against the previous parameters.
		/// </summary>
		void storeParametersProperties( ref int a_nPos, IList<ITreeItem> a_params, ref bool a_bYAxeConfigChanged )
		{
			if ( !a_bYAxeConfigChanged )
				a_bYAxeConfigChanged = isYAxeConfigurationChanged( a_nPos, a_params );


			parameters.Clear();
			parameterGroupsDict.Clear();
			m_parameterPosDict.Clear();
			for ( int idx = 0; idx < parameterCount; idx++ )
			{
				IBaseParameter param = a_params[a_nPos + idx] as IBaseParameter;
				// Empty slots and repeated ids are skipped, but each stored parameter keeps its
				// slot index. For example, slots [A, empty, B] map A to 0 and B to 2 within every
				// raw sample.
				if ( param != null && !m_parameterPosDict.ContainsKey( param.id ) )
				{
					parameters.Add( param );
					m_parameterPosDict.Add( param.id, idx );
					parameterGroupsDict.Add( param.id, a_params[a_nPos + idx + MAX_PARAMETER_COUNT].intValue );
				}
			}
			// Always skips the full 10 parameter slots and 10 group slots, whatever parameterCount
			// is.
			a_nPos += 20;

			rebuildComboboxDicts( ref a_bYAxeConfigChanged );
		}

		/// <summary>
		/// Reads six consecutive items in a fixed order. The out flag is true when the parameter
		/// count differs from the stored one.
		/// </summary>
		void storeDataLoggerProperties( ref int a_nPos, IList<ITreeItem> a_params, out bool a_bParameterCountChanged )
		{
			sampleRate = a_params[a_nPos].intValue;
			a_nPos++;
			m_nSampleCount = a_params[a_nPos].intValue;
			a_nPos++;
			capacity = a_params[a_nPos].intValue;
			a_nPos++;
			a_bParameterCountChanged = !(a_params[a_nPos].intValue == parameterCount);
			parameterCount = a_params[a_nPos].intValue;
			a_nPos++;
			preTriggerTime = a_params[a_nPos].intValue;
			a_nPos++;
			dataLoggerState = (DataLoggerState)a_params[a_nPos].intValue;
			a_nPos++;
		}

		/// <summary>
		/// Decoding an empty raw string leaves every data core without points.
		/// </summary>
		public void clearData()
		{
			m_strRawData = "";
			updateData();

			isModified = false;
		}

		/// <summary>
		/// Stores the names of the first-index, last-index and data-logger read items and the index
		/// offset used by createReadString.
		/// </summary>
		void storeSSPParameters( ref int a_nPos, IList<ITreeItem> a_params )
		{
			m_strReadFirstIndexParameter = a_params[a_nPos].Value;
			a_nPos++;
			m_strReadLastIndexParameter = a_params[a_nPos].Value;
			a_nPos++;
			m_strReadDataLoggerParameter = a_params[a_nPos].Value;
			a_nPos++;
			m_nReadParameterIndexOffset = a_params[a_nPos].intValue;
			a_nPos++;
		}
		
		/// <summary>
		/// Blocks the caller, polling every 20 ms until the connection stamps a timestamp on the
		/// request. Each call uses its own group id and clears that group afterwards. The data is
		/// returned even when the error code signals a failure.
		/// </summary>
		bool readItem( String a_strID, out string a_strData )
		{
			string strGroupId = Guid.NewGuid().ToString();
			CReadWriteParameter readWritePerameter = new CReadWriteParameter();
			readWritePerameter.id = a_strID;
			clientConnection.readGroupAsync( strGroupId, new CReadWriteParameter[] { readWritePerameter } );
			while ( readWritePerameter.timeStamp == 0 )
				Thread.Sleep( 20 );
			a_strData = readWritePerameter.data;
			clientConnection.clearGroup( strGroupId );

			if ( readWritePerameter.errorEnum != RWParameterErrorEnum.NO_ERROR )
				return false;
			return true;
		}

		private void updateData()
		{
			MethodInvoker mi = delegate
			{
				foreach ( IDataCore dataCore in dataCoreDict.Values )
					dataCore.graphPoints.Clear();
				if ( capacity <= 0 )
					return;
				if ( parameterCount <= 0 )
					return;

				// When the logger holds fewer samples than fit, decoding starts this many slots
				// later. For example, 250 slots and 100 samples give an offset of 150, and more
				// samples than slots produce no points at all.
				int nSamplesCountDiff = capacity / parameterCount - m_nSampleCount;
				if ( nSamplesCountDiff < 0 )
					return;
				isModified = true;

				for ( int i = 0; i < m_nSampleCount; i++ )
				{
					int nBaseIndex = (i + nSamplesCountDiff) * parameterCount;
					// sampleRate * i is computed in integers before being converted to seconds.
					double x = sampleRate * i / 1000.0;

					foreach ( IBaseParameter param in parameters )
					{
						int nIdx = (nBaseIndex + m_parameterPosDict[param.id]) * 8;

						// Raw data that is too short stops the current sample at its first missing
						// value.
						if ( nIdx + 8 > m_strRawData.Length )
							break;

						string strData = m_strRawData.Substring( nIdx, 8 );

						int nValue;

						// Both orders build a signed 32-bit value, and a top byte of FF gives a
						// negative number. For example, "0000012C" is 300 in Motorola order, and
						// "2C010000" is 300 in the other order.
						if ( m_bMotorolaByteOrder )
						{
							nValue = Convert.ToByte( strData.Substring( 6, 2 ), 16 );

							nValue |= Convert.ToByte( strData.Substring( 4, 2 ), 16 ) << 8;

							nValue |= Convert.ToByte( strData.Substring( 2, 2 ), 16 ) << 16;

							nValue |= Convert.ToByte( strData.Substring( 0, 2 ), 16 ) << 24;
						}
						else
						{
							nValue = Convert.ToByte( strData.Substring( 0, 2 ), 16 );

							nValue |= Convert.ToByte( strData.Substring( 2, 2 ), 16 ) << 8;

							nValue |= Convert.ToByte( strData.Substring( 4, 2 ), 16 ) << 16;

							nValue |= Convert.ToByte( strData.Substring( 6, 2 ), 16 ) << 24;
						}

						// The raw integer is converted to display text by the parameter. Value
						// parameters parse that text, and a failed parse makes the point
						// invisible. Combo parameters use the label index, and an unknown label is
						// hidden.
						string strValue = (string)param.getProcessedFromRaw( nValue.ToString() );

						double y = 0;
						bool isVisible = true;
						if ( param is IBaseValueParameter )
							isVisible = CMathHelper.tryParseDouble( strValue, out y );
						else if ( param is IBaseComboParameter )
						{
							Dictionary<string, int> dict = m_comboValuesDicts[param.id];

							if ( dict.ContainsKey( strValue ) )
								y = dict[strValue];
							else
								isVisible = false;
						}
						else
							throw new Exception( "Parameter must be an VALUE or COMBOBOX/TOGGLE" );

						dataCoreDict[param.id].graphPoints.Add( new IXRIRIO.DraveNiaAllBase.TGraphPoint { x = x, y = y, isVisible = isVisible } );
					}
				}

				gui?.updatedData();
			};

			if ( gui != null )
				gui.invokeObject.invoke( mi );
			else
				mi();
		}

		#region IParentSifForOnlineThread Members

		/// <summary>
		/// Returns no invoke object; updateData does its own marshalling through the GUI instead.
		/// </summary>
		public IInvokeObject invokeObject { get { return null; } }

		public bool isSifStartupComplete
		{
			// Becomes true once a configuration with a positive capacity has been stored.
			get { return capacity > 0; }
		}

		/// <summary>
		/// Joins the data of the given read parameters, in enumeration order, into one raw string.
		/// </summary>
		public void onlineParameterReaded( IEnumerable<CReadWriteParameter> a_parameters )
		{
			StringBuilder builder = new StringBuilder();
			foreach ( CReadWriteParameter param in a_parameters )
			{
				builder.Append( param.data );
			}
			setNewData( builder.ToString() );
		}

		/// <summary>
		/// The lock serialises data coming from onRead and from the online thread. An identical
		/// string is ignored, so no redundant decode or redraw happens.
		/// </summary>
		private void setNewData( String a_strRawData )
		{
			lock ( this )
			{
				if ( m_strRawData == a_strRawData )
					return;
				m_strRawData = a_strRawData;
				updateData();
			}
		}

		#endregion

	}

}
