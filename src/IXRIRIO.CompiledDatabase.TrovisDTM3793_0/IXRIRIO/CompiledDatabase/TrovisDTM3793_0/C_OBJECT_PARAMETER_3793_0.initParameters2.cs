/*
 * Builds the parameter definitions for one block of pneumatic message columns and adds each to
 * m_parameters under its numeric ID. Each entry follows the same path. A CUdoValueParameter or
 * CUdoComboParameter is constructed with this table as its argument. Its object initializer then
 * fills in the ID, the name, the bounds or range, the default, the flag mask and one communication
 * column, and links it to m_database.currentObjectParameterTable.links[3]. The entries fall into
 * four families by name: Delete_Message and Counter_Reset value parameters, State combo parameters
 * bound to the NAMUR_Classification table, and Counter value parameters with no bounds. Because
 * links[3] is read while each initializer runs, m_database and its current object-parameter table
 * must already be set up before initParameters2 is called.
 */
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
    { private void initParameters2() {
// Every Delete_Message entry sets both bounds to 1 and its default to the text "1", so 1 is the
// only value within the bounds, and it matches the default. The object initializer runs after the
// constructor that receives this, and it assigns the members in the order written. The flag mask
// ORs 8, 32, 64 and 256 to get 360 before the cast to TParameterFlags. The State and Counter
// entries leave out 256 and get 104 instead. The same number, 50930974, is passed both as the Add
// key and as defaultConstID.
m_parameters.Add(50930974,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930974,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_AERATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// IDs for matching columns line up across the families. This entry's TRANSIT_TIME_ZERO_DEAERATE
// delete column is at 50930975. The State entry for the same column is at 50935071, and the
// Counter_Reset entry is at 50939167, each 4096 above the one before. Renumbering one entry breaks
// that stride for its column.
m_parameters.Add(50930975,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930975,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_DEAERATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// links[3] is evaluated afresh in each initializer, so every entry reads the same slot of whatever
// table m_database.currentObjectParameterTable returns at that moment. A null m_database or a null
// current table makes this expression throw NullReferenceException before Add is reached. Entries
// added before that point stay in m_parameters, since nothing here undoes them.
m_parameters.Add(50930976,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930976,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_AERATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// communicationColumns is a one-element array here, as in every entry. The string is the only link
// between this definition and its column. Its LARGE_TRANSIT_TIME_DEAERATE stem appears again in
// the State entry at 50935073 and the Counter_Reset entry at 50939169.
m_parameters.Add(50930977,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930977,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_DEAERATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// TIMEOUT_HYSTERESIS_MEASURE: this delete entry at 50930978 pairs with State 50935074 and
// Counter_Reset 50939170. Its default "1" is a string while the bounds are numbers; both say 1
// here, so they agree in value.
m_parameters.Add(50930978,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930978,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_HYSTERESIS_MEASURE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// Each Add call gets a freshly built parameter object, and no instance is shared between keys, so
// editing one entry's initializer leaves its neighbours unchanged. This entry, at 50930979,
// carries the HYSTERESIS_TOO_LARGE column, which State 50935075 also covers.
m_parameters.Add(50930979,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930979,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// SLOPE_OUT_OF_RANGE at 50930980. Its siblings follow the 4096 stride: 50930980 + 4096 = 50935076
// for State, and 50935076 + 4096 = 50939172 for Counter_Reset.
m_parameters.Add(50930980,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930980,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// HYSTERESIS_INCOMPLETE at 50930981. The defaultConstName text "Delete_Message" repeats across the
// family, so the name alone does not tell the entries apart; only the ID and the column string do.
m_parameters.Add(50930981,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930981,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// IP_OFFSET_TOO_LARGE at 50930982, paired with State 50935078 and Counter_Reset 50939174. Like the
// entries before it, it sets neither defaultConstComment nor defaultConstNameLangID. Those two
// appear only in the four condensed-state delete entries further down.
m_parameters.Add(50930982,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930982,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// TIMEOUT_IDENTIFY_REGULATOR_PARAMETER at 50930983. The State entry at 50935079 and the
// Counter_Reset entry at 50939175 use the same column stem, ending in _STATE_ID and
// _COUNTER_RESET_ID instead of _DELETE_MESSAGE_ID.
m_parameters.Add(50930983,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930983,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// BAD_REGULATOR_PARAMETER at 50930984. Adding 4096 twice, 50930984 to 50935080 to 50939176,
// reaches its State and Counter_Reset entries.
m_parameters.Add(50930984,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930984,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// NOT_INITIALIZED at 50930985 closes the run of INIT_PISTONVALVE delete columns. The next key
// jumps by 39, to 50931024.
m_parameters.Add(50930985,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50930985,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// From 50931024 on, the columns drop the INIT_ segment and cover PISTONVALVE messages such as
// CONSTIPATION_AERATE. The eleven keys 50931024 to 50931034 follow the same column order as State
// 50935120 to 50935130 and Counter_Reset 50939216 to 50939226.
m_parameters.Add(50931024,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931024,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50931025,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931025,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// REDUCED_PERFORMANCE_AERATE at 50931026 and its DEAERATE counterpart at 50931030 are not
// adjacent. The order follows the ID sequence, which the State family (50935122 and 50935126) and
// the Counter_Reset family (50939218 and 50939222) repeat.
m_parameters.Add(50931026,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931026,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50931027,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931027,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// NO_MOVEMENT at 50931028 uses the same mask of 360 and the same fixed 1..1 bounds as the INIT
// entries above. Across keys 50930974 to 50931034, only the ID and the column string vary from one
// entry to the next.
m_parameters.Add(50931028,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931028,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_NO_MOVEMENT_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// DAILY_CONSTIPATION_LIMIT at 50931029 sits between NO_MOVEMENT and REDUCED_PERFORMANCE_DEAERATE
// in key order. It holds the same position at State 50935125 and Counter_Reset 50939221.
m_parameters.Add(50931029,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931029,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50931030,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931030,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50931031,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931031,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_INCREASED_FRICTION_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// AMR_MAGNET_LOST at 50931032 and AMR_SIGNAL_OUT_OF_RANGE at 50931033 are adjacent keys, and so
// are their State twins, 50935128 and 50935129.
m_parameters.Add(50931032,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931032,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50931033,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931033,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// HARDWARE_EEPROM_NON_CRITICAL_ERROR at 50931034 ends the plain Delete_Message run. The next entry
// jumps to 50932993 and changes shape.
m_parameters.Add(50931034,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstID =50931034,
defaultConstName = "Delete_Message",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// The four condensed-state delete entries set defaultConstNameLangID to 1536 and a
// defaultConstComment text instead of defaultConstName. All four share that LangID, and only the
// comment text and the column differ between them. Their bounds, their default "1" and their mask
// of 360 match the other Delete_Message entries. Each has a State twin 4096 higher: 50932993 +
// 4096 = 50937089.
m_parameters.Add(50932993,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstComment = "Code 10.1.1.67",
defaultConstID =50932993,
defaultConstNameLangID = 1536,
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_CONDENSED_STATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// Keys here step from 50932993 to 50932995, so 50932994 is not used in this method. The State
// twins step the same way, from 50937089 to 50937091, so the 4096 stride also holds for FAILURE.
m_parameters.Add(50932995,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstComment = "Code 10.1.1.61",
defaultConstID =50932995,
defaultConstNameLangID = 1536,
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_FAILURE_PISTONVALVE_CONDENSED_STATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// NO_AIR at 50932996 pairs with State 50937092. No Counter_Reset or Counter entry in this method
// carries a CONDENSED_STATE column, so these four columns get only Delete_Message and State
// entries here.
m_parameters.Add(50932996,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstComment = "Code 10.1.1.63",
defaultConstID =50932996,
defaultConstNameLangID = 1536,
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_NO_AIR_PISTONVALVE_CONDENSED_STATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// MAINTENANCE at 50932997, paired with State 50937093. Its comment text is stored as given, and
// nothing in this method reads it back.
m_parameters.Add(50932997,new CUdoValueParameter(this){
defaultConstMinValue = 1,
defaultConstMaxValue = 1,
defaultConstComment = "Code 10.1.1.65",
defaultConstID =50932997,
defaultConstNameLangID = 1536,
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_MAINTENANCE_PISTONVALVE_CONDENSED_STATE_DELETE_MESSAGE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// State entries are CUdoComboParameter objects. Instead of numeric bounds they take a range string
// and a linked table name, NAMUR_Classification, which every State entry here uses. Read as
// written, "0..1;3..4;7" lists 0 to 1, 3 to 4 and 7, which gives 0, 1, 3, 4 and 7 and leaves out
// 2, 5 and 6. These entries set no default value. Their mask is 8 | 32 | 64 = 104, without the 256
// bit that the Delete_Message and Counter_Reset masks carry.
m_parameters.Add(50935061,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935061,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_PREPARE_FOR_INITIALIZATION_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// TIMEOUT_TRAVEL_RANGE_ADJUSTMENT at 50935062. Adding 50935062 + 4096 = 50939158 gives its
// Counter_Reset entry, and adding 4096 again gives 50943254, its Counter entry.
m_parameters.Add(50935062,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935062,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// DEAERATE_POSITION_OUT_OF_RANGE at 50935063. Every State entry has its own copy of the range
// string literal, so changing the allowed classifications for one column means editing only that
// entry's string.
m_parameters.Add(50935063,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935063,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_DEAERATE_POSITION_OUT_OF_RANGE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935064,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935064,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_AERATE_POSITION_OUT_OF_RANGE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// RANGE_TOO_SMALL at 50935065 is the last State column that also has a Counter entry here. That
// entry is at 50943257, the final key this method adds.
m_parameters.Add(50935065,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935065,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_RANGE_TOO_SMALL_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935066,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935066,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_NO_MODULE_IDENTIFICATION_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935067,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935067,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOISEBAND_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935068,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935068,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_AERATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935069,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935069,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_DEAERATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// TRANSIT_TIME_ZERO_AERATE at 50935070 is the first State entry whose column also has a
// Delete_Message entry above, at 50930974. From here to 50935081, each State key minus 4096 gives
// the matching delete key.
m_parameters.Add(50935070,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935070,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_AERATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935071,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935071,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_DEAERATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// LARGE_TRANSIT_TIME_AERATE at 50935072. Subtracting 4096 gives delete key 50930976, and adding
// 4096 gives reset key 50939168.
m_parameters.Add(50935072,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935072,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_AERATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935073,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935073,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_DEAERATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// TIMEOUT_HYSTERESIS_MEASURE at 50935074. Subtracting 4096 gives 50930978 for the delete entry,
// and adding 4096 gives 50939170 for the counter reset.
m_parameters.Add(50935074,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935074,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_HYSTERESIS_MEASURE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935075,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935075,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// SLOPE_OUT_OF_RANGE at 50935076. Like the other combo entries, it sets no minimum or maximum
// value; the range string is the only range-like setting it receives.
m_parameters.Add(50935076,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935076,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935077,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935077,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// IP_OFFSET_TOO_LARGE at 50935078. This combo entry sets no defaultConstDefaultValue, unlike the
// delete and counter-reset entries for the same column, which both default to "1".
m_parameters.Add(50935078,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935078,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935079,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935079,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935080,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935080,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// NOT_INITIALIZED at 50935081 closes the INIT State run. The keys then jump by 39, to 50935120,
// the same gap as between 50930985 and 50931024 in the delete family.
m_parameters.Add(50935081,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935081,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// The PISTONVALVE State run, 50935120 to 50935130, keeps the column order of the delete run
// 50931024 to 50931034, so each key here is its delete twin plus 4096.
m_parameters.Add(50935120,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935120,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935121,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935121,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// REDUCED_PERFORMANCE_AERATE at 50935122 is four keys below its DEAERATE twin at 50935126, the
// same spacing as delete keys 50931026 and 50931030.
m_parameters.Add(50935122,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935122,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935123,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935123,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// NO_MOVEMENT at 50935124. Subtracting 4096 gives 50931028, the delete entry, and adding 4096
// gives 50939220, the counter reset.
m_parameters.Add(50935124,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935124,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_NO_MOVEMENT_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935125,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935125,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// REDUCED_PERFORMANCE_DEAERATE at 50935126. Subtracting 4096 gives delete key 50931030, and adding
// 4096 gives reset key 50939222.
m_parameters.Add(50935126,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935126,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935127,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935127,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_INCREASED_FRICTION_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// AMR_MAGNET_LOST at 50935128. The linked table name and range string are the same text as for the
// INIT columns, so both runs are configured with identical classification settings.
m_parameters.Add(50935128,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935128,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50935129,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935129,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// HARDWARE_EEPROM_NON_CRITICAL_ERROR at 50935130 ends the PISTONVALVE State run. The next four
// keys, 50937089 to 50937093, belong to the condensed-state columns.
m_parameters.Add(50935130,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50935130,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// The condensed-state State entries keep defaultConstName "State" and set no LangID or comment,
// unlike their delete twins. Those twins' keys are these keys minus 4096, from 50932993 to
// 50932997.
m_parameters.Add(50937089,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50937089,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_CONDENSED_STATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// FAILURE at 50937091 pairs with delete key 50932995. As in the delete run, the State keys skip
// one number here, going from 50937089 to 50937091.
m_parameters.Add(50937091,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50937091,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_FAILURE_PISTONVALVE_CONDENSED_STATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50937092,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50937092,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_NO_AIR_PISTONVALVE_CONDENSED_STATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// MAINTENANCE at 50937093 is the last State entry. Its delete twin is 50937093 - 4096 = 50932997.
m_parameters.Add(50937093,new CUdoComboParameter(this){
defaultConstRangeString = "0..1;3..4;7",
defaultConstLinkedTableName = "NAMUR_Classification",
defaultConstID =50937093,
defaultConstName = "State",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_MAINTENANCE_PISTONVALVE_CONDENSED_STATE_STATE_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// Counter_Reset entries are value parameters bounded 0 to 1 with default "1". Unlike
// Delete_Message, both 0 and 1 fall within the bounds, and the default sits at the upper one.
// Their mask is 360, the same as the delete family. The run 50939157 to 50939177 covers the same
// 21 INIT columns as State 50935061 to 50935081, each 4096 higher.
m_parameters.Add(50939157,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939157,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_PREPARE_FOR_INITIALIZATION_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// TIMEOUT_TRAVEL_RANGE_ADJUSTMENT at 50939158 is one of five Counter_Reset entries, 50939157 to
// 50939161, that have a Counter entry 4096 higher, at 50943253 to 50943257.
m_parameters.Add(50939158,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939158,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939159,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939159,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_DEAERATE_POSITION_OUT_OF_RANGE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939160,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939160,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_AERATE_POSITION_OUT_OF_RANGE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// RANGE_TOO_SMALL at 50939161 is the last of those five. The Counter keys stop at 50943257, which
// is 50939161 + 4096.
m_parameters.Add(50939161,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939161,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_RANGE_TOO_SMALL_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// TIMEOUT_NO_MODULE_IDENTIFICATION at 50939162 pairs with State 50935066. With bounds 0 and 1 and
// default "1", this reset entry and its neighbours all start at the upper bound.
m_parameters.Add(50939162,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939162,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_NO_MODULE_IDENTIFICATION_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939163,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939163,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOISEBAND_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// TIMEOUT_TRANSIT_TIME_AERATE at 50939164. Subtracting 4096 gives 50935068, its State entry.
m_parameters.Add(50939164,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939164,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_AERATE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939165,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939165,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_DEAERATE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// TRANSIT_TIME_ZERO_AERATE at 50939166 is 2 × 4096 = 8192 above the delete entry 50930974 for the
// same column. It is the first column that all three of those families cover here.
m_parameters.Add(50939166,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939166,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_AERATE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939167,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939167,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_DEAERATE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// LARGE_TRANSIT_TIME_AERATE at 50939168, which is 8192 above delete key 50930976 and 4096 above
// State key 50935072.
m_parameters.Add(50939168,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939168,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_AERATE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939169,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939169,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_DEAERATE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939170,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939170,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_HYSTERESIS_MEASURE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939171,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939171,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939172,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939172,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// HYSTERESIS_INCOMPLETE at 50939173 uses the same mask arithmetic as every value entry with 256
// set: 8 + 32 + 64 + 256 = 360. Each operand is a distinct single bit, so the OR equals the sum.
m_parameters.Add(50939173,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939173,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// IP_OFFSET_TOO_LARGE at 50939174. The reset key, State key 50935078 and delete key 50930982 for
// this column are each 4096 apart in turn.
m_parameters.Add(50939174,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939174,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939175,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939175,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939176,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939176,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// NOT_INITIALIZED at 50939177 ends the INIT reset run. The next key, 50939216, is 39 higher, the
// same jump seen in the delete and State families.
m_parameters.Add(50939177,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939177,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// The PISTONVALVE reset run, 50939216 to 50939226, mirrors State 50935120 to 50935130 and delete
// 50931024 to 50931034: subtract 4096 for the State key and 8192 for the delete key.
m_parameters.Add(50939216,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939216,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939217,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939217,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939218,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939218,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939219,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939219,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// NO_MOVEMENT at 50939220. The delete entry is 50939220 - 8192 = 50931028, and the State entry is
// 50935124.
m_parameters.Add(50939220,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939220,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_NO_MOVEMENT_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// DAILY_CONSTIPATION_LIMIT at 50939221, matched by State 50935125 and delete 50931029.
m_parameters.Add(50939221,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939221,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939222,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939222,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

m_parameters.Add(50939223,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939223,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_INCREASED_FRICTION_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// AMR_MAGNET_LOST at 50939224, matched by State 50935128 and by delete 50931032, which is 8192
// lower.
m_parameters.Add(50939224,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939224,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// AMR_SIGNAL_OUT_OF_RANGE at 50939225. Subtracting 8192 gives 50931033, its delete entry.
m_parameters.Add(50939225,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939225,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// HARDWARE_EEPROM_NON_CRITICAL_ERROR at 50939226 is the last Counter_Reset entry. The remaining
// keys belong to the Counter family.
m_parameters.Add(50939226,new CUdoValueParameter(this){
defaultConstMinValue = 0,
defaultConstMaxValue = 1,
defaultConstID =50939226,
defaultConstName = "Counter_Reset",
defaultConstDefaultValue = "1",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
| 256  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_COUNTER_RESET_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// Counter entries set only the ID, the name, the mask and the column. They have no bounds and no
// default value, and their mask is 8 | 32 | 64 = 104, without the 256 bit. Any bounds or default
// these objects end up with are not set by this method. Key 50943253 is its Counter_Reset twin,
// 50939157, plus 4096.
m_parameters.Add(50943253,new CUdoValueParameter(this){
defaultConstID =50943253,
defaultConstName = "Counter",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_PREPARE_FOR_INITIALIZAION_COUNTER_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// TIMEOUT_TRAVEL_RANGE_ADJUSTMENT counter at 50943254. The Counter family uses the same link slot,
// links[3], as every other family here.
m_parameters.Add(50943254,new CUdoValueParameter(this){
defaultConstID =50943254,
defaultConstName = "Counter",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRAVEL_RANGE_ADJUSTEMNT_COUNTER_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// DEAERATE_POSITION_OUT_OF_RANGE at 50943255. Subtracting 4096 gives 50939159, its reset entry,
// and subtracting 8192 gives 50935063, its State entry.
m_parameters.Add(50943255,new CUdoValueParameter(this){
defaultConstID =50943255,
defaultConstName = "Counter",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_DEAERATE_POSITION_OUT_OF_RANGE_COUNTER_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// AERATE_POSITION_OUT_OF_RANGE at 50943256. As in every entry, the column string is passed inside
// a new single-element array, so no array is shared between entries.
m_parameters.Add(50943256,new CUdoValueParameter(this){
defaultConstID =50943256,
defaultConstName = "Counter",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_AERATE_POSITION_OUT_OF_RANGE_COUNTER_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

// RANGE_TOO_SMALL at 50943257 is the last key this method adds. initParameters2 returns nothing,
// and its whole effect is this sequence of Add calls on m_parameters.
m_parameters.Add(50943257,new CUdoValueParameter(this){
defaultConstID =50943257,
defaultConstName = "Counter",
defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)(8  
| 32  
| 64  
),
communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_RANGE_TOO_SMALL_COUNTER_ID"},
objectParameterLink = m_database.currentObjectParameterTable.links[3]
});

}
}
}
