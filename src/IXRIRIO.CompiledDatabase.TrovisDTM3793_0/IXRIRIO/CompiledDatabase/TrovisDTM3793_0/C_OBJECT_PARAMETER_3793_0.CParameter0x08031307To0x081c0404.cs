/*
 * Nested parameter classes of the partial table C_OBJECT_PARAMETER_3793_0, each deriving from a
 * Udo parameter base type and overriding only the members where it departs from that base. String
 * parameters fix a byte limit and ASCII text. Value and language parameters convert between raw
 * and processed text: each conversion wraps its input in one CStringLinkResolver, has
 * m_database.currentFunctionTable.buildParamList build a parameter list for a selector and the
 * class's own ID, then passes that list with m_database to a CConvert routine. Every constructor
 * only forwards the table to the base, so m_database and directDependencies come from the base.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_OBJECT_PARAMETER_3793_0:CBaseParameterTable
    {
        private partial class CParameter0x08031307 : CUdoValueParameter
        {
            /// <summary>
            /// Only the processed-to-raw direction is overridden here, so reading from raw uses
            /// CUdoValueParameter's own getProcessedFromRaw. By contrast, 0x081c0350 and 0x081c0351
            /// override both directions with matching time conversions; a change to this method
            /// does not reach the read side.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                // The resolver array holds exactly one entry, the processed text bound to
                // m_database; the false argument is passed unchanged, and buildParamList gets the
                // input only through this array.
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strProcValue, m_database, false )
                    };

                // The selector 0x8 is the one every seconds/time conversion in this table uses,
                // and the ID matches the class name. If this class is copied for another parameter
                // and the old ID is kept, the list is built for the wrong parameter while still
                // looking valid. The built list, not the raw string, is what
                // ConvertSecondsToTimeToRaw receives, along with the database it needs for its own
                // lookups.
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList((ushort)0x8, null, 0x08031307, aResolvers), m_database);
            }





            /// <summary>
            /// The constructor does nothing beyond handing the owning table to CUdoValueParameter,
            /// which is where m_database used above must come from.
            /// </summary>
            public CParameter0x08031307(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// First of eight string parameters, 0x08034000 through 0x08034007, all with the same body:
        /// a 63-byte limit and ASCII text, with conversion left to CUdoStringParameter. A change to
        /// the limit of one should be checked against its seven neighbours, since nothing here
        /// shares the value between them.
        /// </summary>
        private class CParameter0x08034000 : CUdoStringParameter
        {

            /// <summary>
            /// The limit is given in bytes rather than characters; because stringType is ASCII, one
            /// byte per character, 63 bytes also means 63 characters.
            /// </summary>
            public override int maxStringByteLength
            {
                get { return 63; }
            }

            /// <summary>
            /// ASCII is the type reported for this parameter; together with maxStringByteLength it
            /// is everything that separates this class from the base string parameter.
            /// </summary>
            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            /// <summary>
            /// Forwards the table to CUdoStringParameter and keeps no state of its own, like every
            /// constructor in this table.
            /// </summary>
            public CParameter0x08034000(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08034001 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            public CParameter0x08034001(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08034002 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            public CParameter0x08034002(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08034003 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            public CParameter0x08034003(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08034004 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            public CParameter0x08034004(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08034005 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            public CParameter0x08034005(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08034006 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            public CParameter0x08034006(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Last of the 0x080340xx group; the IDs run 0x08034000 to 0x08034007 with no gaps.
        /// </summary>
        private class CParameter0x08034007 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            public CParameter0x08034007(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }



        /// <summary>
        /// Second group of eight, 0x08035000 through 0x08035007, identical in body to the
        /// 0x080340xx group: 63 bytes, ASCII, no overridden conversions.
        /// </summary>
        private class CParameter0x08035000 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            public CParameter0x08035000(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Same 63-byte ASCII body as the rest of the 0x080350xx group; only the ID in the class
        /// name differs.
        /// </summary>
        private class CParameter0x08035001 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }

            public CParameter0x08035001(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08035002 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08035002(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08035003 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }
            public CParameter0x08035003(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08035004 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            public CParameter0x08035004(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08035005 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08035005(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08035006 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08035006(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Last of the 0x080350xx group, closing the run at 0x08035007.
        /// </summary>
        private class CParameter0x08035007 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08035007(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }


        /// <summary>
        /// Two parameters, 0x08036000 and 0x08036001, that share the ASCII type of their neighbours
        /// but not their byte limit.
        /// </summary>
        private class CParameter0x08036000 : CUdoStringParameter
        {

            /// <summary>
            /// int.MaxValue sets no practical cap: any byte count an int can hold is at or below
            /// it, so a length check against this value never rejects a string, unlike the 63, 16
            /// and 32 limits elsewhere in this table.
            /// </summary>
            public override int maxStringByteLength
            {
                get { return int.MaxValue; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08036000(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Same unlimited ASCII body as 0x08036000.
        /// </summary>
        private class CParameter0x08036001 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return int.MaxValue; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08036001(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }


        /// <summary>
        /// Seven parameters whose IDs step by 0x10 instead of 1: 0x08037000, 0x08037010 and so on
        /// up to 0x08037060. Each has a 63-byte limit and ASCII text.
        /// </summary>
        private class CParameter0x08037000 : CUdoStringParameter
        {

            /// <summary>
            /// Same 63-byte limit as the 0x080340xx and 0x080350xx groups, one byte per ASCII
            /// character.
            /// </summary>
            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08037000(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08037010 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08037010(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08037020 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08037020(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08037030 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08037030(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08037040 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08037040(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08037050 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08037050(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Last of the 0x080370x0 group at 0x08037060; the next ID after it in this table opens the
        /// 0x080380xx run.
        /// </summary>
        private class CParameter0x08037060 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 63; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08037060(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }



        /// <summary>
        /// Six parameters, 0x08038000 through 0x08038005, with a tighter limit than the groups
        /// above.
        /// </summary>
        private class CParameter0x08038000 : CUdoStringParameter
        {

            /// <summary>
            /// 16 bytes, which for ASCII text is at most 16 characters; this is the smallest limit
            /// set in this table.
            /// </summary>
            public override int maxStringByteLength
            {
                get { return 16; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }



            public CParameter0x08038000(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08038001 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 16; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08038001(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08038002 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 16; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }
            

            public CParameter0x08038002(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08038003 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 16; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08038003(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        private class CParameter0x08038004 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 16; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08038004(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Last of the 0x080380xx group at 0x08038005, closing the run of six.
        /// </summary>
        private class CParameter0x08038005 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 16; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }


            public CParameter0x08038005(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }

        /// <summary>
        /// A combo parameter whose list of choices is not fixed in this class but read each time
        /// from another parameter.
        /// </summary>
        private class CParameter0x081c0038 : CUdoComboParameter
        {
            /// <summary>
            /// Nothing is cached here, so every read of rangeString asks the dependency again and
            /// follows any change in it.
            /// </summary>
            public override string rangeString
            {
                get
                {
                    // directDependencies must hold at least one entry when this property is read,
                    // and only the first is consulted. The value is requested under this
                    // parameter's own ID, 0x081c0038, so the dependency answers for this combo,
                    // not for its own value.
                    return directDependencies[0].getCurrentValue(0x081c0038); 
                }
            }


            /// <summary>
            /// Forwards the table to CUdoComboParameter, which must supply directDependencies.
            /// </summary>
            public CParameter0x081c0038(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Value parameter that converts in both directions through the seconds/time routines, with
        /// selector 0x8 on both sides.
        /// </summary>
        private class CParameter0x081c0350 : CUdoValueParameter
        {

            /// <summary>
            /// Raw-to-processed: wraps the raw text in one resolver, builds the list for
            /// 0x081c0350, and returns the converter's result directly, since
            /// ConvertSecondsToTimeToProcessed already yields the TConvertInResult this method must
            /// return.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strRawValue, m_database, false )
                    };

                // The same selector and ID as in getRawFromProcessed below; the two sides must
                // name the same parameter, or a value read and written back would go through two
                // different lists.
                return CConvert.ConvertSecondsToTimeToProcessed( m_database.currentFunctionTable.buildParamList((ushort)0x8, null, 0x081c0350, aResolvers), m_database);
            }

            /// <summary>
            /// Processed-to-raw: mirrors getProcessedFromRaw, only the resolver wraps the processed
            /// text and the result comes from ConvertSecondsToTimeToRaw as a plain string.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strProcValue, m_database, false )
				    };

                // Selector 0x8 and ID 0x081c0350, matching the read side above.
                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList((ushort)0x8, null, 0x081c0350, aResolvers), m_database);
            }


            /// <summary>
            /// Constructor only forwards the table, as in the other value parameters.
            /// </summary>
            public CParameter0x081c0350(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Same two-way seconds/time conversion as 0x081c0350, differing only in the ID passed to
        /// buildParamList.
        /// </summary>
        private class CParameter0x081c0351 : CUdoValueParameter
        {

            /// <summary>
            /// Builds the list for 0x081c0351 from the raw text and returns
            /// ConvertSecondsToTimeToProcessed's result unwrapped.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strRawValue, m_database, false )
                    };

                return CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList((ushort)0x8, null, 0x081c0351, aResolvers), m_database);
            }

            /// <summary>
            /// Inverse of getProcessedFromRaw for 0x081c0351, using the same selector 0x8 so that
            /// the two directions line up.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strProcValue, m_database, false )
				    };

                return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList((ushort)0x8, null, 0x081c0351, aResolvers), m_database);
            }



            public CParameter0x081c0351(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }


        /// <summary>
        /// First of five string parameters, 0x081c0400 through 0x081c0404, each with a 32-byte
        /// ASCII limit and two-way conversion through the ISO639_2 routines of CConvert under
        /// selector 0x12.
        /// </summary>
        private class CParameter0x081c0400 : CUdoStringParameter
        {

            /// <summary>
            /// 32 bytes, one byte per ASCII character, so at most 32 characters.
            /// </summary>
            public override int maxStringByteLength
            {
                get { return 32; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }

            /// <summary>
            /// Raw-to-processed: one resolver over the raw text, a parameter list built for
            /// selector 0x12 and this class's ID, then convertISO639_2ToNativeToProcessed.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strRawValue, m_database, false )
                    };

                // Unlike the time conversions, which return their CConvert result as is, this
                // result is wrapped in a new TConvertInResult before it is returned.
                return new TConvertInResult(CConvert.convertISO639_2ToNativeToProcessed(m_database.currentFunctionTable.buildParamList((ushort)0x12, null, 0x081c0400, aResolvers), m_database));
            }

            /// <summary>
            /// Processed-to-raw counterpart, returning the string from convertISO639_2ToNativeToRaw
            /// unwrapped.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strProcValue, m_database, false )
				    };

                // Selector 0x12 and ID 0x081c0400 here must match those in getProcessedFromRaw
                // above for a read and a write to use the same list.
                return CConvert.convertISO639_2ToNativeToRaw(m_database.currentFunctionTable.buildParamList((ushort)0x12, null, 0x081c0400, aResolvers), m_database);
            }

            public CParameter0x081c0400(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Same body as 0x081c0400: 32-byte ASCII limit, ISO639_2 conversion both ways, only the ID
        /// differs.
        /// </summary>
        private class CParameter0x081c0401 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 32; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }

            /// <summary>
            /// Builds the list for 0x081c0401 from the raw text and wraps the converted value in a
            /// TConvertInResult.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strRawValue, m_database, false )
                    };

                return new TConvertInResult(CConvert.convertISO639_2ToNativeToProcessed(m_database.currentFunctionTable.buildParamList((ushort)0x12, null, 0x081c0401, aResolvers), m_database));
            }

            /// <summary>
            /// Inverse direction for 0x081c0401, with the same selector and ID as the read side.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strProcValue, m_database, false )
				    };

                return CConvert.convertISO639_2ToNativeToRaw(m_database.currentFunctionTable.buildParamList((ushort)0x12, null, 0x081c0401, aResolvers), m_database);
            }

            public CParameter0x081c0401(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Third of the 0x081c040x language parameters, identical apart from its ID.
        /// </summary>
        private class CParameter0x081c0402 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 32; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }

            /// <summary>
            /// Raw-to-processed for 0x081c0402, following the same resolve, build, convert and wrap
            /// steps as its siblings.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strRawValue, m_database, false )
                    };

                return new TConvertInResult(CConvert.convertISO639_2ToNativeToProcessed(m_database.currentFunctionTable.buildParamList((ushort)0x12, null, 0x081c0402, aResolvers), m_database));
            }

            /// <summary>
            /// Processed-to-raw for 0x081c0402, mirroring the read side.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strProcValue, m_database, false )
				    };

                return CConvert.convertISO639_2ToNativeToRaw(m_database.currentFunctionTable.buildParamList((ushort)0x12, null, 0x081c0402, aResolvers), m_database);
            }

            public CParameter0x081c0402(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Fourth of the 0x081c040x group, same shape as the others.
        /// </summary>
        private class CParameter0x081c0403 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 32; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }

            /// <summary>
            /// Raw-to-processed for 0x081c0403 through selector 0x12.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strRawValue, m_database, false )
                    };

                return new TConvertInResult(CConvert.convertISO639_2ToNativeToProcessed(m_database.currentFunctionTable.buildParamList((ushort)0x12, null, 0x081c0403, aResolvers), m_database));
            }

            /// <summary>
            /// Processed-to-raw for 0x081c0403, with ID and selector matching the read side.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strProcValue, m_database, false )
				    };

                return CConvert.convertISO639_2ToNativeToRaw(m_database.currentFunctionTable.buildParamList((ushort)0x12, null, 0x081c0403, aResolvers), m_database);
            }

            public CParameter0x081c0403(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
        /// <summary>
        /// Last of the 0x081c040x group and of this table, same shape as 0x081c0400.
        /// </summary>
        private class CParameter0x081c0404 : CUdoStringParameter
        {

            public override int maxStringByteLength
            {
                get { return 32; }
            }

            public override StringType stringType
            {
                get { return StringType.ASCII; }
            }

            /// <summary>
            /// Raw-to-processed for 0x081c0404; the resolver wraps the raw text before
            /// buildParamList sees it.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strRawValue, m_database, false )
                    };

                return new TConvertInResult(CConvert.convertISO639_2ToNativeToProcessed(m_database.currentFunctionTable.buildParamList((ushort)0x12, null, 0x081c0404, aResolvers), m_database));
            }

            /// <summary>
            /// Processed-to-raw for 0x081c0404, returning the converter's string unwrapped.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aResolvers = new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver( a_strProcValue, m_database, false )
				    };

                return CConvert.convertISO639_2ToNativeToRaw(m_database.currentFunctionTable.buildParamList((ushort)0x12, null, 0x081c0404, aResolvers), m_database);
            }

            /// <summary>
            /// Forwards the table to CUdoStringParameter; like every constructor here it keeps no
            /// state of its own.
            /// </summary>
            public CParameter0x081c0404(CBaseParameterTable a_parameterTable)
                : base(a_parameterTable)
            {

            }
        }
    }
}
