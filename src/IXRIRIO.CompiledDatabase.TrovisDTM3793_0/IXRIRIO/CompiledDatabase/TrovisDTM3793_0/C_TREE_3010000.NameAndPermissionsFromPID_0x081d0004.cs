using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml.Schema;

using IXRIRIO.CoreObjects;

using IXRIRIO.Udo.Kernel.DataModel;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
   public partial class C_TREE_3010000 : CUdoTreeTable
   {
     public override string name { get { return "_TREE_3010000"; } }

     internal bool getPermissionPID_0x081d0004_Equals_3()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[0].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       return (localVar == 3);
     }
     internal bool getPermissionPID_0x081d0004_Equals_2()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       return (localVar == 2);
     }
     internal bool getPermissionPID_0x1c0000d3_GreaterOrEqual_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[2].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x1c0000d3 not valid");
       return (localVar >= 1);
     }
     internal bool getPermissionPID_0x1c00001b_GreaterOrEqual_1_AND_PID_0x1c0000d3_Not__1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[3].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x1c00001b not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[4].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x1c0000d3 not valid");
       return ((localVar >= 1) && (localVar2 != 1));
     }
     internal bool getPermissionPID_0x1c00001b_Equals_0_AND_PID_0x1c0000d3_Not__1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[5].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x1c00001b not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[6].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x1c0000d3 not valid");
       return ((localVar == 0) && (localVar2 != 1));
     }
     internal bool getPermissionPID_0x081d0004_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[7].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       return (localVar == 1);
     }
     internal bool getPermissionPID_0x081d0004_Equals_0_AND_PID_0x081d0021_Not__0()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[8].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[9].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x081d0021 not valid");
       return ((localVar == 0) && (localVar2 != 0));
     }
     internal bool getPermissionPID_0x09010102_Equals_0()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[10].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010102 not valid");
       return (localVar == 0);
     }
     internal bool getPermissionPID_0x09010102_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[11].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010102 not valid");
       return (localVar == 1);
     }
     internal bool getPermissionPID_0x09010102_Equals_2()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[12].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010102 not valid");
       return (localVar == 2);
     }
     internal bool getPermissionPID_0x09010102_Equals_0_AND_PID_0x09010103_Greater_0_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[13].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010102 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[14].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010103 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[15].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x09010020 not valid");
       double localVar4 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[16].getCurrentValue(-1), out localVar4);
       if (!parseResult) throw new Exception("Link:&0x09010100 not valid");
       return ((localVar == 0) && (localVar2 > 0) && ((localVar3 == 0) || (localVar4 == 1)));
     }
     internal bool getPermissionPID_0x09010102_Equals_1_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[17].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010102 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[18].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010020 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[19].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x09010100 not valid");
       return ((localVar == 1) && ((localVar2 == 0) || (localVar3 == 1)));
     }
     internal bool getPermissionPID_0x09010102_Equals_2_AND_PID_0x09010020_Equals_0_Or_PID_0x09010100_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[20].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010102 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[21].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010020 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[22].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x09010100 not valid");
       return ((localVar == 2) && ((localVar2 == 0) || (localVar3 == 1)));
     }
     internal bool getPermissionPID_0x09010020_Equals_1_AND_PID_0x09010100_Not__1_AND_PID_0x09010102_Equals_0_AND_PID_0x09010103_Greater_0_Or_PID_0x09010102_Equ___()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[23].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010020 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[24].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010100 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[25].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x09010102 not valid");
       double localVar4 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[26].getCurrentValue(-1), out localVar4);
       if (!parseResult) throw new Exception("Link:&0x09010103 not valid");
       double localVar5 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[27].getCurrentValue(-1), out localVar5);
       if (!parseResult) throw new Exception("Link:&0x09010102 not valid");
       double localVar6 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[28].getCurrentValue(-1), out localVar6);
       if (!parseResult) throw new Exception("Link:&0x09010029 not valid");
       double localVar7 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[29].getCurrentValue(-1), out localVar7);
       if (!parseResult) throw new Exception("Link:&0x09010029 not valid");
       return ((localVar == 1) && (localVar2 != 1) && ((localVar3 == 0) && (localVar4 > 0) || (localVar5 == 2)) && ((localVar6 == 0) || (localVar7 == 2)));
     }
     internal bool getPermissionPID_0x09010020_Equals_1_AND_PID_0x09010100_Not__1_AND_PID_0x09010102_Equals_1_AND_PID_0x09010029_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[30].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010020 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[31].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010100 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[32].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x09010102 not valid");
       double localVar4 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[33].getCurrentValue(-1), out localVar4);
       if (!parseResult) throw new Exception("Link:&0x09010029 not valid");
       return ((localVar == 1) && (localVar2 != 1) && (localVar3 == 1) && (localVar4 == 1));
     }
     internal bool getPermissionPID_0x081d0004_Equals_3_AND_PID_0x081d0023_LessOrEqual_1_AND_PID_0x09010100_Equals_2()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[34].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[35].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x081d0023 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[36].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x09010100 not valid");
       return ((localVar == 3) && (localVar2 <= 1) && (localVar3 == 2));
     }
     internal bool getPermissionPID_0x09010100_Equals_2_AND_PID_0x081d0004_Equals_3()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[37].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010100 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[38].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       return ((localVar == 2) && (localVar2 == 3));
     }
     internal bool getPermissionPID_0x09010100_Equals_3()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[39].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010100 not valid");
       return (localVar == 3);
     }
     internal bool getPermissionPID_0x09010100_Equals_3_Or_PID_0x081d0004_Equals_3()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[40].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010100 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[41].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       return ((localVar == 3) || (localVar2 == 3));
     }
     internal bool getPermissionPID_0x14000000_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[42].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x14000000 not valid");
       return (localVar == 1);
     }
     internal bool getPermissionPID_0x081d0004_Not__3()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[43].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       return (localVar != 3);
     }
     internal bool getPermissionPID_0x09010000_Greater_0()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[44].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010000 not valid");
       return (localVar > 0);
     }
     internal bool getPermissionPID_0x09010021_Not__4()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[45].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010021 not valid");
       return (localVar != 4);
     }
     internal bool getPermissionPID_0x09010021_Not__4_AND_PID_0x09010023_Equals_0()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[46].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010021 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[47].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010023 not valid");
       return ((localVar != 4) && (localVar2 == 0));
     }
     internal bool getPermissionPID_0x09010021_Not__4_AND_PID_0x09010023_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[48].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010021 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[49].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010023 not valid");
       return ((localVar != 4) && (localVar2 == 1));
     }
     internal bool getPermissionPID_0x09010023_Equals_2_AND_PID_0x09010021_Not__4()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[50].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010023 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[51].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010021 not valid");
       return ((localVar == 2) && (localVar2 != 4));
     }
     internal bool getPermissionPID_0x09010021_Equals_1_Or_PID_0x09010021_Equals_3_AND_PID_0x09010023_Equals_0()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[52].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010021 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[53].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010021 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[54].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x09010023 not valid");
       return ((localVar == 1) || (localVar2 == 3)) && (localVar3 == 0);
     }
     internal bool getPermissionPID_0x09010021_Equals_1_Or_PID_0x09010021_Equals_3_AND_PID_0x09010023_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[55].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010021 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[56].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010021 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[57].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x09010023 not valid");
       return ((localVar == 1) || (localVar2 == 3)) && (localVar3 == 1);
     }
     internal bool getPermissionPID_0x09010021_Equals_3()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[58].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010021 not valid");
       return (localVar == 3);
     }
     internal bool getPermissionPID_0x081d0004_Equals_3_Or_PID_0x09010021_Equals_3()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[59].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[60].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010021 not valid");
       return ((localVar == 3) || (localVar2 == 3));
     }
     internal bool getPermissionPID_0x09010025_Equals_9_Or_PID_0x09010025_Equals_7_Or_UserLevel_GreaterOrEqual_90()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[61].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010025 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[62].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010025 not valid");
       return ((localVar == 9) || (localVar2 == 7) || (m_database.userLevel >= 90));
     }
     internal bool getPermissionPID_0x09010029_Equals_0()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[63].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010029 not valid");
       return (localVar == 0);
     }
     internal bool getPermissionPID_0x09010029_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[64].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010029 not valid");
       return (localVar == 1);
     }
     internal bool getPermissionPID_0x09010029_Equals_2()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[65].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010029 not valid");
       return (localVar == 2);
     }
     internal bool getPermissionPID_0x09010027_Equals_1_Or_PID_0x09010027_Equals_3_AND_PID_0x09010029_Equals_0()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[66].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010027 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[67].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010027 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[68].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x09010029 not valid");
       return ((localVar == 1) || (localVar2 == 3)) && (localVar3 == 0);
     }
     internal bool getPermissionPID_0x09010027_Equals_1_Or_PID_0x09010027_Equals_3_AND_PID_0x09010029_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[69].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x09010027 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[70].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x09010027 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[71].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x09010029 not valid");
       return ((localVar == 1) || (localVar2 == 3)) && (localVar3 == 1);
     }
     internal bool getPermissionPID_0x0901002a_Equals_9_Or_PID_0x0901002a_Equals_7_Or_UserLevel_GreaterOrEqual_90()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[72].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0901002a not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[73].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x0901002a not valid");
       return ((localVar == 9) || (localVar2 == 7) || (m_database.userLevel >= 90));
     }
     internal bool getPermissionPID_0x081d0004_Equals_2_Or_PID_0x081d0004_Equals_3()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[74].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[75].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x081d0004 not valid");
       return ((localVar == 2) || (localVar2 == 3));
     }
     internal bool getPermissionPID_0x0905005b_Equals_9_AND_UserLevel_GreaterOrEqual_10()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[76].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0905005b not valid");
       return ((localVar == 9) && (m_database.userLevel >= 10));
     }
     internal bool getPermissionPID_0x0905005b_Equals_9()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[77].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0905005b not valid");
       return (localVar == 9);
     }
     internal bool getPermissionPID_0x0902004e_Equals_0()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[78].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0902004e not valid");
       return (localVar == 0);
     }
     internal bool getPermissionPID_0x0902004e_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[79].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0902004e not valid");
       return (localVar == 1);
     }
     internal bool getPermissionPID_0x08021209_Not__4()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[80].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x08021209 not valid");
       return (localVar != 4);
     }
     internal bool getPermissionPID_0x0802120a_Not__10()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[81].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0802120a not valid");
       return (localVar != 10);
     }
     internal bool getPermissionPID_0x081d0030_Not__0_AND_PID_0x081d0030_Not__2()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[82].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x081d0030 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[83].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x081d0030 not valid");
       return ((localVar != 0) && (localVar2 != 2));
     }
     internal bool getPermissionPID_0x0e100001_Not__0_AND_PID_0x081d0030_Equals_4_Or_UserLevel_GreaterOrEqual_90()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[84].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0e100001 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[85].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x081d0030 not valid");
       return ((localVar != 0) && (localVar2 == 4)) || (m_database.userLevel >= 90);
     }
     internal bool getPermissionPID_0x081d0030_Equals_4_AND_UserLevel_GreaterOrEqual_20()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[86].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x081d0030 not valid");
       return ((localVar == 4) && (m_database.userLevel >= 20));
     }
     internal bool getPermissionUserLevel_GreaterOrEqual_40()
     {
       return (m_database.userLevel >= 40);
     }
     internal bool getPermissionPID_0x0e200001_Equals_1()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[87].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0e200001 not valid");
       return (localVar == 1);
     }
     internal bool getPermissionPID_0x0e200001_Equals_1_AND_PID_0x0e20000a_Equals_2()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[88].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0e200001 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[89].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x0e20000a not valid");
       return ((localVar == 1) && (localVar2 == 2));
     }
     internal bool getPermissionPID_0x0e200001_Equals_1_AND_PID_0x0e20000a_Less_3()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[90].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0e200001 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[91].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x0e20000a not valid");
       return ((localVar == 1) && (localVar2 < 3));
     }
     internal bool getPermissionPID_0x0e200002_Equals_4()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[92].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0e200002 not valid");
       return (localVar == 4);
     }
     internal bool getPermissionPID_0x0e200001_Equals_2()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[93].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0e200001 not valid");
       return (localVar == 2);
     }
     internal bool getPermissionPID_0x0e200001_Equals_2_AND_PID_0x0e200005_Equals_0()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[94].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0e200001 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[95].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x0e200005 not valid");
       return ((localVar == 2) && (localVar2 == 0));
     }
     internal bool getPermissionPID_0x0e200001_Equals_3()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[96].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0e200001 not valid");
       return (localVar == 3);
     }
     internal bool getPermissionPID_0x0e200001_Equals_4()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[97].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0e200001 not valid");
       return (localVar == 4);
     }
     internal bool getPermissionPID_0x0e200001_Equals_2_AND_PID_0x0e200005_Equals_1_Or_PID_0x0e20000e_Greater_0_AND_UserLevel_GreaterOrEqual_10()
     {
       double localVar = 0;
       bool parseResult = CMathHelper.tryParseDouble(directDependencies[98].getCurrentValue(-1), out localVar);
       if (!parseResult) throw new Exception("Link:&0x0e200001 not valid");
       double localVar2 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[99].getCurrentValue(-1), out localVar2);
       if (!parseResult) throw new Exception("Link:&0x0e200005 not valid");
       double localVar3 = 0;
       parseResult = CMathHelper.tryParseDouble(directDependencies[100].getCurrentValue(-1), out localVar3);
       if (!parseResult) throw new Exception("Link:&0x0e20000e not valid");
       return (((localVar == 2) && (localVar2 == 1) || (localVar3 > 0)) && (m_database.userLevel >= 10));
     }
   }
}
