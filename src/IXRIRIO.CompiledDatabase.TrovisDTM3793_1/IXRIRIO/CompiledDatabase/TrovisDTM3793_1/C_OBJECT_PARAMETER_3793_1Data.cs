/*
 * Builds the object-parameter link table that CVersionTable.createObjectParameterTable returns for
 * version index 0. The constructor fills the inherited links collection with 48
 * CBaseObjectParameterLink entries, each pairing a 32-bit id with a name, one of the groups PneuA,
 * PneuB, Main, OptA or OptB, and this table as owner. Every id has its lower 16 bits zero, and the
 * entries are added in strictly ascending id order. The same name can appear more than once with a
 * different group and a different id.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
	/// <summary>
	/// Represents the Compiled Database ObjectParameterByteData S table
	/// </summary>
	public class C_OBJECT_PARAMETER_3793_1Data : CBaseObjectParameterTable
	{
		/// <summary>
		/// C_OBJECT_PARAMETER_3793_1Data constructor
		/// </summary>
		public C_OBJECT_PARAMETER_3793_1Data()
		{
			// The number in each trailing comment is the entry's position in links, counted from
			// zero; inserting or removing a line shifts every later position, so those numbers
			// must be kept in step.
			links.Add(new CBaseObjectParameterLink(0x03000000, "PneumaticModulFactoryData", "PneuA", this));		//	0	_PneumaticModulFactoryData
			links.Add(new CBaseObjectParameterLink(0x03010000, "PneumaticModulData", "PneuA", this));		//	1	_PneumaticModulData
			links.Add(new CBaseObjectParameterLink(0x03080000, "PneumaticUserEventLog", "PneuA", this));		//	2	_PneumaticUserEventLog
			links.Add(new CBaseObjectParameterLink(0x03090000, "PneumaticNAMUR_Messages", "PneuA", this));		//	3	_PneumaticNAMUR_Messages
			// These four PneuB entries repeat the PneuA names above with the top byte changed from
			// 0x03 to 0x04 and the second byte kept, for example 0x03010000 becomes 0x04010000 for
			// PneumaticModulData.
			links.Add(new CBaseObjectParameterLink(0x04000000, "PneumaticModulFactoryData", "PneuB", this));		//	4	_PneumaticModulFactoryData
			links.Add(new CBaseObjectParameterLink(0x04010000, "PneumaticModulData", "PneuB", this));		//	5	_PneumaticModulData
			links.Add(new CBaseObjectParameterLink(0x04080000, "PneumaticUserEventLog", "PneuB", this));		//	6	_PneumaticUserEventLog
			links.Add(new CBaseObjectParameterLink(0x04090000, "PneumaticNAMUR_Messages", "PneuB", this));		//	7	_PneumaticNAMUR_Messages
			// The Main entries span top bytes 0x08 to 0x0D; the second byte tells apart links that
			// share a top byte.
			links.Add(new CBaseObjectParameterLink(0x08010000, "AMRSensor", "Main", this));		//	8	_AMRSensor
			links.Add(new CBaseObjectParameterLink(0x08020000, "Identification", "Main", this));		//	9	_Identification
			links.Add(new CBaseObjectParameterLink(0x08030000, "EventLog", "Main", this));		//	10	_EventLog
			links.Add(new CBaseObjectParameterLink(0x08040000, "UserEventLog", "Main", this));		//	11	_UserEventLog
			links.Add(new CBaseObjectParameterLink(0x081C0000, "SystemSettings", "Main", this));		//	12	_SystemSettings
			links.Add(new CBaseObjectParameterLink(0x081D0000, "SignalFlowSwitches", "Main", this));		//	13	_SignalFlowSwitches
			links.Add(new CBaseObjectParameterLink(0x081E0000, "PneumaticConfiguration", "Main", this));		//	14	_PneumaticConfiguration
			links.Add(new CBaseObjectParameterLink(0x081F0000, "SecondaryPneumaticModule", "Main", this));		//	15	_SecondaryPneumaticModule
			links.Add(new CBaseObjectParameterLink(0x09000000, "Regulator", "Main", this));		//	16	_Regulator
			links.Add(new CBaseObjectParameterLink(0x09010000, "Initialization", "Main", this));		//	17	_Initialization
			links.Add(new CBaseObjectParameterLink(0x09020000, "PreFilter", "Main", this));		//	18	_PreFilter
			links.Add(new CBaseObjectParameterLink(0x09030000, "DataLogger", "Main", this));		//	19	_DataLogger
			links.Add(new CBaseObjectParameterLink(0x09040000, "Setpoint", "Main", this));		//	20	_Setpoint
			// The upper 16 bits of this id, 0x0906, are also the upper 16 bits of the ids
			// 0x0906001F and 0x0906001E in CVersionTable's user columns 14 and 15.
			links.Add(new CBaseObjectParameterLink(0x09060000, "PreFilterOpenClose", "Main", this));		//	21	_PreFilterOpenClose
			links.Add(new CBaseObjectParameterLink(0x0C000000, "CycleCounterHistogram", "Main", this));		//	22	_CycleCounterHistogram
			links.Add(new CBaseObjectParameterLink(0x0C010000, "ControlDeviationHistogram", "Main", this));		//	23	_ControlDeviationHistogram
			links.Add(new CBaseObjectParameterLink(0x0C020000, "ValvePosHistogram", "Main", this));		//	24	_ValvePosHistogram
			links.Add(new CBaseObjectParameterLink(0x0C050000, "DynamicTestsDiagram", "Main", this));		//	25	_DynamicTestsDiagram
			links.Add(new CBaseObjectParameterLink(0x0C120000, "DynamicTestPST", "Main", this));		//	26	_DynamicTestPST
			links.Add(new CBaseObjectParameterLink(0x0C130000, "DynamicTestFST", "Main", this));		//	27	_DynamicTestFST
			links.Add(new CBaseObjectParameterLink(0x0C180000, "OpenCloseDiagnostic", "Main", this));		//	28	_OpenCloseDiagnostic
			links.Add(new CBaseObjectParameterLink(0x0C200000, "EndPositionShift", "Main", this));		//	29	_EndPositionShift
			links.Add(new CBaseObjectParameterLink(0x0DFD0000, "TouchSensor", "Main", this));		//	30	_TouchSensor
			links.Add(new CBaseObjectParameterLink(0x0DFF0000, "Lcd", "Main", this));		//	31	_Lcd
			// OptA and OptB pairs share a name and differ only in the second byte: 0x0E00 against
			// 0x0E01 here, and 0x0E10 against 0x0E11 for OptionModule.
			links.Add(new CBaseObjectParameterLink(0x0E000000, "OptionModuleEEPROM", "OptA", this));		//	32	_OptionModuleEEPROM
			links.Add(new CBaseObjectParameterLink(0x0E010000, "OptionModuleEEPROM", "OptB", this));		//	33	_OptionModuleEEPROM
			links.Add(new CBaseObjectParameterLink(0x0E100000, "OptionModule", "OptA", this));		//	34	_OptionModule
			links.Add(new CBaseObjectParameterLink(0x0E110000, "OptionModule", "OptB", this));		//	35	_OptionModule
			links.Add(new CBaseObjectParameterLink(0x0E200000, "Option1", "OptA", this));		//	36	_Option1
			links.Add(new CBaseObjectParameterLink(0x0E210000, "Option2", "OptA", this));		//	37	_Option2
			links.Add(new CBaseObjectParameterLink(0x0E220000, "Option3", "OptA", this));		//	38	_Option3
			// The OptB Option entries are offset by 5 from their OptA counterparts in the second
			// byte, so Option1 goes from 0x0E20 to 0x0E25 and Option3 from 0x0E22 to 0x0E27.
			links.Add(new CBaseObjectParameterLink(0x0E250000, "Option1", "OptB", this));		//	39	_Option1
			links.Add(new CBaseObjectParameterLink(0x0E260000, "Option2", "OptB", this));		//	40	_Option2
			links.Add(new CBaseObjectParameterLink(0x0E270000, "Option3", "OptB", this));		//	41	_Option3
			links.Add(new CBaseObjectParameterLink(0x0F000000, "IdentityEEPROM", "Main", this));		//	42	_IdentityEEPROM
			links.Add(new CBaseObjectParameterLink(0x14000000, "PressureSensors", "Main", this));		//	43	_PressureSensors
			links.Add(new CBaseObjectParameterLink(0x1B000000, "HART", "Main", this));		//	44	_HART
			links.Add(new CBaseObjectParameterLink(0x1C000000, "NAMUR_Messages", "Main", this));		//	45	_NAMUR_Messages
			// CVersionTable's UdoCondensedStateParamId column holds the string "0x1D003A00", whose
			// upper 16 bits, 0x1D00, match this id.
			links.Add(new CBaseObjectParameterLink(0x1D000000, "NAMUR_CondensedState", "Main", this));		//	46	_NAMUR_CondensedState
			// This is the last and highest id; a new entry with a larger id goes after it at
			// position 48 to keep the ascending order.
			links.Add(new CBaseObjectParameterLink(0x1F000000, "Diagnostic", "Main", this));		//	47	_Diagnostic
		}

	}
}
