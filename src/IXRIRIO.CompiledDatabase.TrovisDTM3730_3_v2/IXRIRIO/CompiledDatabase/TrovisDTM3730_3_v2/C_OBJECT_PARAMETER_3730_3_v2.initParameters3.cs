/*
 * Fills m_parameters with parameter descriptors, one per integer key, and every key equals its
 * entry's defaultConstID in decimal (0x090000A2 is 150995106). Each descriptor receives the owning
 * table through its constructor. An object initializer then sets its range, default, display text,
 * communication column and the link it belongs to. Every 0x0900xxxx key uses links[6] with a
 * Regulator_Main column, and every 0x0901xxxx key uses links[7]. A few entries also carry link
 * resolvers, either as direct dependencies on another parameter ID or as argument lists paired
 * with numbered function IDs.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
    {
        /// <summary>
        /// Runs top to bottom with no branches. It needs m_parameters and m_database set up
        /// beforehand, and it needs m_database.currentObjectParameterTable.links to reach index 7,
        /// because every entry reads links[6] or links[7] while it is built. Keys are added in
        /// ascending order from 0x090000A2 to 0x09012104, and no key repeats within this method.
        /// </summary>
        private void initParameters3()
        {
            // A combo entry limits its value by a range string and names the lookup table its
            // choices come from. Here the range is 0..1 and the default "1" sits on the upper
            // bound. C# runs the constructor with this first, then assigns the initializer
            // properties in the order written, so objectParameterLink is read from the table only
            // when this entry is created.
            m_parameters.Add((int)0x090000A2, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Regulator_Control_Loop_Mode",
                defaultConstID=150995106,
                defaultConstName="Control Loop Mode",
                defaultConstDefaultValue="1",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_CONTROL_LOOP_MODE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // Same shape as the control loop mode entry, but defaultConstDefaultValue is never
            // set. It also adds a defaultConstComment, which is stored as plain text next to the
            // name.
            m_parameters.Add((int)0x090000A3, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Regulator_Movement",
                defaultConstID=150995107,
                defaultConstName="Ventilbewegung",
                defaultConstComment="aus gefiltertem Prozentwert",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_VALVE_POSITION_MOVEMENT_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // A value entry with no min or max, only a default of "1". Its flags are 360 rather
            // than the 104 used by most entries, and 360 equals 104 + 256. The flag-360 entries in
            // this method are the ones wired to reset, set, start, stop or confirm columns.
            m_parameters.Add((int)0x090000A4, new CUdoValueParameter(this){
                defaultConstID=150995108,
                defaultConstName="Zurücksetzen des I-Anteils",
                defaultConstDefaultValue="1",
                defaultFlags=(TParameterFlags)360,
                communicationColumns=new string[]{"Regulator_Main_RESET_INTEGRAL_PART_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // Min and max are both 1, so 1 is the only value inside the range, and it is also the
            // default. The same 1..1 range with default "1" and flags 360 recurs for the start,
            // stop and confirm entries under links[7].
            m_parameters.Add((int)0x090000A5, new CUdoValueParameter(this){
                defaultConstMinValue=(double)1,
                defaultConstMaxValue=(double)1,
                defaultConstID=150995109,
                defaultConstName="Speichern des Maximalen IP-Wandlerstroms",
                defaultConstDefaultValue="1",
                defaultFlags=(TParameterFlags)360,
                communicationColumns=new string[]{"Regulator_Main_SET_MAX_IP_CONVERTER_CURRENT_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // Uses the dedicated type CParameter0x090000c0 instead of CUdoValueParameter, while
            // taking the same initializer properties. The range is 100..65000 with conversion
            // factor 0.01, and the edit format "%.0lf" is a printf-style pattern that prints no
            // decimals. directDependencies holds a single CParameterLinkLinkResolver for ID
            // 151069190, which is 0x09012206. Entry 0x090000D0 depends on the same ID.
            m_parameters.Add((int)0x090000C0, new CParameter0x090000c0(this){
                defaultConstMinValue=(double)100,
                defaultConstMaxValue=(double)65000,
                defaultConstFormatEditValue="%.0lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=150995136,
                defaultConstName="Kreisverstärkung belüften",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_CURRENT_USED_CLOSED_LOOP_GAIN_AERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6],
                directDependencies=new CBaseLinkResolver[]{new CParameterLinkLinkResolver(151069190, "", m_database){
                    // The link source is a SortedList with one pair: key -1 mapped to a
                    // one-element array holding "Default". Every dependency resolver in this
                    // method builds its own list with new, so editing one list leaves the others
                    // unchanged.
                    linkSource=new SortedList<int, string[]>(){
                        {
                            -1,
                            new string[]{
                                "Default"}}}}}
            });
            // Deaerate counterpart of 0x090000C0. It has the same range, factor, format and flags.
            // It differs in key, ID, column and dependency, which is 151069191 (0x09012207), one
            // above the aerate dependency. Entry 0x090000D1 shares that dependency.
            m_parameters.Add((int)0x090000C1, new CParameter0x090000c1(this){
                defaultConstMinValue=(double)100,
                defaultConstMaxValue=(double)65000,
                defaultConstFormatEditValue="%.0lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=150995137,
                defaultConstName="Kreisverstärkung entlüften",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_CURRENT_USED_CLOSED_LOOP_GAIN_DEAERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6],
                directDependencies=new CBaseLinkResolver[]{new CParameterLinkLinkResolver(151069191, "", m_database){
                    // Same single -1 → "Default" link source as the aerate resolver, built as a
                    // separate instance.
                    linkSource=new SortedList<int, string[]>(){
                        {
                            -1,
                            new string[]{
                                "Default"}}}}}
            });
            // The persistent aerate gain takes its display name from defaultConstNameLangID 2459
            // instead of a literal defaultConstName, and carries the comment "Code 8.4.5". Range,
            // factor, format, flags and dependency ID 151069190 all match entry 0x090000C0. The
            // two aerate gain entries differ only in key, ID, naming and communication column.
            m_parameters.Add((int)0x090000D0, new CParameter0x090000d0(this){
                defaultConstMinValue=(double)100,
                defaultConstMaxValue=(double)65000,
                defaultConstFormatEditValue="%.0lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=150995152,
                defaultConstNameLangID=2459,
                defaultConstComment="Code 8.4.5",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_PERSISTENT_CLOSED_LOOP_GAIN_AERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6],
                directDependencies=new CBaseLinkResolver[]{new CParameterLinkLinkResolver(151069190, "", m_database){
                    // Another freshly built -1 → "Default" list, the third of four identical
                    // dependency link sources.
                    linkSource=new SortedList<int, string[]>(){
                        {
                            -1,
                            new string[]{
                                "Default"}}}}}
            });
            // The persistent deaerate gain pairs with 0x090000D0 the same way 0x090000C1 pairs
            // with 0x090000C0. It uses name language ID 2460, one above the aerate entry's 2459,
            // and depends on 151069191.
            m_parameters.Add((int)0x090000D1, new CParameter0x090000d1(this){
                defaultConstMinValue=(double)100,
                defaultConstMaxValue=(double)65000,
                defaultConstFormatEditValue="%.0lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=150995153,
                defaultConstNameLangID=2460,
                defaultConstComment="Code 8.4.9",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_PERSISTENT_CLOSED_LOOP_GAIN_DEAERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6],
                directDependencies=new CBaseLinkResolver[]{new CParameterLinkLinkResolver(151069191, "", m_database){
                    // The last of the four -1 → "Default" link sources. Any change to the
                    // dependency key or label has to be repeated in all four, because each is a
                    // separate literal.
                    linkSource=new SortedList<int, string[]>(){
                        {
                            -1,
                            new string[]{
                                "Default"}}}}}
            });
            // The first of four consecutive entries, 0x09001000 to 0x09001003. All four share
            // conversion factor 0.01, unit "%", flags 104 and the same comment. None sets min, max
            // or a default, so only the key, ID, name and column tell them apart.
            m_parameters.Add((int)0x09001000, new CUdoValueParameter(this){
                defaultConstConversionFactor=0.01,
                defaultConstID=150999040,
                defaultConstName="P-Anteil",
                defaultConstComment="Interner Entwicklungsparameter",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_PROPORTIONAL_PART_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // Second of the four unbounded percentage entries. Its key and ID are one above the
            // previous entry, 0x09001001 and 150999041.
            m_parameters.Add((int)0x09001001, new CUdoValueParameter(this){
                defaultConstConversionFactor=0.01,
                defaultConstID=150999041,
                defaultConstName="I-Anteil",
                defaultConstComment="Interner Entwicklungsparameter",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_INTEGRAL_PART_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // Third unbounded percentage entry, following the same layout.
            m_parameters.Add((int)0x09001002, new CUdoValueParameter(this){
                defaultConstConversionFactor=0.01,
                defaultConstID=150999042,
                defaultConstName="D-Anteil",
                defaultConstComment="Interner Entwicklungsparameter",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_DERIVATIVE_PART_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // Last of the four. Apart from the column name it differs from the others only in its
            // literal name.
            m_parameters.Add((int)0x09001003, new CUdoValueParameter(this){
                defaultConstConversionFactor=0.01,
                defaultConstID=150999043,
                defaultConstName="Stellsignal nach Kennlinie",
                defaultConstComment="Interner Entwicklungsparameter",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_CONTROL_SIGNAL_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // The first of three ParameterSwitch entries, 0x09001050 to 0x09001052. Each has a
            // numeric range, a default and the one-decimal format "%.1lf" with factor 0.01. Here
            // the range is 10..20000 and the default 250 lies inside it.
            m_parameters.Add((int)0x09001050, new CUdoValueParameter(this){
                defaultConstMinValue=(double)10,
                defaultConstMaxValue=(double)20000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=150999120,
                defaultConstName="ParameterSwitch Kp",
                defaultConstComment="Interner Entwicklungsparameter",
                defaultConstDefaultValue="250",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_PARAMETER_SWITCH_VALUE_KP_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // Range 10..10000, half the upper bound of the Kp entry, with default 800 inside it.
            m_parameters.Add((int)0x09001051, new CUdoValueParameter(this){
                defaultConstMinValue=(double)10,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=150999121,
                defaultConstName="ParameterSwitch Ki",
                defaultConstComment="Interner Entwicklungsparameter",
                defaultConstDefaultValue="800",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_PARAMETER_SWITCH_VALUE_KI_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // Minimum 50 rather than 10, maximum 20000, default 1000. This is the last entry bound
            // to links[6].
            m_parameters.Add((int)0x09001052, new CUdoValueParameter(this){
                defaultConstMinValue=(double)50,
                defaultConstMaxValue=(double)20000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=150999122,
                defaultConstName="ParameterSwitch Kd",
                defaultConstComment="Interner Entwicklungsparameter",
                defaultConstDefaultValue="1000",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Regulator_Main_PARAMETER_SWITCH_VALUE_KD_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x6]
            });
            // From here on every key has the 0x0901 prefix and every entry uses links[7]. All but
            // two columns start with Initialization_Main. Six combos in this stretch (0x09010000
            // to 0x09010003, 0x09010008 and 0x09010009) share the Activity_Parameter lookup table
            // and range 0..1, and none of them sets a default.
            m_parameters.Add((int)0x09010000, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Activity_Parameter",
                defaultConstID=151060480,
                defaultConstNameLangID=664,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_BATCH_INITIALIZATION_ACTIVITY_ACTIVE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Same table and range as the previous entry. It is named by language ID 1442, which
            // is close to the IDs 1443 and 1444 used by the zero point start and stop entries.
            m_parameters.Add((int)0x09010001, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Activity_Parameter",
                defaultConstID=151060481,
                defaultConstNameLangID=1442,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_ZERO_POINT_ADJUSTMENT_ACTIVITY_ACTIVE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Uses a literal name rather than a language ID. Its column drops the _ACTIVE part
            // found on 0x09010000's column.
            m_parameters.Add((int)0x09010002, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Activity_Parameter",
                defaultConstID=151060482,
                defaultConstName="Zustand Initialisierung intern (Activity Parameter)",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_BATCH_INITIALIZATION_ACTIVITY_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The zero point counterpart of 0x09010002, likewise named by a literal string.
            m_parameters.Add((int)0x09010003, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Activity_Parameter",
                defaultConstID=151060483,
                defaultConstName="Zustand Nullpunktabgleich intern (Activity Parameter)",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_ZERO_POINT_ADJUSTMENT_ACTIVITY_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The key jumps from 0x09010003 to 0x09010008. Keys do not have to be contiguous, only
            // unique.
            m_parameters.Add((int)0x09010008, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Activity_Parameter",
                defaultConstID=151060488,
                defaultConstName="Zustand Nur-Initialisierung",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_INITIALIZATION_ACTIVITY_ACTIVE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The last of the six Activity_Parameter combos, pairing with 0x09010008 as its
            // internal counterpart.
            m_parameters.Add((int)0x09010009, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Activity_Parameter",
                defaultConstID=151060489,
                defaultConstName="Zustand Nur-Initialisierung intern (Activity Parameter)",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_INITIALIZATION_ACTIVITY_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Start entry with its own parameter type and two function calls. functionIDs {10, 10}
            // line up by index with the two resolver arrays in functionCallParameters, so both
            // arrays must keep the same length. Array 0 holds a local link resolver for 12800
            // sourced from "PreWrite", the integer 3 and a literal prompt string. Array 1 holds
            // the integers 1 and 1 and language string 2504. The value range is 1..1 with flags
            // 360.
            m_parameters.Add((int)0x09010010, new CParameter0x09010010(this){
                defaultConstMinValue=(double)1,
                defaultConstMaxValue=(double)1,
                defaultConstID=151060496,
                defaultConstNameLangID=702,
                defaultConstComment="Code 7.21",
                defaultConstDefaultValue="1",
                defaultFlags=(TParameterFlags)360,
                communicationColumns=new string[]{"Initialization_Main_INITIALIZATION_START_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7],
                functionCallParameters=new CBaseLinkResolver[][]{
                    new CBaseLinkResolver[]{
                        new CLocalParameterLinkLinkResolver(12800, "", m_database){
                            // This link source maps key -1 to "PreWrite", whereas the dependency
                            // resolvers above map it to "Default". It is the only local parameter
                            // link in this method.
                            linkSource=new SortedList<int, string[]>(){
                                {
                                    -1,
                                    new string[]{
                                        "PreWrite"}}}},
                        new CIntLinkResolver(3, m_database),
                        new CStringLinkResolver("Ist alles richtig eingestellt?", m_database, true)},
                    new CBaseLinkResolver[]{
                        new CIntLinkResolver(1, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CLStringLinkResolver(2504, m_database)}},
                functionIDs=new int[]{10, 10}
            });
            // The stop entry is a plain CUdoValueParameter with no function calls, unlike the
            // start entry. Its range, default and flags otherwise match it: 1..1, "1", 360.
            m_parameters.Add((int)0x09010011, new CUdoValueParameter(this){
                defaultConstMinValue=(double)1,
                defaultConstMaxValue=(double)1,
                defaultConstID=151060497,
                defaultConstNameLangID=703,
                defaultConstDefaultValue="1",
                defaultFlags=(TParameterFlags)360,
                communicationColumns=new string[]{"Initialization_Main_INITIALIZATION_STOP_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // One function call, ID 10, taking one argument array of int 1, int 1 and language
            // string 2504. That array is built the same way as array 1 of the initialization start
            // entry, so both start entries share that second step. Without the first array there
            // is no "PreWrite" resolver or prompt string here.
            m_parameters.Add((int)0x09010012, new CParameter0x09010012(this){
                defaultConstMinValue=(double)1,
                defaultConstMaxValue=(double)1,
                defaultConstID=151060498,
                defaultConstNameLangID=1443,
                defaultConstComment="Code 7.22",
                defaultConstDefaultValue="1",
                defaultFlags=(TParameterFlags)360,
                communicationColumns=new string[]{"Initialization_Main_ZERO_POINT_ADJUSTMENT_START_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7],
                functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{
                    new CIntLinkResolver(1, m_database),
                    new CIntLinkResolver(1, m_database),
                    new CLStringLinkResolver(2504, m_database)}},
                functionIDs=new int[]{10}
            });
            // The zero point stop entry mirrors the initialization stop. It is a plain value type
            // with range 1..1 and flags 360.
            m_parameters.Add((int)0x09010013, new CUdoValueParameter(this){
                defaultConstMinValue=(double)1,
                defaultConstMaxValue=(double)1,
                defaultConstID=151060499,
                defaultConstNameLangID=1444,
                defaultConstDefaultValue="1",
                defaultFlags=(TParameterFlags)360,
                communicationColumns=new string[]{"Initialization_Main_ZERO_POINT_ADJUSTMENT_STOP_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The first of two confirm entries, each with range 1..1, default "1" and flags 360.
            // Its language ID is 22.
            m_parameters.Add((int)0x09010014, new CUdoValueParameter(this){
                defaultConstMinValue=(double)1,
                defaultConstMaxValue=(double)1,
                defaultConstID=151060500,
                defaultConstNameLangID=22,
                defaultConstComment="die aktuelle Ventilposition wird als Position1 übernommen",
                defaultConstDefaultValue="1",
                defaultFlags=(TParameterFlags)360,
                communicationColumns=new string[]{"Initialization_Main_CONFIRM_VALVE_POSITION_1_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The second confirm entry uses language ID 21, one below the first, even though its
            // key is one above.
            m_parameters.Add((int)0x09010015, new CUdoValueParameter(this){
                defaultConstMinValue=(double)1,
                defaultConstMaxValue=(double)1,
                defaultConstID=151060501,
                defaultConstNameLangID=21,
                defaultConstComment="die aktuelle Ventilposition wird als Position2 übernommen",
                defaultConstDefaultValue="1",
                defaultFlags=(TParameterFlags)360,
                communicationColumns=new string[]{"Initialization_Main_CONFIRM_VALVE_POSITION_2_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // A combo entry with its own lookup table and range 0..1, and no default.
            m_parameters.Add((int)0x09010030, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Initialization_Regulator_Initialized",
                defaultConstID=151060528,
                defaultConstName="Status Init",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_REGULATOR_INITIALIZED_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // A progress value bounded 0..100 with unit "%". It has no conversion factor or
            // format, unlike most other percentage entries here.
            m_parameters.Add((int)0x09010050, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)100,
                defaultConstID=151060560,
                defaultConstNameLangID=2006,
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_BATCH_INITIALIZATION_PROGRESS_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range -2500..12500 with factor 0.01 and format "%.1lf". Entry 0x09010080 uses
            // exactly the same range, factor, format and unit.
            m_parameters.Add((int)0x09010051, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-2500,
                defaultConstMaxValue=(double)12500,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151060561,
                defaultConstNameLangID=499,
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_NOM_SETPOINT_AERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The lower bound of 0 and upper bound of 32767 (Int16.MaxValue) are also used by the
            // current-init and valid-init valve position entries, 0x09011100 onward and 0x09012100
            // onward.
            m_parameters.Add((int)0x09010054, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)32767,
                defaultConstID=151060564,
                defaultConstNameLangID=1322,
                defaultConstComment="Code 7.16",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_LOWER_VALVE_POSITION_MAN_INIT_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The upper counterpart of 0x09010054, with the same 0..32767 range. Its code comment
            // is "Code 7.18" against "Code 7.16".
            m_parameters.Add((int)0x09010055, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)32767,
                defaultConstID=151060565,
                defaultConstNameLangID=1323,
                defaultConstComment="Code 7.18",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_UPPER_VALVE_POSITION_MAN_INIT_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The second 0..100 "%" progress entry. Like 0x09010050 it has no factor.
            m_parameters.Add((int)0x09010056, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)100,
                defaultConstID=151060566,
                defaultConstName="Nur-Init-Fortschritt",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_INITIALIZATION_PROGRESS_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The only range string here that starts below zero, "-1..0". Its default "-1" sits on
            // the lower bound. Its lookup table is Initialization_Step.
            m_parameters.Add((int)0x09010057, new CUdoComboParameter(this){
                defaultConstRangeString="-1..0",
                defaultConstLinkedTableName="Initialization_Step",
                defaultConstID=151060567,
                defaultConstNameLangID=1703,
                defaultConstComment="Code 7.26",
                defaultConstDefaultValue="-1",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_BATCH_INITIALIZATION_STEP_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Shares its range, factor, format and unit with 0x09010051 and adds the comment "Code
            // 7.19".
            m_parameters.Add((int)0x09010080, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-2500,
                defaultConstMaxValue=(double)12500,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151060608,
                defaultConstNameLangID=25,
                defaultConstComment="Code 7.19",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_VALVE_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range 30..65535 (UInt16.MaxValue) in seconds. The default "30" equals the minimum,
            // so any lower default would fall outside the range.
            m_parameters.Add((int)0x09010100, new CUdoValueParameter(this){
                defaultConstMinValue=(double)30,
                defaultConstMaxValue=(double)65535,
                defaultConstID=151060736,
                defaultConstName="Nachlaufzeit Nullpunkterkennung",
                defaultConstDefaultValue="30",
                defaultConstUnit="s",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_FOLLOW_UP_TIME_ZERO_POINT_DETECTION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // A counter bounded 0..65535 with no unit, factor or default.
            m_parameters.Add((int)0x09010160, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)65535,
                defaultConstID=151060832,
                defaultConstNameLangID=666,
                defaultConstComment="Code 10.1.10",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_ZERO_POINT_DETECTION_COUNT_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // A second counter with the same bounds. Its code comment, "Code 10.1.9", is one below
            // the one on 0x09010160.
            m_parameters.Add((int)0x09010161, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)65535,
                defaultConstID=151060833,
                defaultConstNameLangID=667,
                defaultConstComment="Code 10.1.9",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_INITIALIZATION_COUNT_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // A literal-named position bounded 0..32767, with no language ID, comment or default.
            m_parameters.Add((int)0x09010650, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)32767,
                defaultConstID=151062096,
                defaultConstName="minimale Ventilposition",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_USED_LOWER_VALVE_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Upper counterpart of 0x09010650, with the same bounds.
            m_parameters.Add((int)0x09010651, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)32767,
                defaultConstID=151062097,
                defaultConstName="maximale Ventilposition",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_USED_UPPER_VALVE_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // One of the only two entries with a null communication column. The array still has
            // one element, a null, so its length matches every other entry's column array. Flags
            // are 16777320, which is 104 + 16777216 (0x1000000). The default is set explicitly to
            // an empty string.
            m_parameters.Add((int)0x09011000, new CUdoValueParameter(this){
                defaultConstID=151064576,
                defaultConstNameLangID=2446,
                defaultConstComment="Code 13.2.1",
                defaultConstDefaultValue="",
                defaultFlags=(TParameterFlags)16777320,
                communicationColumns=new string[]{null},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Same layout as 0x09011000: null column, flags 16777320 and explicit empty default.
            // Only the key, ID, language ID and code comment differ.
            m_parameters.Add((int)0x09011001, new CUdoValueParameter(this){
                defaultConstID=151064577,
                defaultConstNameLangID=2447,
                defaultConstComment="Code 13.2.8",
                defaultConstDefaultValue="",
                defaultFlags=(TParameterFlags)16777320,
                communicationColumns=new string[]{null},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Start of the 0x090111xx block of CURRENT_INIT values. The 0x090121xx VALID_INIT
            // block mirrors keys 0x09011100 to 0x09011104 at +0x1000 with the same ranges,
            // language IDs and defaults, so a change to one side usually has a matching line on
            // the other.
            m_parameters.Add((int)0x09011100, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)32767,
                defaultConstID=151064832,
                defaultConstNameLangID=221,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_LOWER_VALVE_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Mirrors the lower position entry with language ID 222 and the same 0..32767 range.
            // 0x09012101 repeats it.
            m_parameters.Add((int)0x09011101, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)32767,
                defaultConstID=151064833,
                defaultConstNameLangID=222,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_UPPER_VALVE_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range 3..1000, and the default "3" equals the minimum. 0x09012102 repeats this entry
            // exactly, apart from key, ID and column.
            m_parameters.Add((int)0x09011102, new CUdoValueParameter(this){
                defaultConstMinValue=(double)3,
                defaultConstMaxValue=(double)1000,
                defaultConstID=151064834,
                defaultConstName="AMR-Rauschband",
                defaultConstDefaultValue="3",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_NOISEBAND_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range -27315..32767 with factor 0.01, format "%.1lf" and unit "°C". The default 2000
            // lies inside the range. It is one of the few bounds here below zero, and 0x09012103
            // copies it.
            m_parameters.Add((int)0x09011103, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-27315,
                defaultConstMaxValue=(double)32767,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151064835,
                defaultConstNameLangID=1637,
                defaultConstDefaultValue="2000",
                defaultConstUnit="°C",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_TEMPERATURE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Speed-based upper position, 0..32767, language ID 725. It is mirrored by 0x09012104,
            // the last entry in this method.
            m_parameters.Add((int)0x09011104, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)32767,
                defaultConstID=151064836,
                defaultConstNameLangID=725,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_SPEED_BASED_UPPER_VALVE_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range 0..10000 with factor 0.01, format "%.1lf" and unit "%". It has no default.
            m_parameters.Add((int)0x09011105, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151064837,
                defaultConstName="IP-Wandler Offset",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_IP_CONVERTER_OFFSET_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The first of seven entries, 0x09011106 to 0x0901110C, that share min -1, max 10000,
            // factor 0.01, format "%.1lf" and unit "%". The minimum of -1 sits one step below the
            // 0 that most other percentages start from.
            m_parameters.Add((int)0x09011106, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-1,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151064838,
                defaultConstName="Hysterese der Vorsteuerkennlinie",
                defaultConstComment="mittelwert der Beiden Messpunkte",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_PRE_CONTROL_CHARACTERISTIC_HYSTERESIS_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Default "1000" inside the -1..10000 range. The comment "1/m = Ks" is the same text
            // used on the negative slope entry below.
            m_parameters.Add((int)0x09011107, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-1,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151064839,
                defaultConstName="positive Steigung der Vorsteuerkennlinie",
                defaultConstComment="1/m = Ks",
                defaultConstDefaultValue="1000",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_PRE_CONTROL_CHARACTERISTIC_POSITIVE_SLOPE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Identical to the positive slope entry except for key, ID, name and column. It has
            // the same default of "1000".
            m_parameters.Add((int)0x09011108, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-1,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151064840,
                defaultConstName="negative Steigung der Vorsteuerkennlinie",
                defaultConstComment="1/m = Ks",
                defaultConstDefaultValue="1000",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_PRE_CONTROL_CHARACTERISTIC_NEGATIVE_SLOPE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The first of four characteristic points. The rising pair carries the comments
            // "Messpunkt 10%" then "Messpunkt 90%". These points set no default.
            m_parameters.Add((int)0x09011109, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-1,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151064841,
                defaultConstName="Vorsteuerungskennlinienpunkt 1 (steigender Ast)",
                defaultConstComment="Messpunkt 10%",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_PRE_CONTROL_CHARACTERISTIC_POINT_1_RISING_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Second rising point, commented "Messpunkt 90%".
            m_parameters.Add((int)0x0901110A, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-1,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151064842,
                defaultConstName="Vorsteuerungskennlinienpunkt 2 (steigender Ast)",
                defaultConstComment="Messpunkt 90%",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_PRE_CONTROL_CHARACTERISTIC_POINT_2_RISING_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The falling pair reverses the comment order: point 1 carries "Messpunkt 90%" and
            // point 2 carries "Messpunkt 10%".
            m_parameters.Add((int)0x0901110B, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-1,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151064843,
                defaultConstName="Vorsteuerungskennlinienpunkt 1 (fallender Ast)",
                defaultConstComment="Messpunkt 90%",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_PRE_CONTROL_CHARACTERISTIC_POINT_1_FALLING_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The last of the seven -1..10000 entries, commented "Messpunkt 10%".
            m_parameters.Add((int)0x0901110C, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-1,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151064844,
                defaultConstName="Vorsteuerungskennlinienpunkt 2 (fallender Ast)",
                defaultConstComment="Messpunkt 10%",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_PRE_CONTROL_CHARACTERISTIC_POINT_2_FALLING_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range 10..10000 with default "10" on the lower bound. Raising the minimum would
            // leave the default outside the range.
            m_parameters.Add((int)0x0901110D, new CUdoValueParameter(this){
                defaultConstMinValue=(double)10,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151064845,
                defaultConstNameLangID=231,
                defaultConstDefaultValue="10",
                defaultConstUnit="%",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_DEAD_ZONE_INTEGRAL_PART_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Combos 0x09011200 to 0x0901120C follow. Their range strings vary: this one is
            // "0..3", and others use "0..1", "0..2", "0..8" and "0..0". Each names a lookup table,
            // and none sets a default.
            m_parameters.Add((int)0x09011200, new CUdoComboParameter(this){
                defaultConstRangeString="0..3",
                defaultConstLinkedTableName="Initialization_Initialization_Mode",
                defaultConstID=151065088,
                defaultConstNameLangID=147,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_INITIALIZATION_MODE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // A two-value combo with its own lookup table. Its language ID is 16.
            m_parameters.Add((int)0x09011201, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Initialization_Fail_Safe_Position",
                defaultConstID=151065089,
                defaultConstNameLangID=16,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_FAIL_SAFE_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range "0..2" on the Initialization_Valve_Type table.
            m_parameters.Add((int)0x09011202, new CUdoComboParameter(this){
                defaultConstRangeString="0..2",
                defaultConstLinkedTableName="Initialization_Valve_Type",
                defaultConstID=151065090,
                defaultConstNameLangID=683,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_VALVE_TYPE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range "0..8", the widest combo range here. Its language ID 17 is also used by
            // 0x09011204 and 0x09011300.
            m_parameters.Add((int)0x09011203, new CUdoComboParameter(this){
                defaultConstRangeString="0..8",
                defaultConstLinkedTableName="Initialization_Pin_Position_Distance",
                defaultConstID=151065091,
                defaultConstNameLangID=17,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_PIN_POSITION_DISTANCE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range "0..0" uses the same value at both ends. The entry shares language ID 17 with
            // the distance combo above it.
            m_parameters.Add((int)0x09011204, new CUdoComboParameter(this){
                defaultConstRangeString="0..0",
                defaultConstLinkedTableName="Initialization_Pin_Position_Angle",
                defaultConstID=151065092,
                defaultConstNameLangID=17,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_PIN_POSITION_ANGLE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // A combo that carries a code comment, "Code 7.20", unlike its neighbours.
            m_parameters.Add((int)0x09011205, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Initialization_Valve_Rotational_Direction",
                defaultConstID=151065093,
                defaultConstNameLangID=23,
                defaultConstComment="Code 7.20",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_ROTATIONAL_DIRECTION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Same literal name, range 100..65000, factor and "%.0lf" format as 0x090000C0, but on
            // links[7]. It has a default of "1000" and no dependency resolver.
            m_parameters.Add((int)0x09011206, new CUdoValueParameter(this){
                defaultConstMinValue=(double)100,
                defaultConstMaxValue=(double)65000,
                defaultConstFormatEditValue="%.0lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065094,
                defaultConstName="Kreisverstärkung belüften",
                defaultConstDefaultValue="1000",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_CLOSED_LOOP_GAIN_AERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Deaerate counterpart of 0x09011206, with the same range and default "1000".
            m_parameters.Add((int)0x09011207, new CUdoValueParameter(this){
                defaultConstMinValue=(double)100,
                defaultConstMaxValue=(double)65000,
                defaultConstFormatEditValue="%.0lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065095,
                defaultConstName="Kreisverstärkung entlüften",
                defaultConstDefaultValue="1000",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_CLOSED_LOOP_GAIN_DEAERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // A two-value combo on its own lookup table. Its language ID is 750.
            m_parameters.Add((int)0x09011208, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Initialization_Bucking_Valve_Position",
                defaultConstID=151065096,
                defaultConstNameLangID=750,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_BUCKING_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Uses the JaNein lookup table with range 0..1.
            m_parameters.Add((int)0x09011209, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="JaNein",
                defaultConstID=151065097,
                defaultConstNameLangID=2448,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_POSITIVE_SLOPE_TO_LARGE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The second JaNein combo. Its language ID 2449 is one above the previous entry's
            // 2448.
            m_parameters.Add((int)0x0901120A, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="JaNein",
                defaultConstID=151065098,
                defaultConstNameLangID=2449,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_NEGATIVE_SLOPE_TO_LARGE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // A two-value combo with language ID 2539.
            m_parameters.Add((int)0x0901120B, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Initialization_Peripheral_Device",
                defaultConstID=151065099,
                defaultConstNameLangID=2539,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_PERIPHERAL_DEVICE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The last combo of the block. Its language ID is 2619.
            m_parameters.Add((int)0x0901120C, new CUdoComboParameter(this){
                defaultConstRangeString="0..1",
                defaultConstLinkedTableName="Initialization_Reversing_Amplifier",
                defaultConstID=151065100,
                defaultConstNameLangID=2619,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_REVERSING_AMPLIFIER_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range 0..99900 with factor 0.01 and unit "mm". The default "1500" lies inside it. It
            // shares language ID 45 with the angle entry below.
            m_parameters.Add((int)0x09011250, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)99900,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065168,
                defaultConstNameLangID=45,
                defaultConstDefaultValue="1500",
                defaultConstUnit="mm",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_NOMINAL_RANGE_DISTANCE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range 900..17000 with unit "°" and default "9000", both inside the range. The same
            // language ID 45 as the distance entry labels both.
            m_parameters.Add((int)0x09011251, new CUdoValueParameter(this){
                defaultConstMinValue=(double)900,
                defaultConstMaxValue=(double)17000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065169,
                defaultConstNameLangID=45,
                defaultConstDefaultValue="9000",
                defaultConstUnit="°",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_NOMINAL_RANGE_ANGLE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range 10..655 with default "10" on the lower bound. No factor or format is set, so
            // unlike 0x09011250 its mm value carries no 0.01 factor. Language ID 17 again.
            m_parameters.Add((int)0x09011300, new CUdoValueParameter(this){
                defaultConstMinValue=(double)10,
                defaultConstMaxValue=(double)655,
                defaultConstID=151065344,
                defaultConstNameLangID=17,
                defaultConstDefaultValue="10",
                defaultConstUnit="mm",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_USER_DEFINED_PIN_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range 0..18000, factor 0.01, unit "°", comment "Code 7.9". Language ID 47 is shared
            // with 0x09011502.
            m_parameters.Add((int)0x09011301, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)18000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065345,
                defaultConstNameLangID=47,
                defaultConstComment="Code 7.9",
                defaultConstUnit="°",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_NOMINAL_RANGE_ANGLE_MEASURED_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The first of six gain entries: aerate Kp, Ki and Kd, then deaerate Kp, Ki and Kd.
            // The aerate and deaerate sides share ranges and defaults. Kp is 10..10000 with
            // default 100.
            m_parameters.Add((int)0x09011302, new CUdoValueParameter(this){
                defaultConstMinValue=(double)10,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065346,
                defaultConstNameLangID=26,
                defaultConstDefaultValue="100",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_AERATE_KP_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Ki range 10..3000 with default 300.
            m_parameters.Add((int)0x09011303, new CUdoValueParameter(this){
                defaultConstMinValue=(double)10,
                defaultConstMaxValue=(double)3000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065347,
                defaultConstNameLangID=28,
                defaultConstDefaultValue="300",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_AERATE_KI_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Kd minimum 50, maximum 10000, default 200.
            m_parameters.Add((int)0x09011304, new CUdoValueParameter(this){
                defaultConstMinValue=(double)50,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065348,
                defaultConstNameLangID=29,
                defaultConstDefaultValue="200",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_AERATE_KD_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Deaerate Kp repeats the aerate Kp range and default.
            m_parameters.Add((int)0x09011305, new CUdoValueParameter(this){
                defaultConstMinValue=(double)10,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065349,
                defaultConstNameLangID=30,
                defaultConstDefaultValue="100",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_DEAERATE_KP_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Deaerate Ki repeats 10..3000 and default 300.
            m_parameters.Add((int)0x09011306, new CUdoValueParameter(this){
                defaultConstMinValue=(double)10,
                defaultConstMaxValue=(double)3000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065350,
                defaultConstNameLangID=31,
                defaultConstDefaultValue="300",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_DEAERATE_KI_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Deaerate Kd repeats 50..10000 and default 200. Its language ID 27 falls between the
            // aerate Kp's 26 and Ki's 28.
            m_parameters.Add((int)0x09011307, new CUdoValueParameter(this){
                defaultConstMinValue=(double)50,
                defaultConstMaxValue=(double)10000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065351,
                defaultConstNameLangID=27,
                defaultConstDefaultValue="200",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_DEAERATE_KD_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Entries 0x09011400 to 0x0901140B all use the range 0..2147483647 (Int32.MaxValue).
            // Most of them are timings in ms, and none sets a default.
            m_parameters.Add((int)0x09011400, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065600,
                defaultConstNameLangID=223,
                defaultConstUnit="ms",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_DEAD_TIME_AERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // One of only three entries in this method with defaultConstShortName. Only the aerate
            // T63, T86 and T98 entries have one, and their deaerate counterparts do not.
            m_parameters.Add((int)0x09011401, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065601,
                defaultConstNameLangID=224,
                defaultConstShortName="T63 bel.",
                defaultConstUnit="ms",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T63_AERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Aerate T86, with short name "T86 bel.".
            m_parameters.Add((int)0x09011402, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065602,
                defaultConstNameLangID=225,
                defaultConstShortName="T86 bel.",
                defaultConstUnit="ms",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T86_AERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Aerate T98, with short name "T98 bel.".
            m_parameters.Add((int)0x09011403, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065603,
                defaultConstNameLangID=226,
                defaultConstShortName="T98 bel.",
                defaultConstUnit="ms",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T98_AERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Deaerate dead time, language ID 734. The deaerate timing language IDs do not follow
            // key order.
            m_parameters.Add((int)0x09011404, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065604,
                defaultConstNameLangID=734,
                defaultConstUnit="ms",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_DEAD_TIME_DEAERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Deaerate T63, language ID 227, no short name.
            m_parameters.Add((int)0x09011405, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065605,
                defaultConstNameLangID=227,
                defaultConstUnit="ms",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T63_DEAERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Deaerate T86, language ID 228.
            m_parameters.Add((int)0x09011406, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065606,
                defaultConstNameLangID=228,
                defaultConstUnit="ms",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T86_DEAERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Deaerate T98, language ID 229.
            m_parameters.Add((int)0x09011407, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065607,
                defaultConstNameLangID=229,
                defaultConstUnit="ms",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T98_DEAERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Full Int32 range with a literal name and no unit.
            m_parameters.Add((int)0x09011408, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065608,
                defaultConstName="AMR-Geschwindigkeitsrauschband",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_SPEED_NOISEBAND_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Maximum aerate speed, full Int32 range, no unit.
            m_parameters.Add((int)0x09011409, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065609,
                defaultConstNameLangID=740,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_SPEED_MAX_AERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Deaerate counterpart of 0x09011409, language ID 741.
            m_parameters.Add((int)0x0901140A, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065610,
                defaultConstNameLangID=741,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_SPEED_MAX_DEAERATE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // A dedicated parameter type with unit "d.hh:mm:ss". functionIDs {8, 8} pair by index
            // with two empty resolver arrays, so both calls take no arguments. The array counts
            // still match one for one.
            m_parameters.Add((int)0x0901140B, new CParameter0x0901140b(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)2147483647,
                defaultConstID=151065611,
                defaultConstNameLangID=2333,
                defaultConstUnit="d.hh:mm:ss",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_TIMESTAMP_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7],
                functionCallParameters=new CBaseLinkResolver[][]{
                    new CBaseLinkResolver[0],
                    new CBaseLinkResolver[0]},
                functionIDs=new int[]{8, 8}
            });
            // Range 0..18000 with factor 0.01, format "%.1lf" and unit "°". Language ID 754 is
            // shared with the distance entry that follows.
            m_parameters.Add((int)0x09011500, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)18000,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065856,
                defaultConstNameLangID=754,
                defaultConstUnit="°",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_SPEED_BASED_NOMINAL_RANGE_ANGLE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Range 0..65535 with factor 0.01 and unit "mm", but no edit format, unlike the angle
            // entry.
            m_parameters.Add((int)0x09011501, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)65535,
                defaultConstConversionFactor=0.01,
                defaultConstID=151065857,
                defaultConstNameLangID=754,
                defaultConstUnit="mm",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_SPEED_BASED_NOMINAL_RANGE_DISTANCE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Same bounds and factor as 0x09011501 with no format. Language ID 47 is shared with
            // the measured angle entry 0x09011301.
            m_parameters.Add((int)0x09011502, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)65535,
                defaultConstConversionFactor=0.01,
                defaultConstID=151065858,
                defaultConstNameLangID=47,
                defaultConstUnit="mm",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_INIT_NOMINAL_RANGE_DISTANCE_MEASURED_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The only entry in this range of keys whose column lacks the INIT infix. It adds the
            // format "%.1lf" and the comment "Code 7.8".
            m_parameters.Add((int)0x09011503, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)65535,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151065859,
                defaultConstNameLangID=1693,
                defaultConstComment="Code 7.8",
                defaultConstUnit="mm",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_CURRENT_NOMINAL_RANGE_DISTANCE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // The 0x090121xx block of VALID_INIT values begins here. Each entry copies its
            // 0x090111xx counterpart's range, language ID and default, and only the key, ID and
            // column change. For example, 0x09012100 mirrors 0x09011100 at +0x1000.
            m_parameters.Add((int)0x09012100, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)32767,
                defaultConstID=151068928,
                defaultConstNameLangID=221,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_VALID_INIT_LOWER_VALVE_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Mirrors 0x09011101: 0..32767 and language ID 222.
            m_parameters.Add((int)0x09012101, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)32767,
                defaultConstID=151068929,
                defaultConstNameLangID=222,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_VALID_INIT_UPPER_VALVE_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Mirrors 0x09011102: range 3..1000 with default "3".
            m_parameters.Add((int)0x09012102, new CUdoValueParameter(this){
                defaultConstMinValue=(double)3,
                defaultConstMaxValue=(double)1000,
                defaultConstID=151068930,
                defaultConstName="AMR-Rauschband",
                defaultConstDefaultValue="3",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_VALID_INIT_NOISEBAND_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Mirrors 0x09011103: range -27315..32767, factor 0.01, default "2000", unit "°C".
            m_parameters.Add((int)0x09012103, new CUdoValueParameter(this){
                defaultConstMinValue=(double)-27315,
                defaultConstMaxValue=(double)32767,
                defaultConstFormatEditValue="%.1lf",
                defaultConstConversionFactor=0.01,
                defaultConstID=151068931,
                defaultConstNameLangID=1637,
                defaultConstDefaultValue="2000",
                defaultConstUnit="°C",
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_VALID_INIT_TEMPERATURE_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
            // Mirrors 0x09011104 and is the last entry added. No 0x09012105 mirrors 0x09011105.
            m_parameters.Add((int)0x09012104, new CUdoValueParameter(this){
                defaultConstMinValue=(double)0,
                defaultConstMaxValue=(double)32767,
                defaultConstID=151068932,
                defaultConstNameLangID=725,
                defaultFlags=(TParameterFlags)104,
                communicationColumns=new string[]{"Initialization_Main_VALID_INIT_SPEED_BASED_UPPER_VALVE_POSITION_ID"},
                objectParameterLink=m_database.currentObjectParameterTable.links[(int)0x7]
            });
        }
    }
}
