using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
	/// <summary>
	/// Represents the Compiled Database sdc table for Database IXRIRIO.Udo.Fdt.3793_1
	/// </summary>
	public class C_SDC_DTM_HART_3793_1 : CBaseSdcTable
	{
		/// <summary>
		/// Implements property protocolName.
		/// </summary>
		public override string protocolName
		{
			get { return "HART"; }
		}

		/// <summary>
		/// Implements property library.
		/// </summary>
		public override string library
		{
			get { return "SdcHARTGUI"; }
		}

		/// <summary>
		/// Implements property dataSource.
		/// </summary>
		public override string dataSource
		{
			get { return "DEVICE"; }
		}

		/// <summary>
		/// Implements property hidden.
		/// </summary>
		public override bool hidden
		{
			get { return false; }
		}


		/// <summary>
		/// returns the name of all Sdc Parameters supported by this database
		/// </summary>
		public override string[] getCommunicationParameterNames()
		{
			// Every name returned here must have a case in getCommunicationParameterValue, or its
			// value comes back null.
			return new string[] { "DatabaseFilename","DataLoggerMaxRead","DataLoggerByteOrder","EventLoggingMainMaxRead","EventLoggingPneumaticMaxRead","CELHART","ZeroPointShiftByteOrder","ZeroPointShiftMaxXRead","ZeroPointShiftMaxYRead","EventLoggingByteOrder","ValveSignatureByteOrder","ValveSignatureMaxXRead","ValveSignatureMaxYRead","FrictionByteOrder","FrictionMaxXRead","FrictionMaxYRead","DynamicTestByteOrder","DynamicTestMaxRead" };
		}

		/// <summary>
		/// returns the value of a communication parameter
		/// </summary>
		public override string getCommunicationParameterValue(string a_strParameterName)
		{
			// Values are returned as strings; numeric settings such as read counts are text that
			// the caller must parse.
			switch (a_strParameterName)
			{
				case "DatabaseFilename": return "DTM_HART_3793_1.xml";
				case "DataLoggerMaxRead": return "60";
				case "DataLoggerByteOrder": return "Intel";
				case "EventLoggingMainMaxRead": return "40";
				case "EventLoggingPneumaticMaxRead": return "2";
				// The value is the text "True", not a bool.
				case "CELHART": return "True";
				case "ZeroPointShiftByteOrder": return "Intel";
				case "ZeroPointShiftMaxXRead": return "31";
				case "ZeroPointShiftMaxYRead": return "31";
				case "EventLoggingByteOrder": return "Intel";
				case "ValveSignatureByteOrder": return "Intel";
				case "ValveSignatureMaxXRead": return "31";
				case "ValveSignatureMaxYRead": return "31";
				case "FrictionByteOrder": return "Intel";
				case "FrictionMaxXRead": return "31";
				case "FrictionMaxYRead": return "31";
				case "DynamicTestByteOrder": return "Intel";
				case "DynamicTestMaxRead": return "20";
			}
			// Unknown parameter names return null rather than throwing.
			return null;
		}

		/// <summary>
		/// Implements property sdcNr.
		/// </summary>
		public override bool addressInfobar { get { return false; } }
		public override int sdcNr
		{
			// This is the only SDC table shown, at number 0.
			get { return 0; }
		}

		/// <summary>
		/// C_SDC_DTM_HART_3793_1 constructor.
		/// </summary>
		/// <param name="a_database">Owner Database</param>
		public C_SDC_DTM_HART_3793_1(CBaseDatabase a_database) : base(a_database) { }
	}
}
