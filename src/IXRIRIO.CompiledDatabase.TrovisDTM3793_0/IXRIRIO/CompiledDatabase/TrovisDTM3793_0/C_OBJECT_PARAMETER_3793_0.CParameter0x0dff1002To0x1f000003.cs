/*
 * Declares nested private classes of the parameter table, one for each parameter id from
 * 0x0dff1002 to 0x1f000003. Each class derives from a shared string, combo or value parameter base
 * and overrides only what differs for that id. String parameters set a byte limit and ASCII
 * encoding, and some also set a range string. Combo and value parameters in the 0x0e2x groups
 * either take their default from the current value of their first direct dependency, keyed by
 * their own id, or pass edits to CMath or CEdit through a parameter list built by the database's
 * current function table. The two 0x1f parameters convert values through CConvert, passing the
 * value in a string link resolver, and no class holds state of its own.
 */
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using System.Collections.Generic;
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;
	using IXRIRIO.CoreObjects;
	using IXRIRIO.TrovisCommonTools3;
	using IXRIRIO.Udo.Kernel.DataModel;

	public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
	{
		/// <summary>
		/// The six classes 0x0dff1002 to 0x0dff1007 differ only in their names: each is an ASCII
		/// string capped at 256 bytes, and everything else comes from CUdoStringParameter.
		/// </summary>
		private class CParameter0x0dff1002 : CUdoStringParameter
		{
			/// <summary>
			/// The limit counts bytes, not characters; with ASCII each character is one byte, so up
			/// to 256 characters fit.
			/// </summary>
			public override int maxStringByteLength
			{
				get
				{
					return 256;
				}
			}
			/// <summary>
			/// Goes with the byte limit above; every string parameter in this file reports ASCII.
			/// </summary>
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			/// <summary>
			/// The constructor only forwards the owning table to the base; every class here is
			/// built this same way.
			/// </summary>
			public CParameter0x0dff1002(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Same shape as 0x0dff1002; only the class name marks it as a separate parameter id.
		/// </summary>
		private class CParameter0x0dff1003 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 256;
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x0dff1003(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0dff1004 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 256;
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x0dff1004(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0dff1005 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 256;
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x0dff1005(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0dff1006 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 256;
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x0dff1006(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Last of the 256-byte ASCII run; the classes that follow use shorter limits.
		/// </summary>
		private class CParameter0x0dff1007 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 256;
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x0dff1007(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// The 0x0e000030/0x0e000031 pair and the 0x0e010030/0x0e010031 pair mirror each other: the
		/// ...30 member allows 12 bytes and the ...31 member 52 bytes, both ASCII.
		/// </summary>
		private class CParameter0x0e000030 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					// 12 bytes, so at most 12 ASCII characters.
					return 12;
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x0e000030(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e000031 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					// 52 bytes; this class and 0x0e010031 are the only 52-byte limits in the file.
					return 52;
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x0e000031(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Same limits as 0x0e000030 under the 0x0e01 prefix; changing one member of a pair without
		/// the other breaks the match between the two groups.
		/// </summary>
		private class CParameter0x0e010030 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 12;
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x0e010030(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e010031 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 52;
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x0e010031(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Combo parameter with no default override; its only added behaviour is postEdit, which
		/// builds a parameter list from selector 23, the first function-call parameter, its own id
		/// 0xE100001 and no link resolvers, then runs CMath.MathSETEx on it with the database and
		/// the delayed-operation list.
		/// </summary>
		private class CParameter0x0e100001 : CUdoComboParameter
		{
			/// <summary>
			/// Does not call base.postEdit, so the MathSETEx result replaces whatever the base
			/// would return and is passed back unchanged. functionCallParameters must hold at least
			/// one entry, or indexing [0] throws.
			/// </summary>
			public override IActionResult postEdit(IList<IDelayedOperation> a_delayedOperations)
			{
				// The id literal equals the class id; a copy made for another id must change both,
				// as 0x0e110001 below does.
				IActionResult result = CMath.MathSETEx(m_database.currentFunctionTable.buildParamList(23, functionCallParameters[0], 0xE100001, null), m_database,  a_delayedOperations);
				return result;
			}
			public CParameter0x0e100001(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Twin of 0x0e100001 under the 0x0e11 prefix; only the id passed to buildParamList
		/// differs.
		/// </summary>
		private class CParameter0x0e110001 : CUdoComboParameter
		{
			public override IActionResult postEdit(IList<IDelayedOperation> a_delayedOperations)
			{
				IActionResult result = CMath.MathSETEx(m_database.currentFunctionTable.buildParamList(23, functionCallParameters[0], 0xE110001, null), m_database,  a_delayedOperations);
				return result;
			}
			public CParameter0x0e110001(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// First of six groups (0x0e20, 0x0e21, 0x0e22, 0x0e25, 0x0e26, 0x0e27) that share the same
		/// six members. Combos ...0003, ...0005 and ...0007 and value ...0100 take a
		/// dependency-driven default, and values ...011b and ...011c add a preWrite hook.
		/// </summary>
		private class CParameter0x0e200003 : CUdoComboParameter
		{
			/// <summary>
			/// The getter looks the default up on every read, so it follows the dependency's
			/// current value rather than one fixed at construction.
			/// </summary>
			public override string defaultValue
			{
				get
					{
						// The base and offset are added as int literals. Keep the sum equal to
						// the class id; the same base+offset pattern is repeated in the 0x0e21…,
						// 0x0e22…, 0x0e25…, 0x0e26… and 0x0e27… groups.
						return directDependencies[0].getCurrentValue(0xE200000 + 0x3);
					}
			}
			public CParameter0x0e200003(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Same as 0x0e200003 with offset 0x5: 0xE200000 + 0x5 = 0xE200005, so the key passed to
		/// the dependency equals this class's own id.
		/// </summary>
		private class CParameter0x0e200005 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						// directDependencies must hold at least one entry; only the first is
						// consulted, even if more are wired.
						return directDependencies[0].getCurrentValue(0xE200000 + 0x5);
					}
			}
			public CParameter0x0e200005(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Offset 0x7 gives the key 0xE200007.
		/// </summary>
		private class CParameter0x0e200007 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE200000 + 0x7);
					}
			}
			public CParameter0x0e200007(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// A value rather than a combo parameter, but its default comes from the same dependency
		/// lookup; offset 0x100 gives 0xE200000 + 0x100 = 0xE200100.
		/// </summary>
		private class CParameter0x0e200100 : CUdoValueParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE200000 + 0x100);
					}
			}
			public CParameter0x0e200100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Value parameter that keeps the base default and overrides only preWrite.
		/// </summary>
		private class CParameter0x0e20011b : CUdoValueParameter
		{
			/// <summary>
			/// Builds a parameter list from selector 10, the first function-call parameter and its
			/// own id 0xE20011B, and returns the result of CEdit.PostEditBeforeWrite directly.
			/// base.preWrite is not called, so that result alone is what this step returns.
			/// </summary>
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE20011B, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e20011b(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Same hook as 0x0e20011b with id 0xE20011C; in each group the ...011b and ...011c hooks
		/// are the only members that read functionCallParameters, which must be non-empty here too.
		/// </summary>
		private class CParameter0x0e20011c : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE20011C, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e20011c(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// The 0x0e21 group repeats the 0x0e20 group member for member, with base 0xE210000 in
		/// every lookup, so offset 0x3 yields 0xE210003.
		/// </summary>
		private class CParameter0x0e210003 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE210000 + 0x3);
					}
			}
			public CParameter0x0e210003(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e210005 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE210000 + 0x5);
					}
			}
			public CParameter0x0e210005(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e210007 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE210000 + 0x7);
					}
			}
			public CParameter0x0e210007(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Offset 0x100 over base 0xE210000 gives 0xE210100.
		/// </summary>
		private class CParameter0x0e210100 : CUdoValueParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE210000 + 0x100);
					}
			}
			public CParameter0x0e210100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Selector 10 and id 0xE21011B, following the 0x0e20 pattern.
		/// </summary>
		private class CParameter0x0e21011b : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE21011B, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e21011b(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e21011c : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE21011C, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e21011c(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// The 0x0e22 group uses base 0xE220000. If the base were mistyped as 0xE200000, the sum
		/// would silently produce the 0x0e20 group's key, and the compiler would not object because
		/// both are valid ints.
		/// </summary>
		private class CParameter0x0e220003 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE220000 + 0x3);
					}
			}
			public CParameter0x0e220003(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e220005 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE220000 + 0x5);
					}
			}
			public CParameter0x0e220005(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e220007 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE220000 + 0x7);
					}
			}
			public CParameter0x0e220007(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// 0xE220000 + 0x100 = 0xE220100.
		/// </summary>
		private class CParameter0x0e220100 : CUdoValueParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE220000 + 0x100);
					}
			}
			public CParameter0x0e220100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Hook id 0xE22011B, with the same selector and argument order as the other preWrite
		/// hooks.
		/// </summary>
		private class CParameter0x0e22011b : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE22011B, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e22011b(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e22011c : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE22011C, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e22011c(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// The 0x0e25 group uses base 0xE250000, with the same six members and the same lookup and
		/// hook rules as 0x0e20.
		/// </summary>
		private class CParameter0x0e250003 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE250000 + 0x3);
					}
			}
			public CParameter0x0e250003(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e250005 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE250000 + 0x5);
					}
			}
			public CParameter0x0e250005(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e250007 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE250000 + 0x7);
					}
			}
			public CParameter0x0e250007(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// 0xE250000 + 0x100 = 0xE250100.
		/// </summary>
		private class CParameter0x0e250100 : CUdoValueParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE250000 + 0x100);
					}
			}
			public CParameter0x0e250100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Hook id 0xE25011B.
		/// </summary>
		private class CParameter0x0e25011b : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE25011B, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e25011b(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e25011c : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE25011C, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e25011c(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// The 0x0e26 group uses base 0xE260000.
		/// </summary>
		private class CParameter0x0e260003 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE260000 + 0x3);
					}
			}
			public CParameter0x0e260003(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e260005 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE260000 + 0x5);
					}
			}
			public CParameter0x0e260005(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e260007 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE260000 + 0x7);
					}
			}
			public CParameter0x0e260007(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// 0xE260000 + 0x100 = 0xE260100.
		/// </summary>
		private class CParameter0x0e260100 : CUdoValueParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE260000 + 0x100);
					}
			}
			public CParameter0x0e260100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Hook id 0xE26011B.
		/// </summary>
		private class CParameter0x0e26011b : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE26011B, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e26011b(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e26011c : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE26011C, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e26011c(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// The 0x0e27 group uses base 0xE270000 and is the last of the six groups.
		/// </summary>
		private class CParameter0x0e270003 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE270000 + 0x3);
					}
			}
			public CParameter0x0e270003(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e270005 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE270000 + 0x5);
					}
			}
			public CParameter0x0e270005(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e270007 : CUdoComboParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE270000 + 0x7);
					}
			}
			public CParameter0x0e270007(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// 0xE270000 + 0x100 = 0xE270100.
		/// </summary>
		private class CParameter0x0e270100 : CUdoValueParameter
		{
			public override string defaultValue
			{
				get
					{
						return directDependencies[0].getCurrentValue(0xE270000 + 0x100);
					}
			}
			public CParameter0x0e270100(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x0e27011b : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE27011B, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e27011b(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Hook id 0xE27011C, the last preWrite hook in the file.
		/// </summary>
		private class CParameter0x0e27011c : CUdoValueParameter
		{
			public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
			{
				return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 0xE27011C, null), m_database,  a_delayedOperations);
			}
			public CParameter0x0e27011c(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// The four 0x1b0003xx strings are all ASCII and differ in byte limit (8, 32, 32, 16) and
		/// in the range string. 0x1b000300, 0x1b000301 and 0x1b000303 each return the same range
		/// literal, while 0x1b000302 keeps the base class's range.
		/// </summary>
		private class CParameter0x1b000300 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					// 8 bytes, the smallest limit in the file.
					return 8;
				}
			}
			/// <summary>
			/// The same literal appears in 0x1b000301 and 0x1b000303; each class has its own copy,
			/// so editing one does not change the others.
			/// </summary>
			public override string rangeString
			{
				get
				{
					return " .._";
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x1b000300(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x1b000301 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					return 32;
				}
			}
			public override string rangeString
			{
				get
				{
					return " .._";
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x1b000301(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Unlike its neighbours, it has no rangeString override, so the base class's range
		/// applies; only the 32-byte limit and ASCII are set.
		/// </summary>
		private class CParameter0x1b000302 : CUdoStringParameter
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
			public CParameter0x1b000302(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		private class CParameter0x1b000303 : CUdoStringParameter
		{
			public override int maxStringByteLength
			{
				get
				{
					// 16 bytes, between the 8-byte 0x1b000300 and the 32-byte pair.
					return 16;
				}
			}
			public override string rangeString
			{
				get
				{
					return " .._";
				}
			}
			public override StringType stringType
			{
				get
				{
					return StringType.ASCII;
				}
			}
			public CParameter0x1b000303(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Value parameter whose raw and processed forms are converted by CConvert's
		/// seconds-to-time functions. Both directions build a parameter list from selector 8, a
		/// null function-call parameter and id 0x1F000002.
		/// </summary>
		private class CParameter0x1f000002 : CUdoValueParameter
		{
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				// A fresh one-element resolver array is built on each call, so no state carries
				// over between conversions.
				CBaseLinkResolver[] ls = new CBaseLinkResolver[1];
				// The incoming raw string reaches the converter through a CStringLinkResolver
				// rather than as a plain argument, and it is the list's only link resolver.
				ls[0] = new CStringLinkResolver(a_strRawValue, m_database, false);
				TConvertInResult result = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 0x1F000002, ls), m_database);
				return result;
			}
			/// <summary>
			/// Reverse direction with the same selector, null and id, but here the processed string
			/// goes into the resolver, and ConvertSecondsToTimeToRaw returns a string rather than a
			/// TConvertInResult.
			/// </summary>
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] ls = new CBaseLinkResolver[1];
				ls[0] = new CStringLinkResolver(a_strProcValue, m_database, false);
				string result = CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 0x1F000002, ls), m_database);
				return result;
			}
			public CParameter0x1f000002(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
		/// <summary>
		/// Identical to 0x1f000002 except for the id 0x1F000003 passed in both directions.
		/// </summary>
		private class CParameter0x1f000003 : CUdoValueParameter
		{
			public override TConvertInResult getProcessedFromRaw(string a_strRawValue)
			{
				CBaseLinkResolver[] ls = new CBaseLinkResolver[1];
				ls[0] = new CStringLinkResolver(a_strRawValue, m_database, false);
				TConvertInResult result = CConvert.ConvertSecondsToTimeToProcessed(m_database.currentFunctionTable.buildParamList(8, null, 0x1F000003, ls), m_database);
				return result;
			}
			public override string getRawFromProcessed(string a_strProcValue)
			{
				CBaseLinkResolver[] ls = new CBaseLinkResolver[1];
				ls[0] = new CStringLinkResolver(a_strProcValue, m_database, false);
				// Only the id literal distinguishes this call from the matching one in 0x1f000002.
				string result = CConvert.ConvertSecondsToTimeToRaw(m_database.currentFunctionTable.buildParamList(8, null, 0x1F000003, ls), m_database);
				return result;
			}
			public CParameter0x1f000003(CBaseParameterTable a_parameterTable) : base(a_parameterTable)
			{
			}
		}
	}
}
