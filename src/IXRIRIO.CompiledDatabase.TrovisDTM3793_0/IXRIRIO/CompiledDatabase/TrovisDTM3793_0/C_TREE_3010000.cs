/*
 * Permission checks for a tree table. Each internal method reads one or more entries of the
 * inherited directDependencies list at fixed indexes. It parses each current value into a double
 * with CMathHelper.tryParseDouble and combines the numbers with fixed comparisons; some methods
 * also require a minimum m_database.userLevel. Every operand has its own index, running from 101
 * to 200 in order of appearance, even when two operands name the same link, so the position of a
 * link in that list is all that ties it to a method. A value that fails to parse ends the method
 * with an Exception naming the link, before any comparison runs, and no method assigns a field.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using System;
	using IXRIRIO.CoreObjects;
	using IXRIRIO.Udo.Kernel;
	using IXRIRIO.Udo.Kernel.DataModel;

	/// <summary>
	/// Class <code>C_TREE_3010000</code>.
	/// </summary>
	public partial class C_TREE_3010000: CUdoTreeTable
	{
		/// <summary>
		/// Returns true when the slot 101 value equals 2 or the slot 102 value equals 4. Both error
		/// messages name the same link, but the two slots are read and parsed separately, so each
		/// comparison sees whatever its own slot currently holds.
		/// </summary>
		internal bool getPermissionPID_0x0e200001_Equals_2_Or_PID_0x0e200001_Equals_4()
		{
			// Set only through the out parameter; the comparison uses it only after tryParseDouble
			// has reported success.
			double value;
			// Every read in this class passes the argument -1 to getCurrentValue. A failed parse
			// throws at once, so later slots are not read and the caller gets no boolean at all.
			if (!CMathHelper.tryParseDouble(this.directDependencies[101].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e200001 not valid");
			double value0;
			// This parse runs even when the first value is already 2, because all parses come
			// before the return expression. If slot 102 does not parse, the method throws although
			// its answer was already settled.
			if (!CMathHelper.tryParseDouble(this.directDependencies[102].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e200001 not valid");
			// The equality tests are exact on doubles: 2 matches, 2.5 does not. With value 7 and
			// value0 4 the result is true; with 7 and 3 it is false.
			return value == 2 || value0 == 4;
		}
		/// <summary>
		/// The single-operand form: one slot (103), one parse, one comparison.
		/// </summary>
		internal bool getPermissionPID_0x0e210001_Equals_1()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[103].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e210001 not valid");
			// A value of 1 gives true; 0, 2 or 1.5 give false.
			return value == 1;
		}
		/// <summary>
		/// Both conditions must hold. The link 0x0e210001 is read again here from its own slot
		/// (104), separate from the slot used by the method above.
		/// </summary>
		internal bool getPermissionPID_0x0e210001_Equals_1_AND_PID_0x0e21000a_Equals_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[104].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e210001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[105].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e21000a not valid");
			// With value 1 and value0 2 the result is true. With 1 and 3, or 2 and 2, it is false.
			return value == 1 && value0 == 2;
		}
		/// <summary>
		/// Same first operand as the method above, but the second link only has to be below 3, not
		/// exactly 2.
		/// </summary>
		internal bool getPermissionPID_0x0e210001_Equals_1_AND_PID_0x0e21000a_Less_3()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[106].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e210001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[107].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e21000a not valid");
			// The test value0 < 3 accepts 2, 0, negatives and fractions such as 2.9, and rejects
			// 3. For example, value 1 with value0 2.9 gives true.
			return value == 1 && value0 < 3;
		}
		/// <summary>
		/// Checks a different link of the same group (0x0e210002) against 4, using slot 108.
		/// </summary>
		internal bool getPermissionPID_0x0e210002_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[108].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e210002 not valid");
			return value == 4;
		}
		/// <summary>
		/// Slot 109 holds yet another independent read of 0x0e210001.
		/// </summary>
		internal bool getPermissionPID_0x0e210001_Equals_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[109].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e210001 not valid");
			return value == 2;
		}
		/// <summary>
		/// True only when the first link is exactly 2 and the second is exactly 0.
		/// </summary>
		internal bool getPermissionPID_0x0e210001_Equals_2_AND_PID_0x0e210005_Equals_0()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[110].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e210001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[111].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e210005 not valid");
			// With value 2 and value0 0 the result is true; value0 of 1 or -1 gives false.
			return value == 2 && value0 == 0;
		}
		/// <summary>
		/// Reads slot 112 and returns true only for exactly 3.
		/// </summary>
		internal bool getPermissionPID_0x0e210001_Equals_3()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[112].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e210001 not valid");
			return value == 3;
		}
		/// <summary>
		/// Reads slot 113 and returns true only for exactly 4.
		/// </summary>
		internal bool getPermissionPID_0x0e210001_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[113].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e210001 not valid");
			return value == 4;
		}
		/// <summary>
		/// Reads three slots (114, 115, 116) and also checks m_database.userLevel. A parse failure
		/// on any of the three throws before the user level is consulted.
		/// </summary>
		internal bool getPermissionPID_0x0e210001_Equals_2_AND_PID_0x0e210005_Equals_1_Or_PID_0x0e21000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[114].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e210001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[115].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e210005 not valid");
			double value1;
			if (!CMathHelper.tryParseDouble(this.directDependencies[116].getCurrentValue(-1),out value1))
				throw new Exception("Link:&0x0e21000e not valid");
			// && binds tighter than ||, so this is ((value == 2 && value0 == 1) || value1 > 0) &&
			// userLevel >= 10. Example: value 3, value0 0, value1 5 and userLevel 10 give true.
			// The same values with userLevel 9 give false, and no value can make up for a level
			// below 10.
			return (value == 2 && value0 == 1 || value1 > 0) && !(this.m_database.userLevel < 10);
		}
		/// <summary>
		/// Same rule as the first method of this class, applied to 0x0e210001 through slots 117 and
		/// 118. With value 4 and value0 4 the result is false, because only value0 is compared with
		/// 4.
		/// </summary>
		internal bool getPermissionPID_0x0e210001_Equals_2_Or_PID_0x0e210001_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[117].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e210001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[118].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e210001 not valid");
			return value == 2 || value0 == 4;
		}
		/// <summary>
		/// The 0x0e22 methods repeat the ten checks of the 0x0e21 group in the same order and with
		/// the same comparisons, reading slots 119 to 134.
		/// </summary>
		internal bool getPermissionPID_0x0e220001_Equals_1()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[119].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e220001 not valid");
			return value == 1;
		}
		internal bool getPermissionPID_0x0e220001_Equals_1_AND_PID_0x0e22000a_Equals_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[120].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e220001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[121].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e22000a not valid");
			return value == 1 && value0 == 2;
		}
		internal bool getPermissionPID_0x0e220001_Equals_1_AND_PID_0x0e22000a_Less_3()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[122].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e220001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[123].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e22000a not valid");
			// As in the 0x0e21 group, value0 of 2.5 passes this < 3 test while 3 does not.
			return value == 1 && value0 < 3;
		}
		internal bool getPermissionPID_0x0e220002_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[124].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e220002 not valid");
			return value == 4;
		}
		internal bool getPermissionPID_0x0e220001_Equals_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[125].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e220001 not valid");
			return value == 2;
		}
		internal bool getPermissionPID_0x0e220001_Equals_2_AND_PID_0x0e220005_Equals_0()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[126].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e220001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[127].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e220005 not valid");
			return value == 2 && value0 == 0;
		}
		internal bool getPermissionPID_0x0e220001_Equals_3()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[128].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e220001 not valid");
			return value == 3;
		}
		internal bool getPermissionPID_0x0e220001_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[129].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e220001 not valid");
			return value == 4;
		}
		/// <summary>
		/// Same three-operand rule as the 0x0e21 version, on slots 130 to 132.
		/// </summary>
		internal bool getPermissionPID_0x0e220001_Equals_2_AND_PID_0x0e220005_Equals_1_Or_PID_0x0e22000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[130].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e220001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[131].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e220005 not valid");
			double value1;
			if (!CMathHelper.tryParseDouble(this.directDependencies[132].getCurrentValue(-1),out value1))
				throw new Exception("Link:&0x0e22000e not valid");
			// Evaluates as ((value == 2 && value0 == 1) || value1 > 0) && userLevel >= 10. With
			// value1 0.5 and userLevel 12 the result is true regardless of the first two values.
			return (value == 2 && value0 == 1 || value1 > 0) && !(this.m_database.userLevel < 10);
		}
		internal bool getPermissionPID_0x0e220001_Equals_2_Or_PID_0x0e220001_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[133].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e220001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[134].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e220001 not valid");
			return value == 2 || value0 == 4;
		}
		/// <summary>
		/// Two separate reads (slots 135 and 136) of the same named link, each with its own
		/// comparison.
		/// </summary>
		internal bool getPermissionPID_0x081d0031_Not__0_AND_PID_0x081d0031_Not__2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[135].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x081d0031 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[136].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x081d0031 not valid");
			// True when the first value is nonzero and the second is anything but 2. For example,
			// 3 and 3 give true, 3 and 2 give false, and 0 gives false regardless of the second
			// value.
			return value != 0 && !(value0 == 2);
		}
		/// <summary>
		/// Combines a link test with a user-level bypass. Both links are parsed before the level is
		/// checked, so a parse failure throws even for a user who would pass on level alone.
		/// </summary>
		internal bool getPermissionPID_0x0e110001_Not__0_AND_PID_0x081d0031_Equals_4_Or_UserLevel_GreaterOrEqual_90()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[137].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e110001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[138].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x081d0031 not valid");
			// Reads as (value != 0 && value0 == 4) || userLevel >= 90. A userLevel of 90 or more
			// gives true whatever the links hold. Below 90, value 1 with value0 4 is required, for
			// example; value 0 with value0 4 gives false.
			return value != 0 && value0 == 4 || !(this.m_database.userLevel < 90);
		}
		/// <summary>
		/// Here both parts are required: the link must equal 4 and the user level must be at least
		/// 20.
		/// </summary>
		internal bool getPermissionPID_0x081d0031_Equals_4_AND_UserLevel_GreaterOrEqual_20()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[139].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x081d0031 not valid");
			// With value 4, userLevel 20 gives true and userLevel 19 gives false.
			return value == 4 && !(this.m_database.userLevel < 20);
		}
		/// <summary>
		/// The 0x0e25 methods repeat the same ten checks once more, on slots 140 to 155.
		/// </summary>
		internal bool getPermissionPID_0x0e250001_Equals_1()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[140].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e250001 not valid");
			return value == 1;
		}
		internal bool getPermissionPID_0x0e250001_Equals_1_AND_PID_0x0e25000a_Equals_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[141].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e250001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[142].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e25000a not valid");
			return value == 1 && value0 == 2;
		}
		internal bool getPermissionPID_0x0e250001_Equals_1_AND_PID_0x0e25000a_Less_3()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[143].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e250001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[144].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e25000a not valid");
			return value == 1 && value0 < 3;
		}
		internal bool getPermissionPID_0x0e250002_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[145].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e250002 not valid");
			return value == 4;
		}
		internal bool getPermissionPID_0x0e250001_Equals_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[146].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e250001 not valid");
			return value == 2;
		}
		internal bool getPermissionPID_0x0e250001_Equals_2_AND_PID_0x0e250005_Equals_0()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[147].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e250001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[148].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e250005 not valid");
			return value == 2 && value0 == 0;
		}
		internal bool getPermissionPID_0x0e250001_Equals_3()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[149].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e250001 not valid");
			return value == 3;
		}
		internal bool getPermissionPID_0x0e250001_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[150].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e250001 not valid");
			return value == 4;
		}
		/// <summary>
		/// Three-operand rule again, on slots 151 to 153, with the same userLevel 10 floor.
		/// </summary>
		internal bool getPermissionPID_0x0e250001_Equals_2_AND_PID_0x0e250005_Equals_1_Or_PID_0x0e25000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[151].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e250001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[152].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e250005 not valid");
			double value1;
			if (!CMathHelper.tryParseDouble(this.directDependencies[153].getCurrentValue(-1),out value1))
				throw new Exception("Link:&0x0e25000e not valid");
			// With value 2, value0 1, value1 0 and userLevel 10 the result is true.
			return (value == 2 && value0 == 1 || value1 > 0) && !(this.m_database.userLevel < 10);
		}
		internal bool getPermissionPID_0x0e250001_Equals_2_Or_PID_0x0e250001_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[154].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e250001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[155].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e250001 not valid");
			return value == 2 || value0 == 4;
		}
		/// <summary>
		/// The 0x0e26 methods repeat the ten checks on slots 156 to 171.
		/// </summary>
		internal bool getPermissionPID_0x0e260001_Equals_1()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[156].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e260001 not valid");
			return value == 1;
		}
		internal bool getPermissionPID_0x0e260001_Equals_1_AND_PID_0x0e26000a_Equals_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[157].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e260001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[158].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e26000a not valid");
			return value == 1 && value0 == 2;
		}
		internal bool getPermissionPID_0x0e260001_Equals_1_AND_PID_0x0e26000a_Less_3()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[159].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e260001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[160].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e26000a not valid");
			return value == 1 && value0 < 3;
		}
		internal bool getPermissionPID_0x0e260002_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[161].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e260002 not valid");
			return value == 4;
		}
		internal bool getPermissionPID_0x0e260001_Equals_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[162].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e260001 not valid");
			return value == 2;
		}
		internal bool getPermissionPID_0x0e260001_Equals_2_AND_PID_0x0e260005_Equals_0()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[163].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e260001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[164].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e260005 not valid");
			return value == 2 && value0 == 0;
		}
		internal bool getPermissionPID_0x0e260001_Equals_3()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[165].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e260001 not valid");
			return value == 3;
		}
		internal bool getPermissionPID_0x0e260001_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[166].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e260001 not valid");
			return value == 4;
		}
		/// <summary>
		/// Three-operand rule on slots 167 to 169; as in every version, a user below level 10
		/// always gets false.
		/// </summary>
		internal bool getPermissionPID_0x0e260001_Equals_2_AND_PID_0x0e260005_Equals_1_Or_PID_0x0e26000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[167].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e260001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[168].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e260005 not valid");
			double value1;
			if (!CMathHelper.tryParseDouble(this.directDependencies[169].getCurrentValue(-1),out value1))
				throw new Exception("Link:&0x0e26000e not valid");
			return (value == 2 && value0 == 1 || value1 > 0) && !(this.m_database.userLevel < 10);
		}
		/// <summary>
		/// Slots 170 and 171 are parsed separately; value 2 alone is enough, and value0 decides
		/// only when value is not 2.
		/// </summary>
		internal bool getPermissionPID_0x0e260001_Equals_2_Or_PID_0x0e260001_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[170].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e260001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[171].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e260001 not valid");
			return value == 2 || value0 == 4;
		}
		/// <summary>
		/// The 0x0e27 methods repeat the ten checks on slots 172 to 187.
		/// </summary>
		internal bool getPermissionPID_0x0e270001_Equals_1()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[172].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e270001 not valid");
			return value == 1;
		}
		internal bool getPermissionPID_0x0e270001_Equals_1_AND_PID_0x0e27000a_Equals_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[173].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e270001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[174].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e27000a not valid");
			return value == 1 && value0 == 2;
		}
		internal bool getPermissionPID_0x0e270001_Equals_1_AND_PID_0x0e27000a_Less_3()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[175].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e270001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[176].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e27000a not valid");
			return value == 1 && value0 < 3;
		}
		internal bool getPermissionPID_0x0e270002_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[177].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e270002 not valid");
			return value == 4;
		}
		internal bool getPermissionPID_0x0e270001_Equals_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[178].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e270001 not valid");
			return value == 2;
		}
		internal bool getPermissionPID_0x0e270001_Equals_2_AND_PID_0x0e270005_Equals_0()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[179].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e270001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[180].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e270005 not valid");
			return value == 2 && value0 == 0;
		}
		internal bool getPermissionPID_0x0e270001_Equals_3()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[181].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e270001 not valid");
			return value == 3;
		}
		internal bool getPermissionPID_0x0e270001_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[182].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e270001 not valid");
			return value == 4;
		}
		/// <summary>
		/// Three-operand rule on slots 183 to 185.
		/// </summary>
		internal bool getPermissionPID_0x0e270001_Equals_2_AND_PID_0x0e270005_Equals_1_Or_PID_0x0e27000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[183].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e270001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[184].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e270005 not valid");
			double value1;
			if (!CMathHelper.tryParseDouble(this.directDependencies[185].getCurrentValue(-1),out value1))
				throw new Exception("Link:&0x0e27000e not valid");
			return (value == 2 && value0 == 1 || value1 > 0) && !(this.m_database.userLevel < 10);
		}
		/// <summary>
		/// Last check of the 0x0e27 group, with the same 2-or-4 rule on two separate slots.
		/// </summary>
		internal bool getPermissionPID_0x0e270001_Equals_2_Or_PID_0x0e270001_Equals_4()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[186].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x0e270001 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[187].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x0e270001 not valid");
			return value == 2 || value0 == 4;
		}
		/// <summary>
		/// Reads five slots (188 to 192), two pairs from links 0x03000802 and 0x04000802 and one
		/// from 0x081d0004, and allows a user level of at least 20 to override all of them.
		/// </summary>
		internal bool getPermissionPID_0x03000802_Equals_2_AND_PID_0x04000802_Equals_3_Or_PID_0x03000802_Equals_3_AND_PID_0x04000802_Equals_2_AND_PID_0x081d0004_Eq___()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[188].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x03000802 not valid");
			double value0;
			if (!CMathHelper.tryParseDouble(this.directDependencies[189].getCurrentValue(-1),out value0))
				throw new Exception("Link:&0x04000802 not valid");
			// value1 and value2 come from their own slots (190, 191) although the messages name
			// the same links as value and value0, so the two pairs may hold different current
			// values.
			double value1;
			if (!CMathHelper.tryParseDouble(this.directDependencies[190].getCurrentValue(-1),out value1))
				throw new Exception("Link:&0x03000802 not valid");
			double value2;
			if (!CMathHelper.tryParseDouble(this.directDependencies[191].getCurrentValue(-1),out value2))
				throw new Exception("Link:&0x04000802 not valid");
			// All five parses must succeed before the user level is checked, so even a high-level
			// user gets an exception if any slot does not parse.
			double value3;
			if (!CMathHelper.tryParseDouble(this.directDependencies[192].getCurrentValue(-1),out value3))
				throw new Exception("Link:&0x081d0004 not valid");
			// Grouping: (((value == 2 && value0 == 3) || (value1 == 3 && value2 == 2)) && value3
			// == 3) || userLevel >= 20. Example: value 1, value0 1, value1 3, value2 2, value3 3
			// gives true at any level. Changing value3 to 0 gives false unless userLevel is at
			// least 20.
			return (value == 2 && value0 == 3 || value1 == 3 && value2 == 2) && value3 == 3 || !(this.m_database.userLevel < 20);
		}
		/// <summary>
		/// The link must be nonzero and the user level at least 40; both are required.
		/// </summary>
		internal bool getPermissionPID_0x03011204_Not__0_AND_UserLevel_GreaterOrEqual_40()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[193].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x03011204 not valid");
			// With value -1 and userLevel 40 the result is true, because any nonzero value passes,
			// including negatives.
			return value != 0 && !(this.m_database.userLevel < 40);
		}
		/// <summary>
		/// A threshold test with no user-level condition.
		/// </summary>
		internal bool getPermissionPID_0x081e0100_Less_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[194].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x081e0100 not valid");
			// 0, 1, 1.99 and negatives pass; 2 and above fail.
			return value < 2;
		}
		/// <summary>
		/// Same link and threshold as the method above, read from its own slot (195), with a user
		/// level of at least 40 also required.
		/// </summary>
		internal bool getPermissionPID_0x081e0100_Less_2_AND_UserLevel_GreaterOrEqual_40()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[195].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x081e0100 not valid");
			// With value 1, userLevel 39 gives false and userLevel 40 gives true.
			return value < 2 && !(this.m_database.userLevel < 40);
		}
		/// <summary>
		/// Same rule as the 0x03011204 check, applied to 0x04011204 through slot 196.
		/// </summary>
		internal bool getPermissionPID_0x04011204_Not__0_AND_UserLevel_GreaterOrEqual_40()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[196].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x04011204 not valid");
			return value != 0 && !(this.m_database.userLevel < 40);
		}
		/// <summary>
		/// Same threshold as the 0x081e0100 check, applied to link 0x081e0101 through slot 197.
		/// </summary>
		internal bool getPermissionPID_0x081e0101_Less_2()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[197].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x081e0101 not valid");
			return value < 2;
		}
		/// <summary>
		/// Slot 198 is the level-gated counterpart of the method above; both conditions must hold.
		/// </summary>
		internal bool getPermissionPID_0x081e0101_Less_2_AND_UserLevel_GreaterOrEqual_40()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[198].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x081e0101 not valid");
			return value < 2 && !(this.m_database.userLevel < 40);
		}
		/// <summary>
		/// Separate read of 0x081d0004 from slot 199, independent of slot 192 used in the
		/// five-operand check above.
		/// </summary>
		internal bool getPermissionPID_0x081d0004_Equals_0()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[199].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x081d0004 not valid");
			// True only for exactly 0; any nonzero value, including fractions, gives false.
			return value == 0;
		}
		/// <summary>
		/// Reads slot 200, the highest index used in this class, so directDependencies must hold at
		/// least 201 entries or the indexing here fails.
		/// </summary>
		internal bool getPermissionPID_0x14000000_Equals_1_V1()
		{
			double value;
			if (!CMathHelper.tryParseDouble(this.directDependencies[200].getCurrentValue(-1),out value))
				throw new Exception("Link:&0x14000000 not valid");
			// True only when the value is exactly 1.
			return value == 1;
		}
	}
}
