/*
 * Answers a set of yes/no conditions for the C_TREE_3110000 tree table, each as an internal bool
 * method with no arguments. Every method but the last reads one fixed slot of the inherited
 * directDependencies list. The slots run from 366 through 430, one per method, except one method
 * that reads two. Each method parses that slot's current value into a double with
 * CMathHelper.tryParseDouble and compares it with a constant, and many also test
 * m_database.userLevel against a threshold. The methods keep no state of their own, can be called
 * in any order, and read their slot afresh on every call.
 */
using System;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using System.Windows.Forms;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
	public partial class C_TREE_3110000 : CUdoTreeTable
	{
		/// <summary>
		/// Reads slot 366, the first of the consecutive slots used here. The literal slot number is
		/// the only link between a method and its value; the hex text appears only in the error
		/// message. The test is on a double, so 0.5 gives false and 1 or 1.5 gives true.
		/// </summary>
		internal bool getPermissionPID_0x0409351e_GreaterOrEqual_1()
		{
			Double link0;
			// tryParseDouble reports failure through its return value; this turns a failed parse
			// into a plain Exception, so callers get a throw rather than false, with the link's
			// hex id in the message.
			if(!CMathHelper.tryParseDouble(directDependencies[366].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0409351e not valid");
			return link0 >= 1;
		}
		
		/// <summary>
		/// Same pattern as above on slot 367; down the file the slot number climbs by one per
		/// method with no gaps.
		/// </summary>
		internal bool getPermissionPID_0x04093520_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[367].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x04093520 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x04093526_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[368].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x04093526 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x04093523_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[369].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x04093523 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x04093524_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[370].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x04093524 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x04093528_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[371].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x04093528 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x04093525_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[372].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x04093525 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x04093515_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[373].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x04093515 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x04093516_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[374].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x04093516 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x0409351d_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[375].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0409351d not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x0409351c_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[376].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0409351c not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x04093522_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[377].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x04093522 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x04093527_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[378].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x04093527 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x0409351a_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[379].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0409351a not valid");
			return link0 >= 1;
		}
		
		/// <summary>
		/// Numbering carries on unbroken at 380 even though the hex id named in the message changes
		/// here.
		/// </summary>
		internal bool getPermissionPID_0x1c0000c6_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[380].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1c0000c6 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x1c0000c3_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[381].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1c0000c3 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x1c0000c4_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[382].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1c0000c4 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x1c000095_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[383].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1c000095 not valid");
			return link0 >= 1;
		}
		
		internal bool getPermissionPID_0x1c000a52_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[384].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1c000a52 not valid");
			return link0 >= 1;
		}
		
		/// <summary>
		/// Both parts must hold: the linked value at least 1 and userLevel at least 40. The parse
		/// runs before either comparison, so an unparsable value throws even for a user below 40.
		/// Example: value 1 with userLevel 30 gives false; value 2 with userLevel 40 gives true.
		/// </summary>
		internal bool getPermissionPID_0x1c00009e_GreaterOrEqual_1_AND_UserLevel_GreaterOrEqual_40()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[385].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1c00009e not valid");
			return link0 >= 1 && m_database.userLevel >= 40;
		}
		
		internal bool getPermissionPID_0x1c00009f_GreaterOrEqual_1_AND_UserLevel_GreaterOrEqual_40()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[386].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1c00009f not valid");
			return link0 >= 1 && m_database.userLevel >= 40;
		}
		
		internal bool getPermissionPID_0x1c0000d7_GreaterOrEqual_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[387].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1c0000d7 not valid");
			return link0 >= 1;
		}
		
		/// <summary>
		/// Exact equality on a double: 1.0 passes, while 1.5 or 0.9999 fails, and userLevel must
		/// also be 10 or more.
		/// </summary>
		internal bool getPermissionPID_0x14000000_Equals_1_AND_UserLevel_GreaterOrEqual_10()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[388].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x14000000 not valid");
			return link0 == 1 && m_database.userLevel >= 10;
		}
		
		/// <summary>
		/// Slots 389 through 396 all name the same hex link in their messages, yet each method
		/// parses its own slot rather than sharing one value.
		/// </summary>
		internal bool getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_GreaterOrEqual_10()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[389].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1f00020f not valid");
			return link0 == 3 && m_database.userLevel >= 10;
		}
		
		/// <summary>
		/// &amp;&amp; binds tighter than ||, so this is (value == 3 &amp;&amp; userLevel == 10) ||
		/// userLevel &gt;= 20. Any userLevel of 20 or more returns true whatever the value. At
		/// userLevel 10 the value must be exactly 3, and at 15 the result is false. The parse still
		/// runs first, so an unparsable value throws even when userLevel alone would decide.
		/// </summary>
		internal bool getPermissionPID_0x1f00020f_Equals_3_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[390].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1f00020f not valid");
			return link0 == 3 && m_database.userLevel == 10 || m_database.userLevel >= 20;
		}
		
		/// <summary>
		/// Value exactly 1 and userLevel 20 or more; value 1 with userLevel 10 gives false here.
		/// </summary>
		internal bool getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[391].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1f00020f not valid");
			return link0 == 1 && m_database.userLevel >= 20;
		}
		
		/// <summary>
		/// Same grouping as the slot 390 method with 1 as the required value: userLevel 10 needs
		/// value 1, while userLevel 25 returns true even for value 0.
		/// </summary>
		internal bool getPermissionPID_0x1f00020f_Equals_1_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[392].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1f00020f not valid");
			return link0 == 1 && m_database.userLevel == 10 || m_database.userLevel >= 20;
		}
		
		/// <summary>
		/// Exact match on 0 together with userLevel at least 20. Example: value 0 with userLevel 10
		/// gives false.
		/// </summary>
		internal bool getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[393].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1f00020f not valid");
			return link0 == 0 && m_database.userLevel >= 20;
		}
		
		/// <summary>
		/// Groups as (value == 0 &amp;&amp; userLevel == 10) || userLevel &gt;= 20, so at userLevel
		/// 10 only value 0 passes.
		/// </summary>
		internal bool getPermissionPID_0x1f00020f_Equals_0_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[394].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1f00020f not valid");
			return link0 == 0 && m_database.userLevel == 10 || m_database.userLevel >= 20;
		}
		
		internal bool getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[395].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1f00020f not valid");
			return link0 == 2 && m_database.userLevel >= 20;
		}
		
		/// <summary>
		/// Same grouping with value 2 required at userLevel 10; userLevel 20 or more passes
		/// regardless.
		/// </summary>
		internal bool getPermissionPID_0x1f00020f_Equals_2_AND_UserLevel_Equals_10_Or_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[396].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x1f00020f not valid");
			return link0 == 2 && m_database.userLevel == 10 || m_database.userLevel >= 20;
		}
		
		/// <summary>
		/// True for any value other than zero, negatives included: -1 and 0.2 give true, 0 gives
		/// false.
		/// </summary>
		internal bool getPermissionPID_0x09030030_Not__0()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[397].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030030 not valid");
			return link0 != 0;
		}
		
		internal bool getPermissionPID_0x09030030_Equals_5()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[398].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030030 not valid");
			return link0 == 5;
		}
		
		/// <summary>
		/// Parses two slots, 399 and 400, each failing with its own throw though both messages name
		/// the same hex link. Both parses run before the comparison. The first value must exceed 0
		/// and the second must be below 5. Example: 3 and 3 give true, 0 and 3 give false, and 3
		/// and 5 give false.
		/// </summary>
		internal bool getPermissionPID_0x09030030_Greater_0_AND_PID_0x09030030_Less_5()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[399].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030030 not valid");
			Double link1;
			if(!CMathHelper.tryParseDouble(directDependencies[400].getCurrentValue(-1), out link1))
				throw new Exception("Link:&0x09030030 not valid");
			return link0 > 0 && link1 < 5;
		}
		
		/// <summary>
		/// Strict comparison: a value of exactly 1 fails and 2 passes, provided userLevel is 90 or
		/// more.
		/// </summary>
		internal bool getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_90()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[401].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 1 && m_database.userLevel >= 90;
		}
		
		/// <summary>
		/// Same value test as the method above with the user threshold lowered to 20, so value 2 at
		/// userLevel 50 gives true here and false above.
		/// </summary>
		internal bool getPermissionPID_0x09030031_Greater_1_AND_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[402].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 1 && m_database.userLevel >= 20;
		}
		
		/// <summary>
		/// Through slot 408 the strict lower bound steps from 2 to 4, each bound appearing once at
		/// userLevel 90 and once at 20. From bound 5 onward only the 90 variant exists.
		/// </summary>
		internal bool getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_90()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[403].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 2 && m_database.userLevel >= 90;
		}
		
		internal bool getPermissionPID_0x09030031_Greater_2_AND_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[404].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			// Value 2 fails and 3 passes here, given userLevel 20 or more.
			return link0 > 2 && m_database.userLevel >= 20;
		}
		
		internal bool getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_90()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[405].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 3 && m_database.userLevel >= 90;
		}
		
		internal bool getPermissionPID_0x09030031_Greater_3_AND_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[406].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 3 && m_database.userLevel >= 20;
		}
		
		internal bool getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_90()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[407].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 4 && m_database.userLevel >= 90;
		}
		
		internal bool getPermissionPID_0x09030031_Greater_4_AND_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[408].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 4 && m_database.userLevel >= 20;
		}
		
		/// <summary>
		/// With userLevel 90, a value of 5 fails and 6 passes; any user below 90 gets false
		/// whatever the value.
		/// </summary>
		internal bool getPermissionPID_0x09030031_Greater_5_AND_UserLevel_GreaterOrEqual_90()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[409].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 5 && m_database.userLevel >= 90;
		}
		
		internal bool getPermissionPID_0x09030031_Greater_6_AND_UserLevel_GreaterOrEqual_90()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[410].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 6 && m_database.userLevel >= 90;
		}
		
		internal bool getPermissionPID_0x09030031_Greater_7_AND_UserLevel_GreaterOrEqual_90()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[411].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 7 && m_database.userLevel >= 90;
		}
		
		internal bool getPermissionPID_0x09030031_Greater_8_AND_UserLevel_GreaterOrEqual_90()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[412].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 8 && m_database.userLevel >= 90;
		}
		
		/// <summary>
		/// Highest bound in the series: 9 fails, while 9.5 or 10 passes at userLevel 90 or more.
		/// </summary>
		internal bool getPermissionPID_0x09030031_Greater_9_AND_UserLevel_GreaterOrEqual_90()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[413].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x09030031 not valid");
			return link0 > 9 && m_database.userLevel >= 90;
		}
		
		/// <summary>
		/// The four methods for this link each test one exact value from 2 to 5, reading their own
		/// slots 414 to 417. A fractional value such as 2.5 satisfies none of them.
		/// </summary>
		internal bool getPermissionPID_0x0c020100_Equals_2()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[414].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c020100 not valid");
			return link0 == 2;
		}
		
		internal bool getPermissionPID_0x0c020100_Equals_3()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[415].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c020100 not valid");
			return link0 == 3;
		}
		
		internal bool getPermissionPID_0x0c020100_Equals_4()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[416].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c020100 not valid");
			return link0 == 4;
		}
		
		internal bool getPermissionPID_0x0c020100_Equals_5()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[417].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c020100 not valid");
			return link0 == 5;
		}
		
		/// <summary>
		/// Same four-way exact test for another link, on slots 418 to 421.
		/// </summary>
		internal bool getPermissionPID_0x0c010100_Equals_2()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[418].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c010100 not valid");
			return link0 == 2;
		}
		
		internal bool getPermissionPID_0x0c010100_Equals_3()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[419].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c010100 not valid");
			return link0 == 3;
		}
		
		internal bool getPermissionPID_0x0c010100_Equals_4()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[420].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c010100 not valid");
			return link0 == 4;
		}
		
		internal bool getPermissionPID_0x0c010100_Equals_5()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[421].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c010100 not valid");
			return link0 == 5;
		}
		
		/// <summary>
		/// Same four-way exact test again, on slots 422 to 425.
		/// </summary>
		internal bool getPermissionPID_0x0c000100_Equals_2()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[422].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c000100 not valid");
			return link0 == 2;
		}
		
		internal bool getPermissionPID_0x0c000100_Equals_3()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[423].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c000100 not valid");
			return link0 == 3;
		}
		
		internal bool getPermissionPID_0x0c000100_Equals_4()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[424].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c000100 not valid");
			return link0 == 4;
		}
		
		internal bool getPermissionPID_0x0c000100_Equals_5()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[425].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c000100 not valid");
			return link0 == 5;
		}
		
		/// <summary>
		/// Value must be exactly 0 and userLevel at least 20; the next method tests the value
		/// alone, from slot 427.
		/// </summary>
		internal bool getPermissionPID_0x0c120037_Equals_0_AND_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[426].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c120037 not valid");
			return link0 == 0 && m_database.userLevel >= 20;
		}
		
		internal bool getPermissionPID_0x0c120037_Equals_0()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[427].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c120037 not valid");
			return link0 == 0;
		}
		
		/// <summary>
		/// Same condition as the slot 388 method with the two tests in the other order. userLevel
		/// is checked first, so the value comparison runs only for users at 10 or more. The parse
		/// still happens beforehand, so an unparsable value throws at any userLevel.
		/// </summary>
		internal bool getPermissionUserLevel_GreaterOrEqual_10_AND_PID_0x14000000_Equals_1()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[428].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x14000000 not valid");
			return m_database.userLevel >= 10 && link0 == 1;
		}
		
		/// <summary>
		/// Exact 0 with userLevel 20 or more; the following method reads slot 430 and drops the
		/// user check.
		/// </summary>
		internal bool getPermissionPID_0x0c130019_Equals_0_AND_UserLevel_GreaterOrEqual_20()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[429].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c130019 not valid");
			return link0 == 0 && m_database.userLevel >= 20;
		}
		
		internal bool getPermissionPID_0x0c130019_Equals_0()
		{
			Double link0;
			if(!CMathHelper.tryParseDouble(directDependencies[430].getCurrentValue(-1), out link0))
				throw new Exception("Link:&0x0c130019 not valid");
			return link0 == 0;
		}
		
		/// <summary>
		/// Reads no dependency, so it cannot throw from parsing, and only userLevel decides. 30
		/// gives true, 31 through 89 give false, 90 and above give true, and anything below 30
		/// gives false.
		/// </summary>
		internal bool getPermissionUserLevel_Equals_30_Or_UserLevel_GreaterOrEqual_90()
		{
			return m_database.userLevel == 30 || m_database.userLevel >= 90;
		}
	}
}
