/*
 * Describes a HART communication setting for this device database. Fixed properties give the
 * protocol, library, data source and visibility, and two methods expose 18 communication
 * parameters: one as a list of names and one as a name-to-value lookup. The list and the switch
 * cover the same names, so each listed name yields a value and any other name yields null. Values
 * are always strings, including numbers and the True flag.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	//
	// Table C_SDC
	//
	public class C_SDC_DTM_HART_3793_0 :  CBaseSdcTable
	{
		public override string protocolName { get { return "HART"; } }
 
		public override string library { get { return "SdcHARTGUI"; } }

		public override string dataSource { get { return "DEVICE"; } }

		public override bool hidden { get { return false; } }

		public override string[] getCommunicationParameterNames()
		{
			// A new array is built on each call, so a caller changing it does not affect later
			// calls. A new parameter needs its name here and a matching case below.
			return new string[]
{
"DatabaseFilename",
"DataLoggerMaxRead",
"DataLoggerByteOrder",
"EventLoggingMainMaxRead",
"EventLoggingPneumaticMaxRead",
"CELHART",
"ZeroPointShiftByteOrder",
"ZeroPointShiftMaxXRead",
"ZeroPointShiftMaxYRead",
"EventLoggingByteOrder",
"ValveSignatureByteOrder",
"ValveSignatureMaxXRead",
"ValveSignatureMaxYRead",
"FrictionByteOrder",
"FrictionMaxXRead",
"FrictionMaxYRead",
"DynamicTestByteOrder",
"DynamicTestMaxRead"
			};
		}

		public override string getCommunicationParameterValue(string a_strParameterName)
		{
			// The string switch is case-sensitive, so a name that differs only in letter case
			// falls through to null.
			switch (a_strParameterName)
			{
			case "DatabaseFilename":
				return "DTM_HART_3793_0.xml";
			case "DataLoggerMaxRead":
				return "60";
			case "DataLoggerByteOrder":
				return "Intel";
			case "EventLoggingMainMaxRead":
				return "40";
			case "EventLoggingPneumaticMaxRead":
				return "2";
			case "CELHART":
				return "True";
			case "ZeroPointShiftByteOrder":
				return "Intel";
			case "ZeroPointShiftMaxXRead":
				return "31";
			case "ZeroPointShiftMaxYRead":
				return "31";
			case "EventLoggingByteOrder":
				return "Intel";
			case "ValveSignatureByteOrder":
				return "Intel";
			case "ValveSignatureMaxXRead":
				return "31";
			case "ValveSignatureMaxYRead":
				return "31";
			case "FrictionByteOrder":
				return "Intel";
			case "FrictionMaxXRead":
				return "31";
			case "FrictionMaxYRead":
				return "31";
			case "DynamicTestByteOrder":
				return "Intel";
			case "DynamicTestMaxRead":
				return "20";
			}
			return null;
		}
 
		public override bool addressInfobar { get { return false; } }
		public override int sdcNr { get { return 0 ; } }
		/// <summary>
		/// The constructor only hands the database to the base class, and every setting comes from
		/// the overridden members above.
		/// </summary>
		public C_SDC_DTM_HART_3793_0(CBaseDatabase a_database) : base(a_database)
		{}
	}
}
