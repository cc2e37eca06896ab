// user namespace
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{    
    //-------------------------------------------------------------------
    // Table Name: OBJECT_PARAMETER_3793_0
    // Database ID: 0001C025
    // Short Comment: 
    /// <summary>
    /// Generated implementation of IBaseTable interface for database table OBJECT_PARAMETER_3793_0.
    /// </summary>
    public partial class C_OBJECT_PARAMETER_3793_0 : global::IXRIRIO.CoreDatabaseLogic.CBaseParameterTable
    {
        //-------------------------------------------------------------------
        private void initParameters19()
        {
            // NAMUR_ERROR_CODE_10_1_1_45 (469762261)
            m_parameters.Add(
                469762261,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Adds a two-state message parameter as a CUdoComboParameter owned by this
                    // table. The key given to Add repeats defaultConstID, so the two numbers must
                    // change together. Every entry in this method reads
                    // m_database.currentObjectParameterTable.links[45], so that table must be set
                    // and must have an index 45 before this runs. Its one dependency, 469766357,
                    // is this ID plus 4096 (469762261 + 4096). That entry is added further down
                    // with the same name language ID, 1590.
                    defaultConstID            = 469762261,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage",
                    defaultConstNameLangID    = 1590 /* code 10.1.1.45 */,
                    defaultConstComment       = "Code 10.1.1.45",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_OPEN_POSITION_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469766357 } }
                });

            // NAMUR_ERROR_CODE_10_1_1_47 (469762262)
            m_parameters.Add(
                469762262,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Same shape as the entry above, shifted by one. ID 469762262 depends on
                    // 469762262 + 4096 = 469766358, the close-position classification added later,
                    // and both use name language ID 1591. The communication column differs from
                    // the open-position one only in CLOSE replacing OPEN, so renaming one column
                    // must keep the two distinct.
                    defaultConstID            = 469762262,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage",
                    defaultConstNameLangID    = 1591 /* code 10.1.1.47 */,
                    defaultConstComment       = "Code 10.1.1.47",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_CLOSE_POSITION_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469766358 } }
                });

            // NAMUR_ERROR_CODE_10_1_1_96 (469762263)
            m_parameters.Add(
                469762263,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Depends on 469766359 (469762263 + 4096). That entry's communication column
                    // has the same stem, with CLASSIFICATION_ID in place of HAS_MESSAGE_ID. Both
                    // entries carry name language ID 1692, so changing the label on one side needs
                    // the same change on the other to keep the message and its classification
                    // labelled alike.
                    defaultConstID            = 469762263,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage",
                    defaultConstNameLangID    = 1692 /* code 10.1.1.96 */,
                    defaultConstComment       = "Code 10.1.1.96",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469766359 } }
                });

            // NAMUR_ERROR_CODE_10_1_1_33 (469762264)
            m_parameters.Add(
                469762264,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    defaultConstID            = 469762264,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage",
                    defaultConstNameLangID    = 1704 /* code 10.1.1.33 */,
                    defaultConstComment       = "Code 10.1.1.33",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A2_BINARYINPUT_ACTIVE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469766360 } }
                });

            // NAMUR_ERROR_CODE_10_1_1_36 (469762265)
            m_parameters.Add(
                469762265,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // B2 counterpart of the A2 entry above, paired with 469766361 (469762265 +
                    // 4096) and sharing language ID 1706. The IDs run on by one (A2 at ...264, B2
                    // at ...265) but the language IDs jump (1704, then 1706). A language ID
                    // therefore cannot be worked out from an entry's position; it has to be read
                    // from the entry.
                    defaultConstID            = 469762265,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage",
                    defaultConstNameLangID    = 1706 /* code 10.1.1.36 */,
                    defaultConstComment       = "Code 10.1.1.36",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B2_BINARYINPUT_ACTIVE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469766361 } }
                });

            // NAMUR_ERROR_CODE_10_1_1_34 (469762266)
            m_parameters.Add(
                469762266,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // A3 message entry. Its language ID, 1705, lies between the A2 and B2 values
                    // even though its ID comes after both. It depends on 469766362 (469762266 +
                    // 4096). Flags are the integer 104 cast to TParameterFlags; every entry in
                    // this method uses the same cast, so all of them get one flag set.
                    defaultConstID            = 469762266,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage",
                    defaultConstNameLangID    = 1705 /* code 10.1.1.34 */,
                    defaultConstComment       = "Code 10.1.1.34",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A3_BINARYINPUT_ACTIVE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469766362 } }
                });

            // NAMUR_ERROR_CODE_10_1_1_37 (469762267)
            m_parameters.Add(
                469762267,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Last of the seven plain message entries at 469762261 to 469762267. Each
                    // links NAMUR_HasMessage, uses range "0..1", carries a literal "Code ..."
                    // comment and lists one dependency. This one points to 469766363 (469762267 +
                    // 4096), the B3 classification, and both use language ID 1707.
                    defaultConstID            = 469762267,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage",
                    defaultConstNameLangID    = 1707 /* code 10.1.1.37 */,
                    defaultConstComment       = "Code 10.1.1.37",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B3_BINARYINPUT_ACTIVE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469766363 } }
                });

            // Init_CanceledQuality_CondensedState (469764689)
            m_parameters.Add(
                469764689,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // First of the condensed-state entries, which link NAMUR_HasMessage_Condensed
                    // instead of NAMUR_HasMessage. The dependency array still holds one group, but
                    // the group has two IDs. The first, 469768785, is this ID plus 4096 and is
                    // added at the end of this method. The second, 469776977, is this ID plus
                    // 12288 (469764689 + 12288).
                    defaultConstID            = 469764689,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage_Condensed",
                    defaultConstNameLangID    = 884 /* code 10.1.1.14 */,
                    defaultConstComment       = "Code 10.1.1.14",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_CANCELED_QUALITY_CONDENSED_STATE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469768785, 469776977 } }
                });

            // Ventil_DrehwinkelBegrenzung_CondensedState (469764690)
            m_parameters.Add(
                469764690,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Condensed entry for the valve rotational-angle limitation. Its group lists
                    // 469768786 (469764690 + 4096) and 469776978 (469764690 + 12288). The first of
                    // these is added at the end of this method with range "0..255" and the same
                    // name language ID, 887, so the condensed message and its classification share
                    // a label.
                    defaultConstID            = 469764690,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage_Condensed",
                    defaultConstNameLangID    = 887 /* code 10.1.1.94 */,
                    defaultConstComment       = "Code 10.1.1.94",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_CONDENSED_STATE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469768786, 469776978 } }
                });

            // Init_Drehwinkelbegrenzung_CondensedState (469764691)
            m_parameters.Add(
                469764691,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Paired with 469768787 and 469776979, the same +4096 and +12288 offsets as
                    // its neighbours. The language IDs run against the IDs here (887 for ...690,
                    // 886 for ...691, 885 for ...692). Each label pairing has to be read from the
                    // entry itself, not counted from its neighbours.
                    defaultConstID            = 469764691,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage_Condensed",
                    defaultConstNameLangID    = 886 /* code 10.1.1.21 */,
                    defaultConstComment       = "Code 10.1.1.21",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_CONDENSED_STATE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469768787, 469776979 } }
                });

            // Init_QualityWarning_CondensedState (469764692)
            m_parameters.Add(
                469764692,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    defaultConstID            = 469764692,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage_Condensed",
                    defaultConstNameLangID    = 885 /* code 10.1.1.16 */,
                    defaultConstComment       = "Code 10.1.1.16",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_QUALITY_WARNING_CONDENSED_STATE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469768788, 469776980 } }
                });

            // Init_Timeout_CondensedState (469764693)
            m_parameters.Add(
                469764693,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Timeout condensed state at 469764693, with dependencies 469768789 and
                    // 469776981 from the same two offsets. Its name language ID, 704, is far from
                    // the 884–887 run used by the condensed entries just above, so neighbouring
                    // numbers give no hint of the right label for this entry.
                    defaultConstID            = 469764693,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage_Condensed",
                    defaultConstNameLangID    = 704 /* code 10.1.1.23 */,
                    defaultConstComment       = "Code 10.1.1.23",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CONDENSED_STATE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469768789, 469776981 } }
                });

            // Init_CondensedState (469764698)
            m_parameters.Add(
                469764698,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // The ID jumps from 469764693 to 469764698 here, yet the offsets still hold
                    // and give dependencies 469768794 and 469776986. This entry sets name language
                    // ID 148 but no comment of either kind. Every condensed entry above it carries
                    // a literal "Code ..." comment.
                    defaultConstID            = 469764698,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage_Condensed",
                    defaultConstNameLangID    = 148 /* init */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_CONDENSED_STATE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469768794, 469776986 } }
                });

            // NAMUR_ERROR_CODE_10_1_1_SRT_Timeout_CondensedState (469764699)
            m_parameters.Add(
                469764699,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Named by the literal string "SRT" through defaultConstName instead of a
                    // language ID, and given no comment. Its communication column stem is
                    // PST_CONDENSED_STATE; the column string is set here independently of the
                    // display name. Dependencies 469768795 and 469776987 keep the +4096/+12288
                    // offsets from 469764699.
                    defaultConstID            = 469764699,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage_Condensed",
                    defaultConstName          = "SRT",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_PST_CONDENSED_STATE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469768795, 469776987 } }
                });

            // NAMUR_ERROR_CODE_10_1_1_SRT_100Percent_Timeout_CondensedState (469764700)
            m_parameters.Add(
                469764700,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Literal name "SRT 100 %", paired with the FST condensed-state column. Like
                    // the SRT entry above, it has no comment. Its dependencies are 469768796
                    // (469764700 + 4096) and 469776988 (469764700 + 12288). The spaces, including
                    // the one before the percent sign, are part of the stored name string.
                    defaultConstID            = 469764700,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage_Condensed",
                    defaultConstName          = "SRT 100 %",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_FST_CONDENSED_STATE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469768796, 469776988 } }
                });

            // NAMUR_ERROR_CODE_10_1_1_79 (469764701)
            m_parameters.Add(
                469764701,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    defaultConstID            = 469764701,
                    defaultConstRangeString   = "0..1",
                    defaultConstLinkedTableName   = "NAMUR_HasMessage",
                    defaultConstNameLangID    = 658 /* code 10.1.1.79 */,
                    defaultConstComment       = "Code 10.1.1.79",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_FAILURE_CONDENSED_STATE_HAS_MESSAGE_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45],
                    directCommunicationDependentParameters = new[] { new[] { 469768797 } }
                });

            // NAMUR_INIT_NOMINAL_STROKE_TOO_SMALL_CLASSIFICATION_ID (469766145)
            m_parameters.Add(
                469766145,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // First classification entry. It links NAMUR_Classification and uses the wider
                    // range "0..1;3..4;7", whose notation lists 0 to 1, 3 to 4 and 7. The default
                    // "1" falls in the first segment. Classification entries set no dependency
                    // array; the message entries above point at classification IDs, not the other
                    // way round.
                    defaultConstID            = 469766145,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 142 /* error */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_NOMINAL_STROKE_TOO_SMALL_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_INIT_STROKE_TOO_SMALL_CLASSIFICATION_ID (469766146)
            m_parameters.Add(
                469766146,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Same range and default "1" as the entry above. Its language ID is 140,
                    // against 142 there, so these two stroke-related classifications take their
                    // labels from different language entries. The comment comes from language ID
                    // 2012, not from a literal string, as in every classification entry in this
                    // method.
                    defaultConstID            = 469766146,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 140 /* error */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_STROKE_TOO_SMALL_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_INIT_NO_MOVEMENT_CLASSIFICATION_ID (469766147)
            m_parameters.Add(
                469766147,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Name from language ID 1649, comment from ID 2012, default "1". Here the
                    // single communication column is the header identifier with
                    // NAMUR_Messages_Main_ in front. Many later entries use a column stem worded
                    // differently from their names, so the column string has to be checked per
                    // entry.
                    defaultConstID            = 469766147,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1649 /* script */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_NO_MOVEMENT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_PrepareForInitialization_CLASSIFICATION_ID (469766148)
            m_parameters.Add(
                469766148,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Starts a run of entries named by a literal string in defaultConstName
                    // instead of a language ID. The literal matches the header identifier without
                    // _CLASSIFICATION_ID, while the column is an upper-case, underscore-separated
                    // form. The blank line before the name field has no effect on the object
                    // initializer.
                    defaultConstID            = 469766148,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_Timeout_PrepareForInitialization",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_TravelRangeAdjustment_CLASSIFICATION_ID (469766149)
            m_parameters.Add(
                469766149,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Literal name "Init_Timeout_TravelRangeAdjustment", default "1". The ID
                    // 469766149 is one above the previous entry. IDs in this block rise by one per
                    // entry until gaps appear further down, so an entry inserted here would have
                    // to avoid the consecutive numbers already taken.
                    defaultConstID            = 469766149,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_Timeout_TravelRangeAdjustment",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_TransitTimeAerate_CLASSIFICATION_ID (469766150)
            m_parameters.Add(
                469766150,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Aerate transit-time timeout, with a literal name and default "1". Its
                    // deaerate partner follows at 469766151 with the same settings except for the
                    // name and column. The two differ only in the word AERATE versus DEAERATE, so
                    // a careless edit could easily swap them.
                    defaultConstID            = 469766150,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_Timeout_TransitTimeAerate",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_AERATE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_TransitTimeDeaerate_CLASSIFICATION_ID (469766151)
            m_parameters.Add(
                469766151,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Deaerate counterpart of the previous entry. Range, linked table, comment ID
                    // 2012, default "1", flags 104 and link index 45 match it field for field.
                    // Only the ID, the name string and the communication column change, and each
                    // of those moves together with its partner's.
                    defaultConstID            = 469766151,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_Timeout_TransitTimeDeaerate",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_IdentifyRegulatorParameter_CLASSIFICATION_ID (469766152)
            m_parameters.Add(
                469766152,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Literal name "Init_Timeout_IdentifyRegulatorParameter". The default "1" sits
                    // in the 0..1 segment of the range. The column spells the stem as
                    // IDENTIFY_REGULATOR_PARAMETER, the upper-case, underscore-split form of the
                    // literal name, so name and column line up word for word here.
                    defaultConstID            = 469766152,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_Timeout_IdentifyRegulatorParameter",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Runtime_Aerate_CLASSIFICATION_ID (469766153)
            m_parameters.Add(
                469766153,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // The literal name is "Init_RuntimeAerate", while the header spells
                    // Init_Runtime_Aerate. The header is only a comment, so only the
                    // defaultConstName string reaches the parameter object. The column stem,
                    // RUNTIME_AERATE, follows neither spelling exactly, and default "1" matches
                    // the surrounding init entries.
                    defaultConstID            = 469766153,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_RuntimeAerate",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Runtime_Deaerate_CLASSIFICATION_ID (469766154)
            m_parameters.Add(
                469766154,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Deaerate runtime counterpart at 469766154, with default "1". Its name,
                    // "Init_RuntimeDeaerate", has no underscore between Runtime and Deaerate,
                    // unlike the header. Apart from the ID, name and column, every field matches
                    // the aerate entry just above.
                    defaultConstID            = 469766154,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_RuntimeDeaerate",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_SmallStroke_CLASSIFICATION_ID (469766155)
            m_parameters.Add(
                469766155,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Literal name "Init_SmallStroke", default "1"; the column stem SMALL_STROKE
                    // matches it. The earlier entry at 469766146 also concerns a small stroke but
                    // is named through language ID 140. The two are separate parameters with
                    // separate IDs and columns.
                    defaultConstID            = 469766155,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_SmallStroke",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_SMALL_STROKE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_SwitchOffTimeBoosterModule_CLASSIFICATION_ID (469766156)
            m_parameters.Add(
                469766156,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Booster-module switch-off timeout, default "1". A related entry further
                    // down, 469766172, uses a column that inserts ADJUST_ after TIMEOUT_ in this
                    // stem. The two column strings are nearly identical, so each must be checked
                    // when editing either entry.
                    defaultConstID            = 469766156,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_Timeout_SwitchOffTimeBoosterModule",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SWITCH_OFF_TIME_BOOSTER_MODULE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_ControlQualityBadError_CLASSIFICATION_ID (469766157)
            m_parameters.Add(
                469766157,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // First of three control-quality classifications at 469766157 to 469766159,
                    // all with literal names and default "1". A fourth, the warning variant, comes
                    // later at 469766175 rather than next to them, so the group cannot be found by
                    // searching consecutive IDs alone.
                    defaultConstID            = 469766157,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_ControlQualityBadError",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_ERROR_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_ControlQualityBadAerateBoundary_CLASSIFICATION_ID (469766158)
            m_parameters.Add(
                469766158,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Aerate-boundary variant of the control-quality group. It differs from its
                    // neighbours only in ID, literal name and a column stem ending in
                    // AERATE_BOUNDARY. Range "0..1;3..4;7" and default "1" are shared with them.
                    defaultConstID            = 469766158,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_ControlQualityBadAerateBoundary",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_AERATE_BOUNDARY_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_ControlQualityBadDeaerateBoundary_CLASSIFICATION_ID (469766159)
            m_parameters.Add(
                469766159,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Deaerate-boundary variant at 469766159, with the same settings as the
                    // aerate-boundary entry. Its column stem ends in DEAERATE_BOUNDARY, which
                    // contains the aerate stem as a substring, so a plain search for the aerate
                    // column also matches this one.
                    defaultConstID            = 469766159,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_ControlQualityBadDeaerateBoundary",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_DEAERATE_BOUNDARY_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Bucking_CLASSIFICATION_ID (469766160)
            m_parameters.Add(
                469766160,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // No defaultConstDefaultValue is set here, while most classification entries
                    // around it set "1". The other fields follow the common pattern: literal name
                    // "Init_Bucking", comment ID 2012, flags 104, a one-column
                    // communicationColumns array and links[45].
                    defaultConstID            = 469766160,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_Bucking",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_BUCKING_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Noiseband_CLASSIFICATION_ID (469766161)
            m_parameters.Add(
                469766161,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Also sets no default value, the second entry in a row to leave it out after
                    // the bucking entry. Its name is the literal "Init_Noiseband" and its column
                    // stem is NOISEBAND. Otherwise it matches the surrounding classification
                    // layout exactly.
                    defaultConstID            = 469766161,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_Noiseband",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_NOISEBAND_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_TimeoutDetectRotationalDirection_CLASSIFICATION_ID (469766162)
            m_parameters.Add(
                469766162,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Default "1" comes back here. The literal name
                    // "Init_TimeoutDetectRotationalDirection" and the column stem
                    // TIMEOUT_DETECT_ROTATIONAL_DIRECTION match word for word once the name is
                    // split at its capitals.
                    defaultConstID            = 469766162,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_TimeoutDetectRotationalDirection",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_ROTATIONAL_DIRECTION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_TimeoutMeasureDeadZoneIntegralPart_CLASSIFICATION_ID (469766163)
            m_parameters.Add(
                469766163,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // The literal name ends in "DeadZoneIntegralPart", while the column ends in
                    // MEASURE_DEADZONE_INTEGRAL. DEADZONE is written as one word there and Part is
                    // dropped. The column cannot be built mechanically from the name, so both
                    // strings must be kept exactly as written.
                    defaultConstID            = 469766163,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_TimeoutMeasureDeadZoneIntegralPart",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_MEASURE_DEADZONE_INTEGRAL_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_CheckRegulatorParameterMarginalArea_CLASSIFICATION_ID (469766164)
            m_parameters.Add(
                469766164,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Literal name "Init_Timeout_CheckRegulatorParameterMarginalArea", default
                    // "1". Its column is among the longest strings in this method. Like every
                    // communicationColumns value here, it is passed as a one-element array.
                    defaultConstID            = 469766164,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_Timeout_CheckRegulatorParameterMarginalArea",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CHECK_REGULATOR_PARAMETER_MARGINAL_AREA_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_PinPositionAndNominalRangeInconsistent_CLASSIFICATION_ID (469766165)
            m_parameters.Add(
                469766165,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Returns to a language ID, 178, for the name, while the comment still comes
                    // from ID 2012; the default is "1". It sits between two runs of literal-named
                    // entries, so its naming field differs from its neighbours and should not be
                    // copied from them.
                    defaultConstID            = 469766165,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 178 /* NAMUR_WARNING_CODE_DESTR_NUM_BAD_PIN_POSITION_AND_NOMINAL_RANGE_INCONSISTENT */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_PIN_POSITION_AND_NOMINAL_RANGE_INCONSISTENT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_DrehwinkelBegrenzungUnten_CLASSIFICATION_ID (469766166)
            m_parameters.Add(
                469766166,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Lower rotational-angle limit at init, with default "3". That value falls in
                    // the 3..4 segment of the range, not the 0..1 segment used by the entries
                    // above. The upper-limit entry that follows has the same default.
                    defaultConstID            = 469766166,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_DrehwinkelBegrenzungUnten",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_DrehwinkelBegrenzungOben_CLASSIFICATION_ID (469766167)
            m_parameters.Add(
                469766167,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Upper-limit counterpart at 469766167, with default "3". Its column stem
                    // differs from the lower-limit one only by UPPER_LIMIT versus LOWER_LIMIT.
                    // Both are prefixed INIT_, which separates them from the VALVE_ limit entries
                    // further down.
                    defaultConstID            = 469766167,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_DrehwinkelBegrenzungOben",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_SubInit_CLASSIFICATION_ID (469766168)
            m_parameters.Add(
                469766168,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Sub-init timeout, with the literal name "Init_TimeoutSubInit" and default
                    // "1" again. The header spells it Init_Timeout_SubInit; only the literal
                    // string reaches the parameter. The column stem is TIMEOUT_SUB_INIT.
                    defaultConstID            = 469766168,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_TimeoutSubInit",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SUB_INIT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_StartPositionMAN_CLASSIFICATION_ID (469766169)
            m_parameters.Add(
                469766169,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Literal name "Init_TimeoutStartPositionMAN", default "1". MAN stays upper
                    // case in both the name and the column, whose stem is
                    // TIMEOUT_START_POSITION_MAN. The header adds an underscore after Timeout that
                    // the name string lacks.
                    defaultConstID            = 469766169,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_TimeoutStartPositionMAN",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_START_POSITION_MAN_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_Zeropoint_detection_CLASSIFICATION_ID (469766170)
            m_parameters.Add(
                469766170,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Zero-point detection timeout. The literal name
                    // "Init_TimeoutZeroPointDetection" uses camel case where the header uses
                    // underscores and lower case. The column splits ZERO_POINT into two words.
                    // Default "1".
                    defaultConstID            = 469766170,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_TimeoutZeroPointDetection",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ZERO_POINT_DETECTION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_14_Init_RegulatorNotInitialized_CLASSIFICATION_ID (469766171)
            m_parameters.Add(
                469766171,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Default "4", the upper end of the 3..4 segment. The name comes from language
                    // ID 478. This is the first entry in this method whose default is "4".
                    defaultConstID            = 469766171,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 478 /* init/configuration */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "4",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_REGULATOR_NOT_INITIALIZED_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Timeout_AdjustSwitchOffTimeBoosterModule_CLASSIFICATION_ID (469766172)
            m_parameters.Add(
                469766172,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Literal name "Init_Timeout_AdjustSwitchOffTimeBoosterModule", default "1".
                    // Compared with 469766156, its column inserts ADJUST_ after TIMEOUT_.
                    // Everything else is the same, so the ID and column are the only places where
                    // the two booster-module entries differ in kind.
                    defaultConstID            = 469766172,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_Timeout_AdjustSwitchOffTimeBoosterModule",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ADJUST_SWITCH_OFF_TIME_BOOSTER_MODULE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_WrongOperatingMode_CLASSIFICATION_ID (469766173)
            m_parameters.Add(
                469766173,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // No default value is set, and the name comes from language ID 609. The next
                    // entry is 469766175, so 469766174 is not added in this method, which breaks
                    // the one-step run of IDs.
                    defaultConstID            = 469766173,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 609 /* error */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_WRONG_OPERATING_MODE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_ControlQualityBadWarning_CLASSIFICATION_ID (469766175)
            m_parameters.Add(
                469766175,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Warning variant of the control-quality classifications, with a literal name
                    // and default "1". It sits apart from the error and boundary variants at
                    // 469766157 to 469766159, and its column stem ends in BAD_WARNING.
                    defaultConstID            = 469766175,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Init_ControlQualityBadWarning",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_WARNING_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_24_Init_External_Abort_CLASSIFICATION_ID (469766176)
            m_parameters.Add(
                469766176,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // External-abort classification, named from language ID 1694, default "1". The
                    // ID 469766176 ends the init block; the next entry jumps to 469766194.
                    defaultConstID            = 469766176,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1694 /* NAMUR_WARNING_CODE_DESTR_INIT_EXTERNAL_ABORT */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_EXTERNAL_ABORT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // PST_Start_Condition_CLASSIFICATION_ID (469766194)
            m_parameters.Add(
                469766194,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Partial-stroke-test start condition, with language ID 404 and no default
                    // value. The cancel condition that follows at 469766195 sets default "1", so
                    // the start and cancel entries differ in that field.
                    defaultConstID            = 469766194,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 404 /* Partial Stroke Test */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_PST_START_CONDITION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // PST_Cancel_Condition_CLASSIFICATION_ID (469766195)
            m_parameters.Add(
                469766195,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // PST cancel condition, with language ID 405 and default "1". The start and
                    // cancel entries differ in whether a default is present, so copying fields
                    // from one to the other would add or drop that value.
                    defaultConstID            = 469766195,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 405 /* Partial Stroke Test */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_PST_CANCEL_CONDITION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // FST_Start_Condition_CLASSIFICATION_ID (469766200)
            m_parameters.Add(
                469766200,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Full-stroke-test start condition at 469766200, with language ID 406 and no
                    // default value, the same choice as the PST start entry. The ID jumps by five
                    // from the PST cancel entry.
                    defaultConstID            = 469766200,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 406 /* full stroke test */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_FST_START_CONDITION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // FST_Cancel_Condition_CLASSIFICATION_ID (469766201)
            m_parameters.Add(
                469766201,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // FST cancel condition, default "1". Its name language ID, 1636, is far from
                    // the 404–406 run used by the other three stroke-test condition entries above.
                    defaultConstID            = 469766201,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1636 /* full stroke test */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_FST_CANCEL_CONDITION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_392_Pneumatic_Configuration_invalid_CLASSIFICATION_ID (469766244)
            m_parameters.Add(
                469766244,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Pneumatic-configuration classification, language ID 392, default "3". It and
                    // the two entries after it all default into the 3..4 segment of the range.
                    defaultConstID            = 469766244,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 392 /* script */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_INVALID_CONFIGURATION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // PneumaticConfiguration_No_Pneumatic_Modules_CLASSIFICATION_ID (469766245)
            m_parameters.Add(
                469766245,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // No-pneumatic-modules classification, with language ID 393 and default "3".
                    // Language IDs 392 and 393 follow on like the entry IDs 469766244 and
                    // 469766245.
                    defaultConstID            = 469766245,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 393 /* alum. Failed Safe */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_NO_PNEUMATIC_MODULES_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // PneumaticConfiguration_KommunikationVerloren_CLASSIFICATION_ID (469766246)
            m_parameters.Add(
                469766246,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Communication-lost entry, named by the literal
                    // "PneumaticConfiguration_KommunikationVerloren". The column gives the stem as
                    // COMMUNICATION_LOST, so the name string and the column use different wording.
                    // Default "3".
                    defaultConstID            = 469766246,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "PneumaticConfiguration_KommunikationVerloren",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_COMMUNICATION_LOST_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_4_Device_Temperature_Below_Limit_CLASSIFICATION_ID (469766288)
            m_parameters.Add(
                469766288,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Device temperature below limit, with language ID 462 and no default. The
                    // above-limit entry next uses 463 and also sets no default, so the two stay
                    // symmetrical.
                    defaultConstID            = 469766288,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 462 /* alum. Temp valt. aktion. */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_BELOW_LIMIT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_5_Device_Temperature_Above_Limit_CLASSIFICATION_ID (469766289)
            m_parameters.Add(
                469766289,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Above-limit counterpart at 469766289. It differs from 469766288 only in ID,
                    // language ID and the column word ABOVE versus BELOW.
                    defaultConstID            = 469766289,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 463 /* alum. Temp valt. aktion. */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_ABOVE_LIMIT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Main_Function_Is_Running_CLASSIFICATION_ID (469766290)
            m_parameters.Add(
                469766290,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Default "7", the single-value segment at the end of the range "0..1;3..4;7".
                    // This is the only entry in this method whose default uses it. The name comes
                    // from language ID 656.
                    defaultConstID            = 469766290,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 656 /* failure */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "7",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_MAIN_FUNCTION_IS_RUNNING_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Internal_Data_Processing_Error_CLASSIFICATION_ID (469766291)
            m_parameters.Add(
                469766291,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Literal name "Internal_Data_Processing_Error", which matches the header stem
                    // exactly; default "3". Unlike the literal-named entries above, it has no
                    // blank line before defaultConstName, which changes nothing in the
                    // initializer.
                    defaultConstID            = 469766291,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstName          = "Internal_Data_Processing_Error",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Valve_IP_Shutdown_CLASSIFICATION_ID (469766292)
            m_parameters.Add(
                469766292,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Valve I/P shutdown, with language ID 843 and no default value. The next
                    // entry uses 844 and does set a default, so this pair is not symmetrical the
                    // way the temperature pair is.
                    defaultConstID            = 469766292,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 843 /* valve */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_IP_SHUTDOWN_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_844_Valve_Brown_Out_CLASSIFICATION_ID (469766293)
            m_parameters.Add(
                469766293,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Brown-out classification, with language ID 844 and default "1". Its column
                    // stem is VALVE_BROWN_OUT, one of several valve entries in this stretch that
                    // differ in naming source and default.
                    defaultConstID            = 469766293,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 844 /* valve */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_BROWN_OUT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_401_Valve_Mode_Not_Equal_Auto_CLASSIFICATION_ID (469766294)
            m_parameters.Add(
                469766294,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Operating-mode-not-auto classification, with language ID 401 and no default.
                    // Its column stem is VALVE_OPERATING_MODE_NOT_EQUAL_AUTO. The IDs then skip
                    // from 469766294 to 469766297.
                    defaultConstID            = 469766294,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 401 /* fonction */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Valve_Current_Too_Low_CLASSIFICATION_ID (469766297)
            m_parameters.Add(
                469766297,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Current too low, with language ID 559 and default "4". The current-too-high
                    // entry that follows also defaults to "4", so the two current limits share
                    // their default.
                    defaultConstID            = 469766297,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 559 /* error */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "4",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_LOW_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Valve_Current_Too_High_CLASSIFICATION_ID (469766298)
            m_parameters.Add(
                469766298,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Current too high, with language ID 560 and default "4". Its column ends in
                    // TOO_HI_CLASSIFICATION_ID, not TOO_HIGH, so a search for the full word will
                    // not find it.
                    defaultConstID            = 469766298,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 560 /* error */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "4",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_HI_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_447_Setpoint_Rate_Limiter_Ativ_CLASSIFICATION_ID (469766299)
            m_parameters.Add(
                469766299,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Language ID 547, default "1", column stem
                    // CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED. Like every classification
                    // entry, it sets no dependency array, and it keeps flags 104 and links[45].
                    defaultConstID            = 469766299,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 547 /* Sollwert-Rampe aktiv */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_448_Valve_Travel_Limit_Exceeded_CLASSIFICATION_ID (469766300)
            m_parameters.Add(
                469766300,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Valve travel limit exceeded, with language ID 564 and default "1". The
                    // column stem VALVE_TRAVEL_LIMIT_EXCEEDED matches the header's English part.
                    defaultConstID            = 469766300,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 564 /* alum. Hubumterschreitung */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_TRAVEL_LIMIT_EXCEEDED_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_495_Ventilstellunforcedventing_CLASSIFICATION_ID (469766301)
            m_parameters.Add(
                469766301,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Forced-venting classification, with language ID 602 and default "3". A
                    // separate entry at 469766345 covers a forced-venting switch, with its own
                    // column under OPTIONS_, so the two must not be merged.
                    defaultConstID            = 469766301,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 602 /* Control Valve */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_FORCED_VENTING_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Ventil_DrehwinkelBegrenzungUnten_CLASSIFICATION_ID (469766302)
            m_parameters.Add(
                469766302,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Valve lower rotational-angle limit, with a literal name and default "3". It
                    // matches the init lower-limit entry at 469766166 except for the ID, the name
                    // and the VALVE_ column prefix in place of INIT_.
                    defaultConstID            = 469766302,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Ventil_DrehwinkelBegrenzungUnten",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Ventil_DrehwinkelBegrenzungOben_CLASSIFICATION_ID (469766303)
            m_parameters.Add(
                469766303,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Valve upper limit at 469766303, with default "3". It parallels 469766167 in
                    // the same way the lower-limit pair does.
                    defaultConstID            = 469766303,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Ventil_DrehwinkelBegrenzungOben",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_54_Option_A1_BinaryIn_active_CLASSIFICATION_ID (469766304)
            m_parameters.Add(
                469766304,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Option A1 binary input, with language ID 544 and no default value. None of
                    // the message entries at the top of this method depends on this ID, unlike the
                    // A2, A3, B2 and B3 classifications further down.
                    defaultConstID            = 469766304,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 544 /* Option A1 BinaryIn active */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A1_BINARYINPUT_ACTIVE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_53_Option_B1_BinaryIn_active_CLASSIFICATION_ID (469766305)
            m_parameters.Add(
                469766305,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Option B1, with language ID 543, one below A1's 544, though its ID is one
                    // above. No default value is set, the same as the A1 entry.
                    defaultConstID            = 469766305,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 543 /* Option B1 BinaryIn active */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B1_BINARYINPUT_ACTIVE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_55_Optionmodules_combination_invalid_CLASSIFICATION_ID (469766306)
            m_parameters.Add(
                469766306,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Invalid option-module combination, with language ID 550 and default "1". Its
                    // column sits under OPTIONS_OPTIONMODULES, the plural, unlike the
                    // single-module entries.
                    defaultConstID            = 469766306,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 550 /* error */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULES_COMBINATION_INVALID_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_7_Control_Deviation_CLASSIFICATION_ID (469766338)
            m_parameters.Add(
                469766338,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Control deviation, with language ID 212 and default "1". The ID jumps here
                    // from 469766306 to 469766338.
                    defaultConstID            = 469766338,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 212 /* konf */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_CONTROL_DEVIATION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_68_Travelindicatorunterergrenze_CLASSIFICATION_ID (469766339)
            m_parameters.Add(
                469766339,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Lower end-position shift, with language ID 686 and default "1". Its column
                    // stem is ENDPOSITION_SHIFT_LOWER, with LOWER at the end rather than before
                    // SHIFT.
                    defaultConstID            = 469766339,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 686 /* konf */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_LOWER_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_104_Travelindicatorobergrenze_CLASSIFICATION_ID (469766340)
            m_parameters.Add(
                469766340,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Upper end-position shift at 469766340, with language ID 1698 and default
                    // "1". Its language ID is far from its lower partner's 686.
                    defaultConstID            = 469766340,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1698 /* konf */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_UPPER_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_18_AMR_Magnet_Lost_CLASSIFICATION_ID (469766341)
            m_parameters.Add(
                469766341,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Named by the literal "AMR Magnet verloren", which contains spaces, unlike
                    // the underscore-joined literal names elsewhere. Default "1". The column stem
                    // is HARDWARE_AMR_MAGNET_LOST.
                    defaultConstID            = 469766341,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstName          = "AMR Magnet verloren",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_17_AMR_signal_out_of_range_CLASSIFICATION_ID (469766342)
            m_parameters.Add(
                469766342,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // AMR signal out of range, with language ID 714 and default "1". Its column
                    // shares the HARDWARE_AMR_ prefix with the magnet-lost entry.
                    defaultConstID            = 469766342,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 714 /* Hardware */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_19_CommunicationBoard_not_detected_CLASSIFICATION_ID (469766343)
            m_parameters.Add(
                469766343,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Literal name "Hardware_CommunicationBoardNotDetected", default "3". It
                    // starts a run of hardware entries whose literal names begin with Hardware_
                    // and whose defaults are "3".
                    defaultConstID            = 469766343,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Hardware_CommunicationBoardNotDetected",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_19_InitializationKeyJammed_CLASSIFICATION_ID (469766344)
            m_parameters.Add(
                469766344,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Initialization key jammed, with a literal name and default "3". The column
                    // stem HARDWARE_INITIALIZATION_KEY_JAMMED splits the name at its capitals.
                    defaultConstID            = 469766344,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Hardware_InitializationKeyJammed",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_INITIALIZATION_KEY_JAMMED_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_17_Forced_Venting_Switch_wrong_CLASSIFICATION_ID (469766345)
            m_parameters.Add(
                469766345,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Forced-venting switch, with language ID 959 and default "3". Its column is
                    // under OPTIONS_, which separates it from the VALVE_FORCED_VENTING entry.
                    defaultConstID            = 469766345,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 959 /* failure */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_FORCED_VENTING_SWITCH_WRONG_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_19_Hardware_Main_EEPROM_CriticalError_CLASSIFICATION_ID (469766346)
            m_parameters.Add(
                469766346,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Main EEPROM critical error, with a literal name and default "3". The next
                    // three entries use the same layout for the non-critical case and for
                    // pneumatic modules A and B.
                    defaultConstID            = 469766346,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Hardware_Main_EEPROM_CriticalError",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_19_Hardware_Main_EEPROM_NonCriticalError_CLASSIFICATION_ID (469766347)
            m_parameters.Add(
                469766347,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Non-critical EEPROM counterpart, also with default "3". The critical and
                    // non-critical entries share every field except ID, name and column.
                    defaultConstID            = 469766347,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Hardware_Main_EEPROM_NonCriticalError",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_19_Hardware_PneumaticModuleA_EEPROM_CriticalError_CLASSIFICATION_ID (469766348)
            m_parameters.Add(
                469766348,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Pneumatic module A EEPROM critical error, with default "3". Its column stem
                    // is HARDWARE_PNEUMATICMODULE_A_EEPROM_CRITICAL_ERROR.
                    defaultConstID            = 469766348,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Hardware_PneumaticModuleA_EEPROM_CriticalError",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_A_EEPROM_CRITICAL_ERROR_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_19_Hardware_PneumaticModuleB_EEPROM_CriticalError_CLASSIFICATION_ID (469766349)
            m_parameters.Add(
                469766349,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Module B counterpart at 469766349, with default "3". It differs from the
                    // module A entry only by B replacing A in the name and column.
                    defaultConstID            = 469766349,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",

                    defaultConstName          = "Hardware_PneumaticModuleB_EEPROM_CriticalError",
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "3",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_B_EEPROM_CRITICAL_ERROR_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // SignatureFailure_CLASSIFICATION_ID (469766350)
            m_parameters.Add(
                469766350,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Signature failure, with language ID 1535 and default "1". Default "1"
                    // returns after the run of "3" defaults above.
                    defaultConstID            = 469766350,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1535 /* parameter */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_SIGNATURE_FAILURE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_47_Supply_Pressure_Off_CLASSIFICATION_ID (469766351)
            m_parameters.Add(
                469766351,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Supply pressure off, with language ID 1547 and default "4". It is one of
                    // three supply-pressure entries whose language IDs run 1547 to 1549.
                    defaultConstID            = 469766351,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1547 /* failure */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "4",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OFF_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_45_Supply_Pressure_Low_CLASSIFICATION_ID (469766352)
            m_parameters.Add(
                469766352,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Supply pressure low, with language ID 1548 and default "1". It defaults
                    // lower than the off and out-of-specification entries on either side.
                    defaultConstID            = 469766352,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1548 /* function */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_LOW_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_40_Pressure_sensor_lost_CLASSIFICATION_ID (469766353)
            m_parameters.Add(
                469766353,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Pressure sensor lost, with language ID 2257 and default "1". This ID lies
                    // between the supply-pressure IDs, but its language ID is far outside their
                    // 1547–1549 run.
                    defaultConstID            = 469766353,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 2257 /* sensor */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_PRESSURE_SENSOR_LOST_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_NAMUR_48_Supply_Pressure_out_of_specification_CLASSIFICATION_ID (469766354)
            m_parameters.Add(
                469766354,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Supply pressure out of specification, with language ID 1549 and default "4".
                    // It shares that default with the supply-pressure-off entry.
                    defaultConstID            = 469766354,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1549 /* security */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "4",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OUT_OF_SPECIFICATION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_VALVE_EMERGENCY_MODE_CLASSIFICATION_ID (469766355)
            m_parameters.Add(
                469766355,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Emergency-mode classification, with language ID 1557 and default "1". Its
                    // column stem is HARDWARE_EMERGENCY_RUNNING_ACTIVE.
                    defaultConstID            = 469766355,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1557 /* error */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_EMERGENCY_RUNNING_ACTIVE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_57_friction_range_too_large_MID_POS_CLASSIFICATION_ID (469766356)
            m_parameters.Add(
                469766356,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Mid-position friction, with language ID 1589 and default "1". No message
                    // entry at the top depends on 469766356, unlike the open and close friction
                    // classifications that follow.
                    defaultConstID            = 469766356,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1589 /* failure */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_MID_POSITION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_46_friction_range_too_large_OPEN_POS_CLASSIFICATION_ID (469766357)
            m_parameters.Add(
                469766357,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Target of 469762261's dependency: 469762261 + 4096 = 469766357. It shares
                    // language ID 1590 with that message entry. Default "1".
                    defaultConstID            = 469766357,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1590 /* code 10.1.1.45 */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_OPEN_POSITION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_47_friction_range_too_large_CLOSE_POS_CLASSIFICATION_ID (469766358)
            m_parameters.Add(
                469766358,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Target of 469762262's dependency (+4096), sharing language ID 1591. Default
                    // "1". It completes the open and close friction pairing.
                    defaultConstID            = 469766358,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1591 /* code 10.1.1.47 */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_CLOSE_POSITION_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_96_EEPROM_logging_suspended_CLASSIFICATION_ID (469766359)
            m_parameters.Add(
                469766359,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Target of 469762263's dependency, with language ID 1692 and default "1". Its
                    // column has the same stem as that message entry's, ending in
                    // CLASSIFICATION_ID.
                    defaultConstID            = 469766359,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1692 /* code 10.1.1.96 */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "1",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_33_Option_A2_BinaryIn_active_CLASSIFICATION_ID (469766360)
            m_parameters.Add(
                469766360,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Target of 469762264's dependency, with language ID 1704. It sets no default
                    // value, and the three option-module entries after it do the same.
                    defaultConstID            = 469766360,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1704 /* code 10.1.1.33 */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A2_BINARYINPUT_ACTIVE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_36_Option_B2_BinaryIn_active_CLASSIFICATION_ID (469766361)
            m_parameters.Add(
                469766361,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Target of 469762265's dependency, with language ID 1706 and no default
                    // value.
                    defaultConstID            = 469766361,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1706 /* code 10.1.1.36 */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B2_BINARYINPUT_ACTIVE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_35_Option_A3_BinaryIn_active_CLASSIFICATION_ID (469766362)
            m_parameters.Add(
                469766362,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Target of 469762266's dependency, with language ID 1705 and no default
                    // value. Its column stem is OPTIONMODULE_A3_BINARYINPUT_ACTIVE.
                    defaultConstID            = 469766362,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1705 /* code 10.1.1.34 */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A3_BINARYINPUT_ACTIVE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // NAMUR_ERROR_CODE_10_1_1_37_Option_B3_BinaryIn_active_CLASSIFICATION_ID (469766363)
            m_parameters.Add(
                469766363,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Target of 469762267's dependency and the last of the 469766357 to 469766363
                    // run that the top seven message entries point to. Language ID 1707, no
                    // default.
                    defaultConstID            = 469766363,
                    defaultConstRangeString   = "0..1;3..4;7",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 1707 /* code 10.1.1.37 */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B3_BINARYINPUT_ACTIVE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_CanceledQuality_CondensedState_CLASSIFICATION_ID (469768785)
            m_parameters.Add(
                469768785,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Range "0..255" with default "255", the top of the range, unlike the
                    // "0..1;3..4;7" range of the classifications above. It is the target of
                    // 469764689's first dependency (+4096) and shares language ID 884 with it.
                    defaultConstID            = 469768785,
                    defaultConstRangeString   = "0..255",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 884 /* code 10.1.1.14 */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "255",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_CANCELED_QUALITY_CONDENSED_STATE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Ventil_DrehwinkelBegrenzung_CondensedState_CLASSIFICATION_ID (469768786)
            m_parameters.Add(
                469768786,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Target of 469764690's first dependency, with language ID 887. Range "0..255"
                    // and default "255" match the entry above.
                    defaultConstID            = 469768786,
                    defaultConstRangeString   = "0..255",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 887 /* code 10.1.1.94 */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "255",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_CONDENSED_STATE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });

            // Init_Drehwinkelbegrenzung_CondensedState_CLASSIFICATION_ID (469768787)
            m_parameters.Add(
                469768787,
                new global::IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
                {
                    // Last entry added by this method and the target of 469764691's first
                    // dependency (+4096). Language ID 886 and the "0..255" range with default
                    // "255" match the other two condensed classifications.
                    defaultConstID            = 469768787,
                    defaultConstRangeString   = "0..255",
                    defaultConstLinkedTableName   = "NAMUR_Classification",
                    defaultConstNameLangID    = 886 /* code 10.1.1.21 */,
                    defaultConstCommentLangID = 2012 /* NO Comment available */,
                    defaultConstDefaultValue  = "255",
                    defaultFlags              = (IXRIRIO.CoreObjects.TParameterFlags)104 ,
                    communicationColumns      = new[] { "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_CONDENSED_STATE_CLASSIFICATION_ID" } ,
                    objectParameterLink       = m_database.currentObjectParameterTable.links[45]
                });
        }
    }
}
