/*
 * Declares a group of parameter definitions for the C_OBJECT_PARAMETER_3730_3_v2 table as private
 * nested classes, each named by a hex identifier. Six are string parameters derived from
 * CUdoStringParameter that fix their encoding to ASCII, and five of those also cap their length at
 * 32 or 63 bytes. Sixteen are value parameters derived from CUdoValueParameter that convert
 * between raw and processed strings in both directions. A conversion wraps the incoming string in
 * a CStringLinkResolver, has the database's current function table build a parameter list keyed by
 * the parameter's own identifier, and passes that list to a matching CConvert method. None of
 * these classes holds state of its own, and each reads the inherited m_database at call time, so
 * the database and its current function table must be set before any conversion runs.
 */
using System;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    using IXRIRIO.TrovisCommonTools3;
    using IXRIRIO.Udo.Kernel;
    using IXRIRIO.Udo.Kernel.DataModel;
    using IXRIRIO.Udo.Kernel.DataModel.Parameters;
    public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
    {
        private partial class CParameter0x080212a1 : CUdoStringParameter
        {
            /// <summary>
            /// Only passes the owning table to the base. This declaration sets the string type but
            /// does not override maxStringByteLength.
            /// </summary>
            public CParameter0x080212a1(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// Fixes the encoding at StringType.ASCII through a getter-only override, so no caller
            /// can switch this parameter to another string type.
            /// </summary>
            public override StringType stringType
            {
                get
                {
                    return StringType.ASCII;
                }
            }
        }
        /// <summary>
        /// String parameter capped at 32 bytes, half the 63-byte cap of the 0x080340xx parameters
        /// further down. Both the cap and the encoding are constants returned by getters.
        /// </summary>
        private class CParameter0x08021401 : CUdoStringParameter
        {
            public CParameter0x08021401(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// ASCII encodes each character in one byte, so a 32-byte limit corresponds to 32
            /// characters of encoded text.
            /// </summary>
            public override Int32 maxStringByteLength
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
        }
        /// <summary>
        /// First of the sixteen value parameters. Its key 134415104 is 0x08030300 in decimal, the
        /// same number as in the class name: 0x08000000 is 134217728, 0x030300 is 197376, and their
        /// sum is 134415104.
        /// </summary>
        private class CParameter0x08030300 : CUdoValueParameter
        {
            public CParameter0x08030300(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// Builds the processed form by putting the raw text into a one-element resolver array.
            /// buildParamList turns that array, the fixed arguments 8 and null, and this
            /// parameter's key into a parameter list, and the list and the database go to
            /// ConvertSecondsToTimeToProcessed.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                // buildParamList takes its inputs as an array of resolvers, so even a single
                // string is wrapped in a one-element array. The false flag is passed through
                // unchanged to the resolver.
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                // Reads m_database.currentFunctionTable fresh on every call instead of caching it.
                // A null database or a null function table therefore throws here rather than at
                // construction.
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134415104, lrs), m_database).Value;
                // Only the Value string of the converter's result is kept and rewrapped in a new
                // TConvertInResult, so no other member of that result reaches the caller.
                return new TConvertInResult(strVal);
            }
            /// <summary>
            /// Reverse direction. It uses the same resolver setup, the same arguments 8 and null,
            /// and the same key 134415104, but sends the list to ConvertSecondsToTimeToRaw and
            /// returns that string directly without wrapping it.
            /// </summary>
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134415104, lrs), m_database);
            }
        }
        /// <summary>
        /// Same pattern as 0x08030300 with the key one higher. 134415105 is 0x08030301, so across
        /// the 0x0803030x group the last hex digit of the class name equals the key minus
        /// 134415104.
        /// </summary>
        private class CParameter0x08030301 : CUdoValueParameter
        {
            public CParameter0x08030301(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// The key here must stay equal to the one in getRawFromProcessed below, so that
            /// reading and writing this parameter build the same parameter list.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134415105, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                // The raw string is returned unchanged from the converter, so a null or empty
                // result passes straight to the caller.
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134415105, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134415106 is 134415104 + 2, matching the class suffix 0x02.
        /// </summary>
        private class CParameter0x08030302 : CUdoValueParameter
        {
            public CParameter0x08030302(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// Identical in shape to the other value parameters. Only the key 134415106 tells it
            /// apart, and it appears once per direction.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134415106, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134415106, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134415107 is 0x08030303. Reusing this class as a template means changing the number
        /// in both conversion calls as well as in the class name.
        /// </summary>
        private class CParameter0x08030303 : CUdoValueParameter
        {
            public CParameter0x08030303(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// If the two keys in this class drifted apart, a processed value written back would be
            /// converted under a different key than the one it was read with.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134415107, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134415107, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134415108 is 0x08030304, four above the group's first key 134415104.
        /// </summary>
        private class CParameter0x08030304 : CUdoValueParameter
        {
            public CParameter0x08030304(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// The resolver receives the raw text as given; the method does not check it for null
            /// or emptiness before building the list.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134415108, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134415108, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134415109 is 0x08030305.
        /// </summary>
        private class CParameter0x08030305 : CUdoValueParameter
        {
            public CParameter0x08030305(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// Raw-to-processed conversion for key 134415109. The result's Value is copied into a
            /// fresh TConvertInResult.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134415109, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134415109, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134415110 is 0x08030306.
        /// </summary>
        private class CParameter0x08030306 : CUdoValueParameter
        {
            public CParameter0x08030306(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// Each call allocates a new resolver array and a new parameter list, so nothing
            /// carries over from one conversion to the next.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134415110, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134415110, lrs), m_database);
            }
        }
        /// <summary>
        /// Last of the 0x0803030x group. Its key 134415111 is 0x08030307, seven above 134415104.
        /// </summary>
        private class CParameter0x08030307 : CUdoValueParameter
        {
            public CParameter0x08030307(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134415111, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            /// <summary>
            /// The processed-to-raw direction uses the same key 134415111 as the method above.
            /// </summary>
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134415111, lrs), m_database);
            }
        }
        /// <summary>
        /// First of the second group of eight value parameters. The key jumps from 134415111 to
        /// 134419200 because 0x08031300 minus 0x08030307 is 0xFF9, which is 4089, and 134415111 +
        /// 4089 is 134419200.
        /// </summary>
        private class CParameter0x08031300 : CUdoValueParameter
        {
            public CParameter0x08031300(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// Conversion logic is identical to the 0x0803030x group, and only the key differs.
            /// 134419200 is 0x08000000 (134217728) plus 0x031300 (201472).
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134419200, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            /// <summary>
            /// Uses the same key 134419200 as the method above, so a value read through
            /// getProcessedFromRaw can be written back through here under the same parameter list.
            /// </summary>
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134419200, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134419201 is 0x08031301, one above the group's first key 134419200.
        /// </summary>
        private class CParameter0x08031301 : CUdoValueParameter
        {
            public CParameter0x08031301(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// Like every value parameter here, the converter's result is reduced to its Value
            /// string before being returned.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134419201, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134419201, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134419202 is 0x08031302.
        /// </summary>
        private class CParameter0x08031302 : CUdoValueParameter
        {
            public CParameter0x08031302(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// The resolver's database is the same m_database whose function table builds the list,
            /// so both read from one database.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134419202, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134419202, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134419203 is 0x08031303.
        /// </summary>
        private class CParameter0x08031303 : CUdoValueParameter
        {
            public CParameter0x08031303(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134419203, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            /// <summary>
            /// Returns ConvertSecondsToTimeToRaw's string directly, so the raw side produces a bare
            /// String while the processed side produces a TConvertInResult.
            /// </summary>
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134419203, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134419204 is 0x08031304.
        /// </summary>
        private class CParameter0x08031304 : CUdoValueParameter
        {
            public CParameter0x08031304(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134419204, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134419204, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134419205 is 0x08031305.
        /// </summary>
        private class CParameter0x08031305 : CUdoValueParameter
        {
            public CParameter0x08031305(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134419205, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134419205, lrs), m_database);
            }
        }
        /// <summary>
        /// Key 134419206 is 0x08031306.
        /// </summary>
        private class CParameter0x08031306 : CUdoValueParameter
        {
            public CParameter0x08031306(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134419206, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134419206, lrs), m_database);
            }
        }
        /// <summary>
        /// Last value parameter. Its key 134419207 is 0x08031307, seven above 134419200.
        /// </summary>
        private class CParameter0x08031307 : CUdoValueParameter
        {
            public CParameter0x08031307(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// The fixed first argument 8 and the null second argument are the same in every
            /// buildParamList call in this file. Only the key varies.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strRawValue, this.m_database, false)};
                String strVal;
                strVal = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 134419207, lrs), m_database).Value;
                return new TConvertInResult(strVal);
            }
            public override String getRawFromProcessed(String a_strProcValue)
            {
                CBaseLinkResolver[] lrs = new CBaseLinkResolver[] {
                        new CStringLinkResolver(a_strProcValue, this.m_database, false)};
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 134419207, lrs), m_database);
            }
        }
        /// <summary>
        /// String parameter capped at 63 bytes with ASCII encoding. In its overrides it matches
        /// 0x08034001, 0x08034002 and 0x08034003.
        /// </summary>
        private class CParameter0x08034000 : CUdoStringParameter
        {
            public CParameter0x08034000(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            /// <summary>
            /// Since ASCII uses one byte per character, 63 bytes corresponds to at most 63
            /// characters of encoded text.
            /// </summary>
            public override Int32 maxStringByteLength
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
        }
        /// <summary>
        /// Same 63-byte ASCII definition as 0x08034000. Only the identifier in the class name
        /// differs.
        /// </summary>
        private class CParameter0x08034001 : CUdoStringParameter
        {
            public CParameter0x08034001(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            public override Int32 maxStringByteLength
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
        }
        /// <summary>
        /// Same 63-byte ASCII definition as 0x08034000 and 0x08034001.
        /// </summary>
        private class CParameter0x08034002 : CUdoStringParameter
        {
            public CParameter0x08034002(CBaseParameterTable a_parameterTable) : 
                    base(a_parameterTable)
            {
            }
            public override Int32 maxStringByteLength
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
        }
        private partial class CParameter0x08034003 : CUdoStringParameter
        {
            /// <summary>
            /// Same 63-byte cap as the three 0x080340xx parameters before it.
            /// </summary>
            public override Int32 maxStringByteLength
            {
                get
                {
                    return 63;
                }
            }
            /// <summary>
            /// ASCII, as for every string parameter in this file.
            /// </summary>
            public override StringType stringType
            {
                get
                {
                    return StringType.ASCII;
                }
            }
        }
    }
}
