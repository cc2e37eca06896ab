/*
 * Evaluates the permission expressions of the tree table "_TREE_3110000" and reports each as a
 * bool. Each internal method reads one or more linked values from the inherited directDependencies
 * list, parses each with CMathHelper.tryParseDouble, and combines fixed numeric comparisons,
 * sometimes with m_database.userLevel, into one result. Every operand has its own hard-coded slot,
 * 0 through 102, taken in ascending order down the class. The same parameter read by several
 * methods, or twice in one method, therefore comes from distinct slots. All parses run before the
 * boolean expression, so an unparseable slot throws even when short-circuiting would not have
 * needed it. The methods write no state, so they can be called in any order.
 */
using System;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
    /// <summary>
    /// A class representing permissions specific to &quot;_TREE_3110000&quot;.
    /// </summary>
    /// <exclude/>
    public partial class C_TREE_3110000 : IXRIRIO.Udo.Kernel.DataModel.CUdoTreeTable {
      /// <summary>
      /// Short name of data model entity &quot;_TREE_3110000&quot;.
      /// </summary>
      public override string name {
        // The returned text is a fixed literal and is the same as the entity name used in the
        // class summary.
        get { return "_TREE_3110000"; }
      }
  
      /// <summary>
      /// Get permission PID_0x081d0004 == 3.
      /// Expression: PID_0x081d0004 == 3
      /// </summary>
      internal bool getPermissionPID_0x081d0004_Equals_3()
      {
         // Slot 0 is hard-wired to this operand, so the slot numbers in this class must stay in
         // step with however directDependencies is filled; moving one shifts the meaning of every
         // later index.
         double tmp_double;
         // The linked value is fetched with argument -1, as in every read here, and parsed as a
         // double; when parsing fails the method throws a System.Exception naming the parameter
         // instead of returning false, so callers see an error, not a denied permission.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[0].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x081d0004 not valid");
         // Exact double equality: a parsed 3 grants, while 2.9 or 3.1 does not.
         return tmp_double == (double)3;
      }
  
      /// <summary>
      /// Get permission PID_0x081d0004 == 2.
      /// Expression: PID_0x081d0004 == 2
      /// </summary>
      internal bool getPermissionPID_0x081d0004_Equals_2()
      {
         // Slot 1 links the same parameter as slot 0, but it is a separate entry, so both slots
         // must point at that parameter for the two checks to agree.
         double tmp_double;
         // A parse failure here throws rather than yielding false, just as in every other
         // single-operand check.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[1].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x081d0004 not valid");
         // Grants only for exactly 2, so at most one of the "== 2" and "== 3" checks on this
         // parameter can be true at a time, provided both slots hold the same value.
         return tmp_double == (double)2;
      }
  
      /// <summary>
      /// Get permission PID_0x1c0000d3 &gt;= 1.
      /// Expression: PID_0x1c0000d3 &gt;= 1
      /// </summary>
      internal bool getPermissionPID_0x1c0000d3_GreaterOrEqual_1()
      {
         // Slot 2 is the first use of this parameter; later methods read it again from slots 4 and
         // 6.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[2].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x1c0000d3 not valid");
         // Inclusive lower bound: 1 and 5.5 grant, 0.99 does not.
         return tmp_double >= (double)1;
      }
  
      /// <summary>
      /// Get permission PID_0x1c00001b &gt;= 1 AND PID_0x1c0000d3 != 1.
      /// Expression: PID_0x1c00001b &gt;= 1 AND PID_0x1c0000d3 != 1
      /// </summary>
      internal bool getPermissionPID_0x1c00001b_GreaterOrEqual_1_AND_PID_0x1c0000d3_Not__1()
      {
         // Two operands, slots 3 and 4; each is parsed in turn, and a failure on the first throws
         // before the second is read.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[3].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x1c00001b not valid");
         double tmp_double1;
         // The second operand is parsed even if the first comparison will already be false, so a
         // bad value here still throws.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[4].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x1c0000d3 not valid");
         // Both parts must hold. Example: 2 and 0 gives true; 2 and 1 gives false; 0.5 and 0 gives
         // false because 0.5 < 1.
         return (tmp_double >= (double)1) && ( tmp_double1 != (double)1);
      }
  
      /// <summary>
      /// Get permission PID_0x1c00001b == 0 AND PID_0x1c0000d3 != 1.
      /// Expression: PID_0x1c00001b == 0 AND PID_0x1c0000d3 != 1
      /// </summary>
      internal bool getPermissionPID_0x1c00001b_Equals_0_AND_PID_0x1c0000d3_Not__1()
      {
         // Uses slots 5 and 6, separate from the slots 3 and 4 read by the similar method above.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[5].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x1c00001b not valid");
         double tmp_double1;
         // Parsed up front like every operand, regardless of what the first comparison will give.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[6].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x1c0000d3 not valid");
         // Pairs with the method above: 0 here and >= 1 there split the first parameter, but a
         // value such as 0.5 matches neither, so both can be false at once.
         return (tmp_double == (double)0) && ( tmp_double1 != (double)1);
      }
  
      /// <summary>
      /// Get permission PID_0x081d0004 == 1.
      /// Expression: PID_0x081d0004 == 1
      /// </summary>
      internal bool getPermissionPID_0x081d0004_Equals_1()
      {
         // Slot 7 is the third separate link to this parameter in the class.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[7].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x081d0004 not valid");
         // Together with the "== 2" and "== 3" checks this covers 1, 2 and 3; 0 is only handled in
         // the combined check below.
         return tmp_double == (double)1;
      }
  
      /// <summary>
      /// Get permission PID_0x081d0004 == 0 AND PID_0x081d0021 != 0.
      /// Expression: PID_0x081d0004 == 0 AND PID_0x081d0021 != 0
      /// </summary>
      internal bool getPermissionPID_0x081d0004_Equals_0_AND_PID_0x081d0021_Not__0()
      {
         // Slots 8 and 9 feed this check.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[8].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x081d0004 not valid");
         double tmp_double1;
         // The second operand still has to parse even when the first is non-zero and the result is
         // already false.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[9].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x081d0021 not valid");
         // Example: 0 and 5 gives true; 0 and 0 gives false; 1 and 5 gives false.
         return (tmp_double == (double)0) && ( tmp_double1 != (double)0);
      }
  
      /// <summary>
      /// Get permission PID_0x09010102 == 0.
      /// Expression: PID_0x09010102 == 0
      /// </summary>
      internal bool getPermissionPID_0x09010102_Equals_0()
      {
         // Slot 10 starts a run of three single-value checks on the same parameter, each with its
         // own slot: 10, 11 and 12.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[10].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010102 not valid");
         // Exact zero only; a parsed -0.0 also compares equal to 0 under double rules.
         return tmp_double == (double)0;
      }
  
      /// <summary>
      /// Get permission PID_0x09010102 == 1.
      /// Expression: PID_0x09010102 == 1
      /// </summary>
      internal bool getPermissionPID_0x09010102_Equals_1()
      {
         // Slot 11; a parse failure throws just as in the checks around it.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[11].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010102 not valid");
         // Exactly 1 grants; non-integer values match none of the 0, 1 or 2 checks.
         return tmp_double == (double)1;
      }
  
      /// <summary>
      /// Get permission PID_0x09010102 == 2.
      /// Expression: PID_0x09010102 == 2
      /// </summary>
      internal bool getPermissionPID_0x09010102_Equals_2()
      {
         // Slot 12, the last of the three single-value links.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[12].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010102 not valid");
         // Exactly 2 grants.
         return tmp_double == (double)2;
      }
  
      /// <summary>
      /// Get permission PID_0x09010102 == 0 AND PID_0x09010103 &gt; 0 AND PID_0x09010020 == 0 Or PID_0x09010100 == 1.
      /// Expression: PID_0x09010102 == 0 AND PID_0x09010103 &gt; 0 AND PID_0x09010020 == 0 Or PID_0x09010100 == 1
      /// </summary>
      internal bool getPermissionPID_0x09010102_Equals_0_AND_PID_0x09010103_Greater_0_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1()
      {
         // Four operands from slots 13 to 16, all parsed before any comparison is made.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[13].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010102 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[14].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010103 not valid");
         double tmp_double2;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[15].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x09010020 not valid");
         double tmp_double3;
         // The fourth operand is needed only for the trailing OR, but it is parsed anyway, so its
         // failure throws even when the first comparison is already false.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[16].getCurrentValue(-1), out tmp_double3))
           throw new System.Exception("Link:&0x09010100 not valid");
         // Grouping is A && B && (C || D). Example: 0, 5, 1, 1 gives true via D; 0, 5, 1, 0 gives
         // false; 0, 0, 0, 1 gives false because B needs a value above 0.
         return (tmp_double == (double)0) && (tmp_double1 > (double)0) && ((tmp_double2 == (double)0) || ( tmp_double3 == (double)1));
      }
  
      /// <summary>
      /// Get permission PID_0x09010102 == 1 AND PID_0x09010020 == 0 Or PID_0x09010100 == 1.
      /// Expression: PID_0x09010102 == 1 AND PID_0x09010020 == 0 Or PID_0x09010100 == 1
      /// </summary>
      internal bool getPermissionPID_0x09010102_Equals_1_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1()
      {
         // Three operands from slots 17 to 19, in the same role order as the last three operands
         // of the method above, but without the "> 0" term.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[17].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010102 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[18].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010020 not valid");
         double tmp_double2;
         // Parsed up front like the others; only the OR half of the expression uses it.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[19].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x09010100 not valid");
         // Grouping is A && (B || C). Example: 1, 1, 1 gives true; 1, 1, 0 gives false; 0, 0, 1
         // gives false.
         return (tmp_double == (double)1) && ( (tmp_double1 == (double)0) || (tmp_double2 == (double)1));
      }
  
      /// <summary>
      /// Get permission PID_0x09010102 == 2 AND PID_0x09010020 == 0 Or PID_0x09010100 == 1.
      /// Expression: PID_0x09010102 == 2 AND PID_0x09010020 == 0 Or PID_0x09010100 == 1
      /// </summary>
      internal bool getPermissionPID_0x09010102_Equals_2_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1()
      {
         // Same shape as the method above with slots 20 to 22.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[20].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010102 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[21].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010020 not valid");
         double tmp_double2;
         // Must parse even when the first value is not 2.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[22].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x09010100 not valid");
         // Example: 2, 0, 0 gives true through the B term; 2, 1, 1 gives true through C; 3, 0, 1
         // gives false.
         return (tmp_double == (double)2) && ( (tmp_double1 == (double)0) || (tmp_double2 == (double)1));
      }
  
      /// <summary>
      /// Get permission PID_0x09010020 == 1 AND PID_0x09010100 != 1 AND PID_0x09010102 == 0 AND PID_0x09010103 &gt; 0 Or PID_0x09010102 ==...
      /// Expression: PID_0x09010020 == 1 AND PID_0x09010100 != 1 AND PID_0x09010102 == 0 AND PID_0x09010103 &gt; 0 Or PID_0x09010102 == 2 AND PID_0x09010029 == 0 Or PID_0x09010029 == 2
      /// </summary>
      internal bool getPermissionPID_0x09010020_Equals_1_AND_PID_0x09010100_Not__1_AND_PID_0x09010102_Equals_0_AND_PID_0x09010103_Greater_0_Or_PID_0x09010102_Equ___()
      {
         // Seven operands from slots 23 to 29; two parameters are read twice, from slots 25 and 27
         // and from slots 28 and 29, each slot feeding one comparison.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[23].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010020 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[24].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010100 not valid");
         double tmp_double2;
         // Slot 25 holds the value compared with 0 in the first inner group.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[25].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x09010102 not valid");
         double tmp_double3;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[26].getCurrentValue(-1), out tmp_double3))
           throw new System.Exception("Link:&0x09010103 not valid");
         double tmp_double4;
         // Slot 27 links the same parameter as slot 25 but feeds the separate "== 2" alternative.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[27].getCurrentValue(-1), out tmp_double4))
           throw new System.Exception("Link:&0x09010102 not valid");
         double tmp_double5;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[28].getCurrentValue(-1), out tmp_double5))
           throw new System.Exception("Link:&0x09010029 not valid");
         double tmp_double6;
         // Slot 29 pairs with slot 28: the first is tested for 0, this one for 2.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[29].getCurrentValue(-1), out tmp_double6))
           throw new System.Exception("Link:&0x09010029 not valid");
         // Grouping is A && B && ((C && D) || E) && (F || G). Example: 1, 0, 2, 0, 2, 2, 2 gives
         // true through E and G; 1, 1, … gives false because B requires a value other than 1.
         return (tmp_double == (double)1) && (tmp_double1 != (double)1) && (((tmp_double2 == (double)0) && (tmp_double3 > (double)0)) || (tmp_double4 == (double)2)) && ((tmp_double5 == (double)0) || (tmp_double6 == (double)2));
      }
  
      /// <summary>
      /// Get permission PID_0x09010020 == 1 AND PID_0x09010100 != 1 AND PID_0x09010102 == 1 AND PID_0x09010029 == 1.
      /// Expression: PID_0x09010020 == 1 AND PID_0x09010100 != 1 AND PID_0x09010102 == 1 AND PID_0x09010029 == 1
      /// </summary>
      internal bool getPermissionPID_0x09010020_Equals_1_AND_PID_0x09010100_Not__1_AND_PID_0x09010102_Equals_1_AND_PID_0x09010029_Equals_1()
      {
         // Four operands from slots 30 to 33, all joined by AND.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[30].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010020 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[31].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010100 not valid");
         double tmp_double2;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[32].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x09010102 not valid");
         double tmp_double3;
         // The last operand still has to parse even if an earlier comparison already failed.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[33].getCurrentValue(-1), out tmp_double3))
           throw new System.Exception("Link:&0x09010029 not valid");
         // Example: 1, 0, 1, 1 gives true; changing the second value to 1 gives false.
         return (tmp_double == (double)1) && (tmp_double1 != (double)1) && (tmp_double2 == (double)1) && ( tmp_double3 == (double)1);
      }
  
      /// <summary>
      /// Get permission PID_0x081d0004 == 3 AND PID_0x081d0023 &lt;= 1 AND PID_0x09010100 == 2.
      /// Expression: PID_0x081d0004 == 3 AND PID_0x081d0023 &lt;= 1 AND PID_0x09010100 == 2
      /// </summary>
      internal bool getPermissionPID_0x081d0004_Equals_3_AND_PID_0x081d0023_LessOrEqual_1_AND_PID_0x09010100_Equals_2()
      {
         // Slots 34 to 36; the first operand is compared with 3, the same value as the first
         // method in the class but through a different slot.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[34].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x081d0004 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[35].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x081d0023 not valid");
         double tmp_double2;
         // Parsed before evaluation, so an unparseable value throws even when the first value is
         // not 3.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[36].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x09010100 not valid");
         // All three must hold: A && (B && C). Example: 3, 0.5, 2 gives true; 3, 1.5, 2 gives
         // false; 3, 1, 3 gives false.
         return (tmp_double == (double)3) && ( (tmp_double1 <= (double)1) && ( tmp_double2 == (double)2));
      }
  
      /// <summary>
      /// Get permission PID_0x09010100 == 2 AND PID_0x081d0004 == 3.
      /// Expression: PID_0x09010100 == 2 AND PID_0x081d0004 == 3
      /// </summary>
      internal bool getPermissionPID_0x09010100_Equals_2_AND_PID_0x081d0004_Equals_3()
      {
         // Operand order is reversed compared with the method above: slot 37 links the parameter
         // tested for 2, slot 38 the one tested for 3.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[37].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010100 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[38].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x081d0004 not valid");
         // Same result as the previous check without its middle bound: 2 and 3 gives true.
         return (tmp_double == (double)2) && ( tmp_double1 == (double)3);
      }
  
      /// <summary>
      /// Get permission PID_0x09010100 == 3.
      /// Expression: PID_0x09010100 == 3
      /// </summary>
      internal bool getPermissionPID_0x09010100_Equals_3()
      {
         // Slot 39.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[39].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010100 not valid");
         // Exactly 3 grants.
         return tmp_double == (double)3;
      }
  
      /// <summary>
      /// Get permission PID_0x09010100 == 3 Or PID_0x081d0004 == 3.
      /// Expression: PID_0x09010100 == 3 Or PID_0x081d0004 == 3
      /// </summary>
      internal bool getPermissionPID_0x09010100_Equals_3_Or_PID_0x081d0004_Equals_3()
      {
         // Slots 40 and 41; both are parsed even though the OR could stop after the first.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[40].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010100 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[41].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x081d0004 not valid");
         // Example: 3 and 0 gives true; 0 and 3 gives true; 2 and 2 gives false.
         return (tmp_double == (double)3) || (tmp_double1 == (double)3);
      }
  
      /// <summary>
      /// Get permission PID_0x081d0004 != 3.
      /// Expression: PID_0x081d0004 != 3
      /// </summary>
      internal bool getPermissionPID_0x081d0004_Not__3()
      {
         // Slot 42 is yet another separate link to the parameter read in slots 0, 1 and 7.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[42].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x081d0004 not valid");
         // Anything other than exactly 3 grants, including 2.5 and negative values.
         return  tmp_double != (double)3;
      }
  
      /// <summary>
      /// Get permission PID_0x09010000 &gt; 0.
      /// Expression: PID_0x09010000 &gt; 0
      /// </summary>
      internal bool getPermissionPID_0x09010000_Greater_0()
      {
         // Slot 43.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[43].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010000 not valid");
         // Strictly positive: 0 denies, 0.1 grants.
         return tmp_double > (double)0;
      }
  
      /// <summary>
      /// Get permission PID_0x09010021 != 4.
      /// Expression: PID_0x09010021 != 4
      /// </summary>
      internal bool getPermissionPID_0x09010021_Not__4()
      {
         // Slot 44 begins a group of checks that all exclude the value 4 for this parameter.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[44].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010021 not valid");
         // Example: 3 grants, 4 denies, 4.5 grants.
         return  tmp_double != (double)4;
      }
  
      /// <summary>
      /// Get permission PID_0x09010021 != 4 AND PID_0x09010023 == 0.
      /// Expression: PID_0x09010021 != 4 AND PID_0x09010023 == 0
      /// </summary>
      internal bool getPermissionPID_0x09010021_Not__4_AND_PID_0x09010023_Equals_0()
      {
         // Slots 45 and 46.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[45].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010021 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[46].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010023 not valid");
         // Example: 1 and 0 gives true; 4 and 0 gives false.
         return (tmp_double != (double)4) && ( tmp_double1 == (double)0);
      }
  
      /// <summary>
      /// Get permission PID_0x09010021 != 4 AND PID_0x09010023 == 1.
      /// Expression: PID_0x09010021 != 4 AND PID_0x09010023 == 1
      /// </summary>
      internal bool getPermissionPID_0x09010021_Not__4_AND_PID_0x09010023_Equals_1()
      {
         // Slots 47 and 48, same parameters as the method above.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[47].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010021 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[48].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010023 not valid");
         // Differs from the method above only in requiring 1 for the second value, so for one pair
         // of values at most one of the two is true.
         return (tmp_double != (double)4) && ( tmp_double1 == (double)1);
      }
  
      /// <summary>
      /// Get permission PID_0x09010023 == 2 AND PID_0x09010021 != 4.
      /// Expression: PID_0x09010023 == 2 AND PID_0x09010021 != 4
      /// </summary>
      internal bool getPermissionPID_0x09010023_Equals_2_AND_PID_0x09010021_Not__4()
      {
         // Operand order is swapped here: slot 49 links the parameter tested for 2, slot 50 the
         // one tested against 4.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[49].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010023 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[50].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010021 not valid");
         // Example: 2 and 3 gives true; 2 and 4 gives false.
         return (tmp_double == (double)2) && ( tmp_double1 != (double)4);
      }
  
      /// <summary>
      /// Get permission PID_0x09010021 == 1 Or PID_0x09010021 == 3 AND PID_0x09010023 == 0.
      /// Expression: PID_0x09010021 == 1 Or PID_0x09010021 == 3 AND PID_0x09010023 == 0
      /// </summary>
      internal bool getPermissionPID_0x09010021_Equals_1_Or_PID_0x09010021_Equals_3_AND_PID_0x09010023_Equals_0()
      {
         // The same parameter is linked twice, slots 51 and 52, one slot per alternative; slot 53
         // supplies the third value.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[51].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010021 not valid");
         double tmp_double1;
         // Parsed separately from slot 51, so a failure in either slot throws.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[52].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010021 not valid");
         double tmp_double2;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[53].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x09010023 not valid");
         // Grouping is (A || B) && C, the OR taken first. Example: 3, 3, 0 gives true; 1, 1, 0
         // gives true; 2, 2, 0 gives false; 1, 1, 1 gives false.
         return ((tmp_double == (double)1) || (tmp_double1 == (double)3)) && ( tmp_double2 == (double)0);
      }
  
      /// <summary>
      /// Get permission PID_0x09010021 == 1 Or PID_0x09010021 == 3 AND PID_0x09010023 == 1.
      /// Expression: PID_0x09010021 == 1 Or PID_0x09010021 == 3 AND PID_0x09010023 == 1
      /// </summary>
      internal bool getPermissionPID_0x09010021_Equals_1_Or_PID_0x09010021_Equals_3_AND_PID_0x09010023_Equals_1()
      {
         // Slots 54 to 56; same structure as the method above.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[54].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010021 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[55].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010021 not valid");
         double tmp_double2;
         // The third value decides between this check and the one above, which needs 0 instead of
         // 1.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[56].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x09010023 not valid");
         // Example: 1, 1, 1 gives true; 3, 3, 0 gives false.
         return ((tmp_double == (double)1) || (tmp_double1 == (double)3)) && ( tmp_double2 == (double)1);
      }
  
      /// <summary>
      /// Get permission PID_0x09010021 == 3.
      /// Expression: PID_0x09010021 == 3
      /// </summary>
      internal bool getPermissionPID_0x09010021_Equals_3()
      {
         // Slot 57.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[57].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010021 not valid");
         // Exactly 3 grants.
         return tmp_double == (double)3;
      }
  
      /// <summary>
      /// Get permission PID_0x081d0004 == 3 Or PID_0x09010021 == 3.
      /// Expression: PID_0x081d0004 == 3 Or PID_0x09010021 == 3
      /// </summary>
      internal bool getPermissionPID_0x081d0004_Equals_3_Or_PID_0x09010021_Equals_3()
      {
         // Slots 58 and 59 link two different parameters, both compared with 3.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[58].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x081d0004 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[59].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010021 not valid");
         // Example: 0 and 3 gives true; 3 and 0 gives true; 2 and 2 gives false.
         return (tmp_double == (double)3) || (tmp_double1 == (double)3);
      }
  
      /// <summary>
      /// Get permission PID_0x09010025 == 9 Or PID_0x09010025 == 7 Or UserLevel &gt;= 90.
      /// Expression: PID_0x09010025 == 9 Or PID_0x09010025 == 7 Or UserLevel &gt;= 90
      /// </summary>
      internal bool getPermissionPID_0x09010025_Equals_9_Or_PID_0x09010025_Equals_7_Or_UserLevel_GreaterOrEqual_90()
      {
         // Both alternatives on this parameter come from separate slots, 60 and 61.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[60].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010025 not valid");
         double tmp_double1;
         // The user-level alternative is reached only after both parses succeed, so a high user
         // level cannot hide a parse failure.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[61].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010025 not valid");
         // Example: 9 grants; 7 grants; 5 with userLevel 90 grants; 5 with userLevel 89 denies.
         return (tmp_double == (double)9) || (tmp_double1 == (double)7) || m_database.userLevel >= 90;
      }
  
      /// <summary>
      /// Get permission PID_0x09010029 == 0.
      /// Expression: PID_0x09010029 == 0
      /// </summary>
      internal bool getPermissionPID_0x09010029_Equals_0()
      {
         // Slots 62, 63 and 64 give three separate links to this parameter, one per value tested.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[62].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010029 not valid");
         // Exactly 0 grants.
         return tmp_double == (double)0;
      }
  
      /// <summary>
      /// Get permission PID_0x09010029 == 1.
      /// Expression: PID_0x09010029 == 1
      /// </summary>
      internal bool getPermissionPID_0x09010029_Equals_1()
      {
         // Slot 63.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[63].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010029 not valid");
         // Exactly 1 grants.
         return tmp_double == (double)1;
      }
  
      /// <summary>
      /// Get permission PID_0x09010029 == 2.
      /// Expression: PID_0x09010029 == 2
      /// </summary>
      internal bool getPermissionPID_0x09010029_Equals_2()
      {
         // Slot 64.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[64].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010029 not valid");
         // Exactly 2 grants.
         return tmp_double == (double)2;
      }
  
      /// <summary>
      /// Get permission PID_0x09010027 == 1 Or PID_0x09010027 == 3 AND PID_0x09010029 == 0.
      /// Expression: PID_0x09010027 == 1 Or PID_0x09010027 == 3 AND PID_0x09010029 == 0
      /// </summary>
      internal bool getPermissionPID_0x09010027_Equals_1_Or_PID_0x09010027_Equals_3_AND_PID_0x09010029_Equals_0()
      {
         // Slots 65 and 66 link the same parameter for the two alternatives; slot 67 supplies the
         // value tested against 0.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[65].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010027 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[66].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010027 not valid");
         double tmp_double2;
         // Parsed even when neither alternative matches.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[67].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x09010029 not valid");
         // Grouping is (A || B) && C. Example: 3, 3, 0 gives true; 2, 2, 0 gives false; 1, 1, 2
         // gives false.
         return ((tmp_double == (double)1) || (tmp_double1 == (double)3)) && ( tmp_double2 == (double)0);
      }
  
      /// <summary>
      /// Get permission PID_0x09010027 == 1 Or PID_0x09010027 == 3 AND PID_0x09010029 == 1.
      /// Expression: PID_0x09010027 == 1 Or PID_0x09010027 == 3 AND PID_0x09010029 == 1
      /// </summary>
      internal bool getPermissionPID_0x09010027_Equals_1_Or_PID_0x09010027_Equals_3_AND_PID_0x09010029_Equals_1()
      {
         // Same shape as the method above, using slots 68 to 70.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[68].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x09010027 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[69].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x09010027 not valid");
         double tmp_double2;
         // Must parse even if the OR part is false.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[70].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x09010029 not valid");
         // Example: 1, 1, 1 gives true; 1, 1, 0 gives false.
         return ((tmp_double == (double)1) || (tmp_double1 == (double)3)) && ( tmp_double2 == (double)1);
      }
  
      /// <summary>
      /// Get permission PID_0x0901002a == 9 Or PID_0x0901002a == 7 Or UserLevel &gt;= 90.
      /// Expression: PID_0x0901002a == 9 Or PID_0x0901002a == 7 Or UserLevel &gt;= 90
      /// </summary>
      internal bool getPermissionPID_0x0901002a_Equals_9_Or_PID_0x0901002a_Equals_7_Or_UserLevel_GreaterOrEqual_90()
      {
         // Slots 71 and 72 link the same parameter for the values 9 and 7.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[71].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0901002a not valid");
         double tmp_double1;
         // As in the similar check above, both slots must parse before the user level is
         // considered.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[72].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x0901002a not valid");
         // Example: 7 grants; 0 with userLevel 100 grants; 0 with userLevel 50 denies.
         return (tmp_double == (double)9) || (tmp_double1 == (double)7) || m_database.userLevel >= 90;
      }
  
      /// <summary>
      /// Get permission PID_0x081d0004 == 2 Or PID_0x081d0004 == 3.
      /// Expression: PID_0x081d0004 == 2 Or PID_0x081d0004 == 3
      /// </summary>
      internal bool getPermissionPID_0x081d0004_Equals_2_Or_PID_0x081d0004_Equals_3()
      {
         // Slots 73 and 74 both link the parameter also read in slots 0, 1, 7 and 42.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[73].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x081d0004 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[74].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x081d0004 not valid");
         // Example: 2 grants; 3 grants; 1 denies.
         return (tmp_double == (double)2) || (tmp_double1 == (double)3);
      }
  
      /// <summary>
      /// Get permission PID_0x0902004e == 0.
      /// Expression: PID_0x0902004e == 0
      /// </summary>
      internal bool getPermissionPID_0x0902004e_Equals_0()
      {
         // Slot 75.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[75].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0902004e not valid");
         // Exactly 0 grants.
         return tmp_double == (double)0;
      }
  
      /// <summary>
      /// Get permission PID_0x0902004e == 1.
      /// Expression: PID_0x0902004e == 1
      /// </summary>
      internal bool getPermissionPID_0x0902004e_Equals_1()
      {
         // Slot 76.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[76].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0902004e not valid");
         // Exactly 1 grants; for the same value this and the check above are never both true.
         return tmp_double == (double)1;
      }
  
      /// <summary>
      /// Get permission PID_0x08021209 != 4.
      /// Expression: PID_0x08021209 != 4
      /// </summary>
      internal bool getPermissionPID_0x08021209_Not__4()
      {
         // Slot 77.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[77].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x08021209 not valid");
         // Anything other than exactly 4 grants.
         return  tmp_double != (double)4;
      }
  
      /// <summary>
      /// Get permission PID_0x0802120a != 10.
      /// Expression: PID_0x0802120a != 10
      /// </summary>
      internal bool getPermissionPID_0x0802120a_Not__10()
      {
         // Slot 78.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[78].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0802120a not valid");
         // Anything other than exactly 10 grants; 9.99 grants.
         return  tmp_double != (double)10;
      }
  
      /// <summary>
      /// Get permission PID_0x081d0030 != 0 AND PID_0x081d0030 != 2.
      /// Expression: PID_0x081d0030 != 0 AND PID_0x081d0030 != 2
      /// </summary>
      internal bool getPermissionPID_0x081d0030_Not__0_AND_PID_0x081d0030_Not__2()
      {
         // Slots 79 and 80 link the same parameter, one for each excluded value.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[79].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x081d0030 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[80].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x081d0030 not valid");
         // Example: 1 gives true; 0 or 2 gives false; 4 gives true.
         return (tmp_double != (double)0) && ( tmp_double1 != (double)2);
      }
  
      /// <summary>
      /// Get permission PID_0x0e100001 != 0 AND PID_0x081d0030 == 4 Or UserLevel &gt;= 90.
      /// Expression: PID_0x0e100001 != 0 AND PID_0x081d0030 == 4 Or UserLevel &gt;= 90
      /// </summary>
      internal bool getPermissionPID_0x0e100001_Not__0_AND_PID_0x081d0030_Equals_4_Or_UserLevel_GreaterOrEqual_90()
      {
         // Slots 81 and 82.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[81].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e100001 not valid");
         double tmp_double1;
         // The parse runs even when the user level alone would grant.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[82].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x081d0030 not valid");
         // C# binds && tighter than ||, so this is (A && B) || level >= 90. Example: 1, 4 at
         // userLevel 10 gives true; 0, 4 at userLevel 95 gives true; 0, 4 at userLevel 50 gives
         // false.
         return (tmp_double != (double)0) && (tmp_double1 == (double)4) || m_database.userLevel >= 90;
      }
  
      /// <summary>
      /// Get permission PID_0x081d0030 == 4 AND UserLevel &gt;= 20.
      /// Expression: PID_0x081d0030 == 4 AND UserLevel &gt;= 20
      /// </summary>
      internal bool getPermissionPID_0x081d0030_Equals_4_AND_UserLevel_GreaterOrEqual_20()
      {
         // Only one linked value, slot 83; the other operand is the user level.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[83].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x081d0030 not valid");
         // Both must hold: 4 at userLevel 20 gives true; 4 at userLevel 19 gives false; 3 at
         // userLevel 100 gives false.
         return (tmp_double == (double)4) && ( m_database.userLevel >= 20);
      }
  
      /// <summary>
      /// Get permission UserLevel &gt;= 40.
      /// Expression: UserLevel &gt;= 40
      /// </summary>
      internal bool getPermissionUserLevel_GreaterOrEqual_40()
      {
         // Reads no dependency slot and so never throws for a parse failure; userLevel 40 grants,
         // 39 denies. Because it consumes no slot, the next method continues at slot 84.
         return m_database.userLevel >= 40;
      }
  
      /// <summary>
      /// Get permission PID_0x0e200001 == 1.
      /// Expression: PID_0x0e200001 == 1
      /// </summary>
      internal bool getPermissionPID_0x0e200001_Equals_1()
      {
         // Slot 84.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[84].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e200001 not valid");
         // Exactly 1 grants.
         return tmp_double == (double)1;
      }
  
      /// <summary>
      /// Get permission PID_0x0e200001 == 1 AND PID_0x0e20000a == 2.
      /// Expression: PID_0x0e200001 == 1 AND PID_0x0e20000a == 2
      /// </summary>
      internal bool getPermissionPID_0x0e200001_Equals_1_AND_PID_0x0e20000a_Equals_2()
      {
         // Slots 85 and 86.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[85].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e200001 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[86].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x0e20000a not valid");
         // Example: 1 and 2 gives true; 1 and 1 gives false.
         return (tmp_double == (double)1) && ( tmp_double1 == (double)2);
      }
  
      /// <summary>
      /// Get permission PID_0x0e200001 == 1 AND PID_0x0e20000a &lt; 3.
      /// Expression: PID_0x0e200001 == 1 AND PID_0x0e20000a &lt; 3
      /// </summary>
      internal bool getPermissionPID_0x0e200001_Equals_1_AND_PID_0x0e20000a_Less_3()
      {
         // Slots 87 and 88, same parameters as the method above.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[87].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e200001 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[88].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x0e20000a not valid");
         // Strict upper bound: 2.9 passes, 3 fails; combined with the first value equal to 1.
         return (tmp_double == (double)1) && ( tmp_double1 < (double)3);
      }
  
      /// <summary>
      /// Get permission PID_0x0e200002 == 4.
      /// Expression: PID_0x0e200002 == 4
      /// </summary>
      internal bool getPermissionPID_0x0e200002_Equals_4()
      {
         // Slot 89.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[89].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e200002 not valid");
         // Exactly 4 grants.
         return tmp_double == (double)4;
      }
  
      /// <summary>
      /// Get permission PID_0x0e200001 == 2.
      /// Expression: PID_0x0e200001 == 2
      /// </summary>
      internal bool getPermissionPID_0x0e200001_Equals_2()
      {
         // Slot 90.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[90].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e200001 not valid");
         // Exactly 2 grants.
         return tmp_double == (double)2;
      }
  
      /// <summary>
      /// Get permission PID_0x0e200001 == 2 AND PID_0x0e200005 == 0.
      /// Expression: PID_0x0e200001 == 2 AND PID_0x0e200005 == 0
      /// </summary>
      internal bool getPermissionPID_0x0e200001_Equals_2_AND_PID_0x0e200005_Equals_0()
      {
         // Slots 91 and 92.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[91].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e200001 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[92].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x0e200005 not valid");
         // Example: 2 and 0 gives true; 2 and 1 gives false.
         return (tmp_double == (double)2) && ( tmp_double1 == (double)0);
      }
  
      /// <summary>
      /// Get permission PID_0x0e200001 == 3.
      /// Expression: PID_0x0e200001 == 3
      /// </summary>
      internal bool getPermissionPID_0x0e200001_Equals_3()
      {
         // Slot 93.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[93].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e200001 not valid");
         // Exactly 3 grants.
         return tmp_double == (double)3;
      }
  
      /// <summary>
      /// Get permission PID_0x0e200001 == 4.
      /// Expression: PID_0x0e200001 == 4
      /// </summary>
      internal bool getPermissionPID_0x0e200001_Equals_4()
      {
         // Slot 94.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[94].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e200001 not valid");
         // Exactly 4 grants.
         return tmp_double == (double)4;
      }
  
      /// <summary>
      /// Get permission PID_0x0e200001 == 2 AND PID_0x0e200005 == 1 Or PID_0x0e20000e &gt; 0 AND UserLevel &gt;= 10.
      /// Expression: PID_0x0e200001 == 2 AND PID_0x0e200005 == 1 Or PID_0x0e20000e &gt; 0 AND UserLevel &gt;= 10
      /// </summary>
      internal bool getPermissionPID_0x0e200001_Equals_2_AND_PID_0x0e200005_Equals_1_Or_PID_0x0e20000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
      {
         // Slots 95 to 97 supply the three linked values; the user level is the fourth operand.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[95].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e200001 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[96].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x0e200005 not valid");
         double tmp_double2;
         // The third value is parsed even when the first pair already matches.
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[97].getCurrentValue(-1), out tmp_double2))
           throw new System.Exception("Link:&0x0e20000e not valid");
         // Grouping is ((A && B) || C) && level >= 10, so the user level gates every route.
         // Example: 2, 1, 0 at userLevel 10 gives true; 0, 0, 1 at userLevel 10 gives true; 2, 1,
         // 0 at userLevel 9 gives false.
         return ((tmp_double == (double)2) && (tmp_double1 == (double)1) || (tmp_double2 > (double)0)) && ( m_database.userLevel >= 10);
      }
  
      /// <summary>
      /// Get permission PID_0x0e200001 == 2 Or PID_0x0e200001 == 4.
      /// Expression: PID_0x0e200001 == 2 Or PID_0x0e200001 == 4
      /// </summary>
      internal bool getPermissionPID_0x0e200001_Equals_2_Or_PID_0x0e200001_Equals_4()
      {
         // Slots 98 and 99 link the same parameter, one per alternative.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[98].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e200001 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[99].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x0e200001 not valid");
         // Example: 2 grants; 4 grants; 3 denies.
         return (tmp_double == (double)2) || (tmp_double1 == (double)4);
      }
  
      /// <summary>
      /// Get permission PID_0x0e210001 == 1.
      /// Expression: PID_0x0e210001 == 1
      /// </summary>
      internal bool getPermissionPID_0x0e210001_Equals_1()
      {
         // Slot 100.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[100].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e210001 not valid");
         // Exactly 1 grants.
         return tmp_double == (double)1;
      }
  
      /// <summary>
      /// Get permission PID_0x0e210001 == 1 AND PID_0x0e21000a == 2.
      /// Expression: PID_0x0e210001 == 1 AND PID_0x0e21000a == 2
      /// </summary>
      internal bool getPermissionPID_0x0e210001_Equals_1_AND_PID_0x0e21000a_Equals_2()
      {
         // Slots 101 and 102 are the highest indices used in the class.
         double tmp_double;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[101].getCurrentValue(-1), out tmp_double))
           throw new System.Exception("Link:&0x0e210001 not valid");
         double tmp_double1;
         if (!IXRIRIO.CoreObjects.CMathHelper.tryParseDouble(this.directDependencies[102].getCurrentValue(-1), out tmp_double1))
           throw new System.Exception("Link:&0x0e21000a not valid");
         // Example: 1 and 2 gives true; 1 and 3 gives false; 0 and 2 gives false.
         return (tmp_double == (double)1) && ( tmp_double1 == (double)2);
      }
    }
}
