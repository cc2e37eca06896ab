/*
 * Fills the table's shared m_parameters dictionary with 100 more parameter definitions, each
 * stored under its integer id. Each block follows the same recipe: create a value, combo or
 * specialised parameter with this table passed in, set its range or lookup table, its name id or
 * literal name, unit, default and flags, bind it to one communication column and one entry of the
 * database's current object parameter links, then add it. The blocks fall into runs that share a
 * link entry, from 23 through 28, and some also get function ids with argument lists built from
 * link resolvers. It requires m_database and its current object parameter table to be set up
 * before it runs, and none of the ids may already be in the dictionary, because Dictionary.Add
 * throws on a duplicate key.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
    
    
    public partial class C_OBJECT_PARAMETER_3793_0 : IXRIRIO.CoreDatabaseLogic.CBaseParameterTable {
        
        /// <summary>
        /// Builds one batch of parameter entries in a fixed order and returns nothing. Nothing is
        /// read back from the dictionary, so the order only matters in two ways: if one Add throws
        /// on a repeated key, every entry before it stays registered and none after it is created;
        /// and every links index read here must already exist in
        /// m_database.currentObjectParameterTable.links, or the first missing one stops the method
        /// at that point.
        /// </summary>
        private void initParameters13() {
            // Each block takes its own local alias of m_parameters (param, param1, param2 and so
            // on), but all of them point to the same dictionary. Every Add in this method
            // therefore writes into one shared map, and a duplicate key in any block clashes with
            // every other block and with entries already there.
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param = m_parameters;
            // The key used for the dictionary and the defaultConstID set a few lines below are the
            // same literal. In every block in this method the two are equal, so an entry can be
            // found by the id it reports about itself; when editing a block, change both together
            // or lookups and the parameter's own id will no longer agree.
            int paramid = 201392145;
            // A plain value parameter: it is described by a numeric minimum and maximum instead of
            // a linked lookup table. The constructor gets this table, and the object is fully
            // configured before the Add at the end of the block makes it visible in the
            // dictionary.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The range 0..32767 ends at 2^15 − 1, the largest signed 16-bit value. All four
            // histogram index value parameters in the control deviation run use this same range,
            // so an index here can take 32768 different values from zero upward.
            paramobj.defaultConstMinValue = 0;
            paramobj.defaultConstMaxValue = 32767;
            paramobj.defaultConstID = 201392145;
            paramobj.defaultConstNameLangID = 361;
            // The flag value is a raw integer cast to TParameterFlags instead of named enum
            // members. All 100 blocks in this method use the same value 104, so changing the flags
            // for one parameter means editing only that block's cast, and the others stay as they
            // are.
            paramobj.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            // A one-element array naming the column this parameter is tied to for communication.
            // The column names follow the run they belong to: the control deviation histogram
            // entries all start with ControlDeviationHistogram_Main_, and the suffix tells them
            // apart (index week, month, year, counter, and so on).
            paramobj.communicationColumns = new string[] {
                    "ControlDeviationHistogram_Main_HISTOGRAM_INDEX_WEEK_ID"};
            // Every parameter in this run reads entry 23 of the current object parameter table's
            // links, so the nine control deviation histogram entries share one link. That entry
            // must exist when this line runs, which ties this method to the object parameter table
            // being built first.
            paramobj.objectParameterLink = m_database.currentObjectParameterTable.links[23];
            // Adds the finished parameter under its id. Dictionary.Add throws ArgumentException if
            // the key is already present, instead of overwriting it, so a repeated id in this or
            // any other filling step shows up here at once and is not silently replaced.
            param.Add(paramid, paramobj);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param1 = m_parameters;
            int paramid1 = 201392146;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj1 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj1.defaultConstMinValue = 0;
            paramobj1.defaultConstMaxValue = 32767;
            paramobj1.defaultConstID = 201392146;
            paramobj1.defaultConstNameLangID = 362;
            paramobj1.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj1.communicationColumns = new string[] {
                    "ControlDeviationHistogram_Main_HISTOGRAM_INDEX_MONTH_ID"};
            paramobj1.objectParameterLink = m_database.currentObjectParameterTable.links[23];
            param1.Add(paramid1, paramobj1);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param2 = m_parameters;
            int paramid2 = 201392147;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj2 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj2.defaultConstMinValue = 0;
            paramobj2.defaultConstMaxValue = 32767;
            paramobj2.defaultConstID = 201392147;
            paramobj2.defaultConstNameLangID = 363;
            paramobj2.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj2.communicationColumns = new string[] {
                    "ControlDeviationHistogram_Main_HISTOGRAM_INDEX_YEAR_ID"};
            paramobj2.objectParameterLink = m_database.currentObjectParameterTable.links[23];
            param2.Add(paramid2, paramobj2);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param3 = m_parameters;
            // The counter id jumps from the index ids (…145 to …147) to …160, so ids in this run
            // are not one contiguous block; anyone inserting a new entry should check for clashes
            // against the full set of keys in m_parameters, not just the neighbouring lines.
            int paramid3 = 201392160;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj3 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj3.defaultConstMinValue = 0;
            // The maximum 4294967295 is 2^32 − 1, the largest unsigned 32-bit value. It is above
            // int.MaxValue (2147483647), so defaultConstMaxValue must accept a type wider than
            // int; this is the only range in the run that goes past 32767.
            paramobj3.defaultConstMaxValue = 4294967295;
            paramobj3.defaultConstID = 201392160;
            paramobj3.defaultConstNameLangID = 364;
            paramobj3.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj3.communicationColumns = new string[] {
                    "ControlDeviationHistogram_Main_HISTOGRAM_COUNTER_ID"};
            paramobj3.objectParameterLink = m_database.currentObjectParameterTable.links[23];
            param3.Add(paramid3, paramobj3);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param4 = m_parameters;
            // The ids switch from the value run (…145 to …160) to …384 for the five combo
            // parameters that follow, which also share link entry 23 with the value parameters
            // above them.
            int paramid4 = 201392384;
            // A combo parameter: instead of a numeric minimum and maximum, its allowed values come
            // from a range string and the labels from a named lookup table. The five combo
            // parameters in each histogram run are built this way.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj4 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The range 1..5 allows five values, and the default set a few lines below is "1", the
            // lowest of them. This is the only combo in the run whose range starts at 1; the day,
            // week, month and year combos all start at 0.
            paramobj4.defaultConstRangeString = "1..5";
            // Names the lookup table that holds the entries for this combo. The same table name
            // Histogram_Archive_Type is reused by the valve position run below, so both histograms
            // draw on one shared list of archive types.
            paramobj4.defaultConstLinkedTableName = "Histogram_Archive_Type";
            paramobj4.defaultConstID = 201392384;
            paramobj4.defaultConstNameLangID = 379;
            // Only the archive type combo in each histogram run gets an explicit default; the day,
            // week, month and year index combos leave defaultConstDefaultValue unset.
            paramobj4.defaultConstDefaultValue = "1";
            paramobj4.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj4.communicationColumns = new string[] {
                    "ControlDeviationHistogram_Main_HISTOGRAM_ARCHIVE_TYPE_TV_ID"};
            paramobj4.objectParameterLink = m_database.currentObjectParameterTable.links[23];
            param4.Add(paramid4, paramobj4);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param5 = m_parameters;
            int paramid5 = 201392385;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj5 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The range 0..6 spans seven values, matched to the Histogram_Archive_Day table. This
            // combo uses name id 1954, while the week, month and year combos that follow use 59,
            // 60 and 61.
            paramobj5.defaultConstRangeString = "0..6";
            paramobj5.defaultConstLinkedTableName = "Histogram_Archive_Day";
            paramobj5.defaultConstID = 201392385;
            paramobj5.defaultConstNameLangID = 1954;
            paramobj5.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj5.communicationColumns = new string[] {
                    "ControlDeviationHistogram_Main_HISTOGRAM_INDEX_DAY_TV_ID"};
            paramobj5.objectParameterLink = m_database.currentObjectParameterTable.links[23];
            param5.Add(paramid5, paramobj5);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param6 = m_parameters;
            int paramid6 = 201392386;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj6 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The range 0..3 spans four values for the week archive table. Together with day 0..6,
            // month 0..11 and year 0..5, each combo's range length is set separately and must fit
            // the lookup table it names.
            paramobj6.defaultConstRangeString = "0..3";
            paramobj6.defaultConstLinkedTableName = "Histogram_Archive_Week";
            paramobj6.defaultConstID = 201392386;
            paramobj6.defaultConstNameLangID = 59;
            paramobj6.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj6.communicationColumns = new string[] {
                    "ControlDeviationHistogram_Main_HISTOGRAM_INDEX_WEEK_TV_ID"};
            paramobj6.objectParameterLink = m_database.currentObjectParameterTable.links[23];
            param6.Add(paramid6, paramobj6);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param7 = m_parameters;
            int paramid7 = 201392387;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj7 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The range 0..11 spans twelve values, from 0 to 11, for the month archive table.
            paramobj7.defaultConstRangeString = "0..11";
            paramobj7.defaultConstLinkedTableName = "Histogram_Archive_Month";
            paramobj7.defaultConstID = 201392387;
            paramobj7.defaultConstNameLangID = 60;
            paramobj7.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj7.communicationColumns = new string[] {
                    "ControlDeviationHistogram_Main_HISTOGRAM_INDEX_MONTH_TV_ID"};
            paramobj7.objectParameterLink = m_database.currentObjectParameterTable.links[23];
            param7.Add(paramid7, paramobj7);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param8 = m_parameters;
            int paramid8 = 201392388;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj8 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The range 0..5 spans six values for the year archive table. This is the last combo
            // in the control deviation run; the next block starts the valve position run on a new
            // link entry.
            paramobj8.defaultConstRangeString = "0..5";
            paramobj8.defaultConstLinkedTableName = "Histogram_Archive_Year";
            paramobj8.defaultConstID = 201392388;
            paramobj8.defaultConstNameLangID = 61;
            paramobj8.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj8.communicationColumns = new string[] {
                    "ControlDeviationHistogram_Main_HISTOGRAM_INDEX_YEAR_TV_ID"};
            paramobj8.objectParameterLink = m_database.currentObjectParameterTable.links[23];
            param8.Add(paramid8, paramobj8);
            // The valve position histogram run begins here and repeats the control deviation
            // layout with ids starting at 201457680. Its name ids mirror the ones above (360 to
            // 364 for the value parameters, 379, 1954, 59, 60, 61 for the combos), so both
            // histograms show the same labels.
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param9 = m_parameters;
            int paramid9 = 201457680;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj9 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj9.defaultConstMinValue = 0;
            paramobj9.defaultConstMaxValue = 32767;
            paramobj9.defaultConstID = 201457680;
            paramobj9.defaultConstNameLangID = 360;
            paramobj9.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj9.communicationColumns = new string[] {
                    "ValvePosHistogram_Main_HISTOGRAM_INDEX_DAY_ID"};
            // The valve position entries all point to link entry 24 instead of 23. Keeping each
            // run on its own entry is what ties a parameter to its histogram; copying a block
            // between runs without updating this index would attach it to the wrong one.
            paramobj9.objectParameterLink = m_database.currentObjectParameterTable.links[24];
            param9.Add(paramid9, paramobj9);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param10 = m_parameters;
            int paramid10 = 201457681;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj10 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj10.defaultConstMinValue = 0;
            paramobj10.defaultConstMaxValue = 32767;
            paramobj10.defaultConstID = 201457681;
            paramobj10.defaultConstNameLangID = 361;
            paramobj10.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj10.communicationColumns = new string[] {
                    "ValvePosHistogram_Main_HISTOGRAM_INDEX_WEEK_ID"};
            paramobj10.objectParameterLink = m_database.currentObjectParameterTable.links[24];
            param10.Add(paramid10, paramobj10);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param11 = m_parameters;
            int paramid11 = 201457682;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj11 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj11.defaultConstMinValue = 0;
            paramobj11.defaultConstMaxValue = 32767;
            paramobj11.defaultConstID = 201457682;
            paramobj11.defaultConstNameLangID = 362;
            paramobj11.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj11.communicationColumns = new string[] {
                    "ValvePosHistogram_Main_HISTOGRAM_INDEX_MONTH_ID"};
            paramobj11.objectParameterLink = m_database.currentObjectParameterTable.links[24];
            param11.Add(paramid11, paramobj11);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param12 = m_parameters;
            int paramid12 = 201457683;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj12 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj12.defaultConstMinValue = 0;
            paramobj12.defaultConstMaxValue = 32767;
            paramobj12.defaultConstID = 201457683;
            paramobj12.defaultConstNameLangID = 363;
            paramobj12.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj12.communicationColumns = new string[] {
                    "ValvePosHistogram_Main_HISTOGRAM_INDEX_YEAR_ID"};
            paramobj12.objectParameterLink = m_database.currentObjectParameterTable.links[24];
            param12.Add(paramid12, paramobj12);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param13 = m_parameters;
            // As in the first run, the counter uses the unsigned 32-bit maximum 4294967295 while
            // the index value parameters stay at 0..32767.
            int paramid13 = 201457696;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj13 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj13.defaultConstMinValue = 0;
            paramobj13.defaultConstMaxValue = 4294967295;
            paramobj13.defaultConstID = 201457696;
            paramobj13.defaultConstNameLangID = 364;
            paramobj13.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj13.communicationColumns = new string[] {
                    "ValvePosHistogram_Main_HISTOGRAM_COUNTER_ID"};
            paramobj13.objectParameterLink = m_database.currentObjectParameterTable.links[24];
            param13.Add(paramid13, paramobj13);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param14 = m_parameters;
            int paramid14 = 201457920;
            // Same archive type setup as the first run: range 1..5, lookup table
            // Histogram_Archive_Type, default "1".
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj14 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj14.defaultConstRangeString = "1..5";
            paramobj14.defaultConstLinkedTableName = "Histogram_Archive_Type";
            paramobj14.defaultConstID = 201457920;
            paramobj14.defaultConstNameLangID = 379;
            paramobj14.defaultConstDefaultValue = "1";
            paramobj14.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj14.communicationColumns = new string[] {
                    "ValvePosHistogram_Main_HISTOGRAM_ARCHIVE_TYPE_TV_ID"};
            paramobj14.objectParameterLink = m_database.currentObjectParameterTable.links[24];
            param14.Add(paramid14, paramobj14);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param15 = m_parameters;
            int paramid15 = 201457921;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj15.defaultConstRangeString = "0..6";
            paramobj15.defaultConstLinkedTableName = "Histogram_Archive_Day";
            paramobj15.defaultConstID = 201457921;
            paramobj15.defaultConstNameLangID = 1954;
            paramobj15.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj15.communicationColumns = new string[] {
                    "ValvePosHistogram_Main_HISTOGRAM_INDEX_DAY_TV_ID"};
            paramobj15.objectParameterLink = m_database.currentObjectParameterTable.links[24];
            param15.Add(paramid15, paramobj15);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param16 = m_parameters;
            int paramid16 = 201457922;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj16 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj16.defaultConstRangeString = "0..3";
            paramobj16.defaultConstLinkedTableName = "Histogram_Archive_Week";
            paramobj16.defaultConstID = 201457922;
            paramobj16.defaultConstNameLangID = 59;
            paramobj16.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj16.communicationColumns = new string[] {
                    "ValvePosHistogram_Main_HISTOGRAM_INDEX_WEEK_TV_ID"};
            paramobj16.objectParameterLink = m_database.currentObjectParameterTable.links[24];
            param16.Add(paramid16, paramobj16);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param17 = m_parameters;
            int paramid17 = 201457923;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj17 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj17.defaultConstRangeString = "0..11";
            paramobj17.defaultConstLinkedTableName = "Histogram_Archive_Month";
            paramobj17.defaultConstID = 201457923;
            paramobj17.defaultConstNameLangID = 60;
            paramobj17.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj17.communicationColumns = new string[] {
                    "ValvePosHistogram_Main_HISTOGRAM_INDEX_MONTH_TV_ID"};
            paramobj17.objectParameterLink = m_database.currentObjectParameterTable.links[24];
            param17.Add(paramid17, paramobj17);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param18 = m_parameters;
            int paramid18 = 201457924;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj18 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj18.defaultConstRangeString = "0..5";
            paramobj18.defaultConstLinkedTableName = "Histogram_Archive_Year";
            paramobj18.defaultConstID = 201457924;
            paramobj18.defaultConstNameLangID = 61;
            paramobj18.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj18.communicationColumns = new string[] {
                    "ValvePosHistogram_Main_HISTOGRAM_INDEX_YEAR_TV_ID"};
            // The last valve position block, ending the run on link entry 24; the next block
            // starts the run on entry 25.
            paramobj18.objectParameterLink = m_database.currentObjectParameterTable.links[24];
            param18.Add(paramid18, paramobj18);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param19 = m_parameters;
            // A single-parameter run tied to link entry 25. Its range 0..6 gives seven allowed
            // diagram index values.
            int paramid19 = 201654272;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj19 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj19.defaultConstMinValue = 0;
            paramobj19.defaultConstMaxValue = 6;
            paramobj19.defaultConstID = 201654272;
            // This parameter gets a literal defaultConstName instead of a numeric
            // defaultConstNameLangID, unlike most blocks here. The few literal names in this
            // method appear without a language id beside them, so each block sets one or the
            // other, never both.
            paramobj19.defaultConstName = "DiagramIndex";
            paramobj19.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj19.communicationColumns = new string[] {
                    "DynamicTestsDiagram_Main_DIAGRAM_INDEX_ID"};
            // Entry 25 of the links is read only by this one parameter in this method.
            paramobj19.objectParameterLink = m_database.currentObjectParameterTable.links[25];
            param19.Add(paramid19, paramobj19);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param20 = m_parameters;
            int paramid20 = 202506240;
            // This starts the run for link entry 26, the largest in the method with 43 entries,
            // whose columns all start with DynamicTestPST_Main_. Its ids start at 202506240.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj20 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The range 0..32767 is written as a string, since combo ranges are text here. It uses
            // the same lookup table Result_Last_Function as the later FST result and valve
            // signature result combos.
            paramobj20.defaultConstRangeString = "0..32767";
            paramobj20.defaultConstLinkedTableName = "Result_Last_Function";
            paramobj20.defaultConstID = 202506240;
            paramobj20.defaultConstNameLangID = 186;
            // Adds a free-text comment alongside the name id. Only a few blocks in this method set
            // defaultConstComment; the PST and FST result, state and start entries (and the PST X
            // monitoring entry) carry one, each with a different code string.
            paramobj20.defaultConstComment = "Code 10.2.1.2";
            paramobj20.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj20.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_RESULT_LAST_TEST_ID"};
            paramobj20.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param20.Add(paramid20, paramobj20);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param21 = m_parameters;
            int paramid21 = 202506241;
            // Counters for successful, aborted and failed-start tests run from 0 to 65535, which
            // is 2^16 − 1, the largest unsigned 16-bit value. The same three name ids 643, 642 and
            // 650 come back in the FST run.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj21 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj21.defaultConstMinValue = 0;
            paramobj21.defaultConstMaxValue = 65535;
            paramobj21.defaultConstID = 202506241;
            paramobj21.defaultConstNameLangID = 643;
            paramobj21.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj21.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_NUMBER_SUCCESSFUL_TEST_ID"};
            paramobj21.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param21.Add(paramid21, paramobj21);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param22 = m_parameters;
            int paramid22 = 202506242;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj22 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj22.defaultConstMinValue = 0;
            paramobj22.defaultConstMaxValue = 65535;
            paramobj22.defaultConstID = 202506242;
            paramobj22.defaultConstNameLangID = 642;
            paramobj22.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj22.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_NUMBER_ABORTED_TEST_ID"};
            paramobj22.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param22.Add(paramid22, paramobj22);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param23 = m_parameters;
            int paramid23 = 202506243;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj23 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj23.defaultConstMinValue = 0;
            paramobj23.defaultConstMaxValue = 65535;
            paramobj23.defaultConstID = 202506243;
            paramobj23.defaultConstNameLangID = 650;
            paramobj23.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj23.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_NUMBER_FAILED_START_CONDITION_ID"};
            paramobj23.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param23.Add(paramid23, paramobj23);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param24 = m_parameters;
            int paramid24 = 202506244;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj24 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The start position range −20..120 % goes 20 points past both 0 and 100. Its default
            // "100" sits inside that range, at the upper end of 0..100.
            paramobj24.defaultConstMinValue = -20;
            paramobj24.defaultConstMaxValue = 120;
            paramobj24.defaultConstID = 202506244;
            paramobj24.defaultConstNameLangID = 631;
            // Defaults are set as strings even on value parameters, while min and max are numbers.
            // For example, "100" here has to fall within the numeric range −20..120 set just
            // above.
            paramobj24.defaultConstDefaultValue = "100";
            paramobj24.defaultConstUnit = "%";
            paramobj24.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj24.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_STARTPOSITION_ID"};
            paramobj24.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param24.Add(paramid24, paramobj24);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param25 = m_parameters;
            int paramid25 = 202506245;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj25 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The test range goes from 2 to 100 % with default "10". Its lower bound of 2, not 0
            // or 1, differs from the 1..100 tolerance bands further down.
            paramobj25.defaultConstMinValue = 2;
            paramobj25.defaultConstMaxValue = 100;
            paramobj25.defaultConstID = 202506245;
            paramobj25.defaultConstNameLangID = 630;
            paramobj25.defaultConstDefaultValue = "10";
            paramobj25.defaultConstUnit = "%";
            paramobj25.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj25.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_TEST_RANGE_ID"};
            paramobj25.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param25.Add(paramid25, paramobj25);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param26 = m_parameters;
            int paramid26 = 202506246;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj26 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The range 0..1 gives two choices, the size of a two-state option. It uses the
            // DynamicTestDirection lookup table, which no other parameter in this method shares.
            paramobj26.defaultConstRangeString = "0..1";
            paramobj26.defaultConstLinkedTableName = "DynamicTestDirection";
            paramobj26.defaultConstID = 202506246;
            paramobj26.defaultConstNameLangID = 629;
            paramobj26.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj26.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_TEST_DIRECTION_ID"};
            paramobj26.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param26.Add(paramid26, paramobj26);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param27 = m_parameters;
            // The decreasing and increasing ramp times share the range 0..9999 s but have
            // different defaults: "60" here and "6" in the next block.
            int paramid27 = 202506247;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj27 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj27.defaultConstMinValue = 0;
            paramobj27.defaultConstMaxValue = 9999;
            paramobj27.defaultConstID = 202506247;
            paramobj27.defaultConstNameLangID = 990;
            paramobj27.defaultConstDefaultValue = "60";
            paramobj27.defaultConstUnit = "s";
            paramobj27.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj27.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_RAMP_DECREASING_ID"};
            paramobj27.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param27.Add(paramid27, paramobj27);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param28 = m_parameters;
            int paramid28 = 202506248;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj28 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj28.defaultConstMinValue = 0;
            paramobj28.defaultConstMaxValue = 9999;
            paramobj28.defaultConstID = 202506248;
            paramobj28.defaultConstNameLangID = 991;
            paramobj28.defaultConstDefaultValue = "6";
            paramobj28.defaultConstUnit = "s";
            paramobj28.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj28.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_RAMP_INCREASING_ID"};
            paramobj28.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param28.Add(paramid28, paramobj28);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param29 = m_parameters;
            // The enable combos in this method all use range 0..1 with the
            // DynamicTestEnableFunction table. Only some set a default: the time adaptation
            // enables use "1", while this test interval enable and the P monitoring enable leave
            // it unset.
            int paramid29 = 202506249;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj29 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj29.defaultConstRangeString = "0..1";
            paramobj29.defaultConstLinkedTableName = "DynamicTestEnableFunction";
            paramobj29.defaultConstID = 202506249;
            paramobj29.defaultConstNameLangID = 626;
            paramobj29.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj29.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_ENABLE_TESTINTERVAL_ID"};
            paramobj29.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param29.Add(paramid29, paramobj29);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param30 = m_parameters;
            int paramid30 = 202506250;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj30 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The day-based test interval allows 1..365 d with default 7. The seconds-based
            // interval parameter further down uses the same upper bound and default expressed in
            // seconds (365 × 86400 = 31536000 and 7 × 86400 = 604800).
            paramobj30.defaultConstMinValue = 1;
            paramobj30.defaultConstMaxValue = 365;
            paramobj30.defaultConstID = 202506250;
            paramobj30.defaultConstNameLangID = 625;
            paramobj30.defaultConstDefaultValue = "7";
            paramobj30.defaultConstUnit = "d";
            paramobj30.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj30.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_TESTINTERVAL_ID"};
            paramobj30.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param30.Add(paramid30, paramobj30);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param31 = m_parameters;
            int paramid31 = 202506251;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj31 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // A waiting time of 0..240 s with default 2; the FST run reuses the same range,
            // default and name id 624.
            paramobj31.defaultConstMinValue = 0;
            paramobj31.defaultConstMaxValue = 240;
            paramobj31.defaultConstID = 202506251;
            paramobj31.defaultConstNameLangID = 624;
            paramobj31.defaultConstDefaultValue = "2";
            paramobj31.defaultConstUnit = "s";
            paramobj31.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj31.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_WAITING_TIME_ID"};
            paramobj31.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param31.Add(paramid31, paramobj31);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param32 = m_parameters;
            int paramid32 = 202506252;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // Sampling rate ranges 4..210000 ms, and 210000 ms is 210 s. The default 1220 ms
            // appears again on the configuration sampling rate further down; the FST equivalents
            // default to 680 ms.
            paramobj32.defaultConstMinValue = 4;
            paramobj32.defaultConstMaxValue = 210000;
            paramobj32.defaultConstID = 202506252;
            paramobj32.defaultConstNameLangID = 623;
            paramobj32.defaultConstDefaultValue = "1220";
            paramobj32.defaultConstUnit = "ms";
            paramobj32.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj32.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_SAMPLING_RATE_ID"};
            paramobj32.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param32.Add(paramid32, paramobj32);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param33 = m_parameters;
            int paramid33 = 202506253;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj33 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // Three tolerance band parameters follow with the same 1..100 % range. Their defaults
            // are "3", "3" and "5", and the first two also match the FST tolerance band start and
            // end positions.
            paramobj33.defaultConstMinValue = 1;
            paramobj33.defaultConstMaxValue = 100;
            paramobj33.defaultConstID = 202506253;
            paramobj33.defaultConstNameLangID = 622;
            paramobj33.defaultConstDefaultValue = "3";
            paramobj33.defaultConstUnit = "%";
            paramobj33.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj33.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_TOLERANCEBAND_POSITION_ID"};
            paramobj33.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param33.Add(paramid33, paramobj33);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param34 = m_parameters;
            int paramid34 = 202506254;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj34 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj34.defaultConstMinValue = 1;
            paramobj34.defaultConstMaxValue = 100;
            paramobj34.defaultConstID = 202506254;
            paramobj34.defaultConstNameLangID = 1824;
            paramobj34.defaultConstDefaultValue = "3";
            paramobj34.defaultConstUnit = "%";
            paramobj34.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj34.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_TOLERANCEBAND_STEP_ID"};
            paramobj34.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param34.Add(paramid34, paramobj34);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param35 = m_parameters;
            int paramid35 = 202506255;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj35 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj35.defaultConstMinValue = 1;
            paramobj35.defaultConstMaxValue = 100;
            paramobj35.defaultConstID = 202506255;
            paramobj35.defaultConstNameLangID = 620;
            paramobj35.defaultConstDefaultValue = "5";
            paramobj35.defaultConstUnit = "%";
            paramobj35.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj35.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_TOLERANCEBAND_RAMP_ID"};
            paramobj35.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param35.Add(paramid35, paramobj35);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param36 = m_parameters;
            int paramid36 = 202506256;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj36 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The X monitoring value shares the −20..120 % range of the start position above but
            // defaults to "85". It is one of the few blocks with both a name id and a comment.
            paramobj36.defaultConstMinValue = -20;
            paramobj36.defaultConstMaxValue = 120;
            paramobj36.defaultConstID = 202506256;
            paramobj36.defaultConstNameLangID = 190;
            paramobj36.defaultConstComment = "Code 10.2.1.4";
            paramobj36.defaultConstDefaultValue = "85";
            paramobj36.defaultConstUnit = "%";
            paramobj36.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj36.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_X_MONITORING_ID"};
            paramobj36.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param36.Add(paramid36, paramobj36);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param37 = m_parameters;
            int paramid37 = 202506257;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj37 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj37.defaultConstMinValue = 0;
            // The maximum 2147483647 equals int.MaxValue, so the allowed values cover every
            // non-negative int. The configuration duration block further down limits the same kind
            // of value to 1..60000 s, with the same default 136.
            paramobj37.defaultConstMaxValue = 2147483647;
            paramobj37.defaultConstID = 202506257;
            paramobj37.defaultConstNameLangID = 619;
            paramobj37.defaultConstDefaultValue = "136";
            paramobj37.defaultConstUnit = "s";
            paramobj37.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj37.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_MAX_TESTDURATION_SET_ID"};
            paramobj37.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param37.Add(paramid37, paramobj37);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param38 = m_parameters;
            int paramid38 = 202506258;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj38 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj38.defaultConstMinValue = 0;
            // Max dead time also spans 0..int.MaxValue with default "60"; the configuration dead
            // time further down narrows this to 1..25000 s, keeping the same default.
            paramobj38.defaultConstMaxValue = 2147483647;
            paramobj38.defaultConstID = 202506258;
            paramobj38.defaultConstNameLangID = 618;
            paramobj38.defaultConstDefaultValue = "60";
            paramobj38.defaultConstUnit = "s";
            paramobj38.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj38.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_MAX_DEAD_TIME_ID"};
            paramobj38.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param38.Add(paramid38, paramobj38);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param39 = m_parameters;
            int paramid39 = 202506259;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj39 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj39.defaultConstMinValue = 0;
            // The maximum 100000 and default 10000 are raw values; the conversion factor and edit
            // format on the next lines decide how they are shown.
            paramobj39.defaultConstMaxValue = 100000;
            // "%1.2lf" is a C-style format string for a floating-point value with two digits after
            // the point. If the conversion factor below is applied by multiplication, the default
            // 10000 × 0.0001 = 1 is shown as 1.00 and the maximum 100000 × 0.0001 = 10 as 10.00,
            // in bar.
            paramobj39.defaultConstFormatEditValue = "%1.2lf";
            // This factor is four orders of magnitude smaller than the 0.1 used by the two mbar
            // spring range parameters at the end of the method. Changing it changes how every
            // stored value is scaled, so the range, default and format would need checking
            // together.
            paramobj39.defaultConstConversionFactor = 0.0001;
            paramobj39.defaultConstID = 202506259;
            paramobj39.defaultConstNameLangID = 2014;
            paramobj39.defaultConstDefaultValue = "10000";
            paramobj39.defaultConstUnit = "bar";
            paramobj39.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj39.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_DELTA_P_ID"};
            paramobj39.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param39.Add(paramid39, paramobj39);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param40 = m_parameters;
            int paramid40 = 202506261;
            // A specialised parameter class is used here instead of a plain value parameter,
            // because this entry also carries function ids and argument lists. The other
            // CParameter0x… blocks in this method do the same and set both functionCallParameters
            // and functionIDs.
            CParameter0x0c120015 paramobj40 = new CParameter0x0c120015(this);
            // Minimum and maximum are both 1, so 1 is the only allowed value, and the default "1"
            // below is that value. The same single-value pattern appears on the reset, clear,
            // start and stop entries in this method.
            paramobj40.defaultConstMinValue = 1;
            paramobj40.defaultConstMaxValue = 1;
            paramobj40.defaultConstID = 202506261;
            paramobj40.defaultConstNameLangID = 616;
            paramobj40.defaultConstDefaultValue = "1";
            paramobj40.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj40.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_RESET_CONFIGURATION_TO_BACKUP_ID"};
            paramobj40.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            // One argument list with three resolvers: two integer resolvers with value 1 and a
            // CLStringLinkResolver built from 1350. The clear reports entries and the FST reset
            // and clear use exactly the same list, while the start entries use 0, 0 and 1452.
            paramobj40.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)}};
            // functionIDs and functionCallParameters have the same length in every block that sets
            // them, so the argument list at index i lines up with function id i. Here there is one
            // function, id 10, matched to the single three-argument list above.
            paramobj40.functionIDs = new int[] {
                    10};
            param40.Add(paramid40, paramobj40);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param41 = m_parameters;
            int paramid41 = 202506262;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj41 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The write protection combos use the range 0..52, 53 values, with the
            // DynamicTest_PST_Report_WP table. The set and reset entries share both range and
            // table and differ only in name id (615 and 614) and column.
            paramobj41.defaultConstRangeString = "0..52";
            paramobj41.defaultConstLinkedTableName = "DynamicTest_PST_Report_WP";
            paramobj41.defaultConstID = 202506262;
            paramobj41.defaultConstNameLangID = 615;
            paramobj41.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj41.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_REPORT_SET_WRITE_PROTECTION_ID"};
            paramobj41.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param41.Add(paramid41, paramobj41);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param42 = m_parameters;
            int paramid42 = 202506263;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj42 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj42.defaultConstRangeString = "0..52";
            paramobj42.defaultConstLinkedTableName = "DynamicTest_PST_Report_WP";
            paramobj42.defaultConstID = 202506263;
            paramobj42.defaultConstNameLangID = 614;
            paramobj42.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj42.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_REPORT_RESET_WRITE_PROTECTION_ID"};
            paramobj42.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param42.Add(paramid42, paramobj42);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param43 = m_parameters;
            int paramid43 = 202506264;
            // Clear reports is set up the same way as the reset entry above: single allowed value
            // 1, default "1", function 10, and the same three arguments. Only the class, id, name
            // id and column differ.
            CParameter0x0c120018 paramobj43 = new CParameter0x0c120018(this);
            paramobj43.defaultConstMinValue = 1;
            paramobj43.defaultConstMaxValue = 1;
            paramobj43.defaultConstID = 202506264;
            paramobj43.defaultConstNameLangID = 613;
            paramobj43.defaultConstDefaultValue = "1";
            paramobj43.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj43.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CLEAR_REPORTS_ID"};
            paramobj43.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            paramobj43.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)}};
            paramobj43.functionIDs = new int[] {
                    10};
            param43.Add(paramid43, paramobj43);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param44 = m_parameters;
            int paramid44 = 202506267;
            // The report index for the last test runs from −1 to 51 with default "−1", one below
            // the 0..51 range of the two index value parameters right after it. The same −1
            // appears again as an integer argument in the function lists below.
            CParameter0x0c12001b paramobj44 = new CParameter0x0c12001b(this);
            paramobj44.defaultConstMinValue = -1;
            paramobj44.defaultConstMaxValue = 51;
            paramobj44.defaultConstID = 202506267;
            paramobj44.defaultConstNameLangID = 646;
            paramobj44.defaultConstDefaultValue = "-1";
            paramobj44.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj44.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_REPORT_INDEX_LAST_TEST_ID"};
            paramobj44.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            // Two identical five-argument lists are given, each with a "%1.0lf" format string (a
            // C-style format with no digits after the point), the integers 1, 1 and −1, and the
            // string "---". The two string resolvers are passed true as their third argument.
            paramobj44.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)},
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)}};
            // Function id 22 appears twice, matched by index to the two argument lists above. The
            // PST reference report index and the FST last and reference report index entries use
            // this same pair.
            paramobj44.functionIDs = new int[] {
                    22,
                    22};
            param44.Add(paramid44, paramobj44);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param45 = m_parameters;
            int paramid45 = 202506268;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj45 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj45.defaultConstMinValue = 0;
            paramobj45.defaultConstMaxValue = 51;
            paramobj45.defaultConstID = 202506268;
            paramobj45.defaultConstNameLangID = 1641;
            paramobj45.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            // new string[1] makes a one-slot array whose single element is null, unlike other
            // blocks that name a column. This happens for four entries in this method: the two
            // 0..51 PST index values here and the two 0..6 FST index values further down.
            paramobj45.communicationColumns = new string[1];
            paramobj45.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param45.Add(paramid45, paramobj45);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param46 = m_parameters;
            int paramid46 = 202506269;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj46 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj46.defaultConstMinValue = 0;
            paramobj46.defaultConstMaxValue = 51;
            paramobj46.defaultConstID = 202506269;
            paramobj46.defaultConstNameLangID = 1640;
            paramobj46.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj46.communicationColumns = new string[1];
            paramobj46.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param46.Add(paramid46, paramobj46);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param47 = m_parameters;
            int paramid47 = 202506270;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj47 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj47.defaultConstMinValue = 0;
            // A delay of 0..2160 h, which is 90 days (90 × 24 = 2160). No default value is set for
            // it.
            paramobj47.defaultConstMaxValue = 2160;
            paramobj47.defaultConstID = 202506270;
            paramobj47.defaultConstNameLangID = 684;
            paramobj47.defaultConstUnit = "h";
            paramobj47.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj47.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_TESTINTERVAL_DELAY_ID"};
            paramobj47.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param47.Add(paramid47, paramobj47);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param48 = m_parameters;
            int paramid48 = 202506271;
            // The remaining time entry is a specialised class with two function slots, both id 8,
            // and neither has any arguments.
            CParameter0x0c12001f paramobj48 = new CParameter0x0c12001f(this);
            paramobj48.defaultConstMinValue = 0;
            // 39312000 is exactly 455 × 86400, so if the value is in seconds, as the next interval
            // parameter's column name suggests for that entry, the upper bound is 455 days. The
            // unit string d.hh:mm:ss is only a label here, and no conversion factor is set.
            paramobj48.defaultConstMaxValue = 39312000;
            paramobj48.defaultConstID = 202506271;
            paramobj48.defaultConstNameLangID = 685;
            paramobj48.defaultConstUnit = "d.hh:mm:ss";
            paramobj48.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj48.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_REMAINING_TIME_NEXT_START_ID"};
            paramobj48.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            // Both argument lists are empty arrays, not null. An empty list still keeps the outer
            // array at two entries, so it stays in step with the two function ids below.
            paramobj48.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[0],
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[0]};
            paramobj48.functionIDs = new int[] {
                    8,
                    8};
            param48.Add(paramid48, paramobj48);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param49 = m_parameters;
            int paramid49 = 202506272;
            CParameter0x0c120020 paramobj49 = new CParameter0x0c120020(this);
            // The seconds-based test interval allows 60..31536000, with the column name ending in
            // _SECONDS_ID. 60 is one minute, and 31536000 = 365 × 86400 matches the 365-day upper
            // bound of the day-based interval above.
            paramobj49.defaultConstMinValue = 60;
            paramobj49.defaultConstMaxValue = 31536000;
            paramobj49.defaultConstID = 202506272;
            paramobj49.defaultConstNameLangID = 1875;
            // The default 604800 = 7 × 86400, or seven days in seconds, matching the default "7" d
            // of the day-based interval.
            paramobj49.defaultConstDefaultValue = "604800";
            paramobj49.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj49.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_TESTINTERVAL_SECONDS_ID"};
            paramobj49.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            // intervalParameter is just a second name for paramobj49; functionCallParameters is
            // set through it further down, and functionIDs through paramobj49. Both changes land
            // on the same object before the Add.
            CParameter0x0c120020 intervalParameter = paramobj49;
            // An outer array with three slots, one for each of the function ids 11, 8 and 8 set
            // below. Every slot starts as null and is filled in below before the array is
            // attached.
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] callParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3][];
            // callParametersTarget refers to the same array as callParameters, so writing through
            // either one fills the same three slots.
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] callParametersTarget = callParameters;
            int callIndex = 0;
            // The first argument list has five slots, filled one at a time below. editArgsValue,
            // editArgsMin and editArgsMax are other names for this same array, so each write
            // through them fills a slot of editArgs.
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] editArgs = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[5];
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] editArgsValue = editArgs;
            int valueIndex = 0;
            // The first slot gets a caller link resolver. Slots 2 and 3 below get two more of the
            // same kind, built from "Range.Min" and "Range.Max".
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver valueResolver = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("", m_database);
            // linkSource is a SortedList with capacity 1 holding a single key −1 that maps to the
            // one-element array {"Edit"}. All three caller link resolvers in this list get this
            // same structure, each in its own new SortedList.
            valueResolver.linkSource = new System.Collections.Generic.SortedList<int, string[]>(1) {
                    {
                            -1,
                            new string[] {
                                    "Edit"}}};
            // valueIndex is 0, so this puts the first resolver into editArgs[0].
            editArgsValue[valueIndex] = valueResolver;
            // Slot 1 is written directly through editArgs and gets an integer resolver with value
            // 1.
            editArgs[1] = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database);
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] editArgsMin = editArgs;
            int minIndex = 2;
            // This resolver is built from "Range.Min" and shares the same −1 → {"Edit"} link
            // source as slot 0. minIndex is 2, so it goes into the third slot.
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver minResolver = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("Range.Min", m_database);
            minResolver.linkSource = new System.Collections.Generic.SortedList<int, string[]>(1) {
                    {
                            -1,
                            new string[] {
                                    "Edit"}}};
            // editArgsMin is editArgs, so this fills editArgs[2].
            editArgsMin[minIndex] = minResolver;
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] editArgsMax = editArgs;
            int maxIndex = 3;
            // The maximum resolver follows the same pattern with "Range.Max" and fills slot 3
            // through editArgsMax.
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver maxResolver = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("Range.Max", m_database);
            maxResolver.linkSource = new System.Collections.Generic.SortedList<int, string[]>(1) {
                    {
                            -1,
                            new string[] {
                                    "Edit"}}};
            editArgsMax[maxIndex] = maxResolver;
            // The fifth slot, index 4, gets a string resolver for "DHMS" with the third argument
            // true, the same form used for the "%1.0lf" and "---" resolvers elsewhere. With this,
            // all five slots from 0 to 4 are non-null.
            editArgs[4] = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("DHMS", m_database, true);
            // callIndex is 0, so the five-argument list becomes the argument list for function id
            // 11, the first entry of functionIDs below.
            callParametersTarget[callIndex] = editArgs;
            // The second and third slots get empty arrays, the same as the two argument lists of
            // the remaining time entry, matching the two id-8 functions that follow 11.
            callParameters[1] = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[0];
            callParameters[2] = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[0];
            // The argument lists are attached only once all three slots are filled, so the
            // parameter never holds an outer array with null slots.
            intervalParameter.functionCallParameters = callParameters;
            // Three function ids matching the three argument lists by index: 11 with the
            // five-argument list, then 8 and 8 with empty lists.
            paramobj49.functionIDs = new int[] {
                    11,
                    8,
                    8};
            // Adds the interval parameter, the only entry in this method whose argument lists are
            // built step by step instead of with a nested array initializer.
            param49.Add(paramid49, paramobj49);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param50 = m_parameters;
            int paramid50 = 202506288;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj50 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj50.defaultConstMinValue = 1;
            paramobj50.defaultConstMaxValue = 10;
            paramobj50.defaultConstID = 202506288;
            paramobj50.defaultConstNameLangID = 771;
            paramobj50.defaultConstDefaultValue = "3";
            paramobj50.defaultConstUnit = "%";
            paramobj50.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj50.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_BREAK_AWAY_THRESHOLD_ID"};
            paramobj50.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param50.Add(paramid50, paramobj50);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param51 = m_parameters;
            int paramid51 = 202506289;
            // The PST start entry has the single value 1 and function 10 like the reset and clear
            // entries, but its arguments are 0, 0 and a CLStringLinkResolver built from 1452. The
            // FST start and valve signature start entries use these same arguments.
            CParameter0x0c120031 paramobj51 = new CParameter0x0c120031(this);
            paramobj51.defaultConstMinValue = 1;
            paramobj51.defaultConstMaxValue = 1;
            paramobj51.defaultConstID = 202506289;
            paramobj51.defaultConstNameLangID = 184;
            paramobj51.defaultConstComment = "Code 10.2.1.1";
            paramobj51.defaultConstDefaultValue = "1";
            paramobj51.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj51.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_START_ID"};
            paramobj51.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            paramobj51.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1452, m_database)}};
            paramobj51.functionIDs = new int[] {
                    10};
            param51.Add(paramid51, paramobj51);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param52 = m_parameters;
            // Stop is a plain value parameter with the single allowed value 1 and default "1", and
            // no function ids. The FST and valve signature stop entries are set up the same way
            // with name id 981.
            int paramid52 = 202506290;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj52 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj52.defaultConstMinValue = 1;
            paramobj52.defaultConstMaxValue = 1;
            paramobj52.defaultConstID = 202506290;
            paramobj52.defaultConstNameLangID = 981;
            paramobj52.defaultConstDefaultValue = "1";
            paramobj52.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj52.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_STOP_ID"};
            paramobj52.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param52.Add(paramid52, paramobj52);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param53 = m_parameters;
            int paramid53 = 202506291;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj53 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The range 0..4 gives five state values from the DynamicTestState table; the FST
            // state combo uses the same range and table with name id 188.
            paramobj53.defaultConstRangeString = "0..4";
            paramobj53.defaultConstLinkedTableName = "DynamicTestState";
            paramobj53.defaultConstID = 202506291;
            paramobj53.defaultConstNameLangID = 188;
            paramobj53.defaultConstComment = "Code 10.2.1.3";
            paramobj53.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj53.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_STATE_ID"};
            paramobj53.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param53.Add(paramid53, paramobj53);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param54 = m_parameters;
            int paramid54 = 202506292;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj54 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj54.defaultConstMinValue = 4;
            paramobj54.defaultConstMaxValue = 210000;
            paramobj54.defaultConstID = 202506292;
            paramobj54.defaultConstNameLangID = 1453;
            paramobj54.defaultConstDefaultValue = "1220";
            paramobj54.defaultConstUnit = "ms";
            paramobj54.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj54.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_SAMPLING_RATE_ID"};
            paramobj54.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param54.Add(paramid54, paramobj54);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param55 = m_parameters;
            int paramid55 = 202506293;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj55 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The configuration duration allows 1..60000 s with default "136", the same default as
            // the wider 0..int.MaxValue duration above, so that default fits both ranges.
            paramobj55.defaultConstMinValue = 1;
            paramobj55.defaultConstMaxValue = 60000;
            paramobj55.defaultConstID = 202506293;
            paramobj55.defaultConstNameLangID = 1454;
            paramobj55.defaultConstDefaultValue = "136";
            paramobj55.defaultConstUnit = "s";
            paramobj55.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj55.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_MAX_TESTDURATION_SET_ID"};
            paramobj55.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param55.Add(paramid55, paramobj55);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param56 = m_parameters;
            int paramid56 = 202506294;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj56 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The configuration dead time allows 1..25000 s with default "60", the same default as
            // the unbounded dead time entry.
            paramobj56.defaultConstMinValue = 1;
            paramobj56.defaultConstMaxValue = 25000;
            paramobj56.defaultConstID = 202506294;
            paramobj56.defaultConstNameLangID = 1455;
            paramobj56.defaultConstDefaultValue = "60";
            paramobj56.defaultConstUnit = "s";
            paramobj56.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj56.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_MAX_DEAD_TIME_ID"};
            paramobj56.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param56.Add(paramid56, paramobj56);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param57 = m_parameters;
            int paramid57 = 202506295;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj57 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj57.defaultConstRangeString = "0..1";
            paramobj57.defaultConstLinkedTableName = "DynamicTestEnableFunction";
            paramobj57.defaultConstID = 202506295;
            paramobj57.defaultConstNameLangID = 612;
            paramobj57.defaultConstDefaultValue = "1";
            paramobj57.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj57.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_ENABLE_TIME_ADAPTATION_ID"};
            paramobj57.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param57.Add(paramid57, paramobj57);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param58 = m_parameters;
            int paramid58 = 202506296;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj58 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj58.defaultConstRangeString = "0..1";
            paramobj58.defaultConstLinkedTableName = "Activity_Parameter";
            paramobj58.defaultConstID = 202506296;
            // A literal name is used here instead of a language id, as with the other
            // Activity_Parameter entries named "… intern (Activity Parameter)". The flag entry
            // just below uses name id 878 with the same table and range.
            paramobj58.defaultConstName = "Zustand PST intern (Activity Parameter)";
            paramobj58.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj58.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_ACTIVITY_ACTIVE_ID"};
            paramobj58.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param58.Add(paramid58, paramobj58);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param59 = m_parameters;
            int paramid59 = 202506297;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj59 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj59.defaultConstRangeString = "0..1";
            paramobj59.defaultConstLinkedTableName = "Activity_Parameter";
            paramobj59.defaultConstID = 202506297;
            paramobj59.defaultConstNameLangID = 878;
            paramobj59.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj59.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_ACTIVITY_FLAG_ID"};
            paramobj59.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param59.Add(paramid59, paramobj59);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param60 = m_parameters;
            int paramid60 = 202506298;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj60 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // Progress runs from 0 to 100 % with no default. The FST progress entry uses the same
            // range, unit and name id 1685.
            paramobj60.defaultConstMinValue = 0;
            paramobj60.defaultConstMaxValue = 100;
            paramobj60.defaultConstID = 202506298;
            paramobj60.defaultConstNameLangID = 1685;
            paramobj60.defaultConstUnit = "%";
            paramobj60.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj60.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_PROGRESS_ID"};
            paramobj60.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param60.Add(paramid60, paramobj60);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param61 = m_parameters;
            int paramid61 = 202506299;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj61 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj61.defaultConstRangeString = "0..1";
            paramobj61.defaultConstLinkedTableName = "DynamicTestEnableFunction";
            paramobj61.defaultConstID = 202506299;
            paramobj61.defaultConstNameLangID = 2013;
            paramobj61.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj61.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_CONFIG_ENABLE_P_MONITORING_ID"};
            paramobj61.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            param61.Add(paramid61, paramobj61);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param62 = m_parameters;
            int paramid62 = 202506300;
            CParameter0x0c12003c paramobj62 = new CParameter0x0c12003c(this);
            // The reference report index uses the same −1..51 range, default "−1" and pair of
            // id-22 function lists as the last-test report index, but with a literal name instead
            // of a name id.
            paramobj62.defaultConstMinValue = -1;
            paramobj62.defaultConstMaxValue = 51;
            paramobj62.defaultConstID = 202506300;
            paramobj62.defaultConstName = "Berichtsindex Referenz Test";
            paramobj62.defaultConstDefaultValue = "-1";
            paramobj62.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj62.communicationColumns = new string[] {
                    "DynamicTestPST_Main_PST_REPORT_INDEX_REFERENCE_TEST_ID"};
            paramobj62.objectParameterLink = m_database.currentObjectParameterTable.links[26];
            paramobj62.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)},
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)}};
            paramobj62.functionIDs = new int[] {
                    22,
                    22};
            param62.Add(paramid62, paramobj62);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param63 = m_parameters;
            // The FST run on link entry 27 starts here, with ids from 202571776. It repeats much
            // of the PST layout, reusing name ids such as 186, 643, 642, 650 and 624, with its own
            // defaults.
            int paramid63 = 202571776;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj63 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj63.defaultConstRangeString = "0..32767";
            paramobj63.defaultConstLinkedTableName = "Result_Last_Function";
            paramobj63.defaultConstID = 202571776;
            paramobj63.defaultConstNameLangID = 186;
            paramobj63.defaultConstComment = "Code 10.2.2.2";
            paramobj63.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj63.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_RESULT_LAST_TEST_ID"};
            // The FST entries all read link entry 27; a block copied over from the PST run must
            // change this index from 26 as well as its column prefix.
            paramobj63.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param63.Add(paramid63, paramobj63);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param64 = m_parameters;
            int paramid64 = 202571777;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj64 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj64.defaultConstMinValue = 0;
            paramobj64.defaultConstMaxValue = 65535;
            paramobj64.defaultConstID = 202571777;
            paramobj64.defaultConstNameLangID = 643;
            paramobj64.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj64.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_NUMBER_SUCCESSFUL_TEST_ID"};
            paramobj64.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param64.Add(paramid64, paramobj64);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param65 = m_parameters;
            int paramid65 = 202571778;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj65 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj65.defaultConstMinValue = 0;
            paramobj65.defaultConstMaxValue = 65535;
            paramobj65.defaultConstID = 202571778;
            paramobj65.defaultConstNameLangID = 642;
            paramobj65.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj65.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_NUMBER_ABORTED_TEST_ID"};
            paramobj65.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param65.Add(paramid65, paramobj65);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param66 = m_parameters;
            int paramid66 = 202571779;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj66 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj66.defaultConstMinValue = 0;
            paramobj66.defaultConstMaxValue = 65535;
            paramobj66.defaultConstID = 202571779;
            paramobj66.defaultConstNameLangID = 650;
            paramobj66.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj66.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_NUMBER_FAILED_START_CONDITION_ID"};
            paramobj66.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param66.Add(paramid66, paramobj66);
            // The FST run has a single ramp time of 0..9999 s with default "60", while the PST run
            // has separate decreasing and increasing ramps.
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param67 = m_parameters;
            int paramid67 = 202571780;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj67 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj67.defaultConstMinValue = 0;
            paramobj67.defaultConstMaxValue = 9999;
            paramobj67.defaultConstID = 202571780;
            paramobj67.defaultConstNameLangID = 641;
            paramobj67.defaultConstDefaultValue = "60";
            paramobj67.defaultConstUnit = "s";
            paramobj67.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj67.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_CONFIG_RAMP_ID"};
            paramobj67.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param67.Add(paramid67, paramobj67);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param68 = m_parameters;
            int paramid68 = 202571781;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj68 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj68.defaultConstMinValue = 0;
            paramobj68.defaultConstMaxValue = 240;
            paramobj68.defaultConstID = 202571781;
            paramobj68.defaultConstNameLangID = 624;
            paramobj68.defaultConstDefaultValue = "2";
            paramobj68.defaultConstUnit = "s";
            paramobj68.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj68.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_CONFIG_WAITING_TIME_ID"};
            paramobj68.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param68.Add(paramid68, paramobj68);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param69 = m_parameters;
            int paramid69 = 202571782;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj69 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // FST sampling shares the 4..210000 ms range but defaults to 680 ms instead of the PST
            // run's 1220 ms; the FST configuration sampling rate further down uses the same 680.
            paramobj69.defaultConstMinValue = 4;
            paramobj69.defaultConstMaxValue = 210000;
            paramobj69.defaultConstID = 202571782;
            paramobj69.defaultConstNameLangID = 623;
            paramobj69.defaultConstDefaultValue = "680";
            paramobj69.defaultConstUnit = "ms";
            paramobj69.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj69.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_SAMPLING_RATE_ID"};
            paramobj69.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param69.Add(paramid69, paramobj69);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param70 = m_parameters;
            int paramid70 = 202571783;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj70 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj70.defaultConstRangeString = "0..1";
            paramobj70.defaultConstLinkedTableName = "DynamicTestEnableFunction";
            paramobj70.defaultConstID = 202571783;
            paramobj70.defaultConstNameLangID = 638;
            paramobj70.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj70.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_CONFIG_START_IN_AUTO_ALLOWED_ID"};
            paramobj70.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param70.Add(paramid70, paramobj70);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param71 = m_parameters;
            int paramid71 = 202571784;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj71 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // FST maximum duration spans 0..int.MaxValue like its PST counterpart but defaults to
            // "306" instead of "136".
            paramobj71.defaultConstMinValue = 0;
            paramobj71.defaultConstMaxValue = 2147483647;
            paramobj71.defaultConstID = 202571784;
            paramobj71.defaultConstNameLangID = 619;
            paramobj71.defaultConstDefaultValue = "306";
            paramobj71.defaultConstUnit = "s";
            paramobj71.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj71.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_MAX_TESTDURATION_ID"};
            paramobj71.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param71.Add(paramid71, paramobj71);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param72 = m_parameters;
            int paramid72 = 202571785;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj72 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // FST write protection combos use the range 0..7, eight values, and their own lookup
            // table DynamicTest_FST_Report_WP, much smaller than the PST run's 0..52.
            paramobj72.defaultConstRangeString = "0..7";
            paramobj72.defaultConstLinkedTableName = "DynamicTest_FST_Report_WP";
            paramobj72.defaultConstID = 202571785;
            paramobj72.defaultConstNameLangID = 615;
            paramobj72.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj72.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_REPORT_SET_WRITE_PROTECTION_ID"};
            paramobj72.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param72.Add(paramid72, paramobj72);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param73 = m_parameters;
            int paramid73 = 202571786;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj73 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj73.defaultConstRangeString = "0..7";
            paramobj73.defaultConstLinkedTableName = "DynamicTest_FST_Report_WP";
            paramobj73.defaultConstID = 202571786;
            paramobj73.defaultConstNameLangID = 614;
            paramobj73.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj73.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_REPORT_RESET_WRITE_PROTECTION_ID"};
            paramobj73.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param73.Add(paramid73, paramobj73);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param74 = m_parameters;
            int paramid74 = 202571788;
            // Reset to backup in the FST run: single value 1, function 10, and the same three
            // arguments as the PST reset.
            CParameter0x0c13000c paramobj74 = new CParameter0x0c13000c(this);
            paramobj74.defaultConstMinValue = 1;
            paramobj74.defaultConstMaxValue = 1;
            paramobj74.defaultConstID = 202571788;
            paramobj74.defaultConstNameLangID = 616;
            paramobj74.defaultConstDefaultValue = "1";
            paramobj74.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj74.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_RESET_CONFIGURATION_TO_BACKUP_ID"};
            paramobj74.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            paramobj74.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)}};
            paramobj74.functionIDs = new int[] {
                    10};
            param74.Add(paramid74, paramobj74);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param75 = m_parameters;
            int paramid75 = 202571789;
            CParameter0x0c13000d paramobj75 = new CParameter0x0c13000d(this);
            paramobj75.defaultConstMinValue = 1;
            paramobj75.defaultConstMaxValue = 1;
            paramobj75.defaultConstID = 202571789;
            paramobj75.defaultConstNameLangID = 613;
            paramobj75.defaultConstDefaultValue = "1";
            paramobj75.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj75.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_CLEAR_REPORTS_ID"};
            paramobj75.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            paramobj75.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1350, m_database)}};
            paramobj75.functionIDs = new int[] {
                    10};
            param75.Add(paramid75, paramobj75);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param76 = m_parameters;
            int paramid76 = 202571790;
            // The FST last-test report index runs from −1 to 6, one below the 0..6 range of the
            // two index entries right after it, the same pattern as the PST run's −1..51 with
            // 0..51.
            CParameter0x0c13000e paramobj76 = new CParameter0x0c13000e(this);
            paramobj76.defaultConstMinValue = -1;
            paramobj76.defaultConstMaxValue = 6;
            paramobj76.defaultConstID = 202571790;
            paramobj76.defaultConstNameLangID = 646;
            paramobj76.defaultConstDefaultValue = "-1";
            paramobj76.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj76.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_REPORT_INDEX_LAST_TEST_ID"};
            paramobj76.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            paramobj76.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)},
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)}};
            paramobj76.functionIDs = new int[] {
                    22,
                    22};
            param76.Add(paramid76, paramobj76);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param77 = m_parameters;
            int paramid77 = 202571791;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj77 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj77.defaultConstMinValue = 0;
            paramobj77.defaultConstMaxValue = 6;
            paramobj77.defaultConstID = 202571791;
            paramobj77.defaultConstNameLangID = 1641;
            paramobj77.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            // Another one-slot column array whose only element is null, like the PST index
            // entries; these two FST entries use name ids 1641 and 1640, the same as their PST
            // equivalents.
            paramobj77.communicationColumns = new string[1];
            paramobj77.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param77.Add(paramid77, paramobj77);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param78 = m_parameters;
            int paramid78 = 202571792;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj78 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj78.defaultConstMinValue = 0;
            paramobj78.defaultConstMaxValue = 6;
            paramobj78.defaultConstID = 202571792;
            paramobj78.defaultConstNameLangID = 1640;
            paramobj78.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj78.communicationColumns = new string[1];
            paramobj78.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param78.Add(paramid78, paramobj78);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param79 = m_parameters;
            int paramid79 = 202571793;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj79 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The FST tolerance band start and end positions both allow 1..100 % with default "3";
            // the end position uses name id 654, which appears only here.
            paramobj79.defaultConstMinValue = 1;
            paramobj79.defaultConstMaxValue = 100;
            paramobj79.defaultConstID = 202571793;
            paramobj79.defaultConstNameLangID = 622;
            paramobj79.defaultConstDefaultValue = "3";
            paramobj79.defaultConstUnit = "%";
            paramobj79.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj79.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_CONFIG_TOLERANCEBAND_STARTPOSITION_ID"};
            paramobj79.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param79.Add(paramid79, paramobj79);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param80 = m_parameters;
            int paramid80 = 202571794;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj80 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj80.defaultConstMinValue = 1;
            paramobj80.defaultConstMaxValue = 100;
            paramobj80.defaultConstID = 202571794;
            paramobj80.defaultConstNameLangID = 654;
            paramobj80.defaultConstDefaultValue = "3";
            paramobj80.defaultConstUnit = "%";
            paramobj80.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj80.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_CONFIG_TOLERANCEBAND_ENDPOSITION_ID"};
            paramobj80.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param80.Add(paramid80, paramobj80);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param81 = m_parameters;
            int paramid81 = 202571795;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj81 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj81.defaultConstMinValue = 1;
            paramobj81.defaultConstMaxValue = 10;
            paramobj81.defaultConstID = 202571795;
            paramobj81.defaultConstNameLangID = 771;
            paramobj81.defaultConstDefaultValue = "3";
            paramobj81.defaultConstUnit = "%";
            paramobj81.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj81.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_CONFIG_BREAK_AWAY_THRESHOLD_ID"};
            paramobj81.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param81.Add(paramid81, paramobj81);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param82 = m_parameters;
            int paramid82 = 202571796;
            // The FST start uses name id 1310 instead of the PST start's 184, but the same
            // function 10 arguments 0, 0 and 1452.
            CParameter0x0c130014 paramobj82 = new CParameter0x0c130014(this);
            paramobj82.defaultConstMinValue = 1;
            paramobj82.defaultConstMaxValue = 1;
            paramobj82.defaultConstID = 202571796;
            paramobj82.defaultConstNameLangID = 1310;
            paramobj82.defaultConstComment = "Code 10.2.2.1";
            paramobj82.defaultConstDefaultValue = "1";
            paramobj82.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj82.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_START_ID"};
            paramobj82.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            paramobj82.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1452, m_database)}};
            paramobj82.functionIDs = new int[] {
                    10};
            param82.Add(paramid82, paramobj82);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param83 = m_parameters;
            int paramid83 = 202571797;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj83 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj83.defaultConstMinValue = 1;
            paramobj83.defaultConstMaxValue = 1;
            paramobj83.defaultConstID = 202571797;
            paramobj83.defaultConstNameLangID = 981;
            paramobj83.defaultConstDefaultValue = "1";
            paramobj83.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj83.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_STOP_ID"};
            paramobj83.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param83.Add(paramid83, paramobj83);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param84 = m_parameters;
            int paramid84 = 202571798;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj84 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj84.defaultConstRangeString = "0..4";
            paramobj84.defaultConstLinkedTableName = "DynamicTestState";
            paramobj84.defaultConstID = 202571798;
            paramobj84.defaultConstNameLangID = 188;
            paramobj84.defaultConstComment = "Code 10.2.2.3";
            paramobj84.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj84.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_STATE_ID"};
            paramobj84.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param84.Add(paramid84, paramobj84);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param85 = m_parameters;
            int paramid85 = 202571799;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj85 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj85.defaultConstMinValue = 4;
            paramobj85.defaultConstMaxValue = 210000;
            paramobj85.defaultConstID = 202571799;
            paramobj85.defaultConstNameLangID = 1453;
            paramobj85.defaultConstDefaultValue = "680";
            paramobj85.defaultConstUnit = "ms";
            paramobj85.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj85.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_CONFIG_SAMPLING_RATE_ID"};
            paramobj85.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param85.Add(paramid85, paramobj85);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param86 = m_parameters;
            int paramid86 = 202571800;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj86 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The FST configuration duration allows 1..60000 s with default "306", matching the
            // default of the FST maximum duration above.
            paramobj86.defaultConstMinValue = 1;
            paramobj86.defaultConstMaxValue = 60000;
            paramobj86.defaultConstID = 202571800;
            paramobj86.defaultConstNameLangID = 1454;
            paramobj86.defaultConstDefaultValue = "306";
            paramobj86.defaultConstUnit = "s";
            paramobj86.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj86.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_CONFIG_MAX_TESTDURATION_SET_ID"};
            paramobj86.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param86.Add(paramid86, paramobj86);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param87 = m_parameters;
            int paramid87 = 202571801;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj87 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj87.defaultConstRangeString = "0..1";
            paramobj87.defaultConstLinkedTableName = "DynamicTestEnableFunction";
            paramobj87.defaultConstID = 202571801;
            paramobj87.defaultConstNameLangID = 612;
            paramobj87.defaultConstDefaultValue = "1";
            paramobj87.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj87.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_CONFIG_ENABLE_TIME_ADAPTATION_ID"};
            paramobj87.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param87.Add(paramid87, paramobj87);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param88 = m_parameters;
            int paramid88 = 202571802;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj88 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj88.defaultConstRangeString = "0..1";
            paramobj88.defaultConstLinkedTableName = "Activity_Parameter";
            paramobj88.defaultConstID = 202571802;
            paramobj88.defaultConstName = "Zustand FST intern (Activity Parameter)";
            paramobj88.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj88.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_ACTIVITY_ACTIVE_ID"};
            paramobj88.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param88.Add(paramid88, paramobj88);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param89 = m_parameters;
            int paramid89 = 202571803;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj89 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj89.defaultConstRangeString = "0..1";
            paramobj89.defaultConstLinkedTableName = "Activity_Parameter";
            paramobj89.defaultConstID = 202571803;
            paramobj89.defaultConstNameLangID = 878;
            paramobj89.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj89.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_ACTIVITY_FLAG_ID"};
            paramobj89.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param89.Add(paramid89, paramobj89);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param90 = m_parameters;
            int paramid90 = 202571804;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj90 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj90.defaultConstMinValue = 0;
            paramobj90.defaultConstMaxValue = 100;
            paramobj90.defaultConstID = 202571804;
            paramobj90.defaultConstNameLangID = 1685;
            paramobj90.defaultConstUnit = "%";
            paramobj90.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj90.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_PROGRESS_ID"};
            paramobj90.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            param90.Add(paramid90, paramobj90);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param91 = m_parameters;
            int paramid91 = 202571805;
            // The FST reference report index uses the range −1..51, not the FST last-test index's
            // −1..6, while keeping the same pair of id-22 function lists and the literal name.
            CParameter0x0c13001d paramobj91 = new CParameter0x0c13001d(this);
            paramobj91.defaultConstMinValue = -1;
            paramobj91.defaultConstMaxValue = 51;
            paramobj91.defaultConstID = 202571805;
            paramobj91.defaultConstName = "Berichtsindex Referenz Test";
            paramobj91.defaultConstDefaultValue = "-1";
            paramobj91.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj91.communicationColumns = new string[] {
                    "DynamicTestFST_Main_FST_REPORT_INDEX_REFERENCE_TEST_ID"};
            paramobj91.objectParameterLink = m_database.currentObjectParameterTable.links[27];
            paramobj91.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)},
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)}};
            paramobj91.functionIDs = new int[] {
                    22,
                    22};
            param91.Add(paramid91, paramobj91);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param92 = m_parameters;
            int paramid92 = 202637313;
            // The valve signature run on link entry 28 begins with its start entry: single value
            // 1, name id 2289, and the same function 10 with arguments 0, 0 and 1452 as the PST
            // and FST starts.
            CParameter0x0c140001 paramobj92 = new CParameter0x0c140001(this);
            paramobj92.defaultConstMinValue = 1;
            paramobj92.defaultConstMaxValue = 1;
            paramobj92.defaultConstID = 202637313;
            paramobj92.defaultConstNameLangID = 2289;
            paramobj92.defaultConstDefaultValue = "1";
            paramobj92.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj92.communicationColumns = new string[] {
                    "ValveSignature_Main_VALVE_SIGNATURE_START_ID"};
            // All eight valve signature entries read link entry 28, the last link index this
            // method uses.
            paramobj92.objectParameterLink = m_database.currentObjectParameterTable.links[28];
            paramobj92.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1452, m_database)}};
            paramobj92.functionIDs = new int[] {
                    10};
            param92.Add(paramid92, paramobj92);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param93 = m_parameters;
            int paramid93 = 202637314;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj93 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj93.defaultConstMinValue = 1;
            paramobj93.defaultConstMaxValue = 1;
            paramobj93.defaultConstID = 202637314;
            paramobj93.defaultConstNameLangID = 981;
            paramobj93.defaultConstDefaultValue = "1";
            paramobj93.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj93.communicationColumns = new string[] {
                    "ValveSignature_Main_VALVE_SIGNATURE_STOP_ID"};
            paramobj93.objectParameterLink = m_database.currentObjectParameterTable.links[28];
            param93.Add(paramid93, paramobj93);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param94 = m_parameters;
            int paramid94 = 202637315;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj94 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj94.defaultConstRangeString = "0..1";
            paramobj94.defaultConstLinkedTableName = "Activity_Parameter";
            paramobj94.defaultConstID = 202637315;
            paramobj94.defaultConstNameLangID = 1598;
            paramobj94.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj94.communicationColumns = new string[] {
                    "ValveSignature_Main_ACTIVITY_FLAG_ID"};
            paramobj94.objectParameterLink = m_database.currentObjectParameterTable.links[28];
            param94.Add(paramid94, paramobj94);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param95 = m_parameters;
            int paramid95 = 202637316;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj95 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The range string holds two separate intervals joined by a semicolon, 0..9 and
            // 3000..3009, which together give 20 values. It is the only range in this method with
            // more than one interval; it shares the Result_Last_Function table with the 0..32767
            // PST and FST result combos.
            paramobj95.defaultConstRangeString = "0..9;3000..3009";
            paramobj95.defaultConstLinkedTableName = "Result_Last_Function";
            paramobj95.defaultConstID = 202637316;
            paramobj95.defaultConstNameLangID = 1599;
            paramobj95.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj95.communicationColumns = new string[] {
                    "ValveSignature_Main_RESULT_LAST_VALVE_SIGNATURE_ID"};
            paramobj95.objectParameterLink = m_database.currentObjectParameterTable.links[28];
            param95.Add(paramid95, paramobj95);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param96 = m_parameters;
            int paramid96 = 202637317;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj96 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj96.defaultConstRangeString = "0..1";
            paramobj96.defaultConstLinkedTableName = "Activity_Parameter";
            paramobj96.defaultConstID = 202637317;
            paramobj96.defaultConstName = "Zustand Ventilsignatur intern (Activity Parameter)";
            paramobj96.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj96.communicationColumns = new string[] {
                    "ValveSignature_Main_ACTIVITY_ACTIVE_FLAG_ID"};
            paramobj96.objectParameterLink = m_database.currentObjectParameterTable.links[28];
            param96.Add(paramid96, paramobj96);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param97 = m_parameters;
            int paramid97 = 202637318;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter paramobj97 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            paramobj97.defaultConstRangeString = "0..1";
            // Status is a two-value combo, 0..1, backed by its own ValveSignature_Status table,
            // not the shared Activity_Parameter or enable tables.
            paramobj97.defaultConstLinkedTableName = "ValveSignature_Status";
            paramobj97.defaultConstID = 202637318;
            paramobj97.defaultConstNameLangID = 2212;
            paramobj97.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj97.communicationColumns = new string[] {
                    "ValveSignature_Main_VALVE_SIGNATURE_STATE_ID"};
            paramobj97.objectParameterLink = m_database.currentObjectParameterTable.links[28];
            param97.Add(paramid97, paramobj97);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param98 = m_parameters;
            // The id jumps from …318 to …392 for the two spring range entries, so the valve
            // signature ids are not one contiguous block.
            int paramid98 = 202637392;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj98 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj98.defaultConstMinValue = 0;
            paramobj98.defaultConstMaxValue = 100000;
            // A factor of 0.1 on the raw range 0..100000. If the factor is applied by
            // multiplication, the maximum shows as 10000 mbar. No edit format is set here, unlike
            // the bar-based delta P entry, which has both a factor and "%1.2lf".
            paramobj98.defaultConstConversionFactor = 0.1;
            paramobj98.defaultConstID = 202637392;
            paramobj98.defaultConstNameLangID = 2262;
            paramobj98.defaultConstUnit = "mbar";
            paramobj98.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj98.communicationColumns = new string[] {
                    "ValveSignature_Main_LOWER_SPRING_RANGE_ID"};
            paramobj98.objectParameterLink = m_database.currentObjectParameterTable.links[28];
            param98.Add(paramid98, paramobj98);
            System.Collections.Generic.Dictionary<int, IXRIRIO.CoreObjects.IBaseParameter> param99 = m_parameters;
            int paramid99 = 202637393;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter paramobj99 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            paramobj99.defaultConstMinValue = 0;
            paramobj99.defaultConstMaxValue = 100000;
            // The upper spring range repeats the lower spring range's setup (0..100000, factor
            // 0.1, unit mbar, no default) and differs only in id, name id 2263 and column.
            paramobj99.defaultConstConversionFactor = 0.1;
            paramobj99.defaultConstID = 202637393;
            paramobj99.defaultConstNameLangID = 2263;
            paramobj99.defaultConstUnit = "mbar";
            paramobj99.defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104;
            paramobj99.communicationColumns = new string[] {
                    "ValveSignature_Main_UPPER_SPRING_RANGE_ID"};
            paramobj99.objectParameterLink = m_database.currentObjectParameterTable.links[28];
            // The final Add, the hundredth in this method. Once it returns, m_parameters holds
            // these entries under links 23 through 28, and any later filling step must avoid all
            // of their ids.
            param99.Add(paramid99, paramobj99);
        }
    }
}
