/*
 * Decides permission conditions for tree-table entries. Every method but the last reads one or two
 * values from the directDependencies array, each at its own fixed index between 359 and 439. It
 * parses each value to double with CMathHelper.tryParseDouble and compares it against fixed
 * thresholds. Some methods also require a minimum m_database.userLevel. A value that cannot be
 * parsed throws an Exception naming the link instead of returning false, so callers get an error,
 * not a denial. No method writes state, so they can be called in any order, and each result
 * reflects the values at the moment of the call.
 */
using System;
using System.Xml.Schema;
using System.Security.Permissions;
using System.Security.Principal;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Class for Tree table
    /// Unique Identifier: 3010000
    /// </summary>
    public partial class C_TREE_3010000:CUdoTreeTable
    {
        /// <summary>
        /// Grants when any of four linked values is at least 1. All four slots (359 to 362) are
        /// parsed before the test. For example, values 0, 0, 2, 0 give true, while 0, 0, 0, 0.9
        /// give false because 0.9 is below 1.
        /// </summary>
        internal bool getPermissionPID_0x04093557_GreaterOrEqual_1_Or_PID_0x04093559_GreaterOrEqual_1_Or_PID_0x04093556_GreaterOrEqual_1_Or_PID_0x04093552_GreaterO___()
        {
            // tryParseDouble reports failure through its return value. Failure becomes an
            // Exception whose text names the link, so a non-numeric value surfaces as an error
            // rather than as a denied permission.
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[359].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093557 not valid");}
            double resValue2;if(!CMathHelper.tryParseDouble(directDependencies[360].getCurrentValue(-1), out resValue2)){throw new Exception("Link:&0x04093559 not valid");}
            double resValue3;if(!CMathHelper.tryParseDouble(directDependencies[361].getCurrentValue(-1), out resValue3)){throw new Exception("Link:&0x04093556 not valid");}
            double resValue4;if(!CMathHelper.tryParseDouble(directDependencies[362].getCurrentValue(-1), out resValue4)){throw new Exception("Link:&0x04093552 not valid");}
            // The || chain short-circuits only these comparisons. All parsing has already run, so
            // an unparsable fourth value throws even when the first value alone would grant.
            return (resValue1 >= 1 || resValue2 >= 1 || resValue3 >= 1 || resValue4 >= 1);
        }
        /// <summary>
        /// Single-link test: true when the parsed value is 1 or more, so 1 and 7.5 grant while 0
        /// and 0.99 do not. It reads slot 363, not slot 359 used above for the same link, so the
        /// two methods agree only while both slots hold matching values.
        /// </summary>
        internal bool getPermissionPID_0x04093557_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[363].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093557 not valid");}
            // The comparison is on a double, so any fraction below 1 fails and there is no
            // rounding up.
            return (resValue1 >= 1);
        }
        /// <summary>
        /// This method and each following one through slot 393 repeat the same pattern. Each reads
        /// the next slot index in order, parses it and returns value &gt;= 1. Only the index and
        /// the link named in the error message change from one method to the next.
        /// </summary>
        internal bool getPermissionPID_0x04093559_GreaterOrEqual_1()
        {
            // The slot index is the only link between this method and the value it tests.
            // Renumbering the indices without changing what the array holds would make the method
            // test a different entry.
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[364].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093559 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093556_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[365].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093556 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093552_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[366].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093552 not valid");}
            return (resValue1 >= 1);
        }
        /// <summary>
        /// Slot 367. As with the others, a negative value such as -1 counts as below 1 and denies.
        /// </summary>
        internal bool getPermissionPID_0x0409355a_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[367].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0409355a not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093d01_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[368].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093d01 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x0409351b_GreaterOrEqual_1()
        {
            // Slot 369. An unparsable value throws here; it is not treated as 0.
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[369].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0409351b not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093517_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[370].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093517 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093518_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[371].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093518 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093519_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[372].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093519 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x0409351f_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[373].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0409351f not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093521_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[374].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093521 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x0409351e_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[375].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0409351e not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093520_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[376].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093520 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093526_GreaterOrEqual_1()
        {
            // Slot 377. A value of exactly 1.0 passes, since the test is >= and not >.
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[377].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093526 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093523_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[378].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093523 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093524_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[379].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093524 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093528_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[380].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093528 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093525_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[381].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093525 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093515_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[382].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093515 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093516_GreaterOrEqual_1()
        {
            // Slot 383. Each method parses its own slot, so a bad value in one slot does not
            // affect calls that read other slots.
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[383].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093516 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x0409351d_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[384].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0409351d not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x0409351c_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[385].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0409351c not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093522_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[386].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093522 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x04093527_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[387].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x04093527 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x0409351a_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[388].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0409351a not valid");}
            return (resValue1 >= 1);
        }
        /// <summary>
        /// Slot 389. Same &gt;= 1 test applied to another link; the logic does not depend on the
        /// link number.
        /// </summary>
        internal bool getPermissionPID_0x1c0000c6_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[389].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1c0000c6 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x1c0000c3_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[390].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1c0000c3 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x1c0000c4_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[391].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1c0000c4 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x1c000095_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[392].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1c000095 not valid");}
            return (resValue1 >= 1);
        }
        internal bool getPermissionPID_0x1c000a52_GreaterOrEqual_1()
        {
            // Slot 393 is the last of the plain >= 1 tests. The methods below add user-level
            // requirements or use other comparisons.
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[393].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1c000a52 not valid");}
            return (resValue1 >= 1);
        }
        /// <summary>
        /// Both parts must hold: value at least 1 and m_database.userLevel at least 40. For
        /// example, value 1 at level 30 gives false, and value 1 at level 40 gives true. The parse
        /// runs first, so a bad value throws even when the level alone would deny.
        /// </summary>
        internal bool getPermissionPID_0x1c00009e_GreaterOrEqual_1_AND_UserLevel_GreaterOrEqual_40()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[394].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1c00009e not valid");}
            return (resValue1 >= 1 && this.m_database.userLevel >= 40);
        }
        /// <summary>
        /// Same rule as the method above on slot 395: value at least 1 and level at least 40.
        /// </summary>
        internal bool getPermissionPID_0x1c00009f_GreaterOrEqual_1_AND_UserLevel_GreaterOrEqual_40()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[395].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1c00009f not valid");}
            return (resValue1 >= 1 && this.m_database.userLevel >= 40);
        }
        internal bool getPermissionPID_0x1c0000d7_GreaterOrEqual_1()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[396].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1c0000d7 not valid");}
            return (resValue1 >= 1);
        }
        /// <summary>
        /// Exact equality, unlike the &gt;= tests above: only a parsed value of exactly 1 passes,
        /// so 2 fails. The user level must also be at least 10.
        /// </summary>
        internal bool getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[397].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x14000000 not valid");}
            return (resValue1 == 1 && this.m_database.userLevel >= 10);
        }
        /// <summary>
        /// Requires the value to equal exactly 3 and the level to be at least 10. For example,
        /// value 3 at level 10 gives true, and value 3 at level 9 gives false.
        /// </summary>
        internal bool getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_GreaterOrEqual_10()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[398].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1f00020f not valid");}
            return (resValue1 == 3 && this.m_database.userLevel >= 10);
        }
        internal bool getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[399].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1f00020f not valid");}
            // Because && binds tighter than ||, this evaluates as (value == 3 && level == 10) ||
            // level >= 20. At level 20 or more it is true whatever the value, e.g. value 0 at
            // level 25. Value 3 at level 15 gives false. The value must still parse, or the method
            // throws before the level is considered.
            return (resValue1 == 3 && this.m_database.userLevel == 10 || this.m_database.userLevel >= 20);
        }
        internal bool getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[400].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1f00020f not valid");}
            // Value exactly 1 and level at least 20. Value 1 at level 10 gives false here, unlike
            // the next method.
            return (resValue1 == 1 && this.m_database.userLevel >= 20);
        }
        internal bool getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[401].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1f00020f not valid");}
            // Evaluates as (value == 1 && level == 10) || level >= 20. So value 1 at level 10
            // passes, value 2 at level 10 fails, and any level of 20 or more passes.
            return (resValue1 == 1 && this.m_database.userLevel == 10 || this.m_database.userLevel >= 20);
        }
        internal bool getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[402].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1f00020f not valid");}
            // Value exactly 0 and level at least 20. The double comparison means a value such as
            // 0.5 does not count as 0.
            return (resValue1 == 0 && this.m_database.userLevel >= 20);
        }
        internal bool getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[403].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1f00020f not valid");}
            // (value == 0 && level == 10) || level >= 20. At level 15 the result is false whatever
            // the value.
            return (resValue1 == 0 && this.m_database.userLevel == 10 || this.m_database.userLevel >= 20);
        }
        internal bool getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[404].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1f00020f not valid");}
            // Value exactly 2 and level at least 20. With the sibling methods on this link, the
            // tested values are 0, 1, 2 and 3, each read from its own slot (398 to 405).
            return (resValue1 == 2 && this.m_database.userLevel >= 20);
        }
        internal bool getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[405].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x1f00020f not valid");}
            // (value == 2 && level == 10) || level >= 20. For example, value 2 at level 10 gives
            // true, and value 2 at level 12 gives false.
            return (resValue1 == 2 && this.m_database.userLevel == 10 || this.m_database.userLevel >= 20);
        }
        /// <summary>
        /// True for any parsed value other than exactly 0, including negatives such as -1 and
        /// fractions such as 0.1.
        /// </summary>
        internal bool getPermissionPID_0x09030030_Not__0()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[406].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030030 not valid");}
            return !(resValue1 == 0);
        }
        /// <summary>
        /// True only when the value equals 5 exactly.
        /// </summary>
        internal bool getPermissionPID_0x09030030_Equals_5()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[407].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030030 not valid");}
            return (resValue1 == 5);
        }
        /// <summary>
        /// Tests the open range 0 &lt; value &lt; 5, but takes the lower bound from slot 408 and
        /// the upper bound from slot 409. Both slots carry the same link in their error messages.
        /// If both hold 3, the result is true. If the first holds 0 or the second holds 5, the
        /// result is false.
        /// </summary>
        internal bool getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[408].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030030 not valid");}
            double resValue2;if(!CMathHelper.tryParseDouble(directDependencies[409].getCurrentValue(-1), out resValue2)){throw new Exception("Link:&0x09030030 not valid");}
            // && stops after a failed first comparison, but both parses above have already run, so
            // either slot being unparsable throws.
            return (resValue1 > 0 && resValue2 < 5);
        }
        /// <summary>
        /// Starts a ladder of strict greater-than thresholds from 1 to 9 on one link. Each
        /// threshold pairs with a level of 90 or 20. For example, with value 3, the Greater_1 and
        /// Greater_2 methods pass at a high enough level, but Greater_3 fails because 3 &gt; 3 is
        /// false.
        /// </summary>
        internal bool getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_90()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[410].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            return (resValue1 > 1 && this.m_database.userLevel >= 90);
        }
        internal bool getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[411].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            // Same threshold as above but needs only level 20. So a user at level 50 with value 2
            // passes here and fails the level-90 variant.
            return (resValue1 > 1 && this.m_database.userLevel >= 20);
        }
        internal bool getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_90()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[412].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            return (resValue1 > 2 && this.m_database.userLevel >= 90);
        }
        internal bool getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[413].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            return (resValue1 > 2 && this.m_database.userLevel >= 20);
        }
        internal bool getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_90()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[414].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            // Value must exceed 3; a value of exactly 3 fails, and 3.5 passes.
            return (resValue1 > 3 && this.m_database.userLevel >= 90);
        }
        internal bool getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[415].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            return (resValue1 > 3 && this.m_database.userLevel >= 20);
        }
        internal bool getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_90()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[416].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            return (resValue1 > 4 && this.m_database.userLevel >= 90);
        }
        internal bool getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[417].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            return (resValue1 > 4 && this.m_database.userLevel >= 20);
        }
        /// <summary>
        /// From threshold 5 upward, this class has only level-90 variants. A level-20 user passes
        /// no check on this link above threshold 4.
        /// </summary>
        internal bool getPermissionPID_0x09030031_Greater_5_AND_UserLevel_GreaterOrEqual_90()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[418].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            return (resValue1 > 5 && this.m_database.userLevel >= 90);
        }
        internal bool getPermissionPID_0x09030031_Greater_6_AND_UserLevel_GreaterOrEqual_90()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[419].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            return (resValue1 > 6 && this.m_database.userLevel >= 90);
        }
        internal bool getPermissionPID_0x09030031_Greater_7_AND_UserLevel_GreaterOrEqual_90()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[420].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            return (resValue1 > 7 && this.m_database.userLevel >= 90);
        }
        internal bool getPermissionPID_0x09030031_Greater_8_AND_UserLevel_GreaterOrEqual_90()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[421].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            return (resValue1 > 8 && this.m_database.userLevel >= 90);
        }
        internal bool getPermissionPID_0x09030031_Greater_9_AND_UserLevel_GreaterOrEqual_90()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[422].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x09030031 not valid");}
            // Last rung: value above 9 and level at least 90. Value 10 at level 90 gives true.
            return (resValue1 > 9 && this.m_database.userLevel >= 90);
        }
        /// <summary>
        /// Exact-match tests on values 2 to 5 for three links, one slot per method (423 to 434). A
        /// fractional value such as 2.5 matches none of them.
        /// </summary>
        internal bool getPermissionPID_0x0c020100_Equals_2()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[423].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c020100 not valid");}
            return (resValue1 == 2);
        }
        internal bool getPermissionPID_0x0c020100_Equals_3()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[424].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c020100 not valid");}
            return (resValue1 == 3);
        }
        internal bool getPermissionPID_0x0c020100_Equals_4()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[425].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c020100 not valid");}
            return (resValue1 == 4);
        }
        internal bool getPermissionPID_0x0c020100_Equals_5()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[426].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c020100 not valid");}
            return (resValue1 == 5);
        }
        /// <summary>
        /// Same four exact values as the group above, for another link.
        /// </summary>
        internal bool getPermissionPID_0x0c010100_Equals_2()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[427].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c010100 not valid");}
            return (resValue1 == 2);
        }
        internal bool getPermissionPID_0x0c010100_Equals_3()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[428].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c010100 not valid");}
            return (resValue1 == 3);
        }
        internal bool getPermissionPID_0x0c010100_Equals_4()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[429].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c010100 not valid");}
            return (resValue1 == 4);
        }
        internal bool getPermissionPID_0x0c010100_Equals_5()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[430].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c010100 not valid");}
            return (resValue1 == 5);
        }
        /// <summary>
        /// Third group of exact-match tests on values 2 to 5, reading slots 431 to 434.
        /// </summary>
        internal bool getPermissionPID_0x0c000100_Equals_2()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[431].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c000100 not valid");}
            return (resValue1 == 2);
        }
        internal bool getPermissionPID_0x0c000100_Equals_3()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[432].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c000100 not valid");}
            return (resValue1 == 3);
        }
        internal bool getPermissionPID_0x0c000100_Equals_4()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[433].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c000100 not valid");}
            return (resValue1 == 4);
        }
        internal bool getPermissionPID_0x0c000100_Equals_5()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[434].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c000100 not valid");}
            return (resValue1 == 5);
        }
        /// <summary>
        /// Value exactly 0 and level at least 20. The method below drops the level requirement, so
        /// at level 10 with value 0 only the second one grants.
        /// </summary>
        internal bool getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[435].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c120037 not valid");}
            return (resValue1 == 0 && this.m_database.userLevel >= 20);
        }
        internal bool getPermissionPID_0x0c120037_Equals_0()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[436].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c120037 not valid");}
            return (resValue1 == 0);
        }
        /// <summary>
        /// Same condition as the method on slot 397, with the operands swapped and reading slot
        /// 437. &amp;&amp; now checks the level first, but the parse has already run, so an
        /// unparsable value still throws at any level.
        /// </summary>
        internal bool getPermissionUserLevel_GreaterOrEqual_10_AND_PID_0x14000000_Equals_1()
        {
            double resValue2;if(!CMathHelper.tryParseDouble(directDependencies[437].getCurrentValue(-1), out resValue2)){throw new Exception("Link:&0x14000000 not valid");}
            return (this.m_database.userLevel >= 10 && resValue2 == 1);
        }
        /// <summary>
        /// Value exactly 0 and level at least 20, on another link; pairs with the level-free check
        /// below.
        /// </summary>
        internal bool getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[438].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c130019 not valid");}
            return (resValue1 == 0 && this.m_database.userLevel >= 20);
        }
        /// <summary>
        /// Value exactly 0 with no level condition.
        /// </summary>
        internal bool getPermissionPID_0x0c130019_Equals_0()
        {
            double resValue1;if(!CMathHelper.tryParseDouble(directDependencies[439].getCurrentValue(-1), out resValue1)){throw new Exception("Link:&0x0c130019 not valid");}
            return (resValue1 == 0);
        }
        /// <summary>
        /// The only method that reads no dependency, so it cannot throw from parsing. True for a
        /// level of exactly 30 or any level of 90 or more. For example, levels 40 and 89 give
        /// false, and 95 gives true.
        /// </summary>
        internal bool getPermissionUserLevel_Equals_30_Or_UserLevel_GreaterOrEqual_90()
        {
            return (this.m_database.userLevel == 30 || this.m_database.userLevel >= 90);
        }
    }
}
