/*
 * Nested private parameter classes that add device-specific behaviour to the generic UDO parameter
 * types held by the C_OBJECT_PARAMETER_3793_0 table. There are three kinds. Value parameters
 * convert text in both directions: they wrap the input string in a CStringLinkResolver, let
 * m_database.currentFunctionTable.buildParamList build an argument list, and pass that list to a
 * CConvert helper. Value and combo parameters override preWrite to call a CEdit helper before a
 * write. String parameters only fix ASCII encoding and a maximum byte length. Each class reaches
 * shared state only through the inherited m_database and functionCallParameters, and each is built
 * from the owning table passed to its constructor.
 */
using IXRIRIO.CoreObjects;

using IXRIRIO.CoreDatabaseLogic;
using System.Collections.Generic;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 
{
    public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
    {    
        /// <summary>
        /// Converts a value between raw and processed text using the version-number converters. The
        /// 50401796 passed in both directions is 0x03011204 in decimal, the same number that
        /// appears in the class name.
        /// </summary>
        private class CParameter0x03011204 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            /// <summary>
            /// Raw-to-processed direction. It wraps the raw string as the single link resolver and
            /// selects the first function-call entry. The converter's string is wrapped in a
            /// TConvertInResult because this override must return that type.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                // A one-element array, so buildParamList receives the incoming text as a
                // resolvable argument alongside the compiled call data. Every converter in this
                // file repeats this pattern.
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strRawValue, m_database, false), 
                };

                                        // Arguments to buildParamList, in order: the fixed 102,
                                        // the function-call entry for this direction, the decimal
                                        // parameter number, and the resolvers. The resulting list
                                        // and the database then go to
                                        // convertVersionNumberToProcessed.
                                        return new TConvertInResult
                        (
IXRIRIO.TrovisCommonTools3.CConvert.convertVersionNumberToProcessed(m_database.currentFunctionTable.buildParamList(102 ,functionCallParameters[0], 50401796,  aParams),m_database) );}





            /// <summary>
            /// Processed-to-raw direction. It mirrors getProcessedFromRaw but reads
            /// functionCallParameters[1], and it returns the converter's string directly without a
            /// result wrapper.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strProcValue, m_database, false), 
                };

                                        // Passes the same 102 and 50401796 as the inbound call.
                                        // Only the function-call index differs between the two
                                        // directions.
                                        return IXRIRIO.TrovisCommonTools3.CConvert.convertVersionNumberToRaw(m_database.currentFunctionTable.buildParamList(102 ,functionCallParameters[1],50401796,aParams),m_database);            }



            /// <summary>
            /// Only forwards the owning table to the base class. This class declares no fields of
            /// its own.
            /// </summary>
            public CParameter0x03011204(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Same shape as CParameter0x03011204, but it uses the Unix-time converters with the fixed
        /// argument 9. The number 50403584 is 0x03011900 in decimal.
        /// </summary>
        private class CParameter0x03011900 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            /// <summary>
            /// Reads functionCallParameters[0] and wraps the ConvertUnixTimeToTimeToProcessed
            /// result in a TConvertInResult.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strRawValue, m_database, false), 
                };

                                        return new TConvertInResult
                        (
IXRIRIO.TrovisCommonTools3.CConvert.ConvertUnixTimeToTimeToProcessed(m_database.currentFunctionTable.buildParamList(9 ,functionCallParameters[0], 50403584,  aParams),m_database) );}





            /// <summary>
            /// Outbound counterpart of getProcessedFromRaw. It wraps the processed text the same
            /// way before building the argument list.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strProcValue, m_database, false), 
                };

                                        // Reads functionCallParameters[1] with the same 9 and
                                        // 50403584, and returns the string from
                                        // ConvertUnixTimeToTimeToRaw unchanged.
                                        return IXRIRIO.TrovisCommonTools3.CConvert.ConvertUnixTimeToTimeToRaw(m_database.currentFunctionTable.buildParamList(9 ,functionCallParameters[1],50403584,aParams),m_database);            }



            public CParameter0x03011900(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Converts through the unique-ID-high helpers of a separate CConvert class, with the fixed
        /// argument 100. The number 50403585 is 0x03011901, one above its Unix-time neighbour, just
        /// as the class names differ by one.
        /// </summary>
        private class CParameter0x03011901 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strRawValue, m_database, false), 
                };

                                        // The converter here comes from a different CConvert type
                                        // than the one used by the version and time classes, so
                                        // changes to those helpers do not affect this class.
                                        return new TConvertInResult
                        (
IXRIRIO.TrovisCommonPositioner.CConvert.convertUniqueIDHighToProcessed(m_database.currentFunctionTable.buildParamList(100 ,functionCallParameters[0], 50403585,  aParams),m_database) );}





            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strProcValue, m_database, false), 
                };

                                        // Outbound call using functionCallParameters[1]. It
                                        // repeats the inbound 100 and 50403585.
                                        return IXRIRIO.TrovisCommonPositioner.CConvert.convertUniqueIDHighToRaw(m_database.currentFunctionTable.buildParamList(100 ,functionCallParameters[1],50403585,aParams),m_database);            }



            public CParameter0x03011901(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Repeats the CParameter0x03011204 pattern with 67179012, which is 0x04011204. The two
        /// classes differ only in that number.
        /// </summary>
        private class CParameter0x04011204 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strRawValue, m_database, false), 
                };

                                        return new TConvertInResult
                        (
IXRIRIO.TrovisCommonTools3.CConvert.convertVersionNumberToProcessed(m_database.currentFunctionTable.buildParamList(102 ,functionCallParameters[0], 67179012,  aParams),m_database) );}





            /// <summary>
            /// Reverse conversion via convertVersionNumberToRaw, using functionCallParameters[1]
            /// and the same 67179012.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strProcValue, m_database, false), 
                };

                                        return IXRIRIO.TrovisCommonTools3.CConvert.convertVersionNumberToRaw(m_database.currentFunctionTable.buildParamList(102 ,functionCallParameters[1],67179012,aParams),m_database);            }



            public CParameter0x04011204(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Unix-time converter for 0x04011900, passing 67180800 in decimal. Otherwise identical to
        /// CParameter0x03011900.
        /// </summary>
        private class CParameter0x04011900 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strRawValue, m_database, false), 
                };

                                        return new TConvertInResult
                        (
IXRIRIO.TrovisCommonTools3.CConvert.ConvertUnixTimeToTimeToProcessed(m_database.currentFunctionTable.buildParamList(9 ,functionCallParameters[0], 67180800,  aParams),m_database) );}





            /// <summary>
            /// Reverse Unix-time conversion, using functionCallParameters[1] and the same 9 and
            /// 67180800 as the inbound call.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strProcValue, m_database, false), 
                };

                                        return IXRIRIO.TrovisCommonTools3.CConvert.ConvertUnixTimeToTimeToRaw(m_database.currentFunctionTable.buildParamList(9 ,functionCallParameters[1],67180800,aParams),m_database);            }



            public CParameter0x04011900(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Unique-ID-high converter for 0x04011901, passing 67180801 in decimal. Otherwise
        /// identical to CParameter0x03011901.
        /// </summary>
        private class CParameter0x04011901 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strRawValue, m_database, false), 
                };

                                        return new TConvertInResult
                        (
IXRIRIO.TrovisCommonPositioner.CConvert.convertUniqueIDHighToProcessed(m_database.currentFunctionTable.buildParamList(100 ,functionCallParameters[0], 67180801,  aParams),m_database) );}





            /// <summary>
            /// Reverse unique-ID-high conversion, using functionCallParameters[1] and the same 100
            /// and 67180801.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strProcValue, m_database, false), 
                };

                                        return IXRIRIO.TrovisCommonPositioner.CConvert.convertUniqueIDHighToRaw(m_database.currentFunctionTable.buildParamList(100 ,functionCallParameters[1],67180801,aParams),m_database);            }



            public CParameter0x04011901(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Version-number converter for 0x08020020, passing 134348832. Worked out: 0x08000000 is
        /// 134217728 and 0x020020 is 131104, which sum to 134348832.
        /// </summary>
        private class CParameter0x08020020 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strRawValue, m_database, false), 
                };

                                        return new TConvertInResult
                        (
IXRIRIO.TrovisCommonTools3.CConvert.convertVersionNumberToProcessed(m_database.currentFunctionTable.buildParamList(102 ,functionCallParameters[0], 134348832,  aParams),m_database) );}





            /// <summary>
            /// Reverse direction through convertVersionNumberToRaw, using functionCallParameters[1]
            /// and the same 102 and 134348832.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                CBaseLinkResolver[] aParams = 
                { 
                    new CStringLinkResolver(a_strProcValue, m_database, false), 
                };

                                        return IXRIRIO.TrovisCommonTools3.CConvert.convertVersionNumberToRaw(m_database.currentFunctionTable.buildParamList(102 ,functionCallParameters[1],134348832,aParams),m_database);            }



            public CParameter0x08020020(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Value parameter whose only override is preWrite. Before a write, it runs
        /// CEdit.PostEditBeforeWrite with an argument list compiled from the fixed argument 10, and
        /// returns that call's IActionResult.
        /// </summary>
        private class CParameter0x08020100 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            /// <summary>
            /// a_delayedOperations is passed through unchanged to the helper, together with
            /// m_database. This class itself neither reads the list nor adds to it.
            /// </summary>
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                // Null here rather than an array. preWrite has no input string to resolve, so no
                // link resolvers are given to buildParamList.
                CBaseLinkResolver[] aParams = null;

                // 134349056 is 0x08020100. Only functionCallParameters[0] is read, because this
                // hook makes one call where the converters make two.
                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(    m_database.currentFunctionTable.buildParamList(10 ,functionCallParameters[0], 134349056, aParams),m_database, a_delayedOperations );            }


            
             public CParameter0x08020100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Same preWrite hook as CParameter0x08020100, with parameter number 134349057
        /// (0x08020101).
        /// </summary>
        private class CParameter0x08020101 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(    m_database.currentFunctionTable.buildParamList(10 ,functionCallParameters[0], 134349057, aParams),m_database, a_delayedOperations );            }


            
             public CParameter0x08020101(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Same compiled preWrite hook, for 134349058 (0x08020102).
        /// </summary>
        private class CParameter0x08020102 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(    m_database.currentFunctionTable.buildParamList(10 ,functionCallParameters[0], 134349058, aParams),m_database, a_delayedOperations );            }


            
             public CParameter0x08020102(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Same compiled preWrite hook, for 134349059 (0x08020103).
        /// </summary>
        private class CParameter0x08020103 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(    m_database.currentFunctionTable.buildParamList(10 ,functionCallParameters[0], 134349059, aParams),m_database, a_delayedOperations );            }


            
             public CParameter0x08020103(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// This preWrite skips buildParamList and the function table. It builds its argument list
        /// inline from constants instead of from functionCallParameters.
        /// </summary>
        private class CParameter0x08020104 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                // Passes three constant tree items in this order: two integers of 1, then a text.
                // CParameter0x08020105, 0x08020112 and 0x08020113 pass the identical list, so
                // editing one does not change the others.
                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(  new ITreeItem[] {     
new TConstIntITreeItem( 1),
new TConstIntITreeItem( 1),
new TConstStringITreeItem( "Reset ausführen?")} , m_database, a_delayedOperations );            }


            
             public CParameter0x08020104(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Identical to CParameter0x08020104: the same inline constant arguments, and no parameter
        /// number passed.
        /// </summary>
        private class CParameter0x08020105 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(  new ITreeItem[] {     
new TConstIntITreeItem( 1),
new TConstIntITreeItem( 1),
new TConstStringITreeItem( "Reset ausführen?")} , m_database, a_delayedOperations );            }


            
             public CParameter0x08020105(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Compiled preWrite hook like CParameter0x08020100, for 134349063 (0x08020107), with the
        /// fixed argument 10 and null resolvers.
        /// </summary>
        private class CParameter0x08020107 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(    m_database.currentFunctionTable.buildParamList(10 ,functionCallParameters[0], 134349063, aParams),m_database, a_delayedOperations );            }


            
             public CParameter0x08020107(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Compiled preWrite hook for 134349064 (0x08020108).
        /// </summary>
        private class CParameter0x08020108 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(    m_database.currentFunctionTable.buildParamList(10 ,functionCallParameters[0], 134349064, aParams),m_database, a_delayedOperations );            }


            
             public CParameter0x08020108(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Compiled preWrite hook for 134349067 (0x0802010b). 0x0b is 11, so the decimal number
        /// ends in 56 plus 11.
        /// </summary>
        private class CParameter0x0802010b : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(    m_database.currentFunctionTable.buildParamList(10 ,functionCallParameters[0], 134349067, aParams),m_database, a_delayedOperations );            }


            
             public CParameter0x0802010b(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Compiled preWrite hook for 134349068 (0x0802010c).
        /// </summary>
        private class CParameter0x0802010c : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(    m_database.currentFunctionTable.buildParamList(10 ,functionCallParameters[0], 134349068, aParams),m_database, a_delayedOperations );            }


            
             public CParameter0x0802010c(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Compiled preWrite hook for 134349069 (0x0802010d).
        /// </summary>
        private class CParameter0x0802010d : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(    m_database.currentFunctionTable.buildParamList(10 ,functionCallParameters[0], 134349069, aParams),m_database, a_delayedOperations );            }


            
             public CParameter0x0802010d(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Compiled preWrite hook for 134349070 (0x0802010e).
        /// </summary>
        private class CParameter0x0802010e : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(    m_database.currentFunctionTable.buildParamList(10 ,functionCallParameters[0], 134349070, aParams),m_database, a_delayedOperations );            }


            
             public CParameter0x0802010e(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Combo parameter rather than a value parameter. Its preWrite calls
        /// CEdit.PostEditMessageEx with the fixed argument 19, where the value hooks call
        /// PostEditBeforeWrite with 10.
        /// </summary>
        private class CParameter0x0802010f : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                // 134349071 is 0x0802010f. aParams stays null, as in the other compiled preWrite
                // hooks, and the delayed-operation list is forwarded untouched.
                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditMessageEx(   m_database.currentFunctionTable.buildParamList(19 ,functionCallParameters[0],134349071,aParams),m_database, a_delayedOperations);            }


            
             public CParameter0x0802010f(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Combo parameter with the same PostEditMessageEx hook, for 134349072 (0x08020110).
        /// </summary>
        private class CParameter0x08020110 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditMessageEx(   m_database.currentFunctionTable.buildParamList(19 ,functionCallParameters[0],134349072,aParams),m_database, a_delayedOperations);            }


            
             public CParameter0x08020110(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Combo parameter with the same PostEditMessageEx hook, for 134349073 (0x08020111).
        /// </summary>
        private class CParameter0x08020111 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                CBaseLinkResolver[] aParams = null;

                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditMessageEx(   m_database.currentFunctionTable.buildParamList(19 ,functionCallParameters[0],134349073,aParams),m_database, a_delayedOperations);            }


            
             public CParameter0x08020111(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Inline-constant preWrite hook, identical to CParameter0x08020104.
        /// </summary>
        private class CParameter0x08020112 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(  new ITreeItem[] {     
new TConstIntITreeItem( 1),
new TConstIntITreeItem( 1),
new TConstStringITreeItem( "Reset ausführen?")} , m_database, a_delayedOperations );            }


            
             public CParameter0x08020112(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Inline-constant preWrite hook, identical to CParameter0x08020104 and
        /// CParameter0x08020112.
        /// </summary>
        private class CParameter0x08020113 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter
        {


            
            public override IXRIRIO.CoreObjects.IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations )
            {
                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(  new ITreeItem[] {     
new TConstIntITreeItem( 1),
new TConstIntITreeItem( 1),
new TConstStringITreeItem( "Reset ausführen?")} , m_database, a_delayedOperations );            }


            
             public CParameter0x08020113(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// String parameter defined only by its encoding and length limit. It has no conversion or
        /// write hook of its own.
        /// </summary>
        private class CParameter0x08020200 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
        {


            
            /// <summary>
            /// ASCII uses one byte per character, so the byte limit below is also the character
            /// limit.
            /// </summary>
            public override StringType stringType 
            { 
                get { return StringType.ASCII; }
            }

            /// <summary>
            /// A limit of 64 bytes, twice the 32-byte limit of the string parameters that follow.
            /// </summary>
            public override int maxStringByteLength 
            { 
                get { return 64; }
            }

        
            
             public CParameter0x08020200(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Same ASCII string shape as CParameter0x08020200, but limited to 32 bytes.
        /// </summary>
        private class CParameter0x08021280 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
        {


            
            public override StringType stringType 
            { 
                get { return StringType.ASCII; }
            }

            /// <summary>
            /// With ASCII, 32 bytes allows up to 32 characters.
            /// </summary>
            public override int maxStringByteLength 
            { 
                get { return 32; }
            }

        
            
             public CParameter0x08021280(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Another 32-byte ASCII string parameter, identical to CParameter0x08021280 apart from its
        /// name.
        /// </summary>
        private class CParameter0x08021290 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
        {


            
            public override StringType stringType 
            { 
                get { return StringType.ASCII; }
            }

            public override int maxStringByteLength 
            { 
                get { return 32; }
            }

        
            
             public CParameter0x08021290(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Another 32-byte ASCII string parameter with no further behaviour.
        /// </summary>
        private class CParameter0x08021291 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
        {


            
            public override StringType stringType 
            { 
                get { return StringType.ASCII; }
            }

            public override int maxStringByteLength 
            { 
                get { return 32; }
            }

        
            
             public CParameter0x08021291(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Another 32-byte ASCII string parameter with no further behaviour.
        /// </summary>
        private class CParameter0x08021292 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
        {


            
            public override StringType stringType 
            { 
                get { return StringType.ASCII; }
            }

            public override int maxStringByteLength 
            { 
                get { return 32; }
            }

        
            
             public CParameter0x08021292(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Another 32-byte ASCII string parameter with no further behaviour.
        /// </summary>
        private class CParameter0x08021293 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
        {


            
            public override StringType stringType 
            { 
                get { return StringType.ASCII; }
            }

            public override int maxStringByteLength 
            { 
                get { return 32; }
            }

        
            
             public CParameter0x08021293(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Another 32-byte ASCII string parameter with no further behaviour.
        /// </summary>
        private class CParameter0x08021294 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
        {


            
            public override StringType stringType 
            { 
                get { return StringType.ASCII; }
            }

            public override int maxStringByteLength 
            { 
                get { return 32; }
            }

        
            
             public CParameter0x08021294(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Another 32-byte ASCII string parameter with no further behaviour.
        /// </summary>
        private class CParameter0x08021295 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
        {


            
            public override StringType stringType 
            { 
                get { return StringType.ASCII; }
            }

            public override int maxStringByteLength 
            { 
                get { return 32; }
            }

        
            
             public CParameter0x08021295(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Another 32-byte ASCII string parameter with no further behaviour.
        /// </summary>
        private class CParameter0x08021296 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
        {


            
            public override StringType stringType 
            { 
                get { return StringType.ASCII; }
            }

            public override int maxStringByteLength 
            { 
                get { return 32; }
            }

        
            
             public CParameter0x08021296(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// The last 32-byte ASCII string parameter in this part of the table.
        /// </summary>
        private class CParameter0x08021297 : IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoStringParameter
        {


            
            public override StringType stringType 
            { 
                get { return StringType.ASCII; }
            }

            public override int maxStringByteLength 
            { 
                get { return 32; }
            }

        
            
             public CParameter0x08021297(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
            {
            }
            
            
        }

        /// <summary>
        /// Table name reported by this part of the partial class. It is the class name without its
        /// leading C.
        /// </summary>
        public override string name
        {
            get{ return "_OBJECT_PARAMETER_3793_0";}
        }
    }
}
