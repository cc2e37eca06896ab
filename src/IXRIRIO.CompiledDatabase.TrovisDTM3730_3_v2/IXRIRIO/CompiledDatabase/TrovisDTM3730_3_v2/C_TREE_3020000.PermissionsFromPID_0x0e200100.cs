    /*
     * Computes permission flags for entries of this tree table. Each method reads one to three
     * linked values from fixed slots of directDependencies, turns each into a double with
     * CMathHelper.tryParseDouble, and combines them with m_database.userLevel into one boolean.
     * Within this file every slot from 101 to 193 is read by exactly one method, in ascending
     * order, so a slot index and the method that reads it go together. A value that cannot be
     * parsed throws an Exception naming the link, instead of returning false. One method reads no
     * slot and asks a function-table helper instead.
     */
    #pragma warning disable 1591
    using System;



    namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2 {
        using IXRIRIO.Udo.Kernel.DataModel;
        using IXRIRIO.CoreDatabaseLogic.LinkResolver;
        using IXRIRIO.CoreObjects;
        using IXRIRIO.TrovisCommonTools3;
        public partial class C_TREE_3020000 : CUdoTreeTable {
            /// <summary>
            /// The returned expression parses as (A &amp;&amp; B &amp;&amp; C) || userLevel &gt;=
            /// 90, because &amp;&amp; binds tighter than ||. A user at level 90 or above passes
            /// whatever the three values are, but only after all three have been parsed.
            /// </summary>
            internal bool getPermissionPID_0x0e200100_Equals_2_AND_PID_0x0e200000_Equals_4_AND_PID_0x0e2a0000_Not__2_Or_UserLevel_GreaterOrEqual_90() {
                double valLink0x0e200100AsDouble1;
                double valLink0x0e200000AsDouble1;
                double valLink0x0e2a0000AsDouble1;
                // Each value is fetched with getCurrentValue(-1) and parsed before any comparison
                // runs. A failed parse therefore throws even when the user level alone would have
                // granted permission. The message carries the link text, so a caller can tell
                // which value broke.
                if (!CMathHelper.tryParseDouble(directDependencies[101].getCurrentValue(-1), out valLink0x0e200100AsDouble1)) { throw new Exception("Link:&0x0e200100 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[102].getCurrentValue(-1), out valLink0x0e200000AsDouble1)) { throw new Exception("Link:&0x0e200000 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[103].getCurrentValue(-1), out valLink0x0e2a0000AsDouble1)) { throw new Exception("Link:&0x0e2a0000 not valid"); }
                // Example: values 2, 4 and 3 give true at any level. Values 2, 4 and 2 give false
                // at level 50, because the third value equals 2, and true at level 95.
                return (valLink0x0e200100AsDouble1 == 2 && valLink0x0e200000AsDouble1 == 4 && valLink0x0e2a0000AsDouble1 != 2 || m_database.userLevel >= 90);
            }
            /// <summary>
            /// Double comparison is exact: a parsed 1.0 passes, 1.0001 does not. No user level
            /// check takes part, so the result depends on the linked value alone.
            /// </summary>
            internal bool getPermissionPID_0x0e200101_Equals_1() {
                double valLink0x0e200101AsDouble2;
                if (!CMathHelper.tryParseDouble(directDependencies[104].getCurrentValue(-1), out valLink0x0e200101AsDouble2)) { throw new Exception("Link:&0x0e200101 not valid"); }
                return (valLink0x0e200101AsDouble2 == 1);
            }
            /// <summary>
            /// Both conditions must hold. For example, 2 and 1 give true, while 2 and 2 give false.
            /// Slot 105 is parsed first, so if both slots fail to parse, the message names the
            /// first link.
            /// </summary>
            internal bool getPermissionPID_0x0e20020b_Equals_2_AND_PID_0x0e200101_Equals_1() {
                double valLink0x0e20020bAsDouble3;
                double valLink0x0e200101AsDouble3;
                if (!CMathHelper.tryParseDouble(directDependencies[105].getCurrentValue(-1), out valLink0x0e20020bAsDouble3)) { throw new Exception("Link:&0x0e20020b not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[106].getCurrentValue(-1), out valLink0x0e200101AsDouble3)) { throw new Exception("Link:&0x0e200101 not valid"); }
                return (valLink0x0e20020bAsDouble3 == 2 && valLink0x0e200101AsDouble3 == 1);
            }
            /// <summary>
            /// A strict less-than, so any parsed value below 3 qualifies, including 0, 2.9 and
            /// negative numbers, as long as the second value is exactly 1.
            /// </summary>
            internal bool getPermissionPID_0x0e20020b_Less_3_AND_PID_0x0e200101_Equals_1() {
                double valLink0x0e20020bAsDouble4;
                double valLink0x0e200101AsDouble4;
                if (!CMathHelper.tryParseDouble(directDependencies[107].getCurrentValue(-1), out valLink0x0e20020bAsDouble4)) { throw new Exception("Link:&0x0e20020b not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[108].getCurrentValue(-1), out valLink0x0e200101AsDouble4)) { throw new Exception("Link:&0x0e200101 not valid"); }
                // Example: 2.5 and 1 give true; 3 and 1 give false because 3 is not less than 3.
                return (valLink0x0e20020bAsDouble4 < 3 && valLink0x0e200101AsDouble4 == 1);
            }
            /// <summary>
            /// A plain conjunction on two separately read slots (109 and 110). Neither slot is
            /// consulted by any other method in this file.
            /// </summary>
            internal bool getPermissionPID_0x0e200101_Equals_1_AND_PID_0x0e200208_Equals_4() {
                double valLink0x0e200101AsDouble5;
                double valLink0x0e200208AsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[109].getCurrentValue(-1), out valLink0x0e200101AsDouble5)) { throw new Exception("Link:&0x0e200101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[110].getCurrentValue(-1), out valLink0x0e200208AsDouble1)) { throw new Exception("Link:&0x0e200208 not valid"); }
                return (valLink0x0e200101AsDouble5 == 1 && valLink0x0e200208AsDouble1 == 4);
            }
            /// <summary>
            /// Reads the link named 0x0e200100 from slot 112. That is a separate slot from slot
            /// 101, which the first method reads for the same link text, so each method keeps its
            /// own read.
            /// </summary>
            internal bool getPermissionPID_0x0e200101_Equals_2_AND_PID_0x0e200100_Equals_2() {
                double valLink0x0e200101AsDouble6;
                double valLink0x0e200100AsDouble2;
                if (!CMathHelper.tryParseDouble(directDependencies[111].getCurrentValue(-1), out valLink0x0e200101AsDouble6)) { throw new Exception("Link:&0x0e200101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[112].getCurrentValue(-1), out valLink0x0e200100AsDouble2)) { throw new Exception("Link:&0x0e200100 not valid"); }
                return (valLink0x0e200101AsDouble6 == 2 && valLink0x0e200100AsDouble2 == 2);
            }
            /// <summary>
            /// True only when the first value is exactly 0 and the second is exactly 2. A first
            /// value of -0.0 also compares equal to 0 under double equality.
            /// </summary>
            internal bool getPermissionPID_0x0e200200_Equals_0_AND_PID_0x0e200101_Equals_2() {
                double valLink0x0e200200AsDouble1;
                double valLink0x0e200101AsDouble7;
                if (!CMathHelper.tryParseDouble(directDependencies[113].getCurrentValue(-1), out valLink0x0e200200AsDouble1)) { throw new Exception("Link:&0x0e200200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[114].getCurrentValue(-1), out valLink0x0e200101AsDouble7)) { throw new Exception("Link:&0x0e200101 not valid"); }
                return (valLink0x0e200200AsDouble1 == 0 && valLink0x0e200101AsDouble7 == 2);
            }
            /// <summary>
            /// One of three single-value checks on the same link text (equal to 2, 3 and 4). Each
            /// reads its own slot: 115, 116 and 117.
            /// </summary>
            internal bool getPermissionPID_0x0e200101_Equals_2() {
                double valLink0x0e200101AsDouble8;
                if (!CMathHelper.tryParseDouble(directDependencies[115].getCurrentValue(-1), out valLink0x0e200101AsDouble8)) { throw new Exception("Link:&0x0e200101 not valid"); }
                return (valLink0x0e200101AsDouble8 == 2);
            }
            /// <summary>
            /// Same pattern as the neighbouring checks: parse slot 116 and compare it with 3
            /// exactly.
            /// </summary>
            internal bool getPermissionPID_0x0e200101_Equals_3() {
                double valLink0x0e200101AsDouble9;
                if (!CMathHelper.tryParseDouble(directDependencies[116].getCurrentValue(-1), out valLink0x0e200101AsDouble9)) { throw new Exception("Link:&0x0e200101 not valid"); }
                return (valLink0x0e200101AsDouble9 == 3);
            }
            /// <summary>
            /// Reads slot 117. Unlike the combined checks further down, no user level is involved.
            /// </summary>
            internal bool getPermissionPID_0x0e200101_Equals_4() {
                double valLink0x0e200101AsDouble10;
                if (!CMathHelper.tryParseDouble(directDependencies[117].getCurrentValue(-1), out valLink0x0e200101AsDouble10)) { throw new Exception("Link:&0x0e200101 not valid"); }
                return (valLink0x0e200101AsDouble10 == 4);
            }
            /// <summary>
            /// The parentheses make the level test gate the whole result: (A &amp;&amp; B || C)
            /// &amp;&amp; userLevel &gt;= 10. Inside the parentheses, &amp;&amp; binds before ||.
            /// Example: with the third value 0.5 the inner part is true, so level 10 gives true and
            /// level 9 gives false.
            /// </summary>
            internal bool getPermissionPID_0x0e200200_Equals_1_AND_PID_0x0e200101_Equals_2_Or_PID_0x0e200207_Greater_0_AND_UserLevel_GreaterOrEqual_10() {
                double valLink0x0e200200AsDouble2;
                double valLink0x0e200101AsDouble11;
                double valLink0x0e200207AsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[118].getCurrentValue(-1), out valLink0x0e200200AsDouble2)) { throw new Exception("Link:&0x0e200200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[119].getCurrentValue(-1), out valLink0x0e200101AsDouble11)) { throw new Exception("Link:&0x0e200101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[120].getCurrentValue(-1), out valLink0x0e200207AsDouble1)) { throw new Exception("Link:&0x0e200207 not valid"); }
                // All three slots (118 to 120) are parsed before this expression runs, so a bad
                // third value throws even when the first two already satisfy the inner condition.
                return ((valLink0x0e200200AsDouble2 == 1 && valLink0x0e200101AsDouble11 == 2 || valLink0x0e200207AsDouble1 > 0) && m_database.userLevel >= 10);
            }
            /// <summary>
            /// Slots 121 and 122 carry the same link text. The first is compared with 2 and the
            /// second with 4, and the result is true when either slot meets its own value. Both
            /// must parse, or an exception is thrown.
            /// </summary>
            internal bool getPermissionPID_0x0e200101_Equals_2_Or_PID_0x0e200101_Equals_4() {
                double valLink0x0e200101AsDouble12;
                double valLink0x0e200101AsDouble13;
                if (!CMathHelper.tryParseDouble(directDependencies[121].getCurrentValue(-1), out valLink0x0e200101AsDouble12)) { throw new Exception("Link:&0x0e200101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[122].getCurrentValue(-1), out valLink0x0e200101AsDouble13)) { throw new Exception("Link:&0x0e200101 not valid"); }
                return (valLink0x0e200101AsDouble12 == 2 || valLink0x0e200101AsDouble13 == 4);
            }
            /// <summary>
            /// True when the linked value is at least 1 or the user level is at least 90. Example:
            /// 0.5 at level 89 gives false, and 0.5 at level 90 gives true.
            /// </summary>
            internal bool getPermissionPID_0x0e210000_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_90() {
                double valLink0x0e210000AsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[123].getCurrentValue(-1), out valLink0x0e210000AsDouble1)) { throw new Exception("Link:&0x0e210000 not valid"); }
                return (valLink0x0e210000AsDouble1 >= 1 || m_database.userLevel >= 90);
            }
            /// <summary>
            /// The != 0 test accepts any nonzero value, negative ones included. Grouping is (A
            /// &amp;&amp; B) || userLevel &gt;= 90.
            /// </summary>
            internal bool getPermissionPID_0x0e210001_Not__0_AND_PID_0x0e210000_Equals_4_Or_UserLevel_GreaterOrEqual_90() {
                double valLink0x0e210001AsDouble1;
                double valLink0x0e210000AsDouble2;
                if (!CMathHelper.tryParseDouble(directDependencies[124].getCurrentValue(-1), out valLink0x0e210001AsDouble1)) { throw new Exception("Link:&0x0e210001 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[125].getCurrentValue(-1), out valLink0x0e210000AsDouble2)) { throw new Exception("Link:&0x0e210000 not valid"); }
                // Example: first value -1 and second value 4 give true at any level; first value 0
                // gives true only at level 90 or above.
                return (valLink0x0e210001AsDouble1 != 0 && valLink0x0e210000AsDouble2 == 4 || m_database.userLevel >= 90);
            }
            /// <summary>
            /// Both parts are required: a value of 4 at level 19 gives false, and at level 20 gives
            /// true.
            /// </summary>
            internal bool getPermissionPID_0x0e210000_Equals_4_AND_UserLevel_GreaterOrEqual_20() {
                double valLink0x0e210000AsDouble3;
                if (!CMathHelper.tryParseDouble(directDependencies[126].getCurrentValue(-1), out valLink0x0e210000AsDouble3)) { throw new Exception("Link:&0x0e210000 not valid"); }
                return (valLink0x0e210000AsDouble3 == 4 && m_database.userLevel >= 20);
            }
            /// <summary>
            /// Same shape as the nonzero check above, with an exact equality to 2 on the first
            /// value: (A &amp;&amp; B) || userLevel &gt;= 90.
            /// </summary>
            internal bool getPermissionPID_0x0e210100_Equals_2_AND_PID_0x0e210000_Equals_4_Or_UserLevel_GreaterOrEqual_90() {
                double valLink0x0e210100AsDouble1;
                double valLink0x0e210000AsDouble4;
                if (!CMathHelper.tryParseDouble(directDependencies[127].getCurrentValue(-1), out valLink0x0e210100AsDouble1)) { throw new Exception("Link:&0x0e210100 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[128].getCurrentValue(-1), out valLink0x0e210000AsDouble4)) { throw new Exception("Link:&0x0e210000 not valid"); }
                return (valLink0x0e210100AsDouble1 == 2 && valLink0x0e210000AsDouble4 == 4 || m_database.userLevel >= 90);
            }
            /// <summary>
            /// Starts a group of checks for the 0x0e21 links that follows the same layout as the
            /// 0x0e20 group above, now reading slots 129 to 148.
            /// </summary>
            internal bool getPermissionPID_0x0e210101_Equals_1() {
                double valLink0x0e210101AsDouble14;
                if (!CMathHelper.tryParseDouble(directDependencies[129].getCurrentValue(-1), out valLink0x0e210101AsDouble14)) { throw new Exception("Link:&0x0e210101 not valid"); }
                return (valLink0x0e210101AsDouble14 == 1);
            }
            /// <summary>
            /// Both values must match exactly. The slot order is 130 and then 131, so a failure in
            /// slot 130 is reported first.
            /// </summary>
            internal bool getPermissionPID_0x0e21020b_Equals_2_AND_PID_0x0e210101_Equals_1() {
                double valLink0x0e21020bAsDouble5;
                double valLink0x0e210101AsDouble15;
                if (!CMathHelper.tryParseDouble(directDependencies[130].getCurrentValue(-1), out valLink0x0e21020bAsDouble5)) { throw new Exception("Link:&0x0e21020b not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[131].getCurrentValue(-1), out valLink0x0e210101AsDouble15)) { throw new Exception("Link:&0x0e210101 not valid"); }
                return (valLink0x0e21020bAsDouble5 == 2 && valLink0x0e210101AsDouble15 == 1);
            }
            /// <summary>
            /// The less-than accepts any value below 3, fractional and negative ones included,
            /// together with an exact 1 in the second slot.
            /// </summary>
            internal bool getPermissionPID_0x0e21020b_Less_3_AND_PID_0x0e210101_Equals_1() {
                double valLink0x0e21020bAsDouble6;
                double valLink0x0e210101AsDouble16;
                if (!CMathHelper.tryParseDouble(directDependencies[132].getCurrentValue(-1), out valLink0x0e21020bAsDouble6)) { throw new Exception("Link:&0x0e21020b not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[133].getCurrentValue(-1), out valLink0x0e210101AsDouble16)) { throw new Exception("Link:&0x0e210101 not valid"); }
                return (valLink0x0e21020bAsDouble6 < 3 && valLink0x0e210101AsDouble16 == 1);
            }
            /// <summary>
            /// Slots 134 and 135; true only for 1 and 4 exactly.
            /// </summary>
            internal bool getPermissionPID_0x0e210101_Equals_1_AND_PID_0x0e210208_Equals_4() {
                double valLink0x0e210101AsDouble17;
                double valLink0x0e210208AsDouble2;
                if (!CMathHelper.tryParseDouble(directDependencies[134].getCurrentValue(-1), out valLink0x0e210101AsDouble17)) { throw new Exception("Link:&0x0e210101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[135].getCurrentValue(-1), out valLink0x0e210208AsDouble2)) { throw new Exception("Link:&0x0e210208 not valid"); }
                return (valLink0x0e210101AsDouble17 == 1 && valLink0x0e210208AsDouble2 == 4);
            }
            /// <summary>
            /// Single exact comparison against 2 on slot 136.
            /// </summary>
            internal bool getPermissionPID_0x0e210101_Equals_2() {
                double valLink0x0e210101AsDouble18;
                if (!CMathHelper.tryParseDouble(directDependencies[136].getCurrentValue(-1), out valLink0x0e210101AsDouble18)) { throw new Exception("Link:&0x0e210101 not valid"); }
                return (valLink0x0e210101AsDouble18 == 2);
            }
            /// <summary>
            /// True for 0 and 2 exactly; any other pair is false.
            /// </summary>
            internal bool getPermissionPID_0x0e210200_Equals_0_AND_PID_0x0e210101_Equals_2() {
                double valLink0x0e210200AsDouble3;
                double valLink0x0e210101AsDouble19;
                if (!CMathHelper.tryParseDouble(directDependencies[137].getCurrentValue(-1), out valLink0x0e210200AsDouble3)) { throw new Exception("Link:&0x0e210200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[138].getCurrentValue(-1), out valLink0x0e210101AsDouble19)) { throw new Exception("Link:&0x0e210101 not valid"); }
                return (valLink0x0e210200AsDouble3 == 0 && valLink0x0e210101AsDouble19 == 2);
            }
            /// <summary>
            /// Single exact comparison against 3 on slot 139.
            /// </summary>
            internal bool getPermissionPID_0x0e210101_Equals_3() {
                double valLink0x0e210101AsDouble20;
                if (!CMathHelper.tryParseDouble(directDependencies[139].getCurrentValue(-1), out valLink0x0e210101AsDouble20)) { throw new Exception("Link:&0x0e210101 not valid"); }
                return (valLink0x0e210101AsDouble20 == 3);
            }
            /// <summary>
            /// Single exact comparison against 4 on slot 140.
            /// </summary>
            internal bool getPermissionPID_0x0e210101_Equals_4() {
                double valLink0x0e210101AsDouble21;
                if (!CMathHelper.tryParseDouble(directDependencies[140].getCurrentValue(-1), out valLink0x0e210101AsDouble21)) { throw new Exception("Link:&0x0e210101 not valid"); }
                return (valLink0x0e210101AsDouble21 == 4);
            }
            /// <summary>
            /// The result is gated on userLevel &gt;= 10 outside the parentheses. The inner part is
            /// (A &amp;&amp; B) || C, where C is true for any value above 0.
            /// </summary>
            internal bool getPermissionPID_0x0e210200_Equals_1_AND_PID_0x0e210101_Equals_2_Or_PID_0x0e210207_Greater_0_AND_UserLevel_GreaterOrEqual_10() {
                double valLink0x0e210200AsDouble4;
                double valLink0x0e210101AsDouble22;
                double valLink0x0e210207AsDouble2;
                if (!CMathHelper.tryParseDouble(directDependencies[141].getCurrentValue(-1), out valLink0x0e210200AsDouble4)) { throw new Exception("Link:&0x0e210200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[142].getCurrentValue(-1), out valLink0x0e210101AsDouble22)) { throw new Exception("Link:&0x0e210101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[143].getCurrentValue(-1), out valLink0x0e210207AsDouble2)) { throw new Exception("Link:&0x0e210207 not valid"); }
                return ((valLink0x0e210200AsDouble4 == 1 && valLink0x0e210101AsDouble22 == 2 || valLink0x0e210207AsDouble2 > 0) && m_database.userLevel >= 10);
            }
            /// <summary>
            /// Same inner condition as the previous method, but without the user level gate, and
            /// read from its own slots 144 to 146. Example: first two values 1 and 2 give true
            /// whatever the third value is, provided it parses.
            /// </summary>
            internal bool getPermissionPID_0x0e210200_Equals_1_AND_PID_0x0e210101_Equals_2_Or_PID_0x0e210207_Greater_0() {
                double valLink0x0e210200AsDouble5;
                double valLink0x0e210101AsDouble23;
                double valLink0x0e210207AsDouble3;
                if (!CMathHelper.tryParseDouble(directDependencies[144].getCurrentValue(-1), out valLink0x0e210200AsDouble5)) { throw new Exception("Link:&0x0e210200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[145].getCurrentValue(-1), out valLink0x0e210101AsDouble23)) { throw new Exception("Link:&0x0e210101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[146].getCurrentValue(-1), out valLink0x0e210207AsDouble3)) { throw new Exception("Link:&0x0e210207 not valid"); }
                return (valLink0x0e210200AsDouble5 == 1 && valLink0x0e210101AsDouble23 == 2 || valLink0x0e210207AsDouble3 > 0);
            }
            /// <summary>
            /// Two reads of the same link text from slots 147 and 148. Either slot matching its own
            /// value (2 for the first, 4 for the second) makes the result true.
            /// </summary>
            internal bool getPermissionPID_0x0e210101_Equals_2_Or_PID_0x0e210101_Equals_4() {
                double valLink0x0e210101AsDouble24;
                double valLink0x0e210101AsDouble25;
                if (!CMathHelper.tryParseDouble(directDependencies[147].getCurrentValue(-1), out valLink0x0e210101AsDouble24)) { throw new Exception("Link:&0x0e210101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[148].getCurrentValue(-1), out valLink0x0e210101AsDouble25)) { throw new Exception("Link:&0x0e210101 not valid"); }
                return (valLink0x0e210101AsDouble24 == 2 || valLink0x0e210101AsDouble25 == 4);
            }
            /// <summary>
            /// At least 1 or level 90 and above. A value of exactly 1 passes.
            /// </summary>
            internal bool getPermissionPID_0x0e100000_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_90() {
                double valLink0x0e100000AsDouble2;
                if (!CMathHelper.tryParseDouble(directDependencies[149].getCurrentValue(-1), out valLink0x0e100000AsDouble2)) { throw new Exception("Link:&0x0e100000 not valid"); }
                return (valLink0x0e100000AsDouble2 >= 1 || m_database.userLevel >= 90);
            }
            /// <summary>
            /// Exact match on 4 or level 90 and above. Example: 3.9 at level 50 gives false.
            /// </summary>
            internal bool getPermissionPID_0x0e100000_Equals_4_Or_UserLevel_GreaterOrEqual_90() {
                double valLink0x0e100000AsDouble3;
                if (!CMathHelper.tryParseDouble(directDependencies[150].getCurrentValue(-1), out valLink0x0e100000AsDouble3)) { throw new Exception("Link:&0x0e100000 not valid"); }
                return (valLink0x0e100000AsDouble3 == 4 || m_database.userLevel >= 90);
            }
            /// <summary>
            /// Starts the 0x0e22 checks, reading slots 151 to 159.
            /// </summary>
            internal bool getPermissionPID_0x0e220101_Equals_2() {
                double valLink0x0e220101AsDouble26;
                if (!CMathHelper.tryParseDouble(directDependencies[151].getCurrentValue(-1), out valLink0x0e220101AsDouble26)) { throw new Exception("Link:&0x0e220101 not valid"); }
                return (valLink0x0e220101AsDouble26 == 2);
            }
            /// <summary>
            /// True only for 0 in the first slot and 2 in the second.
            /// </summary>
            internal bool getPermissionPID_0x0e220200_Equals_0_AND_PID_0x0e220101_Equals_2() {
                double valLink0x0e220200AsDouble6;
                double valLink0x0e220101AsDouble27;
                if (!CMathHelper.tryParseDouble(directDependencies[152].getCurrentValue(-1), out valLink0x0e220200AsDouble6)) { throw new Exception("Link:&0x0e220200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[153].getCurrentValue(-1), out valLink0x0e220101AsDouble27)) { throw new Exception("Link:&0x0e220101 not valid"); }
                return (valLink0x0e220200AsDouble6 == 0 && valLink0x0e220101AsDouble27 == 2);
            }
            /// <summary>
            /// Three conjunctive terms: both values exact and level at least 10. Example: 1 and 2
            /// at level 9 give false.
            /// </summary>
            internal bool getPermissionPID_0x0e220200_Equals_1_AND_PID_0x0e220101_Equals_2_AND_UserLevel_GreaterOrEqual_10() {
                double valLink0x0e220200AsDouble7;
                double valLink0x0e220101AsDouble28;
                if (!CMathHelper.tryParseDouble(directDependencies[154].getCurrentValue(-1), out valLink0x0e220200AsDouble7)) { throw new Exception("Link:&0x0e220200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[155].getCurrentValue(-1), out valLink0x0e220101AsDouble28)) { throw new Exception("Link:&0x0e220101 not valid"); }
                return (valLink0x0e220200AsDouble7 == 1 && valLink0x0e220101AsDouble28 == 2 && m_database.userLevel >= 10);
            }
            /// <summary>
            /// Tests the same pair of conditions as the check on 0x0e220200 == 0 above, in reversed
            /// order. Slot 156 holds the 0x0e220101 value here and is parsed first, so a failure
            /// reports that link before the other.
            /// </summary>
            internal bool getPermissionPID_0x0e220101_Equals_2_AND_PID_0x0e220200_Equals_0() {
                double valLink0x0e220101AsDouble29;
                double valLink0x0e220200AsDouble8;
                if (!CMathHelper.tryParseDouble(directDependencies[156].getCurrentValue(-1), out valLink0x0e220101AsDouble29)) { throw new Exception("Link:&0x0e220101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[157].getCurrentValue(-1), out valLink0x0e220200AsDouble8)) { throw new Exception("Link:&0x0e220200 not valid"); }
                return (valLink0x0e220101AsDouble29 == 2 && valLink0x0e220200AsDouble8 == 0);
            }
            /// <summary>
            /// Either slot matching its own value is enough. Both slots are still parsed first.
            /// </summary>
            internal bool getPermissionPID_0x0e220101_Equals_2_Or_PID_0x0e220101_Equals_4() {
                double valLink0x0e220101AsDouble30;
                double valLink0x0e220101AsDouble31;
                if (!CMathHelper.tryParseDouble(directDependencies[158].getCurrentValue(-1), out valLink0x0e220101AsDouble30)) { throw new Exception("Link:&0x0e220101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[159].getCurrentValue(-1), out valLink0x0e220101AsDouble31)) { throw new Exception("Link:&0x0e220101 not valid"); }
                return (valLink0x0e220101AsDouble30 == 2 || valLink0x0e220101AsDouble31 == 4);
            }
            /// <summary>
            /// Starts the 0x0e23 checks, reading slots 160 to 168.
            /// </summary>
            internal bool getPermissionPID_0x0e230101_Equals_2() {
                double valLink0x0e230101AsDouble32;
                if (!CMathHelper.tryParseDouble(directDependencies[160].getCurrentValue(-1), out valLink0x0e230101AsDouble32)) { throw new Exception("Link:&0x0e230101 not valid"); }
                return (valLink0x0e230101AsDouble32 == 2);
            }
            /// <summary>
            /// Exact 0 and exact 2 are required together.
            /// </summary>
            internal bool getPermissionPID_0x0e230200_Equals_0_AND_PID_0x0e230101_Equals_2() {
                double valLink0x0e230200AsDouble9;
                double valLink0x0e230101AsDouble33;
                if (!CMathHelper.tryParseDouble(directDependencies[161].getCurrentValue(-1), out valLink0x0e230200AsDouble9)) { throw new Exception("Link:&0x0e230200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[162].getCurrentValue(-1), out valLink0x0e230101AsDouble33)) { throw new Exception("Link:&0x0e230101 not valid"); }
                return (valLink0x0e230200AsDouble9 == 0 && valLink0x0e230101AsDouble33 == 2);
            }
            /// <summary>
            /// Same two value tests as the next method, plus the requirement that userLevel is at
            /// least 10.
            /// </summary>
            internal bool getPermissionPID_0x0e230200_Equals_1_AND_PID_0x0e230101_Equals_2_AND_UserLevel_GreaterOrEqual_10() {
                double valLink0x0e230200AsDouble10;
                double valLink0x0e230101AsDouble34;
                if (!CMathHelper.tryParseDouble(directDependencies[163].getCurrentValue(-1), out valLink0x0e230200AsDouble10)) { throw new Exception("Link:&0x0e230200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[164].getCurrentValue(-1), out valLink0x0e230101AsDouble34)) { throw new Exception("Link:&0x0e230101 not valid"); }
                return (valLink0x0e230200AsDouble10 == 1 && valLink0x0e230101AsDouble34 == 2 && m_database.userLevel >= 10);
            }
            /// <summary>
            /// No level gate. True for 1 and 2 exactly, from slots 165 and 166.
            /// </summary>
            internal bool getPermissionPID_0x0e230200_Equals_1_AND_PID_0x0e230101_Equals_2() {
                double valLink0x0e230200AsDouble11;
                double valLink0x0e230101AsDouble35;
                if (!CMathHelper.tryParseDouble(directDependencies[165].getCurrentValue(-1), out valLink0x0e230200AsDouble11)) { throw new Exception("Link:&0x0e230200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[166].getCurrentValue(-1), out valLink0x0e230101AsDouble35)) { throw new Exception("Link:&0x0e230101 not valid"); }
                return (valLink0x0e230200AsDouble11 == 1 && valLink0x0e230101AsDouble35 == 2);
            }
            /// <summary>
            /// True when slot 167 holds 2 or slot 168 holds 4.
            /// </summary>
            internal bool getPermissionPID_0x0e230101_Equals_2_Or_PID_0x0e230101_Equals_4() {
                double valLink0x0e230101AsDouble36;
                double valLink0x0e230101AsDouble37;
                if (!CMathHelper.tryParseDouble(directDependencies[167].getCurrentValue(-1), out valLink0x0e230101AsDouble36)) { throw new Exception("Link:&0x0e230101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[168].getCurrentValue(-1), out valLink0x0e230101AsDouble37)) { throw new Exception("Link:&0x0e230101 not valid"); }
                return (valLink0x0e230101AsDouble36 == 2 || valLink0x0e230101AsDouble37 == 4);
            }
            /// <summary>
            /// Starts the 0x0e24 checks, reading slots 169 to 177.
            /// </summary>
            internal bool getPermissionPID_0x0e240101_Equals_2() {
                double valLink0x0e240101AsDouble38;
                if (!CMathHelper.tryParseDouble(directDependencies[169].getCurrentValue(-1), out valLink0x0e240101AsDouble38)) { throw new Exception("Link:&0x0e240101 not valid"); }
                return (valLink0x0e240101AsDouble38 == 2);
            }
            /// <summary>
            /// True for 0 and 2 exactly.
            /// </summary>
            internal bool getPermissionPID_0x0e240200_Equals_0_AND_PID_0x0e240101_Equals_2() {
                double valLink0x0e240200AsDouble12;
                double valLink0x0e240101AsDouble39;
                if (!CMathHelper.tryParseDouble(directDependencies[170].getCurrentValue(-1), out valLink0x0e240200AsDouble12)) { throw new Exception("Link:&0x0e240200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[171].getCurrentValue(-1), out valLink0x0e240101AsDouble39)) { throw new Exception("Link:&0x0e240101 not valid"); }
                return (valLink0x0e240200AsDouble12 == 0 && valLink0x0e240101AsDouble39 == 2);
            }
            /// <summary>
            /// Requires 1, 2 and a user level of at least 10. Example: at level 10 the values 1 and
            /// 2 give true.
            /// </summary>
            internal bool getPermissionPID_0x0e240200_Equals_1_AND_PID_0x0e240101_Equals_2_AND_UserLevel_GreaterOrEqual_10() {
                double valLink0x0e240200AsDouble13;
                double valLink0x0e240101AsDouble40;
                if (!CMathHelper.tryParseDouble(directDependencies[172].getCurrentValue(-1), out valLink0x0e240200AsDouble13)) { throw new Exception("Link:&0x0e240200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[173].getCurrentValue(-1), out valLink0x0e240101AsDouble40)) { throw new Exception("Link:&0x0e240101 not valid"); }
                return (valLink0x0e240200AsDouble13 == 1 && valLink0x0e240101AsDouble40 == 2 && m_database.userLevel >= 10);
            }
            /// <summary>
            /// The same value tests without the level requirement.
            /// </summary>
            internal bool getPermissionPID_0x0e240200_Equals_1_AND_PID_0x0e240101_Equals_2() {
                double valLink0x0e240200AsDouble14;
                double valLink0x0e240101AsDouble41;
                if (!CMathHelper.tryParseDouble(directDependencies[174].getCurrentValue(-1), out valLink0x0e240200AsDouble14)) { throw new Exception("Link:&0x0e240200 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[175].getCurrentValue(-1), out valLink0x0e240101AsDouble41)) { throw new Exception("Link:&0x0e240101 not valid"); }
                return (valLink0x0e240200AsDouble14 == 1 && valLink0x0e240101AsDouble41 == 2);
            }
            /// <summary>
            /// True when slot 176 holds 2 or slot 177 holds 4.
            /// </summary>
            internal bool getPermissionPID_0x0e240101_Equals_2_Or_PID_0x0e240101_Equals_4() {
                double valLink0x0e240101AsDouble42;
                double valLink0x0e240101AsDouble43;
                if (!CMathHelper.tryParseDouble(directDependencies[176].getCurrentValue(-1), out valLink0x0e240101AsDouble42)) { throw new Exception("Link:&0x0e240101 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[177].getCurrentValue(-1), out valLink0x0e240101AsDouble43)) { throw new Exception("Link:&0x0e240101 not valid"); }
                return (valLink0x0e240101AsDouble42 == 2 || valLink0x0e240101AsDouble43 == 4);
            }
            /// <summary>
            /// Mirrors the first method's value tests: here 0x0e200100 must differ from 2 and
            /// 0x0e2a0000 must equal 2, grouped as (A &amp;&amp; B) || userLevel &gt;= 90. Example:
            /// below level 90, values 2 and 2 make both methods false, because each needs one of
            /// the two values to differ from 2.
            /// </summary>
            internal bool getPermissionPID_0x0e200100_Not__2_AND_PID_0x0e2a0000_Equals_2_Or_UserLevel_GreaterOrEqual_90() {
                double valLink0x0e200100AsDouble3;
                double valLink0x0e2a0000AsDouble2;
                if (!CMathHelper.tryParseDouble(directDependencies[178].getCurrentValue(-1), out valLink0x0e200100AsDouble3)) { throw new Exception("Link:&0x0e200100 not valid"); }
                if (!CMathHelper.tryParseDouble(directDependencies[179].getCurrentValue(-1), out valLink0x0e2a0000AsDouble2)) { throw new Exception("Link:&0x0e2a0000 not valid"); }
                return (valLink0x0e200100AsDouble3 != 2 && valLink0x0e2a0000AsDouble2 == 2 || m_database.userLevel >= 90);
            }
            /// <summary>
            /// Three checks follow on the same link text, with level thresholds of 40, 0 and 20,
            /// each reading its own slot (180, 181, 182).
            /// </summary>
            internal bool getPermissionUserLevel_GreaterOrEqual_40_AND_PID_0x0e2a0000_Equals_2() {
                double valLink0x0e2a0000AsDouble3;
                if (!CMathHelper.tryParseDouble(directDependencies[180].getCurrentValue(-1), out valLink0x0e2a0000AsDouble3)) { throw new Exception("Link:&0x0e2a0000 not valid"); }
                // The level test is written first, but the slot has already been parsed above, so
                // a bad value throws even for a user below level 40.
                return (m_database.userLevel >= 40 && valLink0x0e2a0000AsDouble3 == 2);
            }
            /// <summary>
            /// Compares userLevel with 0 and requires an exact 2 in slot 181.
            /// </summary>
            internal bool getPermissionUserLevel_GreaterOrEqual_0_AND_PID_0x0e2a0000_Equals_2() {
                double valLink0x0e2a0000AsDouble4;
                if (!CMathHelper.tryParseDouble(directDependencies[181].getCurrentValue(-1), out valLink0x0e2a0000AsDouble4)) { throw new Exception("Link:&0x0e2a0000 not valid"); }
                return (m_database.userLevel >= 0 && valLink0x0e2a0000AsDouble4 == 2);
            }
            /// <summary>
            /// Example: value 2 at level 20 gives true; value 2 at level 19 gives false.
            /// </summary>
            internal bool getPermissionUserLevel_GreaterOrEqual_20_AND_PID_0x0e2a0000_Equals_2() {
                double valLink0x0e2a0000AsDouble5;
                if (!CMathHelper.tryParseDouble(directDependencies[182].getCurrentValue(-1), out valLink0x0e2a0000AsDouble5)) { throw new Exception("Link:&0x0e2a0000 not valid"); }
                return (m_database.userLevel >= 20 && valLink0x0e2a0000AsDouble5 == 2);
            }
            /// <summary>
            /// Same shape as the level-40 check above, but on link 0x0e2a0100 in slot 183.
            /// </summary>
            internal bool getPermissionUserLevel_GreaterOrEqual_40_AND_PID_0x0e2a0100_Equals_2() {
                double valLink0x0e2a0100AsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[183].getCurrentValue(-1), out valLink0x0e2a0100AsDouble1)) { throw new Exception("Link:&0x0e2a0100 not valid"); }
                return (m_database.userLevel >= 40 && valLink0x0e2a0100AsDouble1 == 2);
            }
            /// <summary>
            /// Exact comparison with 0 on slot 184, with no user level term.
            /// </summary>
            internal bool getPermissionPID_0x081d0004_Equals_0() {
                double valLink0x081d0004AsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[184].getCurrentValue(-1), out valLink0x081d0004AsDouble1)) { throw new Exception("Link:&0x081d0004 not valid"); }
                return (valLink0x081d0004AsDouble1 == 0);
            }
            /// <summary>
            /// Both required: an exact 3 in slot 185 and a level of at least 90.
            /// </summary>
            internal bool getPermissionPID_0x081d0004_Equals_3_AND_UserLevel_GreaterOrEqual_90() {
                double valLink0x081d0004AsDouble2;
                if (!CMathHelper.tryParseDouble(directDependencies[185].getCurrentValue(-1), out valLink0x081d0004AsDouble2)) { throw new Exception("Link:&0x081d0004 not valid"); }
                return (valLink0x081d0004AsDouble2 == 3 && m_database.userLevel >= 90);
            }
            /// <summary>
            /// At least 1 or level 90 and above. Together with the next method, a value of 0.5
            /// satisfies neither check below level 90.
            /// </summary>
            internal bool getPermissionPID_0x1c00001b_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_90() {
                double valLink0x1c00001bAsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[186].getCurrentValue(-1), out valLink0x1c00001bAsDouble1)) { throw new Exception("Link:&0x1c00001b not valid"); }
                return (valLink0x1c00001bAsDouble1 >= 1 || m_database.userLevel >= 90);
            }
            /// <summary>
            /// An exact 0 or level 90 and above. Example: 0 at level 10 gives true; 1 at level 10
            /// gives false.
            /// </summary>
            internal bool getPermissionPID_0x1c00001b_Equals_0_Or_UserLevel_GreaterOrEqual_90() {
                double valLink0x1c00001bAsDouble2;
                if (!CMathHelper.tryParseDouble(directDependencies[187].getCurrentValue(-1), out valLink0x1c00001bAsDouble2)) { throw new Exception("Link:&0x1c00001b not valid"); }
                return (valLink0x1c00001bAsDouble2 == 0 || m_database.userLevel >= 90);
            }
            /// <summary>
            /// The negated equality is true for every parsed value except exactly 1, and it only
            /// counts when userLevel is at least 10.
            /// </summary>
            internal bool getPermissionUserLevel_GreaterOrEqual_10_AND_PID_0x1c0000d3_Not__1() {
                double valLink0x1c0000d3AsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[188].getCurrentValue(-1), out valLink0x1c0000d3AsDouble1)) { throw new Exception("Link:&0x1c0000d3 not valid"); }
                return (m_database.userLevel >= 10 && !(valLink0x1c0000d3AsDouble1 == 1));
            }
            /// <summary>
            /// Either an exact 1 in slot 189 or a level of at least 10 grants.
            /// </summary>
            internal bool getPermissionPID_0x09040072_Equals_1_Or_UserLevel_GreaterOrEqual_10() {
                double valLink0x09040072AsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[189].getCurrentValue(-1), out valLink0x09040072AsDouble1)) { throw new Exception("Link:&0x09040072 not valid"); }
                return (valLink0x09040072AsDouble1 == 1 || m_database.userLevel >= 10);
            }
            /// <summary>
            /// Same shape as the previous method, on slot 190.
            /// </summary>
            internal bool getPermissionPID_0x09040103_Equals_1_Or_UserLevel_GreaterOrEqual_10() {
                double valLink0x09040103AsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[190].getCurrentValue(-1), out valLink0x09040103AsDouble1)) { throw new Exception("Link:&0x09040103 not valid"); }
                return (valLink0x09040103AsDouble1 == 1 || m_database.userLevel >= 10);
            }
            /// <summary>
            /// Reads no slot. The result comes entirely from CMath.visibleIfChildVisible, which
            /// receives the parameter list built by the current function table for id 200 from
            /// functionCallParameters[0], together with m_database. This is why slot numbering
            /// continues at 191 in the next method.
            /// </summary>
            internal bool getPermission_Function_200() {
                return (TrovisCommonTools3.CMath.visibleIfChildVisible(m_database.currentFunctionTable.buildParamList(200, functionCallParameters[0], -1, null), m_database));
            }
            /// <summary>
            /// At least 1 in slot 191 or level 10 and above.
            /// </summary>
            internal bool getPermissionPID_0x1c000a5a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
                double valLink0x1c000a5aAsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[191].getCurrentValue(-1), out valLink0x1c000a5aAsDouble1)) { throw new Exception("Link:&0x1c000a5a not valid"); }
                return (valLink0x1c000a5aAsDouble1 >= 1 || m_database.userLevel >= 10);
            }
            /// <summary>
            /// At least 1 in slot 192 or level 10 and above. Example: 0 at level 9 gives false.
            /// </summary>
            internal bool getPermissionPID_0x1c00001d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10() {
                double valLink0x1c00001dAsDouble1;
                if (!CMathHelper.tryParseDouble(directDependencies[192].getCurrentValue(-1), out valLink0x1c00001dAsDouble1)) { throw new Exception("Link:&0x1c00001d not valid"); }
                return (valLink0x1c00001dAsDouble1 >= 1 || m_database.userLevel >= 10);
            }
            /// <summary>
            /// The value must be at least 1, and the level must be exactly 0 or at least 10. Levels
            /// from 1 to 9 are refused.
            /// </summary>
            internal bool getPermissionPID_0x1c00001d_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10() {
                double valLink0x1c00001dAsDouble2;
                if (!CMathHelper.tryParseDouble(directDependencies[193].getCurrentValue(-1), out valLink0x1c00001dAsDouble2)) { throw new Exception("Link:&0x1c00001d not valid"); }
                // Example: a value of 1 gives true at level 0 and at level 10, and false at level
                // 5. A value of 0 gives false at every level.
                return (valLink0x1c00001dAsDouble2 >= 1 && (m_database.userLevel == 0 || m_database.userLevel >= 10));
            }
        }
    }
    #pragma warning restore 1591
