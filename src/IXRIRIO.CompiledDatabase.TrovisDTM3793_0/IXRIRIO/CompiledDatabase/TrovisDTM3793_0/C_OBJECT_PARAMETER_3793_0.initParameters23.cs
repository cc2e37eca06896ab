/*
 * Fills the m_parameters table with 100 CUdoValueParameter entries, all built the same way: the
 * key passed to Add is repeated as defaultConstID, and each entry carries one communication column
 * name, the flags value 104, and the object-parameter link at index 45 of the current
 * object-parameter table. The first 48 entries are named "Counter" (keys 469782584 to 469782747).
 * The other 52 are named "LastOccurance" (keys 469786625 to 469786782). All are added in ascending
 * key order. From 469786680 on, each last-occurrence key is 4096 above the counter for the same
 * message, as with 469782584 and 469786680. Every entry reads
 * m_database.currentObjectParameterTable while it is built, so that table has to be in place
 * first.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
 
 
 
 
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
    public partial class C_OBJECT_PARAMETER_3793_0 : IXRIRIO.CoreDatabaseLogic.CBaseParameterTable {
        /// <summary>
        /// Runs straight through with no branches or loops: each brace block builds one parameter
        /// with an object initializer and hands it to m_parameters.Add, so one call adds 100
        /// entries. The method takes no arguments and keeps no state of its own. What a second call
        /// does with keys that are already present is decided by m_parameters.Add, not by this
        /// method. Every link is read from m_database while its entry is built, so
        /// m_database.currentObjectParameterTable must already be set, with an element at index 45,
        /// before this method is called.
        /// </summary>
        private void initParameters23() {
            {
                 // First counter: its key and defaultConstID are both 469782584. The
                 // last-occurrence entry for the same start-condition column stem is 469786680,
                 // exactly 4096 higher (469782584 + 4096 = 469786680).
                 m_parameters.Add(469782584,new CUdoValueParameter(this) {
                     defaultConstID = 469782584, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_FST_START_CONDITION_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // One above the previous key; its last-occurrence counterpart is 469786681
                 // (469782585 + 4096), which this method adds well after the counter run.
                 m_parameters.Add(469782585,new CUdoValueParameter(this) {
                     defaultConstID = 469782585, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_FST_CANCEL_CONDITION_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Keys jump here from 469782585 to 469782628, so they are not contiguous and no
                 // code should assume each key is the previous one plus one. The counterpart is
                 // 469786724.
                 m_parameters.Add(469782628,new CUdoValueParameter(this) {
                     defaultConstID = 469782628, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_INVALID_CONFIGURATION_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Middle of three pneumatic-configuration counters, 469782628 to 469782630. The
                 // matching last-occurrence entries, 469786724 to 469786726, keep the same order
                 // and spacing.
                 m_parameters.Add(469782629,new CUdoValueParameter(this) {
                     defaultConstID = 469782629, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_NO_PNEUMATIC_MODULES_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // The CUdoValueParameter constructor receives this table before the initializer
                 // assigns any property, so the constructor itself sees none of the values set
                 // inside the braces. Counterpart is 469786726.
                 m_parameters.Add(469782630,new CUdoValueParameter(this) {
                     defaultConstID = 469782630, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_COMMUNICATION_LOST_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Opens a run of seven consecutive counter keys, 469782672 to 469782678. Its
                 // last-occurrence counterpart, 469786768, also opens a run of seven consecutive
                 // keys.
                 m_parameters.Add(469782672,new CUdoValueParameter(this) {
                     defaultConstID = 469782672, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_BELOW_LIMT_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Each communicationColumns array here holds exactly one name. The trailing comma
                 // inside the array initializer is legal C# and adds no empty element. Counterpart
                 // is 469786769.
                 m_parameters.Add(469782673,new CUdoValueParameter(this) {
                     defaultConstID = 469782673, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_ABOVE_LIMT_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // defaultFlags is cast from the integer 104 rather than built from named
                 // TParameterFlags members. Every entry in this method uses that same value.
                 // Counterpart is 469786770.
                 m_parameters.Add(469782674,new CUdoValueParameter(this) {
                     defaultConstID = 469782674, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_MAIN_FUNCTION_IS_RUNNING_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // objectParameterLink is read from
                 // m_database.currentObjectParameterTable.links[45] at the moment this entry is
                 // built. A null table or a links collection without index 45 makes the call throw
                 // partway through, leaving only the earlier entries added.
                 m_parameters.Add(469782675,new CUdoValueParameter(this) {
                     defaultConstID = 469782675, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Like every counter here, defaultConstName is the shared text "Counter", so the
                 // name alone does not tell entries apart; the key and the column string do.
                 // Counterpart is 469786772.
                 m_parameters.Add(469782676,new CUdoValueParameter(this) {
                     defaultConstID = 469782676, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_IP_SHUTDOWN_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Counterpart is 469786773 (469782677 + 4096). Because keys rise through the
                 // whole method, a pair can be located by adding or subtracting 4096 and scanning
                 // forward or back.
                 m_parameters.Add(469782677,new CUdoValueParameter(this) {
                     defaultConstID = 469782677, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_BROWN_OUT_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Ends the seven-key run. The next counter key is 469782681, skipping 469782679
                 // and 469782680. The last-occurrence keys skip the matching 469786775 and
                 // 469786776, so the 4096 pairing holds across the gap.
                 m_parameters.Add(469782678,new CUdoValueParameter(this) {
                     defaultConstID = 469782678, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // First key after that gap; its counterpart is 469786777, which is 469782681 +
                 // 4096 and likewise the first last-occurrence key after the matching gap.
                 m_parameters.Add(469782681,new CUdoValueParameter(this) {
                     defaultConstID = 469782681, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_LOW_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Each entry sits in its own brace block. Nothing is declared inside these
                 // blocks, so they only group the statements and have no effect on scope.
                 // Counterpart is 469786778.
                 m_parameters.Add(469782682,new CUdoValueParameter(this) {
                     defaultConstID = 469782682, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_HI_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // The column string is stored exactly as written; nothing in this method trims,
                 // checks or rebuilds it. Counterpart is 469786779.
                 m_parameters.Add(469782683,new CUdoValueParameter(this) {
                     defaultConstID = 469782683, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // The first argument to Add and defaultConstID hold the same number, 469782684.
                 // An edit that changes one but not the other leaves the entry filed under a key
                 // that differs from its own ID. Counterpart is 469786780.
                 m_parameters.Add(469782684,new CUdoValueParameter(this) {
                     defaultConstID = 469782684, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_TRAVEL_LIMIT_EXCEEDED_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Counterpart is 469786781 (469782685 + 4096). Both entries use the
                 // forced-venting column stem, with COUNTER_ID and LAST_OCCURANCE_ID endings
                 // respectively.
                 m_parameters.Add(469782685,new CUdoValueParameter(this) {
                     defaultConstID = 469782685, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_FORCED_VENTING_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Lower rotational-angle limit counter. Its counterpart, 469786782, is the final
                 // entry this method adds.
                 m_parameters.Add(469782686,new CUdoValueParameter(this) {
                     defaultConstID = 469782686, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Upper rotational-angle limit counter; it follows the lower-limit counter
                 // 469782686 by one, keeping lower before upper.
                 m_parameters.Add(469782687,new CUdoValueParameter(this) {
                     defaultConstID = 469782687, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Starts the option-module binary-input counters. A1 and B1 are 469782688 and
                 // 469782689; the A2/B2 and A3/B3 counters come later, at 469782744 to 469782747.
                 m_parameters.Add(469782688,new CUdoValueParameter(this) {
                     defaultConstID = 469782688, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A1_BINARYINPUT_ACTIVE_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // B1 follows A1 by one key, and the later A2/B2 and A3/B3 pairs also place A
                 // before B.
                 m_parameters.Add(469782689,new CUdoValueParameter(this) {
                     defaultConstID = 469782689, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B1_BINARYINPUT_ACTIVE_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Last key of the run that began at 469782681. The next counter key jumps to
                 // 469782722.
                 m_parameters.Add(469782690,new CUdoValueParameter(this) {
                     defaultConstID = 469782690, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULES_COMBINATION_INVALID_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Starts a run of 26 consecutive counter keys, 469782722 to 469782747, which
                 // lasts to the end of the counter block.
                 m_parameters.Add(469782722,new CUdoValueParameter(this) {
                     defaultConstID = 469782722, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CONTROL_DEVIATION_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Lower end-position shift counter; the upper one follows at 469782724, keeping
                 // the lower-then-upper order seen with the rotational-angle counters.
                 m_parameters.Add(469782723,new CUdoValueParameter(this) {
                     defaultConstID = 469782723, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_LOWER_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Upper end-position shift counter, one key above the lower one at 469782723.
                 m_parameters.Add(469782724,new CUdoValueParameter(this) {
                     defaultConstID = 469782724, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_UPPER_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // First of the hardware counters in this run. Two related magnet-sensor counters
                 // sit side by side at 469782725 and 469782726.
                 m_parameters.Add(469782725,new CUdoValueParameter(this) {
                     defaultConstID = 469782725, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Signal-out-of-range counter, directly after the magnet-lost counter. Its
                 // construction differs from its neighbours only in key and column.
                 m_parameters.Add(469782726,new CUdoValueParameter(this) {
                     defaultConstID = 469782726, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Because the initializer assigns properties after the constructor returns,
                 // defaultConstID here is 469782727 only once the closing brace of the initializer
                 // is reached, before Add is called.
                 m_parameters.Add(469782727,new CUdoValueParameter(this) {
                     defaultConstID = 469782727, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Flags, name and link are the same as in every other counter here; only the key
                 // 469782728 and the column string are specific to this entry.
                 m_parameters.Add(469782728,new CUdoValueParameter(this) {
                     defaultConstID = 469782728, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_INITIALIZATION_KEY_JAMMED_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // An options counter placed among the hardware counters. Key order follows the
                 // numbers, not the prefix of the column names.
                 m_parameters.Add(469782729,new CUdoValueParameter(this) {
                     defaultConstID = 469782729, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_FORCED_VENTING_SWITCH_WRONG_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Critical-error counter for the main EEPROM; the non-critical one follows at
                 // 469782731.
                 m_parameters.Add(469782730,new CUdoValueParameter(this) {
                     defaultConstID = 469782730, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Non-critical counterpart of 469782730. The two differ only in key and the NON_
                 // token in the column name.
                 m_parameters.Add(469782731,new CUdoValueParameter(this) {
                     defaultConstID = 469782731, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pneumatic module A EEPROM counter; module B follows at 469782733, keeping A
                 // before B as the option-module counters do.
                 m_parameters.Add(469782732,new CUdoValueParameter(this) {
                     defaultConstID = 469782732, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_A_EEPROM_CRITICAL_ERROR_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Module B counterpart of 469782732, one key higher.
                 m_parameters.Add(469782733,new CUdoValueParameter(this) {
                     defaultConstID = 469782733, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_B_EEPROM_CRITICAL_ERROR_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Signature-failure counter; it is built the same way as its neighbours, with the
                 // shared flags 104 and link index 45.
                 m_parameters.Add(469782734,new CUdoValueParameter(this) {
                     defaultConstID = 469782734, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_SIGNATURE_FAILURE_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Starts four supply-pressure and sensor counters, 469782735 to 469782738, added
                 // in that key order.
                 m_parameters.Add(469782735,new CUdoValueParameter(this) {
                     defaultConstID = 469782735, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OFF_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Supply-pressure-low counter, one above the supply-pressure-off counter.
                 m_parameters.Add(469782736,new CUdoValueParameter(this) {
                     defaultConstID = 469782736, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_LOW_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pressure-sensor-lost counter, placed between the two supply-pressure groups by
                 // key.
                 m_parameters.Add(469782737,new CUdoValueParameter(this) {
                     defaultConstID = 469782737, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PRESSURE_SENSOR_LOST_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Out-of-specification counter, closing the pressure group at 469782738.
                 m_parameters.Add(469782738,new CUdoValueParameter(this) {
                     defaultConstID = 469782738, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OUT_OF_SPECIFICATION_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Emergency-running counter; it is added before the three friction counters that
                 // follow.
                 m_parameters.Add(469782739,new CUdoValueParameter(this) {
                     defaultConstID = 469782739, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_EMERGENCY_RUNNING_ACTIVE_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // First of three friction counters, mid position at 469782740; open and close
                 // positions follow at 469782741 and 469782742.
                 m_parameters.Add(469782740,new CUdoValueParameter(this) {
                     defaultConstID = 469782740, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_MID_POSITION_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Open-position friction counter, between the mid and close variants.
                 m_parameters.Add(469782741,new CUdoValueParameter(this) {
                     defaultConstID = 469782741, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_OPEN_POSITION_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Close-position friction counter, last of the three.
                 m_parameters.Add(469782742,new CUdoValueParameter(this) {
                     defaultConstID = 469782742, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_CLOSE_POSITION_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // EEPROM logging counter, the last hardware-prefixed counter before the
                 // A2/B2/A3/B3 option-module counters.
                 m_parameters.Add(469782743,new CUdoValueParameter(this) {
                     defaultConstID = 469782743, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // A2 option-module counter; together with A1 at 469782688, this places the A-side
                 // counters at 469782688, 469782744 and 469782746.
                 m_parameters.Add(469782744,new CUdoValueParameter(this) {
                     defaultConstID = 469782744, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A2_BINARYINPUT_ACTIVE_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // B2 option-module counter, one key above A2.
                 m_parameters.Add(469782745,new CUdoValueParameter(this) {
                     defaultConstID = 469782745, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B2_BINARYINPUT_ACTIVE_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // A3 option-module counter; its B3 partner follows at 469782747.
                 m_parameters.Add(469782746,new CUdoValueParameter(this) {
                     defaultConstID = 469782746, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A3_BINARYINPUT_ACTIVE_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Last counter, 469782747. The next entry switches defaultConstName to
                 // "LastOccurance" and jumps to 469786625.
                 m_parameters.Add(469782747,new CUdoValueParameter(this) {
                     defaultConstID = 469782747, defaultConstName = "Counter", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B3_BINARYINPUT_ACTIVE_COUNTER_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // First last-occurrence entry. From here to the end, only defaultConstName and
                 // the column ending change from the counter pattern; flags 104 and link index 45
                 // stay the same.
                 m_parameters.Add(469786625,new CUdoValueParameter(this) {
                     defaultConstID = 469786625, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_NOMINAL_STROKE_TOO_SMALL_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Second of the INIT last-occurrence entries, which run without gaps from
                 // 469786625 to 469786653.
                 m_parameters.Add(469786626,new CUdoValueParameter(this) {
                     defaultConstID = 469786626, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_STROKE_TOO_SMALL_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // The column strings in this block all end in LAST_OCCURANCE_ID, spelled as
                 // given, so any lookup by these names has to use the same spelling.
                 m_parameters.Add(469786627,new CUdoValueParameter(this) {
                     defaultConstID = 469786627, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_NO_MOVEMENT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // One of several INIT_TIMEOUT entries. Their keys are interleaved with other INIT
                 // entries rather than grouped together.
                 m_parameters.Add(469786628,new CUdoValueParameter(this) {
                     defaultConstID = 469786628, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Travel-range adjustment timeout entry at 469786629; it follows the
                 // prepare-for-initialization timeout by one key.
                 m_parameters.Add(469786629,new CUdoValueParameter(this) {
                     defaultConstID = 469786629, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Aerate transit-time entry; the deaerate variant follows at 469786631.
                 m_parameters.Add(469786630,new CUdoValueParameter(this) {
                     defaultConstID = 469786630, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_AERATE_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Deaerate transit-time entry, one above the aerate variant at 469786630.
                 m_parameters.Add(469786631,new CUdoValueParameter(this) {
                     defaultConstID = 469786631, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Regulator-parameter timeout entry; it is built like all the others, adding one
                 // element to m_parameters under key 469786632.
                 m_parameters.Add(469786632,new CUdoValueParameter(this) {
                     defaultConstID = 469786632, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Runtime aerate entry; the deaerate variant follows at 469786634, keeping aerate
                 // before deaerate as in the transit-time pair.
                 m_parameters.Add(469786633,new CUdoValueParameter(this) {
                     defaultConstID = 469786633, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Runtime deaerate entry, one above the aerate variant.
                 m_parameters.Add(469786634,new CUdoValueParameter(this) {
                     defaultConstID = 469786634, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Small-stroke entry at 469786635, the midpoint of the consecutive INIT run that
                 // started at 469786625.
                 m_parameters.Add(469786635,new CUdoValueParameter(this) {
                     defaultConstID = 469786635, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_SMALL_STROKE_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Booster-module switch-off timeout entry. A second booster-related timeout, for
                 // adjusting the switch-off time, appears later at 469786652.
                 m_parameters.Add(469786636,new CUdoValueParameter(this) {
                     defaultConstID = 469786636, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SWITCH_OFF_TIME_BOOSTER_MODULE_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // First of the control-quality entries: the error variant here is followed by
                 // aerate and deaerate boundary variants, while the warning variant sits apart at
                 // 469786655.
                 m_parameters.Add(469786637,new CUdoValueParameter(this) {
                     defaultConstID = 469786637, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_ERROR_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Aerate-boundary control-quality entry, one above the error variant.
                 m_parameters.Add(469786638,new CUdoValueParameter(this) {
                     defaultConstID = 469786638, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_AERATE_BOUNDARY_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Deaerate-boundary control-quality entry, completing the three consecutive
                 // control-quality keys 469786637 to 469786639.
                 m_parameters.Add(469786639,new CUdoValueParameter(this) {
                     defaultConstID = 469786639, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_DEAERATE_BOUNDARY_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Stored under 469786640. Its link and flags are the same as every other entry,
                 // so only the key and column string distinguish it.
                 m_parameters.Add(469786640,new CUdoValueParameter(this) {
                     defaultConstID = 469786640, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_BUCKING_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Noise-band entry at 469786641. This key ends the non-timeout INIT entries that
                 // sit between the control-quality group and the next timeout.
                 m_parameters.Add(469786641,new CUdoValueParameter(this) {
                     defaultConstID = 469786641, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_NOISEBAND_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Rotational-direction detection timeout, the first of two consecutive timeout
                 // entries (469786642 and 469786643).
                 m_parameters.Add(469786642,new CUdoValueParameter(this) {
                     defaultConstID = 469786642, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_ROTATIONAL_DIRECTION_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Dead-zone integral measurement timeout, one above the rotational-direction
                 // timeout.
                 m_parameters.Add(469786643,new CUdoValueParameter(this) {
                     defaultConstID = 469786643, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_MEASURE_DEADZONE_INTEGRAL_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Marginal-area check timeout; another regulator-parameter timeout appeared
                 // earlier at 469786632.
                 m_parameters.Add(469786644,new CUdoValueParameter(this) {
                     defaultConstID = 469786644, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CHECK_REGULATOR_PARAMETER_MARGINAL_AREA_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pin-position consistency entry at 469786645, directly before the two
                 // rotational-angle limitation INIT entries.
                 m_parameters.Add(469786645,new CUdoValueParameter(this) {
                     defaultConstID = 469786645, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_PINPOSITION_AND_NOMINAL_RANGE_INCONSISTENT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Lower-limit rotational-angle INIT entry; the upper one follows at 469786647,
                 // lower before upper as elsewhere in this method.
                 m_parameters.Add(469786646,new CUdoValueParameter(this) {
                     defaultConstID = 469786646, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Upper-limit rotational-angle INIT entry, one above the lower one.
                 m_parameters.Add(469786647,new CUdoValueParameter(this) {
                     defaultConstID = 469786647, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Sub-init timeout entry, the first of three consecutive timeout-related keys up
                 // to 469786650.
                 m_parameters.Add(469786648,new CUdoValueParameter(this) {
                     defaultConstID = 469786648, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SUB_INIT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Manual start-position timeout entry at 469786649.
                 m_parameters.Add(469786649,new CUdoValueParameter(this) {
                     defaultConstID = 469786649, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_START_POSITION_MAN_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Zero-point detection timeout entry. A separate zero-point entry outside the
                 // INIT group appears later at 469786660.
                 m_parameters.Add(469786650,new CUdoValueParameter(this) {
                     defaultConstID = 469786650, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ZERO_POINT_DETECTION_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Regulator-not-initialized entry at 469786651.
                 m_parameters.Add(469786651,new CUdoValueParameter(this) {
                     defaultConstID = 469786651, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_REGULATOR_NOT_INITIALIZED_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Booster switch-off adjustment timeout, the second booster-related timeout after
                 // the one at 469786636.
                 m_parameters.Add(469786652,new CUdoValueParameter(this) {
                     defaultConstID = 469786652, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ADJUST_SWITCH_OFF_TIME_BOOSTER_MODULE_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Wrong-operating-mode entry, the last key of the gap-free run from 469786625 to
                 // 469786653.
                 m_parameters.Add(469786653,new CUdoValueParameter(this) {
                     defaultConstID = 469786653, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_WRONG_OPERATING_MODE_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Keys skip 469786654 here, so the warning control-quality entry at 469786655 is
                 // not adjacent to the error variant at 469786637.
                 m_parameters.Add(469786655,new CUdoValueParameter(this) {
                     defaultConstID = 469786655, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_WARNING_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // External-abort entry, the last INIT-prefixed column in this method.
                 m_parameters.Add(469786656,new CUdoValueParameter(this) {
                     defaultConstID = 469786656, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_EXTERNAL_ABORT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Zero-point shift entry. Keys jump from 469786656 to 469786660 here and then on
                 // to 469786674.
                 m_parameters.Add(469786660,new CUdoValueParameter(this) {
                     defaultConstID = 469786660, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_ZERO_POINT_SHIFT_TOO_LARGE_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Partial-stroke start-condition entry; its cancel-condition partner follows at
                 // 469786675.
                 m_parameters.Add(469786674,new CUdoValueParameter(this) {
                     defaultConstID = 469786674, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PST_START_CONDITION_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Partial-stroke cancel-condition entry. The full-stroke pair that follows uses
                 // the same start-then-cancel order.
                 m_parameters.Add(469786675,new CUdoValueParameter(this) {
                     defaultConstID = 469786675, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PST_CANCEL_CONDITION_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // From here on, each entry is 4096 above a counter added earlier in this method:
                 // 469786680 - 4096 = 469782584, the first counter.
                 m_parameters.Add(469786680,new CUdoValueParameter(this) {
                     defaultConstID = 469786680, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_FST_START_CONDITION_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782585; 469786681 - 4096 = 469782585.
                 m_parameters.Add(469786681,new CUdoValueParameter(this) {
                     defaultConstID = 469786681, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_FST_CANCEL_CONDITION_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782628; the jump from 469786681 to 469786724 mirrors the
                 // counter jump from 469782585 to 469782628.
                 m_parameters.Add(469786724,new CUdoValueParameter(this) {
                     defaultConstID = 469786724, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_INVALID_CONFIGURATION_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782629, keeping the same position within the three-key
                 // pneumatic-configuration group.
                 m_parameters.Add(469786725,new CUdoValueParameter(this) {
                     defaultConstID = 469786725, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_NO_PNEUMATIC_MODULES_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782630, closing the pneumatic-configuration group on both
                 // sides.
                 m_parameters.Add(469786726,new CUdoValueParameter(this) {
                     defaultConstID = 469786726, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_COMMUNICATION_LOST_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782672 (469786768 - 4096) and opens a seven-key run that
                 // mirrors the counters 469782672 to 469782678.
                 m_parameters.Add(469786768,new CUdoValueParameter(this) {
                     defaultConstID = 469786768, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_BELOW_LIMIT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782673.
                 m_parameters.Add(469786769,new CUdoValueParameter(this) {
                     defaultConstID = 469786769, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_ABOVE_LIMIT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782674; like its counter, it is built with flags 104 and
                 // link index 45, so the pair differs only in key, name and column.
                 m_parameters.Add(469786770,new CUdoValueParameter(this) {
                     defaultConstID = 469786770, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_MAIN_FUNCTION_IS_RUNNING_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782675.
                 m_parameters.Add(469786771,new CUdoValueParameter(this) {
                     defaultConstID = 469786771, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782676 (469786772 - 4096).
                 m_parameters.Add(469786772,new CUdoValueParameter(this) {
                     defaultConstID = 469786772, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_IP_SHUTDOWN_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782677.
                 m_parameters.Add(469786773,new CUdoValueParameter(this) {
                     defaultConstID = 469786773, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_BROWN_OUT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782678 and ends the seven-key run. The next key skips
                 // 469786775 and 469786776, just as the counters skip 469782679 and 469782680.
                 m_parameters.Add(469786774,new CUdoValueParameter(this) {
                     defaultConstID = 469786774, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782681; 469786777 - 4096 = 469782681.
                 m_parameters.Add(469786777,new CUdoValueParameter(this) {
                     defaultConstID = 469786777, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_LOW_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782682.
                 m_parameters.Add(469786778,new CUdoValueParameter(this) {
                     defaultConstID = 469786778, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_HI_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782683.
                 m_parameters.Add(469786779,new CUdoValueParameter(this) {
                     defaultConstID = 469786779, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782684 (469786780 - 4096).
                 m_parameters.Add(469786780,new CUdoValueParameter(this) {
                     defaultConstID = 469786780, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_TRAVEL_LIMIT_EXCEEDED_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Pairs with counter 469782685.
                 m_parameters.Add(469786781,new CUdoValueParameter(this) {
                     defaultConstID = 469786781, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_FORCED_VENTING_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
            {
                 // Final entry; it pairs with counter 469782686 (469786782 - 4096). After this Add
                 // the method returns, and m_parameters holds the 100 entries added here in
                 // addition to whatever it held before the call.
                 m_parameters.Add(469786782,new CUdoValueParameter(this) {
                     defaultConstID = 469786782, defaultConstName = "LastOccurance", defaultFlags =(CoreObjects.TParameterFlags)104, 
                     communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_LAST_OCCURANCE_ID", }, 
                     objectParameterLink = m_database.currentObjectParameterTable.links[45], 
                 });
             }
        }
    }
}
