/*
 * Permission predicates for the ENUM_MENU tree table. Each internal method reads one or more
 * values from fixed slots of directDependencies, parses each with CMathHelper.tryParseDouble, and
 * combines the numbers with m_database.userLevel into a bool. The slots run in order from 201 to
 * 272, one per method, except the last combined check, which reads four. Three shapes recur: the
 * value equals 1 or the level is at least 10; the value is at least 1 or the level is at least 10;
 * and the value is at least 1 AND the level is exactly 0 or at least 10. Nothing is written or
 * cached, so each call reflects the current link values and user level. A value that fails to
 * parse throws a plain Exception naming its link before any comparison runs.
 */
using System;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	// Generated CUdoTreeTable class for
	// Tree ENUM_MENU ( 0x03010000 ).
	public partial class C_TREE_3010000 : CUdoTreeTable
	{
		#region permission conditions
        /// <summary>
        /// Grants when the value in slot 201 is exactly 1, compared as a double, or when the user
        /// level is 10 or higher. Unlike the threshold methods further down, a value of 2 does not
        /// pass the first test here.
        /// </summary>
        internal bool getPermissionPID_0x09040072_Equals_1_Or_UserLevel_GreaterOrEqual_10()
        {
            // Parsing comes before the comparison, so a value that will not parse throws even for
            // a user at level 10 or above. A high level cannot stand in for an unreadable link,
            // and callers must be ready to catch a plain Exception.
            if (!CMathHelper.tryParseDouble(this.directDependencies[201].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x09040072 not valid"); }
            // Example: value 1.0 with level 3 gives true, value 2 with level 3 gives false, and
            // value 0 with level 12 gives true through the second operand alone.
            return (localMathResult == 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Same exact-equality shape as the slot 201 check, but it reads slot 202. Values such as
        /// 0.5 or 1.5 fail the first test and leave the decision to the level.
        /// </summary>
        internal bool getPermissionPID_0x09040103_Equals_1_Or_UserLevel_GreaterOrEqual_10()
        {
            // The message names the link this method reads, so a caught exception shows which
            // dependency could not be read as a number.
            if (!CMathHelper.tryParseDouble(this.directDependencies[202].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x09040103 not valid"); }
            return (localMathResult == 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Threshold form used by most methods below. Any parsed value of 1 or more grants access;
        /// otherwise the user level must be 10 or higher. This one reads slot 203.
        /// </summary>
        internal bool getPermissionPID_0x1c000a5a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[203].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a5a not valid"); }
            // Example: value 0.9 with level 9 gives false, value 1 with level 0 gives true, and
            // value -4 with level 10 gives true because the level alone suffices.
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// OR check on slot 204. The next method names the same link in its name and message but
        /// reads slot 205, so the two answers come from separate dependency entries.
        /// </summary>
        internal bool getPermissionPID_0x1c00001d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[204].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c00001d not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Stricter combined form: the value must reach 1, and in addition the user level must be
        /// exactly 0 or at least 10. Any level above 0 and below 10 gets false here, whatever the
        /// value.
        /// </summary>
        internal bool getPermissionPID_0x1c00001d_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            // The error text repeats the link of the previous method because both methods name the
            // same link, even though this one reads slot 205.
            if (!CMathHelper.tryParseDouble(this.directDependencies[205].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c00001d not valid"); }
            // Example: value 2 with level 0 gives true, value 2 with level 5 gives false, and
            // value 0 with level 20 gives false, because in this form the level no longer
            // overrides a low value.
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 206, OR form. A level of 10 or above grants access even when the value is below 1.
        /// </summary>
        internal bool getPermissionPID_0x1c000002_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[206].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000002 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 207, AND form paired with the check on slot 206. Neither method stores its result,
        /// so each answer is computed afresh on every call.
        /// </summary>
        internal bool getPermissionPID_0x1c000002_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[207].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000002 not valid"); }
            // The parentheses around the level test matter. Without them, && would bind before ||
            // and a level of 10 alone would grant access regardless of the value.
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 208, OR form: value at least 1, or level at least 10.
        /// </summary>
        internal bool getPermissionPID_0x1c000001_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[208].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000001 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 209, AND form for the same link named by the slot 208 check; both the value
        /// threshold and the level rule must hold.
        /// </summary>
        internal bool getPermissionPID_0x1c000001_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[209].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000001 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 210, OR form. Its AND companion follows on slot 211.
        /// </summary>
        internal bool getPermissionPID_0x1c000003_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[210].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000003 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 211, AND form. A level of exactly 0 passes the level test, so with a value of 1 or
        /// more this returns true.
        /// </summary>
        internal bool getPermissionPID_0x1c000003_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[211].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000003 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 212, OR form. Its AND companion follows on slot 213.
        /// </summary>
        internal bool getPermissionPID_0x1c000015_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[212].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000015 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 213, AND form. Example: value 1 with level 10 gives true, and value 1 with level 9
        /// gives false.
        /// </summary>
        internal bool getPermissionPID_0x1c000015_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[213].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000015 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 214, OR form. Its AND companion follows on slot 215.
        /// </summary>
        internal bool getPermissionPID_0x1c000a51_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[214].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a51 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 215, AND form: the value must reach 1, and the level must be 0 or at least 10.
        /// </summary>
        internal bool getPermissionPID_0x1c000a51_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[215].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a51 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 216, OR form. Its AND companion follows on slot 217.
        /// </summary>
        internal bool getPermissionPID_0x1c000a54_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[216].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a54 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 217, AND form. A value below 1 gives false even at a high user level.
        /// </summary>
        internal bool getPermissionPID_0x1c000a54_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[217].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a54 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 218 has only the OR form; no AND companion follows for this link.
        /// </summary>
        internal bool getPermissionPID_0x1c00001b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[218].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c00001b not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 219, OR form. Its AND companion follows on slot 220.
        /// </summary>
        internal bool getPermissionPID_0x1c000020_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[219].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000020 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 220, AND form. Example: value 3 with level 0 gives true, and value 3 with level 1
        /// gives false.
        /// </summary>
        internal bool getPermissionPID_0x1c000020_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[220].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000020 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 221, OR form. Its AND companion follows on slot 222.
        /// </summary>
        internal bool getPermissionPID_0x1c000a53_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[221].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a53 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 222, AND form: the same value threshold as slot 221, but the level test is ANDed
        /// instead of ORed.
        /// </summary>
        internal bool getPermissionPID_0x1c000a53_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[222].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a53 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 223, OR form. Its AND companion follows on slot 224.
        /// </summary>
        internal bool getPermissionPID_0x1c000a55_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[223].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a55 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 224, AND form. Levels from 1 to 9 always give false here.
        /// </summary>
        internal bool getPermissionPID_0x1c000a55_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[224].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a55 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slots 225 and 226 are consecutive OR checks with no AND companions.
        /// </summary>
        internal bool getPermissionPID_0x1c000064_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[225].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000064 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c000065_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[226].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000065 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 227, OR form. Its AND companion follows on slot 228.
        /// </summary>
        internal bool getPermissionPID_0x1c0000d1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[227].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000d1 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 228, AND form. This is the last pairing before a run of OR-only checks.
        /// </summary>
        internal bool getPermissionPID_0x1c0000d1_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[228].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000d1 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// From slot 229 through slot 244, each method is an OR check that reads the next slot in
        /// sequence. Each returns true when its value is at least 1 or the level is at least 10.
        /// </summary>
        internal bool getPermissionPID_0x1c0000a2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[229].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000a2 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000c9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[230].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000c9 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000a0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[231].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000a0 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000d8_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[232].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000d8 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 237, OR form. An unparseable value throws here before the level is consulted.
        /// </summary>
        internal bool getPermissionPID_0x1c0000da_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[233].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000da not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000a1_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[234].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000a1 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000d9_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[235].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000d9 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000db_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[236].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000db not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 237 again: the slot index and the number in the method's name differ, so go by the
        /// index in the body when tracing which dependency is read.
        /// </summary>
        internal bool getPermissionPID_0x1c000096_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[237].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000096 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c00009d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[238].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c00009d not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c000092_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[239].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000092 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 240, OR form. Example: value 0 with level 10 gives true, and value 0 with level 9
        /// gives false.
        /// </summary>
        internal bool getPermissionPID_0x1c0000d3_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[240].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000d3 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000d5_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[241].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000d5 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000d4_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[242].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000d4 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000d6_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[243].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000d6 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 244, the last OR check in the run. Its AND companion follows on slot 245.
        /// </summary>
        internal bool getPermissionPID_0x1c0000ce_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[244].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000ce not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 245, AND form for the same link as slot 244. It returns true only when the value is
        /// at least 1 and the level is 0 or at least 10.
        /// </summary>
        internal bool getPermissionPID_0x1c0000ce_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[245].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000ce not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// From slot 246 through slot 255, the methods are OR checks only, each reading the next
        /// slot.
        /// </summary>
        internal bool getPermissionPID_0x1c0000cf_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[246].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000cf not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000d0_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[247].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000d0 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c0000d2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[248].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000d2 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c000a5b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[249].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a5b not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c000033_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[250].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000033 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c000032_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[251].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000032 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c000a5c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[252].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000a5c not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c000039_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[253].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000039 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c000038_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[254].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c000038 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 255, OR form, ending that run before the AND-only checks that follow.
        /// </summary>
        internal bool getPermissionPID_0x1d000a05_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[255].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1d000a05 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slots 256 and 257 use only the AND form, with no OR companion, so a high level never
        /// grants access on its own here.
        /// </summary>
        internal bool getPermissionPID_0x03093550_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[256].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x03093550 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 257, AND form. Example: value 1 with level 15 gives true, and value 0 with level 15
        /// gives false.
        /// </summary>
        internal bool getPermissionPID_0x03093551_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[257].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x03093551 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Combined check on slots 258 to 261. It grants when any of the four values is at least 1
        /// and the level is exactly 0 or at least 10.
        /// </summary>
        internal bool getPermissionPID_0x03093557_GreaterOrEqual_1_Or_PID_0x03093559_GreaterOrEqual_1_Or_PID_0x03093556_GreaterOrEqual_1_Or_PID_0x03093552_GreaterO___()
        {
            // All four parses run before any comparison. A later slot that fails to parse
            // therefore throws even when an earlier value already meets the threshold.
            if (!CMathHelper.tryParseDouble(this.directDependencies[258].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x03093557 not valid"); }
			// The order of these checks decides which link the exception names: the first slot
			// that fails, going from 258 to 261.
			if (!CMathHelper.tryParseDouble(this.directDependencies[259].getCurrentValue(-1), out double localMathResult2))
            { throw new Exception("Link:&0x03093559 not valid"); }
			if (!CMathHelper.tryParseDouble(this.directDependencies[260].getCurrentValue(-1), out double localMathResult3))
            { throw new Exception("Link:&0x03093556 not valid"); }
			if (!CMathHelper.tryParseDouble(this.directDependencies[261].getCurrentValue(-1), out double localMathResult4))
            { throw new Exception("Link:&0x03093552 not valid"); }
            // Example: values 0, 0, 0 and 2 with level 0 give true; the same values with level 5
            // give false; all four values at 0 give false at any level.
            return ((localMathResult >= 1) || (localMathResult2 >= 1) || (localMathResult3 >= 1) || (localMathResult4 >= 1)) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 262, AND form for a single link.
        /// </summary>
        internal bool getPermissionPID_0x03093d01_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[262].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x03093d01 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 263, OR form between AND-only checks: a level of 10 or more grants access
        /// regardless of the value.
        /// </summary>
        internal bool getPermissionPID_0x1d000a06_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[263].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1d000a06 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slots 264 to 267 are AND checks only, each requiring its own value to reach 1 and the
        /// level to be 0 or at least 10.
        /// </summary>
        internal bool getPermissionPID_0x04093550_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[264].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x04093550 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        internal bool getPermissionPID_0x04093551_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[265].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x04093551 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        internal bool getPermissionPID_0x04093d05_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[266].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x04093d05 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 267, the last of that AND run.
        /// </summary>
        internal bool getPermissionPID_0x04093d01_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[267].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x04093d01 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slot 268, OR form. Its AND companion follows on slot 269.
        /// </summary>
        internal bool getPermissionPID_0x1c0000c6_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[268].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000c6 not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// Slot 269, AND form. Example: value 1 with level 0 gives true, and value 1 with level 4
        /// gives false.
        /// </summary>
        internal bool getPermissionPID_0x1c0000c6_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[269].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000c6 not valid"); }
            return (localMathResult >= 1) && ((m_database.userLevel == 0) || (m_database.userLevel >= 10)); 
        }

        /// <summary>
        /// Slots 270 and 271 are OR checks with no AND companions.
        /// </summary>
        internal bool getPermissionPID_0x1c003a5d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[270].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c003a5d not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        internal bool getPermissionPID_0x1c00009c_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[271].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c00009c not valid"); }
            return (localMathResult >= 1) || (m_database.userLevel >= 10); 
        }

        /// <summary>
        /// The last predicate reads slot 272 and uses the exact-equality test from the top of the
        /// region, so only a value of exactly 1 grants access without the level.
        /// </summary>
        internal bool getPermissionPID_0x1c0000c3_Equals_1_Or_UserLevel_GreaterOrEqual_10()
        {
            if (!CMathHelper.tryParseDouble(this.directDependencies[272].getCurrentValue(-1), out double localMathResult))
            { throw new Exception("Link:&0x1c0000c3 not valid"); }
            // Example: value 1 with level 0 gives true, value 2 with level 0 gives false, and
            // value 2 with level 10 gives true.
            return (localMathResult == 1) || (m_database.userLevel >= 10); 
        }
		#endregion
	}
}
