/*
 * Builds a fixed list of object-parameter links in the constructor, one entry per links.Add call,
 * so the list order follows the source order. Each link pairs a numeric id with an object name and
 * a second name, which is "Main" for most entries and "OptA", "OptB" or "OptLS" for the option
 * entries, and each receives this table as its last argument. Several object names repeat with a
 * different second name, for example OptionEEPROM under OptA, OptB and OptLS, and Option under
 * OptA and OptB, so the object name alone does not pick out one link.
 * CVersionTable.createObjectParameterTable creates an instance of this table for version index 0.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	using IXRIRIO.CoreObjects;
	using IXRIRIO.CoreDatabaseLogic;

	/// <summary>
	/// All the data this table supplies goes into the inherited links collection when an instance
	/// is created; the class declares no fields of its own.
	/// </summary>
	public class C_OBJECT_PARAMETER_3730_3_v2Data : CBaseObjectParameterTable
	{
		/// <summary>
		/// The ids are added in strictly ascending order. Neighbouring ids often differ by 65536,
		/// as with 134283264 and 134348800, and larger jumps also occur, as from 151322624 to
		/// 201326592. A new link must be added with its own id, an object name and one of the
		/// second names already used here.
		/// </summary>
		public C_OBJECT_PARAMETER_3730_3_v2Data ()
		{
			/* AMR */
			this.links.Add (new CBaseObjectParameterLink(134283264,"AMRSensor","Main",this));
			/* Identification */
			this.links.Add (new CBaseObjectParameterLink(134348800,"Identification","Main",this));
			/* EventLog */
			this.links.Add (new CBaseObjectParameterLink(134414336,"EventLog","Main",this));
			/* UserEventLog */
			this.links.Add (new CBaseObjectParameterLink(134479872,"UserEventLog","Main",this));
			/* SystemSettings */
			this.links.Add (new CBaseObjectParameterLink(136052736,"SystemSettings","Main",this));
			/* SignalFlowSwitches */
			this.links.Add (new CBaseObjectParameterLink(136118272,"SignalFlowSwitches","Main",this));
			/* Regulator */
			this.links.Add (new CBaseObjectParameterLink(150994944,"Regulator","Main",this));
			/* Initialization */
			this.links.Add (new CBaseObjectParameterLink(151060480,"Initialization","Main",this));
			/* PreFilter */
			this.links.Add (new CBaseObjectParameterLink(151126016,"PreFilter","Main",this));
			/* DataLogger */
			this.links.Add (new CBaseObjectParameterLink(151191552,"DataLogger","Main",this));
			/* Setpoint */
			this.links.Add (new CBaseObjectParameterLink(151257088,"Setpoint","Main",this));
			/* PreFilterControlValve */
			this.links.Add (new CBaseObjectParameterLink(151322624,"PreFilterControlValve","Main",this));
			/* CycleCounterHistogram */
			this.links.Add (new CBaseObjectParameterLink(201326592,"CycleCounterHistogram","Main",this));
			/* ControlDeviationHistogram */
			this.links.Add (new CBaseObjectParameterLink(201392128,"ControlDeviationHistogram","Main",this));
			/* ValvePosHistogram */
			this.links.Add (new CBaseObjectParameterLink(201457664,"ValvePosHistogram","Main",this));
			/* DynamicTestsDiagram */
			this.links.Add (new CBaseObjectParameterLink(201654272,"DynamicTestsDiagram","Main",this));
			/* DynamicTestPST */
			this.links.Add (new CBaseObjectParameterLink(202506240,"DynamicTestPST","Main",this));
			/* DynamicTestFST */
			this.links.Add (new CBaseObjectParameterLink(202571776,"DynamicTestFST","Main",this));
			/* EndPositionShift */
			this.links.Add (new CBaseObjectParameterLink(203423744,"EndPositionShift","Main",this));
			/* TouchSensor */
			this.links.Add (new CBaseObjectParameterLink(234684416,"TouchSensor","Main",this));
			/* Lcd */
			this.links.Add (new CBaseObjectParameterLink(234815488,"Lcd","Main",this));
			/* OptionEEPROM */
			this.links.Add (new CBaseObjectParameterLink(234881024,"OptionEEPROM","OptA",this));
			/* OptionEEPROM */
			this.links.Add (new CBaseObjectParameterLink(234946560,"OptionEEPROM","OptB",this));
			/* OptionEEPROM */
			this.links.Add (new CBaseObjectParameterLink(235012096,"OptionEEPROM","OptLS",this));
			/* OptionModuleLimitSwitches */
			this.links.Add (new CBaseObjectParameterLink(235929600,"OptionModuleLimitSwitches","OptLS",this));
			/* Option */
			this.links.Add (new CBaseObjectParameterLink(236978176,"Option","OptA",this));
			/* Option */
			this.links.Add (new CBaseObjectParameterLink(237043712,"Option","OptB",this));
			/* OptionLimitSwitch1 */
			this.links.Add (new CBaseObjectParameterLink(237109248,"OptionLimitSwitch1","OptLS",this));
			/* OptionLimitSwitch2 */
			this.links.Add (new CBaseObjectParameterLink(237174784,"OptionLimitSwitch2","OptLS",this));
			/* OptionLimitSwitch3 */
			this.links.Add (new CBaseObjectParameterLink(237240320,"OptionLimitSwitch3","OptLS",this));
			/* OptionExternalPositionSensor */
			this.links.Add (new CBaseObjectParameterLink(237633536,"OptionExternalPositionSensor","Main",this));
			/* IdentityEEPROM */
			this.links.Add (new CBaseObjectParameterLink(251658240,"IdentityEEPROM","Main",this));
			/* HART */
			this.links.Add (new CBaseObjectParameterLink(452984832,"HART","Main",this));
			/* NAMUR_Messages */
			this.links.Add (new CBaseObjectParameterLink(469762048,"NAMUR_Messages","Main",this));
			/* NAMUR_CondensedState */
			this.links.Add (new CBaseObjectParameterLink(486539264,"NAMUR_CondensedState","Main",this));
			/* Diagnostic */
			this.links.Add (new CBaseObjectParameterLink(520093696,"Diagnostic","Main",this));
		}
	}
}
