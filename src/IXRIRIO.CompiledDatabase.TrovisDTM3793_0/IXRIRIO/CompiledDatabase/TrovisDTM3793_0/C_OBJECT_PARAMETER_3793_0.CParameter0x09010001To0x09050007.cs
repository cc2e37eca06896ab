/*
 * Supplies per-parameter behaviour for a block of entries in the parameter table, with one nested
 * class per entry. Each class overrides hooks of CUdoValueParameter or CUdoComboParameter to
 * compute defaults, units, limits and text conversions, or to run follow-up actions after reads,
 * edits or before writes. Computed hooks build an argument list through
 * m_database.currentFunctionTable.buildParamList from a numeric selector, one entry of
 * functionCallParameters or a set of link resolvers, and a numeric id. That list then goes to a
 * CEdit, CMath, CConvert, CRange or CMain routine. Other getters read directDependencies by fixed
 * position, so the order of those dependencies is part of each class's contract. Action hooks pass
 * a list of delayed operations through one or two chained calls and return the last IActionResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using IXRIRIO.Trovis379x_TV4;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
    {
        /// <summary>
        /// Before a write, runs two PostEditBeforeWrite steps in sequence, using function-call
        /// parameters 0 and 1. Both steps share one list of delayed operations, which the first
        /// step consumes from the front.
        /// </summary>
        private class CParameter0x09010001 : CUdoValueParameter
        {
            public CParameter0x09010001(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override IActionResult preWrite (IList<IDelayedOperation> a_delayedOperations)
            {
                IActionResult res;
                // Counts the entries of a_delayedOperations that the first step consumed, so the
                // second step starts after them.
                int processedDelayedOperationsCount = 0;
                
                // PostEditBeforeWrite im KC 'out_control_value'
                res = CEdit.PostEditBeforeWrite(this.m_database.currentFunctionTable.buildParamList(10, this.functionCallParameters[0], 151060481, null), m_database, a_delayedOperations.Skip(processedDelayedOperationsCount).ToList().AsReadOnly());
                // Any result other than OK, including Delayed, is returned at once, so the second
                // step never runs after an unfinished first step.
                if (res.result != TResult.OK)
                {
                    return res;
                }
                processedDelayedOperationsCount += res.processedDelayedOperationsCount;

                // PostEditBeforeWrite im KC 'out_control_break_command'
                res = CEdit.PostEditBeforeWrite(this.m_database.currentFunctionTable.buildParamList(10, this.functionCallParameters[1], 151060481, null), m_database, a_delayedOperations.Skip(processedDelayedOperationsCount).ToList().AsReadOnly());
                // When the second step is delayed, the operations the first step consumed are
                // inserted at the front of its delayed store in their original order. With 2
                // consumed, a_delayedOperations[0] and [1] land at positions 0 and 1, ahead of
                // what the second step stored.
                if (res.result == TResult.Delayed)
                {
                    for (int i = 0; i < processedDelayedOperationsCount; ++i)
                    {
                        res.delayedPropertyStore.Insert(i, a_delayedOperations[i]);
                    }
                }          
                
                // For OK or a failure, the second step's result is returned unchanged, and its
                // processedDelayedOperationsCount is that step's count alone.
                return res;  
            }
        }
        /// <summary>
        /// A single pre-write step with function-call parameter 0. The caller's delayed-operation
        /// list goes through as is, because only one call consumes it and no bookkeeping is needed.
        /// </summary>
        private class CParameter0x09010005 : CUdoValueParameter
        {
            public CParameter0x09010005(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override IActionResult preWrite (IList<IDelayedOperation> a_delayedOperations)
            {
                // PostEditBeforeWrite im Valve Adjustment KC
                return CEdit.PostEditBeforeWrite(this.m_database.currentFunctionTable.buildParamList(10, this.functionCallParameters[0], 151060485, null), m_database, a_delayedOperations);  
            }
        }
        /// <summary>
        /// After an edit, one MathSETEx call with function-call parameter 0 runs, and its result,
        /// including a Delayed one, is returned directly.
        /// </summary>
        private class CParameter0x09010103 : CUdoComboParameter
        {
            public CParameter0x09010103(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override IActionResult postEdit (IList<IDelayedOperation> a_delayedOperations)
            {
                // MathSETEx im KC 'out_value_field'
                return CMath.MathSETEx(this.m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[0], 151060739, null), m_database, a_delayedOperations);
            }
        }
        /// <summary>
        /// Same single-step postEdit pattern as the class above. The only difference is the id
        /// passed to buildParamList.
        /// </summary>
        private class CParameter0x09010105 : CUdoComboParameter
        {
            public CParameter0x09010105(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override IActionResult postEdit (IList<IDelayedOperation> a_delayedOperations)
            {
                // MathSETEx im KC 'out_value_pos'
                return CMath.MathSETEx(this.m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[0], 151060741, null), m_database, a_delayedOperations);  
            }
        }
        /// <summary>
        /// A combo parameter that overrides only its default. Editing, reading and limits stay with
        /// CUdoComboParameter.
        /// </summary>
        private class CParameter0x09010107 : CUdoComboParameter
        {
            public CParameter0x09010107(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            ///<summary>
            /// Funktion für 0x09010107 RegulationModeSecondModule
            ///<para>#KT069021# RegulationMode besser direkt als One-Way-Read vom Positioner geholt werden.</para>
            ///<para>mTextinfo am 14.08.2017</para>
            ///</summary>
            public override string defaultValue
            {
                // No default is stored. Every read of the property calls
                // CMain.getDefaultRegulationModeSecondModule again, so the value follows whatever
                // that routine sees in m_database at the time.
                get
                {
                    return CMain.getDefaultRegulationModeSecondModule(this.m_database.currentFunctionTable.buildParamList(21, this.functionCallParameters[0], 151060743, null), m_database);
                }
            }
        }
        /// <summary>
        /// Default, minimum and maximum come from the direct dependencies at positions 0, 1 and 2.
        /// Reordering those dependencies changes which value feeds which property.
        /// </summary>
        private class CParameter0x09010120 : CUdoValueParameter
        {
            public CParameter0x09010120(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            ///<summary>
            /// Funktion für 0x09010120 valRatedTravel | valOperatingRange
            ///<para>#FR853021# 
            ///<para>DTM - RatedTravel &amp; OperatingRange</para>
            ///</para>
            ///<para>mTextinfo am 28.07.2017</para>
            ///</summary>
            public override string defaultValue
            {
                get
                {
                    // Hands back dependency 0's current value text without parsing, so the default
                    // has the same text form that dependency reports.
                    return base.directDependencies[0].getCurrentValue(151060768);
                }
            }

            ///<summary>
            /// Funktion für 0x09010120 valRatedTravel | valOperatingRange
            ///<para>#FR853021# 
            ///<para>DTM - RatedTravel &amp; OperatingRange</para>
            ///</para>
            ///<para>mTextinfo am 28.07.2017</para>
            ///</summary>
            public override double minValue
            {
                get
                {
                    double d;
                    // The minimum is dependency 1's current value parsed as a double. The success
                    // flag returned by tryParseDouble is not checked, so the limit is whatever
                    // that helper writes to d.
                    CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(151060768), out d);
                    return d;
                }
            }
            
            ///<summary>
            /// Funktion für 0x09010120 valRatedTravel | valOperatingRange
            ///<para>#FR853021# 
            ///<para>DTM - RatedTravel &amp; OperatingRange</para>
            ///</para>
            ///<para>mTextinfo am 28.07.2017</para>
            ///</summary>
            public override double maxValue
            {
                get
                {
                    double d;
                    // The maximum is read from dependency 2 in the same way as the minimum above.
                    CMathHelper.tryParseDouble(base.directDependencies[2].getCurrentValue(151060768), out d);
                    return d;
                }
            }

        }
        /// <summary>
        /// Same three-dependency layout as 0x09010120: position 0 for the default, 1 for the
        /// minimum and 2 for the maximum. Only the id passed to getCurrentValue differs.
        /// </summary>
        private class CParameter0x09010121 : CUdoValueParameter
        {
            public CParameter0x09010121(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            ///<summary>
            /// Funktion für 0x09010121 valRatedAngleOfRotation | valOperatingRange
            ///<para>#FR853021# 
            ///<para>DTM - RatedAngleofRotation &amp; OperatingRange</para>
            ///</para>
            ///<para>mTextinfo am 01.09.2017</para>
            ///</summary>
            public override string defaultValue
            {
                get
                {
                    // Returns dependency 0's current text as the default without any conversion.
                    return base.directDependencies[0].getCurrentValue(151060769);
                }
            }

            ///<summary>
            /// Funktion für 0x09010121 valRatedAngleOfRotation | valOperatingRange
            ///<para>#FR853021# 
            ///<para>DTM - RatedAngleofRotation &amp; OperatingRange</para>
            ///</para>
            ///<para>mTextinfo am 01.09.2017</para>
            ///</summary>
            public override double minValue
            {
                get
                {
                    double d;
                    // The lower limit is parsed from dependency 1, and the parse result flag is
                    // ignored.
                    CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(151060769), out d);
                    return d;
                }
            }
            
            ///<summary>
            /// Funktion für 0x09010121 valRatedAngleOfRotation | valOperatingRange
            ///<para>#FR853021# 
            ///<para>DTM - RatedAngleofRotation &amp; OperatingRange</para>
            ///</para>
            ///<para>mTextinfo am 01.09.2017</para>
            ///</summary>
            public override double maxValue
            {
                get
                {
                    double d;
                    // The upper limit is parsed from dependency 2, and the parse result flag is
                    // ignored.
                    CMathHelper.tryParseDouble(base.directDependencies[2].getCurrentValue(151060769), out d);
                    return d;
                }
            }

        }
        /// <summary>
        /// Each conversion direction wraps the incoming text in a CStringLinkResolver and passes it
        /// to buildParamList with null function-call parameters. The CConvert routine therefore
        /// works on the given string, not on a stored parameter. Both directions use the same id,
        /// so the raw-to-processed and processed-to-raw routines act as one pair.
        /// </summary>
        private class CParameter0x0901050c : CUdoValueParameter
        {
            public CParameter0x0901050c(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            ///<summary>
            /// Eine inverse, konvertierende Variable. In ApplicationName: Strings.ValveAdjustment
            ///<para>#KT396849# NEU: Ausgabe wird vom DD in DTM gezogen.</para>
            ///<para>mTextinfo Trovis DDM am 11.07.2017</para>
            ///</summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                // Funktion für 0x0901050c
                // #FR489148#
                // mTextinfo am 21.04.2017
                CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] objLinkResolvers = {new CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue, m_database, false)};
                
                // CConvert im KC 'StringToTime'
                return CConvert.ConvertSecondsToTimeToProcessed(this.m_database.currentFunctionTable.buildParamList(8, null, 151061772, objLinkResolvers), m_database); 
            }
            
            ///<summary>
            /// Eine inverse, konvertierende Variable. In ApplicationName: Strings.ValveAdjustment
            ///<para>#KT396849# NEU: Ausgabe wird vom DD in DTM gezogen.</para>
            ///<para>mTextinfo Trovis DDM am 11.07.2017</para>
            ///</summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                // Funktion für 0x0901050c
                // #FR489148#
                // mTextinfo am 21.04.2017
                CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] objLinkResolvers = {new CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue, m_database, false)};
                
                // CConvert im KC 'TimeToString'
                return CConvert.ConvertSecondsToTimeToRaw(this.m_database.currentFunctionTable.buildParamList(8, null, 151061772, objLinkResolvers), m_database);
            }  
        }
        /// <summary>
        /// Same pair of raw and processed conversions as 0x0901050c, built the same way from a
        /// CStringLinkResolver over the incoming text. This class passes its own id to
        /// buildParamList in both directions.
        /// </summary>
        private class CParameter0x0901250c : CUdoValueParameter
        {
            public CParameter0x0901250c(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            ///<summary>
            /// Eine inverse, konvertierende Variable. In ApplicationName: Strings.ValveAdjustment
            ///<para>#KT396849# NEU: Ausgabe wird vom DD in DTM gezogen.</para>
            ///<para>mTextinfo Trovis DDM am 11.07.2017</para>
            ///</summary>
            public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
            {
                // Funktion für ApplicationName: '0x0901250c' (3004.18-T_SW_3.00.00-003.ddc, Id: 151069964, Index: 0),
                // #FR489148#
                // mTextinfo am 21.04.2017
                CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] objLinkResolvers = { new CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strRawValue, m_database, false) };

                // CConvert im KC 'StringToTime'
                return CConvert.ConvertSecondsToTimeToProcessed(this.m_database.currentFunctionTable.buildParamList(8, null, 151069964, objLinkResolvers), m_database);
            }

            ///<summary>
            /// Eine inverse, konvertierende Variable. In ApplicationName: Strings.ValveAdjustment
            ///<para>#KT396849# NEU: Ausgabe wird vom DD in DTM gezogen.</para>
            ///<para>mTextinfo Trovis DDM am 11.07.2017</para>
            ///</summary>
            public override string getRawFromProcessed(string a_strProcValue)
            {
                // Funktion für ApplicationName: '0x0901250c' (3004.18-T_SW_3.00.00-003.ddc, Id: 151069964, Index: 0),
                // #FR489148#
                // mTextinfo am 21.04.2017
                CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] objLinkResolvers = { new CoreDatabaseLogic.LinkResolver.CStringLinkResolver(a_strProcValue, m_database, false) };

                // CConvert im KC 'TimeToString'
                return CConvert.ConvertSecondsToTimeToRaw(this.m_database.currentFunctionTable.buildParamList(8, null, 151069964, objLinkResolvers), m_database);
            }  
        }
        /// <summary>
        /// The default follows the current value of dependency 0, and the default is marked as not
        /// constant.
        /// </summary>
        private class CParameter0x09020002 : CUdoValueParameter
        {
            public CParameter0x09020002(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            /// <summary>
            /// Each read fetches dependency 0's current value text again, so the default changes
            /// whenever that value changes.
            /// </summary>
            public override string defaultValue
            {
                get
                {
                    // direct return
                    return base.directDependencies[0].getCurrentValue(151126018);  
                }
            }
            
            /// <summary>
            /// Pairs with the defaultValue getter above: because that default tracks a live
            /// dependency value, it is reported as not fixed.
            /// </summary>
            public override bool isDefaultValueConst
            {
                get
                {
                    return false; // um durchgängig den aktuellen Wert anzuzeigen
                }
            }
        }
        /// <summary>
        /// Same live-default pattern as 0x09020002: the default is dependency 0's current value and
        /// is marked as not constant. Only the id differs.
        /// </summary>
        private class CParameter0x09020003 : CUdoValueParameter
        {
            public CParameter0x09020003(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override string defaultValue
            {
                get
                {
                    // direct return
                    return base.directDependencies[0].getCurrentValue(151126019);  
                }
            }
            
            public override bool isDefaultValueConst
            {
                get
                {
                    return false; // um durchgängig den aktuellen Wert anzuzeigen
                }
            }
        }
        /// <summary>
        /// Overrides only the upper limit. The lower limit and everything else come from
        /// CUdoValueParameter.
        /// </summary>
        private class CParameter0x0902001c : CUdoValueParameter
        {
            public CParameter0x0902001c(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override double maxValue
            {
                get
                {
                    // MathSUB im KC 'stroke_max_value'
                    double d;
                    // MathSUB returns text, which is parsed into the limit. Because the flag
                    // returned by tryParseDouble is ignored, the limit is whatever that helper
                    // leaves in d.
                    CMathHelper.tryParseDouble(CMath.MathSUB(this.m_database.currentFunctionTable.buildParamList(5, this.functionCallParameters[0], 151126044, null), m_database), out d);
                    return d;
                }
            }
        }
        /// <summary>
        /// Overrides only the lower limit, computed by MathADD. The upper limit comes from the base
        /// class.
        /// </summary>
        private class CParameter0x0902001d : CUdoValueParameter
        {
            public CParameter0x0902001d(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override double minValue
            {
                get
                {
                    // MathADD im KC 'stroke_min_value'
                    double d;
                    // MathADD's text result is parsed into the minimum, and the parse result flag
                    // is not checked.
                    CMathHelper.tryParseDouble(CMath.MathADD(this.m_database.currentFunctionTable.buildParamList(4, this.functionCallParameters[0], 151126045, null), m_database), out d);
                    return d;
                }
            }
        }
        /// <summary>
        /// Overrides only the upper limit, with the same MathSUB-then-parse pattern as 0x0902001c
        /// under its own id.
        /// </summary>
        private class CParameter0x09030020 : CUdoValueParameter
        {
            public CParameter0x09030020(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            ///<summary>
            /// Funktion für 0x09030020 speed_control_max_value
            ///<para>#FR520503#</para>
            ///<para>mTextinfo am 25.09.2017</para>
            ///</summary>
            public override double maxValue
            {
                get
                {
                    // MathSUB im KC 'speed_control_max_value'
                    double d;
                    // The MathSUB result text becomes the maximum through tryParseDouble, and the
                    // returned flag is not checked.
                    CMathHelper.tryParseDouble(CMath.MathSUB(this.m_database.currentFunctionTable.buildParamList(5, this.functionCallParameters[0], 151191584, null), m_database), out d);
                    return d;
                }
            }
        }
        /// <summary>
        /// Runs two two-step chains: after a read with function-call parameters 0 and 1, and after
        /// an edit with parameters 2 and 3. functionCallParameters must therefore hold at least
        /// four entries. Both chains run MathMUL first and MathSETEx second.
        /// </summary>
        private class CParameter0x09030021 : CUdoValueParameter
        {
            public CParameter0x09030021(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override IActionResult postRead (IList<IDelayedOperation> a_delayedOperations)
            {
                IActionResult res;
                // Counts the delayed operations MathMUL consumed, so MathSETEx resumes after them.
                int processedDelayedOperationsCount = 0;

                // MathMUL im KC 'speed_control_direction_change_percent_readback'
                res = CEdit.MathMUL(this.m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[0], 151191585, null), m_database, a_delayedOperations.Skip(processedDelayedOperationsCount).ToList().AsReadOnly());
                // A non-OK MathMUL result, including Delayed, ends the read chain before MathSETEx
                // runs.
                if (res.result != TResult.OK)
                {
                    return res;
                }
                processedDelayedOperationsCount += res.processedDelayedOperationsCount;
                
                // MathSETEx im KC 'speed_control_direction_change_percent_readback_readback'
                res = CMath.MathSETEx(this.m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[1], 151191585, null), m_database, a_delayedOperations.Skip(processedDelayedOperationsCount).ToList().AsReadOnly());
                // On a delayed MathSETEx, the operations MathMUL consumed are reinserted at the
                // front of the delayed store in their original order. With 3 consumed, indices 0,
                // 1 and 2 are restored.
                if (res.result == TResult.Delayed)
                {
                    for (int i = 0; i < processedDelayedOperationsCount; ++i)
                    {
                        res.delayedPropertyStore.Insert(i, a_delayedOperations[i]);
                    }
                }          
                
                return res;  
            }
            
            /// <summary>
            /// Same chain as postRead with function-call parameters 2 and 3. Changing the order of
            /// functionCallParameters would swap which calls read and edit use.
            /// </summary>
            public override IActionResult postEdit (IList<IDelayedOperation> a_delayedOperations)
            {
                IActionResult res;
                int processedDelayedOperationsCount = 0;

                // MathMUL im KC 'speed_control_direction_change_percent'
                res = CEdit.MathMUL(this.m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[2], 151191585, null), m_database, a_delayedOperations.Skip(processedDelayedOperationsCount).ToList().AsReadOnly());
                // Stops on any non-OK MathMUL result, so MathSETEx only runs after a completed
                // first step.
                if (res.result != TResult.OK)
                {
                    return res;
                }
                processedDelayedOperationsCount += res.processedDelayedOperationsCount;
                
                // MathSETEx im KC 'speed_control_direction_change_percent_readback'
                res = CMath.MathSETEx(this.m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[3], 151191585, null), m_database, a_delayedOperations.Skip(processedDelayedOperationsCount).ToList().AsReadOnly());
                // Restores the MathMUL-consumed operations ahead of MathSETEx's delayed entries,
                // as in postRead.
                if (res.result == TResult.Delayed)
                {
                    for (int i = 0; i < processedDelayedOperationsCount; ++i)
                    {
                        res.delayedPropertyStore.Insert(i, a_delayedOperations[i]);
                    }
                }          
                
                return res; 
            }
        }
        /// <summary>
        /// After a read and after an edit, one MathMUL step each runs, with function-call parameter
        /// 0 for the read and 1 for the edit. The delayed-operation list is passed through whole.
        /// </summary>
        private class CParameter0x09030031 : CUdoValueParameter
        {
            public CParameter0x09030031(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            ///<summary>
            /// Funktion für 0x09030031 ControlOffset
            ///<para>#FR521610#
            ///<para>#KT646712#</para>
            ///</para>
            ///<para>mTextinfo am 20.07.2017</para>
            ///</summary>
            public override IActionResult postRead (IList<IDelayedOperation> a_delayedOperations)
            {
                // MathMUL im KC 'control_offset_percent-Generic_ReadBack'
                return CEdit.MathMUL(this.m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[0], 151191601, null), m_database, a_delayedOperations);      
            }

            ///<summary>
            /// Funktion für 0x09030031 ControlOffset
            ///<para>#FR521610#
            ///<para>#KT646712#</para>
            ///</para>
            ///<para>mTextinfo am 20.07.2017</para>
            ///</summary>
            public override IActionResult postEdit (IList<IDelayedOperation> a_delayedOperations)
            {
                // MathMUL im KC 'control_offset_percent'
                return CEdit.MathMUL(this.m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[1], 151191601, null), m_database, a_delayedOperations);      
            }
        }
        /// <summary>
        /// Unlike 0x09010120, dependency 0 supplies the unit here, not the default. The default
        /// comes from MathLimit, and dependencies 1, 2 and 3 give the minimum, maximum and
        /// conversion factor.
        /// </summary>
        private class CParameter0x09030040 : CUdoValueParameter
        {
            public CParameter0x09030040(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            ///<summary>
            /// Funktion für 0x09030040 valCutoffPoint | unitCutoff | minCutoff | maxCutoff
            ///<para>#CK069021# HMIP-Umsetzung #FR853021#
            ///
            ///<para>#CK229085# DD-Weitergabe der CutoffPoints
            ///#DD-Variable - 151191616 = CutoffValue</para>
            ///</para>
            ///<para>mTextinfo am 08.08.2017</para>
            ///</summary>
            public override string defaultValue
            {
                // The default is recomputed by MathLimit on each read, from function-call
                // parameter 0.
                get
                {
                    // verweist auf AppName '0x09030040_PositionCutoff'
                    return CMath.MathLimit(this.m_database.currentFunctionTable.buildParamList(103, this.functionCallParameters[0], 151191616, null), m_database);
                }
            }
 
            /// <summary>
            /// The unit is dependency 0's current value text, passed through unparsed.
            /// </summary>
            public override string unit
            {
                get
                {
                    return base.directDependencies[0].getCurrentValue(151191616);
                }
            }
            
            /// <summary>
            /// The minimum is dependency 1's current value parsed as a double, and the parse result
            /// flag is ignored.
            /// </summary>
            public override double minValue
            {
                get
                {
                    double d;
                    CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(151191616), out d);
                    return d;
                }
            }
            
            /// <summary>
            /// The maximum is dependency 2's current value parsed as a double, and the parse result
            /// flag is ignored.
            /// </summary>
            public override double maxValue
            {
                get
                {
                    double d;
                    CMathHelper.tryParseDouble(base.directDependencies[2].getCurrentValue(151191616), out d);
                    return d;
                }
            }
            
            /// <summary>
            /// The conversion factor is taken from dependency 3. The property is protected, so only
            /// the base class and derived types read it.
            /// </summary>
            protected override double conversionFactor
            {
                get
                {
                    double d = 1;
                    CMathHelper.tryParseDouble(base.directDependencies[3].getCurrentValue(151191616), out d);
                    return d;
                }
            } 
        }
        /// <summary>
        /// Same layout as 0x09030040 with its own id. The default comes from MathLimit, and
        /// dependencies 0 to 3 give unit, minimum, maximum and conversion factor in that order.
        /// </summary>
        private class CParameter0x09030041 : CUdoValueParameter
        {
            public CParameter0x09030041(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            ///<summary>
            /// Funktion für 0x09030041 valSizeOfCharactCorrBlockMass | unitSizeOfCharactCorrBlockMass | minSizeOfCharactCorrBlockMass | maxSizeOfCharactCorrBlockMass
            ///<para>#CK069021# HMIP-Umsetzung #FR853021#
            ///
            ///<para>#CK229086# DD-Weitergabe der CharactCorrBlockMass</para>
            ///</para>
            ///<para>mTextinfo am 08.08.2017</para>
            ///</summary>
            public override string defaultValue
            {
                // The default is recomputed by MathLimit on every read, using function-call
                // parameter 0.
                get
                {
                    // verweist auf AppName '0x09030041_SizeCharactCurveCorrBlock'
                    return CMath.MathLimit(this.m_database.currentFunctionTable.buildParamList(103, this.functionCallParameters[0], 151191617, null), m_database);
                }
            }
 
            /// <summary>
            /// Dependency 0's current text is used directly as the unit.
            /// </summary>
            public override string unit
            {
                get
                {
                    return base.directDependencies[0].getCurrentValue(151191617);
                }
            }
            
            /// <summary>
            /// The lower limit is parsed from dependency 1 without checking the parse result.
            /// </summary>
            public override double minValue
            {
                get
                {
                    double d;
                    CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(151191617), out d);
                    return d;
                }
            }
            
            /// <summary>
            /// The upper limit is parsed from dependency 2 without checking the parse result.
            /// </summary>
            public override double maxValue
            {
                get
                {
                    double d;
                    CMathHelper.tryParseDouble(base.directDependencies[2].getCurrentValue(151191617), out d);
                    return d;
                }
            }
            
            /// <summary>
            /// The conversion factor is parsed from dependency 3, and the property is visible only
            /// to the base class and derived types.
            /// </summary>
            protected override double conversionFactor
            {
                get
                {
                    double d = 1;
                    CMathHelper.tryParseDouble(base.directDependencies[3].getCurrentValue(151191617), out d);
                    return d;
                }
            } 
        }
        /// <summary>
        /// A combo parameter whose only override is a single MathSETEx step after an edit.
        /// </summary>
        private class CParameter0x09030050 : CUdoComboParameter
        {
            public CParameter0x09030050(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            /// <summary>
            /// Passes function-call parameter 0 and the whole delayed-operation list to MathSETEx
            /// and returns its result directly.
            /// </summary>
            public override IActionResult postEdit (IList<IDelayedOperation> a_delayedOperations)
            {
                // MathSETEx im KC 'CharactCurveGain_BlockNo'
                return CMath.MathSETEx(this.m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[0], 151191632, null), m_database, a_delayedOperations);
            }
        }
        /// <summary>
        /// Same read and edit pattern as 0x09030031: one MathMUL call each, with function-call
        /// parameter 0 after a read and 1 after an edit.
        /// </summary>
        private class CParameter0x09030100 : CUdoValueParameter
        {
            public CParameter0x09030100(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            ///<summary>
            /// Funktion für 0x09030100 PositionAlarmSensor
            ///<para>#CK166075# Usability</para>
            ///<para>mTextinfo am 15.09.2017</para>
            ///</summary>
            public override IActionResult postRead (IList<IDelayedOperation> a_delayedOperations)
            {
                // MathMUL im KC 'PositionAlarmSensor_readback'
                return CEdit.MathMUL(this.m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[0], 151191808, null), m_database, a_delayedOperations);      
            }

            ///<summary>
            /// Funktion für 0x09030100 PositionAlarmSensor
            ///<para>#CK166075# Usability</para>
            ///<para>mTextinfo am 15.09.2017</para>
            ///</summary>
            public override IActionResult postEdit (IList<IDelayedOperation> a_delayedOperations)
            {
                // MathMUL im KC 'PositionAlarmSensor'
                return CEdit.MathMUL(this.m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[1], 151191808, null), m_database, a_delayedOperations);           
            }
        }
        /// <summary>
        /// The edit chain runs MathSETEx first and MathMUL second, the reverse of 0x09030021.
        /// Minimum and maximum each compute the same range text separately from parameters 2 and 3,
        /// then keep the part before or after '..'.
        /// </summary>
        private class CParameter0x09030301 : CUdoValueParameter
        {
            public CParameter0x09030301(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override IActionResult postEdit (IList<IDelayedOperation> a_delayedOperations)
            {
                IActionResult res;
                // Counts the delayed operations MathSETEx consumed, so MathMUL starts after them.
                int processedDelayedOperationsCount = 0;
                
                // MathSETEx im KC 'detail_alarm_limit_hi_hi_readback'
                res = CMath.MathSETEx(this.m_database.currentFunctionTable.buildParamList(7, this.functionCallParameters[0], 151192321, null), m_database, a_delayedOperations.Skip(processedDelayedOperationsCount).ToList().AsReadOnly());
                // Any MathSETEx result other than OK ends the chain before MathMUL runs.
                if (res.result != TResult.OK)
                {
                    return res;
                }
                processedDelayedOperationsCount += res.processedDelayedOperationsCount;

                // MathMUL im KC 'AlarmLimitHiHi'
                res = CEdit.MathMUL(this.m_database.currentFunctionTable.buildParamList(15, this.functionCallParameters[1], 151192321, null), m_database, a_delayedOperations.Skip(processedDelayedOperationsCount).ToList().AsReadOnly());
                // When MathMUL is delayed, the operations MathSETEx consumed go back to the front
                // of the delayed store in their original order.
                if (res.result == TResult.Delayed)
                {
                    for (int i = 0; i < processedDelayedOperationsCount; ++i)
                    {
                        res.delayedPropertyStore.Insert(i, a_delayedOperations[i]);
                    }
                }          
                
                return res; 
            }

            public override double minValue
            {
                get
                {
                    // CRange im KC 'ValidRange_Slider'
                    double d;
                    // The range text is expected as 'min..max', and the lower bound is everything
                    // before the first '..'. For '-5..105', IndexOf returns 2 and Substring(0, 2)
                    // yields '-5'.
                    string range = CRange.extendRangeToCurrentValue(this.m_database.currentFunctionTable.buildParamList(17, this.functionCallParameters[2], 151192321, null), m_database);
                    CMathHelper.tryParseDouble(range.Substring(0, range.IndexOf("..")), out d);
                    return d;
                }
            }

            public override double maxValue
            {
                get
                {
                    // CRange im KC 'ValidRange_Slider'
                    string range = CRange.extendRangeToCurrentValue(this.m_database.currentFunctionTable.buildParamList(17, this.functionCallParameters[3], 151192321, null), m_database);
                    double d;
                    // Skips the two separator characters. For '-5..105', IndexOf gives 2, so
                    // Substring(4) yields '105'. Reading both limits evaluates
                    // extendRangeToCurrentValue twice.
                    CMathHelper.tryParseDouble(range.Substring(range.IndexOf("..") + 2), out d);
                    return d;
                }
            }
        }
        /// <summary>
        /// Declares no overrides and behaves entirely as CUdoValueParameter built on the given
        /// table.
        /// </summary>
        private class CParameter0x09040022 : CUdoValueParameter
        {
            public CParameter0x09040022(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
        }
        /// <summary>
        /// Declares no overrides and behaves entirely as CUdoValueParameter built on the given
        /// table.
        /// </summary>
        private class CParameter0x09040025 : CUdoValueParameter
        {
            public CParameter0x09040025(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
        }
        /// <summary>
        /// Overrides only the upper limit, computed by MathSUB and parsed to a double.
        /// </summary>
        private class CParameter0x09050000 : CUdoValueParameter
        {
            public CParameter0x09050000(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override double maxValue
            {
                get
                {
                    // MathSUB im KC 'in_1_value_max_value'
                    double d;
                    // The MathSUB result text is parsed into the maximum, and the parse result
                    // flag is ignored.
                    CMathHelper.tryParseDouble(CMath.MathSUB(this.m_database.currentFunctionTable.buildParamList(5, this.functionCallParameters[0], 151322624, null), m_database), out d);
                    return d;
                }
            }
        }
        /// <summary>
        /// Overrides only the lower limit, computed by MathADD and parsed to a double.
        /// </summary>
        private class CParameter0x09050001 : CUdoValueParameter
        {
            public CParameter0x09050001(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override double minValue
            {
                get
                {
                    // MathADD im KC 'in_1_value_min_value'
                    double d;
                    // The MathADD result text is parsed into the minimum, and the parse result
                    // flag is ignored.
                    CMathHelper.tryParseDouble(CMath.MathADD(this.m_database.currentFunctionTable.buildParamList(4, this.functionCallParameters[0], 151322625, null), m_database), out d);
                    return d;
                }
            }
        }
        /// <summary>
        /// Upper limit only, following the same MathSUB-then-parse pattern as 0x09050000 with its
        /// own id.
        /// </summary>
        private class CParameter0x09050006 : CUdoValueParameter
        {
            public CParameter0x09050006(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}

            public override double maxValue
            {
                get
                {
                    // MathSUB im KC 'in_2_value_max_value'
                    double d;
                    // MathSUB's text becomes the maximum through tryParseDouble, and the returned
                    // flag is not checked.
                    CMathHelper.tryParseDouble(CMath.MathSUB(this.m_database.currentFunctionTable.buildParamList(5, this.functionCallParameters[0], 151322630, null), m_database), out d);
                    return d;
                }
            }
        }
        private partial class CParameter0x09050007 : CUdoValueParameter
        {
            /// <summary>
            /// The lower limit is computed by MathADD from function-call parameter 0 and parsed to
            /// a double, mirroring the upper limit in 0x09050006.
            /// </summary>
            public override double minValue
            {
                get
                {
                    // MathADD im KC 'in_2_value_min_value'
                    double d;
                    // MathADD's text result is parsed into the minimum, and the parse result flag
                    // is ignored.
                    CMathHelper.tryParseDouble(CMath.MathADD(this.m_database.currentFunctionTable.buildParamList(4, this.functionCallParameters[0], 151322631, null), m_database), out d);
                    return d;
                }
            }
        }
    }
}
