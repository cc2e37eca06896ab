/*
 * Evaluates permission conditions for this tree table. Each method reads one to five values from
 * the inherited directDependencies list, converts each to double with CMathHelper.tryParseDouble,
 * and combines them with fixed comparisons, sometimes also testing m_database.userLevel. Each
 * method reads its own consecutive run of slots, and the runs follow declaration order from 103 up
 * to 201, so every body depends on the order in which that list is filled. Values are parsed one
 * after another, and the first that fails to parse throws an exception naming its link, so no
 * partial result is ever returned. None of these methods assigns a field; a result reflects only
 * the current values and the user level at the moment of the call.
 */
using System;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
    /// <summary>
    /// Class : C_TREE_3110000
    /// </summary>
    public partial class C_TREE_3110000 : IXRIRIO.Udo.Kernel.DataModel.CUdoTreeTable
    {
        #region permission methods

        /// <summary>
        /// Reads slot 103, then slot 104, and grants when the first is exactly 1 and the second is
        /// strictly below 3. For example, 1 and 2.5 give true, while 1 and 3 give false because the
        /// bound is exclusive.
        /// </summary>
        internal Boolean getPermissionPID_0x0e210001_Equals_1_AND_PID_0x0e21000a_Less_3()
        {
            {
                double first;
                // Every read in these methods passes -1 unchanged to getCurrentValue. The parsed
                // double is then compared exactly, with no tolerance.
                if (!CMathHelper.tryParseDouble(directDependencies[103].getCurrentValue(-1), out first))
                {
                    // The message names the link that was being read, so a caller that catches the
                    // exception can tell which dependency failed. No default value stands in for
                    // unparsable text.
                    throw new System.Exception("Link:&0x0e210001 not valid");
                }

                // Both parses run before any comparison. An unparsable second value therefore
                // throws even when the first value alone would already make the result false.
                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[104].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e21000a not valid");
                }

                return (first == 1 && second < 3);
            }
        }


        /// <summary>
        /// Single-value check on slot 105 using exact double equality. A value that parses to 4.0
        /// passes, but 3.999 or 4.001 gives false.
        /// </summary>
        internal Boolean getPermissionPID_0x0e210002_Equals_4()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[105].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e210002 not valid");
                }

                return (value == 4);
            }
        }


        /// <summary>
        /// Slot 106 must parse to exactly 2. Any other number gives false, while text that cannot
        /// be parsed throws rather than returning false.
        /// </summary>
        internal Boolean getPermissionPID_0x0e210001_Equals_2()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[106].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e210001 not valid");
                }

                return (value == 2);
            }
        }


        /// <summary>
        /// Slots 107 and 108 must hold 2 and 0 respectively. For example, 2 and 0 give true, and 2
        /// and 1 give false.
        /// </summary>
        internal Boolean getPermissionPID_0x0e210001_Equals_2_AND_PID_0x0e210005_Equals_0()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[107].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e210001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[108].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e210005 not valid");
                }

                return (first == 2 && second == 0);
            }
        }


        /// <summary>
        /// Same single-value pattern on slot 109. Only an exact 3 grants.
        /// </summary>
        internal Boolean getPermissionPID_0x0e210001_Equals_3()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[109].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e210001 not valid");
                }

                return (value == 3);
            }
        }


        /// <summary>
        /// Slot 110 is read and compared to 4. The link is the same one read in slots 103, 106, 107
        /// and 109, but each method re-reads its own slot rather than sharing a value.
        /// </summary>
        internal Boolean getPermissionPID_0x0e210001_Equals_4()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[110].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e210001 not valid");
                }

                return (value == 4);
            }
        }


        /// <summary>
        /// Reads three values from slots 111 to 113. The grouping is ((first == 2 &amp;&amp; second
        /// == 1) || third &gt; 0), followed by the user-level test, so the level applies to both
        /// alternatives. With first 5, second 0, third 0.5 and level 10 the result is true; the
        /// same values with level 9 give false.
        /// </summary>
        internal Boolean getPermissionPID_0x0e210001_Equals_2_AND_PID_0x0e210005_Equals_1_Or_PID_0x0e21000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[111].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e210001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[112].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e210005 not valid");
                }

                // The third value is parsed even when the first two already satisfy their pair, so
                // an unparsable third link throws regardless.
                double third;
                if (!CMathHelper.tryParseDouble(directDependencies[113].getCurrentValue(-1), out third))
                {
                    throw new System.Exception("Link:&0x0e21000e not valid");
                }

                // The level test passes when the level is not below 10, so exactly 10 qualifies.
                // Because of && short-circuiting, the level is read only after the value part is
                // true.
                return ((first == 2 && second == 1) || third > 0) && !(m_database.userLevel < 10);
            }
        }


        /// <summary>
        /// The same link is read twice, from slots 114 and 115, and each copy is tested against a
        /// different constant. The result is true when slot 114 holds 2 or slot 115 holds 4; the
        /// two slots are never compared with each other.
        /// </summary>
        internal Boolean getPermissionPID_0x0e210001_Equals_2_Or_PID_0x0e210001_Equals_4()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[114].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e210001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[115].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e210001 not valid");
                }

                // If both slots return 4, the first test fails and the second succeeds, giving
                // true. If both return 3, the result is false.
                return (first == 2 || second == 4);
            }
        }


        /// <summary>
        /// This method and those down to slot 131 repeat the comparisons of the group that starts
        /// at slot 103, but read the links with the 0x0e22 prefix. This one grants when slot 116 is
        /// exactly 1.
        /// </summary>
        internal Boolean getPermissionPID_0x0e220001_Equals_1()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[116].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e220001 not valid");
                }

                return (value == 1);
            }
        }


        /// <summary>
        /// Slots 117 and 118 must be 1 and 2. For example, 1 and 2 give true, while 1 and 2.5 give
        /// false because equality is exact.
        /// </summary>
        internal Boolean getPermissionPID_0x0e220001_Equals_1_AND_PID_0x0e22000a_Equals_2()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[117].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e220001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[118].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e22000a not valid");
                }

                return (first == 1 && second == 2);
            }
        }


        /// <summary>
        /// Same shape as the slot 103/104 check: slot 119 must equal 1 and slot 120 must be below
        /// 3, so 1 and -7 also give true.
        /// </summary>
        internal Boolean getPermissionPID_0x0e220001_Equals_1_AND_PID_0x0e22000a_Less_3()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[119].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e220001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[120].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e22000a not valid");
                }

                return (first == 1 && second < 3);
            }
        }


        /// <summary>
        /// Slot 121 compared to exactly 4.
        /// </summary>
        internal Boolean getPermissionPID_0x0e220002_Equals_4()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[121].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e220002 not valid");
                }

                return (value == 4);
            }
        }


        /// <summary>
        /// Slot 122 compared to exactly 2. An unparsable value throws.
        /// </summary>
        internal Boolean getPermissionPID_0x0e220001_Equals_2()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[122].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e220001 not valid");
                }

                return (value == 2);
            }
        }


        /// <summary>
        /// Slots 123 and 124 must be 2 and 0. Both are parsed before the comparison, so a bad
        /// second value throws even when the first is not 2.
        /// </summary>
        internal Boolean getPermissionPID_0x0e220001_Equals_2_AND_PID_0x0e220005_Equals_0()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[123].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e220001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[124].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e220005 not valid");
                }

                return (first == 2 && second == 0);
            }
        }


        /// <summary>
        /// Slot 125 compared to exactly 3.
        /// </summary>
        internal Boolean getPermissionPID_0x0e220001_Equals_3()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[125].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e220001 not valid");
                }

                return (value == 3);
            }
        }


        /// <summary>
        /// Slot 126 compared to exactly 4.
        /// </summary>
        internal Boolean getPermissionPID_0x0e220001_Equals_4()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[126].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e220001 not valid");
                }

                return (value == 4);
            }
        }


        /// <summary>
        /// Slots 127 to 129 feed ((first == 2 &amp;&amp; second == 1) || third &gt; 0), and the
        /// result is then gated by a user level of at least 10. For example, first 2, second 1,
        /// third 0 with level 12 gives true, and the same values with level 5 give false.
        /// </summary>
        internal Boolean getPermissionPID_0x0e220001_Equals_2_AND_PID_0x0e220005_Equals_1_Or_PID_0x0e22000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[127].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e220001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[128].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e220005 not valid");
                }

                double third;
                if (!CMathHelper.tryParseDouble(directDependencies[129].getCurrentValue(-1), out third))
                {
                    throw new System.Exception("Link:&0x0e22000e not valid");
                }

                return ((first == 2 && second == 1) || third > 0) && !(m_database.userLevel < 10);
            }
        }


        /// <summary>
        /// Slots 130 and 131 both read the 0x0e220001 link. The result is true when slot 130 equals
        /// 2 or slot 131 equals 4; the second comparison runs only when the first is false.
        /// </summary>
        internal Boolean getPermissionPID_0x0e220001_Equals_2_Or_PID_0x0e220001_Equals_4()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[130].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e220001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[131].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e220001 not valid");
                }

                return (first == 2 || second == 4);
            }
        }


        /// <summary>
        /// Reads the same link from slots 132 and 133. The result is true when slot 132 is any
        /// non-zero number and slot 133 is anything other than 2. For example, 4 and 4 give true, 0
        /// and 4 give false, and 4 and 2 give false.
        /// </summary>
        internal Boolean getPermissionPID_0x081d0031_Not__0_AND_PID_0x081d0031_Not__2()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[132].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x081d0031 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[133].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x081d0031 not valid");
                }

                // The second condition is written as a negated equality. A parsed NaN would
                // compare unequal to 2 and pass this half, but NaN is also non-zero.
                return (first != 0 && !(second == 2));
            }
        }


        /// <summary>
        /// The value test (slot 134 non-zero and slot 135 equal to 4) is ORed with a level test, so
        /// a level of 90 or more grants regardless of those values. Both values are still parsed
        /// first, so an unparsable link throws even for such a user.
        /// </summary>
        internal Boolean getPermissionPID_0x0e110001_Not__0_AND_PID_0x081d0031_Equals_4_Or_UserLevel_GreaterOrEqual_90()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[134].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e110001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[135].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x081d0031 not valid");
                }

                return ((first != 0 && second == 4) || !(m_database.userLevel < 90));
            }
        }


        /// <summary>
        /// Slot 136 must be exactly 4 and the level must be at least 20. For example, 4 with level
        /// 19 gives false, and 4 with level 20 gives true.
        /// </summary>
        internal Boolean getPermissionPID_0x081d0031_Equals_4_AND_UserLevel_GreaterOrEqual_20()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[136].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x081d0031 not valid");
                }

                return (value == 4 && !(m_database.userLevel < 20));
            }
        }


        /// <summary>
        /// This method and those down to slot 152 repeat the same comparisons for the 0x0e25 links.
        /// This one grants when slot 137 is exactly 1.
        /// </summary>
        internal Boolean getPermissionPID_0x0e250001_Equals_1()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[137].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e250001 not valid");
                }

                return (value == 1);
            }
        }


        /// <summary>
        /// Slots 138 and 139 must be 1 and 2. If either is unparsable, an exception naming that
        /// link is thrown.
        /// </summary>
        internal Boolean getPermissionPID_0x0e250001_Equals_1_AND_PID_0x0e25000a_Equals_2()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[138].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e250001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[139].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e25000a not valid");
                }

                return (first == 1 && second == 2);
            }
        }


        /// <summary>
        /// Slot 140 must be 1 and slot 141 below 3. For example, 1 and 2.99 give true, and 1 and 3
        /// give false.
        /// </summary>
        internal Boolean getPermissionPID_0x0e250001_Equals_1_AND_PID_0x0e25000a_Less_3()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[140].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e250001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[141].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e25000a not valid");
                }

                return (first == 1 && second < 3);
            }
        }


        /// <summary>
        /// Slot 142 compared to exactly 4.
        /// </summary>
        internal Boolean getPermissionPID_0x0e250002_Equals_4()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[142].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e250002 not valid");
                }

                return (value == 4);
            }
        }


        /// <summary>
        /// Slot 143 compared to exactly 2.
        /// </summary>
        internal Boolean getPermissionPID_0x0e250001_Equals_2()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[143].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e250001 not valid");
                }

                return (value == 2);
            }
        }


        /// <summary>
        /// Slots 144 and 145 must be 2 and 0 respectively.
        /// </summary>
        internal Boolean getPermissionPID_0x0e250001_Equals_2_AND_PID_0x0e250005_Equals_0()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[144].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e250001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[145].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e250005 not valid");
                }

                return (first == 2 && second == 0);
            }
        }


        /// <summary>
        /// Slot 146 compared to exactly 3.
        /// </summary>
        internal Boolean getPermissionPID_0x0e250001_Equals_3()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[146].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e250001 not valid");
                }

                return (value == 3);
            }
        }


        /// <summary>
        /// Slot 147 compared to exactly 4.
        /// </summary>
        internal Boolean getPermissionPID_0x0e250001_Equals_4()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[147].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e250001 not valid");
                }

                return (value == 4);
            }
        }


        /// <summary>
        /// Three values from slots 148 to 150 go into ((first == 2 &amp;&amp; second == 1) || third
        /// &gt; 0), and a user level of at least 10 is then required. For example, third 1 with any
        /// first and second grants at level 10 or more.
        /// </summary>
        internal Boolean getPermissionPID_0x0e250001_Equals_2_AND_PID_0x0e250005_Equals_1_Or_PID_0x0e25000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[148].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e250001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[149].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e250005 not valid");
                }

                double third;
                if (!CMathHelper.tryParseDouble(directDependencies[150].getCurrentValue(-1), out third))
                {
                    throw new System.Exception("Link:&0x0e25000e not valid");
                }

                return ((first == 2 && second == 1) || third > 0) && !(m_database.userLevel < 10);
            }
        }


        /// <summary>
        /// Slots 151 and 152 both hold the 0x0e250001 link. The first is tested for 2 and the
        /// second for 4, so 2 and 0 give true through the first test alone.
        /// </summary>
        internal Boolean getPermissionPID_0x0e250001_Equals_2_Or_PID_0x0e250001_Equals_4()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[151].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e250001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[152].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e250001 not valid");
                }

                return (first == 2 || second == 4);
            }
        }


        /// <summary>
        /// This method and those down to slot 168 repeat the same comparisons for the 0x0e26 links.
        /// This one grants when slot 153 is exactly 1.
        /// </summary>
        internal Boolean getPermissionPID_0x0e260001_Equals_1()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[153].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e260001 not valid");
                }

                return (value == 1);
            }
        }


        /// <summary>
        /// Slots 154 and 155 must be 1 and 2.
        /// </summary>
        internal Boolean getPermissionPID_0x0e260001_Equals_1_AND_PID_0x0e26000a_Equals_2()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[154].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e260001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[155].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e26000a not valid");
                }

                return (first == 1 && second == 2);
            }
        }


        /// <summary>
        /// Slot 156 must be 1 and slot 157 strictly below 3.
        /// </summary>
        internal Boolean getPermissionPID_0x0e260001_Equals_1_AND_PID_0x0e26000a_Less_3()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[156].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e260001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[157].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e26000a not valid");
                }

                return (first == 1 && second < 3);
            }
        }


        /// <summary>
        /// Slot 158 compared to exactly 4.
        /// </summary>
        internal Boolean getPermissionPID_0x0e260002_Equals_4()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[158].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e260002 not valid");
                }

                return (value == 4);
            }
        }


        /// <summary>
        /// Slot 159 compared to exactly 2.
        /// </summary>
        internal Boolean getPermissionPID_0x0e260001_Equals_2()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[159].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e260001 not valid");
                }

                return (value == 2);
            }
        }


        /// <summary>
        /// Slots 160 and 161 must be 2 and 0. For example, 2 and 0.0 give true, and 2 and 0.1 give
        /// false.
        /// </summary>
        internal Boolean getPermissionPID_0x0e260001_Equals_2_AND_PID_0x0e260005_Equals_0()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[160].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e260001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[161].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e260005 not valid");
                }

                return (first == 2 && second == 0);
            }
        }


        /// <summary>
        /// Slot 162 compared to exactly 3.
        /// </summary>
        internal Boolean getPermissionPID_0x0e260001_Equals_3()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[162].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e260001 not valid");
                }

                return (value == 3);
            }
        }


        /// <summary>
        /// Slot 163 compared to exactly 4.
        /// </summary>
        internal Boolean getPermissionPID_0x0e260001_Equals_4()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[163].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e260001 not valid");
                }

                return (value == 4);
            }
        }


        /// <summary>
        /// Slots 164 to 166 are combined as ((first == 2 &amp;&amp; second == 1) || third &gt; 0),
        /// and a user level of at least 10 is then required. A third value of 0 or below leaves
        /// only the first pair able to grant.
        /// </summary>
        internal Boolean getPermissionPID_0x0e260001_Equals_2_AND_PID_0x0e260005_Equals_1_Or_PID_0x0e26000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[164].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e260001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[165].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e260005 not valid");
                }

                double third;
                if (!CMathHelper.tryParseDouble(directDependencies[166].getCurrentValue(-1), out third))
                {
                    throw new System.Exception("Link:&0x0e26000e not valid");
                }

                return ((first == 2 && second == 1) || third > 0) && !(m_database.userLevel < 10);
            }
        }


        /// <summary>
        /// Slot 167 is tested for 2 and slot 168 for 4; either match grants. Both values of the
        /// 0x0e260001 link are parsed before the test.
        /// </summary>
        internal Boolean getPermissionPID_0x0e260001_Equals_2_Or_PID_0x0e260001_Equals_4()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[167].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e260001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[168].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e260001 not valid");
                }

                return (first == 2 || second == 4);
            }
        }


        /// <summary>
        /// This method and those down to slot 184 repeat the same comparisons for the 0x0e27 links.
        /// This one grants when slot 169 is exactly 1.
        /// </summary>
        internal Boolean getPermissionPID_0x0e270001_Equals_1()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[169].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e270001 not valid");
                }

                return (value == 1);
            }
        }


        /// <summary>
        /// Slots 170 and 171 must be 1 and 2.
        /// </summary>
        internal Boolean getPermissionPID_0x0e270001_Equals_1_AND_PID_0x0e27000a_Equals_2()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[170].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e270001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[171].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e27000a not valid");
                }

                return (first == 1 && second == 2);
            }
        }


        /// <summary>
        /// Slot 172 must be 1 and slot 173 below 3.
        /// </summary>
        internal Boolean getPermissionPID_0x0e270001_Equals_1_AND_PID_0x0e27000a_Less_3()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[172].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e270001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[173].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e27000a not valid");
                }

                return (first == 1 && second < 3);
            }
        }


        /// <summary>
        /// Slot 174 compared to exactly 4.
        /// </summary>
        internal Boolean getPermissionPID_0x0e270002_Equals_4()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[174].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e270002 not valid");
                }

                return (value == 4);
            }
        }


        /// <summary>
        /// Slot 175 compared to exactly 2.
        /// </summary>
        internal Boolean getPermissionPID_0x0e270001_Equals_2()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[175].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e270001 not valid");
                }

                return (value == 2);
            }
        }


        /// <summary>
        /// Slots 176 and 177 must be 2 and 0.
        /// </summary>
        internal Boolean getPermissionPID_0x0e270001_Equals_2_AND_PID_0x0e270005_Equals_0()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[176].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e270001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[177].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e270005 not valid");
                }

                return (first == 2 && second == 0);
            }
        }


        /// <summary>
        /// Slot 178 compared to exactly 3.
        /// </summary>
        internal Boolean getPermissionPID_0x0e270001_Equals_3()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[178].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e270001 not valid");
                }

                return (value == 3);
            }
        }


        /// <summary>
        /// Slot 179 compared to exactly 4.
        /// </summary>
        internal Boolean getPermissionPID_0x0e270001_Equals_4()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[179].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x0e270001 not valid");
                }

                return (value == 4);
            }
        }


        /// <summary>
        /// Slots 180 to 182 are combined as ((first == 2 &amp;&amp; second == 1) || third &gt; 0),
        /// and a user level of at least 10 is then required. A level of 9 always yields false here,
        /// whatever the values.
        /// </summary>
        internal Boolean getPermissionPID_0x0e270001_Equals_2_AND_PID_0x0e270005_Equals_1_Or_PID_0x0e27000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[180].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e270001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[181].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e270005 not valid");
                }

                double third;
                if (!CMathHelper.tryParseDouble(directDependencies[182].getCurrentValue(-1), out third))
                {
                    throw new System.Exception("Link:&0x0e27000e not valid");
                }

                return ((first == 2 && second == 1) || third > 0) && !(m_database.userLevel < 10);
            }
        }


        /// <summary>
        /// Slot 183 is tested for 2 and slot 184 for 4; either match grants. The last slot of the
        /// 0x0e27 run is 184, and the next method starts at 185.
        /// </summary>
        internal Boolean getPermissionPID_0x0e270001_Equals_2_Or_PID_0x0e270001_Equals_4()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[183].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x0e270001 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[184].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x0e270001 not valid");
                }

                return (first == 2 || second == 4);
            }
        }


        /// <summary>
        /// Reads five values from slots 185 to 189. Slots 185 and 187 carry the same link, as do
        /// 186 and 188, so the two alternatives test that pair of links in both orders, (2, 3) or
        /// (3, 2). Either alternative also needs slot 189 to equal 3.
        /// </summary>
        internal Boolean getPermissionPID_0x03000802_Equals_2_AND_PID_0x04000802_Equals_3_Or_PID_0x03000802_Equals_3_AND_PID_0x04000802_Equals_2_AND_PID_0x081d0004_Eq___()
        {
            {
                double first;
                if (!CMathHelper.tryParseDouble(directDependencies[185].getCurrentValue(-1), out first))
                {
                    throw new System.Exception("Link:&0x03000802 not valid");
                }

                double second;
                if (!CMathHelper.tryParseDouble(directDependencies[186].getCurrentValue(-1), out second))
                {
                    throw new System.Exception("Link:&0x04000802 not valid");
                }

                double third;
                if (!CMathHelper.tryParseDouble(directDependencies[187].getCurrentValue(-1), out third))
                {
                    throw new System.Exception("Link:&0x03000802 not valid");
                }

                double fourth;
                if (!CMathHelper.tryParseDouble(directDependencies[188].getCurrentValue(-1), out fourth))
                {
                    throw new System.Exception("Link:&0x04000802 not valid");
                }

                double fifth;
                if (!CMathHelper.tryParseDouble(directDependencies[189].getCurrentValue(-1), out fifth))
                {
                    throw new System.Exception("Link:&0x081d0004 not valid");
                }

                // The level term is ORed at the outermost level, so a level of 20 or more grants
                // regardless of the values. For example, 3, 2, 3, 2, 3 gives true through the
                // second pair, while 2, 3, 2, 3, 1 fails at slot 189 and then depends only on the
                // level.
                return (((first == 2 && second == 3) || (third == 3 && fourth == 2)) && fifth == 3) || !(m_database.userLevel < 20);
            }
        }


        /// <summary>
        /// Slot 190 must be non-zero and the level at least 40. For example, -1 with level 40 gives
        /// true, and 0 with any level gives false.
        /// </summary>
        internal Boolean getPermissionPID_0x03011204_Not__0_AND_UserLevel_GreaterOrEqual_40()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[190].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x03011204 not valid");
                }

                return (value != 0 && !(m_database.userLevel < 40));
            }
        }


        /// <summary>
        /// Slot 191 must be strictly below 2. For example, 1.9, 0 and negative values pass, while 2
        /// fails.
        /// </summary>
        internal Boolean getPermissionPID_0x081e0100_Less_2()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[191].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x081e0100 not valid");
                }

                return (value < 2);
            }
        }


        /// <summary>
        /// Same slot test as the previous method, but on slot 192 and additionally requiring a
        /// level of at least 40. For example, 1 with level 39 gives false.
        /// </summary>
        internal Boolean getPermissionPID_0x081e0100_Less_2_AND_UserLevel_GreaterOrEqual_40()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[192].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x081e0100 not valid");
                }

                return (value < 2 && !(m_database.userLevel < 40));
            }
        }


        /// <summary>
        /// Slot 193 must be non-zero and the level at least 40. This has the same shape as the slot
        /// 190 check, but reads a different link.
        /// </summary>
        internal Boolean getPermissionPID_0x04011204_Not__0_AND_UserLevel_GreaterOrEqual_40()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[193].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x04011204 not valid");
                }

                return (value != 0 && !(m_database.userLevel < 40));
            }
        }


        /// <summary>
        /// Slot 194 must be strictly below 2.
        /// </summary>
        internal Boolean getPermissionPID_0x081e0101_Less_2()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[194].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x081e0101 not valid");
                }

                return (value < 2);
            }
        }


        /// <summary>
        /// Slot 195 must be below 2, and the level must be at least 40. Both conditions are
        /// required.
        /// </summary>
        internal Boolean getPermissionPID_0x081e0101_Less_2_AND_UserLevel_GreaterOrEqual_40()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[195].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x081e0101 not valid");
                }

                return (value < 2 && !(m_database.userLevel < 40));
            }
        }


        /// <summary>
        /// Slot 196 must be exactly 0. This reads the same link as slot 189, but from its own slot.
        /// </summary>
        internal Boolean getPermissionPID_0x081d0004_Equals_0()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[196].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x081d0004 not valid");
                }

                return (value == 0);
            }
        }


        /// <summary>
        /// Slot 197 must be exactly 1. For example, 1.0 passes and 2 fails.
        /// </summary>
        internal Boolean getPermissionPID_0x14000000_Equals_1()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[197].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x14000000 not valid");
                }

                return (value == 1);
            }
        }


        /// <summary>
        /// Slot 198 equal to 1 or a level of at least 10 grants. The value is still parsed first,
        /// so an unparsable link throws even for a user whose level alone would grant.
        /// </summary>
        internal Boolean getPermissionPID_0x09040072_Equals_1_Or_UserLevel_GreaterOrEqual_10()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[198].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x09040072 not valid");
                }

                return (value == 1 || !(m_database.userLevel < 10));
            }
        }


        /// <summary>
        /// Same rule as the previous method, applied to slot 199: a value of 1 or a level of 10 or
        /// more grants.
        /// </summary>
        internal Boolean getPermissionPID_0x09040103_Equals_1_Or_UserLevel_GreaterOrEqual_10()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[199].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x09040103 not valid");
                }

                return (value == 1 || !(m_database.userLevel < 10));
            }
        }


        /// <summary>
        /// Slot 200 must be at least 1, or the level at least 10. For example, 1 passes, while 0.5
        /// fails unless the level qualifies.
        /// </summary>
        internal Boolean getPermissionPID_0x1c000a5a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[200].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x1c000a5a not valid");
                }

                return (value >= 1 || !(m_database.userLevel < 10));
            }
        }


        /// <summary>
        /// Last method of this run, reading slot 201. It grants when the value is at least 1 or the
        /// level is at least 10.
        /// </summary>
        internal Boolean getPermissionPID_0x1c00001d_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            {
                double value;
                if (!CMathHelper.tryParseDouble(directDependencies[201].getCurrentValue(-1), out value))
                {
                    throw new System.Exception("Link:&0x1c00001d not valid");
                }

                return (value >= 1 || !(m_database.userLevel < 10));
            }
        }


        #endregion
    }
}
