/*
 * Adds a fixed batch of parameter definitions to the table's shared m_parameters dictionary, keyed
 * by integer parameter ID. Each brace-delimited block builds one parameter object, fills in its
 * constant defaults (range or bounds, name source, default value, flag set, one communication
 * column) and points it at entry 45 of the current object parameter table's links before adding
 * it. Two kinds are built: combo parameters tied to the NAMUR_Classification table, and value
 * parameters whose minimum and maximum are both 1.0. The method only appends, needs m_parameters
 * and m_database.currentObjectParameterTable to exist beforehand, and stops with an exception on
 * any ID already in the dictionary.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	/// <summary>
	/// Class for compiled parameter tables can restore parameters from a database.
	/// </summary>
	public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
	{
		/// <summary>
		/// The blocks run strictly top to bottom, and each ends in Dictionary.Add. An exception in
		/// any block (a duplicate key, a null field, a failing links lookup) therefore ends the
		/// method with every earlier parameter already added and none of the later ones. Callers
		/// then see a partly filled dictionary, because nothing is rolled back.
		/// </summary>
		private void initParameters20()
		{
{
// Copies the reference to the m_parameters dictionary into a local. Dictionary is a reference
// type, so the Add at the end of the block writes into the table's own field and not into a copy.
// Every block repeats this line because each brace scope declares its own locals named parameters,
// parameterID and parameter, which would clash in one shared scope.
Dictionary<int, IBaseParameter> parameters = m_parameters;
// The key this parameter is stored under. Nothing in the block ties it to defaultConstID a few
// lines down, so both literals have to be kept equal by hand. The trailing tag comment has no
// effect on the code.
int parameterID = 469768788; //<<SAFETYCONTROLLER_INIT_QUALITY_WARNING_CLASS>>
// Hands this table to the constructor. A fresh object is created per block, so no two dictionary
// entries share one parameter instance.
CUdoComboParameter parameter = new CUdoComboParameter(this);
// The allowed span is given as the range string 0..255. The default value set below, 255, sits at
// its upper end.
parameter.defaultConstRangeString = "0..255";
// Names the table the combo's entries come from. The six classification combos at the top of this
// method and the seven state combos at its end all name this same table.
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
// Repeats parameterID. If one number is edited without the other, the dictionary key and the ID
// held inside the parameter disagree.
parameter.defaultConstID = 469768788;
// The display name comes from a language ID, not literal text. Each of the six classification
// combos has its own name ID: 885, 704, 148, 437, 539 and 658.
parameter.defaultConstNameLangID = 885;
// All six classification combos share this comment language ID, while their name IDs differ.
parameter.defaultConstCommentLangID = 2012;
parameter.defaultConstDefaultValue = "255";
// An integer cast to the TParameterFlags enum. Every combo in this method uses 104 and every value
// parameter uses 360, so a new parameter of either kind takes the same number to be flagged like
// its neighbours.
parameter.defaultFlags = (TParameterFlags)104;
// A one-element array naming this parameter's single communication column. All six classification
// combos use columns ending in _CONDENSED_STATE_CLASSIFICATION_ID.
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_QUALITY_WARNING_CONDENSED_STATE_CLASSIFICATION_ID"};
// Every block reads index 45 of currentObjectParameterTable.links again instead of caching it. If
// m_database or its currentObjectParameterTable is null, this line throws before the Add below, so
// the parameter never reaches the dictionary.
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
// Dictionary.Add throws ArgumentException when the key is already present. A parameter ID
// registered twice, in this method or by any code that filled m_parameters earlier, stops the
// method here.
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Second classification combo. It differs from the first only in its ID, name language ID 704 and
// its INIT_TIMEOUT column. The ID is one above the previous one.
int parameterID = 469768789; //<<SAFETYCONTROLLER_INIT_TIMEOUT_CLASS>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..255";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469768789;
parameter.defaultConstNameLangID = 704;
parameter.defaultConstCommentLangID = 2012;
parameter.defaultConstDefaultValue = "255";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CONDENSED_STATE_CLASSIFICATION_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// The ID jumps from 469768789 to 469768794, so IDs 469768790 to 469768793 are not added by this
// method. Gaps are harmless, because the dictionary looks parameters up by exact key.
int parameterID = 469768794; //<<SAFETYCONTROLLER_INIT_CLASS>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..255";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469768794;
parameter.defaultConstNameLangID = 148;
parameter.defaultConstCommentLangID = 2012;
parameter.defaultConstDefaultValue = "255";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_CONDENSED_STATE_CLASSIFICATION_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// PST classification combo, built like the rest. Only the ID, name language ID 437 and the column
// stem differ.
int parameterID = 469768795; //<<SAFETYCONTROLLER_PST_CLASS>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..255";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469768795;
parameter.defaultConstNameLangID = 437;
parameter.defaultConstCommentLangID = 2012;
parameter.defaultConstDefaultValue = "255";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_PST_CONDENSED_STATE_CLASSIFICATION_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// FST classification combo. Its ID is one above the PST combo's, and the column stem swaps PST for
// FST.
int parameterID = 469768796; //<<SAFETYCONTROLLER_FST_CLASS>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..255";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469768796;
parameter.defaultConstNameLangID = 539;
parameter.defaultConstCommentLangID = 2012;
parameter.defaultConstDefaultValue = "255";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_FST_CONDENSED_STATE_CLASSIFICATION_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Last classification combo in this method. After this block the method switches to value
// parameters, which carry numeric bounds instead of a range string and linked table.
int parameterID = 469768797; //<<SAFETYCONTROLLER_HARDWARE_FAILURE_CLASS>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..255";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469768797;
parameter.defaultConstNameLangID = 658;
parameter.defaultConstCommentLangID = 2012;
parameter.defaultConstDefaultValue = "255";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_FAILURE_CONDENSED_STATE_CLASSIFICATION_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// First value parameter. From here through ID 469772885, every block builds a CUdoValueParameter
// with flags 360 and a column ending in _DELETE_MESSAGE_ID.
int parameterID = 469770241; //<<SAFETYCONTROLLER_INIT_NOMINAL_RANGE_TOO_SMALL>>
// A value parameter, not a combo. It is given numeric minimum and maximum bounds and no linked
// table name.
CUdoValueParameter parameter = new CUdoValueParameter(this);
// Minimum and maximum are both 1.0, so 1.0 is the only value inside the bounds. For example, 0 or
// 2 falls outside [1.0, 1.0]. The same pair is set on every value parameter in this method.
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770241;
// The name comes from language ID 1536, the one name ID shared by every value parameter here that
// uses a language name. Blocks that set a literal defaultConstName instead set no name language
// ID.
parameter.defaultConstNameLangID = 1536;
// A literal comment string, not a comment language ID. Only some value parameters carry such a
// code, and no two blocks in this method carry the same one.
parameter.defaultConstComment = "Code 10.1.1.9";
// The default is stored as the string 1, which agrees with both 1.0 bounds.
parameter.defaultConstDefaultValue = "1";
// Flag value 360, as opposed to the 104 used by the combos.
parameter.defaultFlags = (TParameterFlags)360;
// The column text reads NOMINAL_STROKE, while the tag comment on the ID reads NOMINAL_RANGE. Only
// the column string is used by the code, so search for that when tracing this parameter.
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_NOMINAL_STROKE_TOO_SMALL_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Same shape as the previous block: language name 1536 with comment code 10.1.1.7. The column stem
// repeats the tag without its SAFETYCONTROLLER_ prefix.
int parameterID = 469770242; //<<SAFETYCONTROLLER_INIT_STROKE_TOO_SMALL>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770242;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.7";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_STROKE_TOO_SMALL_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Third consecutive value parameter with a language name and a coded comment, here 10.1.1.11. Its
// ID is 469770243.
int parameterID = 469770243; //<<SAFETYCONTROLLER_INIT_NO_MOVEMENT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770243;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.11";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_NO_MOVEMENT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// First value parameter with the literal name Delete_Message in place of language ID 1536. Blocks
// of this shape set neither defaultConstNameLangID nor any comment.
int parameterID = 469770244; //<<SAFETYCONTROLLER_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770244;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Literal-name block for the travel range adjustment timeout. It is otherwise identical to the
// block above except for its ID and column.
int parameterID = 469770245; //<<SAFETYCONTROLLER_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770245;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// The aerate and deaerate transit time timeouts get neighbouring IDs, 469770246 and 469770247,
// with matching column stems.
int parameterID = 469770246; //<<SAFETYCONTROLLER_INIT_TIMEOUT_TRANSIT_TIME_AERATE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770246;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_AERATE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Deaerate counterpart of the block above. It differs in the last digit of its ID and in the word
// DEAERATE in its column.
int parameterID = 469770247; //<<SAFETYCONTROLLER_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770247;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Literal-name block for the identify regulator parameter timeout. Its ID is 469770248.
int parameterID = 469770248; //<<SAFETYCONTROLLER_INIT_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770248;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// The runtime aerate and deaerate pair at 469770249 and 469770250 follows the same pattern as the
// transit time pair above.
int parameterID = 469770249; //<<SAFETYCONTROLLER_INIT_RUNTIME_AERATE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770249;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Deaerate half of the runtime pair, built exactly like its aerate neighbour.
int parameterID = 469770250; //<<SAFETYCONTROLLER_INIT_RUNTIME_DEAERATE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770250;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Small stroke block at ID 469770251. Its column stem is INIT_SMALL_STROKE.
int parameterID = 469770251; //<<SAFETYCONTROLLER_INIT_SMALL_STROKE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770251;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_SMALL_STROKE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Booster module switch-off timeout at 469770252. A separate adjust variant is registered further
// down at 469770268.
int parameterID = 469770252; //<<SAFETYCONTROLLER_INIT_TIMEOUT_SWITCH_OFF_TIME_BOOSTER_MODULE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770252;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SWITCH_OFF_TIME_BOOSTER_MODULE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Control quality bad error at 469770253. The aerate and deaerate boundary variants follow at the
// next two IDs.
int parameterID = 469770253; //<<SAFETYCONTROLLER_INIT_CONTROL_QUALITY_BAD_ERROR>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770253;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_ERROR_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Aerate boundary variant at 469770254. It uses a literal name and no comment, like its
// neighbours.
int parameterID = 469770254; //<<SAFETYCONTROLLER_INIT_CONTROL_QUALITY_BAD_AERATE_BOUNDARY>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770254;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_AERATE_BOUNDARY_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// The tag comment here starts with POSITIONER_ rather than SAFETYCONTROLLER_, but the code is
// built exactly like its SAFETYCONTROLLER_ neighbours. The column still follows the NAMUR_INIT_
// pattern.
int parameterID = 469770255; //<<POSITIONER_INIT_CONTROL_QUALITY_BAD_DEAERATE_BOUNDARY>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770255;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_DEAERATE_BOUNDARY_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Bucking block at 469770256. Its column stem is INIT_BUCKING.
int parameterID = 469770256; //<<SAFETYCONTROLLER_INIT_BUCKING>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770256;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_BUCKING_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Noiseband block at 469770257. It is another literal-name value parameter with fixed 1.0 bounds.
int parameterID = 469770257; //<<SAFETYCONTROLLER_INIT_NOISEBAND>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770257;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_NOISEBAND_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Rotational direction detection timeout at 469770258.
int parameterID = 469770258; //<<SAFETYCONTROLLER_INIT_TIMEOUT_DETECT_ROTATIONAL_DIRECTION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770258;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_ROTATIONAL_DIRECTION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Deadzone integral measurement timeout at 469770259.
int parameterID = 469770259; //<<SAFETYCONTROLLER_INIT_TIMEOUT_MEASURE_DEADZONE_INTEGRAL>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770259;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_MEASURE_DEADZONE_INTEGRAL_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// The regulator parameter marginal area check timeout has the longest column name in this stretch.
// The string has to match the column exactly, character for character.
int parameterID = 469770260; //<<SAFETYCONTROLLER_INIT_TIMEOUT_CHECK_REGULATOR_PARAMETER_MARGINAL_AREA>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770260;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CHECK_REGULATOR_PARAMETER_MARGINAL_AREA_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Returns to language name 1536 with coded comment 10.1.1.13. It is the only coded block between
// 469770244 and 469770268.
int parameterID = 469770261; //<<SAFETYCONTROLLER_INIT_PIN_POSITION_AND_NOMINAL_RANGE_INCONSISTENT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770261;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.13";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_PIN_POSITION_AND_NOMINAL_RANGE_INCONSISTENT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Lower rotational angle limitation during initialisation. The upper counterpart follows at the
// next ID, and VALVE_ variants appear later at 469770398 and 469770399.
int parameterID = 469770262; //<<SAFETYCONTROLLER_INIT_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770262;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Upper counterpart of the block above. The two blocks differ only in their ID and the word UPPER
// in the column.
int parameterID = 469770263; //<<SAFETYCONTROLLER_INIT_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770263;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Sub init timeout at 469770264. Its column stem is INIT_TIMEOUT_SUB_INIT.
int parameterID = 469770264; //<<SAFETYCONTROLLER_INIT_TIMEOUT_SUB_INIT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770264;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SUB_INIT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Manual start position timeout at 469770265.
int parameterID = 469770265; //<<SAFETYCONTROLLER_INIT_TIMEOUT_START_POSITION_MAN>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770265;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_START_POSITION_MAN_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Zero point detection timeout at 469770266. A separate zero point shift parameter is added at
// 469770276 with a column that lacks INIT.
int parameterID = 469770266; //<<SAFETYCONTROLLER_INIT_TIMEOUT_ZERO_POINT_DETECTION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770266;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ZERO_POINT_DETECTION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Regulator not initialised at 469770267.
int parameterID = 469770267; //<<SAFETYCONTROLLER_INIT_REGULATOR_NOT_INITIALIZED>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770267;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_REGULATOR_NOT_INITIALIZED_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Adjust variant of the booster module switch-off timeout, kept apart from 469770252 by its own ID
// and its ADJUST column stem.
int parameterID = 469770268; //<<SAFETYCONTROLLER_INIT_TIMEOUT_ADJUST_SWITCH_OFF_TIME_BOOSTER_MODULE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770268;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ADJUST_SWITCH_OFF_TIME_BOOSTER_MODULE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Wrong operating mode uses language name 1536 with coded comment 10.1.1.5. 469770269 is followed
// directly by 469770271, so 469770270 is not added here.
int parameterID = 469770269; //<<SAFETYCONTROLLER_INIT_WRONG_OPERATING_MODE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770269;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.5";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_WRONG_OPERATING_MODE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Control quality bad warning, the warning counterpart of the error entry at 469770253. It uses a
// literal name and no comment.
int parameterID = 469770271; //<<SAFETYCONTROLLER_INIT_CONTROL_QUALITY_BAD_WARNING>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770271;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_WARNING_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// External abort uses coded comment 10.1.1.20. The next ID added is 469770276, so 469770273 to
// 469770275 are skipped.
int parameterID = 469770272; //<<SAFETYCONTROLLER_INIT_EXTERNAL_ABORT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770272;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.20";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_EXTERNAL_ABORT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Zero point shift too large. Unlike most entries above, its column stem has no INIT_ segment:
// NAMUR_ZERO_POINT_SHIFT_TOO_LARGE.
int parameterID = 469770276; //<<SAFETYCONTROLLER_ZERO_POINT_SHIFT_TOO_LARGE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770276;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_ZERO_POINT_SHIFT_TOO_LARGE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// PST start condition at 469770290. The cancel condition takes the next ID.
int parameterID = 469770290; //<<SAFETYCONTROLLER_PST_START_CONDITION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770290;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_PST_START_CONDITION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// PST cancel condition, paired with the start condition above.
int parameterID = 469770291; //<<SAFETYCONTROLLER_PST_CANCEL_CONDITION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770291;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_PST_CANCEL_CONDITION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// FST start condition at 469770296, six above the PST start condition. The cancel condition
// follows at 469770297.
int parameterID = 469770296; //<<SAFETYCONTROLLER_FST_START_CONDITION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770296;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_FST_START_CONDITION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// FST cancel condition, built like its PST counterpart.
int parameterID = 469770297; //<<SAFETYCONTROLLER_FST_CANCEL_CONDITION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770297;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_FST_CANCEL_CONDITION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// First of three pneumatic configuration entries at 469770340 to 469770342. All three columns
// start with NAMUR_PNEUMATIC_CONFIGURATION_.
int parameterID = 469770340; //<<SAFETYCONTROLLER_PNEUMATIC_CONFIGURATION_INVALID_CONFIGURATION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770340;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_INVALID_CONFIGURATION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// No pneumatic modules, the second pneumatic configuration entry.
int parameterID = 469770341; //<<SAFETYCONTROLLER_PNEUMATIC_CONFIGURATION_NO_PNEUMATIC_MODULES>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770341;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_NO_PNEUMATIC_MODULES_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Communication lost, the last pneumatic configuration entry.
int parameterID = 469770342; //<<SAFETYCONTROLLER_PNEUMATIC_CONFIGURATION_COMMUNICATION_LOST>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770342;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_COMMUNICATION_LOST_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Device temperature below limit at 469770384. The above-limit entry takes the next ID.
int parameterID = 469770384; //<<SAFETYCONTROLLER_DEVICE_TEMPERATURE_BELOW_LIMIT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770384;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_BELOW_LIMIT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Device temperature above limit. It differs from the previous block only in its ID and the word
// ABOVE.
int parameterID = 469770385; //<<SAFETYCONTROLLER_DEVICE_TEMPERATURE_ABOVE_LIMIT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770385;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_ABOVE_LIMIT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Main function running at 469770386.
int parameterID = 469770386; //<<SAFETYCONTROLLER_MAIN_FUNCTION_IS_RUNNING>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770386;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_MAIN_FUNCTION_IS_RUNNING_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Internal data processing error at 469770387.
int parameterID = 469770387; //<<SAFETYCONTROLLER_INTERNAL_DATA_PROCESSING_ERROR>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770387;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Valve I/P shutdown at 469770388. Its column stem begins with VALVE_, like the next several
// entries.
int parameterID = 469770388; //<<SAFETYCONTROLLER_VALVE_IP_SHUTDOWN>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770388;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_IP_SHUTDOWN_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Valve brown-out uses language name 1536 with coded comment 10.1.1.88.
int parameterID = 469770389; //<<SAFETYCONTROLLER_VALVE_BROWN_OUT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770389;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.88";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_BROWN_OUT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Operating mode not auto at 469770390. The next ID added is 469770393.
int parameterID = 469770390; //<<SAFETYCONTROLLER_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770390;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770393; //<<SAFETYCONTROLLER_VALVE_CURRENT_TOO_LOW>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770393;
// This block and the next use the literal name Nachricht löschen where the other literal-name
// blocks use Delete_Message. The source holds the character ö directly, so the file's text
// encoding has to be kept when saving edits.
parameter.defaultConstName = "Nachricht löschen";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_LOW_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Current too high uses the same Nachricht löschen literal as the current too low block above.
int parameterID = 469770394; //<<SAFETYCONTROLLER_VALVE_CURRENT_TOO_HI>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770394;
parameter.defaultConstName = "Nachricht löschen";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_HI_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770395; //<<SAFETYCONTROLLER_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770395;
// Language name 1536 without any comment. The cycle histogram entry is one of several blocks that
// set a name ID but no comment.
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770396; //<<SAFETYCONTROLLER_VALVE_TRAVEL_LIMIT_EXCEEDED>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770396;
// Travel limit exceeded also takes language name 1536 and sets no comment.
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_TRAVEL_LIMIT_EXCEEDED_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770397; //<<SAFETYCONTROLLER_VALVE_FORCED_VENTING>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770397;
// Forced venting returns to the literal Delete_Message name.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_FORCED_VENTING_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Lower rotational angle limitation in normal valve operation. The INIT_ variants of the same pair
// were added earlier at 469770262 and 469770263.
int parameterID = 469770398; //<<SAFETYCONTROLLER_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770398;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Upper counterpart of the block above, at 469770399.
int parameterID = 469770399; //<<SAFETYCONTROLLER_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770399;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// The tag starts with POSITIONER_OPTIONS_ and the column drops that prefix to NAMUR_OPTIONS_.
// Option module A1's binary input comes first, B1 takes the next ID, and A2, B2, A3 and B3 appear
// later.
int parameterID = 469770400; //<<POSITIONER_OPTIONS_OPTIONMODULE_A1_BINARYINPUT_ACTIVE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770400;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A1_BINARYINPUT_ACTIVE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Option module B1 binary input at 469770401.
int parameterID = 469770401; //<<POSITIONER_OPTIONS_OPTIONMODULE_B1_BINARYINPUT_ACTIVE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770401;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B1_BINARYINPUT_ACTIVE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Invalid option module combination at 469770402. The next ID added is 469770434.
int parameterID = 469770402; //<<POSITIONER_OPTIONS_OPTIONMODULES_COMBINATION_INVALID>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770402;
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULES_COMBINATION_INVALID_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770434; //<<SAFETYCONTROLLER_VALVE_CONTROL_DEVIATION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770434;
// Control deviation uses language name 1536 and no comment.
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_CONTROL_DEVIATION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770435; //<<SAFETYCONTROLLER_ENDPOSITION_SHIFT_LOWER>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770435;
parameter.defaultConstNameLangID = 1536;
// Lower end position shift uses coded comment 10.1.1.82. The upper shift at the next ID carries
// 10.1.1.84.
parameter.defaultConstComment = "Code 10.1.1.82";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_LOWER_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770436; //<<SAFETYCONTROLLER_ENDPOSITION_SHIFT_UPPER>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770436;
parameter.defaultConstNameLangID = 1536;
// Upper end position shift, the counterpart of the block above.
parameter.defaultConstComment = "Code 10.1.1.84";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_UPPER_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770437; //<<SAFETYCONTROLLER_HARDWARE_AMR_MAGNET_LOST>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770437;
// AMR magnet lost uses a literal name. The AMR signal entry that follows uses a language name
// instead.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770438; //<<SAFETYCONTROLLER_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770438;
parameter.defaultConstNameLangID = 1536;
// AMR signal out of range uses coded comment 10.1.1.78.
parameter.defaultConstComment = "Code 10.1.1.78";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770439; //<<SAFETYCONTROLLER_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770439;
// Communication board not detected at 469770439.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770440; //<<SAFETYCONTROLLER_HARDWARE_INITIALIZATION_KEY_JAMMED>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770440;
// Initialisation key jammed at 469770440.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_INITIALIZATION_KEY_JAMMED_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770441; //<<POSITIONER_OPTIONS_FORCED_VENTING_SWITCH_WRONG>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770441;
// Another POSITIONER_OPTIONS_ tag, this time with language name 1536 and no comment.
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_FORCED_VENTING_SWITCH_WRONG_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770442; //<<SAFETYCONTROLLER_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770442;
// First of four EEPROM error entries at 469770442 to 469770445, all with literal names.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770443; //<<SAFETYCONTROLLER_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770443;
// Non-critical main EEPROM error. It differs from the critical entry above only in its ID and the
// NON_ segment of its column.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770444; //<<SAFETYCONTROLLER_HARDWARE_PNEUMATICMODULE_A_EEPROM_CRITICAL_ERROR>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770444;
// Critical EEPROM error of pneumatic module A. Module B follows at the next ID.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_A_EEPROM_CRITICAL_ERROR_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770445; //<<SAFETYCONTROLLER_HARDWARE_PNEUMATICMODULE_B_EEPROM_CRITICAL_ERROR>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770445;
// Critical EEPROM error of pneumatic module B.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_B_EEPROM_CRITICAL_ERROR_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770446; //<<SAFETYCONTROLLER_VALVE_SIGNATURE_FAILURE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770446;
parameter.defaultConstNameLangID = 1536;
// Valve signature failure uses coded comment 10.1.1.49.
parameter.defaultConstComment = "Code 10.1.1.49";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_SIGNATURE_FAILURE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770447; //<<SAFETYCONTROLLER_SUPPLY_PRESSURE_OFF>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770447;
// Supply pressure off at 469770447. Supply pressure low follows directly.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OFF_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770448; //<<SAFETYCONTROLLER_SUPPLY_PRESSURE_LOW>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770448;
// Supply pressure low, built like the pressure off block.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_LOW_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770449; //<<SAFETYCONTROLLER_PRESSURE_SENSOR_LOST>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770449;
parameter.defaultConstNameLangID = 1536;
// Pressure sensor lost uses coded comment 10.1.1.29.
parameter.defaultConstComment = "Code 10.1.1.29";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_PRESSURE_SENSOR_LOST_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770450; //<<SAFETYCONTROLLER_SUPPLY_PRESSURE_OUT_OF_SPECIFICATION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770450;
// Supply pressure out of specification at 469770450.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OUT_OF_SPECIFICATION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770451; //<<SAFETYCONTROLLER_HARDWARE_EMERGENCY_RUNNING_ACTIVE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770451;
parameter.defaultConstName = "Delete_Message";
// The only block that sets both a literal name and a literal comment. The other literal-name
// blocks carry no comment, and every other coded comment goes with language name 1536.
parameter.defaultConstComment = "Code 10.1.1.43";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_EMERGENCY_RUNNING_ACTIVE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770452; //<<SAFETYCONTROLLER_VALVE_FRICTION_CHANGED_MID_POSITION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770452;
// Friction changed at mid position uses language name 1536 and no comment. The close position
// entry at 469770454 matches it, while the open position entry between them uses a literal name.
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_MID_POSITION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770453; //<<SAFETYCONTROLLER_VALVE_FRICTION_CHANGED_OPEN_POSITION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770453;
// Friction changed at open position uses the literal Delete_Message name.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_OPEN_POSITION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770454; //<<SAFETYCONTROLLER_VALVE_FRICTION_CHANGED_CLOSE_POSITION>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770454;
// Friction changed at close position uses language name 1536 without a comment.
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_CLOSE_POSITION_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770455; //<<SAFETYCONTROLLER_HARDWARE_EEPROM_LOGGING_SUSPENDED>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770455;
parameter.defaultConstNameLangID = 1536;
// EEPROM logging suspended uses coded comment 10.1.1.97.
parameter.defaultConstComment = "Code 10.1.1.97";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770456; //<<POSITIONER_OPTIONS_OPTIONMODULE_A2_BINARYINPUT_ACTIVE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770456;
// Option module A2 binary input at 469770456. B2, A3 and B3 take the next three IDs.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A2_BINARYINPUT_ACTIVE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770457; //<<POSITIONER_OPTIONS_OPTIONMODULE_B2_BINARYINPUT_ACTIVE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770457;
// Option module B2 binary input.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B2_BINARYINPUT_ACTIVE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770458; //<<POSITIONER_OPTIONS_OPTIONMODULE_A3_BINARYINPUT_ACTIVE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770458;
// Option module A3 binary input.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A3_BINARYINPUT_ACTIVE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
int parameterID = 469770459; //<<POSITIONER_OPTIONS_OPTIONMODULE_B3_BINARYINPUT_ACTIVE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469770459;
// Option module B3 binary input, the last of the option module entries.
parameter.defaultConstName = "Delete_Message";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B3_BINARYINPUT_ACTIVE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// The ID jumps to 469772881, and the remaining value parameters cover condensed states. All five
// use language name 1536 with a coded comment.
int parameterID = 469772881; //<<SAFETYCONTROLLER_INIT_CANCELED_QUALITY_CONDENSED_STATE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469772881;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.15";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_CANCELED_QUALITY_CONDENSED_STATE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// The tag comment has no VALVE_ segment, but the column string does. The code uses only the
// column.
int parameterID = 469772882; //<<SAFETYCONTROLLER_ROTATIONAL_ANGLE_LIMIT_CONDENSED_STATE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469772882;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.95";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMIT_CONDENSED_STATE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Initialisation rotational angle limit condensed state uses coded comment 10.1.1.22.
int parameterID = 469772883; //<<SAFETYCONTROLLER_INIT_ROTATIONAL_ANGLE_LIMIT_CONDENSED_STATE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469772883;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.22";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMIT_CONDENSED_STATE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Its ID 469772884 equals the first classification combo's 469768788 plus 4096, and both columns
// share the stem INIT_QUALITY_WARNING_CONDENSED_STATE.
int parameterID = 469772884; //<<SAFETYCONTROLLER_INIT_QUALITY_WARNING_CONDENSED_STATE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469772884;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.17";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_QUALITY_WARNING_CONDENSED_STATE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// 469772885 equals the INIT_TIMEOUT classification combo's 469768789 plus 4096, and both columns
// share the stem INIT_TIMEOUT_CONDENSED_STATE.
int parameterID = 469772885; //<<SAFETYCONTROLLER_INIT_TIMEOUT_CONDENSED_STATE>>
CUdoValueParameter parameter = new CUdoValueParameter(this);
parameter.defaultConstMinValue = 1.0;
parameter.defaultConstMaxValue = 1.0;
parameter.defaultConstID = 469772885;
parameter.defaultConstNameLangID = 1536;
parameter.defaultConstComment = "Code 10.1.1.24";
parameter.defaultConstDefaultValue = "1";
parameter.defaultFlags = (TParameterFlags)360;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CONDENSED_STATE_DELETE_MESSAGE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// First of seven state combos, each at its delete-message counterpart's ID plus 4096. For example,
// 469770241 plus 4096 gives 469774337, and the column repeats the NOMINAL_STROKE stem with
// _STATE_ID.
int parameterID = 469774337; //<<SAFETYCONTROLLER_INIT_NOMINAL_RANGE_TOO_SMALL_STATE>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
// The range string is written as two spans and one single value, 0..1;3..4;7, instead of the
// 0..255 of the classification combos.
parameter.defaultConstRangeString = "0..1;3..4;7";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469774337;
// A literal name State, no comment, and no defaultConstDefaultValue call. The default is whatever
// CUdoComboParameter holds when none is assigned.
parameter.defaultConstName = "State";
// Flag value 104, the same as the classification combos, though these combos set no default value.
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_NOMINAL_STROKE_TOO_SMALL_STATE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// State combo for stroke too small. Its ID is 469770242 plus 4096.
int parameterID = 469774338; //<<SAFETYCONTROLLER_INIT_STROKE_TOO_SMALL_STATE>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..1;3..4;7";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469774338;
parameter.defaultConstName = "State";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_STROKE_TOO_SMALL_STATE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// State combo for no movement at 469774339, paired with delete-message ID 469770243.
int parameterID = 469774339; //<<SAFETYCONTROLLER_INIT_NO_MOVEMENT_STATE>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..1;3..4;7";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469774339;
parameter.defaultConstName = "State";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_NO_MOVEMENT_STATE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// State combo for the prepare-for-initialisation timeout, paired with 469770244.
int parameterID = 469774340; //<<SAFETYCONTROLLER_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION_STATE>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..1;3..4;7";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469774340;
parameter.defaultConstName = "State";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION_STATE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// State combo for the travel range adjustment timeout, paired with 469770245.
int parameterID = 469774341; //<<SAFETYCONTROLLER_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_STATE>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..1;3..4;7";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469774341;
parameter.defaultConstName = "State";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_STATE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// State combo for the aerate transit time timeout, paired with 469770246.
int parameterID = 469774342; //<<SAFETYCONTROLLER_INIT_TIMEOUT_TRANSIT_TIME_AERATE_STATE>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..1;3..4;7";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469774342;
parameter.defaultConstName = "State";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_AERATE_STATE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}{
Dictionary<int, IBaseParameter> parameters = m_parameters;
// Last block in the method: the deaerate transit time state combo, paired with 469770247. Adding
// further state combos means keeping the same range string, table, name, flags and link index.
int parameterID = 469774343; //<<SAFETYCONTROLLER_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE_STATE>>
CUdoComboParameter parameter = new CUdoComboParameter(this);
parameter.defaultConstRangeString = "0..1;3..4;7";
parameter.defaultConstLinkedTableName = "NAMUR_Classification";
parameter.defaultConstID = 469774343;
parameter.defaultConstName = "State";
parameter.defaultFlags = (TParameterFlags)104;
parameter.communicationColumns = new String[]{"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE_STATE_ID"};
parameter.objectParameterLink = m_database.currentObjectParameterTable.links[45];
parameters.Add(parameterID, parameter);
}
}
}
}
