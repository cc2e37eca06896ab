/*
 * Defines per-parameter behaviour for one block of device parameters. Each parameter is a private
 * nested class of the partial table C_OBJECT_PARAMETER_3730_3_v2, and its hex suffix equals the
 * decimal id in its region. Each class overrides only the hooks it needs: preWrite, postRead or
 * postEdit hooks that run one or two CEdit/CMath helpers, raw/processed text conversions through
 * CConvert, and getters for default, unit, limits and conversion factor. Every helper call gets
 * its arguments from m_database.currentFunctionTable.buildParamList, given a numeric code, a
 * functionCallParameters slot, the parameter's own id and optional link resolvers. Limits and
 * defaults are recomputed on every read; nothing here caches them.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2 {
    using System.Linq;
    using System;
    using IXRIRIO.Udo.Kernel.DataModel.Parameters;
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreObjects;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using System.Security.Cryptography;
    using System.Collections.Generic;
    
    #region tablename C_OBJECT_PARAMETER_3730_3_v2
    /// <summary>
    /// Parametertable for function 
    /// Function
    /// </summary>
	public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable {
		#region Parameters
	    #region 151060496: Lernfunktion_ein_
		/// <summary>
		/// --s
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09010010 : CUdoValueParameter {        
        #pragma warning restore 693
			#region postEdit
            /// <summary>
            /// Runs two PostEditBeforeWrite calls in sequence before the value is written, sharing
            /// one list of delayed operations between them. The first call may consume part of the
            /// list. The second receives only the rest. If the second call defers, the consumed
            /// part is put back in front so that the returned store holds the full list.
            /// </summary>
            public override IActionResult preWrite(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Start App
                int executedDelayedOperationsCount = 0;
                // The counter is still 0 here, so Skip passes the whole list.
                // ToList().AsReadOnly() gives the helper a read-only copy, so it cannot change the
                // caller's list. Slot 0 of functionCallParameters belongs to this first call.
                IActionResult actResult = IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, this.functionCallParameters[0] , 0x09010010, null), m_database,a_delayedOperations.Skip(executedDelayedOperationsCount).ToList().AsReadOnly());
                // Any result other than OK, including Delayed or an error, ends the chain here and
                // is returned unchanged, so the second call never runs.
                if(actResult.result != TResult.OK)
                    return actResult;
                // Advances past the operations the first call used. For example, with 5 queued
                // operations of which 2 are processed, the counter becomes 2 and the second call
                // sees only operations 2 to 4.
                executedDelayedOperationsCount+=actResult.processedDelayedOperationsCount;
                    
                // Function Call ; ClearTimeStampPar
                actResult = IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, this.functionCallParameters[1] , 0x09010010, null), m_database,a_delayedOperations.Skip(executedDelayedOperationsCount).ToList().AsReadOnly());
                // Only a Delayed result gets the consumed operations back. With the counter at 2,
                // operations 0 and 1 are inserted at positions 0 and 1, ahead of whatever the
                // second call stored, which keeps their original order. On OK or an error, nothing
                // is inserted.
                if(actResult.result == TResult.Delayed)
                    for (int i = 0; i < executedDelayedOperationsCount; i++)
                        actResult.delayedPropertyStore.Insert(i, a_delayedOperations[i]);
                    
                // The caller receives the second call's result, or the first call's result if the
                // chain stopped early.
                return actResult;
            }
                #endregion
            /// <summary>
            /// The table is passed on to the base class; the constructor does nothing else.
            /// </summary>
            public CParameter0x09010010(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151060498: Lernfunktion_aktuell
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09010012 : CUdoValueParameter {        
        #pragma warning restore 693
			#region postEdit
            /// <summary>
            /// A single PostEditBeforeWrite call using slot 0. Unlike the chained hooks, it passes
            /// the caller's delayed-operation list directly rather than a read-only copy, and
            /// returns the helper's result as it is.
            /// </summary>
            public override IActionResult preWrite(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Start App
                return IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, this.functionCallParameters[0] , 0x09010012, null), m_database,a_delayedOperations);
            }
                #endregion
            public CParameter0x09010012(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151065611: Laufzeit_ Nachlernen
		/// <summary>
		/// $raw,
		/// $display
		/// $raw,
		/// $display
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x0901140b : CUdoValueParameter {        
        #pragma warning restore 693
			#region getProcessedFromRaw
            /// <summary>
            /// Turns the raw device string into its processed form. The raw text is wrapped in a
            /// CStringLinkResolver and handed to ConvertSecondsToTimeToProcessed through the
            /// parameter list, with no functionCallParameters slot.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
			    // Function Call ; Secons2Time
                CBaseLinkResolver[] listOfResolvers;
                // The array has one resolver, so the helper finds the raw string at position 0 of
                // the resolver list.
                listOfResolvers = new CBaseLinkResolver[]{
                    new CStringLinkResolver(a_strRawValue, m_database, false),
                };
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null , 0x0901140b, listOfResolvers), m_database);
            }
                #endregion
			#region getRawFromProcessed
            /// <summary>
            /// The reverse of getProcessedFromRaw. It uses the same code 8 and the same
            /// single-resolver layout, but wraps the processed text and calls
            /// ConvertSecondsToTimeToRaw, so the two directions must keep matching argument shapes.
            /// </summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
			    // Function Call ; Time2Secons
                CBaseLinkResolver[] listOfResolvers;
                listOfResolvers = new CBaseLinkResolver[]{
                    new CStringLinkResolver(a_strProcValue, m_database, false),
                };
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null , 0x0901140b, listOfResolvers), m_database);
            }
                #endregion
            public CParameter0x0901140b(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151069707: Max_Wartezeit_bis_OK_und_Warnung
		/// <summary>
		/// $raw,
		/// $display
		/// $raw,
		/// $display
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x0901240b : CUdoValueParameter {        
        #pragma warning restore 693
			#region getProcessedFromRaw
            /// <summary>
            /// Same conversion pair as CParameter0x0901140b. Only the parameter id passed to
            /// buildParamList differs, so the helpers resolve against this parameter.
            /// </summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
			    // Function Call ; Secons2Time
                CBaseLinkResolver[] listOfResolvers;
                listOfResolvers = new CBaseLinkResolver[]{
                    new CStringLinkResolver(a_strRawValue, m_database, false),
                };
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null , 0x0901240b, listOfResolvers), m_database);
            }
                #endregion
			#region getRawFromProcessed
            public override string getRawFromProcessed(string a_strProcValue)
            {
			    // Function Call ; Time2Secons
                CBaseLinkResolver[] listOfResolvers;
                listOfResolvers = new CBaseLinkResolver[]{
                    new CStringLinkResolver(a_strProcValue, m_database, false),
                };
                return IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null , 0x0901240b, listOfResolvers), m_database);
            }
                #endregion
            public CParameter0x0901240b(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151073283: Filterfunktion_ein_
		/// <summary>
		/// @mark,
		/// @need_verification,
		/// @mark,
		/// @need_verification
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09013203 : CUdoComboParameter {        
        #pragma warning restore 693
			#region postEdit
            /// <summary>
            /// After an edit, MathSETEx runs with slot 0, and its result, including any Delayed
            /// state, goes straight back to the caller.
            /// </summary>
            public override IActionResult postEdit(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Math/SetEx
                return IXRIRIO.TrovisCommonTools3.CMath.MathSETEx(m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[0] , 0x09013203, null), m_database,a_delayedOperations);
            }
                #endregion
            public CParameter0x09013203(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151073284: Filterfunktion_aktuell
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09013204 : CUdoComboParameter {        
        #pragma warning restore 693
			#region postEdit
            /// <summary>
            /// Same postEdit pattern as CParameter0x09013203, keyed to this parameter's own id.
            /// </summary>
            public override IActionResult postEdit(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Math/SetEx
                return IXRIRIO.TrovisCommonTools3.CMath.MathSETEx(m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[0] , 0x09013204, null), m_database,a_delayedOperations);
            }
                #endregion
            public CParameter0x09013204(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151073360: Filterzeitkonstante_aktuell
		/// <summary>
		/// Filter time constant for PV
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09013250 : CUdoValueParameter {        
        #pragma warning restore 693
			#region defaultValue
			/// <summary>
			/// 
			/// </summary>
			public override string defaultValue { 
				// The default is not fixed: it is the current value of dependency 0 at the moment
				// of reading, so it follows changes to that parameter.
				get { return this.directDependencies[0].getCurrentValue(0x09013250); }
			}
			#endregion
			#region minValue
			/// <summary>
			/// 
			/// </summary>
			public override double minValue {
				// The lower limit is read from dependency 1 and parsed as a double on every
				// access. Dependency order matters: 0 is the default, 1 the minimum, 2 the
				// maximum.
				get { double retVal; CMathHelper.tryParseDouble(this.directDependencies[1].getCurrentValue(0x09013250), out retVal); return retVal; }
			}
			#endregion
			#region maxValue
			/// <summary>
			/// 
			/// </summary>
			public override double maxValue {
				// The upper limit comes from dependency 2, parsed the same way as the minimum.
				get { double retVal; CMathHelper.tryParseDouble(this.directDependencies[2].getCurrentValue(0x09013250), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x09013250(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151073361: Filterzeit
		/// <summary>
		/// Filter time constant for AO
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09013251 : CUdoValueParameter {        
        #pragma warning restore 693
			#region defaultValue
			/// <summary>
			/// 
			/// </summary>
			public override string defaultValue { 
				// Same layout as CParameter0x09013250: dependency 0 gives the default, 1 the
				// minimum and 2 the maximum, each read live with this parameter's id.
				get { return this.directDependencies[0].getCurrentValue(0x09013251); }
			}
			#endregion
			#region minValue
			/// <summary>
			/// 
			/// </summary>
			public override double minValue {
				get { double retVal; CMathHelper.tryParseDouble(this.directDependencies[1].getCurrentValue(0x09013251), out retVal); return retVal; }
			}
			#endregion
			#region maxValue
			/// <summary>
			/// 
			/// </summary>
			public override double maxValue {
				get { double retVal; CMathHelper.tryParseDouble(this.directDependencies[2].getCurrentValue(0x09013251), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x09013251(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151126044: Oberer_Messbereichswert_PV
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x0902001c : CUdoValueParameter {        
        #pragma warning restore 693
			#region maxValue
			/// <summary>
			/// 
			/// </summary>
			public override double maxValue {
				// The upper limit is the string that MathSUB returns for slot 0 with code 5,
				// parsed to a double. It is re-evaluated each time the property is read.
				get { double retVal; CMathHelper.tryParseDouble(IXRIRIO.TrovisCommonTools3.CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, this.functionCallParameters[0] , 0x0902001c, null), m_database), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x0902001c(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151126045: Unterer_Messbereichswert_PV
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x0902001d : CUdoValueParameter {        
        #pragma warning restore 693
			#region minValue
			/// <summary>
			/// 
			/// </summary>
			public override double minValue {
				// The lower limit is the text result of MathADD for slot 0 with code 4, parsed to
				// a double on each read.
				get { double retVal; CMathHelper.tryParseDouble(IXRIRIO.TrovisCommonTools3.CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, this.functionCallParameters[0] , 0x0902001d, null), m_database), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x0902001d(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151191584: Untergrenze_Messbereich
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09030020 : CUdoValueParameter {        
        #pragma warning restore 693
			#region maxValue
			/// <summary>
			/// 
			/// </summary>
			public override double maxValue {
				// Upper limit derived through MathSUB, in the same way as CParameter0x0902001c but
				// with this parameter's id.
				get { double retVal; CMathHelper.tryParseDouble(IXRIRIO.TrovisCommonTools3.CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, this.functionCallParameters[0] , 0x09030020, null), m_database), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x09030020(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151191585: Obergrenze_Messbereich
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09030021 : CUdoValueParameter {        
        #pragma warning restore 693
			#region postRead
            /// <summary>
            /// After a read, this hook chains MathMUL (slot 0) and then MathSETEx (slot 1), sharing
            /// delayed operations in the same way as CParameter0x09010010.preWrite. MathMUL is
            /// reached through CEdit, not CMath.
            /// </summary>
            public override IActionResult postRead(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Math*
                int executedDelayedOperationsCount = 0;
                IActionResult actResult = IXRIRIO.TrovisCommonTools3.CEdit.MathMUL(m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[0] , 0x09030021, null), m_database,a_delayedOperations.Skip(executedDelayedOperationsCount).ToList().AsReadOnly());
                // A non-OK MathMUL result stops the chain before MathSETEx runs.
                if(actResult.result != TResult.OK)
                    return actResult;
                executedDelayedOperationsCount+=actResult.processedDelayedOperationsCount;
                    
                // Function Call ; Math/SetEx
                actResult = IXRIRIO.TrovisCommonTools3.CMath.MathSETEx(m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[1] , 0x09030021, null), m_database,a_delayedOperations.Skip(executedDelayedOperationsCount).ToList().AsReadOnly());
                // If MathSETEx defers, the operations that MathMUL consumed are re-inserted at the
                // front in their original order.
                if(actResult.result == TResult.Delayed)
                    for (int i = 0; i < executedDelayedOperationsCount; i++)
                        actResult.delayedPropertyStore.Insert(i, a_delayedOperations[i]);
                    
                return actResult;
            }
                #endregion
			#region postEdit
            /// <summary>
            /// The post-edit version of the same MathMUL-then-MathSETEx chain. It uses slots 2 and
            /// 3, so slots 0 and 1 stay reserved for postRead.
            /// </summary>
            public override IActionResult postEdit(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Math*
                int executedDelayedOperationsCount = 0;
                IActionResult actResult = IXRIRIO.TrovisCommonTools3.CEdit.MathMUL(m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[2] , 0x09030021, null), m_database,a_delayedOperations.Skip(executedDelayedOperationsCount).ToList().AsReadOnly());
                if(actResult.result != TResult.OK)
                    return actResult;
                executedDelayedOperationsCount+=actResult.processedDelayedOperationsCount;
                    
                // Function Call ; Math/SetEx
                actResult = IXRIRIO.TrovisCommonTools3.CMath.MathSETEx(m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[3] , 0x09030021, null), m_database,a_delayedOperations.Skip(executedDelayedOperationsCount).ToList().AsReadOnly());
                // As in postRead, consumed operations are restored only when the final result is
                // Delayed.
                if(actResult.result == TResult.Delayed)
                    for (int i = 0; i < executedDelayedOperationsCount; i++)
                        actResult.delayedPropertyStore.Insert(i, a_delayedOperations[i]);
                    
                return actResult;
            }
                #endregion
            public CParameter0x09030021(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151191601: Raum_Einheit
		/// <summary>
		/// 
		/// dependency,
		/// $prop_ref.151191616
		/// code,
		/// @eu_5,
		/// code,
		/// @eu_6
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09030031 : CUdoValueParameter {        
        #pragma warning restore 693
			#region postRead
            /// <summary>
            /// After a read, a single MathMUL call runs with slot 0, and the caller's list is
            /// passed unchanged.
            /// </summary>
            public override IActionResult postRead(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Math*
                return IXRIRIO.TrovisCommonTools3.CEdit.MathMUL(m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[0] , 0x09030031, null), m_database,a_delayedOperations);
            }
                #endregion
			#region postEdit
            /// <summary>
            /// After an edit, MathMUL runs with slot 1 instead of slot 0, so reading and editing
            /// can each use their own arguments.
            /// </summary>
            public override IActionResult postEdit(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Math*
                return IXRIRIO.TrovisCommonTools3.CEdit.MathMUL(m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[1] , 0x09030031, null), m_database,a_delayedOperations);
            }
                #endregion
            public CParameter0x09030031(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151191616: Einheit_PV
		/// <summary>
		/// Vendor specific unit of PV.
		/// $indefinite,
		/// $prop_ref.151126045,
		/// $prop_ref.151126044,
		/// $prop_ref.151192321
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09030040 : CUdoValueParameter {        
        #pragma warning restore 693
			#region defaultValue
			/// <summary>
			/// MinMaxZoomRangePV
			/// </summary>
			public override string defaultValue { 
				// The default comes from MathLimit with code 103 and slot 0, and is computed again
				// on every read.
				get { return IXRIRIO.TrovisCommonTools3.CMath.MathLimit(m_database.currentFunctionTable.buildParamList(103, this.functionCallParameters[0] , 0x09030040, null), m_database); }
			}
			#endregion
			#region unit
			/// <summary>
			/// 
			/// </summary>
			public override string unit { 
				// The unit text is the current value of dependency 0, so it changes when that
				// parameter changes.
				get { return this.directDependencies[0].getCurrentValue(0x09030040); }
			}
			#endregion
			#region minValue
			/// <summary>
			/// 
			/// </summary>
			public override double minValue {
				// Minimum from dependency 1, parsed to a double on each access.
				get { double retVal; CMathHelper.tryParseDouble(this.directDependencies[1].getCurrentValue(0x09030040), out retVal); return retVal; }
			}
			#endregion
			#region maxValue
			/// <summary>
			/// 
			/// </summary>
			public override double maxValue {
				// Maximum from dependency 2, parsed to a double on each access.
				get { double retVal; CMathHelper.tryParseDouble(this.directDependencies[2].getCurrentValue(0x09030040), out retVal); return retVal; }
			}
			#endregion
			#region conversionFactor
			/// <summary>
			/// 
			/// </summary>
			protected override double conversionFactor {
				// The conversion factor is the current value of dependency 3 parsed as a double.
				// Dependencies 0 to 3 must stay in the order unit, minimum, maximum, factor.
				get { double retVal = 1.0; CMathHelper.tryParseDouble(this.directDependencies[3].getCurrentValue(0x09030040), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x09030040(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151191617: Einheit_AO
		/// <summary>
		/// Vendor specific unit of AO
		/// $indefinite,
		/// $prop_ref.151126045,
		/// $prop_ref.151126044,
		/// $prop_ref.151191585
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09030041 : CUdoValueParameter {        
        #pragma warning restore 693
			#region defaultValue
			/// <summary>
			/// MinMaxZoomRangeAO
			/// </summary>
			public override string defaultValue { 
				// Same pattern as CParameter0x09030040: MathLimit with code 103 and slot 0 gives
				// the default, and dependencies 0 to 3 supply unit, minimum, maximum and factor.
				get { return IXRIRIO.TrovisCommonTools3.CMath.MathLimit(m_database.currentFunctionTable.buildParamList(103, this.functionCallParameters[0] , 0x09030041, null), m_database); }
			}
			#endregion
			#region unit
			/// <summary>
			/// 
			/// </summary>
			public override string unit { 
				get { return this.directDependencies[0].getCurrentValue(0x09030041); }
			}
			#endregion
			#region minValue
			/// <summary>
			/// 
			/// </summary>
			public override double minValue {
				get { double retVal; CMathHelper.tryParseDouble(this.directDependencies[1].getCurrentValue(0x09030041), out retVal); return retVal; }
			}
			#endregion
			#region maxValue
			/// <summary>
			/// 
			/// </summary>
			public override double maxValue {
				get { double retVal; CMathHelper.tryParseDouble(this.directDependencies[2].getCurrentValue(0x09030041), out retVal); return retVal; }
			}
			#endregion
			#region conversionFactor
			/// <summary>
			/// 
			/// </summary>
			protected override double conversionFactor {
				// Conversion factor from dependency 3, read live and parsed as a double.
				get { double retVal = 1.0; CMathHelper.tryParseDouble(this.directDependencies[3].getCurrentValue(0x09030041), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x09030041(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151191632: Parameter_EEPROM
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09030050 : CUdoComboParameter {        
        #pragma warning restore 693
			#region postEdit
            /// <summary>
            /// After an edit, a single MathSETEx call runs with slot 0, and its result is returned
            /// directly.
            /// </summary>
            public override IActionResult postEdit(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Math/SetEx
                return IXRIRIO.TrovisCommonTools3.CMath.MathSETEx(m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[0] , 0x09030050, null), m_database,a_delayedOperations);
            }
                #endregion
            public CParameter0x09030050(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151191808: Offset
		/// <summary>
		/// Measurement correction for process variable
		/// $conversion_in,
		/// $indefinite,
		/// $conversion_out,
		/// $indefinite
		/// dependency,
		/// $prop_ref.151191616
		/// code,
		/// @eu_50,
		/// code,
		/// @eu_50
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09030100 : CUdoValueParameter {        
        #pragma warning restore 693
			#region postRead
            /// <summary>
            /// After a read, MathMUL runs with slot 0.
            /// </summary>
            public override IActionResult postRead(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Math*
                return IXRIRIO.TrovisCommonTools3.CEdit.MathMUL(m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[0] , 0x09030100, null), m_database,a_delayedOperations);
            }
                #endregion
			#region postEdit
            /// <summary>
            /// After an edit, MathMUL runs with slot 1, in the same pairing as
            /// CParameter0x09030031.
            /// </summary>
            public override IActionResult postEdit(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Math*
                return IXRIRIO.TrovisCommonTools3.CEdit.MathMUL(m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[1] , 0x09030100, null), m_database,a_delayedOperations);
            }
                #endregion
            public CParameter0x09030100(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151192321: Sensorwert_Anzeige
		/// <summary>
		/// Process variable after signal conversion (after adjustment and linearization)
		/// $indefinite,
		/// dependency,
		/// $prop_ref.151191585
		/// dependency,
		/// $prop_ref.151191584
		/// $low_range,
		/// dependency,
		/// $prop_ref.151191584
		/// dependency,
		/// $prop_ref.151191585
		/// $range
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09030301 : CUdoValueParameter {        
        #pragma warning restore 693
			#region postEdit
            /// <summary>
            /// The order is the reverse of CParameter0x09030021: MathSETEx (slot 0) runs first and
            /// MathMUL (slot 1) second. The same delayed-operation handling applies, so MathMUL
            /// only runs if MathSETEx returns OK.
            /// </summary>
            public override IActionResult postEdit(System.Collections.Generic.IList<IDelayedOperation> a_delayedOperations)
            {
			    // Function Call ; Math/SetEx
                int executedDelayedOperationsCount = 0;
                IActionResult actResult = IXRIRIO.TrovisCommonTools3.CMath.MathSETEx(m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[0] , 0x09030301, null), m_database,a_delayedOperations.Skip(executedDelayedOperationsCount).ToList().AsReadOnly());
                if(actResult.result != TResult.OK)
                    return actResult;
                executedDelayedOperationsCount+=actResult.processedDelayedOperationsCount;
                    
                // Function Call ; Math*
                actResult = IXRIRIO.TrovisCommonTools3.CEdit.MathMUL(m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[1] , 0x09030301, null), m_database,a_delayedOperations.Skip(executedDelayedOperationsCount).ToList().AsReadOnly());
                // When MathMUL defers, the operations MathSETEx already used are put back at the
                // front of its store.
                if(actResult.result == TResult.Delayed)
                    for (int i = 0; i < executedDelayedOperationsCount; i++)
                        actResult.delayedPropertyStore.Insert(i, a_delayedOperations[i]);
                    
                return actResult;
            }
                #endregion
			#region minValue
			/// <summary>
			/// 
			/// </summary>
			public override double minValue {
				// The lower limit is the part before "..". For example, "0.5..1.5" has ".." at
				// index 3, which gives "0.5", and "-5..10" gives "-5". If the text has no "..",
				// IndexOf returns -1 and Substring(0, -1) throws ArgumentOutOfRangeException.
				get { double retVal; string range = IXRIRIO.TrovisCommonTools3.CRange.extendRangeToCurrentValue(m_database.currentFunctionTable.buildParamList(17, this.functionCallParameters[2] , 0x09030301, null), m_database); CMathHelper.tryParseDouble(range.Substring(0, range.IndexOf("..")), out retVal); return retVal; }
			}
			#endregion
			#region maxValue
			/// <summary>
			/// 
			/// </summary>
			public override double maxValue {
				// The upper limit is the part after "..". For "0.5..1.5", the index is 3, so
				// Substring(5) gives "1.5". This getter uses slot 3 and calls
				// extendRangeToCurrentValue on its own, separately from minValue.
				get { string range = IXRIRIO.TrovisCommonTools3.CRange.extendRangeToCurrentValue(m_database.currentFunctionTable.buildParamList(17, this.functionCallParameters[3] , 0x09030301, null), m_database); double retVal; CMathHelper.tryParseDouble(range.Substring(range.IndexOf("..") + 2), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x09030301(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151257122: 
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09040022 : CUdoValueParameter {        
        #pragma warning restore 693
            /// <summary>
            /// This class has no overrides, so every behaviour of this parameter comes from
            /// CUdoValueParameter.
            /// </summary>
            public CParameter0x09040022(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151257125: 
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09040025 : CUdoValueParameter {        
        #pragma warning restore 693
            /// <summary>
            /// This class also has no overrides; its behaviour is entirely inherited.
            /// </summary>
            public CParameter0x09040025(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151322624: Oberer_Messbereichswert_PV
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09050000 : CUdoValueParameter {        
        #pragma warning restore 693
			#region maxValue
			/// <summary>
			/// 
			/// </summary>
			public override double maxValue {
				// The upper limit comes from MathSUB with code 5 and slot 0, parsed on every read.
				get { double retVal; CMathHelper.tryParseDouble(IXRIRIO.TrovisCommonTools3.CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, this.functionCallParameters[0] , 0x09050000, null), m_database), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x09050000(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151322625: Unterer_Messbereichswert_PV
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09050001 : CUdoValueParameter {        
        #pragma warning restore 693
			#region minValue
			/// <summary>
			/// 
			/// </summary>
			public override double minValue {
				// The lower limit comes from MathADD with code 4 and slot 0, parsed on every read.
				get { double retVal; CMathHelper.tryParseDouble(IXRIRIO.TrovisCommonTools3.CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, this.functionCallParameters[0] , 0x09050001, null), m_database), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x09050001(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151322630: Oberer_Messbereichswert_AO
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09050006 : CUdoValueParameter {        
        #pragma warning restore 693
			#region maxValue
			/// <summary>
			/// 
			/// </summary>
			public override double maxValue {
				// Upper limit from MathSUB, the same pattern as CParameter0x09050000 but keyed to
				// this id.
				get { double retVal; CMathHelper.tryParseDouble(IXRIRIO.TrovisCommonTools3.CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, this.functionCallParameters[0] , 0x09050006, null), m_database), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x09050006(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151322631: Unterer_Messbereichswert_AO
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private class CParameter0x09050007 : CUdoValueParameter {        
        #pragma warning restore 693
			#region minValue
			/// <summary>
			/// 
			/// </summary>
			public override double minValue {
				// Both limits are derived here. The minimum uses MathADD with slot 0, so the
				// maximum below must use the next slot.
				get { double retVal; CMathHelper.tryParseDouble(IXRIRIO.TrovisCommonTools3.CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, this.functionCallParameters[0] , 0x09050007, null), m_database), out retVal); return retVal; }
			}
			#endregion
			#region maxValue
			/// <summary>
			/// 
			/// </summary>
			public override double maxValue {
				// The maximum uses MathSUB with slot 1, because slot 0 is already taken by the
				// minimum.
				get { double retVal; CMathHelper.tryParseDouble(IXRIRIO.TrovisCommonTools3.CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, this.functionCallParameters[1] , 0x09050007, null), m_database), out retVal); return retVal; }
			}
			#endregion
            public CParameter0x09050007(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        }
        #endregion
        #region 151322632: Offset_AO
		/// <summary>
		/// 
		/// </summary>
        #pragma warning disable 693
        private partial class CParameter0x09050008 : CUdoValueParameter {        
        #pragma warning restore 693
			#region minValue
			/// <summary>
			/// 
			/// </summary>
			public override double minValue {
				// The lower limit comes from MathADD with code 4 and slot 0, parsed to a double
				// each time it is read.
				get { double retVal; CMathHelper.tryParseDouble(IXRIRIO.TrovisCommonTools3.CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, this.functionCallParameters[0] , 0x09050008, null), m_database), out retVal); return retVal; }
			}
			#endregion
        }
        #endregion
		#endregion
    }
    #endregion
}
