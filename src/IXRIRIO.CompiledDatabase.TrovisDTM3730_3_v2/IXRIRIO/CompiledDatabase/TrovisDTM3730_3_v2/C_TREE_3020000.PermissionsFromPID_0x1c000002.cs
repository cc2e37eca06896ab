/*
 * Adds permission predicates to the tree table. Most of them read one entry of directDependencies,
 * parse its current value as a double and test it against 1, sometimes together with
 * m_database.userLevel. The three Function_200 methods instead pass a parameter list built from
 * the current function table to CMath.visibleIfChildVisible. No method here writes any field: each
 * reads the dependency value and the user level again on every call, so the result follows
 * whatever those hold at that moment. A value that does not parse makes a method throw rather than
 * return false. The dependency slots run in order from 194 to 264, and the Function_200 methods
 * use none.
 */
using System;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	public partial class C_TREE_3020000 : CUdoTreeTable
	{
		/// <summary>
		/// Grants when the linked value is at least 1 or the user level is 10 or more. For example,
		/// value 0.5 with level 3 gives false, value 0.5 with level 10 gives true, and value 1 with
		/// level 0 gives true.
		/// </summary>
		internal bool getPermissionPID_0x1c000002_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			// The parse runs before the user level is looked at, so a user at level 10 or above
			// still gets the exception when the value cannot be parsed. getCurrentValue receives
			// -1 exactly as written.
			if (!CMathHelper.tryParseDouble(directDependencies[194].getCurrentValue(-1), out num))
			{
				// The message carries the link identifier from the method name, so a failure can
				// be traced to its dependency even though the slot index is not included.
				throw new Exception("Link:&0x1c000002 not valid");
			}
			// The || short-circuits: once the value reaches 1, userLevel is not read. If the
			// parsed value were NaN, the comparison would be false and only the level test could
			// grant.
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// Unlike the OR form, the linked value must be at least 1 in every case. Given that, the
		/// user level must be exactly 0 or at least 10, so levels 1 through 9 are refused.
		/// </summary>
		internal bool getPermissionPID_0x1c000002_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			// Reads slot 195 rather than 194. Each method owns its own slot, so the two predicates
			// for the same link read separate dependency entries.
			if (!CMathHelper.tryParseDouble(directDependencies[195].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000002 not valid");
			}
			// Worked cases: value 2 with level 0 gives true, value 2 with level 5 gives false,
			// value 2 with level 12 gives true, and value 0 with level 12 gives false because the
			// && is checked first.
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		/// <summary>
		/// Same OR test as the first method, applied to the 0x1c000001 link through slot 196.
		/// </summary>
		internal bool getPermissionPID_0x1c000001_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[196].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000001 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// AND form for the 0x1c000001 link. It reads slot 197, next after its OR counterpart,
		/// matching the pairing used for 0x1c000002.
		/// </summary>
		internal bool getPermissionPID_0x1c000001_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[197].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000001 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		/// <summary>
		/// OR form for the 0x1c000003 link, on slot 198.
		/// </summary>
		internal bool getPermissionPID_0x1c000003_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[198].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000003 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// AND form for the 0x1c000003 link, on slot 199.
		/// </summary>
		internal bool getPermissionPID_0x1c000003_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[199].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000003 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		/// <summary>
		/// OR form for the 0x1c000015 link, on slot 200.
		/// </summary>
		internal bool getPermissionPID_0x1c000015_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[200].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000015 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// AND form for the 0x1c000015 link, on slot 201. A level of 0 passes here only when the
		/// value is also at least 1.
		/// </summary>
		internal bool getPermissionPID_0x1c000015_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[201].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000015 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		/// <summary>
		/// OR form for the 0x1c000a51 link, on slot 202. The link also has a level-free test
		/// further down, on slot 262.
		/// </summary>
		internal bool getPermissionPID_0x1c000a51_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[202].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a51 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// AND form for the 0x1c000a51 link, on slot 203.
		/// </summary>
		internal bool getPermissionPID_0x1c000a51_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[203].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a51 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		internal bool getPermissionPID_0x1c000a54_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[204].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a54 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000a54_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[205].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a54 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		/// <summary>
		/// The 0x1c00001b link has only this OR form, so slot 206 is followed directly by the
		/// 0x1c000020 pair on 207 and 208.
		/// </summary>
		internal bool getPermissionPID_0x1c00001b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[206].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c00001b not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000020_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[207].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000020 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000020_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[208].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000020 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		internal bool getPermissionPID_0x1c000a53_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[209].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a53 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000a53_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[210].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a53 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		internal bool getPermissionPID_0x1c000a55_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[211].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a55 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000a55_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[212].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a55 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		/// <summary>
		/// OR-only test for the 0x1c003a5e link, on slot 213. No AND form follows, so the next
		/// method starts at 214.
		/// </summary>
		internal bool getPermissionPID_0x1c003a5e_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[213].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c003a5e not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c00001a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[214].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c00001a not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c00001a_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[215].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c00001a not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		internal bool getPermissionPID_0x1c000024_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[216].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000024 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// Builds its answer from function 200 rather than from a dependency value. It does not
		/// touch directDependencies, so the slot numbering continues at 217 in the next method.
		/// </summary>
		internal bool getPermission_Function_200_V1()
		{
			// Uses entry 1 of functionCallParameters, passing -1 and null as written. The boolean
			// returned by CMath.visibleIfChildVisible is returned unchanged, and userLevel is not
			// consulted here.
			return CMath.visibleIfChildVisible(m_database.currentFunctionTable.buildParamList(200, base.functionCallParameters[1], -1, null), m_database);
		}

		/// <summary>
		/// Resumes the dependency slots at 217, right after the 216 used before the Function_200_V1
		/// method.
		/// </summary>
		internal bool getPermissionPID_0x1c0000a2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[217].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000a2 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000c9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[218].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000c9 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000a0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[219].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000a0 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000a1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[220].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000a1 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000dd_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[221].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000dd not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// Same call as Function_200_V1, but with entry 2 of functionCallParameters, so its answer
		/// can differ only through that parameter.
		/// </summary>
		internal bool getPermission_Function_200_V2()
		{
			// Again no dependency slot is read. The surrounding methods go from 221 to 222 across
			// this one.
			return CMath.visibleIfChildVisible(m_database.currentFunctionTable.buildParamList(200, base.functionCallParameters[2], -1, null), m_database);
		}

		internal bool getPermissionPID_0x1c000096_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[222].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000096 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c00009d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[223].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c00009d not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000092_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[224].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000092 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000d3_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[225].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000d3 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// Third function-200 check, with entry 3 of functionCallParameters. Like the other two, it
		/// raises no parse exception of its own here.
		/// </summary>
		internal bool getPermission_Function_200_V3()
		{
			return CMath.visibleIfChildVisible(m_database.currentFunctionTable.buildParamList(200, base.functionCallParameters[3], -1, null), m_database);
		}

		internal bool getPermissionPID_0x1c000a5b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[226].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a5b not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000033_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[227].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000033 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000032_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[228].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000032 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000a5c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[229].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a5c not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000039_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[230].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000039 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000038_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[231].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000038 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// OR form for the 0x1c0000c6 link, on slot 232. Its AND partner follows on 233.
		/// </summary>
		internal bool getPermissionPID_0x1c0000c6_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[232].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000c6 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// AND form for the 0x1c0000c6 link. Value 1 with level 0 grants, and value 1 with level 9
		/// refuses.
		/// </summary>
		internal bool getPermissionPID_0x1c0000c6_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[233].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000c6 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		internal bool getPermissionPID_0x1c003a5d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[234].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c003a5d not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c00009c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[235].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c00009c not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// Tests for exact equality with 1 instead of at least 1. A value of 2 or 1.5 therefore
		/// fails this part, even though it would pass the GreaterOrEqual methods.
		/// </summary>
		internal bool getPermissionPID_0x1c0000c3_Equals_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[236].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000c3 not valid");
			}
			// Examples: value 1 with level 3 gives true, value 2 with level 3 gives false, and
			// value 2 with level 10 gives true through the level test.
			return num == 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// Requires the value to equal exactly 1 and the level to be 0 or at least 10. Value 1 with
		/// level 0 gives true, and value 2 with level 0 gives false.
		/// </summary>
		internal bool getPermissionPID_0x1c0000c3_Equals_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[237].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000c3 not valid");
			}
			// Exact double equality succeeds only when the parse yields precisely 1.0. A parsed
			// result such as 0.9999 fails.
			return num == 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		/// <summary>
		/// Exact-equality OR form for the 0x1c0000c4 link, on slot 238.
		/// </summary>
		internal bool getPermissionPID_0x1c0000c4_Equals_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[238].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000c4 not valid");
			}
			return num == 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// Exact-equality AND form for the 0x1c0000c4 link, on slot 239. It has the same level rule
		/// as the other AND forms.
		/// </summary>
		internal bool getPermissionPID_0x1c0000c4_Equals_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[239].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000c4 not valid");
			}
			return num == 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		internal bool getPermissionPID_0x1c00009b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[240].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c00009b not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000c2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[241].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000c2 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000095_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[242].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000095 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// AND form for the 0x1c000095 link, on slot 243. It follows its OR form on 242.
		/// </summary>
		internal bool getPermissionPID_0x1c000095_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[243].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000095 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		internal bool getPermissionPID_0x1c000099_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[244].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000099 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000094_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[245].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000094 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c00009a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[246].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c00009a not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c000a52_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[247].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a52 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// AND form for the 0x1c000a52 link, on slot 248.
		/// </summary>
		internal bool getPermissionPID_0x1c000a52_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[248].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a52 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		internal bool getPermissionPID_0x1c0000d7_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[249].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000d7 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// AND form for the 0x1c0000d7 link, on slot 250.
		/// </summary>
		internal bool getPermissionPID_0x1c0000d7_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[250].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000d7 not valid");
			}
			return num >= 1.0 && (m_database.userLevel == 0 || m_database.userLevel >= 10);
		}

		internal bool getPermissionPID_0x1c0000de_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[251].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000de not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000df_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[252].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000df not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000e0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[253].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000e0 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000e1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[254].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000e1 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000e2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[255].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000e2 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		internal bool getPermissionPID_0x1c0000e3_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[256].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c0000e3 not valid");
			}
			return num >= 1.0 || m_database.userLevel >= 10;
		}

		/// <summary>
		/// From here on the predicates ignore the user level completely, and only the linked value
		/// decides. Even a level of 10 or more is refused when the value is below 1.
		/// </summary>
		internal bool getPermissionPID_0x1c00001d_GreaterOrEqual_1()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[257].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c00001d not valid");
			}
			// Examples: value 1 or 3 gives true, and value 0 or 0.99 gives false, whoever the user
			// is.
			return num >= 1.0;
		}

		/// <summary>
		/// Names the same link as the first method but reads its own slot, 258. The two can only
		/// agree if both dependency entries report the same value.
		/// </summary>
		internal bool getPermissionPID_0x1c000002_GreaterOrEqual_1()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[258].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000002 not valid");
			}
			return num >= 1.0;
		}

		/// <summary>
		/// Level-free test on the 0x1c000001 link, slot 259, separate from slots 196 and 197 used
		/// by its level-aware forms.
		/// </summary>
		internal bool getPermissionPID_0x1c000001_GreaterOrEqual_1()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[259].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000001 not valid");
			}
			return num >= 1.0;
		}

		internal bool getPermissionPID_0x1c000003_GreaterOrEqual_1()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[260].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000003 not valid");
			}
			return num >= 1.0;
		}

		internal bool getPermissionPID_0x1c000015_GreaterOrEqual_1()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[261].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000015 not valid");
			}
			return num >= 1.0;
		}

		internal bool getPermissionPID_0x1c000a51_GreaterOrEqual_1()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[262].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c000a51 not valid");
			}
			return num >= 1.0;
		}

		/// <summary>
		/// The 0x1c00000d link appears only in this level-free form, on slot 263.
		/// </summary>
		internal bool getPermissionPID_0x1c00000d_GreaterOrEqual_1()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[263].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c00000d not valid");
			}
			return num >= 1.0;
		}

		/// <summary>
		/// Last predicate in the run. It reads slot 264, the highest index used in this part of the
		/// class.
		/// </summary>
		internal bool getPermissionPID_0x1c00000a_GreaterOrEqual_1()
		{
			double num;
			if (!CMathHelper.tryParseDouble(directDependencies[264].getCurrentValue(-1), out num))
			{
				throw new Exception("Link:&0x1c00000a not valid");
			}
			return num >= 1.0;
		}
	}
}
