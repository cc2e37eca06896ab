namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	using IXRIRIO.CoreObjects;
	using IXRIRIO.CoreDatabaseLogic;

	/// <summary>
	/// The SDC Table
	/// </summary>
	public class C_SDC_DTM_HART_3730_3_v2 : CBaseSdcTable
	{
		/// <summary>
		/// The SDC protocol
		/// </summary>
		public override string protocolName { get { return "HART" ; }}

		/// <summary>
		/// The SDC library
		/// </summary>
		public override string library { get { return "SdcHARTGUI" ; }}

		/// <summary>
		/// The Data source
		/// </summary>
		public override string dataSource { get { return "DEVICE" ; }}

		/// <summary>
		/// The hidden status
		/// </summary>
		public override bool hidden { get { return false ; }}

		/// <summary>
		/// The "+Address Infos" status
		/// </summary>
		public override bool addressInfobar { get  { return false ; }}

		/// <summary>
		/// Get the Communication Parameter names
		/// </summary>
		/// <returns>The names</returns>
		public override string [] getCommunicationParameterNames () 
		{
			// This list must name exactly the keys handled in getCommunicationParameterValue; a
			// name with no matching case would read as null.
			return new string [] { 
				"CELHART",
				"DatabaseFilename",
				"DataLoggerByteOrder",
				"DataLoggerMaxRead",
				"DeadZoneByteOrder",
				"DeadZoneMaxRead",
				"DynamicTestByteOrder",
				"DynamicTestMaxRead",
				"EventLoggingByteOrder",
				"EventLoggingMainMaxRead",
				"EventLoggingPneumaticMaxRead",
				"ZeroPointShiftByteOrder",
				"ZeroPointShiftMaxXRead",
				"ZeroPointShiftMaxYRead",
				} ;
		}

		/// <summary>
		/// Get the Communication Parameter value of a parameter
		/// </summary>
		/// <param name="a_strParameterName">The name of the parameter</param>
		/// <returns>The value</returns>
		public override string getCommunicationParameterValue ( string a_strParameterName )
		{
			// Every value is returned as a string, including flags and counts, so callers have to
			// parse "True" and the numeric limits themselves.
			switch ( a_strParameterName )
			{
				case "CELHART" : return "True" ;
				case "DatabaseFilename" : return "DTM_HART_3730_3_v2.xml" ;
				// Each logged-data or test area has its own ByteOrder and MaxRead pair; "Intel"
				// marks little-endian order for that area's data.
				case "DataLoggerByteOrder" : return "Intel" ;
				case "DataLoggerMaxRead" : return "60" ;
				case "DeadZoneByteOrder" : return "Intel" ;
				case "DeadZoneMaxRead" : return "100" ;
				case "DynamicTestByteOrder" : return "Intel" ;
				case "DynamicTestMaxRead" : return "60" ;
				case "EventLoggingByteOrder" : return "Intel" ;
				case "EventLoggingMainMaxRead" : return "40" ;
				// The pneumatic event log reads at most 2 per request, against 40 for the main
				// event log.
				case "EventLoggingPneumaticMaxRead" : return "2" ;
				case "ZeroPointShiftByteOrder" : return "Intel" ;
				// Zero point shift sets separate X and Y read limits, both 31.
				case "ZeroPointShiftMaxXRead" : return "31" ;
				case "ZeroPointShiftMaxYRead" : return "31" ;
				// Unknown names return null instead of throwing, so callers must handle a missing
				// value.
				default: return null ; 
			}	
		}

		/// <summary>
		/// The SDC number
		/// </summary>
		public override int sdcNr { get { return 0 ; } }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="a_database">The used database</param>
		public C_SDC_DTM_HART_3730_3_v2 ( CBaseDatabase a_database ) : base ( a_database ) 
		{
		}
	}
}
