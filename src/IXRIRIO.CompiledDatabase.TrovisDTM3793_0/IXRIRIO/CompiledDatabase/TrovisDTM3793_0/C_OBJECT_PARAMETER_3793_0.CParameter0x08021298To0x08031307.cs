/*
 * Adds private nested parameter classes, each named after a hex id, to the partial table
 * C_OBJECT_PARAMETER_3793_0. Seven derive from CUdoStringParameter and only fix a byte cap of 32,
 * 12 or 8 and the UTF string type. The rest derive from CUdoValueParameter and convert raw text to
 * processed text and back. They wrap the input in a CStringLinkResolver, have the database's
 * current function table build a parameter list keyed by their own id, and pass that list with the
 * database to the CConvert seconds-to-time pair. Each constructor shown hands the owning table to
 * the base unchanged.
 */
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    using IXRIRIO.TrovisCommonTools3;
    using IXRIRIO.Udo.Kernel.DataModel;

    public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
    {
        /// <summary>
        /// The classes for 0x08021298 through 0x0802129b are identical apart from their names, and
        /// each caps the value at 32 bytes of UTF text. Editing one of them leaves the other three
        /// as they were.
        /// </summary>
        private class CParameter0x08021298 : CUdoStringParameter
        {
            /// <summary>
            /// Fixed cap for this parameter, returned as a constant, so it never depends on the
            /// table, the database or the current value.
            /// </summary>
            public override int maxStringByteLength
            {
                get
                {
                    // 32 is the largest cap among the string parameters here.
                    return 32;
                }
            }

            /// <summary>
            /// Stores nothing itself, because the table argument goes straight to the base
            /// constructor unchanged.
            /// </summary>
            public CParameter0x08021298(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {
            }

            /// <summary>
            /// Marks the content as UTF text; with the byte cap above, this is all the class adds
            /// to CUdoStringParameter.
            /// </summary>
            public override StringType stringType
            {
                get
                {
                    return StringType.UTF;
                }
            }
        }

        /// <summary>
        /// Same shape as the 0x08021298 class: a 32-byte cap and UTF text, with no conversion logic
        /// of its own.
        /// </summary>
        private class CParameter0x08021299 : CUdoStringParameter
        {
            public override int maxStringByteLength
            {
                get
                {
                    return 32;
                }
            }

            /// <summary>
            /// As with the other string parameters, construction is left entirely to the base
            /// class.
            /// </summary>
            public CParameter0x08021299(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {
            }

            public override StringType stringType
            {
                get
                {
                    return StringType.UTF;
                }
            }
        }

        /// <summary>
        /// Third of the four 32-byte UTF string parameters; only the name differs from its
        /// neighbours.
        /// </summary>
        private class CParameter0x0802129a : CUdoStringParameter
        {
            public override int maxStringByteLength
            {
                get
                {
                    return 32;
                }
            }

            public CParameter0x0802129a(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {
            }

            public override StringType stringType
            {
                get
                {
                    return StringType.UTF;
                }
            }
        }

        /// <summary>
        /// Last of the 32-byte group; the next two classes keep the same shape but lower the cap.
        /// </summary>
        private class CParameter0x0802129b : CUdoStringParameter
        {
            public override int maxStringByteLength
            {
                get
                {
                    return 32;
                }
            }

            public CParameter0x0802129b(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {
            }

            public override StringType stringType
            {
                get
                {
                    return StringType.UTF;
                }
            }
        }

        /// <summary>
        /// 0x080212a0 and 0x080212a1 differ from the 32-byte group only in their smaller cap of 12
        /// bytes.
        /// </summary>
        private class CParameter0x080212a0 : CUdoStringParameter
        {
            public override int maxStringByteLength
            {
                get
                {
                    // With 12 here and 32 above, a value that fits one of the 32-byte parameters
                    // may be too long for this one.
                    return 12;
                }
            }

            public CParameter0x080212a0(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {
            }

            public override StringType stringType
            {
                get
                {
                    return StringType.UTF;
                }
            }
        }

        /// <summary>
        /// Twin of 0x080212a0 with the same 12-byte cap and UTF type.
        /// </summary>
        private class CParameter0x080212a1 : CUdoStringParameter
        {
            public override int maxStringByteLength
            {
                get
                {
                    // The cap matches 0x080212a0, so both parameters accept values of the same
                    // length.
                    return 12;
                }
            }

            public CParameter0x080212a1(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {
            }

            public override StringType stringType
            {
                get
                {
                    return StringType.UTF;
                }
            }
        }

        /// <summary>
        /// Smallest cap in the file; otherwise built like the other string classes.
        /// </summary>
        private class CParameter0x08021401 : CUdoStringParameter
        {
            public override int maxStringByteLength
            {
                get
                {
                    // Only 8 bytes are allowed, a quarter of the cap of the 0x08021298 group.
                    return 8;
                }
            }

            public CParameter0x08021401(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {
            }

            public override StringType stringType
            {
                get
                {
                    return StringType.UTF;
                }
            }
        }

        /// <summary>
        /// First of the value parameters. Each of them follows this pattern and differs only in the
        /// id literal passed to buildParamList, which matches the id in its class name.
        /// </summary>
        private class CParameter0x08030300 : CUdoValueParameter
        {
            /// <summary>
            /// Like the string classes, this one adds no state and hands the table to the base
            /// constructor.
            /// </summary>
            public CParameter0x08030300(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            /// <summary>
            /// Raw to processed: the raw string becomes the only resolver in a one-element array.
            /// The current function table builds a parameter list from it for id 0x08030300, and
            /// ConvertSecondsToTimeToProcessed turns that list into a TConvertInResult using the
            /// database.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                // this.m_database and base.m_database in the next line name the same inherited
                // field, since the class declares none of its own; the false flag is passed to the
                // resolver unchanged.
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // currentFunctionTable is read on each call rather than kept, so a change of
                // function table on the database takes effect at the next conversion. The id
                // literal must stay equal to the class's id: a copy of this class made for a new
                // id without changing it would build the list for the wrong parameter.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030300, r), base.m_database);
            }

            /// <summary>
            /// Processed to raw: the same steps, but with ConvertSecondsToTimeToRaw, which returns
            /// a plain string where the other direction returns a TConvertInResult.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                // The resolver wraps the processed text here, so the same resolver type carries
                // input in both directions.
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                // Uses the same arguments as getProcessedFromRaw apart from the input string, so
                // both directions are keyed to the same id.
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030300, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08030301 uses the same conversion pair as 0x08030300, with its own id in both methods.
        /// </summary>
        private class CParameter0x08030301 : CUdoValueParameter
        {
            public CParameter0x08030301(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // The id here and in getRawFromProcessed below must both read 0x08030301; a
                // mismatch would make the two directions use different parameter lists.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030301, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030301, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08030302 follows the same seconds-to-time pattern.
        /// </summary>
        private class CParameter0x08030302 : CUdoValueParameter
        {
            public CParameter0x08030302(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // Only the id literal distinguishes this call from the ones in the classes above.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030302, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030302, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08030303, built exactly like the other 0x080303xx value parameters.
        /// </summary>
        private class CParameter0x08030303 : CUdoValueParameter
        {
            public CParameter0x08030303(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // The function table is looked up through base.m_database at call time, as in
                // every value parameter here.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030303, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030303, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08030304, same two-way seconds-to-time conversion.
        /// </summary>
        private class CParameter0x08030304 : CUdoValueParameter
        {
            public CParameter0x08030304(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030304, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                // The raw result is returned as produced by ConvertSecondsToTimeToRaw, with no
                // further checks in this class.
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030304, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08030305, same pattern as its neighbours.
        /// </summary>
        private class CParameter0x08030305 : CUdoValueParameter
        {
            public CParameter0x08030305(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // Builds the list for 0x08030305 and converts it to the processed form.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030305, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030305, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08030306, same pattern as its neighbours.
        /// </summary>
        private class CParameter0x08030306 : CUdoValueParameter
        {
            public CParameter0x08030306(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030306, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                // Reverse direction for 0x08030306, keyed to the same id as the forward call.
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030306, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08030307 closes the 0x080303xx block; the block after it uses the same logic with
        /// different ids.
        /// </summary>
        private class CParameter0x08030307 : CUdoValueParameter
        {
            public CParameter0x08030307(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // Same forward conversion, keyed to 0x08030307.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030307, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08030307, r), base.m_database);
            }
        }

        /// <summary>
        /// The 0x080313xx block repeats the 0x080303xx pattern; only the ids differ, and the
        /// conversion calls and arguments are the same.
        /// </summary>
        private class CParameter0x08031300 : CUdoValueParameter
        {
            public CParameter0x08031300(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // Both methods in this class pass 0x08031300, keeping the two directions on one
                // parameter list.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031300, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031300, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08031301, same two-way conversion.
        /// </summary>
        private class CParameter0x08031301 : CUdoValueParameter
        {
            public CParameter0x08031301(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // Forward conversion for 0x08031301; the array always holds exactly one resolver.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031301, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031301, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08031302, same two-way conversion.
        /// </summary>
        private class CParameter0x08031302 : CUdoValueParameter
        {
            public CParameter0x08031302(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031302, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                // Reverse conversion for 0x08031302, returning the string that
                // ConvertSecondsToTimeToRaw produces.
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031302, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08031303, same two-way conversion.
        /// </summary>
        private class CParameter0x08031303 : CUdoValueParameter
        {
            public CParameter0x08031303(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // Forward conversion for 0x08031303 through the current function table.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031303, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031303, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08031304, same two-way conversion.
        /// </summary>
        private class CParameter0x08031304 : CUdoValueParameter
        {
            public CParameter0x08031304(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031304, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                // Reverse conversion for 0x08031304, with the same arguments as its forward call
                // apart from the input.
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031304, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08031305, same two-way conversion.
        /// </summary>
        private class CParameter0x08031305 : CUdoValueParameter
        {
            public CParameter0x08031305(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // Forward conversion for 0x08031305.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031305, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031305, r), base.m_database);
            }
        }

        /// <summary>
        /// 0x08031306, same two-way conversion.
        /// </summary>
        private class CParameter0x08031306 : CUdoValueParameter
        {
            public CParameter0x08031306(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }

            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031306, r), base.m_database);
            }

            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strProcValue, this.m_database, false) };
                // Reverse conversion for 0x08031306.
                return CConvert.ConvertSecondsToTimeToRaw(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031306, r), base.m_database);
            }
        }

        private partial class CParameter0x08031307 : CUdoValueParameter
        {
            /// <summary>
            /// Raw-to-processed conversion for 0x08031307, built the same way as in the value
            /// classes above.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] r = new CBaseLinkResolver[] { new CStringLinkResolver(a_strRawValue, this.m_database, false) };
                // Keeps the id equal to the one in the class name, as in every other value
                // parameter here.
                return CConvert.ConvertSecondsToTimeToProcessed(base.m_database.currentFunctionTable.buildParamList(8, null, 0x08031307, r), base.m_database);
            }
        }
    }
}
