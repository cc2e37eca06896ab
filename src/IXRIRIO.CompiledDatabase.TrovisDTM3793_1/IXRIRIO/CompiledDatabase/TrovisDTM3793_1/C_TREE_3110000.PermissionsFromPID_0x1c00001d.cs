/*
 * Each method in this partial class is a yes-or-no permission check. It reads one or more values
 * from the inherited directDependencies list, parses each one as a double, and combines a
 * threshold test on those values with m_database.userLevel. The steps are the same every time:
 * read the slot's current value, parse it, and if parsing fails throw System.Exception naming that
 * link, then evaluate the rule. Two level rules recur. The either-or form grants access when the
 * value is at least 1 or the level is at least 10. The gated form needs the value test to pass and
 * the level to be exactly 0 or at least 10. Each method reads its own fixed slot, 202 through 273
 * in file order, so these indices must stay matched to the entry order of directDependencies when
 * methods are added or moved. The methods keep no state and write nothing, so they can be called
 * in any order, and every call reads its slot again.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
    public partial class C_TREE_3110000 : IXRIRIO.Udo.Kernel.DataModel.CUdoTreeTable
    {
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c00001d_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c00001d_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c00001d;
			// Slot 202 feeds this gated check. The value must reach 1 before the level is looked
			// at, and then level 0 or level 10 and up passes. Worked cases: value 1 with level 0
			// gives true; value 1 with level 5 gives false; value 1 with level 10 gives true;
			// value 0 gives false whatever the level.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[202].getCurrentValue(-1), out l_db_0x1c00001d))
				throw new System.Exception("Link:&0x1c00001d not valid");

			// value
			return
				(l_db_0x1c00001d >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000002_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000002_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000002;
			// Either-or form on slot 203. Value 0 with level 10 gives true, value 0 with level 9
			// gives false, and value 1 gives true at any level. Parsing runs before the level is
			// checked, so an unparsable slot throws even for a level-10 user.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[203].getCurrentValue(-1), out l_db_0x1c000002))
				throw new System.Exception("Link:&0x1c000002 not valid");

			// value
			return
				(l_db_0x1c000002 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000002_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000002_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000002;
			// This is the same link id as the previous check, but it is read from slot 204 rather
			// than 203. Each method therefore depends only on its own slot entry, and moving
			// either method means moving its slot index with it.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[204].getCurrentValue(-1), out l_db_0x1c000002))
				throw new System.Exception("Link:&0x1c000002 not valid");

			// value
			return
				(l_db_0x1c000002 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000001_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000001_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000001;
			// Slot 205, either-or form. Because || short-circuits, userLevel is not read at all
			// once the value is 1 or more. The level only decides the result when the value falls
			// below 1.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[205].getCurrentValue(-1), out l_db_0x1c000001))
				throw new System.Exception("Link:&0x1c000001 not valid");

			// value
			return
				(l_db_0x1c000001 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000001_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000001_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000001;
			// Slot 206, gated form. Because && short-circuits, the level tests run only after the
			// value has passed, so a value below 1 returns false before userLevel is read.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[206].getCurrentValue(-1), out l_db_0x1c000001))
				throw new System.Exception("Link:&0x1c000001 not valid");

			// value
			return
				(l_db_0x1c000001 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000003_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000003_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000003;
			// Slot 207. The threshold is inclusive, so a value of exactly 1.0 passes and 0.999
			// does not, whatever the user level below 10.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[207].getCurrentValue(-1), out l_db_0x1c000003))
				throw new System.Exception("Link:&0x1c000003 not valid");

			// value
			return
				(l_db_0x1c000003 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000003_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000003_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000003;
			// Slot 208, gated form. Levels 1 through 9 are refused here even when the value is 1
			// or more, because neither level test holds. Example: value 3 with level 4 gives
			// false.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[208].getCurrentValue(-1), out l_db_0x1c000003))
				throw new System.Exception("Link:&0x1c000003 not valid");

			// value
			return
				(l_db_0x1c000003 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000015_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000015_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000015;
			// Slot 209. The test is >= and not ==, so fractional or larger values such as 1.5 or 7
			// grant access just as 1 does.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[209].getCurrentValue(-1), out l_db_0x1c000015))
				throw new System.Exception("Link:&0x1c000015 not valid");

			// value
			return
				(l_db_0x1c000015 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000015_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000015_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000015;
			// Slot 210, gated form. Level 0 counts as passing alongside levels 10 and up, so the
			// level rule alone never blocks level 0 once the value reaches 1.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[210].getCurrentValue(-1), out l_db_0x1c000015))
				throw new System.Exception("Link:&0x1c000015 not valid");

			// value
			return
				(l_db_0x1c000015 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000a51_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000a51_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000a51;
			// Slot 211, either-or form. A negative value fails the threshold, so the result then
			// rests entirely on userLevel being 10 or more.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[211].getCurrentValue(-1), out l_db_0x1c000a51))
				throw new System.Exception("Link:&0x1c000a51 not valid");

			// value
			return
				(l_db_0x1c000a51 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000a51_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000a51_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000a51;
			// Slot 212, gated form. Example: value 2 with level 0 gives true; value 2 with level 1
			// gives false; value 0 with level 15 gives false, since level alone cannot grant
			// access in this form.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[212].getCurrentValue(-1), out l_db_0x1c000a51))
				throw new System.Exception("Link:&0x1c000a51 not valid");

			// value
			return
				(l_db_0x1c000a51 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000a54_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000a54_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000a54;
			// Slot 213. If the parse fails, the thrown exception is the base System.Exception
			// type, so a caller that catches only narrower exception types will not stop it.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[213].getCurrentValue(-1), out l_db_0x1c000a54))
				throw new System.Exception("Link:&0x1c000a54 not valid");

			// value
			return
				(l_db_0x1c000a54 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000a54_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000a54_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000a54;
			// Slot 214, gated form with the same link id as slot 213. The two results can differ
			// for the same value: value 0 with level 12 passes slot 213's check and fails this
			// one.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[214].getCurrentValue(-1), out l_db_0x1c000a54))
				throw new System.Exception("Link:&0x1c000a54 not valid");

			// value
			return
				(l_db_0x1c000a54 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c00001b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c00001b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c00001b;
			// Slot 215, either-or form. This link has only this either-or check in the file, with
			// no gated counterpart.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[215].getCurrentValue(-1), out l_db_0x1c00001b))
				throw new System.Exception("Link:&0x1c00001b not valid");

			// value
			return
				(l_db_0x1c00001b >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000020_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000020_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000020;
			// Slot 216. A level of exactly 10 is enough on its own to return true, because the
			// comparison is inclusive.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[216].getCurrentValue(-1), out l_db_0x1c000020))
				throw new System.Exception("Link:&0x1c000020 not valid");

			// value
			return
				(l_db_0x1c000020 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000020_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000020_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000020;
			// Slot 217, gated form of the link read just above. Level 9 with value 1 gives false
			// here but true in the either-or check, because the value alone passes that one.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[217].getCurrentValue(-1), out l_db_0x1c000020))
				throw new System.Exception("Link:&0x1c000020 not valid");

			// value
			return
				(l_db_0x1c000020 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000a53_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000a53_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000a53;
			// Slot 218, either-or form. Should the parsed value ever be NaN, the >= comparison is
			// false, and the result then depends only on the level.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[218].getCurrentValue(-1), out l_db_0x1c000a53))
				throw new System.Exception("Link:&0x1c000a53 not valid");

			// value
			return
				(l_db_0x1c000a53 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000a53_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000a53_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000a53;
			// Slot 219, gated form. Should a NaN come out of parsing, the first test is false and
			// the method returns false without reading the level.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[219].getCurrentValue(-1), out l_db_0x1c000a53))
				throw new System.Exception("Link:&0x1c000a53 not valid");

			// value
			return
				(l_db_0x1c000a53 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000a55_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000a55_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000a55;
			// Slot 220. The value is read fresh on every call through getCurrentValue, so the
			// answer follows the slot's current contents rather than any earlier result.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[220].getCurrentValue(-1), out l_db_0x1c000a55))
				throw new System.Exception("Link:&0x1c000a55 not valid");

			// value
			return
				(l_db_0x1c000a55 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000a55_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000a55_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000a55;
			// Slot 221, gated form. Worked example: value 1 with levels 0, 5 and 20 gives true,
			// false and true.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[221].getCurrentValue(-1), out l_db_0x1c000a55))
				throw new System.Exception("Link:&0x1c000a55 not valid");

			// value
			return
				(l_db_0x1c000a55 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000064_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000064_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000064;
			// Slot 222, either-or form. This check and the next read neighbouring slots 222 and
			// 223 for different link ids.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[222].getCurrentValue(-1), out l_db_0x1c000064))
				throw new System.Exception("Link:&0x1c000064 not valid");

			// value
			return
				(l_db_0x1c000064 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000065_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000065_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000065;
			// Slot 223, either-or form. The thrown message carries the link id, so a failure can
			// be traced to this slot's entry.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[223].getCurrentValue(-1), out l_db_0x1c000065))
				throw new System.Exception("Link:&0x1c000065 not valid");

			// value
			return
				(l_db_0x1c000065 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000d1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000d1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000d1;
			// Slot 224, either-or form. The gated check for the same link id follows in slot 225.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[224].getCurrentValue(-1), out l_db_0x1c0000d1))
				throw new System.Exception("Link:&0x1c0000d1 not valid");

			// value
			return
				(l_db_0x1c0000d1 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000d1_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000d1_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000d1;
			// Slot 225, gated form. A value of 0.5 fails here at any level, because 0.5 is below
			// the inclusive threshold of 1.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[225].getCurrentValue(-1), out l_db_0x1c0000d1))
				throw new System.Exception("Link:&0x1c0000d1 not valid");

			// value
			return
				(l_db_0x1c0000d1 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000a2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000a2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000a2;
			// Slot 226, either-or form. A value of 1 at level 0 gives true, since the value alone
			// suffices in this form.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[226].getCurrentValue(-1), out l_db_0x1c0000a2))
				throw new System.Exception("Link:&0x1c0000a2 not valid");

			// value
			return
				(l_db_0x1c0000a2 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000c9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000c9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000c9;
			// Slot 227, either-or form. Value 0 at level 0 gives false; value 0 at level 10 gives
			// true.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[227].getCurrentValue(-1), out l_db_0x1c0000c9))
				throw new System.Exception("Link:&0x1c0000c9 not valid");

			// value
			return
				(l_db_0x1c0000c9 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000a0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000a0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000a0;
			// Slot 228. Only a failed parse leads to the exception; any parsable number, negative
			// ones included, goes on to the comparison.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[228].getCurrentValue(-1), out l_db_0x1c0000a0))
				throw new System.Exception("Link:&0x1c0000a0 not valid");

			// value
			return
				(l_db_0x1c0000a0 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000d8_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000d8_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000d8;
			// Slot 229, either-or form. The ten checks from slot 224 through slot 233 all follow
			// this same rule apart from slot 225.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[229].getCurrentValue(-1), out l_db_0x1c0000d8))
				throw new System.Exception("Link:&0x1c0000d8 not valid");

			// value
			return
				(l_db_0x1c0000d8 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000da_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000da_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000da;
			// Slot 230, either-or form. The value is parsed into a local before the return, so the
			// exception path exits before any permission result is formed.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[230].getCurrentValue(-1), out l_db_0x1c0000da))
				throw new System.Exception("Link:&0x1c0000da not valid");

			// value
			return
				(l_db_0x1c0000da >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000a1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000a1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000a1;
			// Slot 231. Level 9 is the highest level that still depends on the value here; from 10
			// upward the result is always true.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[231].getCurrentValue(-1), out l_db_0x1c0000a1))
				throw new System.Exception("Link:&0x1c0000a1 not valid");

			// value
			return
				(l_db_0x1c0000a1 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000d9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000d9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000d9;
			// Slot 232, either-or form. Example: value 0 and level 9 give false, and raising
			// either the value to 1 or the level to 10 flips it to true.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[232].getCurrentValue(-1), out l_db_0x1c0000d9))
				throw new System.Exception("Link:&0x1c0000d9 not valid");

			// value
			return
				(l_db_0x1c0000d9 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000db_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000db_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000db;
			// Slot 233, either-or form. The argument -1 to getCurrentValue is the same in every
			// check of the file.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[233].getCurrentValue(-1), out l_db_0x1c0000db))
				throw new System.Exception("Link:&0x1c0000db not valid");

			// value
			return
				(l_db_0x1c0000db >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000096_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000096_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000096;
			// Slot 234. A value of 100 passes exactly as 1 does, because there is no upper bound
			// in the test.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[234].getCurrentValue(-1), out l_db_0x1c000096))
				throw new System.Exception("Link:&0x1c000096 not valid");

			// value
			return
				(l_db_0x1c000096 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c00009d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c00009d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c00009d;
			// Slot 235, either-or form. The link id in the exception message matches the local's
			// name, which helps when a failure is traced.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[235].getCurrentValue(-1), out l_db_0x1c00009d))
				throw new System.Exception("Link:&0x1c00009d not valid");

			// value
			return
				(l_db_0x1c00009d >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000092_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000092_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000092;
			// Slot 236, either-or form. Value 0.99 with level 3 gives false.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[236].getCurrentValue(-1), out l_db_0x1c000092))
				throw new System.Exception("Link:&0x1c000092 not valid");

			// value
			return
				(l_db_0x1c000092 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000d3_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000d3_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000d3;
			// Slot 237, either-or form. A level of 0, which the gated checks treat as passing,
			// grants nothing here on its own; it needs the value to reach 1.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[237].getCurrentValue(-1), out l_db_0x1c0000d3))
				throw new System.Exception("Link:&0x1c0000d3 not valid");

			// value
			return
				(l_db_0x1c0000d3 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000cf_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000cf_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000cf;
			// Slot 238. The level is compared against 10 inclusively, so 10 passes and 9 does not.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[238].getCurrentValue(-1), out l_db_0x1c0000cf))
				throw new System.Exception("Link:&0x1c0000cf not valid");

			// value
			return
				(l_db_0x1c0000cf >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000d0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000d0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000d0;
			// Slot 239, either-or form. Slots 237 through 240 all use this rule for neighbouring
			// link ids.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[239].getCurrentValue(-1), out l_db_0x1c0000d0))
				throw new System.Exception("Link:&0x1c0000d0 not valid");

			// value
			return
				(l_db_0x1c0000d0 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000d2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000d2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000d2;
			// Slot 240, either-or form. Value -1 with level 11 gives true through the level test.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[240].getCurrentValue(-1), out l_db_0x1c0000d2))
				throw new System.Exception("Link:&0x1c0000d2 not valid");

			// value
			return
				(l_db_0x1c0000d2 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000a5b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000a5b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000a5b;
			// Slot 241, either-or form. If the slot's current value cannot be parsed, no
			// permission answer is returned at all; the call ends with the exception instead.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[241].getCurrentValue(-1), out l_db_0x1c000a5b))
				throw new System.Exception("Link:&0x1c000a5b not valid");

			// value
			return
				(l_db_0x1c000a5b >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000033_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000033_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000033;
			// Slot 242, either-or form. Value 1 with level 0 gives true.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[242].getCurrentValue(-1), out l_db_0x1c000033))
				throw new System.Exception("Link:&0x1c000033 not valid");

			// value
			return
				(l_db_0x1c000033 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000032_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000032_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000032;
			// Slot 243, either-or form. Reading this link means keeping index 243 in step with the
			// entry order of directDependencies.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[243].getCurrentValue(-1), out l_db_0x1c000032))
				throw new System.Exception("Link:&0x1c000032 not valid");

			// value
			return
				(l_db_0x1c000032 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000a5c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000a5c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000a5c;
			// Slot 244, either-or form. Value 0 with level 100 gives true.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[244].getCurrentValue(-1), out l_db_0x1c000a5c))
				throw new System.Exception("Link:&0x1c000a5c not valid");

			// value
			return
				(l_db_0x1c000a5c >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000039_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000039_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000039;
			// Slot 245, either-or form. Value 2.5 with level 2 gives true through the value test.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[245].getCurrentValue(-1), out l_db_0x1c000039))
				throw new System.Exception("Link:&0x1c000039 not valid");

			// value
			return
				(l_db_0x1c000039 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000038_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000038_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000038;
			// Slot 246, either-or form. The comparison uses the parsed double directly, with no
			// rounding, so 0.9999 stays below 1.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[246].getCurrentValue(-1), out l_db_0x1c000038))
				throw new System.Exception("Link:&0x1c000038 not valid");

			// value
			return
				(l_db_0x1c000038 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1d000a05_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1d000a05_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1d000a05;
			// Slot 247, either-or form, for a link in a different id range from the checks above.
			// The rule itself is unchanged.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[247].getCurrentValue(-1), out l_db_0x1d000a05))
				throw new System.Exception("Link:&0x1d000a05 not valid");

			// value
			return
				(l_db_0x1d000a05 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x03093550_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x03093550_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x03093550;
			// Slot 248, gated form. Value 1 with level 7 gives false, and the same value with
			// level 0 gives true.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[248].getCurrentValue(-1), out l_db_0x03093550))
				throw new System.Exception("Link:&0x03093550 not valid");

			// value
			return
				(l_db_0x03093550 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x03093551_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x03093551_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x03093551;
			// Slot 249, gated form. Each check in this group reads its own slot, so slots 248 and
			// 249 are independent inputs.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[249].getCurrentValue(-1), out l_db_0x03093551))
				throw new System.Exception("Link:&0x03093551 not valid");

			// value
			return
				(l_db_0x03093551 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x03093557_GreaterOrEqual_1_Or_PID_0x03093559_GreaterOrEqual_1_Or_PID_0x03093556_GreaterOrEqual_1_Or_PID_0x03093552_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x03093557_GreaterOrEqual_1_Or_PID_0x03093559_GreaterOrEqual_1_Or_PID_0x03093556_GreaterOrEqual_1_Or_PID_0x03093552_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x03093557;
			// Slot 250 is the first of four inputs. All four are parsed in order before any
			// comparison, so a bad value in any one slot throws, even when another input would
			// already have reached 1.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[250].getCurrentValue(-1), out l_db_0x03093557))
				throw new System.Exception("Link:&0x03093557 not valid");
			// The second input is declared just before its parse, as with the first. A failure
			// here stops the method before the third and fourth slots are read.
			double l_db_0x03093559;
			// Slot 251 holds the second input. Its exception names this link, so the message shows
			// which of the four inputs failed.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[251].getCurrentValue(-1), out l_db_0x03093559))
				throw new System.Exception("Link:&0x03093559 not valid");
			// Declaring the third input local in the same way keeps each parse next to its own
			// exception.
			double l_db_0x03093556;
			// Slot 252 holds the third input. Order matters only for which exception comes first
			// when several slots are unparsable; the result does not depend on order.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[252].getCurrentValue(-1), out l_db_0x03093556))
				throw new System.Exception("Link:&0x03093556 not valid");
			// The fourth input is declared last and is the last one checked before the combined
			// rule is evaluated.
			double l_db_0x03093552;
			// Slot 253 holds the last input. The four value tests are grouped in parentheses, so
			// any one of them reaching 1 satisfies the group, and the level gate then applies
			// once. Example: inputs 0, 0, 0, 2 with level 0 give true; the same inputs with level
			// 3 give false; all zeros with level 12 give false.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[253].getCurrentValue(-1), out l_db_0x03093552))
				throw new System.Exception("Link:&0x03093552 not valid");

			// value
			return
				(l_db_0x03093557 >= 1 || l_db_0x03093559 >= 1 || l_db_0x03093556 >= 1 ||
				l_db_0x03093552 >= 1) 
&&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x03093d01_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x03093d01_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x03093d01;
			// Slot 254, gated form. Value 1 with level 10 gives true, and value 1 with level 1
			// gives false.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[254].getCurrentValue(-1), out l_db_0x03093d01))
				throw new System.Exception("Link:&0x03093d01 not valid");

			// value
			return
				(l_db_0x03093d01 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1d000a06_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1d000a06_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1d000a06;
			// Slot 255, either-or form. A user at level 10 or above passes whatever the value, as
			// long as it parses.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[255].getCurrentValue(-1), out l_db_0x1d000a06))
				throw new System.Exception("Link:&0x1d000a06 not valid");

			// value
			return
				(l_db_0x1d000a06 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x04093550_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x04093550_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x04093550;
			// Slot 256, gated form. Value 0 gives false before the level is read.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[256].getCurrentValue(-1), out l_db_0x04093550))
				throw new System.Exception("Link:&0x04093550 not valid");

			// value
			return
				(l_db_0x04093550 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x04093551_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x04093551_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x04093551;
			// Slot 257, gated form. Example: value 4 with level 0 gives true and with level 6
			// gives false.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[257].getCurrentValue(-1), out l_db_0x04093551))
				throw new System.Exception("Link:&0x04093551 not valid");

			// value
			return
				(l_db_0x04093551 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x04093d05_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x04093d05_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x04093d05;
			// Slot 258, gated form. The level gate here is the same one used by every gated check
			// in the file.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[258].getCurrentValue(-1), out l_db_0x04093d05))
				throw new System.Exception("Link:&0x04093d05 not valid");

			// value
			return
				(l_db_0x04093d05 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x04093d01_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x04093d01_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x04093d01;
			// Slot 259, gated form. A parse failure throws before either level test runs, so no
			// result is produced for that call.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[259].getCurrentValue(-1), out l_db_0x04093d01))
				throw new System.Exception("Link:&0x04093d01 not valid");

			// value
			return
				(l_db_0x04093d01 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000c6_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000c6_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000c6;
			// Slot 260, either-or form. Its gated counterpart for the same link id reads slot 261
			// next.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[260].getCurrentValue(-1), out l_db_0x1c0000c6))
				throw new System.Exception("Link:&0x1c0000c6 not valid");

			// value
			return
				(l_db_0x1c0000c6 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000c6_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000c6_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000c6;
			// Slot 261, gated form. Value 0 with level 10 passes slot 260's check but fails here,
			// because this form needs the value test as well.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[261].getCurrentValue(-1), out l_db_0x1c0000c6))
				throw new System.Exception("Link:&0x1c0000c6 not valid");

			// value
			return
				(l_db_0x1c0000c6 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c003a5d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c003a5d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c003a5d;
			// Slot 262, either-or form. Value 1 returns true without reading the level.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[262].getCurrentValue(-1), out l_db_0x1c003a5d))
				throw new System.Exception("Link:&0x1c003a5d not valid");

			// value
			return
				(l_db_0x1c003a5d >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c00009c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c00009c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c00009c;
			// Slot 263, either-or form. Value 0.5 with level 10 gives true through the level test.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[263].getCurrentValue(-1), out l_db_0x1c00009c))
				throw new System.Exception("Link:&0x1c00009c not valid");

			// value
			return
				(l_db_0x1c00009c >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000c3_Equals_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000c3_Equals_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000c3;
			// Slot 264. This check tests for exact equality with 1 rather than >= 1, so a value of
			// 2 fails here even though it would pass every other value test in the file. A value
			// of 0.9999999 fails as well, and only a parsed 1.0 satisfies it unless the level is
			// 10 or more.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[264].getCurrentValue(-1), out l_db_0x1c0000c3))
				throw new System.Exception("Link:&0x1c0000c3 not valid");

			// value
			return
				(l_db_0x1c0000c3 == 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000c3_Equals_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000c3_Equals_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000c3;
			// Slot 265, gated form with exact equality. Value 1 with level 0 gives true, value 2
			// with level 0 gives false, and value 1 with level 5 gives false.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[265].getCurrentValue(-1), out l_db_0x1c0000c3))
				throw new System.Exception("Link:&0x1c0000c3 not valid");

			// value
			return
				(l_db_0x1c0000c3 == 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000c4_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000c4_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000c4;
			// Slot 266, either-or form using >= again, unlike the two equality checks just above.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[266].getCurrentValue(-1), out l_db_0x1c0000c4))
				throw new System.Exception("Link:&0x1c0000c4 not valid");

			// value
			return
				(l_db_0x1c0000c4 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000c4_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000c4_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000c4;
			// Slot 267, gated form. Value 3 with level 11 gives true.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[267].getCurrentValue(-1), out l_db_0x1c0000c4))
				throw new System.Exception("Link:&0x1c0000c4 not valid");

			// value
			return
				(l_db_0x1c0000c4 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c00009b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c00009b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c00009b;
			// Slot 268, either-or form. Value 0 with level 0 gives false.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[268].getCurrentValue(-1), out l_db_0x1c00009b))
				throw new System.Exception("Link:&0x1c00009b not valid");

			// value
			return
				(l_db_0x1c00009b >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c0000c2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c0000c2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c0000c2;
			// Slot 269, either-or form. A negative level, if one ever occurs, fails the level
			// test, so the result would then rest on the value alone.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[269].getCurrentValue(-1), out l_db_0x1c0000c2))
				throw new System.Exception("Link:&0x1c0000c2 not valid");

			// value
			return
				(l_db_0x1c0000c2 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000095_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000095_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000095;
			// Slot 270, either-or form. The gated check for the same link id follows in slot 271.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[270].getCurrentValue(-1), out l_db_0x1c000095))
				throw new System.Exception("Link:&0x1c000095 not valid");

			// value
			return
				(l_db_0x1c000095 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000095_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000095_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000095;
			// Slot 271, gated form. Level 0 with value 1 gives true here, and also in slot 270's
			// check.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[271].getCurrentValue(-1), out l_db_0x1c000095))
				throw new System.Exception("Link:&0x1c000095 not valid");

			// value
			return
				(l_db_0x1c000095 >= 1) &&
				((m_database.userLevel == 0) || 
				 (m_database.userLevel >= 10));
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000099_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000099_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000099;
			// Slot 272, either-or form. Value 1 with level 0 gives true.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[272].getCurrentValue(-1), out l_db_0x1c000099))
				throw new System.Exception("Link:&0x1c000099 not valid");

			// value
			return
				(l_db_0x1c000099 >= 1) ||
				(m_database.userLevel >= 10);
		}
		/// <summary>
		/// Displays the Python code:
		/// getPermissionPID_0x1c000094_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		/// </summary>
		internal bool getPermissionPID_0x1c000094_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
		{
			// direct dependencies
			double l_db_0x1c000094;
			// Slot 273 is the highest index read in this class. Adding a check after this one
			// means extending directDependencies to match.
			if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(directDependencies[273].getCurrentValue(-1), out l_db_0x1c000094))
				throw new System.Exception("Link:&0x1c000094 not valid");

			// value
			return
				(l_db_0x1c000094 >= 1) ||
				(m_database.userLevel >= 10);
		}
    }
}
