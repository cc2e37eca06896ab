/*
 * Evaluates a set of conditions for one tree table. Each internal method reads one or more linked
 * values from the inherited directDependencies list, parses them as doubles and compares them with
 * fixed constants; some also consult m_database.userLevel. Every operand has its own slot: indices
 * 0 to 100 are used once each, in method order, so a link named in several conditions is read from
 * several separate slots. Each method parses all of its operands before combining them and throws
 * when any one of them fails to parse. No method writes state; results depend only on current
 * linked values and the user level.
 */
using System;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreObjects;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_TREE_3020000 : CUdoTreeTable
    {
        /// <summary>
        /// Overrides the base-class name with a literal that matches the class name without its
        /// leading C, so every instance reports the same string.
        /// </summary>
        public override string name
        {
            get { return "_TREE_3020000"; }
        }

        /// <summary>
        /// Link:&0x081d0004 == 3
        /// </summary>
        internal bool getPermissionPID_0x081d0004_Equals_3()
        {
            // Only read after tryParseDouble reports success; a failed parse leaves the method by
            // throwing before d is used.
            double d;
            // Slot 0 is tied to this method by position, so inserting or reordering entries in
            // directDependencies changes what this and every later method reads. A value that does
            // not parse as a number ends in an exception, not a false result, so the caller sees
            // the failure.
            if (!CMathHelper.tryParseDouble(this.directDependencies[0].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x081d0004 not valid");
            // Exact floating-point equality with no tolerance: 3 or 3.0 returns true, while 2.9 or
            // 3.5 returns false.
            return (d == 3);
        }

        /// <summary>
        /// Link:&0x081d0004 == 2
        /// </summary>
        internal bool getPermissionPID_0x081d0004_Equals_2()
        {
            double d;
            // Slot 1 carries the same link label as slot 0 but is read on its own, so this method
            // and the one above each depend on their own slot's current value.
            if (!CMathHelper.tryParseDouble(this.directDependencies[1].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x081d0004 not valid");
            // Example: a value of 2 returns true here, while a value of 3 in this slot returns
            // false even when the method above returns true for slot 0.
            return (d == 2);
        }

        /// <summary>
        /// Link:&0x1c0000dd >= 1
        /// </summary>
        internal bool getPermissionPID_0x1c0000dd_GreaterOrEqual_1()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[2].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x1c0000dd not valid");
            // Inclusive lower bound: 1 returns true, 0.99 returns false, and any larger value such
            // as 250 returns true.
            return (d >= 1);
        }

        /// <summary>
        /// Link:&0x1c0000d3 >= 1
        /// </summary>
        internal bool getPermissionPID_0x1c0000d3_GreaterOrEqual_1()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[3].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x1c0000d3 not valid");
            // Same inclusive bound of 1 as the method above, applied to slot 3; 0 returns false
            // and 1 returns true.
            return (d >= 1);
        }

        /// <summary>
        /// Link:&0x1c00001b >= 1
        /// </summary>
        internal bool getPermissionPID_0x1c00001b_GreaterOrEqual_1()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[4].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x1c00001b not valid");
            // Inclusive bound of 1 on slot 4; compare with the method below, which tests slot 5
            // for exactly 0.
            return (d >= 1);
        }

        /// <summary>
        /// Link:&0x1c00001b == 0
        /// </summary>
        internal bool getPermissionPID_0x1c00001b_Equals_0()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[5].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x1c00001b not valid");
            // If slots 4 and 5 hold the same value, this method and the one above are exclusive
            // for non-negative numbers: 0 gives false there and true here. A negative value such
            // as -1 makes both false, and 0.5 also makes both false.
            return (d == 0);
        }

        /// <summary>
        /// Link:&0x081d0004 == 1
        /// </summary>
        internal bool getPermissionPID_0x081d0004_Equals_1()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[6].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x081d0004 not valid");
            // Exact match on 1 for slot 6. Slot 0 (tested for 3), slot 1 (tested for 2) and slot 7
            // below carry the same label.
            return (d == 1);
        }

        /// <summary>
        /// Link:&0x081d0004 == 0 AND Link:&0x081d0021 Not 0
        /// </summary>
        internal bool getPermissionPID_0x081d0004_Equals_0_AND_PID_0x081d0021_Not__0()
        {
            // Both operands are parsed before the test, so a non-numeric value in slot 8 throws
            // even when slot 7 is nonzero and the result would be false.
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[7].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x081d0004 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[8].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x081d0021 not valid");
            // Any nonzero second value counts, including negatives: num1 0 with num2 -5 gives
            // true, while num1 0 with num2 0 gives false, as does num1 1 with any num2.
            return num1 == 0 && num2 != 0;
        }

        /// <summary>
        /// Link:&0x09013202 == 0
        /// </summary>
        internal bool getPermissionPID_0x09013202_Equals_0()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[9].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09013202 not valid");
            // With the two methods below, which test slots 10 and 11 for 1 and 2, this covers
            // three exact values; a value like 3 or 0.5 makes all three false.
            return (d == 0);
        }

        /// <summary>
        /// Link:&0x09013202 == 1
        /// </summary>
        internal bool getPermissionPID_0x09013202_Equals_1()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[10].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09013202 not valid");
            // Exact match on 1 for slot 10; not tied to slot 9's value.
            return (d == 1);
        }

        /// <summary>
        /// Link:&0x09013202 == 2
        /// </summary>
        internal bool getPermissionPID_0x09013202_Equals_2()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[11].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09013202 not valid");
            // Exact match on 2 for slot 11.
            return (d == 2);
        }

        /// <summary>
        /// (Link:&0x09013202 == 0 AND (Link:&0x09010030 == 0 OR Link:&0x09013200 == 1 OR Link:&0x09013200 == 0))
        /// </summary>
        internal bool getPermissionPID_0x09013202_Equals_0_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1_Or_PID_0x09013200_Equals_0()
        {
            // Reads four slots, 12 to 15. Slots 14 and 15 carry the same label but are compared
            // with different constants (1 and 0).
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[12].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09013202 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[13].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09010030 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[14].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09013200 not valid");
            double num4;
            if (!CMathHelper.tryParseDouble(this.directDependencies[15].getCurrentValue(-1), out num4))
                throw new Exception("Link:&0x09013200 not valid");
            // num1 must be 0 before any alternative counts. Example: num1 0, num2 7, num3 2, num4
            // 0 gives true through num4; num1 1 gives false whatever the other three hold.
            return num1 == 0 && (num2 == 0 || num3 == 1 || num4 == 0);
        }

        /// <summary>
        /// Link:&0x09013202 == 0 AND Link:&0x09013203 &gt; 0 AND (Link:&0x09010030 == 0 OR Link:&0x09013200 == 1)
        /// </summary>
        internal bool getPermissionPID_0x09013202_Equals_0_AND_PID_0x09013203_Greater_0_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1()
        {
            // Slots 16 to 19 are parsed in order; the first failure throws with that slot's label,
            // and later slots are not read.
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[16].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09013202 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[17].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09013203 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[18].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09010030 not valid");
            double num4;
            if (!CMathHelper.tryParseDouble(this.directDependencies[19].getCurrentValue(-1), out num4))
                throw new Exception("Link:&0x09013200 not valid");
            // num2 must be strictly positive: num1 0, num2 0.5, num3 3, num4 1 gives true; the
            // same values with num2 0 give false.
            return num1 == 0 && num2 > 0 && (num3 == 0 || num4 == 1);
        }

        /// <summary>
        /// Link:&0x09013202 == 1 AND (Link:&0x09010030 == 0 OR Link:&0x09013200 == 1)
        /// </summary>
        internal bool getPermissionPID_0x09013202_Equals_1_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1()
        {
            // Three slots, 20 to 22, parsed before evaluation.
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[20].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09013202 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[21].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09010030 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[22].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09013200 not valid");
            // Same alternative as the method above but requires num1 to be 1: 1, 0, any gives
            // true; 1, 4, 0 gives false.
            return num1 == 1 && (num2 == 0 || num3 == 1);
        }

        /// <summary>
        /// Link:&0x09013202 == 2 AND (Link:&0x09010030 == 0 OR Link:&0x09013200 == 1)
        /// </summary>
        internal bool getPermissionPID_0x09013202_Equals_2_AND_PID_0x09010030_Equals_0_Or_PID_0x09013200_Equals_1()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[23].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09013202 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[24].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09010030 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[25].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09013200 not valid");
            // Same shape with num1 required to be 2: 2, 4, 1 gives true, and 1, 0, 1 gives false.
            return num1 == 2 && (num2 == 0 || num3 == 1);
        }

        /// <summary>
        /// Link:&0x09010030 == 1 AND Link:&0x09013200 Not 1 AND Link:&0x09013202 == 0 AND Link:&0x09013203 &gt; 0 OR Link:&0x09013202 Equals 2 AND (Link:&0x09012202 == 0 OR Link:&0x09012202 == 2)
        /// </summary>
        internal bool getPermissionPID_0x09010030_Equals_1_AND_PID_0x09013200_Not__1_AND_PID_0x09013202_Equals_0_AND_PID_0x09013203_Greater_0_Or_PID_0x09013202_Equ___()
        {
            // Reads seven slots, 26 to 32. All of them must parse before any comparison is made.
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[26].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09010030 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[27].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09013200 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[28].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09013202 not valid");
            double num4;
            if (!CMathHelper.tryParseDouble(this.directDependencies[29].getCurrentValue(-1), out num4))
                throw new Exception("Link:&0x09013203 not valid");
            double num5;
            // Slot 30 is a second reading of the label used for slot 28, compared with 2 where
            // slot 28 is compared with 0.
            if (!CMathHelper.tryParseDouble(this.directDependencies[30].getCurrentValue(-1), out num5))
                throw new Exception("Link:&0x09013202 not valid");
            double num6;
            if (!CMathHelper.tryParseDouble(this.directDependencies[31].getCurrentValue(-1), out num6))
                throw new Exception("Link:&0x09012202 not valid");
            double num7;
            if (!CMathHelper.tryParseDouble(this.directDependencies[32].getCurrentValue(-1), out num7))
                throw new Exception("Link:&0x09012202 not valid");
            // In this code num1 must be 1 and num2 must not be 1, and then either num3 is 0 with
            // num4 above 0, or num5 is 2. Only when all of that holds does the last pair decide.
            // Example: 1, 0, 1, 0, 2, 5, 2 passes here through num5 and returns true because num7
            // is 2.
            if (num1 == 1 && num2 != 1 && (num3 == 0 && num4 > 0 || num5 == 2))
                return (num6 == 0 || num7 == 2);
            // Any failed first-stage test lands here. For example, num1 0 returns false without
            // comparing num6 or num7, though both were already parsed.
            return false;
        }

        /// <summary>
        /// Link:&0x09010030 == 1 AND Link:&0x09013200 == 0 AND Link:&0x09013202 == 1 AND Link:&0x09012202 == 1
        /// </summary>
        internal bool getPermissionPID_0x09010030_Equals_1_AND_PID_0x09013200_Equals_0_AND_PID_0x09013202_Equals_1_AND_PID_0x09012202_Equals_1()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[33].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09010030 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[34].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09013200 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[35].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09013202 not valid");
            double num4;
            if (!CMathHelper.tryParseDouble(this.directDependencies[36].getCurrentValue(-1), out num4))
                throw new Exception("Link:&0x09012202 not valid");
            // All four must match exactly: 1, 0, 1, 1 gives true; 1, 0, 1, 2 gives false.
            return num1 == 1 && num2 == 0 && num3 == 1 && num4 == 1;
        }

        /// <summary>
        /// Link:&0x081d0004 == 3 AND Link:&0x081d0023 &lt;= 1 AND Link:&0x09013200 == 2
        /// </summary>
        internal bool getPermissionPID_0x081d0004_Equals_3_AND_PID_0x081d0023_LessOrEqual_1_AND_PID_0x09013200_Equals_2()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[37].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x081d0004 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[38].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x081d0023 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[39].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09013200 not valid");
            // num2 uses an inclusive upper bound: 1 passes, 1.5 fails, and negatives such as -3
            // pass. Example: 3, 1, 2 gives true.
            return num1 == 3 && num2 <= 1 && num3 == 2;
        }

        /// <summary>
        /// Link:&0x09013200 == 2 AND Link:&0x081d0004 == 3
        /// </summary>
        internal bool getPermissionPID_0x09013200_Equals_2_AND_PID_0x081d0004_Equals_3()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[40].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09013200 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[41].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x081d0004 not valid");
            // Operand order differs from the method above: slot 40 holds the 0x09013200 label and
            // slot 41 the 0x081d0004 label. Example: 2, 3 gives true and 3, 2 gives false.
            return num1 == 2 && num2 == 3;
        }

        /// <summary>
        /// Link:&0x09013200 == 3
        /// </summary>
        internal bool getPermissionPID_0x09013200_Equals_3()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[42].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09013200 not valid");
            // Exact match on 3 for slot 42.
            return (d == 3);
        }

        /// <summary>
        /// Link:&0x081d0004 Not 3
        /// </summary>
        internal bool getPermissionPID_0x081d0004_Not__3()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[43].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x081d0004 not valid");
            // Negated equality: any parsed value other than exactly 3, including 2.999 or -3,
            // returns true.
            return !(d == 3);
        }

        /// <summary>
        /// Link:&0x09010000 &gt; 0
        /// </summary>
        internal bool getPermissionPID_0x09010000_Greater_0()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[44].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09010000 not valid");
            // Strict bound: 0 and negatives give false, and 0.001 gives true.
            return (d > 0);
        }

        /// <summary>
        /// Link:&0x09011202 == 0
        /// </summary>
        internal bool getPermissionPID_0x09011202_Equals_0()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[45].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09011202 not valid");
            // Slots 45, 46 and 47 test the same label for 0, 1 and 2 in the three methods starting
            // here.
            return (d == 0);
        }

        /// <summary>
        /// Link:&0x09011202 == 1
        /// </summary>
        internal bool getPermissionPID_0x09011202_Equals_1()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[46].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09011202 not valid");
            // Exact match on 1 for slot 46.
            return (d == 1);
        }

        /// <summary>
        /// Link:&0x09011202 == 2
        /// </summary>
        internal bool getPermissionPID_0x09011202_Equals_2()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[47].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09011202 not valid");
            // Exact match on 2 for slot 47; any value outside 0, 1 and 2 makes all three methods
            // false.
            return (d == 2);
        }

        /// <summary>
        /// Link:&0x09011200 == 1 Or Link:&0x09011200 == 3 AND Link:&0x09011202 == 0
        /// </summary>
        internal bool getPermissionPID_0x09011200_Equals_1_Or_PID_0x09011200_Equals_3_AND_PID_0x09011202_Equals_0()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[48].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09011200 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[49].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09011200 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[50].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09011202 not valid");
            // The code groups the OR first, as (num1 is 1 or num2 is 3) and num3 is 0. Example: 1,
            // 0, 0 gives true; 5, 3, 1 gives false because num3 is not 0.
            return (num1 == 1 || num2 == 3) && num3 == 0;
        }

        /// <summary>
        /// Link:&0x09011200 == 1 Or Link:&0x09011200 == 3 AND Link:&0x09011202 == 1
        /// </summary>
        internal bool getPermissionPID_0x09011200_Equals_1_Or_PID_0x09011200_Equals_3_AND_PID_0x09011202_Equals_1()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[51].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09011200 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[52].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09011200 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[53].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09011202 not valid");
            // Same grouping with num3 required to be 1: 7, 3, 1 gives true and 1, 1, 0 gives
            // false.
            return (num1 == 1 || num2 == 3) && num3 == 1;
        }

        /// <summary>
        /// Link:&0x09011200 == 3
        /// </summary>
        internal bool getPermissionPID_0x09011200_Equals_3()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[54].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09011200 not valid");
            // Exact match on 3 for slot 54.
            return (d == 3);
        }

        /// <summary>
        /// Link:&0x081d0004 == 3 Or Link:&0x09011200 == 3
        /// </summary>
        internal bool getPermissionPID_0x081d0004_Equals_3_Or_PID_0x09011200_Equals_3()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[55].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x081d0004 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[56].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09011200 not valid");
            // Both slots are parsed first, so an unparsable slot 56 throws even when num1 is 3.
            return num1 == 3 || num2 == 3;
        }

        /// <summary>
        /// (Link:&0x09011200 == 0 AND (Link:&0x09011202 == 0 AND Link:&0x09011203 &gt; 0 OR Link:&0x09011202 == 2) OR UserLevel Greater or Equal 90)
        /// </summary>
        internal bool getPermissionPID_0x09011200_Equals_0_AND_PID_0x09011202_Equals_0_AND_PID_0x09011203_Greater_0_Or_PID_0x09011202_Equals_2_Or_UserLevel_Greater___()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[57].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09011200 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[58].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09011202 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[59].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09011203 not valid");
            double num4;
            if (!CMathHelper.tryParseDouble(this.directDependencies[60].getCurrentValue(-1), out num4))
                throw new Exception("Link:&0x09011202 not valid");
            // num1 must be 0. Then either num2 is 0 with num3 strictly positive, or num4 is 2.
            // Example: 0, 0, 2, 9 gives true; 0, 1, 0, 2 gives true through num4.
            if (num1 == 0 && (num2 == 0 && num3 > 0 || num4 == 2))
                return true;
            // Fallback when the link test fails: only the user level decides, so 90 returns true
            // and 89 returns false. The links are still parsed first, so an invalid value throws
            // even for a high level.
            return this.m_database.userLevel >= 90;
        }

        /// <summary>
        /// (Link:&0x09011202 == 0 AND Link:&0x09011203 &gt; 0 OR Link:&0x09011202 == 2) OR UserLevel Greater or Equal 90
        /// </summary>
        internal bool getPermissionPID_0x09011202_Equals_0_AND_PID_0x09011203_Greater_0_Or_PID_0x09011202_Equals_2_Or_UserLevel_GreaterOrEqual_90()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[61].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09011202 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[62].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09011203 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[63].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09011202 not valid");
            // Same test as the method above without the num1 gate, written inverted: entering this
            // block means num1 is not 0 or num2 is not above 0.
            if (num1 != 0 || !(num2 > 0))
            {
                // The user level decides only when num3 is also not 2. Example: num1 1 with num3 2
                // returns true at any level.
                if (num3 != 2)
                    return this.m_database.userLevel >= 90;
            }
            // Reached when num1 is 0 with num2 above 0, or when num3 is 2.
            return true;
        }

        /// <summary>
        /// Link:&0x09012202 == 0
        /// </summary>
        internal bool getPermissionPID_0x09012202_Equals_0()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[64].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09012202 not valid");
            // Slots 64, 65 and 66 test one label for 0, 1 and 2 in the three methods starting
            // here.
            return (d == 0);
        }

        /// <summary>
        /// Link:&0x09012202 == 1
        /// </summary>
        internal bool getPermissionPID_0x09012202_Equals_1()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[65].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09012202 not valid");
            // Exact match on 1 for slot 65.
            return (d == 1);
        }

        /// <summary>
        /// Link:&0x09012202 == 2
        /// </summary>
        internal bool getPermissionPID_0x09012202_Equals_2()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[66].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09012202 not valid");
            // Exact match on 2 for slot 66.
            return (d == 2);
        }

        /// <summary>
        /// Link:&0x09012200 == 1 Or Link:&0x09012200 == 3 AND Link:&0x09012202 == 0 Or Link:&0x09012202 == 2
        /// </summary>
        internal bool getPermissionPID_0x09012200_Equals_1_Or_PID_0x09012200_Equals_3_AND_PID_0x09012202_Equals_0_Or_PID_0x09012202_Equals_2()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[67].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09012200 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[68].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09012200 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[69].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09012202 not valid");
            double num4;
            if (!CMathHelper.tryParseDouble(this.directDependencies[70].getCurrentValue(-1), out num4))
                throw new Exception("Link:&0x09012202 not valid");
            // Both OR groups must hold. Example: 0, 3, 1, 2 gives true (num2 3, num4 2); 1, 0, 1,
            // 0 gives false because neither num3 is 0 nor num4 is 2.
            return (num1 == 1 || num2 == 3) && (num3 == 0 || num4 == 2);
        }

        /// <summary>
        /// Link:&0x09012200 == 1 Or Link:&0x09012200 == 3 AND Link:&0x09012202 == 1
        /// </summary>
        internal bool getPermissionPID_0x09012200_Equals_1_Or_PID_0x09012200_Equals_3_AND_PID_0x09012202_Equals_1()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[71].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09012200 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[72].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09012200 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[73].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09012202 not valid");
            // (num1 is 1 or num2 is 3) and num3 is 1: 1, 0, 1 gives true and 3, 0, 1 gives false,
            // since only the second slot is compared with 3.
            return (num1 == 1 || num2 == 3) && num3 == 1;
        }

        /// <summary>
        /// (Link:&0x09012200 == 0 AND (Link:&0x09012202 == 0 AND Link:&0x09012203 &gt; 0 OR Link:&0x09012202 == 2) OR UserLevel Greater or Equal 90)
        /// </summary>
        internal bool getPermissionPID_0x09012200_Equals_0_AND_PID_0x09012202_Equals_0_AND_PID_0x09012203_Greater_0_Or_PID_0x09012202_Equals_2_Or_UserLevel_Greater___()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[74].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09012200 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[75].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09012202 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[76].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09012203 not valid");
            double num4;
            if (!CMathHelper.tryParseDouble(this.directDependencies[77].getCurrentValue(-1), out num4))
                throw new Exception("Link:&0x09012202 not valid");
            // Same structure as the 0x0901120x condition earlier, applied to slots 74 to 77.
            // Example: 0, 0, 4, 0 gives true.
            if (num1 == 0 && (num2 == 0 && num3 > 0 || num4 == 2))
                return true;
            // Fallback to the user level threshold of 90 when the link test fails.
            return this.m_database.userLevel >= 90;
        }

        /// <summary>
        /// (Link:&0x09012202 == 0 AND Link:&0x09012203 &gt; 0 OR Link:&0x09012202 == 2) OR UserLevel Greater or Equal 90
        /// </summary>
        internal bool getPermissionPID_0x09012202_Equals_0_AND_PID_0x09012203_Greater_0_Or_PID_0x09012202_Equals_2_Or_UserLevel_GreaterOrEqual_90()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[78].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09012202 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[79].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09012203 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[80].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x09012202 not valid");
            // Inverted form: entering here means num1 is not 0 or num2 is not above 0.
            if (num1 != 0 || !(num2 > 0))
            {
                // Only when num3 is also not 2 does the result depend on the user level.
                if (num3 != 2)
                    return this.m_database.userLevel >= 90;
            }
            // Reached through num1 0 with num2 above 0, or through num3 2.
            return true;
        }

        /// <summary>
        /// Link:&0x09013200 Not 3
        /// </summary>
        internal bool getPermissionPID_0x09013200_Not__3()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[81].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09013200 not valid");
            // Any value except exactly 3 returns true, including 0 and 3.5.
            return !(d == 3);
        }

        /// <summary>
        /// Link:&0x09013200 == 2
        /// </summary>
        internal bool getPermissionPID_0x09013200_Equals_2()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[82].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09013200 not valid");
            // Exact match on 2 for slot 82.
            return (d == 2);
        }

        /// <summary>
        /// Link:&0x09013200 == 1 Or Link:&0x09013200 Equals 0
        /// </summary>
        internal bool getPermissionPID_0x09013200_Equals_1_Or_PID_0x09013200_Equals_0()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[83].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x09013200 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[84].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x09013200 not valid");
            // Two slots with one label: 1, 5 gives true; 2, 0 gives true; 2, 2 gives false.
            return num1 == 1 || num2 == 0;
        }

        /// <summary>
        /// Link:&0x1c0000d3 == 0 AND Link:&0x1c0000dd == 0 AND Link:&0x1c0000c5 == 0
        /// </summary>
        internal bool getPermissionPID_0x1c0000d3_Equals_0_AND_PID_0x1c0000dd_Equals_0_AND_PID_0x1c0000c5_Equals_0()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[85].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x1c0000d3 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[86].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x1c0000dd not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[87].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x1c0000c5 not valid");
            // All three must equal 0; under double comparison -0.0 also equals 0 and passes.
            return num1 == 0 && num2 == 0 && num3 == 0;
        }

        /// <summary>
        /// Link:&0x0905005b == 9 AND UserLevel Greater or Equal 10
        /// </summary>
        internal bool getPermissionPID_0x0905005b_Equals_9_AND_UserLevel_GreaterOrEqual_10()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[88].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x0905005b not valid");
            // The && short-circuits, so userLevel is compared only when d is 9; at d 9, level 10
            // returns true and level 9 returns false.
            return d == 9 && this.m_database.userLevel >= 10;
        }

        /// <summary>
        /// Link:&0x0905005b == 9
        /// </summary>
        internal bool getPermissionPID_0x0905005b_Equals_9()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[89].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x0905005b not valid");
            // Exact match on 9 for slot 89, with no user-level requirement.
            return (d == 9);
        }

        /// <summary>
        /// Link:&0x0902004e == 0
        /// </summary>
        internal bool getPermissionPID_0x0902004e_Equals_0()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[90].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x0902004e not valid");
            // Slots 90 and 91 test one label for 0 and 1.
            return (d == 0);
        }

        /// <summary>
        /// Link:&0x0902004e == 1
        /// </summary>
        internal bool getPermissionPID_0x0902004e_Equals_1()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[91].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x0902004e not valid");
            // Exact match on 1 for slot 91.
            return (d == 1);
        }

        /// <summary>
        /// Link:&0x08021209 Not 4
        /// </summary>
        internal bool getPermissionPID_0x08021209_Not__4()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[92].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x08021209 not valid");
            // Any value except exactly 4 returns true.
            return !(d == 4);
        }

        /// <summary>
        /// Link:&0x0802120a Not 10
        /// </summary>
        internal bool getPermissionPID_0x0802120a_Not__10()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[93].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x0802120a not valid");
            // Any value except exactly 10 returns true; 9.5 and 11 both pass.
            return !(d == 10);
        }

        /// <summary>
        /// Link:&0x09000093 == 0
        /// </summary>
        internal bool getPermissionPID_0x09000093_Equals_0()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[94].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09000093 not valid");
            // Slots 94 and 95 test one label for 0 and 1.
            return (d == 0);
        }

        /// <summary>
        /// Link:&0x09000093 == 1
        /// </summary>
        internal bool getPermissionPID_0x09000093_Equals_1()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[95].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x09000093 not valid");
            // Exact match on 1 for slot 95.
            return (d == 1);
        }

        /// <summary>
        /// Link:&0x0e200000 &gt;= 1 Or UserLevel Greater or Equal 90
        /// </summary>
        internal bool getPermissionPID_0x0e200000_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_90()
        {
            double s;
            if (!CMathHelper.tryParseDouble(this.directDependencies[96].getCurrentValue(-1), out s))
                throw new Exception("Link:&0x0e200000 not valid");
            // Inclusive bound on s or a level of 90 or more. Example: s 0 at level 90 gives true.
            // An unparsable slot 96 still throws for any level, since parsing comes first.
            return s >= 1 || this.m_database.userLevel >= 90;
        }

        /// <summary>
        /// Link:&0x0e200001 Not 0 AND Link:&0x0e200000 == 4 AND Link:&0x0e2a0000 Not 2 OR UserLevel Greater or Equal 90
        /// </summary>
        internal bool getPermissionPID_0x0e200001_Not__0_AND_PID_0x0e200000_Equals_4_AND_PID_0x0e2a0000_Not__2_Or_UserLevel_GreaterOrEqual_90()
        {
            double num1;
            if (!CMathHelper.tryParseDouble(this.directDependencies[97].getCurrentValue(-1), out num1))
                throw new Exception("Link:&0x0e200001 not valid");
            double num2;
            if (!CMathHelper.tryParseDouble(this.directDependencies[98].getCurrentValue(-1), out num2))
                throw new Exception("Link:&0x0e200000 not valid");
            double num3;
            if (!CMathHelper.tryParseDouble(this.directDependencies[99].getCurrentValue(-1), out num3))
                throw new Exception("Link:&0x0e2a0000 not valid");
            // && binds tighter than ||, so the three link tests form one alternative and the user
            // level the other. Example: 5, 4, 2 fails because num3 is 2, so it gives false unless
            // the level is 90 or more.
            if (num1 != 0 && num2 == 4 && num3 != 2 || this.m_database.userLevel >= 90)
                return true;
            return false;
        }

        /// <summary>
        /// Link:&0x0e200000 == 4 AND UserLevel Greater or Equal 20
        /// </summary>
        internal bool getPermissionPID_0x0e200000_Equals_4_AND_UserLevel_GreaterOrEqual_20()
        {
            double d;
            if (!CMathHelper.tryParseDouble(this.directDependencies[100].getCurrentValue(-1), out d))
                throw new Exception("Link:&0x0e200000 not valid");
            // Here the level threshold is 20, checked only after d equals 4: 4 at level 20 gives
            // true, 4 at level 19 gives false.
            return d == 4 && this.m_database.userLevel >= 20;
        }
    }
}
