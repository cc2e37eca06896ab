/*
 * Builds this table's fixed catalogue of pneumatic-module parameter descriptions by adding one
 * configured parameter object per ID to m_parameters, with each key repeating the object's
 * defaultConstID. Entries fall into three groups by the link they take from
 * m_database.currentObjectParameterTable: module data uses links[1], the user event log uses
 * links[2] and NAMUR message state uses links[3]. In the NAMUR group, each has-message entry names
 * its classification entry through directCommunicationDependentParameters. The matching
 * has-message, classification and delete entries sit 4096 (0x1000) apart in ID, so each trio can
 * be found by arithmetic. The method has no branches, so entries are added in the order written.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System;

using IXRIRIO;
using IXRIRIO.CoreObjects;
using IXRIRIO.CompiledDatabase;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_OBJECT_PARAMETER_3793_0
        : CBaseParameterTable
    {
        /// <summary>
        /// Adds every entry below in textual order, with no loop, condition or early exit, so a
        /// failure partway leaves only the earlier entries in m_parameters. Every entry indexes
        /// m_database.currentObjectParameterTable.links at 1, 2 or 3. That means m_database, its
        /// current table and those three links have to exist before this runs. The one rule every
        /// block here keeps is that the key passed to Add equals the defaultConstID set in the
        /// initializer; renumbering an entry means changing both.
        /// </summary>
        private void initParameters1()
        {
            // This value entry is bounded from 0 to 2147483647, which is int.MaxValue, so the
            // range admits every non-negative int. Like each module-data entry in this method it
            // takes links[1] and maps to exactly one communication column. No default value is
            // given, so none is stored on the object here.
            m_parameters.Add(50402304, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultConstID = 50402304,
                defaultConstName = "AMR akt. Radius",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_CURRENT_AMR_RADIUS_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // The upper bound 536870911 is 2^29 − 1 (0x1FFFFFFF), a narrower ceiling than the
            // int.MaxValue used just above, though both entries share the same flag value 104 and
            // link. As with the previous entry, no default string is set.
            m_parameters.Add(50402305, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 536870911,
                defaultConstID = 50402305,
                defaultConstName = "Build Revision",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_BUILD_REVISION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // This is the first combo entry. In place of numeric min/max it carries a range string
            // and the name of a linked table, here "0..1" and Activity_Parameter. The key 50403328
            // also opens a new ID block after the two value entries at 50402304 and 50402305.
            m_parameters.Add(50403328, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "Activity_Parameter",
                defaultConstID = 50403328,
                defaultConstName = "Initialisierung Akitv (Pneumatikmodul)",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_INITIALIZATION_ACTIVITY_ACTIVE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // A 0..1 value entry with no default. The entries at 50403330 and 50403331 that follow
            // repeat exactly this shape, differing only in ID, name and column, so the three can
            // be edited together.
            m_parameters.Add(50403329, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = 50403329,
                defaultConstName = "Build with local modifications",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_BUILD_WITH_LOCAL_MODIFICATIONS_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // Same bounds, flags and link as the entry at 50403329. The two entries stay apart
            // only through the key, defaultConstID, the name and the column string.
            m_parameters.Add(50403330, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = 50403330,
                defaultConstName = "Build with mixed revisions",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_BUILD_WITH_MIXED_REVISIONS_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // This is the third of the consecutive 0..1 value entries (50403329 to 50403331). All
            // three leave the default unset.
            m_parameters.Add(50403331, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 1,
                defaultConstID = 50403331,
                defaultConstName = "Debug Build",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_DEBUG_BUILD_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // A combo over "0..5" drawing its choices from PneumaticOperatingState_Module_State.
            // Its default is the string "4", which lies inside that range. Unlike the neighbouring
            // entries it sets both a literal name and a separate defaultConstComment.
            m_parameters.Add(50403332, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..5",
                defaultConstLinkedTableName = "PneumaticOperatingState_Module_State",
                defaultConstID = 50403332,
                defaultConstName = "aktueller Betriebsmodus",
                defaultConstComment = "akt. Betriebsmodus",
                defaultConstDefaultValue = "4",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_CURRENT_OPERATING_STATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // This is the first entry here with flag value 360 instead of 104. Its min and max are
            // both 1, and the default "1" equals that single admitted value. The same combination
            // (360, 1..1, default "1") appears on the entries at 50403335 and 50403336 and on
            // every Delete_Message entry at the end of the method.
            m_parameters.Add(50403334, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50403334,
                defaultConstName = "Speichern des Maximalen IP-Wandlerstroms",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_SET_MAX_IP_CONVERTER_CURRENT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // Identical in flags, bounds and default to the entry at 50403334; only the ID, name
            // and communication column differ.
            m_parameters.Add(50403335, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50403335,
                defaultConstName = "Initialisierung starten",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_START_INITIALIZATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // This is the last of the three 360-flagged module-data entries. Like the other two,
            // its min, max and default all fix the value at 1.
            m_parameters.Add(50403336, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50403336,
                defaultConstName = "Werksabgleich starten",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_START_FACTORY_SETUP_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // This value entry sets no min, max or default. Whatever CUdoValueParameter holds when
            // those properties are not assigned therefore applies to it, and that is unlike the
            // bounded module entries around it.
            m_parameters.Add(50403337, new CUdoValueParameter(this)
            {
                defaultConstID = 50403337,
                defaultConstName = "LFRCO-Tuningwert",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_LFRCO_TUNING_VALUE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // A second combo on the Activity_Parameter table with the same "0..1" range as
            // 50403328. It stays distinct through its ID and its column, which ends in
            // INITIALIZATION_ACTIVITY_ID rather than INITIALIZATION_ACTIVITY_ACTIVE_ID. Mixing the
            // two up would bind one parameter to the other's data.
            m_parameters.Add(50403338, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "Activity_Parameter",
                defaultConstID = 50403338,
                defaultConstName = "Initialisierung Akitv (Pneumatikmodul, Activity Parameter)",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_INITIALIZATION_ACTIVITY_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
            }
            );
            // The class suffix matches this entry's ID: 0x03011900 = 0x03000000 + 0x11900 =
            // 50331648 + 71936 = 50403584. Instead of bounds, the entry carries
            // functionCallParameters, an array of resolver arrays, together with functionIDs. Both
            // hold two items here, written in the same order, with the ID 9 at each position. Each
            // resolver is a fresh CCallerLinkLinkResolver built from an empty string and
            // m_database. Its linkSource maps key -1 to the single name "Conversion".
            m_parameters.Add(50403584, new CParameter0x03011900(this)
            {
                defaultConstID = 50403584,
                defaultConstName = "Unique ID Low",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_UNIQUE_ID_LOW_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
                functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CCallerLinkLinkResolver("", m_database)
                                                 { linkSource = new SortedList<int, string[]> { { -1, new string[]{"Conversion"} } } } }, new CBaseLinkResolver[] { new CCallerLinkLinkResolver("", m_database)
                                                 { linkSource = new SortedList<int, string[]> { { -1, new string[]{"Conversion"} } } } }, },
                functionIDs = new int[] { 9, 9, },
            }
            );
            // As with the entry above, the class suffix equals the ID: 0x03011901 = 50403585. The
            // resolver layout is the same, but functionIDs holds 100 at both positions instead of
            // 9. Every resolver is created anew, so this entry shares no resolver object with the
            // Low entry. The pipe-separated text is stored as-is in defaultConstComment.
            m_parameters.Add(50403585, new CParameter0x03011901(this)
            {
                defaultConstID = 50403585,
                defaultConstName = "Unique ID High",
                defaultConstComment = "1 | 1 | 0 | Nb per lot | Nb per die",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticModulData_PneuA_UNIQUE_ID_HIGH_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[1],
                functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CCallerLinkLinkResolver("", m_database)
                                                 { linkSource = new SortedList<int, string[]> { { -1, new string[]{"Conversion"} } } } }, new CBaseLinkResolver[] { new CCallerLinkLinkResolver("", m_database)
                                                 { linkSource = new SortedList<int, string[]> { { -1, new string[]{"Conversion"} } } } }, },
                functionIDs = new int[] { 100, 100, },
            }
            );
            // Opens the user-event-log group, and each entry of that group in this method takes
            // links[2] rather than links[1]. The bounds 0 to 65535 cover the full unsigned 16-bit
            // range. The default is given as the string "256", as numeric defaults are throughout,
            // and it lies inside those bounds.
            m_parameters.Add(50855936, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 65535,
                defaultConstID = 50855936,
                defaultConstName = "Versions ID",
                defaultConstDefaultValue = "256",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticUserEventLog_PneuA_VERSION_ID_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[2],
            }
            );
            // Uses the same 0 to 65535 bounds as the entry above, with the default "100". Its
            // column comes from the same PneumaticUserEventLog family, which keeps the two log
            // settings under one source.
            m_parameters.Add(50855937, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 65535,
                defaultConstID = 50855937,
                defaultConstName = "Buffer Size",
                defaultConstDefaultValue = "100",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticUserEventLog_PneuA_LOG_BUFFER_SIZE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[2],
            }
            );
            // This is the first of three log entries (50855952 to 50855954) that set no min, max
            // or default, so the value type's own unset behaviour governs them. The key jumps here
            // from 50855937 to 50855952.
            m_parameters.Add(50855952, new CUdoValueParameter(this)
            {
                defaultConstID = 50855952,
                defaultConstName = "Anzahl aller Einträge",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticUserEventLog_PneuA_TOTAL_NUMBER_OF_ENTRIES_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[2],
            }
            );
            // Same shape as the entry at 50855952: links[2], flag value 104, one column and no
            // bounds.
            m_parameters.Add(50855953, new CUdoValueParameter(this)
            {
                defaultConstID = 50855953,
                defaultConstName = "Anzahl der Einträge vor der letzten Markierung",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticUserEventLog_PneuA_MARKED_NUMBER_OF_ENTRIES_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[2],
            }
            );
            // This is the last user-event-log entry. Like the two before it, it leaves bounds and
            // default unset.
            m_parameters.Add(50855954, new CUdoValueParameter(this)
            {
                defaultConstID = 50855954,
                defaultConstName = "Schreibkonto UserEventLog",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticUserEventLog_PneuA_WRITE_CREDIT_PERSISTENT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[2],
            }
            );
            // Opens the NAMUR group, whose entries in this method all take links[3]. Each
            // has-message combo allows "0..1" from NAMUR_HasMessage and lists its dependents as a
            // jagged array with one inner array. Here that array holds 50926869 = 50922773 + 4096,
            // the classification entry added further down under the same name. Its column also
            // differs only in the suffix, HAS_MESSAGE versus CLASSIFICATION.
            m_parameters.Add(50922773, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922773,
                defaultConstName = "InitPistonvalve_Timeout_PrepareForInitialization",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_PREPARE_FOR_INITIALIZATION_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926869 },},
            }
            );
            // Points to 50926870 = 50922774 + 4096. The link between the pair rests on the ID and
            // not on the name. The name text here does not match the name on 50926870 letter for
            // letter, so a search by name would miss the partner.
            m_parameters.Add(50922774, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922774,
                defaultConstName = "InitPistonvalve_Timeout_TravelRangeAdjustemnt",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926870 },},
            }
            );
            // Points to 50926871 = 50922775 + 4096. Both share the name
            // InitPistonvalve_DeaeratePositionOutOfRange, and their column strings match up to the
            // HAS_MESSAGE / CLASSIFICATION suffix.
            m_parameters.Add(50922775, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922775,
                defaultConstName = "InitPistonvalve_DeaeratePositionOutOfRange",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_DEAERATE_POSITION_OUT_OF_RANGE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926871 },},
            }
            );
            // Points to 50926872 = 50922776 + 4096. This entry and the one just above are the
            // deaerate and aerate variants of the same check, kept on adjacent IDs in both the
            // has-message and classification runs.
            m_parameters.Add(50922776, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922776,
                defaultConstName = "InitPistonvalve_AeratePositionOutOfRange",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_AERATE_POSITION_OUT_OF_RANGE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926872 },},
            }
            );
            // Points to 50926873 = 50922777 + 4096. Apart from ID, name, column and dependent,
            // every field matches the other has-message entries in this run.
            m_parameters.Add(50922777, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922777,
                defaultConstName = "InitPistonvalve_RangeTooSmall",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_RANGE_TOO_SMALL_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926873 },},
            }
            );
            // Points to 50926874 = 50922778 + 4096. Changing this key without changing the
            // dependent ID, or the reverse, would break the 4096 spacing that the rest of the run
            // keeps.
            m_parameters.Add(50922778, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922778,
                defaultConstName = "InitPistonvalve_TimeoutNoModuleIdentification",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_NO_MODULE_IDENTIFICATION_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926874 },},
            }
            );
            // Points to 50926875 = 50922779 + 4096. The has-message IDs run 50922773 to 50922793
            // without gaps, and their partners run 50926869 to 50926889 the same way.
            m_parameters.Add(50922779, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922779,
                defaultConstName = "InitPistonvalve_Noiseband",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOISEBAND_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926875 },},
            }
            );
            // Points to 50926876 = 50922780 + 4096. The aerate transit-time timeout at this ID is
            // followed directly by its deaerate counterpart.
            m_parameters.Add(50922780, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922780,
                defaultConstName = "InitPistonvalve_Timeout_TransitTimeAerate",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_AERATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926876 },},
            }
            );
            // Points to 50926877 = 50922781 + 4096. It is also the last has-message entry whose
            // delete entry, 50930973 = 50922781 + 8192, is added at the end of this method.
            m_parameters.Add(50922781, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922781,
                defaultConstName = "InitPistonvalve_Timeout_TransitTimeDeaerate",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_DEAERATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926877 },},
            }
            );
            // Points to 50926878 = 50922782 + 4096. Its column follows the same pattern: the
            // NAMUR_INIT_PISTONVALVE_ prefix, then the check name, then HAS_MESSAGE_ID.
            m_parameters.Add(50922782, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922782,
                defaultConstName = "InitPistonvalve_TransitTimeZeroAerate",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_AERATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926878 },},
            }
            );
            // Points to 50926879 = 50922783 + 4096. This is the deaerate twin of the
            // zero-transit-time entry just above.
            m_parameters.Add(50922783, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922783,
                defaultConstName = "InitPistonvalve_TransitTimeZeroDeaerate",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_DEAERATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926879 },},
            }
            );
            // Points to 50926880 = 50922784 + 4096. The large-transit-time aerate and deaerate
            // entries take 50922784 and 50922785.
            m_parameters.Add(50922784, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922784,
                defaultConstName = "InitPistonvalve_LargeTransitTimeAerate",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_AERATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926880 },},
            }
            );
            // Points to 50926881 = 50922785 + 4096. Only one dependent ID appears in its inner
            // array, as in the other single-message entries.
            m_parameters.Add(50922785, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922785,
                defaultConstName = "InitPistonvalve_LargeTransitTimeDeaerate",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_DEAERATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926881 },},
            }
            );
            // Points to 50926882 = 50922786 + 4096. The three hysteresis checks sit on 50922786,
            // 50922787 and 50922789, with the slope check between the last two.
            m_parameters.Add(50922786, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922786,
                defaultConstName = "InitPistonvalve_Timeout_HysteresisMeasure",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_HYSTERESIS_MEASURE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926882 },},
            }
            );
            // Points to 50926883 = 50922787 + 4096. The shared range "0..1" and the
            // NAMUR_HasMessage table are set again on each entry, so changing them means editing
            // every block.
            m_parameters.Add(50922787, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922787,
                defaultConstName = "InitPistonvalve_HysteresisTooLarge",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926883 },},
            }
            );
            // Points to 50926884 = 50922788 + 4096. The ID order here is followed by the
            // classification run below, entry for entry.
            m_parameters.Add(50922788, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922788,
                defaultConstName = "InitPistonvalve_SlopeOutOfRange",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926884 },},
            }
            );
            // Points to 50926885 = 50922789 + 4096. The same name,
            // InitPistonvalve_HysteresisIncomplete, is used on both entries of the pair.
            m_parameters.Add(50922789, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922789,
                defaultConstName = "InitPistonvalve_HysteresisIncomplete",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926885 },},
            }
            );
            // Points to 50926886 = 50922790 + 4096. Its column stem IP_OFFSET_TOO_LARGE is
            // repeated exactly in the classification column of the partner.
            m_parameters.Add(50922790, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922790,
                defaultConstName = "InitPistonvalve_IPOffsetTooLarge",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926886 },},
            }
            );
            // Points to 50926887 = 50922791 + 4096. The partner's name text differs slightly from
            // this one, so once more the ID is what ties the pair.
            m_parameters.Add(50922791, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922791,
                defaultConstName = "InitPistonvalve_Timeout_IdentifyRegulatorParameter",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926887 },},
            }
            );
            // Points to 50926888 = 50922792 + 4096. This is the next-to-last entry in the
            // contiguous InitPistonvalve has-message run.
            m_parameters.Add(50922792, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922792,
                defaultConstName = "InitPistonvalve_BadRegulatorParameter",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926888 },},
            }
            );
            // Points to 50926889 = 50922793 + 4096, which closes the InitPistonvalve run. Its
            // partner is the one classification in that run whose default is "4" instead of "1".
            m_parameters.Add(50922793, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922793,
                defaultConstName = "InitPistonvalve_Not_Initialized",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926889 },},
            }
            );
            // Starts a second run of eleven has-message entries, 50922832 to 50922842, after a gap
            // in IDs. Their partners run 50926928 to 50926938, so here the dependent is 50926928 =
            // 50922832 + 4096. The names drop the Init prefix.
            m_parameters.Add(50922832, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922832,
                defaultConstName = "Pistonvalve_VerstopfungKolbenBelüftet",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926928 },},
            }
            );
            // Points to 50926929 = 50922833 + 4096. It pairs with the aerate variant just above,
            // as the InitPistonvalve run does.
            m_parameters.Add(50922833, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922833,
                defaultConstName = "Pistonvalve_VerstopfungKolbenEntlüftet",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926929 },},
            }
            );
            // Points to 50926930 = 50922834 + 4096. The reduced-performance aerate check here has
            // its deaerate counterpart further down, at 50922838.
            m_parameters.Add(50922834, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922834,
                defaultConstName = "Pistonvalve_VerringertePerformanceBelüften",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926930 },},
            }
            );
            // Points to 50926931 = 50922835 + 4096. The partner's default classification is "3",
            // one of the three entries in this second run with that value.
            m_parameters.Add(50922835, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922835,
                defaultConstName = "Pistonvalve_AMRAbgleichNichtVorhanden",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926931 },},
            }
            );
            // Points to 50926932 = 50922836 + 4096. Name and column both keep the same check name
            // that the classification partner uses.
            m_parameters.Add(50922836, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922836,
                defaultConstName = "Pistonvalve_KeineBewegungMöglich",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_NO_MOVEMENT_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926932 },},
            }
            );
            // Points to 50926933 = 50922837 + 4096. That partner is the only classification entry
            // in this method that sets no default value.
            m_parameters.Add(50922837, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922837,
                defaultConstName = "Pistonvalve_TäglichesVerstopfungsLimitErreicht",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926933 },},
            }
            );
            // Points to 50926934 = 50922838 + 4096. The deaerate variant sits four IDs after its
            // aerate twin, 50922834, rather than next to it.
            m_parameters.Add(50922838, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922838,
                defaultConstName = "Pistonvalve_VerringertePerformanceEntlüften",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926934 },},
            }
            );
            // Points to 50926935 = 50922839 + 4096. Apart from ID, name, column and dependent, the
            // fields match the rest of the run.
            m_parameters.Add(50922839, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922839,
                defaultConstName = "Pistonvalve_IncreasedFriction",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_INCREASED_FRICTION_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926935 },},
            }
            );
            // Points to 50926936 = 50922840 + 4096. Its partner defaults to "3", as the partners
            // of 50922832 and 50922835 do.
            m_parameters.Add(50922840, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922840,
                defaultConstName = "Pistonvalve_AMRMagnetLost",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926936 },},
            }
            );
            // Points to 50926937 = 50922841 + 4096. Its partner defaults to "4", unlike the
            // neighbouring classifications.
            m_parameters.Add(50922841, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922841,
                defaultConstName = "Pistonvalve_AMRSignalOutOfRange",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926937 },},
            }
            );
            // Points to 50926938 = 50922842 + 4096, which closes the second has-message run.
            m_parameters.Add(50922842, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50922842,
                defaultConstName = "Pistonvalve_Hardware_EEPROM_NonCriticalError",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50926938 },},
            }
            );
            // The condensed-state entries take their name from defaultConstNameLangID, 351 here,
            // instead of a literal string. Each of their inner dependent arrays holds two IDs. The
            // first, 50928897 = 50924801 + 4096, is the condensed classification added below with
            // the same NameLangID. The second is 50937089 = 50924801 + 12288. The "Code ..." text
            // is stored unchanged as the comment.
            m_parameters.Add(50924801, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50924801,
                defaultConstNameLangID = 351,
                defaultConstComment = "Code 10.1.1.75",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_CONDENSED_STATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50928897, 50937089 },},
            }
            );
            // The dependents are 50928899 = 50924803 + 4096 and 50937091 = 50924803 + 12288.
            // NameLangID 888 is repeated on the classification partner, so the two are labelled
            // alike.
            m_parameters.Add(50924803, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50924803,
                defaultConstNameLangID = 888,
                defaultConstComment = "Code 10.1.1.60",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_FAILURE_PISTONVALVE_CONDENSED_STATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50928899, 50937091 },},
            }
            );
            // The dependents are 50928900 and 50937092, that is 50924804 plus 4096 and plus 12288.
            // NameLangID 889 also appears on the partner.
            m_parameters.Add(50924804, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50924804,
                defaultConstNameLangID = 889,
                defaultConstComment = "Code 10.1.1.62",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_NO_AIR_PISTONVALVE_CONDENSED_STATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50928900, 50937092 },},
            }
            );
            // The dependents are 50928901 and 50937093, that is 50924805 plus 4096 and plus 12288.
            // This is the last condensed has-message entry, and its NameLangID is 890.
            m_parameters.Add(50924805, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1",
                defaultConstLinkedTableName = "NAMUR_HasMessage",
                defaultConstID = 50924805,
                defaultConstNameLangID = 890,
                defaultConstComment = "Code 10.1.1.64",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_MAINTENANCE_PISTONVALVE_CONDENSED_STATE_HAS_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
                directCommunicationDependentParameters = new int[][] { new int[] { 50928901, 50937093 },},
            }
            );
            // Starts the classification run that the has-message entries point to. Each entry here
            // is a combo on NAMUR_Classification with the range string "0..1;3..4;7". Each takes
            // its comment from CommentLangID 2012 and sets no dependents of its own. The default
            // "1" falls in the first listed span. Its ID, 50926869, is the dependent named by
            // 50922773.
            m_parameters.Add(50926869, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926869,
                defaultConstName = "InitPistonvalve_Timeout_PrepareForInitialization",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_PREPARE_FOR_INITIALIZATION_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922774 (50926870 − 4096). It has the same range, table, comment ID
            // and default "1" as the entry above.
            m_parameters.Add(50926870, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926870,
                defaultConstName = "InitPistonvalve_Timeout_TravelRangeAdjustment",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922775. The name is repeated verbatim from that has-message entry,
            // InitPistonvalve_DeaeratePositionOutOfRange.
            m_parameters.Add(50926871, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926871,
                defaultConstName = "InitPistonvalve_DeaeratePositionOutOfRange",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_DEAERATE_POSITION_OUT_OF_RANGE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922776. The default "1" is the same as for most entries in this
            // run.
            m_parameters.Add(50926872, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926872,
                defaultConstName = "InitPistonvalve_AeratePositionOutOfRange",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_AERATE_POSITION_OUT_OF_RANGE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922777. Its column ends in CLASSIFICATION_ID where the has-message
            // column ends in HAS_MESSAGE_ID.
            m_parameters.Add(50926873, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926873,
                defaultConstName = "InitPistonvalve_RangeTooSmall",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_RANGE_TOO_SMALL_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922778. Each classification block sets the range string again, so
            // widening or narrowing the allowed values means editing every one.
            m_parameters.Add(50926874, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926874,
                defaultConstName = "InitPistonvalve_TimeoutNoModuleIdentification",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_NO_MODULE_IDENTIFICATION_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922779. Its ID 50926875 is also the base for its delete entry,
            // 50930971 = 50926875 + 4096.
            m_parameters.Add(50926875, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926875,
                defaultConstName = "InitPistonvalve_Noiseband",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOISEBAND_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922780. Its delete entry follows at 50930972 = 50926876 + 4096.
            m_parameters.Add(50926876, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926876,
                defaultConstName = "InitPistonvalve_Timeout_TransitTimeAerate",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_AERATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922781. Its delete entry, 50930973, is the last entry this method
            // adds.
            m_parameters.Add(50926877, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926877,
                defaultConstName = "InitPistonvalve_Timeout_TransitTimeDeaerate",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_DEAERATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922782 (50926878 − 4096). The default "1" matches the rest of this
            // run.
            m_parameters.Add(50926878, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926878,
                defaultConstName = "InitPistonvalve_TransitTimeZeroAerate",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_AERATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922783. It has the same range, link and flag value 104 as its
            // neighbours.
            m_parameters.Add(50926879, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926879,
                defaultConstName = "InitPistonvalve_TransitTimeZeroDeaerate",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_DEAERATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922784. Its column stem LARGE_TRANSIT_TIME_AERATE is the same as
            // the has-message column's stem.
            m_parameters.Add(50926880, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926880,
                defaultConstName = "InitPistonvalve_LargeTransitTimeAerate",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_AERATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922785. The deaerate variant follows its aerate twin in both runs.
            m_parameters.Add(50926881, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926881,
                defaultConstName = "InitPistonvalve_LargeTransitTimeDeaerate",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_DEAERATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922786. The comment again comes from CommentLangID 2012 and not
            // from a literal string.
            m_parameters.Add(50926882, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926882,
                defaultConstName = "InitPistonvalve_Timeout_HysteresisMeasure",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_HYSTERESIS_MEASURE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922787. As in the rest of this run, a defaultConstName is set
            // alongside the shared CommentLangID.
            m_parameters.Add(50926883, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926883,
                defaultConstName = "InitPistonvalve_HysteresisTooLarge",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922788. The default "1" lies in the 0..1 span of the range string.
            m_parameters.Add(50926884, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926884,
                defaultConstName = "InitPistonvalve_SlopeOutOfRange",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922789. The same fields are set in the same order here as on the
            // other classification entries.
            m_parameters.Add(50926885, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926885,
                defaultConstName = "InitPistonvalve_HysteresisIncomplete",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922790. Its column ends in IP_OFFSET_TOO_LARGE_CLASSIFICATION_ID.
            m_parameters.Add(50926886, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926886,
                defaultConstName = "InitPistonvalve_IPOffsetTooLarge",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922791. The pairing holds through 50926887 − 4096 = 50922791 even
            // though the two name strings differ.
            m_parameters.Add(50926887, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926887,
                defaultConstName = "InitPistonvalve_Timeout_IdentifiyRegulatorParameter",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922792. The default "1" matches the entries before it.
            m_parameters.Add(50926888, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926888,
                defaultConstName = "InitPistonvalve_BadRegulatorParameter",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922793, and the end of the InitPistonvalve classification run. Its
            // default is "4", which lies in the 3..4 span of the range string, unlike the "1" used
            // by the twenty entries before it.
            m_parameters.Add(50926889, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926889,
                defaultConstName = "InitPistonvalve_Not_Initialized",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "4",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // Starts the Pistonvalve classification run, 50926928 to 50926938, which partners
            // 50922832 to 50922842. The default is "3", which lies in the 3..4 span.
            m_parameters.Add(50926928, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926928,
                defaultConstName = "Pistonvalve_VerstopfungKolbenBelüftet",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "3",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922833, with the default "1". The aerate and deaerate variants of
            // this check therefore start from different defaults, 3 and 1.
            m_parameters.Add(50926929, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926929,
                defaultConstName = "Pistonvalve_VerstopfungKolbenEntlüftet",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922834. The default is "1".
            m_parameters.Add(50926930, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926930,
                defaultConstName = "Pistonvalve_VerringertePerformanceBelüften",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922835. The default "3" is the same as the entry at 50926928.
            m_parameters.Add(50926931, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926931,
                defaultConstName = "Pistonvalve_AMRAbgleichNichtVorhanden",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "3",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922836. The default "1" is the same as most of the run.
            m_parameters.Add(50926932, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926932,
                defaultConstName = "Pistonvalve_KeineBewegungMöglich",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_NO_MOVEMENT_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922837. This is the one classification entry in the method without
            // defaultConstDefaultValue, so it keeps whatever the combo type holds when none is
            // assigned.
            m_parameters.Add(50926933, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926933,
                defaultConstName = "Pistonvalve_TäglichesVerstopfungsLimitErreicht",
                defaultConstCommentLangID = 2012,
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922838, the reduced-performance deaerate check. The default "1"
            // matches its aerate twin at 50926930.
            m_parameters.Add(50926934, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926934,
                defaultConstName = "Pistonvalve_VerringertePerformanceEntlüften",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922839. The default is "1".
            m_parameters.Add(50926935, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926935,
                defaultConstName = "Pistonvalve_IncreasedFriction",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_INCREASED_FRICTION_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922840. The default "3" makes it the third entry in this run with
            // that value.
            m_parameters.Add(50926936, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926936,
                defaultConstName = "Pistonvalve_AMRMagnetLost",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "3",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922841. The default "4" is also used at 50926889.
            m_parameters.Add(50926937, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926937,
                defaultConstName = "Pistonvalve_AMRSignalOutOfRange",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "4",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50922842, and the end of the Pistonvalve classification run. The
            // default is "1".
            m_parameters.Add(50926938, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..1;3..4;7",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50926938,
                defaultConstName = "Pistonvalve_Hardware_EEPROM_NonCriticalError",
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The condensed classification named as the first dependent of 50924801 (50928897 −
            // 4096). Its range "0..255" is one plain span, wider than the per-message
            // classifications. The default "255" sits at its upper end. Like its has-message
            // partner, it takes its name from NameLangID 351.
            m_parameters.Add(50928897, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..255",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50928897,
                defaultConstNameLangID = 351,
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "255",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_CONDENSED_STATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50924803, with the same NameLangID 888. It keeps the 0..255 range and
            // the default "255".
            m_parameters.Add(50928899, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..255",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50928899,
                defaultConstNameLangID = 888,
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "255",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_FAILURE_PISTONVALVE_CONDENSED_STATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50924804, with NameLangID 889 shared with it. The range and default
            // are the same as the other condensed classifications.
            m_parameters.Add(50928900, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..255",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50928900,
                defaultConstNameLangID = 889,
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "255",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_NO_AIR_PISTONVALVE_CONDENSED_STATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The partner of 50924805, and the last condensed classification. Its NameLangID 890
            // matches that has-message entry.
            m_parameters.Add(50928901, new CUdoComboParameter(this)
            {
                defaultConstRangeString = @"0..255",
                defaultConstLinkedTableName = "NAMUR_Classification",
                defaultConstID = 50928901,
                defaultConstNameLangID = 890,
                defaultConstCommentLangID = 2012,
                defaultConstDefaultValue = "255",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_MAINTENANCE_PISTONVALVE_CONDENSED_STATE_CLASSIFICATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // The first of nine Delete_Message entries, 50930965 to 50930973. Each lies 4096 above
            // a classification ID and 8192 above a has-message ID: 50930965 = 50926869 + 4096 =
            // 50922773 + 8192. All nine share the literal name "Delete_Message", so only the ID
            // and the column, whose stem matches the message, set them apart. They take flag value
            // 360 and are fixed at 1 by min, max and default.
            m_parameters.Add(50930965, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50930965,
                defaultConstName = "Delete_Message",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_PREPARE_FOR_INITIALIZATION_DELETE_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // Belongs to message 50922774 (50930966 − 8192), as its column stem
            // TIMEOUT_TRAVEL_RANGE_ADJUSTMENT shows.
            m_parameters.Add(50930966, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50930966,
                defaultConstName = "Delete_Message",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_DELETE_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // Belongs to message 50922775 (50930967 − 8192). The flag value, bounds and default
            // are the same as the delete entries around it.
            m_parameters.Add(50930967, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50930967,
                defaultConstName = "Delete_Message",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_DEAERATE_POSITION_OUT_OF_RANGE_DELETE_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // Belongs to message 50922776 (50930968 − 8192). Its column ends in DELETE_MESSAGE_ID,
            // after the same stem that entry's has-message column uses.
            m_parameters.Add(50930968, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50930968,
                defaultConstName = "Delete_Message",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_AERATE_POSITION_OUT_OF_RANGE_DELETE_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // Belongs to message 50922777 (50930969 − 8192). Only the ID and column string differ
            // from the other delete entries.
            m_parameters.Add(50930969, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50930969,
                defaultConstName = "Delete_Message",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_RANGE_TOO_SMALL_DELETE_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // Belongs to message 50922778 (50930970 − 8192). Since the shared name cannot tell the
            // delete entries apart, a wrong column string here would go unnoticed by name.
            m_parameters.Add(50930970, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50930970,
                defaultConstName = "Delete_Message",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_NO_MODULE_IDENTIFICATION_DELETE_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // Belongs to message 50922779 (50930971 − 8192), whose classification is 50926875.
            m_parameters.Add(50930971, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50930971,
                defaultConstName = "Delete_Message",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_NOISEBAND_DELETE_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // Belongs to message 50922780 (50930972 − 8192), and so to classification 50926876.
            m_parameters.Add(50930972, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50930972,
                defaultConstName = "Delete_Message",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_AERATE_DELETE_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );
            // Belongs to message 50922781 (50930973 − 8192). It is the last entry added, so
            // m_parameters holds the whole catalogue once this Add returns.
            m_parameters.Add(50930973, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 50930973,
                defaultConstName = "Delete_Message",
                defaultConstDefaultValue = "1",
                defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360,
                communicationColumns = new string[] { 
                    "PneumaticNAMUR_Messages_PneuA_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_DEAERATE_DELETE_MESSAGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[3],
            }
            );

        }

    }

}
