/*
 * Supplies per-parameter conversion and write hooks for the C_OBJECT_PARAMETER_3793_0 table
 * through private nested CUdoValueParameter subclasses, one per parameter id. Seventeen of the
 * eighteen classes override both conversion directions in the same way. Each wraps the incoming
 * string in a single CStringLinkResolver and has m_database.currentFunctionTable.buildParamList
 * pack it with a leading 8 and the parameter's numeric id. It then hands that list and m_database
 * to the matching TrovisCommonTools3.CConvert method. The remaining class, CParameter0x1f000300,
 * overrides only preWrite and routes through CEdit.PostEditBeforeWrite. None of the nested classes
 * declares a field, so every call builds fresh arguments.
 */
using System.Collections.Generic;

using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic;

using IXRIRIO.CoreObjects;

using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
    {
        /// <summary>
        /// Converts the value with id 520093700 between its raw and processed forms. The decimal id
        /// equals the hex in the class name: 0x1f000000 is 520093696, and adding 4 gives 520093700.
        /// Both methods must pass the same id so that reading and writing stay paired.
        /// </summary>
        private class CParameter0x1f000004 : CUdoValueParameter
        {
            /// <summary>
            /// Raw-to-processed path. The raw string is the only entry in the argument list, and
            /// whatever TConvertInResult ConvertSecondsToTimeToProcessed returns is passed back
            /// unchanged, including any failure it reports.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                // A fresh one-element array is built on every call. Inside these methods the local
                // name functionCallParameters hides the inherited member of the same name, which
                // CParameter0x1f000300 reads through this.
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Every converting class in this file passes the leading 8 and the null second
                // argument in both directions. Only the id differs from class to class.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093700, functionCallParameters), m_database);
            }
            /// <summary>
            /// Reverse path. The processed string is wrapped the same way, and
            /// ConvertSecondsToTimeToRaw returns the raw string directly, with no result wrapper.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                // Uses the same 8 and 520093700 as getProcessedFromRaw. Changing one without the
                // other would give the two directions different parameter lists.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093700, functionCallParameters), m_database);
            }

            /// <summary>
            /// Only passes the owning table to the CUdoValueParameter constructor. The class has no
            /// fields of its own to set up.
            /// </summary>
            public CParameter0x1f000004(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Same pattern as CParameter0x1f000004, with id 520093701 (520093696 + 5).
        /// </summary>
        private class CParameter0x1f000005 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // The argument list again holds only the raw string, tagged with 520093701.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093701, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                // Must use the same 520093701 as the read direction above.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093701, functionCallParameters), m_database);
            }

            public CParameter0x1f000005(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093714, because 0x12 is 18 and 520093696 + 18 = 520093714.
        /// </summary>
        private class CParameter0x1f000012 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // The raw input is converted through the same CConvert helper as the other
                // converting classes, keyed by 520093714.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093714, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093714, functionCallParameters), m_database);
            }

            public CParameter0x1f000012(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093968, because 0x110 is 272 and 520093696 + 272 = 520093968. Note that the hex
        /// suffix is not read as decimal 110.
        /// </summary>
        private class CParameter0x1f000110 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // The read direction uses 520093968, and getRawFromProcessed below must keep the
                // same value.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093968, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093968, functionCallParameters), m_database);
            }

            public CParameter0x1f000110(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093969, because 0x111 is 273 added to 520093696.
        /// </summary>
        private class CParameter0x1f000111 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Same wrapping and helper as the other converting classes, keyed by 520093969.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093969, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093969, functionCallParameters), m_database);
            }

            public CParameter0x1f000111(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093970, because 0x112 is 274 added to 520093696.
        /// </summary>
        private class CParameter0x1f000112 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // The argument list carries only the raw string and id 520093970.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093970, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093970, functionCallParameters), m_database);
            }

            public CParameter0x1f000112(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093971, because 0x113 is 275 added to 520093696.
        /// </summary>
        private class CParameter0x1f000113 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Keyed by 520093971, matching the write direction below.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093971, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093971, functionCallParameters), m_database);
            }

            public CParameter0x1f000113(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093973, because 0x115 is 277 added to 520093696.
        /// </summary>
        private class CParameter0x1f000115 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Keyed by 520093973, matching the write direction below.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093973, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093973, functionCallParameters), m_database);
            }

            public CParameter0x1f000115(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093974, because 0x116 is 278 added to 520093696.
        /// </summary>
        private class CParameter0x1f000116 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Keyed by 520093974 in both directions.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093974, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093974, functionCallParameters), m_database);
            }

            public CParameter0x1f000116(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093975, because 0x117 is 279 added to 520093696.
        /// </summary>
        private class CParameter0x1f000117 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Keyed by 520093975 in both directions.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093975, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093975, functionCallParameters), m_database);
            }

            public CParameter0x1f000117(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093976, because 0x118 is 280 added to 520093696.
        /// </summary>
        private class CParameter0x1f000118 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Keyed by 520093976 in both directions.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093976, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093976, functionCallParameters), m_database);
            }

            public CParameter0x1f000118(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093985, because 0x121 is 289 (256 + 32 + 1) and 520093696 + 289 = 520093985.
        /// </summary>
        private class CParameter0x1f000121 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Keyed by 520093985, which getRawFromProcessed below repeats.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093985, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093985, functionCallParameters), m_database);
            }

            public CParameter0x1f000121(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093986, because 0x122 is 290 added to 520093696.
        /// </summary>
        private class CParameter0x1f000122 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Keyed by 520093986 in both directions.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093986, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093986, functionCallParameters), m_database);
            }

            public CParameter0x1f000122(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093987, because 0x123 is 291 added to 520093696.
        /// </summary>
        private class CParameter0x1f000123 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Keyed by 520093987 in both directions.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093987, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093987, functionCallParameters), m_database);
            }

            public CParameter0x1f000123(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093988, because 0x124 is 292 added to 520093696.
        /// </summary>
        private class CParameter0x1f000124 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Keyed by 520093988 in both directions.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093988, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093988, functionCallParameters), m_database);
            }

            public CParameter0x1f000124(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520093989, because 0x125 is 293 added to 520093696.
        /// </summary>
        private class CParameter0x1f000125 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Keyed by 520093989 in both directions.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520093989, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520093989, functionCallParameters), m_database);
            }

            public CParameter0x1f000125(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520094464, because 0x300 is 768 and 520093696 + 768 = 520094464. This class does not
        /// override getProcessedFromRaw or getRawFromProcessed, so those conversions stay with
        /// CUdoValueParameter. Its only override is the hook that runs before a write.
        /// </summary>
        private class CParameter0x1f000300 : CUdoValueParameter
        {
            /// <summary>
            /// Builds a parameter list with a leading 10, the inherited first call parameter, the
            /// id and no argument array. It returns whatever IActionResult
            /// CEdit.PostEditBeforeWrite produces. The caller's a_delayedOperations list is passed
            /// by reference, so anything the helper adds to it ends up in the caller's collection.
            /// </summary>
            public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
            {
                // this.functionCallParameters is the inherited member, not a local array as in the
                // other classes. Indexing [0] requires that the member is set and holds at least
                // one entry when preWrite runs; otherwise the indexing fails before the helper is
                // called.
                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, this.functionCallParameters[0], 520094464, null), m_database, a_delayedOperations);
            }

            /// <summary>
            /// Only passes the owning table to the base constructor.
            /// </summary>
            public CParameter0x1f000300(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}
        }

        /// <summary>
        /// Id 520094546, because 0x352 is 850 (768 + 80 + 2) and 520093696 + 850 = 520094546.
        /// </summary>
        private class CParameter0x1f000352 : CUdoValueParameter
        {
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strRawValue, m_database, false),
				};

                // Same raw-to-processed conversion as the other converting classes, keyed by
                // 520094546.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 520094546, functionCallParameters), m_database);
            }
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] functionCallParameters = 
				{
					new CStringLinkResolver(a_strProcValue, m_database, false),
				};

                // Must use the same 520094546 as the read direction so that both directions build
                // matching lists.
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 520094546, functionCallParameters), m_database);
            }

            /// <summary>
            /// Only passes the owning table to CUdoValueParameter. The class declares no fields of
            /// its own.
            /// </summary>
            public CParameter0x1f000352(CBaseParameterTable a_parameterTable) : 
				base(a_parameterTable)
			{
			}

        }
    }
}
