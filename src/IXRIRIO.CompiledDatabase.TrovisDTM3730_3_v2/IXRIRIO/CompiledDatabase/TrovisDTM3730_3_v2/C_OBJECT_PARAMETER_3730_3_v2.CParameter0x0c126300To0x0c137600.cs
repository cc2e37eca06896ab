/*
 * Defines parameter classes nested in the C_OBJECT_PARAMETER_3730_3_v2 table, each deriving from
 * CUdoValueParameter and overriding only the hooks it needs. Most of them take their display unit
 * and a numeric scale factor from two direct dependencies, asking each for its current value with
 * the same per-class numeric key. Some run a confirmation step in preWrite before a value is
 * written, built from constant tree items or from a function-table parameter list. Others route
 * raw-to-processed and processed-to-raw conversion through the database's current function table
 * and a CConvert routine. Every constructor hands the owning table to the base class.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using System.Collections.Generic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
    {


        #region IUdoValueParameter Custom Classes

        partial class CParameter0x0c126300 : CUdoValueParameter
        {
			/// <summary>
			/// Only a constructor is declared here, so every behaviour of this parameter comes from
			/// CUdoValueParameter.
			/// </summary>
			public CParameter0x0c126300(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-scale pattern: dependency slot 0 supplies the unit text and slot 1 supplies the
		/// factor text, both read with this class's own numeric key, so the dependency list needs
		/// at least two entries in that order or the indexing fails.
		/// </summary>
		class CParameter0x0c126400 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					// The unit is fetched again on every access rather than cached, so it follows
					// whatever the dependency currently holds.
					return base.directDependencies[0].getCurrentValue(202531840);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					// The factor is whatever tryParseDouble writes into conv from dependency 1's
					// text; it uses the same key as the unit read, so the two values stay paired
					// for this parameter.
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202531840), out conv);
					return conv;
				}
			}
			/// <summary>
			/// Passes the owning table to the base; the unit and factor overrides above need no
			/// state of their own.
			/// </summary>
			public CParameter0x0c126400(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same unit-and-factor shape as the class above; only the key passed to getCurrentValue
		/// differs.
		/// </summary>
		class CParameter0x0c126500 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					// Slot 0 again gives the unit; swapping the slot indices would show the factor
					// text as the unit.
					return base.directDependencies[0].getCurrentValue(202532096);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202532096), out conv);
					return conv;
				}
			}
			public CParameter0x0c126500(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Another unit-and-factor parameter; any change to how the factor is parsed has to be
		/// repeated in every sibling, since each holds its own copy of this code.
		/// </summary>
		class CParameter0x0c126600 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202532352);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202532352), out conv);
					return conv;
				}
			}
			public CParameter0x0c126600(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

        /// <summary>
        /// Same pattern, with its own key for both dependency reads.
        /// </summary>
        class CParameter0x0c127000 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202534912);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					// A factor text that fails to parse still yields whatever tryParseDouble
					// leaves in conv, and that number is returned as the scale.
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202534912), out conv);
					return conv;
				}
			}
			public CParameter0x0c127000(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter; its two getCurrentValue calls must keep one shared key.
		/// </summary>
		class CParameter0x0c127100 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202535168);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202535168), out conv);
					return conv;
				}
			}
			public CParameter0x0c127100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same structure: unit from dependency 0, factor from dependency 1.
		/// </summary>
		class CParameter0x0c127200 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202535424);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202535424), out conv);
					return conv;
				}
			}
			public CParameter0x0c127200(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter keyed by its own constant.
		/// </summary>
		class CParameter0x0c127300 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202535680);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202535680), out conv);
					return conv;
				}
			}
			public CParameter0x0c127300(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same pattern; nothing here checks how many dependencies exist before indexing slots 0
		/// and 1.
		/// </summary>
		class CParameter0x0c127400 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202535936);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202535936), out conv);
					return conv;
				}
			}
			public CParameter0x0c127400(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter with its own key.
		/// </summary>
		class CParameter0x0c127500 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202536192);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202536192), out conv);
					return conv;
				}
			}
			public CParameter0x0c127500(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same two-dependency pattern as its siblings.
		/// </summary>
		class CParameter0x0c127600 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202536448);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202536448), out conv);
					return conv;
				}
			}
			public CParameter0x0c127600(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

        /// <summary>
        /// Unit-and-factor parameter; the unit and factor are read independently, so each access
        /// asks the dependency afresh.
        /// </summary>
        class CParameter0x0c128000 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202539008);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202539008), out conv);
					return conv;
				}
			}
			public CParameter0x0c128000(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same structure, its own key.
		/// </summary>
		class CParameter0x0c128100 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202539264);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202539264), out conv);
					return conv;
				}
			}
			public CParameter0x0c128100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter.
		/// </summary>
		class CParameter0x0c128200 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202539520);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202539520), out conv);
					return conv;
				}
			}
			public CParameter0x0c128200(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same two-dependency pattern.
		/// </summary>
		class CParameter0x0c128300 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202539776);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202539776), out conv);
					return conv;
				}
			}
			public CParameter0x0c128300(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter keyed by its own constant.
		/// </summary>
		class CParameter0x0c128400 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202540032);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202540032), out conv);
					return conv;
				}
			}
			public CParameter0x0c128400(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same shape; keep slot 0 for the unit and slot 1 for the factor.
		/// </summary>
		class CParameter0x0c128500 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202540288);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202540288), out conv);
					return conv;
				}
			}
			public CParameter0x0c128500(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Last of this run of unit-and-factor parameters before the write-confirmation and
		/// conversion classes.
		/// </summary>
		class CParameter0x0c128600 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202540544);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202540544), out conv);
					return conv;
				}
			}
			public CParameter0x0c128600(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		class CParameter0x0c13000c : CUdoValueParameter
        {
			/// <summary>
			/// Before a write, hands CEdit.PostEditBeforeWrite a fixed three-item argument list
			/// along with the database and the caller's delayed-operation list, and returns its
			/// result unchanged, so whether the write goes ahead is decided there.
			/// </summary>
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				// The arguments are two integer constants of 1 followed by the prompt string; they
				// are rebuilt on every call and depend on no parameter state.
				return CEdit.PostEditBeforeWrite(new ITreeItem[]
				{
					new TConstIntITreeItem(1),
					new TConstIntITreeItem(1),
					new TConstStringITreeItem("Reset ausführen?")
				}, m_database, a_delayedOperations);
			}
			public CParameter0x0c13000c(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		class CParameter0x0c13000d : CUdoValueParameter
        {
			/// <summary>
			/// Same confirmation step as the class above, with identical constant arguments.
			/// </summary>
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(new ITreeItem[]
				{
					new TConstIntITreeItem(1),
					new TConstIntITreeItem(1),
					new TConstStringITreeItem("Reset ausführen?")
				}, m_database, a_delayedOperations);
			}
			public CParameter0x0c13000d(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		class CParameter0x0c13000e : CUdoValueParameter
        {
			/// <summary>
			/// Raw-to-processed conversion: the raw text is wrapped in a string link resolver so
			/// the function table can consume it as an argument.
			/// </summary>
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] array = new CBaseLinkResolver[]
				{
					new CStringLinkResolver(a_strRawValue, m_database, false)
				};
				// Builds a parameter list for function 22 from functionCallParameters[0], this
				// parameter's key and the wrapped raw value, then lets ConvertValueExToProcessed
				// evaluate it and wraps the result in TConvertInResult.
				return new TConvertInResult(CConvert.ConvertValueExToProcessed(m_database.currentFunctionTable.buildParamList(22, base.functionCallParameters[0], 202571790, array), m_database));
			}
			
			/// <summary>
			/// The write direction mirrors the read direction but takes functionCallParameters[1],
			/// so index 0 serves reading and index 1 serves writing, and both entries must exist.
			/// </summary>
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] array = new CBaseLinkResolver[]
				{
					new CStringLinkResolver(a_strProcValue, m_database, false)
				};
				// The raw string comes straight back from ConvertValueExToRaw without a
				// TConvertInResult wrapper, unlike the read direction.
				return CConvert.ConvertValueExToRaw(m_database.currentFunctionTable.buildParamList(22, base.functionCallParameters[1], 202571790, array), m_database);
			}
			public CParameter0x0c13000e(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		class CParameter0x0c130014 : CUdoValueParameter
        {
			/// <summary>
			/// The confirmation arguments come from the function table rather than from constants:
			/// function 10 with functionCallParameters[0] and no extra link resolvers (null).
			/// </summary>
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, base.functionCallParameters[0], 202571796, null), m_database, a_delayedOperations);
			}
			public CParameter0x0c130014(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		class CParameter0x0c13001d : CUdoValueParameter
        {
			/// <summary>
			/// Same paired conversion as the earlier function-22 parameter, under its own key.
			/// </summary>
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] array = new CBaseLinkResolver[]
				{
					new CStringLinkResolver(a_strRawValue, m_database, false)
				};
				// Read direction uses functionCallParameters[0].
				return new TConvertInResult(CConvert.ConvertValueExToProcessed(m_database.currentFunctionTable.buildParamList(22, base.functionCallParameters[0], 202571805, array), m_database));
			}
			
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] array = new CBaseLinkResolver[]
				{
					new CStringLinkResolver(a_strProcValue, m_database, false)
				};
				// Write direction uses functionCallParameters[1], with the same function number
				// and key as the read direction.
				return CConvert.ConvertValueExToRaw(m_database.currentFunctionTable.buildParamList(22, base.functionCallParameters[1], 202571805, array), m_database);
			}
			public CParameter0x0c13001d(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		class CParameter0x0c131300 : CUdoValueParameter
        {
			/// <summary>
			/// Converts between a raw seconds count and a time display through the seconds-to-time
			/// routines of CConvert.
			/// </summary>
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] array = new CBaseLinkResolver[]
				{
					new CStringLinkResolver(a_strRawValue, m_database, false)
				};
				// Function 8 is built with null in place of a function-call parameter, so this
				// class needs no functionCallParameters entries; the only input is the wrapped raw
				// text.
				return CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 202576640, array), m_database);
			}
			
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] array = new CBaseLinkResolver[]
				{
					new CStringLinkResolver(a_strProcValue, m_database, false)
				};
				// The reverse conversion uses the same function number, null argument and key,
				// changing only the CConvert routine used.
				return CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 202576640, array), m_database);
			}
			public CParameter0x0c131300(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Back to the unit-and-factor pattern: dependency 0 for unit, dependency 1 for factor.
		/// </summary>
		class CParameter0x0c135000 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202592256);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202592256), out conv);
					return conv;
				}
			}
			public CParameter0x0c135000(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same pattern with its own key.
		/// </summary>
		class CParameter0x0c135100 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202592512);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202592512), out conv);
					return conv;
				}
			}
			public CParameter0x0c135100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter.
		/// </summary>
		class CParameter0x0c135200 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202592768);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202592768), out conv);
					return conv;
				}
			}
			public CParameter0x0c135200(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same two-dependency structure.
		/// </summary>
		class CParameter0x0c135300 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202593024);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202593024), out conv);
					return conv;
				}
			}
			public CParameter0x0c135300(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter keyed by its own constant.
		/// </summary>
		class CParameter0x0c135400 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202593280);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202593280), out conv);
					return conv;
				}
			}
			public CParameter0x0c135400(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same pattern; the key must match in both getters.
		/// </summary>
		class CParameter0x0c135500 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202593536);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202593536), out conv);
					return conv;
				}
			}
			public CParameter0x0c135500(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter.
		/// </summary>
		class CParameter0x0c135600 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202593792);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202593792), out conv);
					return conv;
				}
			}
			public CParameter0x0c135600(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

        /// <summary>
        /// Same shape as the other unit-and-factor classes.
        /// </summary>
        class CParameter0x0c136000 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202596352);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202596352), out conv);
					return conv;
				}
			}
			public CParameter0x0c136000(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter with its own key.
		/// </summary>
		class CParameter0x0c136100 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202596608);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202596608), out conv);
					return conv;
				}
			}
			public CParameter0x0c136100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same two-dependency pattern.
		/// </summary>
		class CParameter0x0c136200 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202596864);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202596864), out conv);
					return conv;
				}
			}
			public CParameter0x0c136200(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter.
		/// </summary>
		class CParameter0x0c136300 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202597120);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202597120), out conv);
					return conv;
				}
			}
			public CParameter0x0c136300(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same structure, keyed separately.
		/// </summary>
		class CParameter0x0c136400 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202597376);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202597376), out conv);
					return conv;
				}
			}
			public CParameter0x0c136400(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter.
		/// </summary>
		class CParameter0x0c136500 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202597632);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202597632), out conv);
					return conv;
				}
			}
			public CParameter0x0c136500(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same two-dependency pattern.
		/// </summary>
		class CParameter0x0c136600 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202597888);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202597888), out conv);
					return conv;
				}
			}
			public CParameter0x0c136600(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

        /// <summary>
        /// Unit-and-factor parameter with its own key.
        /// </summary>
        class CParameter0x0c137000 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202600448);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202600448), out conv);
					return conv;
				}
			}
			public CParameter0x0c137000(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same shape.
		/// </summary>
		class CParameter0x0c137100 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202600704);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202600704), out conv);
					return conv;
				}
			}
			public CParameter0x0c137100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter.
		/// </summary>
		class CParameter0x0c137200 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202600960);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202600960), out conv);
					return conv;
				}
			}
			public CParameter0x0c137200(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same two-dependency pattern.
		/// </summary>
		class CParameter0x0c137300 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202601216);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202601216), out conv);
					return conv;
				}
			}
			public CParameter0x0c137300(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Unit-and-factor parameter.
		/// </summary>
		class CParameter0x0c137400 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202601472);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202601472), out conv);
					return conv;
				}
			}
			public CParameter0x0c137400(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		/// <summary>
		/// Same shape, with its own key in both reads.
		/// </summary>
		class CParameter0x0c137500 : CUdoValueParameter
        {
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202601728);
				}
			}
			
			protected override double conversionFactor
			{
				get
				{
					double conv = 1.0;
					CMathHelper.tryParseDouble(base.directDependencies[1].getCurrentValue(202601728), out conv);
					return conv;
				}
			}
			public CParameter0x0c137500(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}

		partial class CParameter0x0c137600 : CUdoValueParameter
        {
			/// <summary>
			/// This declaration overrides only unit, still reading dependency slot 0 with its own
			/// key.
			/// </summary>
			public override string unit
			{
				get
				{
					return base.directDependencies[0].getCurrentValue(202601984);
				}
			}
		}
        #endregion
    }
}
