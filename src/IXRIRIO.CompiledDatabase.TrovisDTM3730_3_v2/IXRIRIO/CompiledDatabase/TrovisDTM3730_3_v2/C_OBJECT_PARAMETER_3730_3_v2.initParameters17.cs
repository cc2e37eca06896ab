/*
 * Fills the inherited m_parameters collection of this partial parameter table with one hundred
 * fixed parameter descriptors, each stored under a numeric key equal to its own defaultConstID.
 * The entries fall into runs. Counters, last-occurrence values and 0-to-1 simulation values are
 * bound to element 33 of the database's current object parameter links, classification and state
 * combos to element 34, and one stroke counter to element 35. Every descriptor receives this table
 * as owner and is completed by an object initializer, so m_database and its links must be in place
 * before the method is called.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

public partial class C_OBJECT_PARAMETER_3730_3_v2 : IXRIRIO.CoreDatabaseLogic.CBaseParameterTable
{

/// <summary>
/// Straight-line code with no branches or loops: each statement builds one descriptor and adds it,
/// in ascending key order, so the only result is what lands in m_parameters. Each initializer
/// evaluates m_database.currentObjectParameterTable.links[...] before its Add runs. If m_database
/// or its table is null, the first entry already fails and nothing is added. If reading links[34]
/// throws, the run stops at the first classification combo after 8 + 73 + 8 = 89 message entries
/// have been added, and those stay added. The key passed to Add is written separately from
/// defaultConstID, so an edit must change both numbers together.
/// </summary>
void initParameters17()
{
	// First of eight Counter entries, IDs 469782748 through 469782755 with no gaps. Each one pairs
	// with a LastOccurance entry further down whose ID is exactly 4096 higher and whose column
	// names the same message. For example, this one at 469782748 matches 469786844, both on
	// HARDWARE_TEMPERATURE_SENSOR_ERROR. The same offset holds for all eight counters, so adding
	// or renumbering a counted message means touching both entries.
	m_parameters.Add(469782748, new CUdoValueParameter(this)
	{defaultConstID = 469782748,
	defaultConstName = "Counter",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_TEMPERATURE_SENSOR_ERROR_COUNTER_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// The name "Counter" is shared by all eight counters, so it cannot pick out one of them; only
	// the ID key and the single communication column differ between this entry and its neighbours.
	// Here the column names OPTIONS_ERROR_EXTERNAL_POSITION_SENSOR. Its last-occurrence partner is
	// 469786845 and its simulation entry is 469790941, each a further 4096 up.
	m_parameters.Add(469782749, new CUdoValueParameter(this)
	{defaultConstID = 469782749,
	defaultConstName = "Counter",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_ERROR_EXTERNAL_POSITION_SENSOR_COUNTER_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// The flags are written as a raw integer cast to TParameterFlags rather than as named enum
	// members, so which flags 104 sets can only be read from that enum's definition. Every counter
	// and last-occurrence entry uses 104, the simulation entries use 360 and one condensed state
	// uses 232, so a search for one value does not find the others.
	m_parameters.Add(469782750, new CUdoValueParameter(this)
	{defaultConstID = 469782750,
	defaultConstName = "Counter",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_NEAR_CLOSE_POSITION_COUNTER_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// As in every statement here, the constructor runs first with this table as owner, then the
	// initializer assigns the properties in written order, and only after that does Add receive
	// the finished object. A lookup that throws inside the initializer therefore leaves this entry
	// out of m_parameters rather than adding a half-filled one.
	m_parameters.Add(469782751, new CUdoValueParameter(this)
	{defaultConstID = 469782751,
	defaultConstName = "Counter",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_NEAR_OPEN_POSITION_COUNTER_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// communicationColumns is declared as an array, but each entry supplies exactly one column
	// string in a newly created array. No two parameters share an array instance, so changing one
	// entry's columns cannot affect another.
	m_parameters.Add(469782752, new CUdoValueParameter(this)
	{defaultConstID = 469782752,
	defaultConstName = "Counter",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_SHIFTED_TO_CLOSE_POSITION_COUNTER_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// links[33] is evaluated separately in each initializer rather than read once, so every
	// message entry picks up whatever element sits at index 33 of the current table at the moment
	// its own statement executes.
	m_parameters.Add(469782753, new CUdoValueParameter(this)
	{defaultConstID = 469782753,
	defaultConstName = "Counter",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_SHIFTED_TO_OPEN_POSITION_COUNTER_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// The six OPERATING_RANGE counters, 469782750 to 469782755, map in the same order to the final
	// six LastOccurance entries, 469786846 to 469786851. Both blocks must be edited together to
	// keep the 4096 spacing.
	m_parameters.Add(469782754, new CUdoValueParameter(this)
	{defaultConstID = 469782754,
	defaultConstName = "Counter",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_LIMITATION_LOWER_COUNTER_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// Last counter. The next key jumps from 469782755 to 469786625, where the LastOccurance run
	// starts, so counters and last-occurrence values occupy separate ID bands rather than
	// interleaving.
	m_parameters.Add(469782755, new CUdoValueParameter(this)
	{defaultConstID = 469782755,
	defaultConstName = "Counter",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_LIMITATION_UPPER_COUNTER_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// Start of seventy-three LastOccurance entries, ending at 469786851. They differ only in key,
	// defaultConstID and column; name, flags and link are identical throughout. The name is
	// spelled "LastOccurance", matching the _LAST_OCCURANCE_ID ending of every column in the run.
	// Only the final eight have Counter partners 4096 lower, so most messages in this run have no
	// Counter entry in this method.
	m_parameters.Add(469786625, new CUdoValueParameter(this)
	{defaultConstID = 469786625,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_NOMINAL_STROKE_TOO_SMALL_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// Like its neighbours, this entry differs from the previous one only by ID and column. An edit
	// that updates the key but not defaultConstID, or the column but not the ID, yields an entry
	// whose number and column disagree, and nothing in this method checks for that.
	m_parameters.Add(469786626, new CUdoValueParameter(this)
	{defaultConstID = 469786626,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_STROKE_TOO_SMALL_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786627, new CUdoValueParameter(this)
	{defaultConstID = 469786627,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_NO_MOVEMENT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786628, new CUdoValueParameter(this)
	{defaultConstID = 469786628,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786629, new CUdoValueParameter(this)
	{defaultConstID = 469786629,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786630, new CUdoValueParameter(this)
	{defaultConstID = 469786630,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_AERATE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786631, new CUdoValueParameter(this)
	{defaultConstID = 469786631,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786632, new CUdoValueParameter(this)
	{defaultConstID = 469786632,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786633, new CUdoValueParameter(this)
	{defaultConstID = 469786633,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786634, new CUdoValueParameter(this)
	{defaultConstID = 469786634,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786635, new CUdoValueParameter(this)
	{defaultConstID = 469786635,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_SMALL_STROKE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// The sequence skips 469786636 here, going from 469786635 to 469786637. This method registers
	// nothing for the skipped value, so stepping by one through this run finds a key with no entry
	// added here.
	m_parameters.Add(469786637, new CUdoValueParameter(this)
	{defaultConstID = 469786637,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_ERROR_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786638, new CUdoValueParameter(this)
	{defaultConstID = 469786638,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_AERATE_BOUNDARY_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// Entries 469786637 to 469786639 cover INIT_CONTROL_QUALITY_BAD as error, aerate boundary and
	// deaerate boundary. The warning variant of the same message sits apart at 469786655, so that
	// family is split across two places in the ordering.
	m_parameters.Add(469786639, new CUdoValueParameter(this)
	{defaultConstID = 469786639,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_DEAERATE_BOUNDARY_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786640, new CUdoValueParameter(this)
	{defaultConstID = 469786640,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_BUCKING_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786641, new CUdoValueParameter(this)
	{defaultConstID = 469786641,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_NOISEBAND_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// Another skipped value: 469786642 lies between 469786641 and 469786643 and gets no entry,
	// while ascending order is still kept across the gap.
	m_parameters.Add(469786643, new CUdoValueParameter(this)
	{defaultConstID = 469786643,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_MEASURE_DEADZONE_INTEGRAL_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786644, new CUdoValueParameter(this)
	{defaultConstID = 469786644,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CHECK_REGULATOR_PARAMETER_MARGINAL_AREA_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786645, new CUdoValueParameter(this)
	{defaultConstID = 469786645,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_PINPOSITION_AND_NOMINAL_RANGE_INCONSISTENT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// INIT_ROTATIONAL_ANGLE_LIMITATION lower and upper sit at 469786646 and 469786647. The
	// VALVE_ROTATIONAL_ANGLE_LIMITATION pair with similar wording sits at 469786782 and 469786783.
	// The columns differ in their INIT_ and VALVE_ prefixes, so these are four separate parameters
	// despite the shared wording.
	m_parameters.Add(469786646, new CUdoValueParameter(this)
	{defaultConstID = 469786646,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786647, new CUdoValueParameter(this)
	{defaultConstID = 469786647,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786648, new CUdoValueParameter(this)
	{defaultConstID = 469786648,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SUB_INIT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786649, new CUdoValueParameter(this)
	{defaultConstID = 469786649,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_START_POSITION_MAN_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// This column carries a ZEROPOINT_ prefix instead of INIT_, yet its ID 469786650 sits inside
	// the INIT run. The order follows the IDs, not the column prefixes, and the other ZEROPOINT
	// entry is at 469786660.
	m_parameters.Add(469786650, new CUdoValueParameter(this)
	{defaultConstID = 469786650,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_ZEROPOINT_TIMEOUT_ZERO_POINT_DETECTION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786651, new CUdoValueParameter(this)
	{defaultConstID = 469786651,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_REGULATOR_NOT_INITIALIZED_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// 469786652 is skipped before this entry and 469786654 after it. Between 469786651 and
	// 469786656, present and absent IDs therefore alternate.
	m_parameters.Add(469786653, new CUdoValueParameter(this)
	{defaultConstID = 469786653,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_WRONG_OPERATING_MODE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786655, new CUdoValueParameter(this)
	{defaultConstID = 469786655,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_WARNING_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786656, new CUdoValueParameter(this)
	{defaultConstID = 469786656,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_EXTERNAL_ABORT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786657, new CUdoValueParameter(this)
	{defaultConstID = 469786657,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_PRE_CONTROL_CHARACTERISTIC_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786658, new CUdoValueParameter(this)
	{defaultConstID = 469786658,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_PRE_CONTROL_CHARACTERISTIC_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786659, new CUdoValueParameter(this)
	{defaultConstID = 469786659,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_IP_OFFSET_AND_ROTATIONAL_DIRECTION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786660, new CUdoValueParameter(this)
	{defaultConstID = 469786660,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_ZEROPOINT_SHIFT_TOO_LARGE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// The IDs jump from 469786660 to 469786674, skipping thirteen values. The PST and FST pairs
	// that follow each hold a start and a cancel condition, at 469786674/469786675 and
	// 469786680/469786681, with 469786676 to 469786679 skipped between them.
	m_parameters.Add(469786674, new CUdoValueParameter(this)
	{defaultConstID = 469786674,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_PST_START_CONDITION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786675, new CUdoValueParameter(this)
	{defaultConstID = 469786675,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_PST_CANCEL_CONDITION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786680, new CUdoValueParameter(this)
	{defaultConstID = 469786680,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_FST_START_CONDITION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786681, new CUdoValueParameter(this)
	{defaultConstID = 469786681,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_FST_CANCEL_CONDITION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// A larger jump, from 469786681 to 469786768, begins a run of device, valve and hardware
	// messages. 469786768 and 469786769 are the below-limit and above-limit device temperatures in
	// that order, matching the lower-before-upper order used by every other limit pair in this
	// method.
	m_parameters.Add(469786768, new CUdoValueParameter(this)
	{defaultConstID = 469786768,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_BELOW_LIMIT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786769, new CUdoValueParameter(this)
	{defaultConstID = 469786769,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_ABOVE_LIMIT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786770, new CUdoValueParameter(this)
	{defaultConstID = 469786770,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_MAIN_FUNCTION_IS_RUNNING_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786771, new CUdoValueParameter(this)
	{defaultConstID = 469786771,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786772, new CUdoValueParameter(this)
	{defaultConstID = 469786772,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_IP_SHUTDOWN_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786773, new CUdoValueParameter(this)
	{defaultConstID = 469786773,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_BROWN_OUT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786774, new CUdoValueParameter(this)
	{defaultConstID = 469786774,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// 469786775 and 469786776 are skipped between the operating-mode entry at 469786774 and this
	// one. VALVE_CURRENT too low and too high then occupy 469786777 and 469786778 as a
	// low-then-high pair.
	m_parameters.Add(469786777, new CUdoValueParameter(this)
	{defaultConstID = 469786777,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_LOW_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786778, new CUdoValueParameter(this)
	{defaultConstID = 469786778,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_HI_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786779, new CUdoValueParameter(this)
	{defaultConstID = 469786779,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786780, new CUdoValueParameter(this)
	{defaultConstID = 469786780,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_TRAVEL_LIMIT_EXCEEDED_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786781, new CUdoValueParameter(this)
	{defaultConstID = 469786781,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_FORCED_VENTING_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786782, new CUdoValueParameter(this)
	{defaultConstID = 469786782,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786783, new CUdoValueParameter(this)
	{defaultConstID = 469786783,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// The OPTIONMODULE A and B binary-input entries sit at adjacent IDs 469786784 and 469786785,
	// followed by the combination entry at 469786786. After that the run skips to 469786818, so
	// 469786787 through 469786817 carry no entry here.
	m_parameters.Add(469786784, new CUdoValueParameter(this)
	{defaultConstID = 469786784,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A_BINARYINPUT_ACTIVE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786785, new CUdoValueParameter(this)
	{defaultConstID = 469786785,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B_BINARYINPUT_ACTIVE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786786, new CUdoValueParameter(this)
	{defaultConstID = 469786786,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULES_COMBINATION_INVALID_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786818, new CUdoValueParameter(this)
	{defaultConstID = 469786818,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_CONTROL_DEVIATION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786819, new CUdoValueParameter(this)
	{defaultConstID = 469786819,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_LOWER_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786820, new CUdoValueParameter(this)
	{defaultConstID = 469786820,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_UPPER_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// The AMR pair is magnet lost at 469786821 and signal out of range at 469786822. Only the
	// magnet-lost message also has a simulation entry, at 469790917, exactly 4096 higher; signal
	// out of range has none in this method.
	m_parameters.Add(469786821, new CUdoValueParameter(this)
	{defaultConstID = 469786821,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786822, new CUdoValueParameter(this)
	{defaultConstID = 469786822,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786823, new CUdoValueParameter(this)
	{defaultConstID = 469786823,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786824, new CUdoValueParameter(this)
	{defaultConstID = 469786824,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_INITIALIZATION_KEY_JAMMED_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786825, new CUdoValueParameter(this)
	{defaultConstID = 469786825,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_FORCED_VENTING_SWITCH_WRONG_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// Critical and non-critical main EEPROM errors sit at 469786826 and 469786827, and both have
	// simulation entries exactly 4096 higher, at 469790922 and 469790923.
	m_parameters.Add(469786826, new CUdoValueParameter(this)
	{defaultConstID = 469786826,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786827, new CUdoValueParameter(this)
	{defaultConstID = 469786827,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// From here the IDs thin out: 469786828 to 469786834 are skipped before this entry, 469786836
	// to 469786838 before the logging-suspended entry, and 469786840 to 469786843 before the
	// temperature-sensor entry.
	m_parameters.Add(469786835, new CUdoValueParameter(this)
	{defaultConstID = 469786835,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_EMERGENCY_RUNNING_ACTIVE_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786839, new CUdoValueParameter(this)
	{defaultConstID = 469786839,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// From this entry to 469786851, every LastOccurance value has a Counter partner exactly 4096
	// lower, 469782748 to 469782755, in the same order. This is the only stretch of the run where
	// that holds.
	m_parameters.Add(469786844, new CUdoValueParameter(this)
	{defaultConstID = 469786844,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_TEMPERATURE_SENSOR_ERROR_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786845, new CUdoValueParameter(this)
	{defaultConstID = 469786845,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_ERROR_EXTERNAL_POSITION_SENSOR_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786846, new CUdoValueParameter(this)
	{defaultConstID = 469786846,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_NEAR_CLOSE_POSITION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786847, new CUdoValueParameter(this)
	{defaultConstID = 469786847,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_NEAR_OPEN_POSITION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786848, new CUdoValueParameter(this)
	{defaultConstID = 469786848,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_SHIFTED_TO_CLOSE_POSITION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786849, new CUdoValueParameter(this)
	{defaultConstID = 469786849,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_SHIFTED_TO_OPEN_POSITION_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469786850, new CUdoValueParameter(this)
	{defaultConstID = 469786850,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_LIMITATION_LOWER_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// Last of the LastOccurance run. The next key, 469790729, starts the simulation entries, which
	// sit in their own band 4096 above their last-occurrence partners.
	m_parameters.Add(469786851, new CUdoValueParameter(this)
	{defaultConstID = 469786851,
	defaultConstName = "LastOccurance",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_LIMITATION_UPPER_LAST_OCCURANCE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// First of eight simulation entries, each a CUdoValueParameter with bounds 0.0 and 1.0 and
	// flags 360 instead of 104. Every one sits exactly 4096 above the LastOccurance entry for the
	// same message: 469786633, INIT_RUNTIME_AERATE, plus 4096 gives this 469790729. Unlike the
	// message entries, these carry distinct names rather than a shared one, so each can be told
	// apart by name as well as by ID.
	m_parameters.Add(469790729, new CUdoValueParameter(this)
	{defaultConstMinValue = (double)0.0,
	defaultConstMaxValue = (double)1.0,
	defaultConstID = 469790729,
	defaultConstName = "Init_Runtime_Aerate_Set_Message_Simulated",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_SET_MESSAGE_SIMULATED_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// This entry mirrors the one above for the deaerate message: 469786634 plus 4096 gives
	// 469790730. Both of these names end in _Set_Message_Simulated, while the remaining six end in
	// _Simulated alone.
	m_parameters.Add(469790730, new CUdoValueParameter(this)
	{defaultConstMinValue = (double)0.0,
	defaultConstMaxValue = (double)1.0,
	defaultConstID = 469790730,
	defaultConstName = "Init_Runtime_Deaerate_Set_Message_Simulated",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_SET_MESSAGE_SIMULATED_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// 469786771, INTERNAL_DATA_PROCESSING_ERROR, plus 4096 gives this key. The ending _Simulated
	// is shared by all eight names in this group and by no other name in this method, so a suffix
	// test on names picks out exactly these entries.
	m_parameters.Add(469790867, new CUdoValueParameter(this)
	{defaultConstMinValue = (double)0.0,
	defaultConstMaxValue = (double)1.0,
	defaultConstID = 469790867,
	defaultConstName = "Internal_Data_Processing_Error_Simulated",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_LAST_SIMULATED_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// defaultConstName here contains a space and differs in style from the underscore-joined names
	// around it. It is stored as a plain string that nothing in this method rewrites, and the
	// column still follows the uppercase NAMUR pattern.
	m_parameters.Add(469790917, new CUdoValueParameter(this)
	{defaultConstMinValue = (double)0.0,
	defaultConstMaxValue = (double)1.0,
	defaultConstID = 469790917,
	defaultConstName = "AMR Magnet verloren_Simulated",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_SIMULATED_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469790922, new CUdoValueParameter(this)
	{defaultConstMinValue = (double)0.0,
	defaultConstMaxValue = (double)1.0,
	defaultConstID = 469790922,
	defaultConstName = "Hardware_Main_EEPROM_CriticalError_Simulated",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_SIMULATED_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// The critical and non-critical names join their words differently, CriticalError against
	// Non_Critical_Error, so any comparison against these names has to use each string exactly as
	// written.
	m_parameters.Add(469790923, new CUdoValueParameter(this)
	{defaultConstMinValue = (double)0.0,
	defaultConstMaxValue = (double)1.0,
	defaultConstID = 469790923,
	defaultConstName = "Hardware_Main_EEPROM_Non_Critical_Error_Simulated",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_SIMULATED_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	m_parameters.Add(469790935, new CUdoValueParameter(this)
	{defaultConstMinValue = (double)0.0,
	defaultConstMaxValue = (double)1.0,
	defaultConstID = 469790935,
	defaultConstName = "Hardware_EEPROM_LoggingSuspended_Simulated",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_SIMULATED_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// Last simulation entry, 469786845 plus 4096. After it the keys move to a separate band
	// starting at 486545920, and the link switches from element 33 to element 34.
	m_parameters.Add(469790941, new CUdoValueParameter(this)
	{defaultConstMinValue = (double)0.0,
	defaultConstMaxValue = (double)1.0,
	defaultConstID = 469790941,
	defaultConstName = "Fehler_ext_Positionssensor_Simulated",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
	communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_ERROR_EXTERNAL_POSITION_SENSOR_SIMULATED_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[33]});
	// First of five CUdoComboParameter classification entries, 486545920 to 486545924. Each is
	// tied to the NAMUR_Classification linked table, with range string "0..255" and default string
	// "255", the top of that range. They name themselves through defaultConstNameLangID instead of
	// a literal name. Each shares its NameLangID with a state entry exactly 8192 higher; here 205
	// is shared with 486554112.
	m_parameters.Add(486545920, new CUdoComboParameter(this)
	{defaultConstRangeString = "0..255",
	defaultConstLinkedTableName = "NAMUR_Classification",
	defaultConstID = 486545920,
	defaultConstNameLangID = 205,
	defaultConstComment = "Classification",
	defaultConstDefaultValue = "255",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_DEVICE_CONDENSED_STATE_CLASSIFICATION_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[34]});
	// NameLangID 183 here recurs on 486554113, which is 486545921 plus 8192. The comment
	// "Classification" is the same text on all five entries, so it does not tell them apart.
	m_parameters.Add(486545921, new CUdoComboParameter(this)
	{defaultConstRangeString = "0..255",
	defaultConstLinkedTableName = "NAMUR_Classification",
	defaultConstID = 486545921,
	defaultConstNameLangID = 183,
	defaultConstComment = "Classification",
	defaultConstDefaultValue = "255",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_START_UP_CONDENSED_STATE_CLASSIFICATION_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[34]});
	// Range and default are both strings rather than numbers, so nothing in this method checks
	// that "255" falls inside "0..255". The pairing holds here too: 189 appears on both 486545922
	// and 486554114.
	m_parameters.Add(486545922, new CUdoComboParameter(this)
	{defaultConstRangeString = "0..255",
	defaultConstLinkedTableName = "NAMUR_Classification",
	defaultConstID = 486545922,
	defaultConstNameLangID = 189,
	defaultConstComment = "Classification",
	defaultConstDefaultValue = "255",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_CONFIGURATION_CONDENSED_STATE_CLASSIFICATION_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[34]});
	m_parameters.Add(486545923, new CUdoComboParameter(this)
	{defaultConstRangeString = "0..255",
	defaultConstLinkedTableName = "NAMUR_Classification",
	defaultConstID = 486545923,
	defaultConstNameLangID = 201,
	defaultConstComment = "Classification",
	defaultConstDefaultValue = "255",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_PROCESS_VALUES_CONDENSED_STATE_CLASSIFICATION_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[34]});
	// NameLangID 2561 stands apart from the small values on the other four, but the pairing still
	// holds: 486545924 plus 8192 is 486554116, which also carries 2561.
	m_parameters.Add(486545924, new CUdoComboParameter(this)
	{defaultConstRangeString = "0..255",
	defaultConstLinkedTableName = "NAMUR_Classification",
	defaultConstID = 486545924,
	defaultConstNameLangID = 2561,
	defaultConstComment = "Classification",
	defaultConstDefaultValue = "255",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_DIAGNOSTIC_CONDENSED_STATE_CLASSIFICATION_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[34]});
	// First of five state combos, 486554112 to 486554116, on the same linked table as the
	// classifications. Their range string "0..1;3..4;7" is written as two spans and a single value
	// joined by semicolons, and none of the five sets defaultConstDefaultValue. This one alone
	// uses flags 232 rather than 104, and its comment cites two codes where each sibling cites
	// one.
	m_parameters.Add(486554112, new CUdoComboParameter(this)
	{defaultConstRangeString = "0..1;3..4;7",
	defaultConstLinkedTableName = "NAMUR_Classification",
	defaultConstID = 486554112,
	defaultConstNameLangID = 205,
	defaultConstComment = "Code 10.1.1.1 / 13.1.1.2",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)232,
	communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_DEVICE_CONDENSED_STATE_STATE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[34]});
	// From here on the state entries share flags 104 with the classifications; only the comment
	// code and column change. Each column replaces the _CLASSIFICATION_ID ending of its partner's
	// column with _STATE_ID.
	m_parameters.Add(486554113, new CUdoComboParameter(this)
	{defaultConstRangeString = "0..1;3..4;7",
	defaultConstLinkedTableName = "NAMUR_Classification",
	defaultConstID = 486554113,
	defaultConstNameLangID = 183,
	defaultConstComment = "Code 10.1.1.2",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_START_UP_CONDENSED_STATE_STATE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[34]});
	m_parameters.Add(486554114, new CUdoComboParameter(this)
	{defaultConstRangeString = "0..1;3..4;7",
	defaultConstLinkedTableName = "NAMUR_Classification",
	defaultConstID = 486554114,
	defaultConstNameLangID = 189,
	defaultConstComment = "Code 10.1.1.29",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_CONFIGURATION_CONDENSED_STATE_STATE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[34]});
	// Like every entry in this group, the link is element 34 of the current table; the stroke
	// counter below is the only entry on element 35.
	m_parameters.Add(486554115, new CUdoComboParameter(this)
	{defaultConstRangeString = "0..1;3..4;7",
	defaultConstLinkedTableName = "NAMUR_Classification",
	defaultConstID = 486554115,
	defaultConstNameLangID = 201,
	defaultConstComment = "Code 10.1.1.35",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_PROCESS_VALUES_CONDENSED_STATE_STATE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[34]});
	// Last state entry. Its NameLangID 2561 matches the diagnostic classification at 486545924,
	// completing five pairs in which each classification and state share both the column stem and
	// the language ID.
	m_parameters.Add(486554116, new CUdoComboParameter(this)
	{defaultConstRangeString = "0..1;3..4;7",
	defaultConstLinkedTableName = "NAMUR_Classification",
	defaultConstID = 486554116,
	defaultConstNameLangID = 2561,
	defaultConstComment = "Code 10.1.1.40",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_DIAGNOSTIC_CONDENSED_STATE_STATE_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[34]});
	// The only entry bound to links[35], and the only one whose column starts with Diagnostic_Main
	// rather than NAMUR_. Its key, 520093696, lies far above the NAMUR bands. The bounds 0.0 to
	// 90000000.0 are held as doubles, and doubles represent whole numbers of that size without
	// rounding, so a count up to ninety million fits exactly.
	m_parameters.Add(520093696, new CUdoValueParameter(this)
	{defaultConstMinValue = (double)0.0,
	defaultConstMaxValue = (double)90000000.0,
	defaultConstID = 520093696,
	defaultConstNameLangID = 820,
	defaultConstComment = "Code 10.1.2",
	defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
	communicationColumns = new string[]{"Diagnostic_Main_DOUBLE_STROKE_COUNTER_ID"},
	objectParameterLink = m_database.currentObjectParameterTable.links[35]});
}
}
}
