/*
 * Fills the parameter table with descriptors for one device's data points. Each descriptor is
 * built with an object initializer and then stored in m_parameters under the same integer its
 * defaultConstID holds. The entries fall into three groups by the link they take from
 * m_database.currentObjectParameterTable: links[7] for message last-occurrence values, links[8]
 * for AMR sensor readings and settings, and links[9] for identification data, reset actions and
 * valve data. Plain values use CUdoValueParameter and enumerations use CUdoComboParameter with a
 * linked table. Entries with their own behaviour use the nested CParameter0x… types, and some of
 * those also carry function IDs with argument resolvers. All the work is done by one private
 * method, so the database and its current object parameter table must exist before that method
 * runs.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
	public partial class C_OBJECT_PARAMETER_3793_0 : IXRIRIO.CoreDatabaseLogic.CBaseParameterTable {
        #region Initialize parameters
        /// <summary>
        /// Adds the entries in a fixed order, with one Add call per entry. Each initializer reads
        /// m_database.currentObjectParameterTable.links at the moment it runs, so that collection
        /// must already reach index 9. If a constructor or an Add call throws, the method stops and
        /// only the entries added before that point remain in m_parameters.
        /// </summary>
        private void initParameters7() {
    		// Opens the links[7] group of eighteen entries. All of them carry defaultConstName
    		// "LastOccurance", so the name never tells them apart; only the ID key and the
    		// message-specific communication column do. None of the eighteen sets a range, unit,
    		// format or conversion factor.
    		m_parameters.Add(67724579, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724579,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// The key passed to Add repeats defaultConstID, as in every entry in this method.
    		// Changing one without the other leaves the lookup key and the stored ID disagreeing.
    		m_parameters.Add(67724580, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724580,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// The IDs in this first run step by one, from 67724579 up to 67724585. Keeping them
    		// contiguous makes a missing or duplicated entry easy to spot when comparing against
    		// the column list.
    		m_parameters.Add(67724581, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724581,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// Column names are plain string literals, so the compiler checks nothing about them.
    		// Any edit must keep each string exactly as written, character for character.
    		m_parameters.Add(67724582, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724582,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// This is the longest column name in the group. It still follows the same pattern: a
    		// PneumaticNAMUR_Messages_PneuB prefix, then the message name, then a
    		// LAST_OCCURANCE_ID suffix.
    		m_parameters.Add(67724583, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724583,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// Same shape as its neighbours: flags 104, a single-element column array and links[7].
    		// The ID and the column are the only values that change from entry to entry.
    		m_parameters.Add(67724584, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724584,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// Last entry of the initialization-message run. The next ID jumps from 67724585 to
    		// 67724624, so the 38 values between them are not used in this method.
    		m_parameters.Add(67724585, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724585,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// Starts the second run of eleven entries, with IDs 67724624 through 67724634. These
    		// columns drop the INIT_ part of the message name that the first run carries.
    		m_parameters.Add(67724624, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724624,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// Pairs with the entry above: the same message family, with AERATE and DEAERATE as the
    		// only difference in the column.
    		m_parameters.Add(67724625, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724625,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// The reduced-performance aerate message gets 67724626, while its deaerate counterpart
    		// sits further down at 67724630. IDs follow the listing order here, not the pairing of
    		// the messages.
    		m_parameters.Add(67724626, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724626,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// Like the rest of the group, this entry reads links[7] at construction time. Moving
    		// it into another group means changing that index together with the ID.
    		m_parameters.Add(67724627, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724627,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// No range is given. Whatever default limits CUdoValueParameter applies without min
    		// and max therefore hold for every entry in this group.
    		m_parameters.Add(67724628, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724628,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_NO_MOVEMENT_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// This entry is keyed 67724629 and sits between the two reduced-performance entries,
    		// which take 67724626 and 67724630.
    		m_parameters.Add(67724629, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724629,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// Deaerate counterpart of the reduced-performance entry at 67724626. The two share
    		// every setting except the ID and the column.
    		m_parameters.Add(67724630, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724630,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// The column string must match its counterpart exactly as spelled, so it is left
    		// exactly as written.
    		m_parameters.Add(67724631, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724631,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_INCREASED_FRICITON_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// First of two AMR-related message entries at the end of the group. They are keyed
    		// 67724632 and 67724633.
    		m_parameters.Add(67724632, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724632,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// The column differs from the entry above only in its message part:
    		// SIGNAL_OUT_OF_RANGE instead of MAGNET_LOST.
    		m_parameters.Add(67724633, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724633,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// Last links[7] entry. The next block switches to links[8] and to IDs in the 134283xxx
    		// range.
    		m_parameters.Add(67724634, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 67724634,
				defaultConstName = "LastOccurance",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_LAST_OCCURANCE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
    		// Opens the links[8] group. The range runs from 0 to Int32.MaxValue, with a 0.01
    		// factor and a %.1lf format. Scaling a raw 1234 by 0.01 gives 12.34, which %.1lf
    		// renders as 12.3 mm/s.
    		m_parameters.Add(134283266, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283266,
        		defaultConstMinValue = 0, 
        		defaultConstMaxValue = 2147483647, 
        		defaultConstName = "Geschwindigkeit Ventil", 
        		defaultConstUnit = "mm/s", 
        		defaultConstFormatEditValue = "%.1lf", 
        		defaultConstConversionFactor = 0.01, 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_VALVE_SPEED_SCALED_MM_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Same German name as the entry above ("valve speed"). Only the unit (%/s instead of
    		// mm/s), the ID and the column differ, so the unit is what separates the two where
    		// names are listed.
    		m_parameters.Add(134283267, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283267,
        		defaultConstMinValue = 0, 
        		defaultConstMaxValue = 2147483647, 
        		defaultConstName = "Geschwindigkeit Ventil", 
        		defaultConstUnit = "%/s", 
        		defaultConstFormatEditValue = "%.1lf", 
        		defaultConstConversionFactor = 0.01, 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_VALVE_SPEED_SCALED_PC_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// The bounds -4096..4095 are the span of a 13-bit two's-complement value. The cosine
    		// entry below uses the same bounds, so both raw signals get identical limits.
    		m_parameters.Add(134283268, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283268,
        		defaultConstMinValue = -4096,
        		defaultConstMaxValue = 4095, 
        		defaultConstName = "Sin-Signal", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_RAW_SIN_SIGNAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Twin of the sine entry: same bounds, same link, no factor. It differs only in ID,
    		// name and column.
    		m_parameters.Add(134283269, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283269,
        		defaultConstMinValue = -4096,
        		defaultConstMaxValue = 4095, 
        		defaultConstName = "Cos-Signal", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_RAW_COS_SIGNAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Limited to 0..32767, the non-negative half of the signed 16-bit range. With no
    		// factor or unit, the number is kept raw.
    		m_parameters.Add(134283270, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283270,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 32767, 
        		defaultConstName = "AMR Arc Tan Signal", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_CURRENT_ARCTAN_SIGNAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Valve travel in percent. Raw -30000..30000 at factor 0.01 spans -300.0..300.0 %, and
    		// %.1lf keeps one decimal. It shares language ID 211 and short name PVw with the entry
    		// after it.
    		m_parameters.Add(134283271, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283271,
        		defaultConstMinValue = -30000,
        		defaultConstMaxValue = 30000, 
        		defaultConstNameLangID = 211, // Ventillage / Valve travel
        		defaultConstShortName = "PVw",
        		defaultConstComment = "Code 9.6 / 13.1.2.2",
        		defaultConstUnit = "%", 
        		defaultConstFormatEditValue = "%.1lf", 
        		defaultConstConversionFactor = 0.01,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_VALVE_POSITION_PV_W_SCALED_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// The same travel expressed as an angle. Raw -9000..9000 at 0.01 gives -90.0..90.0 °.
    		// Because the name text and short name equal those of the percent entry, the unit and
    		// the comment code are what distinguish them.
    		m_parameters.Add(134283272, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283272,
        		defaultConstMinValue = -9000,
        		defaultConstMaxValue = 9000, 
        		defaultConstNameLangID = 211, // Ventillage / Valve travel
        		defaultConstShortName = "PVw",
        		defaultConstComment = "Code 13.1.2.3 / 9.7",
        		defaultConstUnit = "°", 
        		defaultConstFormatEditValue = "%.1lf", 
        		defaultConstConversionFactor = 0.01,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_VALVE_POSITION_PV_W_DEGREE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Closed-position limit. Raw 0..4900 at factor 0.01 corresponds to 0.0..49.0 %, and
    		// the default string "500" lies inside that raw range. The open limit below starts at
    		// 5000, so the two raw ranges never overlap.
    		m_parameters.Add(134283308, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283308,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 4900, 
        		defaultConstName = "Grenze der diskreten Ventilposition \"Zu\"", 
        		defaultConstDefaultValue = "500",
        		defaultConstUnit = "%", 
        		defaultConstFormatEditValue = "%.1lf", 
        		defaultConstConversionFactor = 0.01,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_DISCRETE_VALVE_POSITION_LIMIT_CLOSE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Open-position limit. Raw 5000..10000 at 0.01 corresponds to 50.0..100.0 %, and the
    		// default 9500 times 0.01 gives 95.0. Raw values 4901 through 4999 fit neither limit.
    		m_parameters.Add(134283309, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283309,
        		defaultConstMinValue = 5000,
        		defaultConstMaxValue = 10000, 
        		defaultConstName = "Grenze der diskreten Ventilposition \"Auf\"", 
        		defaultConstDefaultValue = "9500",
        		defaultConstUnit = "%", 
        		defaultConstFormatEditValue = "%.1lf", 
        		defaultConstConversionFactor = 0.01,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_DISCRETE_VALVE_POSITION_LIMIT_OPEN_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Angle limit of 1..180 with default 30 and no factor, so it holds whole degrees. The
    		// lower bound of 1 excludes zero. Both the name and the comment come from language IDs
    		// rather than literals.
    		m_parameters.Add(134283310, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283310,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 180, 
        		defaultConstNameLangID = 1678, // Angle limit
        		defaultConstCommentLangID = 2305,
        		defaultConstDefaultValue = "30",
        		defaultConstUnit = "°", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_ROTATIONAL_ANGLE_LIMIT_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// The minimum of -1 is also the default "-1", so the default sits inside the range.
    		// Above that, the span matches the arctangent entry's 0..32767.
    		m_parameters.Add(134283311, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283311,
        		defaultConstMinValue = -1,
        		defaultConstMaxValue = 32767, 
        		defaultConstName = "Mittelstellung des Tanges", 
        		defaultConstDefaultValue = "-1",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_CENTER_POSITION_TANGENT_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Sine offset over the full signed 16-bit range, -32768..32767. The cosine and tangent
    		// offsets that follow repeat these bounds.
    		m_parameters.Add(134283312, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283312,
        		defaultConstMinValue = -32768,
        		defaultConstMaxValue = 32767, 
        		defaultConstName = "AMR Sinus Offset", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_SINUS_OFFSET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Same bounds and link as the sine offset. The ID, name and column are the only
    		// differences.
    		m_parameters.Add(134283313, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283313,
        		defaultConstMinValue = -32768,
        		defaultConstMaxValue = 32767, 
        		defaultConstName = "AMR Cosinus Offset", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_COSINUS_OFFSET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Third of the three offsets, with the same signed 16-bit limits and no factor.
    		m_parameters.Add(134283314, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283314,
        		defaultConstMinValue = -32768,
        		defaultConstMaxValue = 32767, 
        		defaultConstName = "AMR Tangens Offset", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_TANGENT_OFFSET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Reference radius from 0 up to Int32.MaxValue. It is kept raw, with no unit or
    		// factor.
    		m_parameters.Add(134283315, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283315,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 2147483647, 
        		defaultConstName = "AMR Referenz Radius", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_REFERENCE_RADIUS_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Center-position sine value. It reuses the -4096..4095 bounds of the raw sine signal
    		// and defaults to -1, which lies inside those bounds.
    		m_parameters.Add(134283316, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283316,
        		defaultConstMinValue = -4096,
        		defaultConstMaxValue = 4095, 
        		defaultConstName = "Sinuswert der Mittelstellung", 
        		defaultConstDefaultValue = "-1",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_CENTER_POSITION_SINUS_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Cosine counterpart of the entry above: same bounds, same -1 default, different ID
    		// and column.
    		m_parameters.Add(134283317, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283317,
        		defaultConstMinValue = -4096,
        		defaultConstMaxValue = 4095, 
        		defaultConstName = "Cosinuswert der Mittelstellung", 
        		defaultConstDefaultValue = "-1",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_CENTER_POSITION_COSINUS_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
    		// Tangent offset at the center position, over the full signed 16-bit range. Unlike the
    		// two center values above, it sets no default.
    		m_parameters.Add(134283318, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283318,
        		defaultConstMinValue = -32768,
        		defaultConstMaxValue = 32767, 
        		defaultConstName = "Tangenz Offset der Mittelstellung", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_CENTER_POSITION_TANGENT_OFFSET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // A combo entry takes a range string instead of min and max, and draws its choices
            // from the named linked table; here "0..1" gives two choices from AMR_Sensor_Settings.
            // It is built in a local first. The object initializer has set every property before
            // the Add below receives it.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter cParameter0x08010050 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134283344,
        		defaultConstRangeString = "0..1", 
				defaultConstLinkedTableName = "AMR_Sensor_Settings", 
        		defaultConstName = "AMR-Abgleich vorhanden", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_AMR_SENSOR_SETTINGS_ALIGNMENT_EXISTENT_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            };
    		// The key 134283344 equals 0x08010050 in hex, which is the suffix of the local's name.
    		// The two must change together.
    		m_parameters.Add(134283344, cParameter0x08010050);
            // Four choices (0..3) from AMRSensor_Discrete_Valve_Position. The name comes from
            // language ID 1691, not from a literal.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter cParameter0x0801005a = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134283354,
        		defaultConstRangeString = "0..3", 
				defaultConstLinkedTableName = "AMRSensor_Discrete_Valve_Position", 
        		defaultConstNameLangID = 1691, // Discrete valve position
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_DISCRETE_VALVE_POSITION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            };
    		// Added under 134283354, which is 0x0801005a and matches the local's name.
    		m_parameters.Add(134283354, cParameter0x0801005a);
    		// The current gain as a plain value from 0 to 3, with default "2". The combo below
    		// picks the gain mode from a table with one more choice (0..4).
    		m_parameters.Add(134283520, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134283520,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 3, 
        		defaultConstName = "AMR Verstärkung", 
        		defaultConstDefaultValue = "2",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_CURRENT_MAIN_AMR_SENSOR_GAIN_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Gain-mode combo. Its default "4" is the highest index of 0..4, the same pattern
            // every identification combo with a default follows further down.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter cParameter0x08010101 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134283521,
        		defaultConstRangeString = "0..4", 
				defaultConstLinkedTableName = "AMRSensor_Gain", 
        		defaultConstName = "AMR Modus Verstärkung", 
        		defaultConstDefaultValue = "4",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"AMRSensor_Main_MODE_MAIN_AMR_SENSOR_GAIN_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[8],
            };
    		// Added under 134283521, which is 0x08010101 and matches the local's name.
    		m_parameters.Add(134283521, cParameter0x08010101);
    		// Opens the links[9] group. The build revision is bounded 0..536870911, which equals
    		// 2^29 − 1.
    		m_parameters.Add(134348801, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134348801,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 536870911, 
        		defaultConstName = "Build Revision", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_BUILD_REVISION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Sets only ID, name, flags, column and link, with no range, unit, factor or default.
    		// The two circuit-board serial entries further down have the same minimal shape.
    		m_parameters.Add(134348802, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134348802,
        		defaultConstName = "Dummy", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_DUMMY_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
            // Firmware version uses a nested type and lists function ID 102 twice. Each of the two
            // argument rows resolves the integers 5, 2 and 2. The two arrays are kept the same
            // length, two and two. The range 0..65535 is the unsigned 16-bit span.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020020 cParameter0x08020020 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020020(this) {
				functionIDs = new int[] {102, 102},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database)
					}, 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database)
					}
				}, 
        		defaultConstID = 134348832,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 65535, 
        		defaultConstNameLangID = 263, // Firmware version
        		defaultConstComment = "Code 8.2.1",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_FIRMWARE_VERSION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added after its initializer has run, under 134348832, which is 0x08020020, the
    		// suffix of the local's name.
    		m_parameters.Add(134348832, cParameter0x08020020);
    		// Hardware version is 0..65535 with factor 0.01, so a raw 123 corresponds to 1.23. No
    		// format string is set, unlike the 0.01-factor entries in the AMR group, which use
    		// %.1lf.
    		m_parameters.Add(134348833, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134348833,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 65535, 
        		defaultConstName = "Hardware Version", 
        		defaultConstConversionFactor = 0.01,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_HARDWARE_VERSION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Hardware variant keeps the raw 0..65535 value, with no factor.
    		m_parameters.Add(134348834, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134348834,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 65535, 
        		defaultConstName = "Hardware Variant", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_HARDWARE_VARIANT_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// First of three build flags. Each is bounded 0..1, so only two values fit.
    		m_parameters.Add(134348848, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134348848,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 1, 
        		defaultConstName = "Build with local modifications", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_BUILD_WITH_LOCAL_MODIFICATIONS_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Same 0..1 bounds and link as the flag above. It differs in ID and column.
    		m_parameters.Add(134348849, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134348849,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 1, 
        		defaultConstName = "Build with mixed revisions", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_BUILD_WITH_MIXED_REVISIONS_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Last build flag. Its ID 134348850 continues the run from 134348848.
    		m_parameters.Add(134348850, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134348850,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 1, 
        		defaultConstName = "Debug Build", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_DEBUG_BUILD_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// The serial number reaches 16777215, which is 2^24 − 1. Its name and comment code are
    		// given, but the two serial entries after it carry no range at all.
    		m_parameters.Add(134348896, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134348896,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 16777215, 
        		defaultConstNameLangID = 264, // Serial number
        		defaultConstComment = "Code 8.2.2",
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_SERIAL_NUMBER_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Circuit-board serial ("Seriennummer der Leiterplatte"). It has only name, flags,
    		// column and link, the same minimal shape as the dummy entry.
    		m_parameters.Add(134348897, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134348897,
        		defaultConstName = "Seriennummer der Leiterplatte", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_SERIAL_NUMBER_PCB_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Electronics-carrier serial. Its shape is identical to the entry above apart from ID,
    		// name and column.
    		m_parameters.Add(134348898, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134348898,
        		defaultConstName = "Seriennummer des Elektronikträgers", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_SERIAL_NUMBER_ASSEMBLY_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
            // First action entry. It uses flags 360 instead of 104, and its min and max are both 1
            // with default "1", so 1 is the only value inside the range. Function 10 is listed
            // once, with the resolvers 1, 1 and a CLStringLinkResolver built with 1727. The later
            // function-10 resets pass 1350 in that third place instead.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020100 cParameter0x08020100 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020100(this) {
				functionIDs = new int[] {10},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1727, m_database)
					}
				}, 
        		defaultConstID = 134349056,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstNameLangID = 1726, // Restart device
        		defaultConstComment = "Code 11.4",
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_RESTART_DEVICE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Key 134349056 is 0x08020100 in hex.
    		m_parameters.Add(134349056, cParameter0x08020100);
            // Same function and integer arguments as the restart entry. The third argument changes
            // to 1350, and the comment code is Code 11.1.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020101 cParameter0x08020101 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020101(this) {
				functionIDs = new int[] {10},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)
					}
				}, 
        		defaultConstID = 134349057,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstNameLangID = 1325, // Diagnosis reset
        		defaultConstComment = "Code 11.1",
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_DIAGNOSIS_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349057, which is 0x08020101.
    		m_parameters.Add(134349057, cParameter0x08020101);
            // Its function-call block is identical to the diagnosis reset's. Only ID, name ID,
            // comment code and column differ.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020102 cParameter0x08020102 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020102(this) {
				functionIDs = new int[] {10},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)
					}
				}, 
        		defaultConstID = 134349058,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstNameLangID = 1326, // Standard reset
        		defaultConstComment = "Code 11.2",
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_STANDARD_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349058, which is 0x08020102.
    		m_parameters.Add(134349058, cParameter0x08020102);
            // A further reset with the same function-10 block, the 1..1 range and flags 360.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020103 cParameter0x08020103 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020103(this) {
				functionIDs = new int[] {10},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)
					}
				}, 
        		defaultConstID = 134349059,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstNameLangID = 1327, // Standard/advanced reset
        		defaultConstComment = "Code 11.3",
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_STANDARD_ADVANCED_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349059, which is 0x08020103.
    		m_parameters.Add(134349059, cParameter0x08020103);
            // Has the action flags and the 1..1 range, but sets neither functionIDs nor
            // functionCallParameters, unlike the function-10 resets around it. Its name is a
            // literal, not a language ID.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020104 cParameter0x08020104 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020104(this) {
        		defaultConstID = 134349060,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstName = "Production Reset", 
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_PRODUCTION_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349060, which is 0x08020104.
    		m_parameters.Add(134349060, cParameter0x08020104);
            // Same shape as the production reset: no function block, a literal name and the 1..1
            // range.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020105 cParameter0x08020105 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020105(this) {
        		defaultConstID = 134349061,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstName = "System Reset", 
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_SYSTEM_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349061, which is 0x08020105. The ID 134349062 is skipped before the
    		// next entry.
    		m_parameters.Add(134349061, cParameter0x08020105);
            // Function-10 reset with argument 1350. Unlike most of the numbered resets, it sets no
            // defaultConstComment.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020107 cParameter0x08020107 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020107(this) {
				functionIDs = new int[] {10},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)
					}
				}, 
        		defaultConstID = 134349063,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstNameLangID = 1329, // Endposition shift reset
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_ENDPOSTION_SHIFT_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349063, which is 0x08020107.
    		m_parameters.Add(134349063, cParameter0x08020107);
            // Same block and range as the endposition shift reset, with only ID, name ID and
            // column changed.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020108 cParameter0x08020108 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020108(this) {
				functionIDs = new int[] {10},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)
					}
				}, 
        		defaultConstID = 134349064,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstNameLangID = 1330, // Histogram reset
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_HISTOGRAM_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349064, which is 0x08020108. IDs 134349065 and 134349066 are skipped
    		// before the next entry.
    		m_parameters.Add(134349064, cParameter0x08020108);
            // Function-10 reset keyed 134349067, with language ID 1324 for its name.
            C_OBJECT_PARAMETER_3793_0.CParameter0x0802010b cParameter0x0802010b = new C_OBJECT_PARAMETER_3793_0.CParameter0x0802010b(this) {
				functionIDs = new int[] {10},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)
					}
				}, 
        		defaultConstID = 134349067,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstNameLangID = 1324, // PST configuration reset
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_PST_CONFIG_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349067, which is 0x0802010b.
    		m_parameters.Add(134349067, cParameter0x0802010b);
            // Function-10 reset that carries comment Code 11.5. The others in this run without a
            // comment are the endposition, histogram, PST, FST and prefilter resets.
            C_OBJECT_PARAMETER_3793_0.CParameter0x0802010c cParameter0x0802010c = new C_OBJECT_PARAMETER_3793_0.CParameter0x0802010c(this) {
				functionIDs = new int[] {10},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)
					}
				}, 
        		defaultConstID = 134349068,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstNameLangID = 1334, // Initialization reset
        		defaultConstComment = "Code 11.5",
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_INITIALIZATION_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349068, which is 0x0802010c.
    		m_parameters.Add(134349068, cParameter0x0802010c);
            // Same function block and limits as the reset above, with name ID 1328 and its own
            // column.
            C_OBJECT_PARAMETER_3793_0.CParameter0x0802010d cParameter0x0802010d = new C_OBJECT_PARAMETER_3793_0.CParameter0x0802010d(this) {
				functionIDs = new int[] {10},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)
					}
				}, 
        		defaultConstID = 134349069,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstNameLangID = 1328, // FST configuration reset
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_FST_CONFIG_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349069, which is 0x0802010d.
    		m_parameters.Add(134349069, cParameter0x0802010d);
            // Last function-10 reset. Its name is a German literal ("reset prefilter") rather than
            // a language ID.
            C_OBJECT_PARAMETER_3793_0.CParameter0x0802010e cParameter0x0802010e = new C_OBJECT_PARAMETER_3793_0.CParameter0x0802010e(this) {
				functionIDs = new int[] {10},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{ 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)
					}
				}, 
        		defaultConstID = 134349070,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstName = "Vorfilter rücksetzen", 
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_PREFILTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349070, which is 0x0802010e.
    		m_parameters.Add(134349070, cParameter0x0802010e);
    		// Function 19 receives six resolvers. The first resolves a caller link built with an
    		// empty string, and the rest are 2, 1, a prompt asking whether to delete all
    		// calibration data, -1, and a prompt asking whether to delete all data including
    		// calibration data. As a combo-style entry, its range "-1..4" and linked table replace
    		// the 1..1 limits.
    		C_OBJECT_PARAMETER_3793_0.CParameter0x0802010f cParameter0x0802010f = new C_OBJECT_PARAMETER_3793_0.CParameter0x0802010f(this) {
				functionIDs = new int[] {19},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("", m_database) {
							// The SortedList is created with capacity 1 and filled by a collection
							// initializer with one pair, mapping key -1 to the single name
							// "PreWrite". The same -1 is the lowest value of this entry's range
							// string.
							linkSource = new System.Collections.Generic.SortedList<int, string[]>(1) { {-1, new string[]{"PreWrite"}} }, 
						},
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Alle ABGLEICHSDATEN löschen?", m_database, true), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Alle Daten inkl.ABGLEICHSDATEN löschen? ", m_database, true), 
					}
				}, 
        		defaultConstID = 134349071,
        		defaultConstRangeString = "-1..4", 
				defaultConstLinkedTableName = "ResetPersistentMemorySegmentMain", 
        		defaultConstName = "Reset Persistent Data Main", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_PERSISTENT_DATA_RESET_MAIN_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
           };
    		// Added under 134349071, which is 0x0802010f.
    		m_parameters.Add(134349071, cParameter0x0802010f);
    		// Function-19 block identical to the main entry's. The range narrows to "-1..3", and
    		// the linked table becomes the pneumatic-module one.
    		C_OBJECT_PARAMETER_3793_0.CParameter0x08020110 cParameter0x08020110 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020110(this) {
				functionIDs = new int[] {19},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("", m_database) {
							// Each persistent-data entry constructs its own SortedList and
							// resolver instances, so no resolver object is shared between entries.
							linkSource = new System.Collections.Generic.SortedList<int, string[]>(1) { {-1, new string[]{"PreWrite"}} }, 
						},
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Alle ABGLEICHSDATEN löschen?", m_database, true), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Alle Daten inkl.ABGLEICHSDATEN löschen? ", m_database, true), 
					}
				}, 
        		defaultConstID = 134349072,
        		defaultConstRangeString = "-1..3", 
				defaultConstLinkedTableName = "ResetPersistentMemorySegmentPneumaticModule", 
        		defaultConstName = "Reset Persistent Data PMA", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_PERSISTENT_DATA_RESET_PMA_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
           };
    		// Added under 134349072, which is 0x08020110.
    		m_parameters.Add(134349072, cParameter0x08020110);
    		// Shares the linked table and the "-1..3" range with the entry above. Only ID, name
    		// and column differ, so a change to that table's choices reaches both entries.
    		C_OBJECT_PARAMETER_3793_0.CParameter0x08020111 cParameter0x08020111 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020111(this) {
				functionIDs = new int[] {19},
				functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][]{ 
					new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("", m_database) {
							// Same single "PreWrite" mapping under key -1 as the two previous
							// persistent-data entries.
							linkSource = new System.Collections.Generic.SortedList<int, string[]>(1) { {-1, new string[]{"PreWrite"}} }, 
						},
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Alle ABGLEICHSDATEN löschen?", m_database, true), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database), 
						new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Alle Daten inkl.ABGLEICHSDATEN löschen? ", m_database, true), 
					}
				}, 
        		defaultConstID = 134349073,
        		defaultConstRangeString = "-1..3", 
				defaultConstLinkedTableName = "ResetPersistentMemorySegmentPneumaticModule", 
        		defaultConstName = "Reset Persistent Data PMB", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_PERSISTENT_DATA_RESET_PMB_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
           };
    		// Added under 134349073, which is 0x08020111.
    		m_parameters.Add(134349073, cParameter0x08020111);
            // Action entry without a function block. It takes its name from language ID 1335 and
            // uses the usual 1..1 limits with default "1".
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020112 cParameter0x08020112 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020112(this) {
        		defaultConstID = 134349074,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstNameLangID = 1335, // User event log reset
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_USER_EVENT_LOG_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349074, which is 0x08020112.
    		m_parameters.Add(134349074, cParameter0x08020112);
            // Last action entry. Its name is a German literal ("valve final assembly reset"), and
            // it has no function block.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020113 cParameter0x08020113 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020113(this) {
        		defaultConstID = 134349075,
        		defaultConstMinValue = 1,
        		defaultConstMaxValue = 1, 
        		defaultConstName = "Ventilendmontage Reset", 
        		defaultConstDefaultValue = "1", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
				communicationColumns = new string[] {"Identification_Main_VALVE_FINISHED_CONSTRUCTION_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134349075, which is 0x08020113. Flags return to 104 from here on.
    		m_parameters.Add(134349075, cParameter0x08020113);
            // Text-style nested entry with no range, unit or factor. Like the article-code and
            // text-field entries below, it sets a default string alongside the usual fields.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08020200 cParameter0x08020200 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08020200(this) {
        		defaultConstID = 134349312,
        		defaultConstName = "SVN Verzweigung", 
        		defaultConstDefaultValue = "", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_SVN_REPOSITORY_PATH_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
           };
    		// Added under 134349312, which is 0x08020200.
    		m_parameters.Add(134349312, cParameter0x08020200);
    		// Supply pressure: raw 0..140 at factor 0.1 corresponds to 0.0..14.0 bar. No format
    		// string is given.
    		m_parameters.Add(134352896, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134352896,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 140, 
        		defaultConstNameLangID = 805, // Supply pressure
        		defaultConstUnit = "bar", 
        		defaultConstConversionFactor = 0.1,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_SUPPLY_PRESSURE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
            // Certification combo with three choices (0..2) and no default, unlike most
            // identification combos.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter cParameter0x08021200 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353408,
        		defaultConstRangeString = "0..2", 
				defaultConstLinkedTableName = "Identification_Certification", 
        		defaultConstNameLangID = 811, // Certification
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_CERTIFICATION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134353408, which is 0x08021200.
    		m_parameters.Add(134353408, cParameter0x08021200);
            // Two choices (0..1) and no default, the other identification combo that sets none.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter cParameter0x08021201 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353409,
        		defaultConstRangeString = "0..1", 
				defaultConstLinkedTableName = "Identification_SILDeactivationBehaviour", 
        		defaultConstNameLangID = 840, // SIL deactivation behaviour
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_SIL_DEACTIVATION_BEHAVIOUR_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            };
    		// Added under 134353409, which is 0x08021201. The following combos are added inline.
    		m_parameters.Add(134353409, cParameter0x08021201);
    		// From here on the combos are passed straight to Add without a local. The effect is
    		// the same, because the initializer completes before Add runs. Each of them defaults
    		// to the top index of its range: 3 of 0..3 here.
    		m_parameters.Add(134353410, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353410,
        		defaultConstRangeString = "0..3", 
				defaultConstLinkedTableName = "Identification_PrincipleOfOperation", 
        		defaultConstNameLangID = 799, // Principle of operation
        		defaultConstDefaultValue = "3", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_PRINCIPLE_OF_OPERATION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// The Identification_ActuatorMotion table and language ID 787 are also used by the
    		// valve-motion entry at 134353414.
    		m_parameters.Add(134353411, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353411,
        		defaultConstRangeString = "0..3", 
				defaultConstLinkedTableName = "Identification_ActuatorMotion", 
        		defaultConstNameLangID = 787, // Actuator motion
        		defaultConstDefaultValue = "3", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_ACTUATOR_MOTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Six choices (0..5), defaulting to the last one, 5.
    		m_parameters.Add(134353412, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353412,
        		defaultConstRangeString = "0..5", 
				defaultConstLinkedTableName = "Identification_ActuatorType", 
        		defaultConstNameLangID = 800, // Actuator type
        		defaultConstDefaultValue = "5", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_ACTUATOR_TYPE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Four choices with default 3. The name comes from language ID 16, far below the other
    		// identification name IDs.
    		m_parameters.Add(134353413, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353413,
        		defaultConstRangeString = "0..3", 
				defaultConstLinkedTableName = "Identification_ActuatorFailSafeAction", 
        		defaultConstNameLangID = 16, // Actuator fail-safe action
        		defaultConstDefaultValue = "3", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_ACTUATOR_FAIL_SAFE_ACTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Reuses the actuator-motion table and name ID 787, so its name text matches
    		// 134353411. Only the ID and the column tell the two apart.
    		m_parameters.Add(134353414, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353414,
        		defaultConstRangeString = "0..3", 
				defaultConstLinkedTableName = "Identification_ActuatorMotion", 
        		defaultConstNameLangID = 787, // Actuator motion
        		defaultConstDefaultValue = "3", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_VALVE_MOTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Eight choices (0..7) with default 7.
    		m_parameters.Add(134353415, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353415,
        		defaultConstRangeString = "0..7", 
				defaultConstLinkedTableName = "Identification_ValveStandard", 
        		defaultConstNameLangID = 788, // Valve standard
        		defaultConstDefaultValue = "7", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_VALVE_STANDARD_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Four choices (0..3) with default 3, from its own table.
    		m_parameters.Add(134353416, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353416,
        		defaultConstRangeString = "0..3", 
				defaultConstLinkedTableName = "Identification_FlowDirection", 
        		defaultConstNameLangID = 789, // Flow direction
        		defaultConstDefaultValue = "3", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_FLOW_DIRECTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Five choices (0..4) with default 4.
    		m_parameters.Add(134353417, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353417,
        		defaultConstRangeString = "0..4", 
				defaultConstLinkedTableName = "Identification_PressureBalancing", 
        		defaultConstNameLangID = 790, // Pressure balancing
        		defaultConstDefaultValue = "4", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_PRESSURE_BALANCING_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Eleven choices (0..10), the widest range among these combos, with default 10. The
    		// table name must stay exactly as written.
    		m_parameters.Add(134353418, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353418,
        		defaultConstRangeString = "0..10", 
				defaultConstLinkedTableName = "Identification_FacingLecageClass", 
        		defaultConstNameLangID = 791, // Leakage class
        		defaultConstDefaultValue = "10", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_FACING_LECAGE_CLASS_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Four choices with default 3, from Identification_KvsUnit.
    		m_parameters.Add(134353419, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353419,
        		defaultConstRangeString = "0..3", 
				defaultConstLinkedTableName = "Identification_KvsUnit", 
        		defaultConstNameLangID = 792, // Kvs unit
        		defaultConstDefaultValue = "3", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_KVS_UNIT_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Four choices with default 3, from Identification_PlugType.
    		m_parameters.Add(134353420, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353420,
        		defaultConstRangeString = "0..3", 
				defaultConstLinkedTableName = "Identification_PlugType", 
        		defaultConstNameLangID = 795, // Plug type
        		defaultConstDefaultValue = "3", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_PLUG_TYPE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Five choices with default 4.
    		m_parameters.Add(134353421, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353421,
        		defaultConstRangeString = "0..4", 
				defaultConstLinkedTableName = "Identification_ValveCharacteristic", 
        		defaultConstNameLangID = 794, // Valve characteristic curve
        		defaultConstDefaultValue = "4", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_VALVE_CHARACTERISTIC_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Last combo in the method: six choices with default 5.
    		m_parameters.Add(134353422, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this) {
        		defaultConstID = 134353422,
        		defaultConstRangeString = "0..5", 
				defaultConstLinkedTableName = "Identification_NoiseReduction", 
        		defaultConstNameLangID = 793, // Noise reduction
        		defaultConstDefaultValue = "5", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_NOISE_REDUCTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Effective actuator area 0..65535 in cm^2. With no factor, it holds whole square
    		// centimetres.
    		m_parameters.Add(134353456, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134353456,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 65535, 
        		defaultConstNameLangID = 801, // Effective actuator area
        		defaultConstUnit = "cm^2", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_EFFECTIVE_ACTUATOR_AREA_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Seat diameter: raw 0..6000 at factor 0.1 is 0.0..600.0 mm.
    		m_parameters.Add(134353457, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134353457,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 6000, 
        		defaultConstNameLangID = 786, // Seat diameter
        		defaultConstUnit = "mm", 
        		defaultConstConversionFactor = 0.1,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_VALVE_SEAT_DIAMETER_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Friction coefficient: raw 0..1000 at 0.1 is 0.0..100.0 N/mm. The next entry uses
    		// identical limits, unit and factor.
    		m_parameters.Add(134353472, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134353472,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 1000, 
        		defaultConstNameLangID = 784, // Friction of pressure load
        		defaultConstUnit = "N/mm", 
        		defaultConstConversionFactor = 0.1,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_FRICTION_COEFFICIENT_OF_PRESSURE_BALANCING_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Same bounds, unit and factor as the entry above, with a separate ID, name ID and
    		// column.
    		m_parameters.Add(134353473, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134353473,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 1000, 
        		defaultConstNameLangID = 785, // Friction with seal
        		defaultConstUnit = "N/mm", 
        		defaultConstConversionFactor = 0.1,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_FRICTION_COEFFICIENT_OF_FACING_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Upper pressure range: raw 0..655350 at 0.1 spans 0.0..65535.0 bar, with default
    		// "10". The lower-range entry at 134353520 shares these bounds and this factor but
    		// sets no default.
    		m_parameters.Add(134353488, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134353488,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 655350, 
        		defaultConstNameLangID = 803, // Upper range value of pressure transducer
        		defaultConstDefaultValue = "10",
        		defaultConstUnit = "bar", 
        		defaultConstConversionFactor = 0.1,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_HIGHER_SIGNAL_PRESSURE_RANGE_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Nominal size uses the same 0..655350 raw span and 0.1 factor, but no unit.
    		m_parameters.Add(134353489, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134353489,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 655350, 
        		defaultConstNameLangID = 783, // Nominal size
        		defaultConstConversionFactor = 0.1,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_VALVE_SIZE_DN_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Kvs value: raw 0..1000000 at 0.01 spans 0.00..10000.00. A raw 250 becomes 2.50,
    		// which %.1lf renders as 2.5.
    		m_parameters.Add(134353490, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134353490,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 1000000, 
        		defaultConstNameLangID = 796, // Kvs value
        		defaultConstFormatEditValue = "%.1lf", 
        		defaultConstConversionFactor = 0.01,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_KVS_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Order number position from 0 to Int32.MaxValue, kept raw.
    		m_parameters.Add(134353492, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134353492,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 2147483647, 
        		defaultConstNameLangID = 813, // Order number - position
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_ORDER_NUMBER_POSITION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
    		// Lower pressure range. It mirrors the bounds, unit and factor of the upper range at
    		// 134353488.
    		m_parameters.Add(134353520, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this) {
        		defaultConstID = 134353520,
        		defaultConstMinValue = 0,
        		defaultConstMaxValue = 655350, 
        		defaultConstNameLangID = 802, // Lower range value of pressure transducer
        		defaultConstUnit = "bar", 
        		defaultConstConversionFactor = 0.1,
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_LOWER_SIGNAL_PRESSURE_RANGE_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
            });
            // Article code as a nested text-style entry, named by language ID 810.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08021280 cParameter0x08021280 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08021280(this) {
        		defaultConstID = 134353536,
        		defaultConstNameLangID = 810, // Article code
        		defaultConstDefaultValue = "", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_ARTICLE_CODE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
           };
    		// Added under 134353536, which is 0x08021280.
    		m_parameters.Add(134353536, cParameter0x08021280);
            // First of five text fields. Their IDs run 134353552 to 134353556 and their name IDs
            // 777 to 781, each one step apart, and each field has its own nested type.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08021290 cParameter0x08021290 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08021290(this) {
        		defaultConstID = 134353552,
        		defaultConstNameLangID = 777, // Text field 1
        		defaultConstDefaultValue = "", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_TEXT_FIELD_1_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
           };
    		// Added under 134353552, which is 0x08021290.
    		m_parameters.Add(134353552, cParameter0x08021290);
            // Second text field. It matches the first except for ID, name ID, type and column.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08021291 cParameter0x08021291 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08021291(this) {
        		defaultConstID = 134353553,
        		defaultConstNameLangID = 778, // Text field 2
        		defaultConstDefaultValue = "", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_TEXT_FIELD_2_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
           };
    		// Added under 134353553, which is 0x08021291.
    		m_parameters.Add(134353553, cParameter0x08021291);
            // Third text field, with the same shape.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08021292 cParameter0x08021292 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08021292(this) {
        		defaultConstID = 134353554,
        		defaultConstNameLangID = 779, // Text field 3
        		defaultConstDefaultValue = "", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_TEXT_FIELD_3_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
           };
    		// Added under 134353554, which is 0x08021292.
    		m_parameters.Add(134353554, cParameter0x08021292);
            // Fourth text field, with the same shape.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08021293 cParameter0x08021293 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08021293(this) {
        		defaultConstID = 134353555,
        		defaultConstNameLangID = 780, // Text field 4
        		defaultConstDefaultValue = "", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_TEXT_FIELD_4_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
           };
    		// Added under 134353555, which is 0x08021293.
    		m_parameters.Add(134353555, cParameter0x08021293);
            // Fifth and last text field.
            C_OBJECT_PARAMETER_3793_0.CParameter0x08021294 cParameter0x08021294 = new C_OBJECT_PARAMETER_3793_0.CParameter0x08021294(this) {
        		defaultConstID = 134353556,
        		defaultConstNameLangID = 781, // Text field 5
        		defaultConstDefaultValue = "", 
				defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
				communicationColumns = new string[] {"Identification_Main_TEXT_FIELD_5_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[9],
           };
    		// Final Add, under 134353556 (0x08021294). The method returns right after it.
    		m_parameters.Add(134353556, cParameter0x08021294);
        }
        #endregion
	}
}
