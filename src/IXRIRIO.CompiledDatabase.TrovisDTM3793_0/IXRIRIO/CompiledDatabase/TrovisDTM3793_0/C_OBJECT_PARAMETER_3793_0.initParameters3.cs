/*
 * Registers one fixed batch of value parameters in the inherited m_parameters table, keyed by an
 * integer that matches each parameter's own defaultConstID. The first part adds "Counter" and
 * "LastOccurance" entries whose single communication column names a PneuA NAMUR message, and links
 * all of them to links[3] of the current object parameter table. The PneuB region then adds
 * factory data entries with ranges, default strings, units, scaling and edit formats, linked to
 * links[4]. Every entry is built with this class as owner and with flags 104. The method reads
 * m_database.currentObjectParameterTable in each initializer, so that table must exist before the
 * method runs.
 */
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0{
   public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable{
   /// <summary>
   /// Builds each parameter as an object initializer inside the Add call, so all of its properties
   /// are set before the table receives it. The keys used here are all distinct. The PneuA keys
   /// form four runs: 50943258–50943273, 50943312–50943322, 50947349–50947369 and
   /// 50947408–50947418. The PneuB keys start at 67108864 and run in groups that begin 512 apart:
   /// 67108864, 67109376 and 67109888, with one more key at 67110400.
   /// </summary>
   private void initParameters3(){
   #pragma warning disable 219
    
    CUdoValueParameter pa;
    
   #pragma warning restore 219
      // Sets the pattern the first part repeats: the dictionary key and defaultConstID carry the
      // same number, here 50943258, the display name is the shared word "Counter", and the single
      // communication column is what tells this counter apart from the others. Evaluating links[3]
      // dereferences m_database and its currentObjectParameterTable, so a null at either step
      // throws NullReferenceException before anything is added.
      m_parameters.Add(50943258, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943258,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_NO_MODULE_IDENTIFICATION_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50943259 is one above the previous key, and the counter keys stay consecutive through
      // 50943273. Because the name "Counter" repeats, a lookup by name alone cannot pick out the
      // noiseband counter; the key or the column string must be used.
      m_parameters.Add(50943259, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943259,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOISEBAND_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // The aerate and deaerate transit time timeout counters sit on adjacent keys 50943260 and
      // 50943261. The LastOccurance entries later in this method keep the same
      // aerate-then-deaerate order.
      m_parameters.Add(50943260, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943260,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_AERATE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Deaerate counterpart of the entry above. Its column string differs from the aerate one
      // only in the DEAERATE word, so a change to one should be mirrored in the other.
      m_parameters.Add(50943261, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943261,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_DEAERATE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // The zero transit time counters for aerate and deaerate use keys 50943262 and 50943263.
      // Adding 4096 to each gives 50947358 and 50947359, the keys of the LastOccurance entries
      // whose columns carry the same message names.
      m_parameters.Add(50943262, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943262,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_AERATE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50943263 plus 4096 is 50947359, the LastOccurance entry for the same ZERO_DEAERATE
      // message. That fixed 4096 gap holds for every Counter in this method and the LastOccurance
      // entry with the matching column name.
      m_parameters.Add(50943263, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943263,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_DEAERATE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // The large transit time counters use keys 50943264 and 50943265. Their LastOccurance
      // partners are 50947360 and 50947361, again 4096 higher.
      m_parameters.Add(50943264, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943264,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_AERATE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Deaerate partner of key 50943264. Like every PneuA entry here, it links to links[3], so
      // all these counters share one object parameter link.
      m_parameters.Add(50943265, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943265,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_DEAERATE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Hysteresis measurement timeout counter on key 50943266. Its column name is the matching
      // …_LAST_OCCURANCE_ID column with the suffix swapped for COUNTER_ID, and that suffix swap is
      // the naming rule across both PneuA runs.
      m_parameters.Add(50943266, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943266,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_HYSTERESIS_MEASURE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50943267 pairs with 50947363. Both columns carry HYSTERESIS_TOO_LARGE, so renaming the
      // message on one side without the other would break the pairing that the key arithmetic
      // implies.
      m_parameters.Add(50943267, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943267,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Slope range counter on key 50943268. The entry sets no min, max, unit or default, only ID,
      // name, flags, column and link, which is the same minimal set used by all the PneuA entries.
      m_parameters.Add(50943268, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943268,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50943269 for the incomplete hysteresis counter. 50943269 + 4096 = 50947365, the
      // LastOccurance entry with the same HYSTERESIS_INCOMPLETE column stem.
      m_parameters.Add(50943269, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943269,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // IP offset counter on key 50943270. Its LastOccurance partner is 50947366.
      m_parameters.Add(50943270, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943270,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // The timeout and bad-value counters for the regulator parameter identification follow on
      // keys 50943271 and 50943272, matching the consecutive order of their LastOccurance entries
      // 50947367 and 50947368.
      m_parameters.Add(50943271, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943271,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50943272. Its column name carries no TIMEOUT word, which is the only difference from
      // the preceding regulator parameter column.
      m_parameters.Add(50943272, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943272,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Last key of the first counter run, 50943273. The next counter key is 50943312, a jump of
      // 39, and the LastOccurance keys jump by the same 39, from 50947369 to 50947408, so the 4096
      // pairing still holds across the gap.
      m_parameters.Add(50943273, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943273,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Starts the second counter run on key 50943312. These column names drop the INIT_ segment
      // that the first run carries, so the two runs can be told apart by column prefix as well as
      // by key.
      m_parameters.Add(50943312, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943312,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50943313, deaerate counterpart of the constipation counter above; its LastOccurance
      // partner is 50947409.
      m_parameters.Add(50943313, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943313,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Reduced performance counter for aerate on key 50943314. Its deaerate counterpart is not
      // adjacent but sits at 50943318, and the LastOccurance run keeps the same split at 50947410
      // and 50947414.
      m_parameters.Add(50943314, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943314,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // AMR sensor settings counter on key 50943315, paired with 50947411.
      m_parameters.Add(50943315, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943315,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // No movement counter on key 50943316. Like all counters here, it uses flags 104, so no
      // counter differs from the others in its flags.
      m_parameters.Add(50943316, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943316,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_NO_MOVEMENT_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50943317 for the daily constipation limit counter; 50943317 + 4096 = 50947413.
      m_parameters.Add(50943317, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943317,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Deaerate reduced performance counter on key 50943318. Keeping it four keys after its
      // aerate partner (50943314) mirrors the LastOccurance run, where 50947414 follows 50947410
      // by the same four.
      m_parameters.Add(50943318, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943318,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Friction counter on key 50943319. Its LastOccurance partner is at 50947415, where the
      // column text spells the word differently, so code matching the pair by string comparison
      // would not link them; the key offset does.
      m_parameters.Add(50943319, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943319,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_INCREASED_FRICTION_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // The two AMR counters, magnet lost and signal out of range, use keys 50943320 and 50943321,
      // one apart like their LastOccurance entries 50947416 and 50947417.
      m_parameters.Add(50943320, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943320,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50943321 closes the AMR pair; the entry shape is identical to its neighbours apart
      // from ID and column.
      m_parameters.Add(50943321, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943321,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Last counter, on key 50943322, paired with 50947418. After it the LastOccurance entries
      // begin.
      m_parameters.Add(50943322, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50943322,
         defaultConstName				= "Counter",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_COUNTER_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Starts the run of 21 consecutive LastOccurance keys, 50947349 through 50947369. The
      // display name is the literal "LastOccurance" on every one of them, so only the key and
      // column identify the message.
      m_parameters.Add(50947349, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947349,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_PREPARE_FOR_INITIALIZATION_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50947350 for the travel range adjustment timeout. The entry repeats the counter shape:
      // no range, unit or default, flags 104, links[3].
      m_parameters.Add(50947350, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947350,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Deaerate position out of range on key 50947351. This run places the deaerate position
      // before the aerate one at 50947352, the reverse of the aerate-first order of the transit
      // time entries.
      m_parameters.Add(50947351, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947351,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_DEAERATE_POSITION_OUT_OF_RANGE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Aerate position out of range on key 50947352, one above its deaerate counterpart.
      m_parameters.Add(50947352, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947352,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_AERATE_POSITION_OUT_OF_RANGE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50947353 for the range too small message. The following key 50947354 is the first of
      // the run that lines up 4096 above the first counter key.
      m_parameters.Add(50947353, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947353,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_RANGE_TOO_SMALL_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // 50947354 - 4096 = 50943258, the counter whose column carries the same
      // NO_MODULE_IDENTIFICATION message.
      m_parameters.Add(50947354, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947354,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_NO_MODULE_IDENTIFICATION_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Noiseband LastOccurance on key 50947355, 4096 above counter 50943259.
      m_parameters.Add(50947355, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947355,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOISEBAND_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Transit time timeout for aerate on key 50947356, matching counter 50943260; the deaerate
      // entry follows on 50947357.
      m_parameters.Add(50947356, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947356,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_AERATE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50947357 - 4096 = 50943261, the deaerate transit time timeout counter.
      m_parameters.Add(50947357, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947357,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_DEAERATE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Zero transit time for aerate on key 50947358. Moving this entry to another key would break
      // the 4096 gap to counter 50943262.
      m_parameters.Add(50947358, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947358,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_AERATE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50947359, deaerate zero transit time, paired with counter 50943263.
      m_parameters.Add(50947359, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947359,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_DEAERATE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Large transit time for aerate on key 50947360, paired with 50943264.
      m_parameters.Add(50947360, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947360,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_AERATE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50947361, deaerate large transit time, paired with 50943265.
      m_parameters.Add(50947361, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947361,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_DEAERATE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Hysteresis measurement timeout on key 50947362, paired with 50943266.
      m_parameters.Add(50947362, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947362,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_HYSTERESIS_MEASURE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50947363 for hysteresis too large, paired with 50943267.
      m_parameters.Add(50947363, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947363,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Slope out of range on key 50947364, 4096 above 50943268.
      m_parameters.Add(50947364, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947364,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50947365 for incomplete hysteresis, paired with counter 50943269.
      m_parameters.Add(50947365, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947365,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // IP offset too large on key 50947366, paired with 50943270.
      m_parameters.Add(50947366, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947366,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Regulator parameter identification timeout on key 50947367, paired with 50943271.
      m_parameters.Add(50947367, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947367,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50947368 for the bad regulator parameter message, paired with 50943272.
      m_parameters.Add(50947368, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947368,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Last key of this run, 50947369, paired with 50943273. The next LastOccurance key is
      // 50947408, 39 higher, the same jump the counters make.
      m_parameters.Add(50947369, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947369,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Starts the second LastOccurance run on key 50947408, 4096 above counter 50943312. Its
      // columns drop the INIT_ segment, like the second counter run.
      m_parameters.Add(50947408, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947408,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50947409 for deaerate constipation, paired with counter 50943313.
      m_parameters.Add(50947409, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947409,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Aerate reduced performance on key 50947410; its deaerate counterpart is four keys later at
      // 50947414, mirroring the counters.
      m_parameters.Add(50947410, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947410,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // AMR sensor settings on key 50947411, paired with 50943315.
      m_parameters.Add(50947411, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947411,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // No movement on key 50947412, paired with counter 50943316.
      m_parameters.Add(50947412, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947412,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_NO_MOVEMENT_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Daily constipation limit on key 50947413, 4096 above 50943317.
      m_parameters.Add(50947413, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947413,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Key 50947414, deaerate reduced performance, paired with 50943318.
      m_parameters.Add(50947414, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947414,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Friction entry on key 50947415, 4096 above counter 50943319. The column text here is used
      // exactly as written, so any lookup of this parameter by column must use this spelling.
      m_parameters.Add(50947415, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947415,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_INCREASED_FRICITON_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // AMR magnet lost on key 50947416, paired with 50943320.
      m_parameters.Add(50947416, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947416,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // AMR signal out of range on key 50947417, paired with 50943321.
      m_parameters.Add(50947417, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947417,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      // Last PneuA entry, key 50947418, paired with 50943322. Everything after this point links to
      // links[4] instead of links[3].
      m_parameters.Add(50947418, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 50947418,
         defaultConstName				= "LastOccurance",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_LAST_OCCURANCE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[3],
      });
      #region Module Table PneuB
      // The PneuB factory data entries add range and display settings the counters lack. This sine
      // offset range runs from -16384 to 16384, a span of 32768 centred on zero.
      // defaultConstComment adds a second, shorter text next to the name.
      m_parameters.Add(67108864, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -16384,
         defaultConstMaxValue				= 16384,
         defaultConstID				= 67108864,
         defaultConstName				= "AMR Sinus Offset",
         defaultConstComment				= "Sin Offset (WE)",
         defaultConstDefaultValue				= "",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_AMR_SINUS_OFFSET_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Cosine offset twin of the entry above, with the same ±16384 bounds and empty default
      // string; the two should be kept in step if either range changes.
      m_parameters.Add(67108865, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -16384,
         defaultConstMaxValue				= 16384,
         defaultConstID				= 67108865,
         defaultConstName				= "AMR Cosinus Offset",
         defaultConstComment				= "Cos Offset (WE)",
         defaultConstDefaultValue				= "",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_AMR_COSINUS_OFFSET_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Noiseband with range 0 to 1000 and default "3". The default is held as a string, not a
      // number, so it must parse to a value inside the range.
      m_parameters.Add(67108866, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 1000,
         defaultConstID				= 67108866,
         defaultConstName				= "AMR Rauschband Werksabgleich",
         defaultConstDefaultValue				= "3",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_AMR_NOISEBAND_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // The IP converter offset adds scaling: factor 0.01, edit format "%.1lf" and unit "%". The
      // upper bound 10000 scaled by 0.01 is 100. "%.1lf" prints one decimal place, so a shown
      // value of 12.34 would appear as 12.3. Unlike its neighbours, no default string is set here.
      m_parameters.Add(67108867, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67108867,
         defaultConstName				= "IP-Wandler Offset (Werksabgleich)",
         defaultConstUnit				= "%",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_FACTORY_SETTING_IP_CONVERTER_OFFSET_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Maximum IP converter current with range 0 to 4095 and default "4095", so the default sits
      // exactly on the upper bound and any lower maximum would put the default out of range.
      m_parameters.Add(67108868, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 4095,
         defaultConstID				= 67108868,
         defaultConstName				= "maximaler IP-Wandlerstrom",
         defaultConstComment				= "max IP Strom",
         defaultConstDefaultValue				= "4095",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_MAXIMUM_IP_CONVERTER_CURRENT_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // The first of eight AMR stroke values, all bounded at ±2000. Aerate defaults step down 750,
      // 500, 250 here and in the next two entries, then 100 for the zero point.
      m_parameters.Add(67108869, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -2000,
         defaultConstMaxValue				= 2000,
         defaultConstID				= 67108869,
         defaultConstName				= "AMR-Wert Belüften 75 prozent der Softwaredrossel",
         defaultConstDefaultValue				= "750",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_AERATE_PNEUMATIC_CHOKE_STROKE_VALUE_75_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Aerate 50 entry, default "500", halfway between the 75 and 25 defaults of 750 and 250.
      m_parameters.Add(67108870, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -2000,
         defaultConstMaxValue				= 2000,
         defaultConstID				= 67108870,
         defaultConstName				= "AMR-Wert Belüften 50 prozent der Softwaredrossel",
         defaultConstDefaultValue				= "500",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_AERATE_PNEUMATIC_CHOKE_STROKE_VALUE_50_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Aerate 25 entry, default "250", on the consecutive key 67108871.
      m_parameters.Add(67108871, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -2000,
         defaultConstMaxValue				= 2000,
         defaultConstID				= 67108871,
         defaultConstName				= "AMR-Wert Belüften 25 prozent der Softwaredrossel",
         defaultConstDefaultValue				= "250",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_AERATE_PNEUMATIC_CHOKE_STROKE_VALUE_25_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Aerate zero point, default "100", the smallest positive default in this group and still
      // inside ±2000.
      m_parameters.Add(67108872, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -2000,
         defaultConstMaxValue				= 2000,
         defaultConstID				= 67108872,
         defaultConstName				= "AMR-Wert Belüften Nullpunkt",
         defaultConstDefaultValue				= "100",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_AERATE_PNEUMATIC_CHOKE_STROKE_VALUE_ZERO_POINT_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Deaerate defaults mirror the aerate ones with negative signs: "-750" here against "750" on
      // key 67108869. The key offset between mirrored entries is four (67108873 - 67108869).
      m_parameters.Add(67108873, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -2000,
         defaultConstMaxValue				= 2000,
         defaultConstID				= 67108873,
         defaultConstName				= "AMR-Wert Entllüften 75 prozent der Softwaredrossel",
         defaultConstDefaultValue				= "-750",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_DEAERATE_PNEUMATIC_CHOKE_STROKE_VALUE_75_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Deaerate 50 entry, default "-500", mirror of key 67108870.
      m_parameters.Add(67108874, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -2000,
         defaultConstMaxValue				= 2000,
         defaultConstID				= 67108874,
         defaultConstName				= "AMR-Wert Entllüften 50 prozent der Softwaredrossel",
         defaultConstDefaultValue				= "-500",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_DEAERATE_PNEUMATIC_CHOKE_STROKE_VALUE_50_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Deaerate 25 entry, default "-250", mirror of key 67108871.
      m_parameters.Add(67108875, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -2000,
         defaultConstMaxValue				= 2000,
         defaultConstID				= 67108875,
         defaultConstName				= "AMR-Wert Entllüften 25 prozent der Softwaredrossel",
         defaultConstDefaultValue				= "-250",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_DEAERATE_PNEUMATIC_CHOKE_STROKE_VALUE_25_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Deaerate zero point, default "-100", mirror of key 67108872. After this key the PneuB keys
      // jump from 67108876 to 67108913.
      m_parameters.Add(67108876, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -2000,
         defaultConstMaxValue				= 2000,
         defaultConstID				= 67108876,
         defaultConstName				= "AMR-Wert Entllüften Nullpunkt",
         defaultConstDefaultValue				= "-100",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_DEAERATE_PNEUMATIC_CHOKE_STROKE_VALUE_ZERO_POINT_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // The four hysteresis characteristic points allow -1 to 10000 with factor 0.01 and unit "%".
      // At the bounds, -1 × 0.01 = -0.01 and 10000 × 0.01 = 100. No default string is set.
      m_parameters.Add(67108913, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -1,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67108913,
         defaultConstName				= "Hysterese Kennlinienpunkt 1 ",
         defaultConstUnit				= "%",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_CHARACTERISTIC_POINT1_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Second characteristic point on key 67108914, with settings identical to point 1.
      m_parameters.Add(67108914, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -1,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67108914,
         defaultConstName				= "Hysterese Kennlinienpunkt 2 ",
         defaultConstUnit				= "%",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_CHARACTERISTIC_POINT2_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Third characteristic point on key 67108915, with the same -1 to 10000 range.
      m_parameters.Add(67108915, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -1,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67108915,
         defaultConstName				= "Hysterese Kennlinienpunkt 3 ",
         defaultConstUnit				= "%",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_CHARACTERISTIC_POINT3_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Fourth characteristic point on key 67108916; the four keys are consecutive from 67108913.
      m_parameters.Add(67108916, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -1,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67108916,
         defaultConstName				= "Hysterese Kennlinienpunkt 4 ",
         defaultConstUnit				= "%",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_CHARACTERISTIC_POINT4_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Minimum stroke with range ±3000 and default "3000", the upper bound.
      m_parameters.Add(67108917, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -3000,
         defaultConstMaxValue				= 3000,
         defaultConstID				= 67108917,
         defaultConstName				= "AMR Minimaler Hub ",
         defaultConstDefaultValue				= "3000",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_MIN_STROKE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Maximum stroke with default "-3000", the lower bound of the same ±3000 range. The two
      // stroke defaults therefore start at opposite ends, reversed in sign from what their names
      // suggest, and changing one bound alters which default stays valid.
      m_parameters.Add(67108918, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -3000,
         defaultConstMaxValue				= 3000,
         defaultConstID				= 67108918,
         defaultConstName				= "AMR Maximaler Hub ",
         defaultConstDefaultValue				= "-3000",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_MAX_STROKE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Hysteresis itself uses the same -1 to 10000 range, 0.01 factor, "%.1lf" format and "%"
      // unit as the characteristic points.
      m_parameters.Add(67108919, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -1,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67108919,
         defaultConstName				= "Hysterese ",
         defaultConstUnit				= "%",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_HYSTERESIS_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // The positive slope shares the -1 to 10000 range but sets no conversion factor, format or
      // unit, so it is shown without scaling.
      m_parameters.Add(67108920, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -1,
         defaultConstMaxValue				= 10000,
         defaultConstID				= 67108920,
         defaultConstName				= "positive Steigung (Hysteresekennlinie) ",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_SLOPE_POSITIVE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Negative slope, configured exactly like the positive slope on the key before it. The next
      // key, 67109376, is 512 above 67108864.
      m_parameters.Add(67108921, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -1,
         defaultConstMaxValue				= 10000,
         defaultConstID				= 67108921,
         defaultConstName				= "negative Steigung (Hysteresekennlinie) ",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_SLOPE_NEGATIVE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Aerate Kp from factory settings, range 50 to 10000, factor 0.01, default "100". The range
      // starts at 50 rather than 0, so zero is not an accepted raw value.
      m_parameters.Add(67109376, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 50,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67109376,
         defaultConstName				= "Kp belüften (Werksabgleich)",
         defaultConstDefaultValue				= "100",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_FACTORY_SETTING_AERATE_KP_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Aerate Ki uses a much narrower range, 10 to 300, with default "100" inside it. Scaled by
      // 0.01, the bounds are 0.1 and 3.
      m_parameters.Add(67109377, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 10,
         defaultConstMaxValue				= 300,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67109377,
         defaultConstName				= "Ki belüften  (Werksabgleich)",
         defaultConstDefaultValue				= "100",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_FACTORY_SETTING_AERATE_KI_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Aerate Kd allows 0 to 10000, so unlike Kp and Ki, zero is within range; default "100".
      m_parameters.Add(67109378, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67109378,
         defaultConstName				= "Kd belüften (Werksabgleich)",
         defaultConstDefaultValue				= "100",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_FACTORY_SETTING_AERATE_KD_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Deaerate Kp with the same 50 to 10000 range and "100" default as aerate Kp on key
      // 67109376, three keys earlier.
      m_parameters.Add(67109379, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 50,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67109379,
         defaultConstName				= "Kp entlüften (Werksabgleich)",
         defaultConstDefaultValue				= "100",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_FACTORY_SETTING_DEAERATE_KP_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Deaerate Ki mirrors aerate Ki: 10 to 300, default "100".
      m_parameters.Add(67109380, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 10,
         defaultConstMaxValue				= 300,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67109380,
         defaultConstName				= "Ki entlüften (Werksabgleich)",
         defaultConstDefaultValue				= "100",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_FACTORY_SETTING_DEAERATE_KI_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Deaerate Kd mirrors aerate Kd: 0 to 10000, default "100".
      m_parameters.Add(67109381, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67109381,
         defaultConstName				= "Kd entlüften (Werksabgleich)",
         defaultConstDefaultValue				= "100",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_FACTORY_SETTING_DEAERATE_KD_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Aerate closed loop gain with range 50 to 10000 and default "100", the same bounds as the
      // Kp entries.
      m_parameters.Add(67109382, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 50,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67109382,
         defaultConstName				= "Kreisverstärkung belüften (Werksabgleich)",
         defaultConstDefaultValue				= "100",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_FACTORY_SETTING_CLOSED_LOOP_GAIN_AERATE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Deaerate closed loop gain, identical settings to the aerate one on key 67109382.
      m_parameters.Add(67109383, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 50,
         defaultConstMaxValue				= 10000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67109383,
         defaultConstName				= "Kreisverstärkung entlüften (Werksabgleich)",
         defaultConstDefaultValue				= "100",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_FACTORY_SETTING_CLOSED_LOOP_GAIN_DEAERATE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // The zero point allows -2000 to 8000 with default "5000" and unit "%". Scaled by 0.01,
      // these become -20, 80 and 50, so the default lies within the range.
      m_parameters.Add(67109384, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= -2000,
         defaultConstMaxValue				= 8000,
         defaultConstFormatEditValue				= "%.1lf",
         defaultConstConversionFactor				= 0.01,
         defaultConstID				= 67109384,
         defaultConstName				= "Nullpunkt (Werksabgleich)",
         defaultConstDefaultValue				= "5000",
         defaultConstUnit				= "%",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_FACTORY_SETTING_ZERO_POINT_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Reference radius with an upper bound of 2147483647, which is int.MaxValue, so any
      // non-negative 32-bit signed value is inside the range. Its key, 67109888, is 1024 above
      // 67108864.
      m_parameters.Add(67109888, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 2147483647,
         defaultConstID				= 67109888,
         defaultConstName				= "AMR Referenz Radius",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_AMR_REFERENCE_RADIUS_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Aerate dead time in "ms", range 0 to 30000, which is 0 to 30 seconds. No default string is
      // set for any of the timing entries.
      m_parameters.Add(67109889, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 30000,
         defaultConstID				= 67109889,
         defaultConstName				= "Totzeit belüften ",
         defaultConstUnit				= "ms",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_DEAD_TIME_AERATE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // The T63 aerate entry adds defaultConstShortName "T63". The deaerate T63 on key 67109894
      // uses the same short name, so the short name alone does not tell aerate from deaerate.
      m_parameters.Add(67109890, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 30000,
         defaultConstID				= 67109890,
         defaultConstName				= "T63 belüften ",
         defaultConstShortName				= "T63",
         defaultConstUnit				= "ms",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_TRANSIT_TIME_T63_AERATE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // T86 aerate, same 0 to 30000 ms range, short name "T86".
      m_parameters.Add(67109891, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 30000,
         defaultConstID				= 67109891,
         defaultConstName				= "T86 belüften ",
         defaultConstShortName				= "T86",
         defaultConstUnit				= "ms",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_TRANSIT_TIME_T86_AERATE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // T98 aerate, short name "T98", last of the four aerate timing keys 67109889–67109892.
      m_parameters.Add(67109892, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 30000,
         defaultConstID				= 67109892,
         defaultConstName				= "T98 belüften ",
         defaultConstShortName				= "T98",
         defaultConstUnit				= "ms",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_TRANSIT_TIME_T98_AERATE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // Deaerate dead time on key 67109893. The deaerate timing entries follow the aerate ones in
      // the same order, four keys later.
      m_parameters.Add(67109893, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 30000,
         defaultConstID				= 67109893,
         defaultConstName				= "Totzeit entlüften ",
         defaultConstUnit				= "ms",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_DEAD_TIME_DEAERATE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // T63 deaerate, four keys after T63 aerate, with the same short name and range.
      m_parameters.Add(67109894, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 30000,
         defaultConstID				= 67109894,
         defaultConstName				= "T63 entlüften ",
         defaultConstShortName				= "T63",
         defaultConstUnit				= "ms",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_TRANSIT_TIME_T63_DEAERATE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // T86 deaerate, mirror of key 67109891.
      m_parameters.Add(67109895, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 30000,
         defaultConstID				= 67109895,
         defaultConstName				= "T86 entlüften ",
         defaultConstShortName				= "T86",
         defaultConstUnit				= "ms",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_TRANSIT_TIME_T86_DEAERATE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // T98 deaerate, mirror of key 67109892, and the last of the timing entries.
      m_parameters.Add(67109896, pa = new CUdoValueParameter(this)
      {
         defaultConstMinValue				= 0,
         defaultConstMaxValue				= 30000,
         defaultConstID				= 67109896,
         defaultConstName				= "T98 entlüften ",
         defaultConstShortName				= "T98",
         defaultConstUnit				= "ms",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_TRANSIT_TIME_T98_DEAERATE_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      // The circuit board serial number sets no range, unit or default, only ID, name, flags,
      // column and links[4]. Its key, 67110400, is 1536 above the first PneuB key.
      m_parameters.Add(67110400, pa = new CUdoValueParameter(this)
      {
         defaultConstID				= 67110400,
         defaultConstName				= "Seriennummer der Leiterplatte",
         defaultFlags				= (TParameterFlags)104,
         communicationColumns				= new string[]{"PneumaticModulFactoryData_PneuB_SERIAL_NUMBER_PCB_ID"},
         objectParameterLink				= m_database.currentObjectParameterTable.links[4],
      });
      #endregion
      }
   }
}
