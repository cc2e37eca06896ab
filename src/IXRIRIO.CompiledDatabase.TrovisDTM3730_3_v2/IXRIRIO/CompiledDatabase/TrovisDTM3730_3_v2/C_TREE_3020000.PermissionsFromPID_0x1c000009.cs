/*
 * Permission checks for C_TREE_3020000 that each turn one or two linked values, and sometimes the
 * user level, into a yes/no answer. Every method except the last reads the current value of a
 * fixed slot in directDependencies (slots 265 through 324, one slot per read) and parses it with
 * CMathHelper.tryParseDouble. When parsing fails, the method throws an Exception naming the link
 * instead of returning false. Otherwise it compares the number with a constant, and some methods
 * also test m_database.userLevel. The methods keep no state of their own, so call order does not
 * matter, but indexing up to slot 324 needs directDependencies to hold that many entries.
 */
using System;

using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  public partial class C_TREE_3020000 : CUdoTreeTable
  {
    /// <summary>
    /// Reads slot 265, parses it, and grants when the number is at least 1: for example 1, 1.5 or 7
    /// give true, while 0.99, 0 or -3 give false.
    /// </summary>
    internal Boolean getPermissionPID_0x1c000009_GreaterOrEqual_1()
    {
      // The parse comes before any comparison, and a failed parse ends in an exception, so a
      // caller sees an error rather than a quiet denial when the linked value is not numeric.
      if (!CMathHelper.tryParseDouble(directDependencies[265].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000009 not valid");

      return value >= 1.0;
    }

    /// <summary>
    /// Same at-least-1 test as above. Each following method advances the slot by one (266, 267, …)
    /// and puts its own PID in the error text.
    /// </summary>
    internal Boolean getPermissionPID_0x1c000021_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[266].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000021 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000020_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[267].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000020 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000a54_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[268].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000a54 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c00000f_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[269].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c00000f not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c00000e_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[270].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c00000e not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c00001f_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[271].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c00001f not valid");

      return value >= 1.0;
    }

    /// <summary>
    /// Slot 272 follows the same pattern: parse, throw on failure, then return value &gt;= 1.
    /// </summary>
    internal Boolean getPermissionPID_0x1c00000b_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[272].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c00000b not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000010_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[273].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000010 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000011_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[274].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000011 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000a53_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[275].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000a53 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000016_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[276].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000016 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000017_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[277].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000017 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000a55_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[278].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000a55 not valid");

      return value >= 1.0;
    }

    /// <summary>
    /// Slot 279; a value of exactly 1.0 already grants, because the comparison is inclusive.
    /// </summary>
    internal Boolean getPermissionPID_0x1c000004_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[279].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000004 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000005_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[280].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000005 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000007_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[281].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000007 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000006_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[282].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000006 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000008_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[283].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000008 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000023_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[284].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000023 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000013_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[285].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000013 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000014_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[286].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000014 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000019_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[287].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000019 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000018_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[288].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000018 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000022_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[289].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000022 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c00001a_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[290].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c00001a not valid");

      return value >= 1.0;
    }

    /// <summary>
    /// Slot 291; the threshold and the exception path match the methods above, and only the slot
    /// and PID differ.
    /// </summary>
    internal Boolean getPermissionPID_0x1c0000c6_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[291].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c0000c6 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c0000dc_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[292].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c0000dc not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c0000c3_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[293].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c0000c3 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c0000c4_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[294].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c0000c4 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000095_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[295].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000095 not valid");

      return value >= 1.0;
    }

    internal Boolean getPermissionPID_0x1c000a52_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[296].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c000a52 not valid");

      return value >= 1.0;
    }

    /// <summary>
    /// Two conditions must both hold: the linked value is at least 1 and the user level is at least
    /// 40. For example value 2 with level 40 gives true, value 2 with level 30 gives false, and
    /// value 0 with level 90 gives false.
    /// </summary>
    internal Boolean getPermissionPID_0x1c00009e_GreaterOrEqual_1_AND_UserLevel_GreaterOrEqual_40()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[297].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c00009e not valid");

      // The non-short-circuit `&` evaluates both operands, so userLevel is read even when the
      // value test has already failed; the result is still their logical AND.
      return value >= 1.0 & m_database.userLevel >= 40;
    }

    internal Boolean getPermissionPID_0x1c00009f_GreaterOrEqual_1_AND_UserLevel_GreaterOrEqual_40()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[298].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c00009f not valid");

      return value >= 1.0 & m_database.userLevel >= 40;
    }

    internal Boolean getPermissionPID_0x1c0000d7_GreaterOrEqual_1()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[299].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1c0000d7 not valid");

      return value >= 1.0;
    }

    /// <summary>
    /// The double is compared for exact equality, so only a parse that yields exactly 3 matches;
    /// 3.0 with level 20 gives true, while 2.999 or level 19 gives false.
    /// </summary>
    internal Boolean getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_GreaterOrEqual_20()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[300].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1f00020f not valid");

      return value == 3.0 & m_database.userLevel >= 20;
    }

    internal Boolean getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[301].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1f00020f not valid");

      // `&&` binds tighter than `||`, so this evaluates as (value == 3 && level == 10) || level >=
      // 20. Level 25 grants whatever the value is, level 10 grants only when the value is 3, and
      // level 15 never grants. The parse still runs first, so a non-numeric link throws even at
      // level 25.
      return value == 3.0 && m_database.userLevel == 10 || m_database.userLevel >= 20;
    }

    internal Boolean getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_GreaterOrEqual_20()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[302].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1f00020f not valid");

      // Exact match on 1 together with level 20 or above; value 1 with level 10 gives false here,
      // unlike the method below.
      return value == 1.0 & m_database.userLevel >= 20;
    }

    internal Boolean getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[303].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1f00020f not valid");

      // Groups as (value == 1 && level == 10) || level >= 20: value 1 with level 10 gives true,
      // and value 0 with level 30 also gives true.
      return value == 1.0 && m_database.userLevel == 10 || m_database.userLevel >= 20;
    }

    internal Boolean getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_GreaterOrEqual_20()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[304].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1f00020f not valid");

      // Exact zero is required; a parsed -0.0 also compares equal to 0.0 under IEEE rules.
      return value == 0.0 & m_database.userLevel >= 20;
    }

    internal Boolean getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[305].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1f00020f not valid");

      return value == 0.0 && m_database.userLevel == 10 || m_database.userLevel >= 20;
    }

    internal Boolean getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_GreaterOrEqual_20()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[306].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1f00020f not valid");

      // Value 2 with level 20 or above; any other value or a lower level gives false.
      return value == 2.0 & m_database.userLevel >= 20;
    }

    internal Boolean getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[307].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x1f00020f not valid");

      // Same grouping as the other Equals_..._Or methods: level 20 or above alone is enough, and
      // level 10 needs the value to be exactly 2.
      return value == 2.0 && m_database.userLevel == 10 || m_database.userLevel >= 20;
    }

    /// <summary>
    /// Grants for any nonzero number, negative ones included; for example -1 and 0.5 give true, and
    /// only 0 gives false.
    /// </summary>
    internal Boolean getPermissionPID_0x09030030_Not__0()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[308].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030030 not valid");

      return value != 0.0;
    }

    internal Boolean getPermissionPID_0x09030030_Equals_5()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[309].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030030 not valid");

      // Exact match on 5; 4.9 and 6 give false.
      return value == 5.0;
    }

    /// <summary>
    /// Builds an open range 0 &lt; value &lt; 5 from two separate reads of the same link, slot 310
    /// for the lower bound and slot 311 for the upper bound.
    /// </summary>
    internal Boolean getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[310].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030030 not valid");
      // The second slot is parsed independently, and it throws when parsing fails even if the
      // first value has already failed its bound.
      if (!CMathHelper.tryParseDouble(directDependencies[311].getCurrentValue(-1), out var secondValue))
        throw new Exception("Link:&0x09030030 not valid");

      // With both slots holding 3 the result is true; 0 fails the lower bound, 5 fails the upper
      // one, and both bounds are strict.
      return value > 0.0 & secondValue < 5.0;
    }

    /// <summary>
    /// Starts a ladder of strict thresholds 1 to 9 on link 0x09030031 (slots 312 to 320), all gated
    /// on level 90. With value 5 and level 90, the Greater_1 to Greater_4 methods give true and
    /// Greater_5 to Greater_9 give false.
    /// </summary>
    internal Boolean getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_90()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[312].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030031 not valid");

      // Strictly greater: a value of exactly 1 gives false here.
      return value > 1.0 & m_database.userLevel >= 90;
    }

    internal Boolean getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_90()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[313].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030031 not valid");

      return value > 2.0 & m_database.userLevel >= 90;
    }

    internal Boolean getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_90()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[314].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030031 not valid");

      return value > 3.0 & m_database.userLevel >= 90;
    }

    internal Boolean getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_90()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[315].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030031 not valid");

      return value > 4.0 & m_database.userLevel >= 90;
    }

    internal Boolean getPermissionPID_0x09030031_Greater_5_AND_UserLevel_GreaterOrEqual_90()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[316].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030031 not valid");

      // Continuing the example: value 5 fails Greater_5 because the comparison is strict, and
      // value 6 passes.
      return value > 5.0 & m_database.userLevel >= 90;
    }

    internal Boolean getPermissionPID_0x09030031_Greater_6_AND_UserLevel_GreaterOrEqual_90()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[317].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030031 not valid");

      return value > 6.0 & m_database.userLevel >= 90;
    }

    internal Boolean getPermissionPID_0x09030031_Greater_7_AND_UserLevel_GreaterOrEqual_90()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[318].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030031 not valid");

      return value > 7.0 & m_database.userLevel >= 90;
    }

    internal Boolean getPermissionPID_0x09030031_Greater_8_AND_UserLevel_GreaterOrEqual_90()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[319].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030031 not valid");

      return value > 8.0 & m_database.userLevel >= 90;
    }

    internal Boolean getPermissionPID_0x09030031_Greater_9_AND_UserLevel_GreaterOrEqual_90()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[320].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x09030031 not valid");

      // Top rung of the ladder. Value 10 with level 90 passes, while level 89 makes every rung
      // false whatever the value is.
      return value > 9.0 & m_database.userLevel >= 90;
    }

    /// <summary>
    /// This method and the next one test the same condition (value exactly 0) on separate slots,
    /// 321 and 322; only this one also requires level 20.
    /// </summary>
    internal Boolean getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[321].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x0c120037 not valid");

      return value == 0.0 & m_database.userLevel >= 20;
    }

    internal Boolean getPermissionPID_0x0c120037_Equals_0()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[322].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x0c120037 not valid");

      // Has no user-level gate, so a zero value grants at any level.
      return value == 0.0;
    }

    /// <summary>
    /// Same pairing for link 0x0c130019 with slots 323 and 324: the first requires level 20 and the
    /// second does not.
    /// </summary>
    internal Boolean getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[323].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x0c130019 not valid");

      return value == 0.0 & m_database.userLevel >= 20;
    }

    internal Boolean getPermissionPID_0x0c130019_Equals_0()
    {
      if (!CMathHelper.tryParseDouble(directDependencies[324].getCurrentValue(-1), out var value))
        throw new Exception("Link:&0x0c130019 not valid");

      return value == 0.0;
    }

    /// <summary>
    /// Reads no link, so this method never throws a parse error. It grants at level exactly 30 or
    /// at 90 and above; for example 30 and 95 give true, and 40 and 89 give false.
    /// </summary>
    internal Boolean getPermissionUserLevel_Equals_30_Or_UserLevel_GreaterOrEqual_90()
    {
      return m_database.userLevel == 30 || m_database.userLevel >= 90;
    }
  }
}
