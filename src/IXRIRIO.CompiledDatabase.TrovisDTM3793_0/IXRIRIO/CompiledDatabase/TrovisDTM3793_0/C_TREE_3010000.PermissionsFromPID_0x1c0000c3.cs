/*
 * Evaluates permission rules for a tree table by turning linked values into yes/no answers. Each
 * method except one reads one or more values from fixed slots of directDependencies, parses each
 * as a double and compares it with 1.00, sometimes together with m_database.userLevel. An
 * unparsable value throws a plain Exception naming the link instead of yielding a default, so a
 * caller gets either a decision or an exception. Slot indices run from 273 to 358 in declaration
 * order, one per read, so a PID read by two methods comes from two different slots. The only state
 * these methods share is directDependencies and m_database.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;
using System;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
  public partial class C_TREE_3010000 : CUdoTreeTable {
    #region Permission Methods
    /// <summary>
    /// Grants only when the linked value is exactly 1.00 and the user level is 0 or at least 10.
    /// For example, value 1 with level 0 gives true, value 1 with level 5 gives false, and value 2
    /// with level 10 gives false. The value test is exact double equality, so 0.9999 or 1.0001 also
    /// fails.
    /// </summary>
    internal bool getPermissionPID_0x1c0000c3_Equals_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c0000c3;
      // The parse comes before the return expression, so a value that cannot be parsed throws even
      // when the user level alone would settle the answer. The value is parsed on every call and
      // is not cached between calls.
      if (!CMathHelper.tryParseDouble(directDependencies[273].getCurrentValue(-1), out l_PID_0x1c0000c3)) {
        throw new Exception("Link:&0x1c0000c3 not valid");
      }
      // The clause !(userLevel < 10) is the same as userLevel >= 10, so the second half accepts
      // level 0 and levels 10 and up and rejects 1 to 9 and any negative level. Because &&
      // short-circuits, the user level is read only when the value equals 1.00.
      return   (l_PID_0x1c0000c3 == 1.00) && ((m_database.userLevel == 0) ||  !(m_database.userLevel < 10));
    }
    
    /// <summary>
    /// Grants when the linked value is at least 1 or the user level is at least 10. Value 0.5 with
    /// level 3 gives false, and value 0.5 with level 12 gives true. Unlike the AND forms, level 0
    /// grants nothing here without the value.
    /// </summary>
    internal bool getPermissionPID_0x1c0000c4_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c0000c4;
      if (!CMathHelper.tryParseDouble(directDependencies[274].getCurrentValue(-1), out l_PID_0x1c0000c4)) {
        throw new Exception("Link:&0x1c0000c4 not valid");
      }
      // The || short-circuits, so the user level is read only when the value is below 1. A NaN
      // value compares false with >= and so leaves the decision to the level.
      return   (l_PID_0x1c0000c4 >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// The AND form for the same PID as the method above. Value 1.5 with level 0 gives true, value
    /// 1.5 with level 7 gives false, and value 0 gives false at every level.
    /// </summary>
    internal bool getPermissionPID_0x1c0000c4_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c0000c4;
      // The parse runs before the level test, so an unparsable value throws even for a user at
      // level 0 or 10 and above.
      if (!CMathHelper.tryParseDouble(directDependencies[275].getCurrentValue(-1), out l_PID_0x1c0000c4)) {
        throw new Exception("Link:&0x1c0000c4 not valid");
      }
      return   (l_PID_0x1c0000c4 >= 1.00) && ((m_database.userLevel == 0) ||  !(m_database.userLevel < 10));
    }
    
    internal bool getPermissionPID_0x1c00009b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c00009b;
      if (!CMathHelper.tryParseDouble(directDependencies[276].getCurrentValue(-1), out l_PID_0x1c00009b)) {
        throw new Exception("Link:&0x1c00009b not valid");
      }
      // A value of exactly 1.00 passes on its own, whatever the user level.
      return   (l_PID_0x1c00009b >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// OR pattern on slot 277. The level test grants at 10 and above whether or not the value could
    /// meet the threshold.
    /// </summary>
    internal bool getPermissionPID_0x1c0000c2_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c0000c2;
      if (!CMathHelper.tryParseDouble(directDependencies[277].getCurrentValue(-1), out l_PID_0x1c0000c2)) {
        throw new Exception("Link:&0x1c0000c2 not valid");
      }
      return   (l_PID_0x1c0000c2 >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// OR pattern on slot 278. The AND method below reads the same PID from its own slot, 279.
    /// </summary>
    internal bool getPermissionPID_0x1c000095_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c000095;
      if (!CMathHelper.tryParseDouble(directDependencies[278].getCurrentValue(-1), out l_PID_0x1c000095)) {
        throw new Exception("Link:&0x1c000095 not valid");
      }
      return   (l_PID_0x1c000095 >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// AND pattern paired with the method above. Value 2 with level 4 is granted there but refused
    /// here, because levels 1 to 9 fail the level clause.
    /// </summary>
    internal bool getPermissionPID_0x1c000095_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c000095;
      if (!CMathHelper.tryParseDouble(directDependencies[279].getCurrentValue(-1), out l_PID_0x1c000095)) {
        throw new Exception("Link:&0x1c000095 not valid");
      }
      // Levels 0 and 10 and up pass the level clause. Any value below 1 refuses before the level
      // is read.
      return   (l_PID_0x1c000095 >= 1.00) && ((m_database.userLevel == 0) ||  !(m_database.userLevel < 10));
    }
    
    /// <summary>
    /// OR pattern on slot 280: value at least 1, or level at least 10.
    /// </summary>
    internal bool getPermissionPID_0x1c000099_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c000099;
      if (!CMathHelper.tryParseDouble(directDependencies[280].getCurrentValue(-1), out l_PID_0x1c000099)) {
        throw new Exception("Link:&0x1c000099 not valid");
      }
      return   (l_PID_0x1c000099 >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// OR pattern on slot 281. Level 10 alone is enough here, while level 0 alone is not.
    /// </summary>
    internal bool getPermissionPID_0x1c000094_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c000094;
      if (!CMathHelper.tryParseDouble(directDependencies[281].getCurrentValue(-1), out l_PID_0x1c000094)) {
        throw new Exception("Link:&0x1c000094 not valid");
      }
      return   (l_PID_0x1c000094 >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// OR pattern on slot 282. Only the threshold 1.00 and the level threshold 10 decide the
    /// result.
    /// </summary>
    internal bool getPermissionPID_0x1c00009a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c00009a;
      if (!CMathHelper.tryParseDouble(directDependencies[282].getCurrentValue(-1), out l_PID_0x1c00009a)) {
        throw new Exception("Link:&0x1c00009a not valid");
      }
      return   (l_PID_0x1c00009a >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// OR pattern on slot 283. An unparsable value throws before the level is looked at.
    /// </summary>
    internal bool getPermissionPID_0x1c000090_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c000090;
      if (!CMathHelper.tryParseDouble(directDependencies[283].getCurrentValue(-1), out l_PID_0x1c000090)) {
        throw new Exception("Link:&0x1c000090 not valid");
      }
      return   (l_PID_0x1c000090 >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// OR pattern on slot 284. Value 0.99 with level 9 is the highest pair of inputs that still
    /// gives false.
    /// </summary>
    internal bool getPermissionPID_0x1c000091_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c000091;
      if (!CMathHelper.tryParseDouble(directDependencies[284].getCurrentValue(-1), out l_PID_0x1c000091)) {
        throw new Exception("Link:&0x1c000091 not valid");
      }
      return   (l_PID_0x1c000091 >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// OR pattern on slot 285. The AND variant for the same PID follows on slot 286.
    /// </summary>
    internal bool getPermissionPID_0x1c000a52_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c000a52;
      if (!CMathHelper.tryParseDouble(directDependencies[285].getCurrentValue(-1), out l_PID_0x1c000a52)) {
        throw new Exception("Link:&0x1c000a52 not valid");
      }
      return   (l_PID_0x1c000a52 >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// AND pattern paired with the method above. Value 1 with level 0 gives true here, but value 1
    /// with level 3 gives true only in the OR variant.
    /// </summary>
    internal bool getPermissionPID_0x1c000a52_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c000a52;
      if (!CMathHelper.tryParseDouble(directDependencies[286].getCurrentValue(-1), out l_PID_0x1c000a52)) {
        throw new Exception("Link:&0x1c000a52 not valid");
      }
      return   (l_PID_0x1c000a52 >= 1.00) && ((m_database.userLevel == 0) ||  !(m_database.userLevel < 10));
    }
    
    /// <summary>
    /// OR pattern on slot 287. Its AND twin for the same PID reads slot 288.
    /// </summary>
    internal bool getPermissionPID_0x1c0000d7_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c0000d7;
      if (!CMathHelper.tryParseDouble(directDependencies[287].getCurrentValue(-1), out l_PID_0x1c0000d7)) {
        throw new Exception("Link:&0x1c0000d7 not valid");
      }
      return   (l_PID_0x1c0000d7 >= 1.00) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// AND pattern for the PID above. Both halves must hold: value at least 1, and level 0 or at
    /// least 10.
    /// </summary>
    internal bool getPermissionPID_0x1c0000d7_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10() {
      Double l_PID_0x1c0000d7;
      if (!CMathHelper.tryParseDouble(directDependencies[288].getCurrentValue(-1), out l_PID_0x1c0000d7)) {
        throw new Exception("Link:&0x1c0000d7 not valid");
      }
      // With value 3 and level 10 both halves hold, so the result is true. With value 3 and level
      // 1 the level clause fails, so the result is false.
      return   (l_PID_0x1c0000d7 >= 1.00) && ((m_database.userLevel == 0) ||  !(m_database.userLevel < 10));
    }
    
    /// <summary>
    /// Pure value check on slot 289 with no user-level part. Value 0.99 gives false, while 1 and 3
    /// give true. Any value of 1 or more counts, not just 1.
    /// </summary>
    internal bool getPermissionPID_0x1c00001d_GreaterOrEqual_1() {
      Double l_PID_0x1c00001d;
      if (!CMathHelper.tryParseDouble(directDependencies[289].getCurrentValue(-1), out l_PID_0x1c00001d)) {
        throw new Exception("Link:&0x1c00001d not valid");
      }
      // Negative values and zero always refuse. The user level has no effect on this result.
      return (l_PID_0x1c00001d >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000002_GreaterOrEqual_1() {
      Double l_PID_0x1c000002;
      if (!CMathHelper.tryParseDouble(directDependencies[290].getCurrentValue(-1), out l_PID_0x1c000002)) {
        throw new Exception("Link:&0x1c000002 not valid");
      }
      return (l_PID_0x1c000002 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 291. Only the parse can make it throw.
    /// </summary>
    internal bool getPermissionPID_0x1c000001_GreaterOrEqual_1() {
      Double l_PID_0x1c000001;
      if (!CMathHelper.tryParseDouble(directDependencies[291].getCurrentValue(-1), out l_PID_0x1c000001)) {
        throw new Exception("Link:&0x1c000001 not valid");
      }
      return (l_PID_0x1c000001 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000003_GreaterOrEqual_1() {
      Double l_PID_0x1c000003;
      if (!CMathHelper.tryParseDouble(directDependencies[292].getCurrentValue(-1), out l_PID_0x1c000003)) {
        throw new Exception("Link:&0x1c000003 not valid");
      }
      return (l_PID_0x1c000003 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000015_GreaterOrEqual_1() {
      Double l_PID_0x1c000015;
      if (!CMathHelper.tryParseDouble(directDependencies[293].getCurrentValue(-1), out l_PID_0x1c000015)) {
        throw new Exception("Link:&0x1c000015 not valid");
      }
      return (l_PID_0x1c000015 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000a51_GreaterOrEqual_1() {
      Double l_PID_0x1c000a51;
      if (!CMathHelper.tryParseDouble(directDependencies[294].getCurrentValue(-1), out l_PID_0x1c000a51)) {
        throw new Exception("Link:&0x1c000a51 not valid");
      }
      return (l_PID_0x1c000a51 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 295. Returns true for any parsed value of 1.00 or more.
    /// </summary>
    internal bool getPermissionPID_0x1c00000d_GreaterOrEqual_1() {
      Double l_PID_0x1c00000d;
      if (!CMathHelper.tryParseDouble(directDependencies[295].getCurrentValue(-1), out l_PID_0x1c00000d)) {
        throw new Exception("Link:&0x1c00000d not valid");
      }
      return (l_PID_0x1c00000d >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c00000a_GreaterOrEqual_1() {
      Double l_PID_0x1c00000a;
      if (!CMathHelper.tryParseDouble(directDependencies[296].getCurrentValue(-1), out l_PID_0x1c00000a)) {
        throw new Exception("Link:&0x1c00000a not valid");
      }
      return (l_PID_0x1c00000a >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000009_GreaterOrEqual_1() {
      Double l_PID_0x1c000009;
      if (!CMathHelper.tryParseDouble(directDependencies[297].getCurrentValue(-1), out l_PID_0x1c000009)) {
        throw new Exception("Link:&0x1c000009 not valid");
      }
      return (l_PID_0x1c000009 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000020_GreaterOrEqual_1() {
      Double l_PID_0x1c000020;
      if (!CMathHelper.tryParseDouble(directDependencies[298].getCurrentValue(-1), out l_PID_0x1c000020)) {
        throw new Exception("Link:&0x1c000020 not valid");
      }
      return (l_PID_0x1c000020 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000a54_GreaterOrEqual_1() {
      Double l_PID_0x1c000a54;
      if (!CMathHelper.tryParseDouble(directDependencies[299].getCurrentValue(-1), out l_PID_0x1c000a54)) {
        throw new Exception("Link:&0x1c000a54 not valid");
      }
      return (l_PID_0x1c000a54 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 300. Like the others, it re-reads the value and parses it on every
    /// call.
    /// </summary>
    internal bool getPermissionPID_0x1c00000f_GreaterOrEqual_1() {
      Double l_PID_0x1c00000f;
      if (!CMathHelper.tryParseDouble(directDependencies[300].getCurrentValue(-1), out l_PID_0x1c00000f)) {
        throw new Exception("Link:&0x1c00000f not valid");
      }
      return (l_PID_0x1c00000f >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c00000e_GreaterOrEqual_1() {
      Double l_PID_0x1c00000e;
      if (!CMathHelper.tryParseDouble(directDependencies[301].getCurrentValue(-1), out l_PID_0x1c00000e)) {
        throw new Exception("Link:&0x1c00000e not valid");
      }
      return (l_PID_0x1c00000e >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c00001f_GreaterOrEqual_1() {
      Double l_PID_0x1c00001f;
      if (!CMathHelper.tryParseDouble(directDependencies[302].getCurrentValue(-1), out l_PID_0x1c00001f)) {
        throw new Exception("Link:&0x1c00001f not valid");
      }
      return (l_PID_0x1c00001f >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 303. No user-level override exists for this rule.
    /// </summary>
    internal bool getPermissionPID_0x1c00000b_GreaterOrEqual_1() {
      Double l_PID_0x1c00000b;
      if (!CMathHelper.tryParseDouble(directDependencies[303].getCurrentValue(-1), out l_PID_0x1c00000b)) {
        throw new Exception("Link:&0x1c00000b not valid");
      }
      return (l_PID_0x1c00000b >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000010_GreaterOrEqual_1() {
      Double l_PID_0x1c000010;
      if (!CMathHelper.tryParseDouble(directDependencies[304].getCurrentValue(-1), out l_PID_0x1c000010)) {
        throw new Exception("Link:&0x1c000010 not valid");
      }
      return (l_PID_0x1c000010 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000011_GreaterOrEqual_1() {
      Double l_PID_0x1c000011;
      if (!CMathHelper.tryParseDouble(directDependencies[305].getCurrentValue(-1), out l_PID_0x1c000011)) {
        throw new Exception("Link:&0x1c000011 not valid");
      }
      return (l_PID_0x1c000011 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000a53_GreaterOrEqual_1() {
      Double l_PID_0x1c000a53;
      if (!CMathHelper.tryParseDouble(directDependencies[306].getCurrentValue(-1), out l_PID_0x1c000a53)) {
        throw new Exception("Link:&0x1c000a53 not valid");
      }
      return (l_PID_0x1c000a53 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000016_GreaterOrEqual_1() {
      Double l_PID_0x1c000016;
      if (!CMathHelper.tryParseDouble(directDependencies[307].getCurrentValue(-1), out l_PID_0x1c000016)) {
        throw new Exception("Link:&0x1c000016 not valid");
      }
      return (l_PID_0x1c000016 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000017_GreaterOrEqual_1() {
      Double l_PID_0x1c000017;
      if (!CMathHelper.tryParseDouble(directDependencies[308].getCurrentValue(-1), out l_PID_0x1c000017)) {
        throw new Exception("Link:&0x1c000017 not valid");
      }
      return (l_PID_0x1c000017 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000a55_GreaterOrEqual_1() {
      Double l_PID_0x1c000a55;
      if (!CMathHelper.tryParseDouble(directDependencies[309].getCurrentValue(-1), out l_PID_0x1c000a55)) {
        throw new Exception("Link:&0x1c000a55 not valid");
      }
      return (l_PID_0x1c000a55 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 310. The result depends on this one slot alone.
    /// </summary>
    internal bool getPermissionPID_0x1c000004_GreaterOrEqual_1() {
      Double l_PID_0x1c000004;
      if (!CMathHelper.tryParseDouble(directDependencies[310].getCurrentValue(-1), out l_PID_0x1c000004)) {
        throw new Exception("Link:&0x1c000004 not valid");
      }
      return (l_PID_0x1c000004 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000005_GreaterOrEqual_1() {
      Double l_PID_0x1c000005;
      if (!CMathHelper.tryParseDouble(directDependencies[311].getCurrentValue(-1), out l_PID_0x1c000005)) {
        throw new Exception("Link:&0x1c000005 not valid");
      }
      return (l_PID_0x1c000005 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000007_GreaterOrEqual_1() {
      Double l_PID_0x1c000007;
      if (!CMathHelper.tryParseDouble(directDependencies[312].getCurrentValue(-1), out l_PID_0x1c000007)) {
        throw new Exception("Link:&0x1c000007 not valid");
      }
      return (l_PID_0x1c000007 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000006_GreaterOrEqual_1() {
      Double l_PID_0x1c000006;
      if (!CMathHelper.tryParseDouble(directDependencies[313].getCurrentValue(-1), out l_PID_0x1c000006)) {
        throw new Exception("Link:&0x1c000006 not valid");
      }
      return (l_PID_0x1c000006 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000008_GreaterOrEqual_1() {
      Double l_PID_0x1c000008;
      if (!CMathHelper.tryParseDouble(directDependencies[314].getCurrentValue(-1), out l_PID_0x1c000008)) {
        throw new Exception("Link:&0x1c000008 not valid");
      }
      return (l_PID_0x1c000008 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000012_GreaterOrEqual_1() {
      Double l_PID_0x1c000012;
      if (!CMathHelper.tryParseDouble(directDependencies[315].getCurrentValue(-1), out l_PID_0x1c000012)) {
        throw new Exception("Link:&0x1c000012 not valid");
      }
      return (l_PID_0x1c000012 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000013_GreaterOrEqual_1() {
      Double l_PID_0x1c000013;
      if (!CMathHelper.tryParseDouble(directDependencies[316].getCurrentValue(-1), out l_PID_0x1c000013)) {
        throw new Exception("Link:&0x1c000013 not valid");
      }
      return (l_PID_0x1c000013 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000014_GreaterOrEqual_1() {
      Double l_PID_0x1c000014;
      if (!CMathHelper.tryParseDouble(directDependencies[317].getCurrentValue(-1), out l_PID_0x1c000014)) {
        throw new Exception("Link:&0x1c000014 not valid");
      }
      return (l_PID_0x1c000014 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 318. The methods around it are identical apart from slot index and
    /// PID.
    /// </summary>
    internal bool getPermissionPID_0x1c000019_GreaterOrEqual_1() {
      Double l_PID_0x1c000019;
      if (!CMathHelper.tryParseDouble(directDependencies[318].getCurrentValue(-1), out l_PID_0x1c000019)) {
        throw new Exception("Link:&0x1c000019 not valid");
      }
      return (l_PID_0x1c000019 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c000018_GreaterOrEqual_1() {
      Double l_PID_0x1c000018;
      if (!CMathHelper.tryParseDouble(directDependencies[319].getCurrentValue(-1), out l_PID_0x1c000018)) {
        throw new Exception("Link:&0x1c000018 not valid");
      }
      return (l_PID_0x1c000018 >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c00001a_GreaterOrEqual_1() {
      Double l_PID_0x1c00001a;
      if (!CMathHelper.tryParseDouble(directDependencies[320].getCurrentValue(-1), out l_PID_0x1c00001a)) {
        throw new Exception("Link:&0x1c00001a not valid");
      }
      return (l_PID_0x1c00001a >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c00000c_GreaterOrEqual_1() {
      Double l_PID_0x1c00000c;
      if (!CMathHelper.tryParseDouble(directDependencies[321].getCurrentValue(-1), out l_PID_0x1c00000c)) {
        throw new Exception("Link:&0x1c00000c not valid");
      }
      return (l_PID_0x1c00000c >= 1.00);
    }
    
    internal bool getPermissionPID_0x1c00001c_GreaterOrEqual_1() {
      Double l_PID_0x1c00001c;
      if (!CMathHelper.tryParseDouble(directDependencies[322].getCurrentValue(-1), out l_PID_0x1c00001c)) {
        throw new Exception("Link:&0x1c00001c not valid");
      }
      return (l_PID_0x1c00001c >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 323, the last of the run that starts at slot 289.
    /// </summary>
    internal bool getPermissionPID_0x1c0000d1_GreaterOrEqual_1() {
      Double l_PID_0x1c0000d1;
      if (!CMathHelper.tryParseDouble(directDependencies[323].getCurrentValue(-1), out l_PID_0x1c0000d1)) {
        throw new Exception("Link:&0x1c0000d1 not valid");
      }
      return (l_PID_0x1c0000d1 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 324. Same threshold of 1.00 as the PIDs above.
    /// </summary>
    internal bool getPermissionPID_0x14000000_GreaterOrEqual_1() {
      Double l_PID_0x14000000;
      if (!CMathHelper.tryParseDouble(directDependencies[324].getCurrentValue(-1), out l_PID_0x14000000)) {
        throw new Exception("Link:&0x14000000 not valid");
      }
      return (l_PID_0x14000000 >= 1.00);
    }
    
    internal bool getPermissionPID_0x04093551_GreaterOrEqual_1() {
      Double l_PID_0x04093551;
      if (!CMathHelper.tryParseDouble(directDependencies[325].getCurrentValue(-1), out l_PID_0x04093551)) {
        throw new Exception("Link:&0x04093551 not valid");
      }
      return (l_PID_0x04093551 >= 1.00);
    }
    
    /// <summary>
    /// The only method that reads no dependency slot, so it cannot throw a parse exception. It
    /// returns true for level 0 and for levels 10 and up. Level 5 gives false, and level 10 gives
    /// true. It is the same level clause that the AND methods combine with their value test.
    /// </summary>
    internal bool getPermissionUserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10() {
      return (m_database.userLevel == 0) ||  !(m_database.userLevel < 10);
    }
    
    /// <summary>
    /// Value-only check on slot 326. The slot sequence continues after the level-only method
    /// without skipping an index.
    /// </summary>
    internal bool getPermissionPID_0x03093550_GreaterOrEqual_1() {
      Double l_PID_0x03093550;
      if (!CMathHelper.tryParseDouble(directDependencies[326].getCurrentValue(-1), out l_PID_0x03093550)) {
        throw new Exception("Link:&0x03093550 not valid");
      }
      return (l_PID_0x03093550 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 327, just before the four-value rule.
    /// </summary>
    internal bool getPermissionPID_0x03093551_GreaterOrEqual_1() {
      Double l_PID_0x03093551;
      if (!CMathHelper.tryParseDouble(directDependencies[327].getCurrentValue(-1), out l_PID_0x03093551)) {
        throw new Exception("Link:&0x03093551 not valid");
      }
      return (l_PID_0x03093551 >= 1.00);
    }
    
    /// <summary>
    /// Grants when any of four linked values is at least 1. All four are parsed before any
    /// comparison, so one unparsable value throws even when another value would already grant.
    /// These reads use slots 328 to 331. The single checks for the same PIDs further down use slots
    /// 332 to 335.
    /// </summary>
    internal bool getPermissionPID_0x03093557_GreaterOrEqual_1_Or_PID_0x03093559_GreaterOrEqual_1_Or_PID_0x03093556_GreaterOrEqual_1_Or_PID_0x03093552_GreaterO____V1() {
      Double l_PID_0x03093557;
      if (!CMathHelper.tryParseDouble(directDependencies[328].getCurrentValue(-1), out l_PID_0x03093557)) {
        throw new Exception("Link:&0x03093557 not valid");
      }
      // Each parse has its own guard and message, so the exception text names the first link that
      // failed, in the order of these reads.
      Double l_PID_0x03093559;
      if (!CMathHelper.tryParseDouble(directDependencies[329].getCurrentValue(-1), out l_PID_0x03093559)) {
        throw new Exception("Link:&0x03093559 not valid");
      }
      Double l_PID_0x03093556;
      if (!CMathHelper.tryParseDouble(directDependencies[330].getCurrentValue(-1), out l_PID_0x03093556)) {
        throw new Exception("Link:&0x03093556 not valid");
      }
      Double l_PID_0x03093552;
      if (!CMathHelper.tryParseDouble(directDependencies[331].getCurrentValue(-1), out l_PID_0x03093552)) {
        throw new Exception("Link:&0x03093552 not valid");
      }
      // Values 0, 0, 2, 0 give true. Four values of 0.5 give false. The user level plays no part
      // here.
      return   (l_PID_0x03093557 >= 1.00) ||   (l_PID_0x03093559 >= 1.00) ||   (l_PID_0x03093556 >= 1.00) ||   (l_PID_0x03093552 >= 1.00);
    }
    
    /// <summary>
    /// Reads the first PID of the four-value rule again, but from slot 332. Its result comes from
    /// that slot, not from the four-value method's slot 328.
    /// </summary>
    internal bool getPermissionPID_0x03093557_GreaterOrEqual_1() {
      Double l_PID_0x03093557;
      if (!CMathHelper.tryParseDouble(directDependencies[332].getCurrentValue(-1), out l_PID_0x03093557)) {
        throw new Exception("Link:&0x03093557 not valid");
      }
      return (l_PID_0x03093557 >= 1.00);
    }
    
    /// <summary>
    /// Single check on slot 333 for the second PID of the four-value rule.
    /// </summary>
    internal bool getPermissionPID_0x03093559_GreaterOrEqual_1() {
      Double l_PID_0x03093559;
      if (!CMathHelper.tryParseDouble(directDependencies[333].getCurrentValue(-1), out l_PID_0x03093559)) {
        throw new Exception("Link:&0x03093559 not valid");
      }
      return (l_PID_0x03093559 >= 1.00);
    }
    
    /// <summary>
    /// Single check on slot 334 for the third PID of the four-value rule.
    /// </summary>
    internal bool getPermissionPID_0x03093556_GreaterOrEqual_1() {
      Double l_PID_0x03093556;
      if (!CMathHelper.tryParseDouble(directDependencies[334].getCurrentValue(-1), out l_PID_0x03093556)) {
        throw new Exception("Link:&0x03093556 not valid");
      }
      return (l_PID_0x03093556 >= 1.00);
    }
    
    /// <summary>
    /// Single check on slot 335 for the fourth PID of the four-value rule. When these four single
    /// checks see the same values as slots 328 to 331, their OR matches the four-value method.
    /// </summary>
    internal bool getPermissionPID_0x03093552_GreaterOrEqual_1() {
      Double l_PID_0x03093552;
      if (!CMathHelper.tryParseDouble(directDependencies[335].getCurrentValue(-1), out l_PID_0x03093552)) {
        throw new Exception("Link:&0x03093552 not valid");
      }
      return (l_PID_0x03093552 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 336, past the slots used by the four-value rule and its single
    /// checks.
    /// </summary>
    internal bool getPermissionPID_0x0309355a_GreaterOrEqual_1() {
      Double l_PID_0x0309355a;
      if (!CMathHelper.tryParseDouble(directDependencies[336].getCurrentValue(-1), out l_PID_0x0309355a)) {
        throw new Exception("Link:&0x0309355a not valid");
      }
      return (l_PID_0x0309355a >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 337. Same rule: true for a parsed value of 1 or more.
    /// </summary>
    internal bool getPermissionPID_0x03093d01_GreaterOrEqual_1() {
      Double l_PID_0x03093d01;
      if (!CMathHelper.tryParseDouble(directDependencies[337].getCurrentValue(-1), out l_PID_0x03093d01)) {
        throw new Exception("Link:&0x03093d01 not valid");
      }
      return (l_PID_0x03093d01 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 338. The slot order follows declaration order, not PID order.
    /// </summary>
    internal bool getPermissionPID_0x0309351b_GreaterOrEqual_1() {
      Double l_PID_0x0309351b;
      if (!CMathHelper.tryParseDouble(directDependencies[338].getCurrentValue(-1), out l_PID_0x0309351b)) {
        throw new Exception("Link:&0x0309351b not valid");
      }
      return (l_PID_0x0309351b >= 1.00);
    }
    
    internal bool getPermissionPID_0x03093517_GreaterOrEqual_1() {
      Double l_PID_0x03093517;
      if (!CMathHelper.tryParseDouble(directDependencies[339].getCurrentValue(-1), out l_PID_0x03093517)) {
        throw new Exception("Link:&0x03093517 not valid");
      }
      return (l_PID_0x03093517 >= 1.00);
    }
    
    internal bool getPermissionPID_0x03093518_GreaterOrEqual_1() {
      Double l_PID_0x03093518;
      if (!CMathHelper.tryParseDouble(directDependencies[340].getCurrentValue(-1), out l_PID_0x03093518)) {
        throw new Exception("Link:&0x03093518 not valid");
      }
      return (l_PID_0x03093518 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 341. An unparsable value throws an Exception whose message names
    /// this PID.
    /// </summary>
    internal bool getPermissionPID_0x03093519_GreaterOrEqual_1() {
      Double l_PID_0x03093519;
      if (!CMathHelper.tryParseDouble(directDependencies[341].getCurrentValue(-1), out l_PID_0x03093519)) {
        throw new Exception("Link:&0x03093519 not valid");
      }
      return (l_PID_0x03093519 >= 1.00);
    }
    
    internal bool getPermissionPID_0x0309351e_GreaterOrEqual_1() {
      Double l_PID_0x0309351e;
      if (!CMathHelper.tryParseDouble(directDependencies[342].getCurrentValue(-1), out l_PID_0x0309351e)) {
        throw new Exception("Link:&0x0309351e not valid");
      }
      return (l_PID_0x0309351e >= 1.00);
    }
    
    internal bool getPermissionPID_0x03093520_GreaterOrEqual_1() {
      Double l_PID_0x03093520;
      if (!CMathHelper.tryParseDouble(directDependencies[343].getCurrentValue(-1), out l_PID_0x03093520)) {
        throw new Exception("Link:&0x03093520 not valid");
      }
      return (l_PID_0x03093520 >= 1.00);
    }
    
    internal bool getPermissionPID_0x0309351f_GreaterOrEqual_1() {
      Double l_PID_0x0309351f;
      if (!CMathHelper.tryParseDouble(directDependencies[344].getCurrentValue(-1), out l_PID_0x0309351f)) {
        throw new Exception("Link:&0x0309351f not valid");
      }
      return (l_PID_0x0309351f >= 1.00);
    }
    
    internal bool getPermissionPID_0x03093521_GreaterOrEqual_1() {
      Double l_PID_0x03093521;
      if (!CMathHelper.tryParseDouble(directDependencies[345].getCurrentValue(-1), out l_PID_0x03093521)) {
        throw new Exception("Link:&0x03093521 not valid");
      }
      return (l_PID_0x03093521 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 346. The threshold is inclusive, so exactly 1.00 grants.
    /// </summary>
    internal bool getPermissionPID_0x03093526_GreaterOrEqual_1() {
      Double l_PID_0x03093526;
      if (!CMathHelper.tryParseDouble(directDependencies[346].getCurrentValue(-1), out l_PID_0x03093526)) {
        throw new Exception("Link:&0x03093526 not valid");
      }
      return (l_PID_0x03093526 >= 1.00);
    }
    
    internal bool getPermissionPID_0x03093523_GreaterOrEqual_1() {
      Double l_PID_0x03093523;
      if (!CMathHelper.tryParseDouble(directDependencies[347].getCurrentValue(-1), out l_PID_0x03093523)) {
        throw new Exception("Link:&0x03093523 not valid");
      }
      return (l_PID_0x03093523 >= 1.00);
    }
    
    internal bool getPermissionPID_0x03093524_GreaterOrEqual_1() {
      Double l_PID_0x03093524;
      if (!CMathHelper.tryParseDouble(directDependencies[348].getCurrentValue(-1), out l_PID_0x03093524)) {
        throw new Exception("Link:&0x03093524 not valid");
      }
      return (l_PID_0x03093524 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 349. Values between 0 and 1, such as 0.5, refuse.
    /// </summary>
    internal bool getPermissionPID_0x03093528_GreaterOrEqual_1() {
      Double l_PID_0x03093528;
      if (!CMathHelper.tryParseDouble(directDependencies[349].getCurrentValue(-1), out l_PID_0x03093528)) {
        throw new Exception("Link:&0x03093528 not valid");
      }
      return (l_PID_0x03093528 >= 1.00);
    }
    
    internal bool getPermissionPID_0x03093525_GreaterOrEqual_1() {
      Double l_PID_0x03093525;
      if (!CMathHelper.tryParseDouble(directDependencies[350].getCurrentValue(-1), out l_PID_0x03093525)) {
        throw new Exception("Link:&0x03093525 not valid");
      }
      return (l_PID_0x03093525 >= 1.00);
    }
    
    internal bool getPermissionPID_0x03093515_GreaterOrEqual_1() {
      Double l_PID_0x03093515;
      if (!CMathHelper.tryParseDouble(directDependencies[351].getCurrentValue(-1), out l_PID_0x03093515)) {
        throw new Exception("Link:&0x03093515 not valid");
      }
      return (l_PID_0x03093515 >= 1.00);
    }
    
    internal bool getPermissionPID_0x03093516_GreaterOrEqual_1() {
      Double l_PID_0x03093516;
      if (!CMathHelper.tryParseDouble(directDependencies[352].getCurrentValue(-1), out l_PID_0x03093516)) {
        throw new Exception("Link:&0x03093516 not valid");
      }
      return (l_PID_0x03093516 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 353. It does not depend on the user level or on the result of any
    /// other method here.
    /// </summary>
    internal bool getPermissionPID_0x0309351d_GreaterOrEqual_1() {
      Double l_PID_0x0309351d;
      if (!CMathHelper.tryParseDouble(directDependencies[353].getCurrentValue(-1), out l_PID_0x0309351d)) {
        throw new Exception("Link:&0x0309351d not valid");
      }
      return (l_PID_0x0309351d >= 1.00);
    }
    
    internal bool getPermissionPID_0x0309351c_GreaterOrEqual_1() {
      Double l_PID_0x0309351c;
      if (!CMathHelper.tryParseDouble(directDependencies[354].getCurrentValue(-1), out l_PID_0x0309351c)) {
        throw new Exception("Link:&0x0309351c not valid");
      }
      return (l_PID_0x0309351c >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 355. Each of these methods parses its value again on every call.
    /// </summary>
    internal bool getPermissionPID_0x03093522_GreaterOrEqual_1() {
      Double l_PID_0x03093522;
      if (!CMathHelper.tryParseDouble(directDependencies[355].getCurrentValue(-1), out l_PID_0x03093522)) {
        throw new Exception("Link:&0x03093522 not valid");
      }
      return (l_PID_0x03093522 >= 1.00);
    }
    
    internal bool getPermissionPID_0x03093527_GreaterOrEqual_1() {
      Double l_PID_0x03093527;
      if (!CMathHelper.tryParseDouble(directDependencies[356].getCurrentValue(-1), out l_PID_0x03093527)) {
        throw new Exception("Link:&0x03093527 not valid");
      }
      return (l_PID_0x03093527 >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 357, next to last in the sequence.
    /// </summary>
    internal bool getPermissionPID_0x0309351a_GreaterOrEqual_1() {
      Double l_PID_0x0309351a;
      if (!CMathHelper.tryParseDouble(directDependencies[357].getCurrentValue(-1), out l_PID_0x0309351a)) {
        throw new Exception("Link:&0x0309351a not valid");
      }
      return (l_PID_0x0309351a >= 1.00);
    }
    
    /// <summary>
    /// Value-only check on slot 358, the highest index read here. A maintainer adding a rule must
    /// give it its own slot rather than reuse one, because each index is tied to the method that
    /// reads it.
    /// </summary>
    internal bool getPermissionPID_0x04093550_GreaterOrEqual_1() {
      Double l_PID_0x04093550;
      if (!CMathHelper.tryParseDouble(directDependencies[358].getCurrentValue(-1), out l_PID_0x04093550)) {
        throw new Exception("Link:&0x04093550 not valid");
      }
      return (l_PID_0x04093550 >= 1.00);
    }
    #endregion
    
  }
  
}
