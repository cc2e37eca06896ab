/*
 * Declares, as nested classes of the parameter table, one class per parameter ID. Each class
 * changes only a few behaviours of its base parameter kind. The string parameters fix a byte
 * capacity and an ASCII encoding. The value and string converters turn raw text into processed
 * form and back: they wrap the text in a link resolver and build an argument list on the
 * database's current function table, keyed by the parameter's own ID. A CConvert routine then does
 * the conversion. The remaining parameters read their range or default from their first direct
 * dependency. Each constructor hands the owning table to the base class.
 */
using IXRIRIO.CompiledDatabase;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using System.Security.Cryptography;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
	{
		private partial class CParameter0x08034003 : CUdoStringParameter
		{
			/// <summary>
			/// Only the constructor appears in this part of the partial class; the string limits
			/// and encoding come from the base class or from another part of the same partial
			/// class.
			/// </summary>
			public CParameter0x08034003(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This is the first of a run of string parameters that all cap the value at 63 bytes in
		/// ASCII; only the ID in the class name differs between them, so a change to the limit must
		/// be made in each class separately.
		/// </summary>
		private class CParameter0x08034004 : CUdoStringParameter
		{
			/// <summary>
			/// The limit is in bytes, not characters; with ASCII encoding each character takes one
			/// byte, so 63 bytes allows at most 63 characters.
			/// </summary>
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			/// <summary>
			/// ASCII is declared here so the base class interprets the byte limit above with one
			/// byte per character.
			/// </summary>
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			/// <summary>
			/// The table passed in is the owning parameter table; the base constructor takes it, so
			/// every parameter is tied to one table from construction on.
			/// </summary>
			public CParameter0x08034004(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// Same 63-byte ASCII contract as the neighbouring IDs in the 0x080340xx block.
		/// </summary>
		private class CParameter0x08034005 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08034005(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// Same 63-byte ASCII contract as the neighbouring IDs in the 0x080340xx block.
		/// </summary>
		private class CParameter0x08034006 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08034006(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This is the last of the 0x080340xx string IDs with the 63-byte ASCII limit.
		/// </summary>
		private class CParameter0x08034007 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08034007(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// The 0x080350xx block repeats the 63-byte ASCII string contract for IDs 0x08035000
		/// through 0x08035007.
		/// </summary>
		private class CParameter0x08035000 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08035000(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08035001 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08035001(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08035002 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08035002(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08035003 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08035003(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class belongs to the same 63-byte ASCII contract as the rest of the 0x080350xx
		/// block.
		/// </summary>
		private class CParameter0x08035004 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08035004(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08035005 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08035005(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08035006 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08035006(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class closes the 0x080350xx block and keeps its 63-byte ASCII limit.
		/// </summary>
		private class CParameter0x08035007 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08035007(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// 2147483647 is int.MaxValue, the largest value the int return type can hold, so the
		/// length of this string is in effect bounded only by the type and not by a fixed field
		/// size.
		/// </summary>
		private class CParameter0x08036000 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					// Adding to this value inside an int calculation would overflow, so code that
					// uses the limit in arithmetic must take that into account.
					return 2147483647;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08036000(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class shares the int.MaxValue byte limit of 0x08036000 and is ASCII as well.
		/// </summary>
		private class CParameter0x08036001 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 2147483647;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08036001(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// The 0x080370x0 IDs step by 0x10 rather than 1, but each still gets its own class with
		/// the 63-byte ASCII limit.
		/// </summary>
		private class CParameter0x08037000 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08037000(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08037010 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08037010(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08037020 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08037020(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// Like the other 0x080370x0 entries, this one is a 63-byte ASCII string.
		/// </summary>
		private class CParameter0x08037030 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08037030(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08037040 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08037040(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08037050 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08037050(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class is the last of the stepped 0x080370x0 IDs with the 63-byte ASCII limit.
		/// </summary>
		private class CParameter0x08037060 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 63;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08037060(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// The 0x080380xx IDs use a smaller 16-byte ASCII capacity, so values longer than 16
		/// characters do not fit.
		/// </summary>
		private class CParameter0x08038000 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					// Sixteen bytes holds at most 16 ASCII characters.
					return 16;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08038000(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08038001 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 16;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08038001(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08038002 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 16;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08038002(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// Same 16-byte ASCII contract as the other 0x080380xx IDs.
		/// </summary>
		private class CParameter0x08038003 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 16;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08038003(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		private class CParameter0x08038004 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 16;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08038004(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This is the last of the 16-byte ASCII string IDs.
		/// </summary>
		private class CParameter0x08038005 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 16;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public CParameter0x08038005(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This value parameter shows its raw value in processed form through the CConvert
		/// seconds-to-time routines, in both directions.
		/// </summary>
		private class CParameter0x08049000 : CUdoValueParameter
		{
			/// <summary>
			/// The raw string is not converted here directly; it becomes the single argument of a
			/// parameter list built for this ID, and CConvert works on that list.
			/// </summary>
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				// The raw text is wrapped in a CStringLinkResolver bound to this parameter's
				// database, so the function table receives it as a resolvable argument.
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strRawValue, m_database, false)};
				// The function table is read from m_database at each call, so the conversion uses
				// whichever table is current at that moment. The ID 0x8049000 is the class's own
				// 0x08049000 without the leading zero, and the routine's result is returned
				// unwrapped.
				return CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 0x8049000, arg), m_database);
			}
			
			/// <summary>
			/// This is the reverse of getProcessedFromRaw: it starts from the processed text and
			/// gets back the raw string.
			/// </summary>
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strProcValue, m_database, false)};
				// This call uses the same first argument and ID as the forward direction, so the
				// two conversions are built on matching parameter lists.
				return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 0x8049000, arg), m_database);
			}
			
			public CParameter0x08049000(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// The choices of this combo parameter are not fixed in the class; they come at run time
		/// from another parameter.
		/// </summary>
		private class CParameter0x081c0038 : CUdoComboParameter
		{
			public override string rangeString
			{
				get
				{
					// The dependency is asked for its current value under this parameter's own ID
					// (0x81c0038 == 0x081c0038). Index 0 assumes at least one direct dependency is
					// registered, so reading the range before dependencies are set up would fail
					// at this index.
					return this.directDependencies[0].getCurrentValue(0x81c0038);
				}
			}
			
			public CParameter0x081c0038(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class has the same seconds-to-time conversion as 0x08049000; only the ID handed to
		/// buildParamList differs.
		/// </summary>
		private class CParameter0x081c0350 : CUdoValueParameter
		{
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strRawValue, m_database, false)};
				// 0x81c0350 is the numeric value of this class's ID, 0x081c0350, so the parameter
				// list is keyed to this parameter.
				return CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 0x81c0350, arg), m_database);
			}
			
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strProcValue, m_database, false)};
				return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 0x81c0350, arg), m_database);
			}
			
			public CParameter0x081c0350(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class has the same seconds-to-time conversion pair as 0x081c0350, keyed here by
		/// 0x81c0351.
		/// </summary>
		private class CParameter0x081c0351 : CUdoValueParameter
		{
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strRawValue, m_database, false)};
				return CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 0x81c0351, arg), m_database);
			}
			
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strProcValue, m_database, false)};
				return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 0x81c0351, arg), m_database);
			}
			
			public CParameter0x081c0351(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This is a 32-byte ASCII string whose processed and raw forms pass through the CConvert
		/// ISO 639-2 conversion routines; the byte limit applies alongside that conversion.
		/// </summary>
		private class CParameter0x081c0400 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 32;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			/// <summary>
			/// The structure is the same as for the time parameters, but this call passes 18 as the
			/// first argument where those pass 8, and it uses the ISO 639-2 routine.
			/// </summary>
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strRawValue, m_database, false)};
				// The ISO routine's result is wrapped in a new TConvertInResult here, while the
				// seconds-to-time calls return theirs directly.
				return new TConvertInResult(CConvert.convertISO639_2ToNativeToProcessed(m_database.currentFunctionTable.buildParamList(18, null, 0x81c0400, arg), m_database));
			}
			
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strProcValue, m_database, false)};
				// The raw direction returns the CConvert string as it is; only the processed
				// direction is wrapped.
				return CConvert.convertISO639_2ToNativeToRaw(m_database.currentFunctionTable.buildParamList(18, null, 0x81c0400, arg), m_database);
			}
			
			public CParameter0x081c0400(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class has the same 32-byte ASCII ISO 639-2 conversion as 0x081c0400, keyed by its
		/// own ID.
		/// </summary>
		private class CParameter0x081c0401 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 32;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strRawValue, m_database, false)};
				return new TConvertInResult(CConvert.convertISO639_2ToNativeToProcessed(m_database.currentFunctionTable.buildParamList(18, null, 0x81c0401, arg), m_database));
			}
			
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strProcValue, m_database, false)};
				return CConvert.convertISO639_2ToNativeToRaw(m_database.currentFunctionTable.buildParamList(18, null, 0x81c0401, arg), m_database);
			}
			
			public CParameter0x081c0401(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class has the same 32-byte ASCII ISO 639-2 conversion pattern, keyed by 0x81c0402.
		/// </summary>
		private class CParameter0x081c0402 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 32;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strRawValue, m_database, false)};
				return new TConvertInResult(CConvert.convertISO639_2ToNativeToProcessed(m_database.currentFunctionTable.buildParamList(18, null, 0x81c0402, arg), m_database));
			}
			
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strProcValue, m_database, false)};
				return CConvert.convertISO639_2ToNativeToRaw(m_database.currentFunctionTable.buildParamList(18, null, 0x81c0402, arg), m_database);
			}
			
			public CParameter0x081c0402(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class has the same 32-byte ASCII ISO 639-2 conversion pattern, keyed by 0x81c0403.
		/// </summary>
		private class CParameter0x081c0403 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 32;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strRawValue, m_database, false)};
				return new TConvertInResult(CConvert.convertISO639_2ToNativeToProcessed(m_database.currentFunctionTable.buildParamList(18, null, 0x81c0403, arg), m_database));
			}
			
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strProcValue, m_database, false)};
				return CConvert.convertISO639_2ToNativeToRaw(m_database.currentFunctionTable.buildParamList(18, null, 0x81c0403, arg), m_database);
			}
			
			public CParameter0x081c0403(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class is the last of the ISO 639-2 string IDs, with the same 32-byte ASCII limit.
		/// </summary>
		private class CParameter0x081c0404 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 32;
				}
			}
			
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strRawValue, m_database, false)};
				return new TConvertInResult(CConvert.convertISO639_2ToNativeToProcessed(m_database.currentFunctionTable.buildParamList(18, null, 0x81c0404, arg), m_database));
			}
			
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] arg = new CBaseLinkResolver[]{new CStringLinkResolver(a_strProcValue, m_database, false)};
				return CConvert.convertISO639_2ToNativeToRaw(m_database.currentFunctionTable.buildParamList(18, null, 0x81c0404, arg), m_database);
			}
			
			public CParameter0x081c0404(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This value parameter has no fixed default; the default is taken from another parameter
		/// each time it is read.
		/// </summary>
		private class CParameter0x090000c0 : CUdoValueParameter
		{
			public override string defaultValue
			{
				get
				{
					// The property is evaluated on every read, so a change in the dependency's
					// current value changes this default without any update here. Index 0 requires
					// at least one registered direct dependency.
					return this.directDependencies[0].getCurrentValue(0x90000c0);
				}
			}
			
			public CParameter0x090000c0(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// The default follows the first direct dependency, queried with 0x90000c1.
		/// </summary>
		private class CParameter0x090000c1 : CUdoValueParameter
		{
			public override string defaultValue
			{
				get
				{
					return this.directDependencies[0].getCurrentValue(0x90000c1);
				}
			}
			
			public CParameter0x090000c1(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// The default follows the first direct dependency, queried with this class's own ID,
		/// 0x90000d0.
		/// </summary>
		private class CParameter0x090000d0 : CUdoValueParameter
		{
			public override string defaultValue
			{
				get
				{
					return this.directDependencies[0].getCurrentValue(0x90000d0);
				}
			}
			
			public CParameter0x090000d0(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
		
		/// <summary>
		/// This class is the last one with a dependency-driven default, queried with 0x90000d1; it
		/// needs at least one direct dependency before the default is read.
		/// </summary>
		private class CParameter0x090000d1 : CUdoValueParameter
		{
			public override string defaultValue
			{
				get
				{
					return this.directDependencies[0].getCurrentValue(0x90000d1);
				}
			}
			
			public CParameter0x090000d1(CBaseParameterTable a_parameterTable)
				: base(a_parameterTable)
			{}
		}
	}
}
