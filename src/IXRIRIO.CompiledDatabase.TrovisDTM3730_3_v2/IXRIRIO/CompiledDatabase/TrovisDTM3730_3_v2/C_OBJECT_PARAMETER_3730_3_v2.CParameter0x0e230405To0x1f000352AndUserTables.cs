/*
 * Gives a set of numbered parameters their own behavior by nesting small subclasses of the value,
 * combo and string parameter bases inside the partial parameter table. It then defines two user
 * tables that pair integer values with localized names. Each parameter subclass overrides one
 * narrow concern: an edit step before a write, a default read from the first direct dependency,
 * string length and range limits, or a raw-to-processed conversion routed through the database's
 * current function table. The ID literal inside each body repeats the one in the class name, so
 * copying a class means changing both. The user tables build their columns, rows and per-row rule
 * arrays in the constructor, after the base constructor has run.
 */
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	public partial class C_OBJECT_PARAMETER_3730_3_v2 : IXRIRIO.CoreDatabaseLogic.CBaseParameterTable
	{
		/// <summary>
		/// Value parameter that intercepts writes. The constructor only forwards the table to the
		/// base, so all other behavior is inherited.
		/// </summary>
		private class CParameter0x0e230405:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				/// <summary>
				/// Runs before the value is written. It returns the result of
				/// CEdit.PostEditBeforeWrite unchanged, so the caller receives that call's result
				/// as its own. The delayed-operation list is passed straight through.
				/// </summary>
				public override IXRIRIO.CoreObjects.IActionResult preWrite(System.Collections.Generic.IList<IXRIRIO.CoreObjects.IDelayedOperation> a_delayedOperations)
					{
						// The arguments are a three-item array built fresh on each call: two
						// integer constants of 1 and the text "Sind Sie sicher?", followed by this
						// parameter's database. The same array appears in 0x0e240405, so a change
						// to the text has to be made in both places.
						return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(new IXRIRIO.CoreObjects.ITreeItem[] { new IXRIRIO.CoreDatabaseLogic.TConstIntITreeItem(1), new IXRIRIO.CoreDatabaseLogic.TConstIntITreeItem(1), new IXRIRIO.CoreDatabaseLogic.TConstStringITreeItem("Sind Sie sicher?") }, m_database, a_delayedOperations);
					}
				public CParameter0x0e230405(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Combo parameter whose default is not a fixed value; it is looked up every time it is
		/// read.
		/// </summary>
		private class CParameter0x0e240200:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter
			{
				override public string defaultValue
					{
						get
							{
 					// Asks the first direct dependency for its current value under this
 					// parameter's own ID, 0x0e240200, and returns that string as the default. The
 					// index 0 access means the parameter relies on having at least one direct
 					// dependency. The default can differ between reads if the dependency's value
 					// changes.
 					return base.directDependencies[0].getCurrentValue(0x0e240200);
							}
					}
				public CParameter0x0e240200(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same dependency lookup as 0x0e240200, keyed by 0x0e240201 instead.
		/// </summary>
		private class CParameter0x0e240201:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter
			{
				override public string defaultValue
					{
						get
							{
 					return base.directDependencies[0].getCurrentValue(0x0e240201);
							}
					}
				public CParameter0x0e240201(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// A value parameter rather than a combo, with the same dependency-driven default keyed by
		/// its own ID 0x0e240300.
		/// </summary>
		private class CParameter0x0e240300:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				override public string defaultValue
					{
						get
							{
 					return base.directDependencies[0].getCurrentValue(0x0e240300);
							}
					}
				public CParameter0x0e240300(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same write interception as 0x0e230405, including the same constant argument array.
		/// </summary>
		private class CParameter0x0e240405:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				public override IXRIRIO.CoreObjects.IActionResult preWrite(System.Collections.Generic.IList<IXRIRIO.CoreObjects.IDelayedOperation> a_delayedOperations)
					{
						return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(new IXRIRIO.CoreObjects.ITreeItem[] { new IXRIRIO.CoreDatabaseLogic.TConstIntITreeItem(1), new IXRIRIO.CoreDatabaseLogic.TConstIntITreeItem(1), new IXRIRIO.CoreDatabaseLogic.TConstStringITreeItem("Sind Sie sicher?") }, m_database, a_delayedOperations);
					}
				public CParameter0x0e240405(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// ASCII string parameter limited to 8 bytes. Because ASCII uses one byte per character,
		/// the limit is also 8 characters.
		/// </summary>
		private class CParameter0x1b000300:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
			{
				override public int maxStringByteLength {get{return 8;}}
				/// <summary>
				/// The range string is returned as a literal, and its meaning depends on how the
				/// base class reads rangeString. The same literal is reused by 0x1b000301 and
				/// 0x1b000303, so those three share one range.
				/// </summary>
				override public string rangeString {get{return " .._";}}
				override public IXRIRIO.CoreObjects.StringType stringType {get{return IXRIRIO.CoreObjects.StringType.ASCII;}}
					public CParameter0x1b000300(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same three overrides as 0x1b000300, except for a 32-byte limit.
		/// </summary>
		private class CParameter0x1b000301:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
			{
				override public int maxStringByteLength {get{return 32;}}
				override public string rangeString {get{return " .._";}}
				override public IXRIRIO.CoreObjects.StringType stringType {get{return IXRIRIO.CoreObjects.StringType.ASCII;}}
					public CParameter0x1b000301(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// 32-byte ASCII string that does not override rangeString, so it keeps whatever range the
		/// base class supplies.
		/// </summary>
		private class CParameter0x1b000302:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
			{
				override public int maxStringByteLength {get{return 32;}}
				override public IXRIRIO.CoreObjects.StringType stringType {get{return IXRIRIO.CoreObjects.StringType.ASCII;}}
					public CParameter0x1b000302(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// 16-byte limit; otherwise it has the same overrides as 0x1b000300.
		/// </summary>
		private class CParameter0x1b000303:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
			{
				override public int maxStringByteLength {get{return 16;}}
				override public string rangeString {get{return " .._";}}
				override public IXRIRIO.CoreObjects.StringType stringType {get{return IXRIRIO.CoreObjects.StringType.ASCII;}}
					public CParameter0x1b000303(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// The largest string limit here, at 64 bytes. Like 0x1b000302, it leaves rangeString to
		/// the base.
		/// </summary>
		private class CParameter0x1b001000:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
			{
				override public int maxStringByteLength {get{return 64;}}
				override public IXRIRIO.CoreObjects.StringType stringType {get{return IXRIRIO.CoreObjects.StringType.ASCII;}}
					public CParameter0x1b001000(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Value parameter with a two-way conversion between the raw string and the processed
		/// string. Both directions build a parameter list the same way and differ only in which
		/// CConvert method consumes it.
		/// </summary>
		private class CParameter0x1f000002:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				/// <summary>
				/// Converts a raw value to its processed form and returns the full conversion
				/// result object, not just a string.
				/// </summary>
				override public IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw(string a_strRawValue)
					{
							// Declared up front and assigned by the buildParamList call two lines
							// below.
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							// Wraps the raw text as the only element of a resolver array, passing
							// false as the resolver's third argument. This is needed because
							// buildParamList takes resolvers, not plain strings.
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue,m_database,false) };
							// Builds the argument list from function-table entry 8, a null
							// function-call parameter and this parameter's ID. getRawFromProcessed
							// passes the same three values, so only the converter call differs
							// between the two directions.
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000002, l_aPackedParams);
							// Passes the built list and the database to the seconds-to-time
							// processed converter and returns its result as is.
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(l_aPackedParamsOut, m_database);
					}
				/// <summary>
				/// Reverse direction: processed text goes in and a raw string comes out.
				/// </summary>
				override public string getRawFromProcessed(string a_strProcValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							// Wrapped the same way as in getProcessedFromRaw; only the input text
							// differs.
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000002, l_aPackedParams);
							// Uses the ToRaw converter on a list built exactly as in
							// getProcessedFromRaw. A value converted one way and then back
							// therefore goes through the same function-table entry both times.
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(l_aPackedParamsOut, m_database);
					}
				public CParameter0x1f000002(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same conversion pair as 0x1f000002, keyed by 0x1f000003 in both build calls.
		/// </summary>
		private class CParameter0x1f000003:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				override public IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw(string a_strRawValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue,m_database,false) };
							// The ID passed here must stay 0x1f000003 in both methods for the pair
							// to build matching lists.
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000003, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(l_aPackedParamsOut, m_database);
					}
				override public string getRawFromProcessed(string a_strProcValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000003, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(l_aPackedParamsOut, m_database);
					}
				public CParameter0x1f000003(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same conversion pair as 0x1f000002, keyed by 0x1f000004.
		/// </summary>
		private class CParameter0x1f000004:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				override public IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw(string a_strRawValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000004, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(l_aPackedParamsOut, m_database);
					}
				override public string getRawFromProcessed(string a_strProcValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000004, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(l_aPackedParamsOut, m_database);
					}
				public CParameter0x1f000004(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same conversion pair as 0x1f000002, keyed by 0x1f000005.
		/// </summary>
		private class CParameter0x1f000005:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				override public IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw(string a_strRawValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000005, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(l_aPackedParamsOut, m_database);
					}
				override public string getRawFromProcessed(string a_strProcValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000005, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(l_aPackedParamsOut, m_database);
					}
				public CParameter0x1f000005(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same conversion pair as 0x1f000002, keyed by 0x1f000012.
		/// </summary>
		private class CParameter0x1f000012:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				override public IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw(string a_strRawValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000012, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(l_aPackedParamsOut, m_database);
					}
				override public string getRawFromProcessed(string a_strProcValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000012, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(l_aPackedParamsOut, m_database);
					}
				public CParameter0x1f000012(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same conversion pair as 0x1f000002, keyed by 0x1f000110. It is the first of four
		/// consecutive IDs, 0x1f000110 to 0x1f000113, that share this shape.
		/// </summary>
		private class CParameter0x1f000110:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				override public IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw(string a_strRawValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000110, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(l_aPackedParamsOut, m_database);
					}
				override public string getRawFromProcessed(string a_strProcValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000110, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(l_aPackedParamsOut, m_database);
					}
				public CParameter0x1f000110(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same conversion pair, keyed by 0x1f000111.
		/// </summary>
		private class CParameter0x1f000111:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				override public IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw(string a_strRawValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000111, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(l_aPackedParamsOut, m_database);
					}
				override public string getRawFromProcessed(string a_strProcValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000111, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(l_aPackedParamsOut, m_database);
					}
				public CParameter0x1f000111(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same conversion pair, keyed by 0x1f000112.
		/// </summary>
		private class CParameter0x1f000112:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				override public IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw(string a_strRawValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000112, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(l_aPackedParamsOut, m_database);
					}
				override public string getRawFromProcessed(string a_strProcValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000112, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(l_aPackedParamsOut, m_database);
					}
				public CParameter0x1f000112(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Same conversion pair, keyed by 0x1f000113.
		/// </summary>
		private class CParameter0x1f000113:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				override public IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw(string a_strRawValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000113, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(l_aPackedParamsOut, m_database);
					}
				override public string getRawFromProcessed(string a_strProcValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000113, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(l_aPackedParamsOut, m_database);
					}
				public CParameter0x1f000113(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// Value parameter with an edit step before writes, like 0x0e230405. Its arguments come
		/// from the function table instead of a fixed array.
		/// </summary>
		private class CParameter0x1f000300:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				public override IXRIRIO.CoreObjects.IActionResult preWrite(System.Collections.Generic.IList<IXRIRIO.CoreObjects.IDelayedOperation> a_delayedOperations)
					{
						// Builds the list from function-table entry 10, the first entry of
						// functionCallParameters and this ID, and passes null where the conversion
						// classes pass a resolver array. The index 0 access means at least one
						// function-call parameter is expected. The built list then goes to the
						// same PostEditBeforeWrite call used by the constant-array classes.
						return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0x1f000300, null), m_database, a_delayedOperations);
					}
				public CParameter0x1f000300(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
		/// <summary>
		/// The last conversion pair in this table. It has the same shape as 0x1f000002, apart from
		/// its ID 0x1f000352.
		/// </summary>
		private class CParameter0x1f000352:IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
			{
				override public IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw(string a_strRawValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000352, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(l_aPackedParamsOut, m_database);
					}
				override public string getRawFromProcessed(string a_strProcValue)
					{
							System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> l_aPackedParamsOut;
							IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] l_aPackedParams = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue,m_database,false) };
							l_aPackedParamsOut = m_database.currentFunctionTable.buildParamList(8, null, 0x1f000352, l_aPackedParams);
							return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(l_aPackedParamsOut, m_database);
					}
				public CParameter0x1f000352(IXRIRIO.CoreDatabaseLogic.CBaseParameterTable a_parameterTable):base(a_parameterTable)
					{
					}
			}
	}
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	/// <summary>
	/// User table with two rows, each pairing an integer value with a localized string that is
	/// looked up by ID.
	/// </summary>
	public class CActivity_ParameterUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		/// <summary>
		/// All setup happens here, after the base constructor has run with the same database.
		/// </summary>
		public CActivity_ParameterUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			:base(a_database)
			{
				// Maps column names to indexes. The indexes must match the element positions in
				// each row array below, so "Value" reads element 0 and "Name" reads element 1.
				// Adding the same name twice would throw, because Dictionary.Add rejects a key
				// that already exists.
				base.m_ColumnNames = new Dictionary<string, int>(2);
				base.m_ColumnNames.Add("Value", 0);
				base.m_ColumnNames.Add("Name", 1);
				// Capacity 2 matches the two rows added next.
				base.m_rows = new List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
				// Row 0: value 0 with localized string 0x54C. Values run 0 and 1 in row order, so
				// a row's index equals its Value.
				base.m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0x0,m_database), 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(0x54C,m_database), 
				});
				// Row 1: value 1 with localized string 0x43F.
				base.m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0x1,m_database), 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(0x43F,m_database), 
				});
				// Twenty rule arrays follow, in groups of four for visible, locked, read, write
				// and invalid. Each outer array has one slot per row (2 here), and every inner
				// array is left null.
				base.m_nVisibleTreeIDs = new int[2][];
				base.m_nVisibleParameterIDs = new int[2][];
				base.m_bVisibleTreeNegativLink = new bool[2][];
				base.m_bVisibleParameterNegativLink = new bool[2][];
				// Locked group, with the same shape as the visible group above.
				base.m_nLockedTreeIDs = new int[2][];
				base.m_nLockedParameterIDs = new int[2][];
				base.m_bLockedTreeNegativLink = new bool[2][];
				base.m_bLockedParameterNegativLink = new bool[2][];
				// Read group, sized to the same row count.
				base.m_nReadTreeIDs = new int[2][];
				base.m_nReadParameterIDs = new int[2][];
				base.m_bReadTreeNegativLink = new bool[2][];
				base.m_bReadParameterNegativLink = new bool[2][];
				// Write group, sized to the same row count.
				base.m_nWriteTreeIDs = new int[2][];
				base.m_nWriteParameterIDs = new int[2][];
				base.m_bWriteTreeNegativLink = new bool[2][];
				base.m_bWriteParameterNegativLink = new bool[2][];
				// The invalid group closes the set. All twenty outer arrays are sized to the row
				// count, so adding a row means growing all of them as well as m_rows.
				base.m_nInvalidTreeIDs = new int[2][];
				base.m_nInvalidParameterIDs = new int[2][];
				base.m_bInvalidTreeNegativLink = new bool[2][];
				base.m_bInvalidParameterNegativLink = new bool[2][];
			}
	}
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	/// <summary>
	/// Four-row user table with the same two-column layout as CActivity_ParameterUserTable.
	/// </summary>
	public class CAMRSensor_Discrete_Valve_PositionUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CAMRSensor_Discrete_Valve_PositionUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			:base(a_database)
			{
				// Same name-to-index map as the other table: "Value" is element 0 and "Name" is
				// element 1 of each row.
				base.m_ColumnNames = new Dictionary<string, int>(2);
				base.m_ColumnNames.Add("Value", 0);
				base.m_ColumnNames.Add("Name", 1);
				// Capacity 4 for the four rows below.
				base.m_rows = new List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(4);
				// Row 0: value 0 with localized string 0x1DE.
				base.m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0x0,m_database), 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(0x1DE,m_database), 
				});
				// Row 1: value 1 with string 0x778. The string IDs are not in value order: row 2
				// uses 0x77A and row 3 uses 0x779.
				base.m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0x1,m_database), 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(0x778,m_database), 
				});
				// Row 2: value 2 with string 0x77A.
				base.m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0x2,m_database), 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(0x77A,m_database), 
				});
				// Row 3: value 3 with string 0x779. The values still run 0 to 3, matching the row
				// indexes.
				base.m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0x3,m_database), 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(0x779,m_database), 
				});
				// Rule arrays sized 4 to match the row count, with inner arrays left null. They
				// follow the same visible, locked, read, write and invalid order.
				base.m_nVisibleTreeIDs = new int[4][];
				base.m_nVisibleParameterIDs = new int[4][];
				base.m_bVisibleTreeNegativLink = new bool[4][];
				base.m_bVisibleParameterNegativLink = new bool[4][];
				base.m_nLockedTreeIDs = new int[4][];
				base.m_nLockedParameterIDs = new int[4][];
				base.m_bLockedTreeNegativLink = new bool[4][];
				base.m_bLockedParameterNegativLink = new bool[4][];
				base.m_nReadTreeIDs = new int[4][];
				base.m_nReadParameterIDs = new int[4][];
				base.m_bReadTreeNegativLink = new bool[4][];
				base.m_bReadParameterNegativLink = new bool[4][];
				base.m_nWriteTreeIDs = new int[4][];
				base.m_nWriteParameterIDs = new int[4][];
				base.m_bWriteTreeNegativLink = new bool[4][];
				base.m_bWriteParameterNegativLink = new bool[4][];
				// The invalid group is also sized 4; a fifth row would need all twenty arrays
				// resized along with m_rows.
				base.m_nInvalidTreeIDs = new int[4][];
				base.m_nInvalidParameterIDs = new int[4][];
				base.m_bInvalidTreeNegativLink = new bool[4][];
				base.m_bInvalidParameterNegativLink = new bool[4][];
			}
	}
}
