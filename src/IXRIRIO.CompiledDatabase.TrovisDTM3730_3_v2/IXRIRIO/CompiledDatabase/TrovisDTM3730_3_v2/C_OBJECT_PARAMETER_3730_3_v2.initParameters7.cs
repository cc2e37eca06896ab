/*
 * Fills one slice of the parameter table of C_OBJECT_PARAMETER_3730_3_v2 by running a fixed
 * sequence of assignments with no branches or loops. Each statement builds a parameter object,
 * hands the owning table to its constructor, sets its bounds, default text, unit, flags, column
 * names and link through an object initializer, and stores it in m_parameters under the same
 * number it also receives as defaultConstID. The entries are plain value parameters, combo
 * parameters that name a linked table, and CParameter0x-named types whose initializers add
 * function-call argument lists or dependency resolvers built against m_database. Every entry reads
 * m_database.currentObjectParameterTable.links[16], so that table and its links must already exist
 * when initParameters7 runs. If any statement throws, the entries stored before it stay in
 * m_parameters and the later ones are never added.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  partial class C_OBJECT_PARAMETER_3730_3_v2
  {
    /// <summary>
    /// Adds a part of the parameters to <see cref="CBaseParameterTable.m_parameters"/>.
    /// </summary>
    private void initParameters7()
    {
      // The constructor runs first with this table as owner, then the initializer assigns the
      // members in the order written, and only then is the finished object stored under key
      // 202506244. The key and defaultConstID carry the same number here and in every other entry
      // of this method, so a renumbering must change both. The range -20..120 with unit "%"
      // reaches past 0..100 on both sides, and the default "100" is held as text, as all defaults
      // in this method are.
      m_parameters[202506244] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = -20.0,
        defaultConstMaxValue = 120.0,
        defaultConstID = 202506244,
        defaultConstNameLangID = 631,
        defaultConstDefaultValue = "100",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_STARTPOSITION_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Bounds 2..100 with default "10" keep the default inside the range; the minimum is 2 rather
      // than 0, so values 0 and 1 fall outside. The same bounds and default are repeated later
      // under key 202506560 for a different column.
      m_parameters[202506245] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 2.0,
        defaultConstMaxValue = 100.0,
        defaultConstID = 202506245,
        defaultConstNameLangID = 630,
        defaultConstDefaultValue = "10",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_TEST_RANGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Combo entries set no numeric minimum or maximum; their range is the text "0..1" and they
      // name a linked table instead of a unit. This one sets no default value, so its starting
      // value comes from whatever the combo class does without one.
      m_parameters[202506246] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..1",
        defaultConstLinkedTableName = "DynamicTestDirection",
        defaultConstID = 202506246,
        defaultConstNameLangID = 629,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_TEST_DIRECTION_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Value entries in seconds with range 0..9999; this one defaults to 60 and the next one to
      // 6. The later entries under keys 202506496 and 202506512 repeat exactly these two pairs of
      // range and default on their own columns.
      m_parameters[202506247] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 9999.0,
        defaultConstID = 202506247,
        defaultConstNameLangID = 990,
        defaultConstDefaultValue = "60",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_RAMP_DECREASING_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same bounds as the entry before, with default "6"; the two differ only in default,
      // language ID and column.
      m_parameters[202506248] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 9999.0,
        defaultConstID = 202506248,
        defaultConstNameLangID = 991,
        defaultConstDefaultValue = "6",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_RAMP_INCREASING_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same shape as the combo under 202506246 but linked to "DynamicTestEnableFunction"; that
      // table name is reused by the combos under 202506295, 202506299, 202506688 and 202506752, so
      // changes to its content reach all of them.
      m_parameters[202506249] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..1",
        defaultConstLinkedTableName = "DynamicTestEnableFunction",
        defaultConstID = 202506249,
        defaultConstNameLangID = 626,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_ENABLE_TESTINTERVAL_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range 1..365 with unit "d" and default 7. These numbers line up with the entry under
      // 202506272 further down, whose upper bound 31536000 equals 365 × 86400 and whose default
      // 604800 equals 7 × 86400.
      m_parameters[202506250] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 365.0,
        defaultConstID = 202506250,
        defaultConstNameLangID = 625,
        defaultConstDefaultValue = "7",
        defaultConstUnit = "d",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_TESTINTERVAL_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range 0..240 in seconds with default 2; the entry under 202506528 repeats this range and
      // default for its own column.
      m_parameters[202506251] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 240.0,
        defaultConstID = 202506251,
        defaultConstNameLangID = 624,
        defaultConstDefaultValue = "2",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_WAITING_TIME_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range 4..210000 in milliseconds with default "1220". The same range and default appear
      // again under 202506292, and the default alone again under 202506720, each bound to a
      // different communication column, so these stay separate parameters even though their values
      // match.
      m_parameters[202506252] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 4.0,
        defaultConstMaxValue = 210000.0,
        defaultConstID = 202506252,
        defaultConstNameLangID = 623,
        defaultConstDefaultValue = "1220",
        defaultConstUnit = "ms",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_SAMPLING_RATE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // One of three tolerance entries in percent with the range 1..100; this one and the next
      // default to 3, the third to 5.
      m_parameters[202506253] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 100.0,
        defaultConstID = 202506253,
        defaultConstNameLangID = 622,
        defaultConstDefaultValue = "3",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_TOLERANCEBAND_POSITION_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same bounds and default as the entry before; only the language ID and the column differ.
      m_parameters[202506254] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 100.0,
        defaultConstID = 202506254,
        defaultConstNameLangID = 1824,
        defaultConstDefaultValue = "3",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_TOLERANCEBAND_STEP_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range 1..100 percent with default 5; the entry under 202506672 repeats this range and
      // default.
      m_parameters[202506255] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 100.0,
        defaultConstID = 202506255,
        defaultConstNameLangID = 620,
        defaultConstDefaultValue = "5",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_TOLERANCEBAND_RAMP_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Besides the language ID this entry sets defaultConstComment, a fixed label string stored
      // on the parameter. Range -20..120 percent with default 85; the entry under 202506656
      // repeats the same range and default but sets no comment.
      m_parameters[202506256] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = -20.0,
        defaultConstMaxValue = 120.0,
        defaultConstID = 202506256,
        defaultConstNameLangID = 190,
        defaultConstComment = "Code 10.2.1.4",
        defaultConstDefaultValue = "85",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_X_MONITORING_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // The upper bound 2147483647.0 is Int32.MaxValue written as a double, so the range admits
      // any non-negative value an int can hold; the default is 136 seconds, repeated under
      // 202506624.
      m_parameters[202506257] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 2147483647.0,
        defaultConstID = 202506257,
        defaultConstNameLangID = 619,
        defaultConstDefaultValue = "136",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_MAX_TESTDURATION_SET_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same Int32.MaxValue upper bound as the entry before, in seconds, with default "68".
      m_parameters[202506258] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 2147483647.0,
        defaultConstID = 202506258,
        defaultConstNameLangID = 618,
        defaultConstDefaultValue = "68",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_MAX_DEAD_TIME_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // The edit format "%1.2lf" is a printf-style pattern with two decimals, so a value of 1
      // prints as "1.00". The entry also sets a conversion factor of 0.0001 next to unit "bar"; as
      // a worked number, the maximum 100000 times 0.0001 gives 10.
      m_parameters[202506259] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 100000.0,
        defaultConstFormatEditValue = "%1.2lf",
        defaultConstConversionFactor = 0.0001,
        defaultConstID = 202506259,
        defaultConstNameLangID = 2014,
        defaultConstDefaultValue = "1",
        defaultConstUnit = "bar",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_DELTA_P_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Command-style entry: minimum and maximum are both 1.0 and the default is "1", so 1 is the
      // only value inside the range. It is built from CParameter0x0c120015 rather than a Udo
      // class, and sets no function calls or dependencies here.
      m_parameters[202506261] = new CParameter0x0c120015(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 1.0,
        defaultConstID = 202506261,
        defaultConstNameLangID = 616,
        defaultConstDefaultValue = "1",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_RESET_CONFIGURATION_TO_BACKUP_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Two combos share the table "DynamicTest_PST_Report_WP" and the range text "0..52"; they
      // differ only in key, language ID and column, and neither sets a default.
      m_parameters[202506262] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..52",
        defaultConstLinkedTableName = "DynamicTest_PST_Report_WP",
        defaultConstID = 202506262,
        defaultConstNameLangID = 615,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REPORT_SET_WRITE_PROTECTION_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same table and range as the combo just above, bound to a different column.
      m_parameters[202506263] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..52",
        defaultConstLinkedTableName = "DynamicTest_PST_Report_WP",
        defaultConstID = 202506263,
        defaultConstNameLangID = 614,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REPORT_RESET_WRITE_PROTECTION_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same 1..1 command shape as the entry under 202506261, using its own CParameter0x type and
      // a language ID of 112530 that lies outside the low range the neighbouring entries use.
      m_parameters[202506264] = new CParameter0x0c120018(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 1.0,
        defaultConstID = 202506264,
        defaultConstNameLangID = 112530,
        defaultConstDefaultValue = "1",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CLEAR_REPORTS_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range -1..51 with default -1. functionCallParameters has two slots and functionIDs has two
      // numbers {22, 22}; the outer array length and the functionIDs length are equal in every
      // entry of this method, so adding a call means growing both. Both slots hold the same five
      // resolvers in the same order: the printf pattern "%1.0lf" (no decimals), the integers 1, 1
      // and -1, and the string "---". The integer -1 matches both the default and the lower bound
      // of this parameter.
      m_parameters[202506267] = new CParameter0x0c12001b(this)
      {
        defaultConstMinValue = -1.0,
        defaultConstMaxValue = 51.0,
        defaultConstID = 202506267,
        defaultConstNameLangID = 646,
        defaultConstDefaultValue = "-1",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REPORT_INDEX_LAST_TEST_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2][]
                {
                                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[5]{
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)
                                    },
                                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[5]{
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)
                                    }
                }
                ,
        functionIDs = new int[2] { 22, 22 }
      }
      ;
      // Uses a literal defaultConstName instead of a language ID. communicationColumns is new
      // string[1], a one-element array whose only element is null, unlike the entries that name a
      // column; no unit or default is set and the range is 0..51.
      m_parameters[202506268] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 51.0,
        defaultConstID = 202506268,
        defaultConstName = "Meldungsindex 1",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same shape as the entry above, differing only in key and literal name; both sit on the
      // 0..51 range that the report-index entries also end at.
      m_parameters[202506269] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 51.0,
        defaultConstID = 202506269,
        defaultConstName = "Meldungsindex 2",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range 0..2160 with unit "h"; 2160 hours is 90 days. No default value is set, so the entry
      // starts without one.
      m_parameters[202506270] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 2160.0,
        defaultConstID = 202506270,
        defaultConstNameLangID = 684,
        defaultConstUnit = "h",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_TESTINTERVAL_DELAY_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range 0..39312000 with display unit "d.hh:mm:ss". Both function-call slots are zero-length
      // resolver arrays, not null, and both IDs are 8; the same empty two-slot pattern with IDs
      // {8, 8} appears again under 202511104.
      m_parameters[202506271] = new CParameter0x0c12001f(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 39312000.0,
        defaultConstID = 202506271,
        defaultConstNameLangID = 685,
        defaultConstUnit = "d.hh:mm:ss",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REMAINING_TIME_NEXT_START_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2][]
                {
                                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[0]
                                    {
                                    },
                                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[0]
                                    { 
                                    }
              },
        functionIDs = new int[2] { 8, 8 }
      }
      ;
      // Range 60..31536000 with default "604800", that is 7 × 86400 inside 60..365 × 86400,
      // matching the day-based entry under 202506250. Three function slots go with functionIDs
      // {11, 8, 8}; only the first carries arguments, in this order: a caller-link resolver with
      // the empty path "", the integer 1, caller-links to "Range.Min" and "Range.Max", and the
      // string "DHMS". The other two slots are empty arrays.
      m_parameters[202506272] = new CParameter0x0c120020(this)
      {
        defaultConstMinValue = 60.0,
        defaultConstMaxValue = 31536000.0,
        defaultConstID = 202506272,
        defaultConstNameLangID = 1875,
        defaultConstDefaultValue = "604800",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_TESTINTERVAL_SECONDS_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3][]
                {
                                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[5]{
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("", m_database)
                                                        {
                                                          // Each caller-link resolver gets its own SortedList
                                                          // with exactly one entry, key -1 mapped to the
                                                          // one-element array {"Edit"}. The collection
                                                          // initializer calls Add, so a second entry with key
                                                          // -1 would throw ArgumentException; the capacity
                                                          // argument 1 only presizes the list. The three
                                                          // caller-link resolvers in this slot each build an
                                                          // identical but separate list.
                                                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                                                          {
                                                            {
                                                              -1,
                                                              new string[]{"Edit"}
                                                            }
                                                          }
                                                        },
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("Range.Min", m_database)
                                                        {
                                                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                                                          {
                                                            {
                                                              -1,
                                                              new string[]{"Edit"}
                                                            }
                                                          }
                                                        },
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("Range.Max", m_database)
                                                        {
                                                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                                                          {
                                                            {
                                                              -1,
                                                              new string[]{"Edit"}
                                                            }
                                                          }
                                                        },
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("DHMS", m_database, true)
                                    },
                                              new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[0]
                                              { 
                                              },
                                              new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[0]
                                              { 
              }
          }
          ,
        functionIDs = new int[3] { 11, 8, 8 }
      }
      ;
      // Range 1..10 percent with default 2; the entry under 202506736 repeats this range and
      // default for its own column.
      m_parameters[202506288] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 10.0,
        defaultConstID = 202506288,
        defaultConstNameLangID = 771,
        defaultConstDefaultValue = "2",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_BREAK_AWAY_THRESHOLD_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same 1..1 command shape with default "1" and a comment label, plus one function slot with
      // ID 10. Its three arguments are the integers 0 and 0 and a CLStringLinkResolver built from
      // the number 2504; functionCallParameters and functionIDs both have length 1.
      m_parameters[202506289] = new CParameter0x0c120031(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 1.0,
        defaultConstID = 202506289,
        defaultConstNameLangID = 184,
        defaultConstComment = "Code 10.2.1.1",
        defaultConstDefaultValue = "1",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_START_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[1][]
                {
                                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3]{
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2504, m_database)
                                    }
              }
          ,
        functionIDs = new int[1] { 10 }
      }
      ;
      // Another 1..1 entry with default "1", but built as a plain CUdoValueParameter with no
      // function slots, so it carries only the bounds, default and column.
      m_parameters[202506290] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 1.0,
        defaultConstID = 202506290,
        defaultConstNameLangID = 981,
        defaultConstDefaultValue = "1",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_STOP_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Combo with range text "0..4" linked to "DynamicTestState", with a comment label and no
      // default value.
      m_parameters[202506291] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..4",
        defaultConstLinkedTableName = "DynamicTestState",
        defaultConstID = 202506291,
        defaultConstNameLangID = 188,
        defaultConstComment = "Code 10.2.1.3",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_STATE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Repeats the range 4..210000 ms and default "1220" of the entry under 202506252 under its
      // own language ID and column.
      m_parameters[202506292] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 4.0,
        defaultConstMaxValue = 210000.0,
        defaultConstID = 202506292,
        defaultConstNameLangID = 1453,
        defaultConstDefaultValue = "1220",
        defaultConstUnit = "ms",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_SAMPLING_RATE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range 1..60000 seconds with default 136; the default equals that of 202506257, while the
      // bounds here are narrower, with a floor of 1 instead of 0.
      m_parameters[202506293] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 60000.0,
        defaultConstID = 202506293,
        defaultConstNameLangID = 1454,
        defaultConstDefaultValue = "136",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_MAX_TESTDURATION_SET_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range 1..25000 seconds with default 60.
      m_parameters[202506294] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 25000.0,
        defaultConstID = 202506294,
        defaultConstNameLangID = 1455,
        defaultConstDefaultValue = "60",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_MAX_DEAD_TIME_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Enable-style combo whose default "1" is inside its range text "0..1"; the other combos on
      // this table in this method set no default.
      m_parameters[202506295] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..1",
        defaultConstLinkedTableName = "DynamicTestEnableFunction",
        defaultConstID = 202506295,
        defaultConstNameLangID = 612,
        defaultConstDefaultValue = "1",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_ENABLE_TIME_ADAPTATION_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Combo linked to "Activity_Parameter" with a literal name instead of a language ID; the
      // next entry uses the same table and range but a language ID.
      m_parameters[202506296] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..1",
        defaultConstLinkedTableName = "Activity_Parameter",
        defaultConstID = 202506296,
        defaultConstName = "Zustand PST intern (Activity Parameter)",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_ACTIVITY_ACTIVE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same table and range as the entry above, differing in key, naming and column.
      m_parameters[202506297] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..1",
        defaultConstLinkedTableName = "Activity_Parameter",
        defaultConstID = 202506297,
        defaultConstNameLangID = 878,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_ACTIVITY_FLAG_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range 0..100 percent with no default value set.
      m_parameters[202506298] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 100.0,
        defaultConstID = 202506298,
        defaultConstNameLangID = 1685,
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_PROGRESS_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Enable-style combo on "DynamicTestEnableFunction" with range "0..1" and no default.
      m_parameters[202506299] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..1",
        defaultConstLinkedTableName = "DynamicTestEnableFunction",
        defaultConstID = 202506299,
        defaultConstNameLangID = 2013,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_CONFIG_ENABLE_P_MONITORING_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Copies the function-call setup of 202506267: range -1..51, default "-1", two identical
      // five-resolver slots and functionIDs {22, 22}. Every resolver here is a new instance, so no
      // resolver object is shared with the other entry; editing one argument list leaves the other
      // untouched. This entry uses a literal name rather than a language ID.
      m_parameters[202506300] = new CParameter0x0c12003c(this)
      {
        defaultConstMinValue = -1.0,
        defaultConstMaxValue = 51.0,
        defaultConstID = 202506300,
        defaultConstName = "Berichtsindex Referenz Test",
        defaultConstDefaultValue = "-1",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REPORT_INDEX_REFERENCE_TEST_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2][]
                {
                                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[5]{
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)
                                    },
                                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[5]{
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("%1.0lf", m_database, true),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(-1, m_database),
                                                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("---", m_database, true)
                                    }
                }
                ,
        functionIDs = new int[2] { 22, 22 }
      }
      ;
      // Start of a block of entries whose keys rise by 16, from 202506496 to 202506752, seventeen
      // entries in all. Each uses a literal defaultConstName equal to its column name without the
      // leading "DynamicTestPST_Main_" and the trailing "_ID". This one repeats the range 0..9999
      // and default 60 of the entry under 202506247.
      m_parameters[202506496] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 9999.0,
        defaultConstID = 202506496,
        defaultConstName = "PST_BACKUP_CONFIG_RAMP_1",
        defaultConstDefaultValue = "60",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_CONFIG_RAMP_1_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Repeats range 0..9999 seconds and default 6 of the entry under 202506248.
      m_parameters[202506512] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 9999.0,
        defaultConstID = 202506512,
        defaultConstName = "PST_BACKUP_CONFIG_RAMP_2",
        defaultConstDefaultValue = "6",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_CONFIG_RAMP_2_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Repeats range 0..240 seconds and default 2 of the entry under 202506251.
      m_parameters[202506528] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 240.0,
        defaultConstID = 202506528,
        defaultConstName = "PST_BACKUP_CONFIG_WAITING_TIME_AFTER_STEP",
        defaultConstDefaultValue = "2",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_CONFIG_WAITING_TIME_AFTER_STEP_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Repeats range -20..120 percent and default 100 of the entry under 202506244.
      m_parameters[202506544] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = -20.0,
        defaultConstMaxValue = 120.0,
        defaultConstID = 202506544,
        defaultConstName = "PST_BACKUP_CONFIG_START_VALUE",
        defaultConstDefaultValue = "100",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_CONFIG_START_VALUE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Repeats range 2..100 percent and default 10 of the entry under 202506245.
      m_parameters[202506560] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 2.0,
        defaultConstMaxValue = 100.0,
        defaultConstID = 202506560,
        defaultConstName = "PST_BACKUP_CONFIG_TEST_RANGE",
        defaultConstDefaultValue = "10",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_CONFIG_TEST_RANGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Combo on "DynamicTestDirection" with range "0..1" and no default, the same shape as the
      // entry under 202506246.
      m_parameters[202506576] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..1",
        defaultConstLinkedTableName = "DynamicTestDirection",
        defaultConstID = 202506576,
        defaultConstName = "PST_BACKUP_CONFIG_TEST_DIRECTION",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_CONFIG_TEST_DIRECTION_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Range 0..100 percent with default 3; the floor is 0 here, while the tolerance entries
      // under 202506253 and 202506254 start at 1.
      m_parameters[202506592] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 100.0,
        defaultConstID = 202506592,
        defaultConstName = "PST_BACKUP_CONFIG_TOLERANCEBAND_START_VALUE",
        defaultConstDefaultValue = "3",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_CONFIG_TOLERANCEBAND_START_VALUE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same range 0..100 percent and default 3 as the entry above, for its own column.
      m_parameters[202506608] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 100.0,
        defaultConstID = 202506608,
        defaultConstName = "PST_BACKUP_CONFIG_TOLERANCEBAND_ENDPOSITION",
        defaultConstDefaultValue = "3",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_CONFIG_TOLERANCEBAND_ENDPOSITION_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Upper bound Int32.MaxValue as a double with default 136 seconds, matching the entry under
      // 202506257.
      m_parameters[202506624] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 2147483647.0,
        defaultConstID = 202506624,
        defaultConstName = "PST_BACKUP_ABORT_MAX_TESTDURATION_SET",
        defaultConstDefaultValue = "136",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_ABORT_MAX_TESTDURATION_SET_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Upper bound Int32.MaxValue as a double with default 60 seconds.
      m_parameters[202506640] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 2147483647.0,
        defaultConstID = 202506640,
        defaultConstName = "PST_BACKUP_ABORT_MAX_DEAD_TIME",
        defaultConstDefaultValue = "60",
        defaultConstUnit = "s",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_ABORT_MAX_DEAD_TIME_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Repeats range -20..120 percent and default 85 of the entry under 202506256, without the
      // comment label.
      m_parameters[202506656] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = -20.0,
        defaultConstMaxValue = 120.0,
        defaultConstID = 202506656,
        defaultConstName = "PST_BACKUP_ABORT_X_MONITORING",
        defaultConstDefaultValue = "85",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_ABORT_X_MONITORING_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Repeats range 1..100 percent and default 5 of the entry under 202506255.
      m_parameters[202506672] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 100.0,
        defaultConstID = 202506672,
        defaultConstName = "PST_BACKUP_ABORT_TOLERANCEBAND",
        defaultConstDefaultValue = "5",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_ABORT_TOLERANCEBAND_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Enable-style combo on "DynamicTestEnableFunction" with no default.
      m_parameters[202506688] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..1",
        defaultConstLinkedTableName = "DynamicTestEnableFunction",
        defaultConstID = 202506688,
        defaultConstName = "PST_BACKUP_ENABLE_ABORT_DELTA_P",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_ENABLE_ABORT_DELTA_P_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same bounds 0..100000, format "%1.2lf", conversion factor 0.0001 and unit "bar" as the
      // entry under 202506259; no default value is set here.
      m_parameters[202506704] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 0.0,
        defaultConstMaxValue = 100000.0,
        defaultConstFormatEditValue = "%1.2lf",
        defaultConstConversionFactor = 0.0001,
        defaultConstID = 202506704,
        defaultConstName = "PST_BACKUP_ABORT_DELTA_P",
        defaultConstUnit = "bar",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_ABORT_DELTA_P_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Sets no minimum or maximum at all, only the default "1220" and unit "ms", so no range is
      // given for this parameter in this method.
      m_parameters[202506720] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstID = 202506720,
        defaultConstName = "PST_BACKUP_SAMPLING_RATE",
        defaultConstDefaultValue = "1220",
        defaultConstUnit = "ms",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_SAMPLING_RATE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Repeats range 1..10 percent and default 2 of the entry under 202506288.
      m_parameters[202506736] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = 1.0,
        defaultConstMaxValue = 10.0,
        defaultConstID = 202506736,
        defaultConstName = "PST_BACKUP_ABORT_BREAK_AWAY_THRESHOLD",
        defaultConstDefaultValue = "2",
        defaultConstUnit = "%",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_ABORT_BREAK_AWAY_THRESHOLD_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Last of the 16-step block; enable-style combo with no default.
      m_parameters[202506752] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "0..1",
        defaultConstLinkedTableName = "DynamicTestEnableFunction",
        defaultConstID = 202506752,
        defaultConstName = "PST_BACKUP_CONFIG_ENABLE_TIME_ADAPTION",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_BACKUP_CONFIG_ENABLE_TIME_ADAPTION_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // First array-style entry: dimension 52 with dimensionIDInc 1 and no range or default. Its
      // two function slots are empty and use IDs {8, 8}, as under 202506271. The keys of the
      // following report arrays step by 256 (202511104, 202511360, 202511616, and on), a spacing
      // wider than the 52 elements each holds.
      m_parameters[202511104] = new CParameter0x0c121300(this)
      {
        defaultConstID = 202511104,
        defaultConstName = "PST_REPORT_TIME_STAMP_START",
        dimension = 52,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REPORT_TIME_STAMP_START_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        functionCallParameters = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2][]
                {
                                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[0]{
              },
                                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[0]{
              }
          }
          ,
        functionIDs = new int[2] { 8, 8 }
      }
      ;
      // Array combo of dimension 52 linked to "Result_Last_Function" with an empty range text and
      // default "255".
      m_parameters[202511360] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "Result_Last_Function",
        defaultConstID = 202511360,
        defaultConstName = "PST_REPORT_TEST_STATUS_START",
        defaultConstDefaultValue = "255",
        dimension = 52,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REPORT_TEST_STATUS_START_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Array of 52 values with conversion factor 0.001 and unit "bar"; like the other report
      // arrays it sets no bounds or default.
      m_parameters[202511616] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstConversionFactor = 0.001,
        defaultConstID = 202511616,
        defaultConstName = "PST_REPORT_DELTA_P_START",
        defaultConstUnit = "bar",
        dimension = 52,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REPORT_DELTA_P_START_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Array of 52 values with conversion factor 0.001 and unit "s".
      m_parameters[202511872] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstConversionFactor = 0.001,
        defaultConstID = 202511872,
        defaultConstName = "PST_REPORT_DEAD_TIME_START",
        defaultConstUnit = "s",
        dimension = 52,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REPORT_DEAD_TIME_START_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Array of 52 values with conversion factor 0.001 and unit "s", on its own column.
      m_parameters[202512128] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstConversionFactor = 0.001,
        defaultConstID = 202512128,
        defaultConstName = "PST_REPORT_T86_START",
        defaultConstUnit = "s",
        dimension = 52,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REPORT_T86_START_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Array of 52 values with conversion factor 0.01 and unit "%"; the factor is ten times that
      // of the three arrays before it.
      m_parameters[202512384] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstConversionFactor = 0.01,
        defaultConstID = 202512384,
        defaultConstName = "PST_REPORT_MAX_OVERSHOOT_START",
        defaultConstUnit = "%",
        dimension = 52,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[] { "DynamicTestPST_Main_PST_REPORT_MAX_OVERSHOOT_START_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // First of three flag combos of dimension 52, keyed 202518528, 202518784 and 202519040
      // (again 256 apart); each has an empty range text, its own linked table and a one-element
      // column array holding null.
      m_parameters[202518528] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_Flag_Validity",
        defaultConstID = 202518528,
        defaultConstName = "PST_REPORT_VALIDITY_FLAGS_DECODED_START",
        dimension = 52,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same shape as the combo above, linked to "DynamicTest_Flag_WriteProtected".
      m_parameters[202518784] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_Flag_WriteProtected",
        defaultConstID = 202518784,
        defaultConstName = "PST_REPORT_WP_FLAGS_DECODED_START",
        dimension = 52,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Same shape again, linked to "DynamicTest_Flag_Reference".
      m_parameters[202519040] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_Flag_Reference",
        defaultConstID = 202519040,
        defaultConstName = "PST_REPORT_REFERENCE_FLAGS_DECODED_START",
        dimension = 52,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Array of 7 values with range -1..51 and default -1, the same range and default as the
      // single report-index entries under 202506267 and 202506300; 51 is one less than the 52
      // elements of the report arrays.
      m_parameters[202522880] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
      {
        defaultConstMinValue = -1.0,
        defaultConstMaxValue = 51.0,
        defaultConstID = 202522880,
        defaultConstName = "RELATED_PST_REPORT_START",
        defaultConstDefaultValue = "-1",
        dimension = 7,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // First of the diagram arrays: dimension 100, default "32767" and a null column slot.
      // directDependencies holds two resolvers that both point at local parameter number 24560,
      // one by path "ParameterUnit", one by "ParameterConversion". Across the diagram block this
      // number rises by 1 per slot (24560 to 24566) and by 4096 per group (28656, 32752), while
      // the keys rise by 256 per slot and by 4096 per group.
      m_parameters[202526720] = new CParameter0x0c125000(this)
      {
        defaultConstID = 202526720,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_0_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24560, "ParameterUnit", m_database)
                        {
                          // linkSource maps key -1 to {"Unit"} for the unit resolver; the
                          // conversion resolver below maps -1 to {"Conversion"}. Each resolver
                          // owns a separate one-entry SortedList, and adding a second -1 entry
                          // would make Add throw.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24560, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Slot 1 of group 0: key 202526976 is 256 above slot 0, and both dependency resolvers point
      // at 24561, one above slot 0.
      m_parameters[202526976] = new CParameter0x0c125100(this)
      {
        defaultConstID = 202526976,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_1_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24561, "ParameterUnit", m_database)
                        {
                          // Same one-entry mapping of -1 to {"Unit"} as slot 0, built as a new
                          // list for this resolver.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24561, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Slot 2 of group 0: key 202527232, dependency number 24562.
      m_parameters[202527232] = new CParameter0x0c125200(this)
      {
        defaultConstID = 202527232,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_2_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24562, "ParameterUnit", m_database)
                        {
                          // Unit mapping for slot 2, again a separate list with the single key -1.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24562, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Slot 3 of group 0: key 202527488, dependency number 24563.
      m_parameters[202527488] = new CParameter0x0c125300(this)
      {
        defaultConstID = 202527488,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_3_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24563, "ParameterUnit", m_database)
                        {
                          // Unit mapping for slot 3; the paired conversion resolver below uses the
                          // same number 24563.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24563, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Slot 4 of group 0: key 202527744, dependency number 24564.
      m_parameters[202527744] = new CParameter0x0c125400(this)
      {
        defaultConstID = 202527744,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_4_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24564, "ParameterUnit", m_database)
                        {
                          // Unit mapping for slot 4, one entry keyed -1.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24564, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Slot 5 of group 0: key 202528000, dependency number 24565.
      m_parameters[202528000] = new CParameter0x0c125500(this)
      {
        defaultConstID = 202528000,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_5_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24565, "ParameterUnit", m_database)
                        {
                          // Unit mapping for slot 5, one entry keyed -1.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24565, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Slot 6 of group 0: key 202528256, dependency number 24566; with 100 elements stepping by 1
      // from here, the block stays far below the reference keys that start at 202530800.
      m_parameters[202528256] = new CParameter0x0c125600(this)
      {
        defaultConstID = 202528256,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_6_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
        directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24566, "ParameterUnit", m_database)
                        {
                          // Unit mapping for slot 6, one entry keyed -1.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(24566, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Reference combos for group 0, keys 202530800 to 202530806, one per diagram slot 0..6; they
      // sit 16 below the first key of group 1 (202530816). Each links
      // "DynamicTest_ParameterReference" with an empty range text, no default and a null column
      // slot.
      m_parameters[202530800] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
    {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202530800,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_0_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 1 of group 0, one above the slot 0 key.
      m_parameters[202530801] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202530801,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_1_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 2 of group 0.
      m_parameters[202530802] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202530802,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_2_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 3 of group 0.
      m_parameters[202530803] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202530803,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_3_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 4 of group 0.
      m_parameters[202530804] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202530804,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_4_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 5 of group 0.
      m_parameters[202530805] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202530805,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_5_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 6 of group 0, the last before group 1 starts 10 keys higher.
      m_parameters[202530806] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202530806,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER0_6_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Group 1 slot 0: key 202530816 is 4096 above the group 0 base 202526720, and the dependency
      // number 28656 is 4096 above 24560. Dimension, default and null column match group 0.
      m_parameters[202530816] = new CParameter0x0c126000(this)
    {
        defaultConstID = 202530816,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_0_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28656, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 1 slot 0, a separate one-entry list keyed -1.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28656, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 1 slot 1: key 202531072, dependency number 28657.
      m_parameters[202531072] = new CParameter0x0c126100(this)
        {
        defaultConstID = 202531072,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_1_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28657, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 1 slot 1.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28657, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 1 slot 2: key 202531328, dependency number 28658.
      m_parameters[202531328] = new CParameter0x0c126200(this)
        {
        defaultConstID = 202531328,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_2_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28658, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 1 slot 2.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28658, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 1 slot 3: key 202531584, dependency number 28659.
      m_parameters[202531584] = new CParameter0x0c126300(this)
        {
        defaultConstID = 202531584,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_3_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28659, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 1 slot 3.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28659, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 1 slot 4: key 202531840, dependency number 28660.
      m_parameters[202531840] = new CParameter0x0c126400(this)
        {
        defaultConstID = 202531840,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_4_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28660, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 1 slot 4.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28660, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 1 slot 5: key 202532096, dependency number 28661.
      m_parameters[202532096] = new CParameter0x0c126500(this)
        {
        defaultConstID = 202532096,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_5_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28661, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 1 slot 5.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28661, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 1 slot 6: key 202532352, dependency number 28662.
      m_parameters[202532352] = new CParameter0x0c126600(this)
        {
        defaultConstID = 202532352,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_6_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28662, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 1 slot 6.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(28662, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Reference combos for group 1, keys 202534896 to 202534902, again 16 below the next group's
      // first key 202534912 and in the same shape as the group 0 references.
      m_parameters[202534896] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
    {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202534896,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_0_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 1 of group 1.
      m_parameters[202534897] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202534897,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_1_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 2 of group 1.
      m_parameters[202534898] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202534898,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_2_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 3 of group 1.
      m_parameters[202534899] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202534899,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_3_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 4 of group 1.
      m_parameters[202534900] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202534900,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_4_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 5 of group 1.
      m_parameters[202534901] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202534901,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_5_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Reference combo for slot 6 of group 1.
      m_parameters[202534902] = new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
      {
        defaultConstRangeString = "",
        defaultConstLinkedTableName = "DynamicTest_ParameterReference",
        defaultConstID = 202534902,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER1_6_REFERENCE",
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16]
      };
      // Group 2 slot 0: key 202534912 is 4096 above group 1's base, and the dependency number
      // 32752 is 4096 above 28656.
      m_parameters[202534912] = new CParameter0x0c127000(this)
    {
        defaultConstID = 202534912,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_0_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32752, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 2 slot 0.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32752, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 2 slot 1: key 202535168, dependency number 32753.
      m_parameters[202535168] = new CParameter0x0c127100(this)
        {
        defaultConstID = 202535168,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_1_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32753, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 2 slot 1.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32753, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 2 slot 2: key 202535424, dependency number 32754.
      m_parameters[202535424] = new CParameter0x0c127200(this)
        {
        defaultConstID = 202535424,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_2_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32754, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 2 slot 2.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32754, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 2 slot 3: key 202535680, dependency number 32755.
      m_parameters[202535680] = new CParameter0x0c127300(this)
        {
        defaultConstID = 202535680,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_3_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32755, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 2 slot 3.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32755, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 2 slot 4: key 202535936, dependency number 32756.
      m_parameters[202535936] = new CParameter0x0c127400(this)
        {
        defaultConstID = 202535936,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_4_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32756, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 2 slot 4.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32756, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
      // Group 2 slot 5: key 202536192, dependency number 32757; this is the last entry the method
      // stores.
      m_parameters[202536192] = new CParameter0x0c127500(this)
        {
        defaultConstID = 202536192,
        defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_5_START",
        defaultConstDefaultValue = "32767",
        dimension = 100,
        dimensionIDInc = 1,
        defaultFlags =(IXRIRIO.CoreObjects.TParameterFlags)104,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[16],
      directDependencies = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]
                {
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32757, "ParameterUnit", m_database)
                        {
                          // Unit mapping for group 2 slot 5, built like every other one as its own
                          // one-entry list keyed -1.
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Unit"}
                            }
                          }
                        },
                        new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(32757, "ParameterConversion", m_database)
                        {
                          linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                          {
                            {
                              -1,
                              new string[]{"Conversion"}
                            }
                          }
                        }
                }
              }
      ;
    }
  }
}
