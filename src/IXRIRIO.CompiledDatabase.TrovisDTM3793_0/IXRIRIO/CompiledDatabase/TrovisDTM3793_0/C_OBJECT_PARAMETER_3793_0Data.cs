/*
 * Builds, in its constructor, the object-parameter link list for version 0 of this device
 * database. It adds 48 CBaseObjectParameterLink entries, and each entry pairs a numeric id with a
 * name and a second name and keeps a reference back to this table. The list is filled once per
 * instance; the class has no other members that touch it. One name can appear under several second
 * names with different ids, so the name alone does not single out an entry.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
  //
  // Table C_OBJECT_PARAMETER
  //
  public class C_OBJECT_PARAMETER_3793_0Data :  CBaseObjectParameterTable
  {
	  /// <summary>
	  /// Entries are added in ascending id order, running from 50331648 for the first PneuA link to
	  /// 520093696 for Diagnostic.
	  /// </summary>
	  public C_OBJECT_PARAMETER_3793_0Data()
	  {
		  // These four PneuA pneumatic entries are mirrored by the four PneuB entries that follow,
		  // with the same names and larger ids.
		  links.Add(new CBaseObjectParameterLink(50331648, "PneumaticModulFactoryData", "PneuA", this));
		  links.Add(new CBaseObjectParameterLink(50397184, "PneumaticModulData", "PneuA", this));
		  links.Add(new CBaseObjectParameterLink(50855936, "PneumaticUserEventLog", "PneuA", this));
		  links.Add(new CBaseObjectParameterLink(50921472, "PneumaticNAMUR_Messages", "PneuA", this));
		  links.Add(new CBaseObjectParameterLink(67108864, "PneumaticModulFactoryData", "PneuB", this));
		  links.Add(new CBaseObjectParameterLink(67174400, "PneumaticModulData", "PneuB", this));
		  links.Add(new CBaseObjectParameterLink(67633152, "PneumaticUserEventLog", "PneuB", this));
		  links.Add(new CBaseObjectParameterLink(67698688, "PneumaticNAMUR_Messages", "PneuB", this));
		  // Most links from here use Main as the second name. The exceptions are the option-module
		  // entries for OptA and OptB.
		  links.Add(new CBaseObjectParameterLink(134283264, "AMRSensor", "Main", this));
		  links.Add(new CBaseObjectParameterLink(134348800, "Identification", "Main", this));
		  links.Add(new CBaseObjectParameterLink(134414336, "EventLog", "Main", this));
		  links.Add(new CBaseObjectParameterLink(134479872, "UserEventLog", "Main", this));
		  links.Add(new CBaseObjectParameterLink(136052736, "SystemSettings", "Main", this));
		  links.Add(new CBaseObjectParameterLink(136118272, "SignalFlowSwitches", "Main", this));
		  links.Add(new CBaseObjectParameterLink(136183808, "PneumaticConfiguration", "Main", this));
		  links.Add(new CBaseObjectParameterLink(136249344, "SecondaryPneumaticModule", "Main", this));
		  links.Add(new CBaseObjectParameterLink(150994944, "Regulator", "Main", this));
		  links.Add(new CBaseObjectParameterLink(151060480, "Initialization", "Main", this));
		  links.Add(new CBaseObjectParameterLink(151126016, "PreFilter", "Main", this));
		  links.Add(new CBaseObjectParameterLink(151191552, "DataLogger", "Main", this));
		  links.Add(new CBaseObjectParameterLink(151257088, "Setpoint", "Main", this));
		  links.Add(new CBaseObjectParameterLink(151322624, "PreFilterControlValve", "Main", this));
		  links.Add(new CBaseObjectParameterLink(201326592, "CycleCounterHistogram", "Main", this));
		  links.Add(new CBaseObjectParameterLink(201392128, "ControlDeviationHistogram", "Main", this));
		  links.Add(new CBaseObjectParameterLink(201457664, "ValvePosHistogram", "Main", this));
		  links.Add(new CBaseObjectParameterLink(201654272, "DynamicTestsDiagram", "Main", this));
		  links.Add(new CBaseObjectParameterLink(202506240, "DynamicTestPST", "Main", this));
		  links.Add(new CBaseObjectParameterLink(202571776, "DynamicTestFST", "Main", this));
		  links.Add(new CBaseObjectParameterLink(202637312, "ValveSignature", "Main", this));
		  links.Add(new CBaseObjectParameterLink(203423744, "EndPositionShift", "Main", this));
		  links.Add(new CBaseObjectParameterLink(234684416, "TouchSensor", "Main", this));
		  links.Add(new CBaseObjectParameterLink(234815488, "Lcd", "Main", this));
		  // OptionModuleEEPROM, OptionModule and Option1 to Option3 each appear once for OptA and
		  // once for OptB, each time with its own id.
		  links.Add(new CBaseObjectParameterLink(234881024, "OptionModuleEEPROM", "OptA", this));
		  links.Add(new CBaseObjectParameterLink(234946560, "OptionModuleEEPROM", "OptB", this));
		  links.Add(new CBaseObjectParameterLink(235929600, "OptionModule", "OptA", this));
		  links.Add(new CBaseObjectParameterLink(235995136, "OptionModule", "OptB", this));
		  links.Add(new CBaseObjectParameterLink(236978176, "Option1", "OptA", this));
		  links.Add(new CBaseObjectParameterLink(237043712, "Option2", "OptA", this));
		  links.Add(new CBaseObjectParameterLink(237109248, "Option3", "OptA", this));
		  links.Add(new CBaseObjectParameterLink(237305856, "Option1", "OptB", this));
		  links.Add(new CBaseObjectParameterLink(237371392, "Option2", "OptB", this));
		  links.Add(new CBaseObjectParameterLink(237436928, "Option3", "OptB", this));
		  // After the option entries the ids return to Main links, ending with Diagnostic.
		  links.Add(new CBaseObjectParameterLink(251658240, "IdentityEEPROM", "Main", this));
		  links.Add(new CBaseObjectParameterLink(335544320, "PressureSensors", "Main", this));
		  links.Add(new CBaseObjectParameterLink(452984832, "HART", "Main", this));
		  links.Add(new CBaseObjectParameterLink(469762048, "NAMUR_Messages", "Main", this));
		  links.Add(new CBaseObjectParameterLink(486539264, "NAMUR_CondensedState", "Main", this));
		  links.Add(new CBaseObjectParameterLink(520093696, "Diagnostic", "Main", this));
	  }
  }
}
