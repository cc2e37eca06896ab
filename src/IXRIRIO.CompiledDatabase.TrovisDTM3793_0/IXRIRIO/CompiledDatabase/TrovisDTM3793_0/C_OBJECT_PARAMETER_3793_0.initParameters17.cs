namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
    
    
    /// <summary>
    /// Class defining table C_OBJECT_PARAMETER_3793_0.
    /// </summary>
    /// <remarks>
    /// This table contains object parameters.
    /// </remarks>
    public partial class C_OBJECT_PARAMETER_3793_0 : IXRIRIO.CoreDatabaseLogic.CBaseParameterTable {
        
        /// <summary>
        /// Runs straight through in a fixed order with no loop, branch or lookup, and returns
        /// nothing. It adds 26 entries for links[40], 36 for links[41], 8 for links[42], 16 for
        /// links[43] and 14 for links[44]. It reads only m_database and m_parameters. If any step
        /// throws, such as a link index past the end or a repeated key, the entries added before
        /// that step stay in the dictionary and the later ones are never created.
        /// </summary>
        private void initParameters17() {
            // TempDictionary and every later TempDictionaryN are only further references to the
            // same this.m_parameters object. All 100 Add calls therefore land in one collection. A
            // key used by any entry, including entries that other code has already put there,
            // makes a later Add with that key throw ArgumentException.
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary = this.m_parameters;
            // Every entry here stores its key twice, once in TempKeyValueN and once in
            // defaultConstID, and in every entry the two numbers are equal. Changing one without
            // the other stores an object under a key that disagrees with its own ID. This key is
            // 237371402, which is 0x0E26000A: the 0x0E26 high bits mark the links[40] run, and the
            // low 16 bits are 0x000A.
            int TempKeyValue = 237371402;
            // The table passes itself to the constructor as the owner. The combo entries in this
            // method never set numeric min or max limits. They describe their allowed values
            // through defaultConstRangeString and defaultConstLinkedTableName instead.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The allowed values are written as text in the form "low..high", here 0 through 4. A
            // single number such as "0" appears on two entries further down. The widest range in
            // the method is "0..4294967295".
            TempObject.defaultConstRangeString = "0..4";
            // The same linked table name can be shared by several entries.
            // "Option_Digital_In_Function" is used again by the Option3 twin with key 237436938,
            // and "Option_No_Yes" by four entries.
            TempObject.defaultConstLinkedTableName = "Option_Digital_In_Function";
            TempObject.defaultConstID = 237371402;
            // This entry names itself through a language ID, while some other entries set a
            // literal defaultConstName instead. Language ID 444 is also used by the digital-out,
            // analog-in and analog-out function entries and by this entry's Option3 twin.
            TempObject.defaultConstNameLangID = 444;
            // The comment text is copied as a literal. Entries without a comment, such as the two
            // No/Yes entries right after this one, simply skip this setter.
            TempObject.defaultConstComment = "Code 8.5.4.2.2";
            // The flags come from the integer 104 cast to TParameterFlags. Ninety-five entries in
            // this method use 104. The other five use 360, and those five also set min, max and
            // default all to 1.
            TempObject.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            // Each entry gets a new one-element array holding a single column name. The name's
            // prefix, Option2_OptB_ here, matches the link index assigned on the next line, and
            // that pairing holds in every entry of the method.
            TempObject.communicationColumns = new string[] {
                    "Option2_OptB_DI_FUNCTION_ID"};
            // The links indexer is read once per entry, while the entry is being built. If the
            // list held 40 or fewer items, this line would throw before the Add below, and no
            // entry of this method would be stored. All 26 entries of this first run use index 40.
            TempObject.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            // The Add comes only after every setter has run, so the object is fully configured
            // before it becomes reachable through m_parameters.
            TempDictionary.Add(TempKeyValue, TempObject);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary1 = this.m_parameters;
            int TempKeyValue1 = 237371403;
            // A fresh combo object is created before any setter runs. The one built above is
            // already stored under 237371402 and is not touched again.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject1 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // "0..1" with the "Option_No_Yes" table gives two choices. This same pair of range and
            // table is used by the next entry and by both Option3 twins.
            TempObject1.defaultConstRangeString = "0..1";
            TempObject1.defaultConstLinkedTableName = "Option_No_Yes";
            TempObject1.defaultConstID = 237371403;
            TempObject1.defaultConstNameLangID = 450;
            // The default is the text "1", the upper end of the range. Within the two option runs,
            // only these two No/Yes entries and the two test-start entries set a default; the
            // other entries leave defaultConstDefaultValue unset.
            TempObject1.defaultConstDefaultValue = "1";
            TempObject1.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject1.communicationColumns = new string[] {
                    "Option2_OptB_DO_FAULT_ALARM_FUNCTION_CHECK_ID"};
            TempObject1.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary1.Add(TempKeyValue1, TempObject1);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary2 = this.m_parameters;
            int TempKeyValue2 = 237371404;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject2 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject2.defaultConstRangeString = "0..1";
            TempObject2.defaultConstLinkedTableName = "Option_No_Yes";
            TempObject2.defaultConstID = 237371404;
            // Language ID 451 distinguishes this entry from the previous one, which uses 450. The
            // two entries share the range, table, default and flags, so the ID and the column name
            // are the only differences.
            TempObject2.defaultConstNameLangID = 451;
            TempObject2.defaultConstDefaultValue = "1";
            TempObject2.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject2.communicationColumns = new string[] {
                    "Option2_OptB_DO_FAULT_ALARM_MAINTENANCE_AND_OUT_OF_SPEC_ID"};
            TempObject2.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary2.Add(TempKeyValue2, TempObject2);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary3 = this.m_parameters;
            int TempKeyValue3 = 237371405;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject3 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // A two-value range tied to "Option_Analog_Out_Direction". Its Option3 twin repeats
            // these settings under key 237436941.
            TempObject3.defaultConstRangeString = "0..1";
            TempObject3.defaultConstLinkedTableName = "Option_Analog_Out_Direction";
            TempObject3.defaultConstID = 237371405;
            TempObject3.defaultConstNameLangID = 452;
            TempObject3.defaultConstComment = "Code 8.5.4.2.12";
            TempObject3.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject3.communicationColumns = new string[] {
                    "Option2_OptB_AO_DIRECTION_ID"};
            TempObject3.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary3.Add(TempKeyValue3, TempObject3);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary4 = this.m_parameters;
            int TempKeyValue4 = 237371406;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject4 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // A three-value range, 0 through 2, the same width as the digital-out default type and
            // the option state entries.
            TempObject4.defaultConstRangeString = "0..2";
            TempObject4.defaultConstLinkedTableName = "Option_Analog_Out_Fault_Alarm_Mode";
            TempObject4.defaultConstID = 237371406;
            TempObject4.defaultConstNameLangID = 453;
            TempObject4.defaultConstComment = "Code 8.5.4.2.13";
            TempObject4.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject4.communicationColumns = new string[] {
                    "Option2_OptB_AO_FAULT_ALARM_MODE_ID"};
            TempObject4.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary4.Add(TempKeyValue4, TempObject4);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary5 = this.m_parameters;
            int TempKeyValue5 = 237371407;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject5 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject5.defaultConstRangeString = "0..2";
            TempObject5.defaultConstLinkedTableName = "Option_Analog_In_Signal_Filter_Mode";
            TempObject5.defaultConstID = 237371407;
            TempObject5.defaultConstNameLangID = 2297;
            TempObject5.defaultConstComment = "Code 8.5.4.6.23";
            TempObject5.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject5.communicationColumns = new string[] {
                    "Option2_OptB_AI_SIGNAL_FILTER_MODE_ID"};
            TempObject5.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary5.Add(TempKeyValue5, TempObject5);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary6 = this.m_parameters;
            // The key jumps from 0x0E26000F to 0x0E260020, so the low offsets inside a run are not
            // contiguous. Nothing in this method depends on the keys being consecutive, because
            // every key is a literal.
            int TempKeyValue6 = 237371424;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject6 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // "0..20" is the widest range among the option-run combos, covering 21 positions in
            // "Option_Terminal_Assignment".
            TempObject6.defaultConstRangeString = "0..20";
            TempObject6.defaultConstLinkedTableName = "Option_Terminal_Assignment";
            TempObject6.defaultConstID = 237371424;
            TempObject6.defaultConstNameLangID = 454;
            TempObject6.defaultConstComment = "Code 8.5.4.2.1";
            TempObject6.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject6.communicationColumns = new string[] {
                    "Option2_OptB_OPTION_TERMINAL_ASSIGNMENT_ID"};
            TempObject6.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary6.Add(TempKeyValue6, TempObject6);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary7 = this.m_parameters;
            int TempKeyValue7 = 237371425;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject7 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject7.defaultConstRangeString = "0..4";
            TempObject7.defaultConstLinkedTableName = "Option_Digital_In_Default_Type";
            TempObject7.defaultConstID = 237371425;
            // From here through the AO default type entry, the name is a literal string rather
            // than a language ID, and no comment is set.
            TempObject7.defaultConstName = "DI Default Einstellung";
            TempObject7.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject7.communicationColumns = new string[] {
                    "Option2_OptB_DI_DEFAULT_TYPE_ID"};
            TempObject7.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary7.Add(TempKeyValue7, TempObject7);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary8 = this.m_parameters;
            int TempKeyValue8 = 237371426;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject8 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject8.defaultConstRangeString = "0..2";
            TempObject8.defaultConstLinkedTableName = "Option_Digital_Out_Default_Type";
            TempObject8.defaultConstID = 237371426;
            TempObject8.defaultConstName = "DO Default Einstellung";
            TempObject8.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject8.communicationColumns = new string[] {
                    "Option2_OptB_DO_DEFAULT_TYPE_ID"};
            TempObject8.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary8.Add(TempKeyValue8, TempObject8);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary9 = this.m_parameters;
            int TempKeyValue9 = 237371427;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject9 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject9.defaultConstRangeString = "0..1";
            TempObject9.defaultConstLinkedTableName = "Option_Analog_In_Default_Type";
            TempObject9.defaultConstID = 237371427;
            TempObject9.defaultConstName = "AI Default Einstellung";
            TempObject9.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject9.communicationColumns = new string[] {
                    "Option2_OptB_AI_DEFAULT_TYPE_ID"};
            TempObject9.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary9.Add(TempKeyValue9, TempObject9);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary10 = this.m_parameters;
            int TempKeyValue10 = 237371428;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject10 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The range "0" holds a single value, so this combo admits only one entry. The Option3
            // AO default type and AO function entries use the same one-value range.
            TempObject10.defaultConstRangeString = "0";
            TempObject10.defaultConstLinkedTableName = "Option_Analog_Out_Default_Type";
            TempObject10.defaultConstID = 237371428;
            TempObject10.defaultConstName = "AO Default Einstellung";
            TempObject10.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject10.communicationColumns = new string[] {
                    "Option2_OptB_AO_DEFAULT_TYPE_ID"};
            TempObject10.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary10.Add(TempKeyValue10, TempObject10);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary11 = this.m_parameters;
            // 237371648 is 0x0E260100, which is the hexadecimal suffix of the class name on the
            // next line. Each dedicated CParameter0x… class in this method is named after its own
            // key in this way.
            int TempKeyValue11 = 237371648;
            // This entry is built from its own class instead of CUdoValueParameter, but it is
            // configured through the same inherited default setters. It is also the first entry in
            // the method to receive directDependencies.
            CParameter0x0e260100 TempObject11 = new CParameter0x0e260100(this);
            // Multiplying the limits by the 0.01 factor set below gives -2000 × 0.01 = -20.0 and
            // 12000 × 0.01 = 120.0, both in "%". The format "%.1lf" prints one decimal place, so
            // the stored value 12000 appears as 120.0.
            TempObject11.defaultConstMinValue = -2000;
            TempObject11.defaultConstMaxValue = 12000;
            TempObject11.defaultConstFormatEditValue = "%.1lf";
            TempObject11.defaultConstConversionFactor = 0.01;
            TempObject11.defaultConstID = 237371648;
            TempObject11.defaultConstNameLangID = 448;
            TempObject11.defaultConstComment = "Code 8.5.4.2.14";
            TempObject11.defaultConstUnit = "%";
            TempObject11.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject11.communicationColumns = new string[] {
                    "Option2_OptB_DO_LIMIT_SWITCH_VALUE_ID"};
            TempObject11.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            // The dependency array has exactly one slot, and TempIndex is always 0. Adding a
            // second dependency means growing this array and writing a second index by hand.
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] TempArray = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[1];
            int TempIndex = 0;
            // The resolver receives the number 34, the literal name
            // "OptionDigitalOutLimitSwitchValueDefault" and the database. The Option3 twin,
            // 237437184, is built with the same two values.
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver TempObject12 = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchValueDefault", m_database);
            // A SortedList sized for one pair. SortedList.Add also throws on a repeated key, so a
            // second source row needs a key other than -1.
            global::System.Collections.Generic.SortedList<int, string[]> TempObject13 = new global::System.Collections.Generic.SortedList<int, string[]>(1);
            // The only source row has key -1 and holds the single string "Default".
            TempObject13.Add(-1, new string[] {
                        "Default"});
            TempObject12.linkSource = TempObject13;
            TempArray[TempIndex] = TempObject12;
            // The dependencies are attached before the entry is added to the dictionary, so the
            // stored object already carries its resolver.
            TempObject11.directDependencies = TempArray;
            // Each dependency block creates its own array, resolver and SortedList. Reassigning
            // linkSource on one entry later does not change the resolver on any other entry.
            TempDictionary11.Add(TempKeyValue11, TempObject11);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary12 = this.m_parameters;
            int TempKeyValue12 = 237371663;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject14 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject14.defaultConstRangeString = "0..1";
            // The table "Option_Inactive_Active_Extended" is used only by this entry and its
            // Option3 twin. The plain signal-state entries below use "Option_Inactive_Active".
            TempObject14.defaultConstLinkedTableName = "Option_Inactive_Active_Extended";
            TempObject14.defaultConstID = 237371663;
            TempObject14.defaultConstName = "Aktueller Zustand Grenzkontakt";
            // The comment is in the 13.1.1 series, unlike the 8.5.4.2.x comments around it. The
            // same text is repeated on the Option3 twin.
            TempObject14.defaultConstComment = "Code 13.1.1.4";
            TempObject14.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject14.communicationColumns = new string[] {
                    "Option2_OptB_DO_LIMIT_SWITCH_SIGNAL_VALUE_LOGICAL_ID"};
            TempObject14.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary12.Add(TempKeyValue12, TempObject14);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary13 = this.m_parameters;
            int TempKeyValue13 = 237371664;
            // TempObject15 is declared here and later reused for most of the value entries in all
            // five runs. Its name says nothing about which link or run an entry belongs to.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The limits 0 and 1 with no factor, format or unit: the stored number is the value
            // itself.
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 1;
            TempObject15.defaultConstID = 237371664;
            TempObject15.defaultConstName = "Signal Binäreingang";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option2_OptB_DI_SIGNAL_VALUE_RAW_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary13.Add(TempKeyValue13, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary14 = this.m_parameters;
            int TempKeyValue14 = 237371665;
            // Reassigning TempObject15 with a new object comes before any setter, and that order
            // matters. Without it, the setters below would overwrite the object already stored
            // under 237371664, and the same instance would be added again under 237371665.
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 1;
            TempObject15.defaultConstID = 237371665;
            TempObject15.defaultConstName = "Signal Binärausgang";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option2_OptB_DO_SIGNAL_VALUE_RAW_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary14.Add(TempKeyValue14, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary15 = this.m_parameters;
            int TempKeyValue15 = 237371666;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // -32768 and 32767 are the limits of a signed 16-bit integer. No conversion factor is
            // set, and the unit "digits" marks the value as unscaled.
            TempObject15.defaultConstMinValue = -32768;
            TempObject15.defaultConstMaxValue = 32767;
            TempObject15.defaultConstID = 237371666;
            TempObject15.defaultConstName = "Signal Analogeingang (Raw)";
            TempObject15.defaultConstUnit = "digits";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option2_OptB_AI_SIGNAL_VALUE_RAW_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary15.Add(TempKeyValue15, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary16 = this.m_parameters;
            int TempKeyValue16 = 237371667;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 0;
            // With the factor 0.01, the limits 0 and 10000 become 0.0 and 100.0 %. This raw
            // analog-out signal therefore cannot go below zero, unlike the scaled signals further
            // down.
            TempObject15.defaultConstMaxValue = 10000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 237371667;
            TempObject15.defaultConstName = "Signal Analogausgang (Raw)";
            TempObject15.defaultConstUnit = "%";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option2_OptB_AO_SIGNAL_VALUE_RAW_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary16.Add(TempKeyValue16, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary17 = this.m_parameters;
            int TempKeyValue17 = 237371668;
            // TempObject16 holds a combo here, and the next entry reuses it. The Option3 twins of
            // these two entries use TempObject17, which shows the variable names carry no meaning.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject16 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject16.defaultConstRangeString = "0..1";
            TempObject16.defaultConstLinkedTableName = "Option_Inactive_Active";
            TempObject16.defaultConstID = 237371668;
            // Language ID 133 is shared by this entry and the next one. The two differ only in
            // key, comment and column.
            TempObject16.defaultConstNameLangID = 133;
            TempObject16.defaultConstComment = "Code 8.5.4.2.17";
            TempObject16.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject16.communicationColumns = new string[] {
                    "Option2_OptB_DI_SIGNAL_VALUE_LOGICAL_ID"};
            TempObject16.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary17.Add(TempKeyValue17, TempObject16);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary18 = this.m_parameters;
            int TempKeyValue18 = 237371669;
            // The earlier combo stays in the dictionary under 237371668. This fresh object is the
            // one configured for 237371669.
            TempObject16 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject16.defaultConstRangeString = "0..1";
            TempObject16.defaultConstLinkedTableName = "Option_Inactive_Active";
            TempObject16.defaultConstID = 237371669;
            TempObject16.defaultConstNameLangID = 133;
            TempObject16.defaultConstComment = "Code 8.5.4.2.15";
            TempObject16.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject16.communicationColumns = new string[] {
                    "Option2_OptB_DO_SIGNAL_VALUE_LOGICAL_ID"};
            TempObject16.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary18.Add(TempKeyValue18, TempObject16);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary19 = this.m_parameters;
            int TempKeyValue19 = 237371670;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The scaled analog-in value uses the same limits and factor as the digital-out limit
            // switch value: -20.0 to 120.0 % at one decimal place.
            TempObject15.defaultConstMinValue = -2000;
            TempObject15.defaultConstMaxValue = 12000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 237371670;
            TempObject15.defaultConstNameLangID = 456;
            TempObject15.defaultConstComment = "Code 8.5.4.2.18";
            TempObject15.defaultConstUnit = "%";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option2_OptB_AI_SIGNAL_VALUE_SCALED_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary19.Add(TempKeyValue19, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary20 = this.m_parameters;
            int TempKeyValue20 = 237371671;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = -2000;
            TempObject15.defaultConstMaxValue = 12000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 237371671;
            TempObject15.defaultConstNameLangID = 457;
            // This comment, "Code 8.5.4.2.16", belongs to the scaled analog-out entry. The
            // analog-in entry just above it uses 8.5.4.2.18.
            TempObject15.defaultConstComment = "Code 8.5.4.2.16";
            TempObject15.defaultConstUnit = "%";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option2_OptB_AO_SIGNAL_VALUE_SCALED_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary20.Add(TempKeyValue20, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary21 = this.m_parameters;
            int TempKeyValue21 = 237371672;
            // TempObject17 is declared as a combo here. Later it is reused for combos in the
            // Option3, identification and HART runs, so every later use also starts with a new
            // object.
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject17 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // "0..3" gives four positions in "Option_Test_Mode", the only four-value range in the
            // option runs.
            TempObject17.defaultConstRangeString = "0..3";
            TempObject17.defaultConstLinkedTableName = "Option_Test_Mode";
            TempObject17.defaultConstID = 237371672;
            TempObject17.defaultConstNameLangID = 458;
            TempObject17.defaultConstComment = "Code 8.5.4.2.21";
            TempObject17.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject17.communicationColumns = new string[] {
                    "Option2_OptB_OPTION_TEST_MODE_ID"};
            TempObject17.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary21.Add(TempKeyValue21, TempObject17);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary22 = this.m_parameters;
            int TempKeyValue22 = 237371673;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The binary-output test signal uses limits 0 and 1 with no factor, matching the raw
            // binary signals above.
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 1;
            TempObject15.defaultConstID = 237371673;
            TempObject15.defaultConstName = "Testsignal Binärausgang";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option2_OptB_DO_TEST_SIGNAL_VALUE_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary22.Add(TempKeyValue22, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary23 = this.m_parameters;
            int TempKeyValue23 = 237371674;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // With the factor 0.01, the limits -1000 and 11000 become -10.0 and 110.0 %. That
            // window is narrower than the -20.0 to 120.0 % window of the scaled signals.
            TempObject15.defaultConstMinValue = -1000;
            TempObject15.defaultConstMaxValue = 11000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 237371674;
            TempObject15.defaultConstNameLangID = 459;
            TempObject15.defaultConstComment = "Code 8.5.4.2.22";
            TempObject15.defaultConstUnit = "%";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option2_OptB_AO_TEST_SIGNAL_VALUE_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            TempDictionary23.Add(TempKeyValue23, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary24 = this.m_parameters;
            int TempKeyValue24 = 237371675;
            // A dedicated class named after key 0x0E26011B, which differs from the key before it,
            // 0x0E26011A, by one.
            CParameter0x0e26011b TempObject18 = new CParameter0x0e26011b(this);
            // Min, max and default are all 1, so the only value this entry accepts is 1.
            TempObject18.defaultConstMinValue = 1;
            TempObject18.defaultConstMaxValue = 1;
            TempObject18.defaultConstID = 237371675;
            TempObject18.defaultConstNameLangID = 2285;
            TempObject18.defaultConstComment = "Code 8.5.4.2.19";
            TempObject18.defaultConstDefaultValue = "1";
            // The flags use the value 360 instead of 104. It is one of the five entries that do,
            // each of which also has the 1..1 limits and the default "1".
            TempObject18.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(360));
            TempObject18.communicationColumns = new string[] {
                    "Option2_OptB_DO_TEST_START_ID"};
            TempObject18.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            // functionCallParameters is a jagged array with one row of three resolvers: two
            // CIntLinkResolver objects built with 1 and one CLStringLinkResolver built with 1314.
            // Every resolver also receives m_database.
            TempObject18.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1314, m_database)}};
            // functionIDs holds the single ID 10, and functionCallParameters above holds one row.
            // Both arrays have length one in all four test-start entries.
            TempObject18.functionIDs = new int[] {
                    10};
            // This entry gets functionCallParameters and functionIDs but no directDependencies.
            // The dependency resolvers and the function resolvers never appear on the same entry
            // in this method.
            TempDictionary24.Add(TempKeyValue24, TempObject18);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary25 = this.m_parameters;
            int TempKeyValue25 = 237371676;
            // This analog-out test start matches the digital-out one above in limits, flags,
            // resolvers and function ID. It differs only in class, key, language ID 2286, comment
            // and column.
            CParameter0x0e26011c TempObject19 = new CParameter0x0e26011c(this);
            TempObject19.defaultConstMinValue = 1;
            TempObject19.defaultConstMaxValue = 1;
            TempObject19.defaultConstID = 237371676;
            TempObject19.defaultConstNameLangID = 2286;
            TempObject19.defaultConstComment = "Code 8.5.4.2.20";
            TempObject19.defaultConstDefaultValue = "1";
            TempObject19.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(360));
            TempObject19.communicationColumns = new string[] {
                    "Option2_OptB_AO_TEST_START_ID"};
            TempObject19.objectParameterLink = m_database.currentObjectParameterTable.links[40];
            // New resolver objects are created for this entry rather than sharing those of
            // 237371675, even though the values passed in are the same.
            TempObject19.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1314, m_database)}};
            TempObject19.functionIDs = new int[] {
                    10};
            TempDictionary25.Add(TempKeyValue25, TempObject19);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary26 = this.m_parameters;
            // 237436928 is 0x0E270000. It starts the second run, which adds 65536 to the high
            // bits, uses links[41] and the Option3_OptB_ prefix. This run opens with ten entries
            // at offsets 0 through 9 before the entries that mirror the first run.
            int TempKeyValue26 = 237436928;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject20 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject20.defaultConstRangeString = "0..2";
            // "0..2" selects from "Option_State". The name is a literal and there is no comment,
            // like the default-type entries.
            TempObject20.defaultConstLinkedTableName = "Option_State";
            TempObject20.defaultConstID = 237436928;
            TempObject20.defaultConstName = "Status Option";
            TempObject20.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject20.communicationColumns = new string[] {
                    "Option3_OptB_OPTION_STATE_ID"};
            TempObject20.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary26.Add(TempKeyValue26, TempObject20);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary27 = this.m_parameters;
            int TempKeyValue27 = 237436929;
            TempObject20 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject20.defaultConstRangeString = "0..4";
            TempObject20.defaultConstLinkedTableName = "Option_Type";
            TempObject20.defaultConstID = 237436929;
            TempObject20.defaultConstName = "Typ";
            TempObject20.defaultConstComment = "Code 8.5.4.1";
            TempObject20.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject20.communicationColumns = new string[] {
                    "Option3_OptB_OPTION_TYPE_ID"};
            TempObject20.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary27.Add(TempKeyValue27, TempObject20);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary28 = this.m_parameters;
            int TempKeyValue28 = 237436930;
            TempObject20 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // "0..6" gives seven positions in "Option_Digital_In_Mode", the largest option range
            // after the terminal assignment.
            TempObject20.defaultConstRangeString = "0..6";
            TempObject20.defaultConstLinkedTableName = "Option_Digital_In_Mode";
            TempObject20.defaultConstID = 237436930;
            // Language ID 113 is used only here. The two edge-control entries below share 114.
            TempObject20.defaultConstNameLangID = 113;
            TempObject20.defaultConstComment = "Code 8.5.4.2.4";
            TempObject20.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject20.communicationColumns = new string[] {
                    "Option3_OptB_DI_MODE_ID"};
            TempObject20.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary28.Add(TempKeyValue28, TempObject20);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary29 = this.m_parameters;
            int TempKeyValue29 = 237436931;
            // A dedicated class named after key 0x0E270003. Unlike the other dedicated classes, it
            // is configured with a range string and linked table, as the combos are, rather than
            // numeric limits.
            CParameter0x0e270003 TempObject21 = new CParameter0x0e270003(this);
            TempObject21.defaultConstRangeString = "0..1";
            TempObject21.defaultConstLinkedTableName = "Option_Digital_In_Configuration";
            TempObject21.defaultConstID = 237436931;
            TempObject21.defaultConstNameLangID = 189;
            TempObject21.defaultConstComment = "Code 8.5.4.2.3";
            TempObject21.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject21.communicationColumns = new string[] {
                    "Option3_OptB_DI_CONFIGURATION_ID"};
            TempObject21.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] TempArray1 = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[1];
            int TempIndex1 = 0;
            // This resolver is built with 33 and "OptionDigitalInConfigurationDefault". The three
            // digital-out dependencies in this method use 34 instead.
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver TempObject22 = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(33, "OptionDigitalInConfigurationDefault", m_database);
            // As with every dependency here, the link source holds only the key -1 mapped to the
            // single string "Default".
            global::System.Collections.Generic.SortedList<int, string[]> TempObject23 = new global::System.Collections.Generic.SortedList<int, string[]>(1);
            TempObject23.Add(-1, new string[] {
                        "Default"});
            TempObject22.linkSource = TempObject23;
            TempArray1[TempIndex1] = TempObject22;
            // Attached before the Add, as in the first run, so the stored entry is already
            // complete.
            TempObject21.directDependencies = TempArray1;
            TempDictionary29.Add(TempKeyValue29, TempObject21);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary30 = this.m_parameters;
            int TempKeyValue30 = 237436932;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject24 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject24.defaultConstRangeString = "0..1";
            // "Option_Digital_In_Edge_Control" and the digital-out edge table below are separate
            // linked tables, although both entries share language ID 114 and the range 0..1.
            TempObject24.defaultConstLinkedTableName = "Option_Digital_In_Edge_Control";
            TempObject24.defaultConstID = 237436932;
            TempObject24.defaultConstNameLangID = 114;
            TempObject24.defaultConstComment = "Code 8.5.4.2.6";
            TempObject24.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject24.communicationColumns = new string[] {
                    "Option3_OptB_DI_EDGE_CONTROL_ID"};
            TempObject24.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary30.Add(TempKeyValue30, TempObject24);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary31 = this.m_parameters;
            int TempKeyValue31 = 237436933;
            // A dedicated class for key 0x0E270005, with a two-value range into
            // "Option_Digital_Out_Function" and its own dependency block.
            CParameter0x0e270005 TempObject25 = new CParameter0x0e270005(this);
            TempObject25.defaultConstRangeString = "0..1";
            TempObject25.defaultConstLinkedTableName = "Option_Digital_Out_Function";
            TempObject25.defaultConstID = 237436933;
            TempObject25.defaultConstNameLangID = 444;
            TempObject25.defaultConstComment = "Code 8.5.4.2.7";
            TempObject25.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject25.communicationColumns = new string[] {
                    "Option3_OptB_DO_FUNCTION_ID"};
            TempObject25.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] TempArray2 = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[1];
            int TempIndex2 = 0;
            // The number 34 with "OptionDigitalOutFunctionDefault", using the same SortedList
            // pattern as the limit switch dependency.
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver TempObject26 = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutFunctionDefault", m_database);
            global::System.Collections.Generic.SortedList<int, string[]> TempObject27 = new global::System.Collections.Generic.SortedList<int, string[]>(1);
            TempObject27.Add(-1, new string[] {
                        "Default"});
            TempObject26.linkSource = TempObject27;
            TempArray2[TempIndex2] = TempObject26;
            // TempArray2 is a new array, so this entry does not share its dependency list with
            // 237436931 above.
            TempObject25.directDependencies = TempArray2;
            TempDictionary31.Add(TempKeyValue31, TempObject25);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary32 = this.m_parameters;
            int TempKeyValue32 = 237436934;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject28 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject28.defaultConstRangeString = "0..1";
            TempObject28.defaultConstLinkedTableName = "Option_Digital_Out_Edge_Control";
            TempObject28.defaultConstID = 237436934;
            TempObject28.defaultConstNameLangID = 114;
            TempObject28.defaultConstComment = "Code 8.5.4.2.9";
            TempObject28.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject28.communicationColumns = new string[] {
                    "Option3_OptB_DO_EDGE_CONTROL_ID"};
            TempObject28.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary32.Add(TempKeyValue32, TempObject28);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary33 = this.m_parameters;
            int TempKeyValue33 = 237436935;
            // The dedicated class for key 0x0E270007. Its resolver uses 34 and
            // "OptionDigitalOutLimitSwitchModeDefault".
            CParameter0x0e270007 TempObject29 = new CParameter0x0e270007(this);
            TempObject29.defaultConstRangeString = "0..1";
            TempObject29.defaultConstLinkedTableName = "Option_Digital_Out_Limit_Switch_Mode";
            TempObject29.defaultConstID = 237436935;
            TempObject29.defaultConstNameLangID = 445;
            TempObject29.defaultConstComment = "Code 8.5.4.2.8";
            TempObject29.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject29.communicationColumns = new string[] {
                    "Option3_OptB_DO_LIMIT_SWITCH_MODE_ID"};
            TempObject29.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] TempArray3 = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[1];
            int TempIndex3 = 0;
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver TempObject30 = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchModeDefault", m_database);
            global::System.Collections.Generic.SortedList<int, string[]> TempObject31 = new global::System.Collections.Generic.SortedList<int, string[]>(1);
            TempObject31.Add(-1, new string[] {
                        "Default"});
            TempObject30.linkSource = TempObject31;
            TempArray3[TempIndex3] = TempObject30;
            // This is the third dependency-carrying entry in this run; a fourth follows at
            // 237437184.
            TempObject29.directDependencies = TempArray3;
            TempDictionary33.Add(TempKeyValue33, TempObject29);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary34 = this.m_parameters;
            int TempKeyValue34 = 237436936;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0..1";
            // The analog-in function has two positions (0..1), while the analog-out function below
            // allows only "0".
            TempObject32.defaultConstLinkedTableName = "Option_Analog_In_Function";
            TempObject32.defaultConstID = 237436936;
            TempObject32.defaultConstNameLangID = 444;
            TempObject32.defaultConstComment = "Code 8.5.4.2.10";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_AI_FUNCTION_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary34.Add(TempKeyValue34, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary35 = this.m_parameters;
            int TempKeyValue35 = 237436937;
            // TempObject32 is reused for every plain combo from here through the AO default type.
            // The fresh object on each reassignment keeps the entries apart.
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0";
            TempObject32.defaultConstLinkedTableName = "Option_Analog_Out_Function";
            TempObject32.defaultConstID = 237436937;
            TempObject32.defaultConstNameLangID = 444;
            TempObject32.defaultConstComment = "Code 8.5.4.2.11";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_AO_FUNCTION_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary35.Add(TempKeyValue35, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary36 = this.m_parameters;
            // From here on, each entry mirrors one in the first run with the key raised by 65536.
            // For example, 237371402 + 65536 = 237436938, and the range, table, language ID and
            // comment match that entry. Only the link index and the column prefix change.
            int TempKeyValue36 = 237436938;
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0..4";
            TempObject32.defaultConstLinkedTableName = "Option_Digital_In_Function";
            TempObject32.defaultConstID = 237436938;
            TempObject32.defaultConstNameLangID = 444;
            TempObject32.defaultConstComment = "Code 8.5.4.2.2";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_DI_FUNCTION_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary36.Add(TempKeyValue36, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary37 = this.m_parameters;
            int TempKeyValue37 = 237436939;
            // Twin of 237371403, with the same No/Yes table, language ID 450 and default "1".
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0..1";
            TempObject32.defaultConstLinkedTableName = "Option_No_Yes";
            TempObject32.defaultConstID = 237436939;
            TempObject32.defaultConstNameLangID = 450;
            TempObject32.defaultConstDefaultValue = "1";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_DO_FAULT_ALARM_FUNCTION_CHECK_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary37.Add(TempKeyValue37, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary38 = this.m_parameters;
            int TempKeyValue38 = 237436940;
            // Twin of 237371404, with language ID 451 and the same default.
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0..1";
            TempObject32.defaultConstLinkedTableName = "Option_No_Yes";
            TempObject32.defaultConstID = 237436940;
            TempObject32.defaultConstNameLangID = 451;
            TempObject32.defaultConstDefaultValue = "1";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_DO_FAULT_ALARM_MAINTENANCE_AND_OUT_OF_SPEC_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary38.Add(TempKeyValue38, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary39 = this.m_parameters;
            int TempKeyValue39 = 237436941;
            // Twin of 237371405, the analog-out direction.
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0..1";
            TempObject32.defaultConstLinkedTableName = "Option_Analog_Out_Direction";
            TempObject32.defaultConstID = 237436941;
            TempObject32.defaultConstNameLangID = 452;
            TempObject32.defaultConstComment = "Code 8.5.4.2.12";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_AO_DIRECTION_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary39.Add(TempKeyValue39, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary40 = this.m_parameters;
            int TempKeyValue40 = 237436942;
            // Twin of 237371406, with the same three-value fault alarm mode range.
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0..2";
            TempObject32.defaultConstLinkedTableName = "Option_Analog_Out_Fault_Alarm_Mode";
            TempObject32.defaultConstID = 237436942;
            TempObject32.defaultConstNameLangID = 453;
            TempObject32.defaultConstComment = "Code 8.5.4.2.13";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_AO_FAULT_ALARM_MODE_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary40.Add(TempKeyValue40, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary41 = this.m_parameters;
            int TempKeyValue41 = 237436943;
            // Twin of 237371407, keeping language ID 2297 and the 8.5.4.6.23 comment.
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0..2";
            TempObject32.defaultConstLinkedTableName = "Option_Analog_In_Signal_Filter_Mode";
            TempObject32.defaultConstID = 237436943;
            TempObject32.defaultConstNameLangID = 2297;
            TempObject32.defaultConstComment = "Code 8.5.4.6.23";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_AI_SIGNAL_FILTER_MODE_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary41.Add(TempKeyValue41, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary42 = this.m_parameters;
            // 237436960 is 0x0E270020, the twin of 237371424. The same jump from offset 0x0F to
            // 0x20 appears in this run.
            int TempKeyValue42 = 237436960;
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0..20";
            TempObject32.defaultConstLinkedTableName = "Option_Terminal_Assignment";
            TempObject32.defaultConstID = 237436960;
            TempObject32.defaultConstNameLangID = 454;
            TempObject32.defaultConstComment = "Code 8.5.4.2.1";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_OPTION_TERMINAL_ASSIGNMENT_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary42.Add(TempKeyValue42, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary43 = this.m_parameters;
            int TempKeyValue43 = 237436961;
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // Twins of the four default-type entries follow, each with the same literal name as in
            // the first run.
            TempObject32.defaultConstRangeString = "0..4";
            TempObject32.defaultConstLinkedTableName = "Option_Digital_In_Default_Type";
            TempObject32.defaultConstID = 237436961;
            TempObject32.defaultConstName = "DI Default Einstellung";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_DI_DEFAULT_TYPE_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary43.Add(TempKeyValue43, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary44 = this.m_parameters;
            int TempKeyValue44 = 237436962;
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0..2";
            TempObject32.defaultConstLinkedTableName = "Option_Digital_Out_Default_Type";
            TempObject32.defaultConstID = 237436962;
            TempObject32.defaultConstName = "DO Default Einstellung";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_DO_DEFAULT_TYPE_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary44.Add(TempKeyValue44, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary45 = this.m_parameters;
            int TempKeyValue45 = 237436963;
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject32.defaultConstRangeString = "0..1";
            TempObject32.defaultConstLinkedTableName = "Option_Analog_In_Default_Type";
            TempObject32.defaultConstID = 237436963;
            TempObject32.defaultConstName = "AI Default Einstellung";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_AI_DEFAULT_TYPE_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary45.Add(TempKeyValue45, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary46 = this.m_parameters;
            int TempKeyValue46 = 237436964;
            TempObject32 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The single-value range "0" again, as in the first run's AO default type.
            TempObject32.defaultConstRangeString = "0";
            TempObject32.defaultConstLinkedTableName = "Option_Analog_Out_Default_Type";
            TempObject32.defaultConstID = 237436964;
            TempObject32.defaultConstName = "AO Default Einstellung";
            TempObject32.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject32.communicationColumns = new string[] {
                    "Option3_OptB_AO_DEFAULT_TYPE_ID"};
            TempObject32.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary46.Add(TempKeyValue46, TempObject32);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary47 = this.m_parameters;
            int TempKeyValue47 = 237437184;
            // A dedicated class for 0x0E270100 with the same limits, factor, format and unit as
            // 237371648, so the range is again -20.0 to 120.0 %.
            CParameter0x0e270100 TempObject33 = new CParameter0x0e270100(this);
            TempObject33.defaultConstMinValue = -2000;
            TempObject33.defaultConstMaxValue = 12000;
            TempObject33.defaultConstFormatEditValue = "%.1lf";
            TempObject33.defaultConstConversionFactor = 0.01;
            TempObject33.defaultConstID = 237437184;
            TempObject33.defaultConstNameLangID = 448;
            TempObject33.defaultConstComment = "Code 8.5.4.2.14";
            TempObject33.defaultConstUnit = "%";
            TempObject33.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject33.communicationColumns = new string[] {
                    "Option3_OptB_DO_LIMIT_SWITCH_VALUE_ID"};
            TempObject33.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] TempArray4 = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[1];
            int TempIndex4 = 0;
            // The resolver again uses 34 and "OptionDigitalOutLimitSwitchValueDefault". The two
            // runs' limit switch values thus name the same default, each through a separate
            // resolver object.
            IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver TempObject34 = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchValueDefault", m_database);
            global::System.Collections.Generic.SortedList<int, string[]> TempObject35 = new global::System.Collections.Generic.SortedList<int, string[]>(1);
            TempObject35.Add(-1, new string[] {
                        "Default"});
            TempObject34.linkSource = TempObject35;
            TempArray4[TempIndex4] = TempObject34;
            TempObject33.directDependencies = TempArray4;
            TempDictionary47.Add(TempKeyValue47, TempObject33);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary48 = this.m_parameters;
            // 237437199 = 237371663 + 65536, the twin of the extended inactive/active combo.
            int TempKeyValue48 = 237437199;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject36 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject36.defaultConstRangeString = "0..1";
            TempObject36.defaultConstLinkedTableName = "Option_Inactive_Active_Extended";
            TempObject36.defaultConstID = 237437199;
            TempObject36.defaultConstName = "Aktueller Zustand Grenzkontakt";
            TempObject36.defaultConstComment = "Code 13.1.1.4";
            TempObject36.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject36.communicationColumns = new string[] {
                    "Option3_OptB_DO_LIMIT_SWITCH_SIGNAL_VALUE_LOGICAL_ID"};
            TempObject36.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary48.Add(TempKeyValue48, TempObject36);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary49 = this.m_parameters;
            int TempKeyValue49 = 237437200;
            // TempObject15 crosses from the first run into this one, so each value entry here
            // still starts with a new object before its setters.
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 1;
            TempObject15.defaultConstID = 237437200;
            TempObject15.defaultConstName = "Signal Binäreingang";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option3_OptB_DI_SIGNAL_VALUE_RAW_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary49.Add(TempKeyValue49, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary50 = this.m_parameters;
            int TempKeyValue50 = 237437201;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 1;
            TempObject15.defaultConstID = 237437201;
            TempObject15.defaultConstName = "Signal Binärausgang";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option3_OptB_DO_SIGNAL_VALUE_RAW_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary50.Add(TempKeyValue50, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary51 = this.m_parameters;
            int TempKeyValue51 = 237437202;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The signed 16-bit limits again, unscaled, in "digits".
            TempObject15.defaultConstMinValue = -32768;
            TempObject15.defaultConstMaxValue = 32767;
            TempObject15.defaultConstID = 237437202;
            TempObject15.defaultConstName = "Signal Analogeingang (Raw)";
            TempObject15.defaultConstUnit = "digits";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option3_OptB_AI_SIGNAL_VALUE_RAW_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary51.Add(TempKeyValue51, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary52 = this.m_parameters;
            int TempKeyValue52 = 237437203;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // 0.0 to 100.0 % again after multiplying by 0.01.
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 10000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 237437203;
            TempObject15.defaultConstName = "Signal Analogausgang (Raw)";
            TempObject15.defaultConstUnit = "%";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option3_OptB_AO_SIGNAL_VALUE_RAW_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary52.Add(TempKeyValue52, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary53 = this.m_parameters;
            int TempKeyValue53 = 237437204;
            // TempObject17 now holds this run's signal-state combos, where the first run used
            // TempObject16. The objects and settings match those of the first run.
            TempObject17 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject17.defaultConstRangeString = "0..1";
            TempObject17.defaultConstLinkedTableName = "Option_Inactive_Active";
            TempObject17.defaultConstID = 237437204;
            TempObject17.defaultConstNameLangID = 133;
            TempObject17.defaultConstComment = "Code 8.5.4.2.17";
            TempObject17.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject17.communicationColumns = new string[] {
                    "Option3_OptB_DI_SIGNAL_VALUE_LOGICAL_ID"};
            TempObject17.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary53.Add(TempKeyValue53, TempObject17);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary54 = this.m_parameters;
            int TempKeyValue54 = 237437205;
            TempObject17 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject17.defaultConstRangeString = "0..1";
            TempObject17.defaultConstLinkedTableName = "Option_Inactive_Active";
            TempObject17.defaultConstID = 237437205;
            TempObject17.defaultConstNameLangID = 133;
            TempObject17.defaultConstComment = "Code 8.5.4.2.15";
            TempObject17.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject17.communicationColumns = new string[] {
                    "Option3_OptB_DO_SIGNAL_VALUE_LOGICAL_ID"};
            TempObject17.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary54.Add(TempKeyValue54, TempObject17);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary55 = this.m_parameters;
            int TempKeyValue55 = 237437206;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The scaled analog-in range, -20.0 to 120.0 %.
            TempObject15.defaultConstMinValue = -2000;
            TempObject15.defaultConstMaxValue = 12000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 237437206;
            TempObject15.defaultConstNameLangID = 456;
            TempObject15.defaultConstComment = "Code 8.5.4.2.18";
            TempObject15.defaultConstUnit = "%";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option3_OptB_AI_SIGNAL_VALUE_SCALED_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary55.Add(TempKeyValue55, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary56 = this.m_parameters;
            int TempKeyValue56 = 237437207;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The scaled analog-out range, with the same -20.0 to 120.0 % limits.
            TempObject15.defaultConstMinValue = -2000;
            TempObject15.defaultConstMaxValue = 12000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 237437207;
            TempObject15.defaultConstNameLangID = 457;
            TempObject15.defaultConstComment = "Code 8.5.4.2.16";
            TempObject15.defaultConstUnit = "%";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option3_OptB_AO_SIGNAL_VALUE_SCALED_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary56.Add(TempKeyValue56, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary57 = this.m_parameters;
            int TempKeyValue57 = 237437208;
            TempObject17 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // Four test modes, twin of 237371672.
            TempObject17.defaultConstRangeString = "0..3";
            TempObject17.defaultConstLinkedTableName = "Option_Test_Mode";
            TempObject17.defaultConstID = 237437208;
            TempObject17.defaultConstNameLangID = 458;
            TempObject17.defaultConstComment = "Code 8.5.4.2.21";
            TempObject17.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject17.communicationColumns = new string[] {
                    "Option3_OptB_OPTION_TEST_MODE_ID"};
            TempObject17.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary57.Add(TempKeyValue57, TempObject17);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary58 = this.m_parameters;
            int TempKeyValue58 = 237437209;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 1;
            TempObject15.defaultConstID = 237437209;
            TempObject15.defaultConstName = "Testsignal Binärausgang";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option3_OptB_DO_TEST_SIGNAL_VALUE_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary58.Add(TempKeyValue58, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary59 = this.m_parameters;
            int TempKeyValue59 = 237437210;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // -1000 × 0.01 = -10.0 and 11000 × 0.01 = 110.0 %, matching the first run's analog-out
            // test signal.
            TempObject15.defaultConstMinValue = -1000;
            TempObject15.defaultConstMaxValue = 11000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 237437210;
            TempObject15.defaultConstNameLangID = 459;
            TempObject15.defaultConstComment = "Code 8.5.4.2.22";
            TempObject15.defaultConstUnit = "%";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "Option3_OptB_AO_TEST_SIGNAL_VALUE_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempDictionary59.Add(TempKeyValue59, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary60 = this.m_parameters;
            int TempKeyValue60 = 237437211;
            // Twin of 237371675, with the same 1..1 limits, default "1" and flags 360.
            CParameter0x0e27011b TempObject37 = new CParameter0x0e27011b(this);
            TempObject37.defaultConstMinValue = 1;
            TempObject37.defaultConstMaxValue = 1;
            TempObject37.defaultConstID = 237437211;
            TempObject37.defaultConstNameLangID = 2285;
            TempObject37.defaultConstComment = "Code 8.5.4.2.19";
            TempObject37.defaultConstDefaultValue = "1";
            TempObject37.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(360));
            TempObject37.communicationColumns = new string[] {
                    "Option3_OptB_DO_TEST_START_ID"};
            TempObject37.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            // A new set of resolvers with the same arguments as the first run: two integer
            // resolvers built with 1, and a string resolver built with 1314.
            TempObject37.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1314, m_database)}};
            // Function ID 10 again, one entry alongside the one resolver row.
            TempObject37.functionIDs = new int[] {
                    10};
            TempDictionary60.Add(TempKeyValue60, TempObject37);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary61 = this.m_parameters;
            int TempKeyValue61 = 237437212;
            // Twin of 237371676, the analog-out test start.
            CParameter0x0e27011c TempObject38 = new CParameter0x0e27011c(this);
            TempObject38.defaultConstMinValue = 1;
            TempObject38.defaultConstMaxValue = 1;
            TempObject38.defaultConstID = 237437212;
            TempObject38.defaultConstNameLangID = 2286;
            TempObject38.defaultConstComment = "Code 8.5.4.2.20";
            TempObject38.defaultConstDefaultValue = "1";
            TempObject38.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(360));
            TempObject38.communicationColumns = new string[] {
                    "Option3_OptB_AO_TEST_START_ID"};
            TempObject38.objectParameterLink = m_database.currentObjectParameterTable.links[41];
            TempObject38.functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                            new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1314, m_database)}};
            TempObject38.functionIDs = new int[] {
                    10};
            TempDictionary61.Add(TempKeyValue61, TempObject38);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary62 = this.m_parameters;
            // 251658240 is 0x0F000000 and opens the eight-entry identification run on links[42].
            // This value entry is the fifth one using flags 360 with min, max and default all 1.
            int TempKeyValue62 = 251658240;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 1;
            TempObject15.defaultConstMaxValue = 1;
            TempObject15.defaultConstID = 251658240;
            TempObject15.defaultConstName = "Alle Werte schreiben!";
            TempObject15.defaultConstDefaultValue = "1";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(360));
            // The column prefix changes to IdentityEEPROM_Main_ together with the link index.
            TempObject15.communicationColumns = new string[] {
                    "IdentityEEPROM_Main_WRITE_ALL_DATA_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[42];
            TempDictionary62.Add(TempKeyValue62, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary63 = this.m_parameters;
            int TempKeyValue63 = 251658256;
            // TempObject17 is reused for a combo whose range ends at 4294967295, which is 2^32 − 1
            // and larger than int.MaxValue. The range is held only as text here.
            TempObject17 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject17.defaultConstRangeString = "0..4294967295";
            TempObject17.defaultConstLinkedTableName = "IdentityEEPROM_Identification";
            TempObject17.defaultConstID = 251658256;
            TempObject17.defaultConstName = "Identifikation Kommunikationsplatine";
            TempObject17.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject17.communicationColumns = new string[] {
                    "IdentityEEPROM_Main_IDENTIFICATION_ID"};
            TempObject17.objectParameterLink = m_database.currentObjectParameterTable.links[42];
            TempDictionary63.Add(TempKeyValue63, TempObject17);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary64 = this.m_parameters;
            int TempKeyValue64 = 251658272;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 0;
            // 2147483647 is int.MaxValue, so this serial number stays within the signed 32-bit
            // range, unlike the identification range above.
            TempObject15.defaultConstMaxValue = 2147483647;
            TempObject15.defaultConstID = 251658272;
            TempObject15.defaultConstName = "Seriennummer Kommunikationsplatine";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "IdentityEEPROM_Main_SERIAL_NUMBER_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[42];
            TempDictionary64.Add(TempKeyValue64, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary65 = this.m_parameters;
            int TempKeyValue65 = 251658277;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 65535;
            // With a factor of 0.01 and no format or unit, the limits 0 and 65535 become 0.00 to
            // 655.35.
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 251658277;
            TempObject15.defaultConstName = "Hardware Version Kommunikationsplatine";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "IdentityEEPROM_Main_HARDWARE_VERSION_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[42];
            TempDictionary65.Add(TempKeyValue65, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary66 = this.m_parameters;
            int TempKeyValue66 = 251658290;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // -32768 × 0.01 = -327.68 and 32767 × 0.01 = 327.67 V, from the signed 16-bit limits.
            TempObject15.defaultConstMinValue = -32768;
            TempObject15.defaultConstMaxValue = 32767;
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 251658290;
            TempObject15.defaultConstName = "Spannung VCC in V (Werksabgleich)";
            TempObject15.defaultConstUnit = "V";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "IdentityEEPROM_Main_VCC_FACTORY_V_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[42];
            TempDictionary66.Add(TempKeyValue66, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary67 = this.m_parameters;
            int TempKeyValue67 = 251658291;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The same signed 16-bit limits and factor, giving -327.68 to 327.67 mA.
            TempObject15.defaultConstMinValue = -32768;
            TempObject15.defaultConstMaxValue = 32767;
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 251658291;
            TempObject15.defaultConstName = "Strom SIL-Abschaltung in mA (Werksabgleich)";
            TempObject15.defaultConstUnit = "mA";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "IdentityEEPROM_Main_SIL_SHUTDOWN_FACTORY_MA_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[42];
            TempDictionary67.Add(TempKeyValue67, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary68 = this.m_parameters;
            int TempKeyValue68 = 251658304;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // With the factor 0.001, the limits 200000 and 600000 become 200 and 600 mV. The
            // default "400000" lies inside the raw limits and becomes 400 mV.
            TempObject15.defaultConstMinValue = 200000;
            TempObject15.defaultConstMaxValue = 600000;
            TempObject15.defaultConstConversionFactor = 0.001;
            TempObject15.defaultConstID = 251658304;
            TempObject15.defaultConstName = "Spannung Wext bei 4mA Kalibrierwert (Werksabgleich)";
            TempObject15.defaultConstDefaultValue = "400000";
            TempObject15.defaultConstUnit = "mV";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "IdentityEEPROM_Main_WEXT_4MA_MV_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[42];
            TempDictionary68.Add(TempKeyValue68, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary69 = this.m_parameters;
            int TempKeyValue69 = 251658305;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // 1500000 × 0.001 = 1500 and 2500000 × 0.001 = 2500 mV. The default "2000000" gives
            // 2000 mV, the midpoint of the range.
            TempObject15.defaultConstMinValue = 1500000;
            TempObject15.defaultConstMaxValue = 2500000;
            TempObject15.defaultConstConversionFactor = 0.001;
            TempObject15.defaultConstID = 251658305;
            TempObject15.defaultConstName = "Spannung Wext bei 20mA Kalibrierwert (Werksabgleich)";
            TempObject15.defaultConstDefaultValue = "2000000";
            TempObject15.defaultConstUnit = "mV";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "IdentityEEPROM_Main_WEXT_20MA_MV_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[42];
            TempDictionary69.Add(TempKeyValue69, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary70 = this.m_parameters;
            // 335544320 is 0x14000000 and opens the 16-entry pressure sensor run on links[43] with
            // the PressureSensors_Main_ prefix.
            int TempKeyValue70 = 335544320;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject39 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject39.defaultConstRangeString = "0..1";
            // All five combos in this run use "PressureSensors_No_Yes" with 0..1. Only this first
            // one has a language ID and comment; the four sensor flags carry literal names.
            TempObject39.defaultConstLinkedTableName = "PressureSensors_No_Yes";
            TempObject39.defaultConstID = 335544320;
            TempObject39.defaultConstNameLangID = 1546;
            TempObject39.defaultConstComment = "Code 10.1.2";
            TempObject39.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject39.communicationColumns = new string[] {
                    "PressureSensors_Main_SENSORS_CONNECTED_ID"};
            TempObject39.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary70.Add(TempKeyValue70, TempObject39);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary71 = this.m_parameters;
            int TempKeyValue71 = 335544321;
            // TempObject39 is reused for the four sensor flags below, with a new object before
            // each entry's setters.
            TempObject39 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject39.defaultConstRangeString = "0..1";
            TempObject39.defaultConstLinkedTableName = "PressureSensors_No_Yes";
            TempObject39.defaultConstID = 335544321;
            TempObject39.defaultConstName = "Sensor Y1 - Aktiv";
            TempObject39.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject39.communicationColumns = new string[] {
                    "PressureSensors_Main_SENSOR_Y1_VALID_ID"};
            TempObject39.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary71.Add(TempKeyValue71, TempObject39);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary72 = this.m_parameters;
            int TempKeyValue72 = 335544322;
            TempObject39 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject39.defaultConstRangeString = "0..1";
            TempObject39.defaultConstLinkedTableName = "PressureSensors_No_Yes";
            TempObject39.defaultConstID = 335544322;
            TempObject39.defaultConstName = "Sensor Y2 - Aktiv";
            TempObject39.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject39.communicationColumns = new string[] {
                    "PressureSensors_Main_SENSOR_Y2_VALID_ID"};
            TempObject39.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary72.Add(TempKeyValue72, TempObject39);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary73 = this.m_parameters;
            int TempKeyValue73 = 335544323;
            TempObject39 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject39.defaultConstRangeString = "0..1";
            TempObject39.defaultConstLinkedTableName = "PressureSensors_No_Yes";
            TempObject39.defaultConstID = 335544323;
            TempObject39.defaultConstName = "Sensor Zuluft - Aktiv";
            TempObject39.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject39.communicationColumns = new string[] {
                    "PressureSensors_Main_SENSOR_SUPPLY_VALID_ID"};
            TempObject39.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary73.Add(TempKeyValue73, TempObject39);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary74 = this.m_parameters;
            int TempKeyValue74 = 335544324;
            TempObject39 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject39.defaultConstRangeString = "0..1";
            TempObject39.defaultConstLinkedTableName = "PressureSensors_No_Yes";
            TempObject39.defaultConstID = 335544324;
            TempObject39.defaultConstName = "Sensor Umgebung - Aktiv";
            TempObject39.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject39.communicationColumns = new string[] {
                    "PressureSensors_Main_SENSOR_AMBIENT_VALID_ID"};
            TempObject39.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary74.Add(TempKeyValue74, TempObject39);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary75 = this.m_parameters;
            int TempKeyValue75 = 335544352;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // With the factor 0.01, the limits -6500 and 10000 become -65.0 and 100.0 °C. The
            // default "2000" is stored unscaled and becomes 20.0 °C.
            TempObject15.defaultConstMinValue = -6500;
            TempObject15.defaultConstMaxValue = 10000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 335544352;
            TempObject15.defaultConstName = "Sensor Y1 - Temperatur";
            TempObject15.defaultConstDefaultValue = "2000";
            TempObject15.defaultConstUnit = "°C";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_TEMPERATURE_Y1_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary75.Add(TempKeyValue75, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary76 = this.m_parameters;
            int TempKeyValue76 = 335544353;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // With the factor 0.0001, the limits 1 and 140000 become 0.0001 and 14 bar. The format
            // "%1.2lf" prints two decimals, so the smallest allowed value shows as 0.00. The
            // default 10000 shows as 1.00 bar.
            TempObject15.defaultConstMinValue = 1;
            TempObject15.defaultConstMaxValue = 140000;
            TempObject15.defaultConstFormatEditValue = "%1.2lf";
            TempObject15.defaultConstConversionFactor = 0.0001;
            TempObject15.defaultConstID = 335544353;
            TempObject15.defaultConstName = "Sensor Y1 - Druck";
            TempObject15.defaultConstDefaultValue = "10000";
            TempObject15.defaultConstUnit = "bar";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_PRESSURE_Y1_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary76.Add(TempKeyValue76, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary77 = this.m_parameters;
            int TempKeyValue77 = 335544354;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The same temperature settings as sensor Y1, -65.0 to 100.0 °C with a default of
            // 20.0.
            TempObject15.defaultConstMinValue = -6500;
            TempObject15.defaultConstMaxValue = 10000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 335544354;
            TempObject15.defaultConstName = "Sensor Y2 - Temperatur";
            TempObject15.defaultConstDefaultValue = "2000";
            TempObject15.defaultConstUnit = "°C";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_TEMPERATURE_Y2_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary77.Add(TempKeyValue77, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary78 = this.m_parameters;
            int TempKeyValue78 = 335544355;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The same pressure settings as sensor Y1, 0.0001 to 14 bar with a default of 1.00.
            TempObject15.defaultConstMinValue = 1;
            TempObject15.defaultConstMaxValue = 140000;
            TempObject15.defaultConstFormatEditValue = "%1.2lf";
            TempObject15.defaultConstConversionFactor = 0.0001;
            TempObject15.defaultConstID = 335544355;
            TempObject15.defaultConstName = "Sensor Y2 - Druck";
            TempObject15.defaultConstDefaultValue = "10000";
            TempObject15.defaultConstUnit = "bar";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_PRESSURE_Y2_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary78.Add(TempKeyValue78, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary79 = this.m_parameters;
            int TempKeyValue79 = 335544356;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The supply temperature uses the same limits, factor and default as the Y1 and Y2
            // temperatures.
            TempObject15.defaultConstMinValue = -6500;
            TempObject15.defaultConstMaxValue = 10000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 335544356;
            TempObject15.defaultConstName = "Sensor Zuluft - Temperatur";
            TempObject15.defaultConstDefaultValue = "2000";
            TempObject15.defaultConstUnit = "°C";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_TEMPERATURE_SUPPLY_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary79.Add(TempKeyValue79, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary80 = this.m_parameters;
            int TempKeyValue80 = 335544357;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The supply pressure uses the same limits, factor and default as the Y1 and Y2
            // pressures.
            TempObject15.defaultConstMinValue = 1;
            TempObject15.defaultConstMaxValue = 140000;
            TempObject15.defaultConstFormatEditValue = "%1.2lf";
            TempObject15.defaultConstConversionFactor = 0.0001;
            TempObject15.defaultConstID = 335544357;
            TempObject15.defaultConstName = "Sensor Zuluft - Druck";
            TempObject15.defaultConstDefaultValue = "10000";
            TempObject15.defaultConstUnit = "bar";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_PRESSURE_SUPPLY_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary80.Add(TempKeyValue80, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary81 = this.m_parameters;
            int TempKeyValue81 = 335544358;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The ambient temperature uses the same four-value set of temperature settings.
            TempObject15.defaultConstMinValue = -6500;
            TempObject15.defaultConstMaxValue = 10000;
            TempObject15.defaultConstFormatEditValue = "%.1lf";
            TempObject15.defaultConstConversionFactor = 0.01;
            TempObject15.defaultConstID = 335544358;
            TempObject15.defaultConstName = "Sensor Umgebung - Temperatur";
            TempObject15.defaultConstDefaultValue = "2000";
            TempObject15.defaultConstUnit = "°C";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_TEMPERATURE_AMBIENT_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary81.Add(TempKeyValue81, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary82 = this.m_parameters;
            int TempKeyValue82 = 335544359;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The ambient pressure has narrower limits than the other pressures: 2600 × 0.0001 =
            // 0.26 bar up to 12600 × 0.0001 = 1.26 bar. Its default 10000 (1.00 bar) lies inside.
            TempObject15.defaultConstMinValue = 2600;
            TempObject15.defaultConstMaxValue = 12600;
            TempObject15.defaultConstFormatEditValue = "%1.2lf";
            TempObject15.defaultConstConversionFactor = 0.0001;
            TempObject15.defaultConstID = 335544359;
            TempObject15.defaultConstName = "Sensor Umgebung - Druck";
            TempObject15.defaultConstDefaultValue = "10000";
            TempObject15.defaultConstUnit = "bar";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_PRESSURE_AMBIENT_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary82.Add(TempKeyValue82, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary83 = this.m_parameters;
            int TempKeyValue83 = 335544360;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The three relative pressures start at 0 instead of 1, set no default, and use a
            // language ID and comment in place of a literal name. With the factor 0.0001, the
            // range is 0.00 to 14.00 bar.
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 140000;
            TempObject15.defaultConstFormatEditValue = "%1.2lf";
            TempObject15.defaultConstConversionFactor = 0.0001;
            TempObject15.defaultConstID = 335544360;
            TempObject15.defaultConstNameLangID = 1550;
            TempObject15.defaultConstComment = "Code 10.1.3";
            TempObject15.defaultConstUnit = "bar";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_PRESSURE_Y1_RELATIVE_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary83.Add(TempKeyValue83, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary84 = this.m_parameters;
            int TempKeyValue84 = 335544361;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The Y2 relative pressure uses the same 0 to 140000 limits as Y1, with language ID
            // 1551.
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 140000;
            TempObject15.defaultConstFormatEditValue = "%1.2lf";
            TempObject15.defaultConstConversionFactor = 0.0001;
            TempObject15.defaultConstID = 335544361;
            TempObject15.defaultConstNameLangID = 1551;
            TempObject15.defaultConstComment = "Code 10.1.4";
            TempObject15.defaultConstUnit = "bar";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_PRESSURE_Y2_RELATIVE_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary84.Add(TempKeyValue84, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary85 = this.m_parameters;
            int TempKeyValue85 = 335544362;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 140000;
            TempObject15.defaultConstFormatEditValue = "%1.2lf";
            TempObject15.defaultConstConversionFactor = 0.0001;
            TempObject15.defaultConstID = 335544362;
            TempObject15.defaultConstNameLangID = 1552;
            // This comment lists three codes in one string, separated by slashes. It is stored as
            // given.
            TempObject15.defaultConstComment = "Code 10.1.5 / 13.1.2.6 / 9.9";
            TempObject15.defaultConstUnit = "bar";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "PressureSensors_Main_PRESSURE_SUPPLY_RELATIVE_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[43];
            TempDictionary85.Add(TempKeyValue85, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary86 = this.m_parameters;
            // 452984832 is 0x1B000000 and opens the 14-entry HART run on links[44] with the
            // HART_Main_ prefix. The polling address allows integers 0 through 63.
            int TempKeyValue86 = 452984832;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 63;
            TempObject15.defaultConstID = 452984832;
            TempObject15.defaultConstName = "Polling address";
            TempObject15.defaultConstComment = "Code 8.3.4";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "HART_Main_HART_POLLING_ADDRESS_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary86.Add(TempKeyValue86, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary87 = this.m_parameters;
            int TempKeyValue87 = 452984833;
            // A value parameter, not a combo, limited to 0..1 with default "1". The loop current
            // mode is therefore stored as a number without a linked table.
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 0;
            TempObject15.defaultConstMaxValue = 1;
            TempObject15.defaultConstID = 452984833;
            TempObject15.defaultConstName = "Loop current value";
            TempObject15.defaultConstComment = "Code 8.3.5";
            TempObject15.defaultConstDefaultValue = "1";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "HART_Main_HART_LOOP_CURRENT_MODE_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary87.Add(TempKeyValue87, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary88 = this.m_parameters;
            int TempKeyValue88 = 452984834;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The default "5" equals the minimum of the 5..20 range.
            TempObject15.defaultConstMinValue = 5;
            TempObject15.defaultConstMaxValue = 20;
            TempObject15.defaultConstID = 452984834;
            TempObject15.defaultConstNameLangID = 945;
            TempObject15.defaultConstComment = "Code 8.3.8";
            TempObject15.defaultConstDefaultValue = "5";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "HART_Main_HART_PREAMBLES_TO_SEND_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary88.Add(TempKeyValue88, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary89 = this.m_parameters;
            // The key jumps from 452984834 to 452984837. All four variable-mapping combos share
            // the "0..245" range and the "HART_Device_Variable" table.
            int TempKeyValue89 = 452984837;
            IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter TempObject40 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // This first mapping sets no default, while the next three default to "1", "2" and
            // "3".
            TempObject40.defaultConstRangeString = "0..245";
            TempObject40.defaultConstLinkedTableName = "HART_Device_Variable";
            TempObject40.defaultConstID = 452984837;
            TempObject40.defaultConstNameLangID = 268;
            TempObject40.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject40.communicationColumns = new string[] {
                    "HART_Main_HART_DYNAMIC_VARIABLE_MAPPING_PV_ID"};
            TempObject40.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary89.Add(TempKeyValue89, TempObject40);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary90 = this.m_parameters;
            int TempKeyValue90 = 452984838;
            TempObject40 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject40.defaultConstRangeString = "0..245";
            TempObject40.defaultConstLinkedTableName = "HART_Device_Variable";
            TempObject40.defaultConstID = 452984838;
            TempObject40.defaultConstNameLangID = 269;
            TempObject40.defaultConstDefaultValue = "1";
            TempObject40.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject40.communicationColumns = new string[] {
                    "HART_Main_HART_DYNAMIC_VARIABLE_MAPPING_SV_ID"};
            TempObject40.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary90.Add(TempKeyValue90, TempObject40);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary91 = this.m_parameters;
            int TempKeyValue91 = 452984839;
            TempObject40 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject40.defaultConstRangeString = "0..245";
            TempObject40.defaultConstLinkedTableName = "HART_Device_Variable";
            TempObject40.defaultConstID = 452984839;
            TempObject40.defaultConstNameLangID = 270;
            // TempObject40 is reused for each mapping, and each gets its own language ID, 268
            // through 271.
            TempObject40.defaultConstDefaultValue = "2";
            TempObject40.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject40.communicationColumns = new string[] {
                    "HART_Main_HART_DYNAMIC_VARIABLE_MAPPING_TV_ID"};
            TempObject40.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary91.Add(TempKeyValue91, TempObject40);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary92 = this.m_parameters;
            int TempKeyValue92 = 452984840;
            TempObject40 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject40.defaultConstRangeString = "0..245";
            TempObject40.defaultConstLinkedTableName = "HART_Device_Variable";
            TempObject40.defaultConstID = 452984840;
            TempObject40.defaultConstNameLangID = 271;
            TempObject40.defaultConstComment = "Code 8.3.10";
            TempObject40.defaultConstDefaultValue = "3";
            TempObject40.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject40.communicationColumns = new string[] {
                    "HART_Main_HART_DYNAMIC_VARIABLE_MAPPING_QV_ID"};
            TempObject40.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary92.Add(TempKeyValue92, TempObject40);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary93 = this.m_parameters;
            int TempKeyValue93 = 452984842;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The day is limited to 1..31 and the month below to 1..12, each with default "1".
            // Each has its own fixed limits, and nothing here ties the allowed day to the month.
            TempObject15.defaultConstMinValue = 1;
            TempObject15.defaultConstMaxValue = 31;
            TempObject15.defaultConstID = 452984842;
            TempObject15.defaultConstNameLangID = 278;
            TempObject15.defaultConstDefaultValue = "1";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "HART_Main_HART_DAY_OF_DATE_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary93.Add(TempKeyValue93, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary94 = this.m_parameters;
            int TempKeyValue94 = 452984843;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            TempObject15.defaultConstMinValue = 1;
            TempObject15.defaultConstMaxValue = 12;
            TempObject15.defaultConstID = 452984843;
            TempObject15.defaultConstNameLangID = 279;
            TempObject15.defaultConstDefaultValue = "1";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "HART_Main_HART_MONTH_OF_DATE_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary94.Add(TempKeyValue94, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary95 = this.m_parameters;
            int TempKeyValue95 = 452984844;
            TempObject40 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // A four-value range, 0 through 3, into "HART_Status_Device_Lock", with a literal name
            // and comment.
            TempObject40.defaultConstRangeString = "0..3";
            TempObject40.defaultConstLinkedTableName = "HART_Status_Device_Lock";
            TempObject40.defaultConstID = 452984844;
            TempObject40.defaultConstName = "Gerätesperre";
            TempObject40.defaultConstComment = "ggf. Master einstellen der gesperrt werden soll";
            TempObject40.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject40.communicationColumns = new string[] {
                    "HART_Main_HART_STATUS_DEVICE_LOCK_ID"};
            TempObject40.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary95.Add(TempKeyValue95, TempObject40);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary96 = this.m_parameters;
            int TempKeyValue96 = 452984845;
            TempObject15 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this);
            // The limits 127 and 128 allow two numbers, and the default "128" sits at the maximum.
            TempObject15.defaultConstMinValue = 127;
            TempObject15.defaultConstMaxValue = 128;
            TempObject15.defaultConstID = 452984845;
            TempObject15.defaultConstName = "Sperrender Master";
            TempObject15.defaultConstComment = "Welcher Hart Master soll gesperrt werden. (Primary 128 oder Secondary 127 Master)";
            TempObject15.defaultConstDefaultValue = "128";
            TempObject15.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject15.communicationColumns = new string[] {
                    "HART_Main_HART_WHICH_MASTER_LOCKED_ID"};
            TempObject15.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary96.Add(TempKeyValue96, TempObject15);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary97 = this.m_parameters;
            int TempKeyValue97 = 452984846;
            TempObject17 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // The linked table "JaNein" is used only by this entry in this method, with range
            // 0..1.
            TempObject17.defaultConstRangeString = "0..1";
            TempObject17.defaultConstLinkedTableName = "JaNein";
            TempObject17.defaultConstID = 452984846;
            TempObject17.defaultConstNameLangID = 1437;
            TempObject17.defaultConstComment = "Code 8.3.9";
            TempObject17.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject17.communicationColumns = new string[] {
                    "HART_Main_HART_FIND_DEVICE_FLAG_ID"};
            TempObject17.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary97.Add(TempKeyValue97, TempObject17);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary98 = this.m_parameters;
            int TempKeyValue98 = 452984847;
            TempObject17 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            // Both Namur message-set combos use "0..2" with default "1" and the same table. They
            // differ in key, language ID (2204 and 2205) and column.
            TempObject17.defaultConstRangeString = "0..2";
            TempObject17.defaultConstLinkedTableName = "HART_Namur_Message_Set_Hart_Device_Status";
            TempObject17.defaultConstID = 452984847;
            TempObject17.defaultConstNameLangID = 2204;
            TempObject17.defaultConstDefaultValue = "1";
            TempObject17.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject17.communicationColumns = new string[] {
                    "HART_Main_HART_NAMUR_MAINTENANCE_REQUIRED_SET_ID"};
            TempObject17.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            TempDictionary98.Add(TempKeyValue98, TempObject17);
            global::System.Collections.Generic.Dictionary<int, global::IXRIRIO.CoreObjects.IBaseParameter> TempDictionary99 = this.m_parameters;
            int TempKeyValue99 = 452984848;
            TempObject17 = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this);
            TempObject17.defaultConstRangeString = "0..2";
            TempObject17.defaultConstLinkedTableName = "HART_Namur_Message_Set_Hart_Device_Status";
            TempObject17.defaultConstID = 452984848;
            TempObject17.defaultConstNameLangID = 2205;
            TempObject17.defaultConstDefaultValue = "1";
            TempObject17.defaultFlags = ((global::IXRIRIO.CoreObjects.TParameterFlags)(104));
            TempObject17.communicationColumns = new string[] {
                    "HART_Main_HART_NAMUR_OUT_OF_SPEC_SET_ID"};
            TempObject17.objectParameterLink = m_database.currentObjectParameterTable.links[44];
            // The last Add. After it the method returns with all 100 entries stored in
            // m_parameters.
            TempDictionary99.Add(TempKeyValue99, TempObject17);
        }
    }
}
