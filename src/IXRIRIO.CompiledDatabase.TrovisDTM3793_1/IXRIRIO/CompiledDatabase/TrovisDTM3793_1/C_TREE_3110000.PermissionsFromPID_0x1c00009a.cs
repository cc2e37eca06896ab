/*
 * Evaluates permission conditions for one tree table by reading entries of the class's
 * directDependencies list and comparing them with fixed thresholds, sometimes together with
 * m_database.userLevel. Every check that reads an entry gets its current value with
 * getCurrentValue(-1) and parses it to a double through CMathHelper.tryParseDouble. If parsing
 * fails, the check throws an Exception naming the link, so an unreadable value surfaces as an
 * error rather than as a denial. Each method reads its own fixed slot, and the slots run
 * consecutively from 274 through 365 in the order the methods appear, with each four-way check
 * taking four adjacent slots. The methods assign no fields and share nothing but those two
 * sources, so no call order is needed.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
    using System;
    using System.Reflection;
    using System.Resources;
    using System.Security;
    using System.Security.Cryptography;
    using IXRIRIO.CoreObjects;
    using IXRIRIO.Udo.Kernel.DataModel;
    
    public partial class C_TREE_3110000 : CUdoTreeTable
    {

        /// <summary>
        /// Grants when the value in slot 274 is at least 1 or the user level is 10 or higher. The
        /// slot is parsed before the level is looked at, so an unparsable value throws even for a
        /// level-12 user. Example: value 0 with level 12 gives true, and value 0 with level 9 gives
        /// false.
        /// </summary>
        internal bool getPermissionPID_0x1c00009a_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            // Holds the parsed number; it is only meaningful once tryParseDouble has returned
            // true.
            double value;
            
            // The parse result decides between continuing and throwing, and the parsed number
            // comes back through the out parameter.
            if(!CMathHelper.tryParseDouble(directDependencies[274].getCurrentValue(-1),out value))
            {
                // Throwing instead of returning false keeps a broken link apart from a denied
                // permission. The message carries the same identifier as the method name, which
                // ties a reported error back to this check.
                throw new Exception("Link:&0x1c00009a not valid");
            }
            
            // The || evaluates left to right and stops early, so a value of 1 or more grants
            // without consulting the user level, while a value of 0.99 falls through to the level
            // test.
            return  ((value>=1))||


            (m_database.userLevel >= 10) 
;
        }
        
        /// <summary>
        /// Same OR rule as the check above, applied to slot 275: value at least 1, or user level 10
        /// and up.
        /// </summary>
        internal bool getPermissionPID_0x1c000090_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[275].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000090 not valid");
            }
            
            return  ((value>=1))||


            (m_database.userLevel >= 10) 
;
        }
        
        /// <summary>
        /// OR rule on slot 276. With level 10 the linked value does not matter, provided it parses.
        /// </summary>
        internal bool getPermissionPID_0x1c000091_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[276].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000091 not valid");
            }
            
            return  ((value>=1))||


            (m_database.userLevel >= 10) 
;
        }
        
        /// <summary>
        /// OR rule on slot 277. The next method names the same link but reads slot 278, so the two
        /// share no parsed value.
        /// </summary>
        internal bool getPermissionPID_0x1c000a52_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[277].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000a52 not valid");
            }
            
            return  ((value>=1))||


            (m_database.userLevel >= 10) 
;
        }
        
        /// <summary>
        /// Unlike the OR form, this needs the value to be at least 1 in every case, and then only
        /// levels 0 or 10 and up pass. Examples: value 1 with level 5 gives false, value 0 with
        /// level 10 gives false, and value 2 with level 0 gives true.
        /// </summary>
        internal bool getPermissionPID_0x1c000a52_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            double value;
            
            // Reads slot 278 rather than 277, although the error text matches the previous
            // method's link.
            if(!CMathHelper.tryParseDouble(directDependencies[278].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000a52 not valid");
            }
            
            // The inner parentheses group the two level alternatives before &&. Without them, &&
            // would bind tighter, and a level of 10 or more would pass whatever the value.
            return (( value>=1) &&


             
(m_database.userLevel == 0 || 



        ( m_database.userLevel >= 10 ))) ;
        }
        
        /// <summary>
        /// OR rule on slot 279: value at least 1, or user level at least 10.
        /// </summary>
        internal bool getPermissionPID_0x1c0000d7_GreaterOrEqual_1_Or_UserLevel_GreaterOrEqual_10()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[279].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c0000d7 not valid");
            }
            
            // A user level of exactly 10 satisfies the right operand, and so does any higher
            // level.
            return  ((value>=1))||


            (m_database.userLevel >= 10) 
;
        }
        
        /// <summary>
        /// AND form on slot 280, the counterpart of the method above for the same link. A level
        /// between 1 and 9 yields false here whatever the value.
        /// </summary>
        internal bool getPermissionPID_0x1c0000d7_GreaterOrEqual_1_AND_UserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[280].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c0000d7 not valid");
            }
            
            return (( value>=1) &&


             
(m_database.userLevel == 0 || 



        ( m_database.userLevel >= 10 ))) ;
        }
        
        /// <summary>
        /// A plain threshold on slot 281 with no user level involved, so only the linked value
        /// counts: 1 or 1.5 passes, 0 or 0.5 does not.
        /// </summary>
        internal bool getPermissionPID_0x1c00001d_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[281].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c00001d not valid");
            }
            
            // If the parsed double is NaN, this comparison yields false.
            return value>=1

;
        }
        
        /// <summary>
        /// Threshold check on slot 282: true for any parsed value of 1 or more, and an exception if
        /// the entry does not parse.
        /// </summary>
        internal bool getPermissionPID_0x1c000002_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[282].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000002 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 283, with the same at-least-1 rule and no user level term.
        /// </summary>
        internal bool getPermissionPID_0x1c000001_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[283].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000001 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 284. A negative parsed value counts the same as 0 and gives false.
        /// </summary>
        internal bool getPermissionPID_0x1c000003_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[284].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000003 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 285, at-least-1 threshold; 1.0 is the smallest value that passes.
        /// </summary>
        internal bool getPermissionPID_0x1c000015_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[285].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000015 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 286; the only outcomes are true, false, or an exception from an unparsable entry.
        /// </summary>
        internal bool getPermissionPID_0x1c000a51_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[286].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000a51 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 287, compared with &gt;= 1 after parsing.
        /// </summary>
        internal bool getPermissionPID_0x1c00000d_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[287].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c00000d not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 288; a value such as 3 passes because the test is a lower bound, not an equality.
        /// </summary>
        internal bool getPermissionPID_0x1c00000a_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[288].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c00000a not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 289, with the same single threshold.
        /// </summary>
        internal bool getPermissionPID_0x1c000009_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[289].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000009 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 290. The user level plays no part, so even level 10 is refused when the value is
        /// below 1.
        /// </summary>
        internal bool getPermissionPID_0x1c000020_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[290].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000020 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 291, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x1c000a54_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[291].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000a54 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 292; parsing precedes the comparison, so the exception preempts any result.
        /// </summary>
        internal bool getPermissionPID_0x1c00000f_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[292].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c00000f not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 293, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x1c00000e_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[293].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c00000e not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 294; 0.999 gives false and 1 gives true.
        /// </summary>
        internal bool getPermissionPID_0x1c00001f_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[294].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c00001f not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 295, same threshold.
        /// </summary>
        internal bool getPermissionPID_0x1c00000b_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[295].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c00000b not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 296, read once per call and not cached between calls.
        /// </summary>
        internal bool getPermissionPID_0x1c000010_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[296].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000010 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 297, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x1c000011_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[297].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000011 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 298; the result is the bare comparison with no extra conditions.
        /// </summary>
        internal bool getPermissionPID_0x1c000a53_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[298].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000a53 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 299, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x1c000016_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[299].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000016 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 300, same single comparison.
        /// </summary>
        internal bool getPermissionPID_0x1c000017_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[300].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000017 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 301; an unparsable entry throws with this link's identifier in the message.
        /// </summary>
        internal bool getPermissionPID_0x1c000a55_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[301].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000a55 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 302, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x1c000004_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[302].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000004 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 303, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x1c000005_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[303].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000005 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 304. The slot order does not follow the identifier order in the name, so the index
        /// has to be read from the code.
        /// </summary>
        internal bool getPermissionPID_0x1c000007_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[304].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000007 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 305, read by the check whose name follows 0x1c000007's check in the code.
        /// </summary>
        internal bool getPermissionPID_0x1c000006_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[305].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000006 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 306, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x1c000008_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[306].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000008 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 307, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x1c000012_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[307].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000012 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 308, same comparison.
        /// </summary>
        internal bool getPermissionPID_0x1c000013_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[308].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000013 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 309, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x1c000014_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[309].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000014 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 310; the identifier ending 19 sits before the one ending 18 in slot order.
        /// </summary>
        internal bool getPermissionPID_0x1c000019_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[310].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000019 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 311, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x1c000018_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[311].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c000018 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 312, same rule.
        /// </summary>
        internal bool getPermissionPID_0x1c00001a_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[312].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c00001a not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 313, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x1c00000c_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[313].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c00000c not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 314, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x1c00001c_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[314].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c00001c not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 315, same comparison.
        /// </summary>
        internal bool getPermissionPID_0x1c0000d1_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[315].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x1c0000d1 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 316. The identifier prefix changes here, but the rule is the same at-least-1
        /// threshold.
        /// </summary>
        internal bool getPermissionPID_0x04093551_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[316].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093551 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// The only method here that reads no dependency, so it cannot throw a parse error. Levels
        /// 0 and 10 and up give true, and levels between 1 and 9 give false. This is the level part
        /// of the AND forms without their value requirement.
        /// </summary>
        internal bool getPermissionUserLevel_Equals_0_Or_UserLevel_GreaterOrEqual_10()
        {
            // The || lets level 0 pass without evaluating the second comparison.
            return




             
m_database.userLevel == 0 || 



        ( m_database.userLevel >= 10 ) 
;
        }
        
        /// <summary>
        /// Slot 317, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x03093550_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[317].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093550 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 318, same rule.
        /// </summary>
        internal bool getPermissionPID_0x03093551_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[318].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093551 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Parses slots 319 to 322 before comparing anything, so any unparsable entry throws even
        /// when an earlier value already reaches 1. Example: a first value of 2 with an unparsable
        /// fourth entry raises the error for the fourth link.
        /// </summary>
        internal bool getPermissionPID_0x03093557_GreaterOrEqual_1_Or_PID_0x03093559_GreaterOrEqual_1_Or_PID_0x03093556_GreaterOrEqual_1_Or_PID_0x03093552_GreaterO____V1()
        {
            // __V1 to __V4 map to slots 319 to 322 in order; each exception message names the link
            // for its own slot.
            double __V1;
            
            if(!CMathHelper.tryParseDouble(directDependencies[319].getCurrentValue(-1),out __V1))
            {
                throw new Exception("Link:&0x03093557 not valid");
            }

            double __V2;
            
            if(!CMathHelper.tryParseDouble(directDependencies[320].getCurrentValue(-1),out __V2))
            {
                throw new Exception("Link:&0x03093559 not valid");
            }

            double __V3;
            
            if(!CMathHelper.tryParseDouble(directDependencies[321].getCurrentValue(-1),out __V3))
            {
                throw new Exception("Link:&0x03093556 not valid");
            }

            double __V4;
            
            if(!CMathHelper.tryParseDouble(directDependencies[322].getCurrentValue(-1),out __V4))
            {
                throw new Exception("Link:&0x03093552 not valid");
            }
            
            // True when at least one of the four values is 1 or more. Example: 0, 0, 1 and 0 gives
            // true, while four values of 0.5 give false.
            return  


 __V1 >= 1 || __V2 >= 1 || __V3 >= 1 || __V4 >= 1 
        
        
  ;
        }

        /// <summary>
        /// Slot 323 for the same link that the four-way check read from slot 319; the two methods
        /// read separate entries.
        /// </summary>
        internal bool getPermissionPID_0x03093557_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[323].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093557 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 324, the single-link counterpart to __V2 above.
        /// </summary>
        internal bool getPermissionPID_0x03093559_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[324].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093559 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 325, the single-link counterpart to __V3.
        /// </summary>
        internal bool getPermissionPID_0x03093556_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[325].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093556 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 326, the single-link counterpart to __V4.
        /// </summary>
        internal bool getPermissionPID_0x03093552_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[326].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093552 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 327, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x0309355a_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[327].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x0309355a not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 328, same rule.
        /// </summary>
        internal bool getPermissionPID_0x03093d01_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[328].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093d01 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 329, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x0309351b_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[329].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x0309351b not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 330, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x03093517_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[330].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093517 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 331, same comparison.
        /// </summary>
        internal bool getPermissionPID_0x03093518_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[331].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093518 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 332, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x03093519_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[332].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093519 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 333, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x0309351e_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[333].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x0309351e not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 334; the slot order does not follow the identifier order here either.
        /// </summary>
        internal bool getPermissionPID_0x03093520_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[334].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093520 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 335, same rule.
        /// </summary>
        internal bool getPermissionPID_0x0309351f_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[335].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x0309351f not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 336, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x03093521_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[336].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093521 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 337, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x03093526_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[337].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093526 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 338, same comparison.
        /// </summary>
        internal bool getPermissionPID_0x03093523_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[338].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093523 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 339, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x03093524_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[339].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093524 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 340, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x03093528_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[340].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093528 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 341, same rule.
        /// </summary>
        internal bool getPermissionPID_0x03093525_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[341].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093525 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 342, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x03093515_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[342].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093515 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 343, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x03093516_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[343].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093516 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 344, same comparison.
        /// </summary>
        internal bool getPermissionPID_0x0309351d_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[344].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x0309351d not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 345, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x0309351c_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[345].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x0309351c not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 346, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x03093522_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[346].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093522 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 347, same rule.
        /// </summary>
        internal bool getPermissionPID_0x03093527_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[347].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x03093527 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 348, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x0309351a_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[348].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x0309351a not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 349, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x04093550_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[349].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093550 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Same four-way OR as the earlier one, over slots 350 to 353. All four entries are parsed
        /// first, so one unparsable entry throws regardless of the others.
        /// </summary>
        internal bool getPermissionPID_0x04093557_GreaterOrEqual_1_Or_PID_0x04093559_GreaterOrEqual_1_Or_PID_0x04093556_GreaterOrEqual_1_Or_PID_0x04093552_GreaterO___()
        {
            // __V1 to __V4 map to slots 350 to 353 in order.
            double __V1;
            
            if(!CMathHelper.tryParseDouble(directDependencies[350].getCurrentValue(-1),out __V1))
            {
                throw new Exception("Link:&0x04093557 not valid");
            }

            double __V2;
            
            if(!CMathHelper.tryParseDouble(directDependencies[351].getCurrentValue(-1),out __V2))
            {
                throw new Exception("Link:&0x04093559 not valid");
            }

            double __V3;
            
            if(!CMathHelper.tryParseDouble(directDependencies[352].getCurrentValue(-1),out __V3))
            {
                throw new Exception("Link:&0x04093556 not valid");
            }

            double __V4;
            
            if(!CMathHelper.tryParseDouble(directDependencies[353].getCurrentValue(-1),out __V4))
            {
                throw new Exception("Link:&0x04093552 not valid");
            }
            
            // One value reaching 1 is enough; for example, values 0, 0, 0 and 1 give true.
            return  


 __V1 >= 1 || __V2 >= 1 || __V3 >= 1 || __V4 >= 1 
        
        
 ;
        }

        /// <summary>
        /// Slot 354, separate from the entry the four-way check read from slot 350 for this link.
        /// </summary>
        internal bool getPermissionPID_0x04093557_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[354].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093557 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 355, separate from slot 351 above.
        /// </summary>
        internal bool getPermissionPID_0x04093559_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[355].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093559 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 356, separate from slot 352 above.
        /// </summary>
        internal bool getPermissionPID_0x04093556_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[356].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093556 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 357, separate from slot 353 above.
        /// </summary>
        internal bool getPermissionPID_0x04093552_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[357].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093552 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 358, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x0409355a_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[358].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x0409355a not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 359, same rule.
        /// </summary>
        internal bool getPermissionPID_0x04093d01_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[359].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093d01 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 360, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x0409351b_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[360].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x0409351b not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 361, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x04093517_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[361].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093517 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 362, same comparison.
        /// </summary>
        internal bool getPermissionPID_0x04093518_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[362].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093518 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 363, at-least-1 rule.
        /// </summary>
        internal bool getPermissionPID_0x04093519_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[363].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093519 not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 364, threshold of 1.
        /// </summary>
        internal bool getPermissionPID_0x0409351f_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[364].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x0409351f not valid");
            }
            
            return value>=1

;
        }
        
        /// <summary>
        /// Slot 365, the highest slot any method in this class reads, with the same at-least-1
        /// rule.
        /// </summary>
        internal bool getPermissionPID_0x04093521_GreaterOrEqual_1()
        {
            double value;
            
            if(!CMathHelper.tryParseDouble(directDependencies[365].getCurrentValue(-1),out value))
            {
                throw new Exception("Link:&0x04093521 not valid");
            }
            
            return value>=1

;
        }
    }
}
