/*
 * Registers one batch of parameter descriptors into m_parameters, the collection this partial
 * table class shares with its other parts. Each Add call is keyed by the same integer that the
 * entry stores as defaultConstID. The entries form four blocks, and each block is tied to one
 * objectParameterLink (links[37] through links[40]) and one communication-column prefix. Within a
 * block the same layout of state, type, input, output, default, signal and test settings repeats
 * at the same offsets. Most entries are generic combo or value descriptors. Entries that carry
 * dependency resolvers or function calls use subclasses whose names are their IDs written in hex.
 * The code reads m_database.currentObjectParameterTable, so that table and its links list must
 * already hold index 40 when this runs.
 */
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using IXRIRIO.Udo.Kernel.DataModel;
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    using System.Collections.Generic;
    
    public partial class C_OBJECT_PARAMETER_3793_0 : IXRIRIO.CoreDatabaseLogic.CBaseParameterTable
    {
        /// <summary>
        /// Fills m_parameters entirely through object initializers and computes nothing except
        /// reading four link entries and building resolvers bound to m_database. IDs in one block
        /// differ only in their low 16 bits. The block bases are 237043712 = 0x0E210000, 237109248
        /// = 0x0E220000, 237305856 = 0x0E250000 and 237371392 = 0x0E260000, each a multiple of
        /// 65536. A new entry needs a free offset in its block, plus that block's link index and
        /// column prefix, and its dictionary key equal to its defaultConstID.
        /// </summary>
        private void initParameters16()
        {
            // Belongs to the Option2_OptA block on links[37], at offset 0x22 because 237043746 −
            // 237043712 = 34. Range "0..2" allows three selections, labelled from
            // Option_Digital_Out_Default_Type. Like every default-type entry here, it gives a
            // literal name instead of a language ID. Flag value 104 is used by every entry in this
            // method except the test-start triggers, which use 360.
            this.m_parameters.Add(237043746, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Option_Digital_Out_Default_Type",
                defaultConstID = ((System.Int32)(237043746)),
                defaultConstName = "DO Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_DO_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Offset 0x23 of the Option2_OptA block. Its "0..1" range is one step narrower than
            // the digital-output default above, so only two entries of
            // Option_Analog_In_Default_Type are selectable. The same range and table appear again
            // at 237109283 and 237305891.
            this.m_parameters.Add(237043747, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Analog_In_Default_Type",
                defaultConstID = ((System.Int32)(237043747)),
                defaultConstName = "AI Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_AI_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Range "0" names a single permitted value, so this combo offers exactly one entry of
            // Option_Analog_Out_Default_Type. The analog-output function combos at offset 0x09 in
            // the later blocks are restricted to "0" in the same way.
            this.m_parameters.Add(237043748, new CUdoComboParameter(this) {
                defaultConstRangeString = "0",
                defaultConstLinkedTableName = "Option_Analog_Out_Default_Type",
                defaultConstID = ((System.Int32)(237043748)),
                defaultConstName = "AO Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_AO_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Offset 0x100, since 237043968 = 0x0E210100, which matches the class name
            // CParameter0x0e210100. It uses that subclass instead of the generic value type
            // because it sets directDependencies, which no generic entry in this method does. The
            // stored range −2000..12000 with factor 0.01 spans −20.0 to 120.0 in unit %. The
            // printf-style edit pattern %.1lf keeps one decimal, so a stored 4567 reads 45.7.
            this.m_parameters.Add(237043968, new CParameter0x0e210100(this) {
                defaultConstMinValue = -2000,
                defaultConstMaxValue = 12000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237043968)),
                defaultConstNameLangID = ((System.Int32)(448)),
                defaultConstComment = "Code 8.5.4.2.14",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_DO_LIMIT_SWITCH_VALUE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchValueDefault", m_database) {
                                // The dependency list holds a single resolver, built from 34, the
                                // name OptionDigitalOutLimitSwitchValueDefault and m_database. Its
                                // linkSource is a SortedList created with capacity 1 that holds
                                // one key, −1, mapped to the one-element array {"Default"}. Every
                                // dependency in this method has this shape; only the first
                                // argument (33 or 34) and the resolver name vary.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Offset 0x10F, the first of the signal entries that run from 0x10F to 0x11C. It is a
            // two-option state combo on Option_Inactive_Active_Extended. The logical input and
            // output states at 0x114 and 0x115 use the plain Option_Inactive_Active table instead.
            // Its comment code comes from section 13, while its neighbours use 8.5.4.2.
            this.m_parameters.Add(237043983, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Inactive_Active_Extended",
                defaultConstID = ((System.Int32)(237043983)),
                defaultConstName = "Aktueller Zustand Grenzkontakt",
                defaultConstComment = "Code 13.1.1.4",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_DO_LIMIT_SWITCH_SIGNAL_VALUE_LOGICAL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Raw binary-input signal at offset 0x110, a value parameter limited to 0..1. It sets
            // no conversion factor, unit or format, so the stored integer is shown unchanged. The
            // same input also has a logical view as a combo at 0x114, which reads a separate
            // …_LOGICAL_ID column instead of this …_RAW_ID one.
            this.m_parameters.Add(237043984, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237043984)),
                defaultConstName = "Signal Binäreingang",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_DI_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Raw binary-output signal at offset 0x111, bounded 0..1 and unscaled like the input
            // above. Its name is a literal string, while the logical output state at 0x115 is
            // named by language ID 133.
            this.m_parameters.Add(237043985, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237043985)),
                defaultConstName = "Signal Binärausgang",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_DO_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Raw analog input at offset 0x112. The bounds −32768 and 32767 are the full signed
            // 16-bit range, and with unit "digits" and no conversion factor the value appears as
            // raw counts. The scaled view of this input, at 0x116, uses −2000..12000 with factor
            // 0.01 instead.
            this.m_parameters.Add(237043986, new CUdoValueParameter(this) {
                defaultConstMinValue = -32768,
                defaultConstMaxValue = 32767,
                defaultConstID = ((System.Int32)(237043986)),
                defaultConstName = "Signal Analogeingang (Raw)",
                defaultConstUnit = "digits",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_AI_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Raw analog output at offset 0x113. Unlike the raw input, it is scaled: 0..10000 with
            // factor 0.01 gives 0.0 to 100.0 %, so a stored 2500 reads 25.0. The scaled output at
            // 0x117 widens the span to −20.0 to 120.0.
            this.m_parameters.Add(237043987, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237043987)),
                defaultConstName = "Signal Analogausgang (Raw)",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_AO_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Logical binary-input state at offset 0x114, a two-option combo on
            // Option_Inactive_Active named by language ID 133. The output state that follows
            // reuses both the table and ID 133, so only the communication column, comment code and
            // ID tell the two apart.
            this.m_parameters.Add(237043988, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Inactive_Active",
                defaultConstID = ((System.Int32)(237043988)),
                defaultConstNameLangID = ((System.Int32)(133)),
                defaultConstComment = "Code 8.5.4.2.17",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_DI_SIGNAL_VALUE_LOGICAL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Logical binary-output state at offset 0x115. It matches the input state above field
            // for field except for ID, column and comment code 8.5.4.2.15.
            this.m_parameters.Add(237043989, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Inactive_Active",
                defaultConstID = ((System.Int32)(237043989)),
                defaultConstNameLangID = ((System.Int32)(133)),
                defaultConstComment = "Code 8.5.4.2.15",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_DO_SIGNAL_VALUE_LOGICAL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Scaled analog input at offset 0x116. The range −2000..12000 at factor 0.01 gives
            // −20.0 to 120.0 %, the same bounds as the limit-switch value at 0x100. A stored −150
            // would read −1.5. It is named by language ID 456.
            this.m_parameters.Add(237043990, new CUdoValueParameter(this) {
                defaultConstMinValue = -2000,
                defaultConstMaxValue = 12000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237043990)),
                defaultConstNameLangID = ((System.Int32)(456)),
                defaultConstComment = "Code 8.5.4.2.18",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_AI_SIGNAL_VALUE_SCALED_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Scaled analog output at offset 0x117, with the same −20.0 to 120.0 % span as the
            // scaled input. Only the language ID 457, the comment code and the …_AO_ column differ
            // from the entry above.
            this.m_parameters.Add(237043991, new CUdoValueParameter(this) {
                defaultConstMinValue = -2000,
                defaultConstMaxValue = 12000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237043991)),
                defaultConstNameLangID = ((System.Int32)(457)),
                defaultConstComment = "Code 8.5.4.2.16",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_AO_SIGNAL_VALUE_SCALED_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Test-mode selector at offset 0x118. Range "0..3" gives four entries of
            // Option_Test_Mode. The two test values at 0x119 and 0x11A and the two start triggers
            // at 0x11B and 0x11C follow it in ID order.
            this.m_parameters.Add(237043992, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..3",
                defaultConstLinkedTableName = "Option_Test_Mode",
                defaultConstID = ((System.Int32)(237043992)),
                defaultConstNameLangID = ((System.Int32)(458)),
                defaultConstComment = "Code 8.5.4.2.21",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_OPTION_TEST_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Binary-output test value at offset 0x119, 0..1 and unscaled. It has the same bounds
            // as the raw binary-output signal at 0x111 but reads its own …_DO_TEST_SIGNAL_VALUE_ID
            // column.
            this.m_parameters.Add(237043993, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237043993)),
                defaultConstName = "Testsignal Binärausgang",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_DO_TEST_SIGNAL_VALUE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Analog-output test value at offset 0x11A. The range −1000..11000 at factor 0.01
            // spans −10.0 to 110.0 %. That is narrower than the −20.0 to 120.0 of the scaled
            // signals and wider than the 0.0 to 100.0 of the raw output. A stored 10500 (105.0 %)
            // lies inside this range but above the raw output's 10000 bound.
            this.m_parameters.Add(237043994, new CUdoValueParameter(this) {
                defaultConstMinValue = -1000,
                defaultConstMaxValue = 11000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237043994)),
                defaultConstNameLangID = ((System.Int32)(459)),
                defaultConstComment = "Code 8.5.4.2.22",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_AO_TEST_SIGNAL_VALUE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37]});
            // Binary-output test trigger at offset 0x11B, hence the class CParameter0x0e21011b.
            // Minimum, maximum and default are all 1, so 1 is the only value the range admits, and
            // its flags are 360 instead of 104. It declares one function ID, 10, plus a jagged
            // argument array with one row of three resolvers. The row holds two CIntLinkResolver
            // instances built with 1 and a CLStringLinkResolver built with 1314, all bound to
            // m_database. The outer array and functionIDs each hold exactly one element.
            this.m_parameters.Add(237043995, new CParameter0x0e21011b(this) {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237043995)),
                defaultConstNameLangID = ((System.Int32)(2285)),
                defaultConstComment = "Code 8.5.4.2.19",
                defaultConstDefaultValue = "1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(360)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_DO_TEST_START_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37],
                functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1314, m_database)}},
                functionIDs = new System.Int32[] {
                        10}});
            // Analog-output test trigger at offset 0x11C, with the same shape as the binary
            // trigger above: value fixed at 1, flags 360, function ID 10 and the same three
            // argument resolvers. It takes its name from language ID 2286 where the binary trigger
            // uses 2285. Each trigger writes its own …_TEST_START_ID column.
            this.m_parameters.Add(237043996, new CParameter0x0e21011c(this) {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237043996)),
                defaultConstNameLangID = ((System.Int32)(2286)),
                defaultConstComment = "Code 8.5.4.2.20",
                defaultConstDefaultValue = "1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(360)),
                communicationColumns = new System.String[] {
                        "Option2_OptA_AO_TEST_START_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[37],
                functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1314, m_database)}},
                functionIDs = new System.Int32[] {
                        10}});
            // Starts the Option3_OptA block: 237109248 is 0x0E220000, offset 0. Every entry
            // through 237109532 uses links[38] and the column prefix Option3_OptA. The status
            // combo offers three entries of Option_State through "0..2", under a literal name.
            // From offset 0x22 upward this block matches the Option2_OptA entries above, apart
            // from ID, link index, prefix and subclass names.
            this.m_parameters.Add(237109248, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Option_State",
                defaultConstID = ((System.Int32)(237109248)),
                defaultConstName = "Status Option",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_OPTION_STATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            this.m_parameters.Add(237109249, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..4",
                defaultConstLinkedTableName = "Option_Type",
                defaultConstID = ((System.Int32)(237109249)),
                defaultConstName = "Typ",
                defaultConstComment = "Code 8.5.4.1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_OPTION_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Digital-input mode at offset 0x02. Range "0..6" gives seven entries of
            // Option_Digital_In_Mode, the widest combo range in this method after the terminal
            // assignment at 0x20. It is named through language ID 113.
            this.m_parameters.Add(237109250, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..6",
                defaultConstLinkedTableName = "Option_Digital_In_Mode",
                defaultConstID = ((System.Int32)(237109250)),
                defaultConstNameLangID = ((System.Int32)(113)),
                defaultConstComment = "Code 8.5.4.2.4",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DI_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Digital-input configuration at offset 0x03 (0x0E220003). It is built as
            // CParameter0x0e220003 instead of the generic combo because it carries a dependency
            // resolver. Range "0..1" gives two entries of Option_Digital_In_Configuration, named
            // through language ID 189.
            this.m_parameters.Add(237109251, new CParameter0x0e220003(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_In_Configuration",
                defaultConstID = ((System.Int32)(237109251)),
                defaultConstNameLangID = ((System.Int32)(189)),
                defaultConstComment = "Code 8.5.4.2.3",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DI_CONFIGURATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(33, "OptionDigitalInConfigurationDefault", m_database) {
                                // This dependency passes 33, whereas the digital-output
                                // dependencies in the same block pass 34. Otherwise it is built
                                // the same way: the resolver name
                                // OptionDigitalInConfigurationDefault and the single linkSource
                                // pair −1 → {"Default"}. The same 33 appears at offset 0x03 of the
                                // OptB blocks, so the number does not track the block's link
                                // index.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Digital-input edge control at offset 0x04, with two entries of
            // Option_Digital_In_Edge_Control. It shares language ID 114 with the digital-output
            // edge control at 0x06, although their linked tables differ.
            this.m_parameters.Add(237109252, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_In_Edge_Control",
                defaultConstID = ((System.Int32)(237109252)),
                defaultConstNameLangID = ((System.Int32)(114)),
                defaultConstComment = "Code 8.5.4.2.6",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DI_EDGE_CONTROL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Digital-output function at offset 0x05 (0x0E220005), built as CParameter0x0e220005
            // because it depends on OptionDigitalOutFunctionDefault. Language ID 444 is shared
            // with the analog-input, analog-output and digital-input function combos at 0x08, 0x09
            // and 0x0A. Each of those points at its own Option_*_Function table.
            this.m_parameters.Add(237109253, new CParameter0x0e220005(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_Out_Function",
                defaultConstID = ((System.Int32)(237109253)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.7",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutFunctionDefault", m_database) {
                                // Resolver for the function default. It is built with 34, like
                                // both limit-switch dependencies in this block, and has the usual
                                // one-entry linkSource mapping −1 to {"Default"}.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Digital-output edge control at offset 0x06. It has the same "0..1" range and
            // language ID 114 as the input edge control at 0x04, but draws its labels from
            // Option_Digital_Out_Edge_Control.
            this.m_parameters.Add(237109254, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_Out_Edge_Control",
                defaultConstID = ((System.Int32)(237109254)),
                defaultConstNameLangID = ((System.Int32)(114)),
                defaultConstComment = "Code 8.5.4.2.9",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_EDGE_CONTROL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Limit-switch mode at offset 0x07, built as CParameter0x0e220007 to carry its
            // dependency on OptionDigitalOutLimitSwitchModeDefault. It has range "0..1" and
            // language ID 445. In this block, the digital-output function, the limit-switch mode
            // and the limit-switch value are the output entries with dependency resolvers.
            this.m_parameters.Add(237109255, new CParameter0x0e220007(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_Out_Limit_Switch_Mode",
                defaultConstID = ((System.Int32)(237109255)),
                defaultConstNameLangID = ((System.Int32)(445)),
                defaultConstComment = "Code 8.5.4.2.8",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_LIMIT_SWITCH_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchModeDefault", m_database) {
                                // Same resolver shape as at offset 0x05, again passing 34. Only
                                // the resolver name differs.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Analog-input function at offset 0x08, with two entries of Option_Analog_In_Function
            // under the shared language ID 444.
            this.m_parameters.Add(237109256, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Analog_In_Function",
                defaultConstID = ((System.Int32)(237109256)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.10",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AI_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Analog-output function at offset 0x09. Range "0" makes value 0 of
            // Option_Analog_Out_Function the only selectable entry, matching the single-value
            // analog-output default at 0x24.
            this.m_parameters.Add(237109257, new CUdoComboParameter(this) {
                defaultConstRangeString = "0",
                defaultConstLinkedTableName = "Option_Analog_Out_Function",
                defaultConstID = ((System.Int32)(237109257)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.11",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AO_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Digital-input function at offset 0x0A. Range "0..4" gives five entries of
            // Option_Digital_In_Function. It follows the analog functions in ID order although its
            // comment code 8.5.4.2.2 precedes theirs, so ID order and comment-code order are
            // independent of each other.
            this.m_parameters.Add(237109258, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..4",
                defaultConstLinkedTableName = "Option_Digital_In_Function",
                defaultConstID = ((System.Int32)(237109258)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.2",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DI_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Fault-alarm option at offset 0x0B, a two-way combo on Option_No_Yes with default
            // string "1". This entry and the one at 0x0C are the only combos in the block that set
            // defaultConstDefaultValue. Neither sets a comment code.
            this.m_parameters.Add(237109259, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_No_Yes",
                defaultConstID = ((System.Int32)(237109259)),
                defaultConstNameLangID = ((System.Int32)(450)),
                defaultConstDefaultValue = "1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_FAULT_ALARM_FUNCTION_CHECK_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Second fault-alarm option at offset 0x0C. It is identical to the one above except
            // for language ID 451 and its column, and it also defaults to "1".
            this.m_parameters.Add(237109260, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_No_Yes",
                defaultConstID = ((System.Int32)(237109260)),
                defaultConstNameLangID = ((System.Int32)(451)),
                defaultConstDefaultValue = "1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_FAULT_ALARM_MAINTENANCE_AND_OUT_OF_SPEC_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Analog-output direction at offset 0x0D, with two entries of
            // Option_Analog_Out_Direction under language ID 452.
            this.m_parameters.Add(237109261, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Analog_Out_Direction",
                defaultConstID = ((System.Int32)(237109261)),
                defaultConstNameLangID = ((System.Int32)(452)),
                defaultConstComment = "Code 8.5.4.2.12",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AO_DIRECTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Analog-output fault-alarm mode at offset 0x0E. Range "0..2" gives three entries,
            // named by language ID 453.
            this.m_parameters.Add(237109262, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Option_Analog_Out_Fault_Alarm_Mode",
                defaultConstID = ((System.Int32)(237109262)),
                defaultConstNameLangID = ((System.Int32)(453)),
                defaultConstComment = "Code 8.5.4.2.13",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AO_FAULT_ALARM_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            this.m_parameters.Add(237109263, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Option_Analog_In_Signal_Filter_Mode",
                defaultConstID = ((System.Int32)(237109263)),
                defaultConstNameLangID = ((System.Int32)(2297)),
                defaultConstComment = "Code 8.5.4.6.23",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AI_SIGNAL_FILTER_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Terminal assignment at offset 0x20, which is decimal 32, so the ID is 237109248 +
            // 32. Range "0..20" gives twenty-one entries of Option_Terminal_Assignment, the widest
            // combo range in this method.
            this.m_parameters.Add(237109280, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..20",
                defaultConstLinkedTableName = "Option_Terminal_Assignment",
                defaultConstID = ((System.Int32)(237109280)),
                defaultConstNameLangID = ((System.Int32)(454)),
                defaultConstComment = "Code 8.5.4.2.1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_OPTION_TERMINAL_ASSIGNMENT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Digital-input default type at offset 0x21, with a literal name. Range "0..4" gives
            // five entries, more than the digital-output, analog-input and analog-output defaults
            // that follow, which allow three, two and one.
            this.m_parameters.Add(237109281, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..4",
                defaultConstLinkedTableName = "Option_Digital_In_Default_Type",
                defaultConstID = ((System.Int32)(237109281)),
                defaultConstName = "DI Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DI_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Digital-output default type at offset 0x22. It matches 237043746 from the
            // Option2_OptA block in every field except ID, column prefix and link index (38 here,
            // 37 there).
            this.m_parameters.Add(237109282, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Option_Digital_Out_Default_Type",
                defaultConstID = ((System.Int32)(237109282)),
                defaultConstName = "DO Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Analog-input default type at offset 0x23, with two selectable entries.
            this.m_parameters.Add(237109283, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Analog_In_Default_Type",
                defaultConstID = ((System.Int32)(237109283)),
                defaultConstName = "AI Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AI_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Analog-output default type at offset 0x24, restricted to the single value "0".
            this.m_parameters.Add(237109284, new CUdoComboParameter(this) {
                defaultConstRangeString = "0",
                defaultConstLinkedTableName = "Option_Analog_Out_Default_Type",
                defaultConstID = ((System.Int32)(237109284)),
                defaultConstName = "AO Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AO_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Limit-switch value at offset 0x100 (0x0E220100), using the class
            // CParameter0x0e220100. The bounds −2000..12000 at factor 0.01 give −20.0 to 120.0 %,
            // so a stored 8000 reads 80.0. Its dependency is built like the one on 237043968.
            this.m_parameters.Add(237109504, new CParameter0x0e220100(this) {
                defaultConstMinValue = -2000,
                defaultConstMaxValue = 12000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237109504)),
                defaultConstNameLangID = ((System.Int32)(448)),
                defaultConstComment = "Code 8.5.4.2.14",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_LIMIT_SWITCH_VALUE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchValueDefault", m_database) {
                                // Third resolver in this block that passes 34, here for
                                // OptionDigitalOutLimitSwitchValueDefault. It has the same
                                // one-entry linkSource (−1 → {"Default"}) as the function and mode
                                // defaults at 0x05 and 0x07.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Limit-switch state at offset 0x10F, that is 237109248 + 271. It uses
            // Option_Inactive_Active_Extended and has a literal name.
            this.m_parameters.Add(237109519, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Inactive_Active_Extended",
                defaultConstID = ((System.Int32)(237109519)),
                defaultConstName = "Aktueller Zustand Grenzkontakt",
                defaultConstComment = "Code 13.1.1.4",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_LIMIT_SWITCH_SIGNAL_VALUE_LOGICAL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Raw digital-input signal at offset 0x110, bounded 0..1 with no scaling.
            this.m_parameters.Add(237109520, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237109520)),
                defaultConstName = "Signal Binäreingang",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DI_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Raw digital-output signal at offset 0x111, also 0..1 and unscaled.
            this.m_parameters.Add(237109521, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237109521)),
                defaultConstName = "Signal Binärausgang",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Raw analog input at offset 0x112, spanning the full signed 16-bit range in digits.
            // −32768 is the lowest stored value the range admits.
            this.m_parameters.Add(237109522, new CUdoValueParameter(this) {
                defaultConstMinValue = -32768,
                defaultConstMaxValue = 32767,
                defaultConstID = ((System.Int32)(237109522)),
                defaultConstName = "Signal Analogeingang (Raw)",
                defaultConstUnit = "digits",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AI_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Raw analog output at offset 0x113. With 0..10000 and factor 0.01, the top value
            // 10000 reads 100.0 %.
            this.m_parameters.Add(237109523, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237109523)),
                defaultConstName = "Signal Analogausgang (Raw)",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AO_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Logical digital-input state at offset 0x114, named by language ID 133 with comment
            // code 8.5.4.2.17.
            this.m_parameters.Add(237109524, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Inactive_Active",
                defaultConstID = ((System.Int32)(237109524)),
                defaultConstNameLangID = ((System.Int32)(133)),
                defaultConstComment = "Code 8.5.4.2.17",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DI_SIGNAL_VALUE_LOGICAL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Logical digital-output state at offset 0x115, sharing table and language ID with the
            // input state above.
            this.m_parameters.Add(237109525, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Inactive_Active",
                defaultConstID = ((System.Int32)(237109525)),
                defaultConstNameLangID = ((System.Int32)(133)),
                defaultConstComment = "Code 8.5.4.2.15",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_SIGNAL_VALUE_LOGICAL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Scaled analog input at offset 0x116, spanning −20.0 to 120.0 % under language ID
            // 456.
            this.m_parameters.Add(237109526, new CUdoValueParameter(this) {
                defaultConstMinValue = -2000,
                defaultConstMaxValue = 12000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237109526)),
                defaultConstNameLangID = ((System.Int32)(456)),
                defaultConstComment = "Code 8.5.4.2.18",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AI_SIGNAL_VALUE_SCALED_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Scaled analog output at offset 0x117, with the same span under language ID 457.
            this.m_parameters.Add(237109527, new CUdoValueParameter(this) {
                defaultConstMinValue = -2000,
                defaultConstMaxValue = 12000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237109527)),
                defaultConstNameLangID = ((System.Int32)(457)),
                defaultConstComment = "Code 8.5.4.2.16",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AO_SIGNAL_VALUE_SCALED_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Test-mode selector at offset 0x118, offering four entries of Option_Test_Mode.
            this.m_parameters.Add(237109528, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..3",
                defaultConstLinkedTableName = "Option_Test_Mode",
                defaultConstID = ((System.Int32)(237109528)),
                defaultConstNameLangID = ((System.Int32)(458)),
                defaultConstComment = "Code 8.5.4.2.21",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_OPTION_TEST_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Binary-output test value at offset 0x119, bounded 0..1 with no scaling.
            this.m_parameters.Add(237109529, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237109529)),
                defaultConstName = "Testsignal Binärausgang",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_TEST_SIGNAL_VALUE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Analog-output test value at offset 0x11A, spanning −10.0 to 110.0 %. A stored −1000
            // reads −10.0.
            this.m_parameters.Add(237109530, new CUdoValueParameter(this) {
                defaultConstMinValue = -1000,
                defaultConstMaxValue = 11000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237109530)),
                defaultConstNameLangID = ((System.Int32)(459)),
                defaultConstComment = "Code 8.5.4.2.22",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AO_TEST_SIGNAL_VALUE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38]});
            // Binary-output trigger at offset 0x11B, named CParameter0x0e22011b after its ID. It
            // has value fixed at 1, flags 360, and function ID 10 with the same argument row as
            // 237043995.
            this.m_parameters.Add(237109531, new CParameter0x0e22011b(this) {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237109531)),
                defaultConstNameLangID = ((System.Int32)(2285)),
                defaultConstComment = "Code 8.5.4.2.19",
                defaultConstDefaultValue = "1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(360)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_DO_TEST_START_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38],
                functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1314, m_database)}},
                functionIDs = new System.Int32[] {
                        10}});
            // Analog-output trigger at offset 0x11C. It has the same function setup as the trigger
            // above, but uses language ID 2286 and the …_AO_TEST_START_ID column.
            this.m_parameters.Add(237109532, new CParameter0x0e22011c(this) {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237109532)),
                defaultConstNameLangID = ((System.Int32)(2286)),
                defaultConstComment = "Code 8.5.4.2.20",
                defaultConstDefaultValue = "1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(360)),
                communicationColumns = new System.String[] {
                        "Option3_OptA_AO_TEST_START_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[38],
                functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1314, m_database)}},
                functionIDs = new System.Int32[] {
                        10}});
            // Starts the Option1_OptB block: 237305856 is 0x0E250000. Every entry through
            // 237306140 uses links[39] and the prefix Option1_OptB. This block matches
            // Option3_OptA offset for offset, apart from ID, link index, column prefix and the
            // hex-named subclasses.
            this.m_parameters.Add(237305856, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Option_State",
                defaultConstID = ((System.Int32)(237305856)),
                defaultConstName = "Status Option",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_OPTION_STATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Option type at offset 0x01, with five entries of Option_Type and comment code
            // 8.5.4.1.
            this.m_parameters.Add(237305857, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..4",
                defaultConstLinkedTableName = "Option_Type",
                defaultConstID = ((System.Int32)(237305857)),
                defaultConstName = "Typ",
                defaultConstComment = "Code 8.5.4.1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_OPTION_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Digital-input mode at offset 0x02, with seven entries through "0..6" under language
            // ID 113.
            this.m_parameters.Add(237305858, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..6",
                defaultConstLinkedTableName = "Option_Digital_In_Mode",
                defaultConstID = ((System.Int32)(237305858)),
                defaultConstNameLangID = ((System.Int32)(113)),
                defaultConstComment = "Code 8.5.4.2.4",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DI_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Digital-input configuration at offset 0x03, named CParameter0x0e250003 after its ID
            // because it carries a dependency resolver.
            this.m_parameters.Add(237305859, new CParameter0x0e250003(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_In_Configuration",
                defaultConstID = ((System.Int32)(237305859)),
                defaultConstNameLangID = ((System.Int32)(189)),
                defaultConstComment = "Code 8.5.4.2.3",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DI_CONFIGURATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(33, "OptionDigitalInConfigurationDefault", m_database) {
                                // The resolver passes 33, as it does at offset 0x03 of
                                // Option3_OptA, even though this block uses link index 39. Its
                                // linkSource holds the single pair −1 → {"Default"}.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Digital-input edge control at offset 0x04, a two-entry combo under language ID 114.
            this.m_parameters.Add(237305860, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_In_Edge_Control",
                defaultConstID = ((System.Int32)(237305860)),
                defaultConstNameLangID = ((System.Int32)(114)),
                defaultConstComment = "Code 8.5.4.2.6",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DI_EDGE_CONTROL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Digital-output function at offset 0x05, using the class CParameter0x0e250005 for its
            // dependency on OptionDigitalOutFunctionDefault.
            this.m_parameters.Add(237305861, new CParameter0x0e250005(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_Out_Function",
                defaultConstID = ((System.Int32)(237305861)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.7",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutFunctionDefault", m_database) {
                                // Resolver built with 34 and a one-entry linkSource, the same
                                // shape as the function-default dependency in Option3_OptA.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Digital-output edge control at offset 0x06, with two entries of
            // Option_Digital_Out_Edge_Control.
            this.m_parameters.Add(237305862, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_Out_Edge_Control",
                defaultConstID = ((System.Int32)(237305862)),
                defaultConstNameLangID = ((System.Int32)(114)),
                defaultConstComment = "Code 8.5.4.2.9",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_EDGE_CONTROL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Limit-switch mode at offset 0x07, using CParameter0x0e250007 to carry its dependency
            // on OptionDigitalOutLimitSwitchModeDefault.
            this.m_parameters.Add(237305863, new CParameter0x0e250007(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_Out_Limit_Switch_Mode",
                defaultConstID = ((System.Int32)(237305863)),
                defaultConstNameLangID = ((System.Int32)(445)),
                defaultConstComment = "Code 8.5.4.2.8",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_LIMIT_SWITCH_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchModeDefault", m_database) {
                                // Resolver built with 34, with linkSource mapping −1 to
                                // {"Default"}.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Analog-input function at offset 0x08, with two entries under language ID 444.
            this.m_parameters.Add(237305864, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Analog_In_Function",
                defaultConstID = ((System.Int32)(237305864)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.10",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AI_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Analog-output function at offset 0x09, limited to value 0 by range "0".
            this.m_parameters.Add(237305865, new CUdoComboParameter(this) {
                defaultConstRangeString = "0",
                defaultConstLinkedTableName = "Option_Analog_Out_Function",
                defaultConstID = ((System.Int32)(237305865)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.11",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AO_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Digital-input function at offset 0x0A, with five entries through "0..4".
            this.m_parameters.Add(237305866, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..4",
                defaultConstLinkedTableName = "Option_Digital_In_Function",
                defaultConstID = ((System.Int32)(237305866)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.2",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DI_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Fault-alarm option at offset 0x0B. It is a yes/no combo defaulting to "1", under
            // language ID 450.
            this.m_parameters.Add(237305867, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_No_Yes",
                defaultConstID = ((System.Int32)(237305867)),
                defaultConstNameLangID = ((System.Int32)(450)),
                defaultConstDefaultValue = "1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_FAULT_ALARM_FUNCTION_CHECK_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Second fault-alarm option at offset 0x0C, also defaulting to "1", under language ID
            // 451.
            this.m_parameters.Add(237305868, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_No_Yes",
                defaultConstID = ((System.Int32)(237305868)),
                defaultConstNameLangID = ((System.Int32)(451)),
                defaultConstDefaultValue = "1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_FAULT_ALARM_MAINTENANCE_AND_OUT_OF_SPEC_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Analog-output direction at offset 0x0D, with two entries under language ID 452.
            this.m_parameters.Add(237305869, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Analog_Out_Direction",
                defaultConstID = ((System.Int32)(237305869)),
                defaultConstNameLangID = ((System.Int32)(452)),
                defaultConstComment = "Code 8.5.4.2.12",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AO_DIRECTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Analog-output fault-alarm mode at offset 0x0E, with three entries under language ID
            // 453.
            this.m_parameters.Add(237305870, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Option_Analog_Out_Fault_Alarm_Mode",
                defaultConstID = ((System.Int32)(237305870)),
                defaultConstNameLangID = ((System.Int32)(453)),
                defaultConstComment = "Code 8.5.4.2.13",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AO_FAULT_ALARM_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Analog-input filter mode at offset 0x0F, with three entries and comment code
            // 8.5.4.6.23.
            this.m_parameters.Add(237305871, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Option_Analog_In_Signal_Filter_Mode",
                defaultConstID = ((System.Int32)(237305871)),
                defaultConstNameLangID = ((System.Int32)(2297)),
                defaultConstComment = "Code 8.5.4.6.23",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AI_SIGNAL_FILTER_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Terminal assignment at offset 0x20, with twenty-one entries through "0..20".
            this.m_parameters.Add(237305888, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..20",
                defaultConstLinkedTableName = "Option_Terminal_Assignment",
                defaultConstID = ((System.Int32)(237305888)),
                defaultConstNameLangID = ((System.Int32)(454)),
                defaultConstComment = "Code 8.5.4.2.1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_OPTION_TERMINAL_ASSIGNMENT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Digital-input default type at offset 0x21, with five entries and a literal name.
            this.m_parameters.Add(237305889, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..4",
                defaultConstLinkedTableName = "Option_Digital_In_Default_Type",
                defaultConstID = ((System.Int32)(237305889)),
                defaultConstName = "DI Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DI_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Digital-output default type at offset 0x22, with three entries.
            this.m_parameters.Add(237305890, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Option_Digital_Out_Default_Type",
                defaultConstID = ((System.Int32)(237305890)),
                defaultConstName = "DO Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Analog-input default type at offset 0x23, with two entries.
            this.m_parameters.Add(237305891, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Analog_In_Default_Type",
                defaultConstID = ((System.Int32)(237305891)),
                defaultConstName = "AI Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AI_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Analog-output default type at offset 0x24, restricted to the single value "0".
            this.m_parameters.Add(237305892, new CUdoComboParameter(this) {
                defaultConstRangeString = "0",
                defaultConstLinkedTableName = "Option_Analog_Out_Default_Type",
                defaultConstID = ((System.Int32)(237305892)),
                defaultConstName = "AO Default Einstellung",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AO_DEFAULT_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Limit-switch value at offset 0x100, using the class CParameter0x0e250100. It spans
            // −20.0 to 120.0 % at factor 0.01, so a stored 12000 is the 120.0 upper bound.
            this.m_parameters.Add(237306112, new CParameter0x0e250100(this) {
                defaultConstMinValue = -2000,
                defaultConstMaxValue = 12000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237306112)),
                defaultConstNameLangID = ((System.Int32)(448)),
                defaultConstComment = "Code 8.5.4.2.14",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_LIMIT_SWITCH_VALUE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchValueDefault", m_database) {
                                // Resolver for OptionDigitalOutLimitSwitchValueDefault, built with
                                // 34 and a single linkSource entry −1 → {"Default"}.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Limit-switch state at offset 0x10F, a two-entry combo on
            // Option_Inactive_Active_Extended.
            this.m_parameters.Add(237306127, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Inactive_Active_Extended",
                defaultConstID = ((System.Int32)(237306127)),
                defaultConstName = "Aktueller Zustand Grenzkontakt",
                defaultConstComment = "Code 13.1.1.4",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_LIMIT_SWITCH_SIGNAL_VALUE_LOGICAL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Raw digital-input signal at offset 0x110, bounded 0..1.
            this.m_parameters.Add(237306128, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237306128)),
                defaultConstName = "Signal Binäreingang",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DI_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Raw digital-output signal at offset 0x111, bounded 0..1.
            this.m_parameters.Add(237306129, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237306129)),
                defaultConstName = "Signal Binärausgang",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Raw analog input at offset 0x112, covering −32768..32767 digits with no scaling.
            this.m_parameters.Add(237306130, new CUdoValueParameter(this) {
                defaultConstMinValue = -32768,
                defaultConstMaxValue = 32767,
                defaultConstID = ((System.Int32)(237306130)),
                defaultConstName = "Signal Analogeingang (Raw)",
                defaultConstUnit = "digits",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AI_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Raw analog output at offset 0x113, spanning 0.0 to 100.0 % at factor 0.01.
            this.m_parameters.Add(237306131, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237306131)),
                defaultConstName = "Signal Analogausgang (Raw)",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AO_SIGNAL_VALUE_RAW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Logical digital-input state at offset 0x114, under language ID 133.
            this.m_parameters.Add(237306132, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Inactive_Active",
                defaultConstID = ((System.Int32)(237306132)),
                defaultConstNameLangID = ((System.Int32)(133)),
                defaultConstComment = "Code 8.5.4.2.17",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DI_SIGNAL_VALUE_LOGICAL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Logical digital-output state at offset 0x115, under language ID 133.
            this.m_parameters.Add(237306133, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Inactive_Active",
                defaultConstID = ((System.Int32)(237306133)),
                defaultConstNameLangID = ((System.Int32)(133)),
                defaultConstComment = "Code 8.5.4.2.15",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_SIGNAL_VALUE_LOGICAL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Scaled analog input at offset 0x116, spanning −20.0 to 120.0 %.
            this.m_parameters.Add(237306134, new CUdoValueParameter(this) {
                defaultConstMinValue = -2000,
                defaultConstMaxValue = 12000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237306134)),
                defaultConstNameLangID = ((System.Int32)(456)),
                defaultConstComment = "Code 8.5.4.2.18",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AI_SIGNAL_VALUE_SCALED_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Scaled analog output at offset 0x117, spanning −20.0 to 120.0 %.
            this.m_parameters.Add(237306135, new CUdoValueParameter(this) {
                defaultConstMinValue = -2000,
                defaultConstMaxValue = 12000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237306135)),
                defaultConstNameLangID = ((System.Int32)(457)),
                defaultConstComment = "Code 8.5.4.2.16",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AO_SIGNAL_VALUE_SCALED_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Test-mode selector at offset 0x118, with four entries.
            this.m_parameters.Add(237306136, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..3",
                defaultConstLinkedTableName = "Option_Test_Mode",
                defaultConstID = ((System.Int32)(237306136)),
                defaultConstNameLangID = ((System.Int32)(458)),
                defaultConstComment = "Code 8.5.4.2.21",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_OPTION_TEST_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Binary-output test value at offset 0x119, bounded 0..1.
            this.m_parameters.Add(237306137, new CUdoValueParameter(this) {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237306137)),
                defaultConstName = "Testsignal Binärausgang",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_TEST_SIGNAL_VALUE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Analog-output test value at offset 0x11A, spanning −10.0 to 110.0 %.
            this.m_parameters.Add(237306138, new CUdoValueParameter(this) {
                defaultConstMinValue = -1000,
                defaultConstMaxValue = 11000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = ((System.Int32)(237306138)),
                defaultConstNameLangID = ((System.Int32)(459)),
                defaultConstComment = "Code 8.5.4.2.22",
                defaultConstUnit = "%",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AO_TEST_SIGNAL_VALUE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39]});
            // Binary-output trigger at offset 0x11B, using CParameter0x0e25011b, fixed at 1 with
            // flags 360 and function ID 10.
            this.m_parameters.Add(237306139, new CParameter0x0e25011b(this) {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237306139)),
                defaultConstNameLangID = ((System.Int32)(2285)),
                defaultConstComment = "Code 8.5.4.2.19",
                defaultConstDefaultValue = "1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(360)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_DO_TEST_START_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39],
                functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1314, m_database)}},
                functionIDs = new System.Int32[] {
                        10}});
            // Analog-output trigger at offset 0x11C, using CParameter0x0e25011c, with the same
            // single function-call row of resolvers built with 1, 1 and 1314.
            this.m_parameters.Add(237306140, new CParameter0x0e25011c(this) {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = ((System.Int32)(237306140)),
                defaultConstNameLangID = ((System.Int32)(2286)),
                defaultConstComment = "Code 8.5.4.2.20",
                defaultConstDefaultValue = "1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(360)),
                communicationColumns = new System.String[] {
                        "Option1_OptB_AO_TEST_START_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[39],
                functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[][] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1314, m_database)}},
                functionIDs = new System.Int32[] {
                        10}});
            // Starts the Option2_OptB block: 237371392 is 0x0E260000, using links[40] and the
            // prefix Option2_OptB. This is the highest link index read in this method. Within this
            // method the block covers offsets 0x00 through 0x09, laid out as in the OptA and
            // Option1_OptB blocks.
            this.m_parameters.Add(237371392, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Option_State",
                defaultConstID = ((System.Int32)(237371392)),
                defaultConstName = "Status Option",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptB_OPTION_STATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[40]});
            // Option type at offset 0x01, with five entries of Option_Type.
            this.m_parameters.Add(237371393, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..4",
                defaultConstLinkedTableName = "Option_Type",
                defaultConstID = ((System.Int32)(237371393)),
                defaultConstName = "Typ",
                defaultConstComment = "Code 8.5.4.1",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptB_OPTION_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[40]});
            // Digital-input mode at offset 0x02, with seven entries through "0..6".
            this.m_parameters.Add(237371394, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..6",
                defaultConstLinkedTableName = "Option_Digital_In_Mode",
                defaultConstID = ((System.Int32)(237371394)),
                defaultConstNameLangID = ((System.Int32)(113)),
                defaultConstComment = "Code 8.5.4.2.4",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptB_DI_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[40]});
            // Digital-input configuration at offset 0x03, using the class CParameter0x0e260003 for
            // its dependency resolver.
            this.m_parameters.Add(237371395, new CParameter0x0e260003(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_In_Configuration",
                defaultConstID = ((System.Int32)(237371395)),
                defaultConstNameLangID = ((System.Int32)(189)),
                defaultConstComment = "Code 8.5.4.2.3",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptB_DI_CONFIGURATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[40],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(33, "OptionDigitalInConfigurationDefault", m_database) {
                                // Resolver built with 33 and the single linkSource pair −1 →
                                // {"Default"}, as at offset 0x03 of every other block here.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Digital-input edge control at offset 0x04, with two entries under language ID 114.
            this.m_parameters.Add(237371396, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_In_Edge_Control",
                defaultConstID = ((System.Int32)(237371396)),
                defaultConstNameLangID = ((System.Int32)(114)),
                defaultConstComment = "Code 8.5.4.2.6",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptB_DI_EDGE_CONTROL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[40]});
            // Digital-output function at offset 0x05, using CParameter0x0e260005 to carry its
            // dependency on OptionDigitalOutFunctionDefault.
            this.m_parameters.Add(237371397, new CParameter0x0e260005(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_Out_Function",
                defaultConstID = ((System.Int32)(237371397)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.7",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptB_DO_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[40],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutFunctionDefault", m_database) {
                                // Resolver built with 34, with linkSource mapping −1 to
                                // {"Default"}.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Digital-output edge control at offset 0x06, with two entries of
            // Option_Digital_Out_Edge_Control.
            this.m_parameters.Add(237371398, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_Out_Edge_Control",
                defaultConstID = ((System.Int32)(237371398)),
                defaultConstNameLangID = ((System.Int32)(114)),
                defaultConstComment = "Code 8.5.4.2.9",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptB_DO_EDGE_CONTROL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[40]});
            // Limit-switch mode at offset 0x07, using CParameter0x0e260007 for its dependency on
            // OptionDigitalOutLimitSwitchModeDefault.
            this.m_parameters.Add(237371399, new CParameter0x0e260007(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Digital_Out_Limit_Switch_Mode",
                defaultConstID = ((System.Int32)(237371399)),
                defaultConstNameLangID = ((System.Int32)(445)),
                defaultConstComment = "Code 8.5.4.2.8",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptB_DO_LIMIT_SWITCH_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[40],
                directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchModeDefault", m_database) {
                                // Resolver built with 34, with the usual one-entry linkSource.
                                linkSource = new System.Collections.Generic.SortedList<System.Int32, System.String[]>(1) {
                                            {-1, new System.String[] {
                                                        "Default"}}}}}});
            // Analog-input function at offset 0x08, with two entries under language ID 444.
            this.m_parameters.Add(237371400, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Option_Analog_In_Function",
                defaultConstID = ((System.Int32)(237371400)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.10",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptB_AI_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[40]});
            // Analog-output function at offset 0x09, limited to value 0, and the last entry this
            // method adds.
            this.m_parameters.Add(237371401, new CUdoComboParameter(this) {
                defaultConstRangeString = "0",
                defaultConstLinkedTableName = "Option_Analog_Out_Function",
                defaultConstID = ((System.Int32)(237371401)),
                defaultConstNameLangID = ((System.Int32)(444)),
                defaultConstComment = "Code 8.5.4.2.11",
                defaultFlags = ((IXRIRIO.CoreObjects.TParameterFlags)(104)),
                communicationColumns = new System.String[] {
                        "Option2_OptB_AO_FUNCTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[40]});
        }
    }
}
