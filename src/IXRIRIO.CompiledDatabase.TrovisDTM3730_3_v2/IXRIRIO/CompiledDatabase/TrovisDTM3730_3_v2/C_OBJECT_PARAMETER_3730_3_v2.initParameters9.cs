/*
 * Fills the shared m_parameters collection with a fixed run of parameter definitions, each added
 * under a numeric key equal to its own defaultConstID. Every entry is a new parameter object
 * created with this table as its owner, then given a name or language ID, default value, range or
 * min/max limits, one communication column, and an objectParameterLink taken by index (17 to 21)
 * from m_database.currentObjectParameterTable.links. The IDs fall into blocks, and each block uses
 * one link index: the 0x0c13xxxx block uses 17, 0x0c20xxxx uses 18, 0x0dfdxxxx uses 19, 0x0dffxxxx
 * uses 20 and 0x0e00xxxx uses 21. The START arrays also carry two local link resolvers whose first
 * argument ties them to a REFERENCE entry by ID. Because every entry reads
 * m_database.currentObjectParameterTable, that table must exist before this method runs, and
 * entries are added in the order written.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    /// <summary>
    /// Represents the Udo-Parametertable for DTM3730_3_v2.
    /// </summary>
    public partial class C_OBJECT_PARAMETER_3730_3_v2
    {
        /// <summary>
        /// Only calls Add and never clears or reads m_parameters, so a second call would Add every
        /// key again. Each Add runs after its object initializer has finished. If an initializer
        /// throws, for example because links is shorter than an index used here, that entry is not
        /// added, while entries already added stay in m_parameters. Every entry here uses the same
        /// cast flag value (TParameterFlags)104.
        /// </summary>
        private void initParameters9()
        {
            #region

            // Combo entry filled from the DynamicTest_ParameterReference table, with an empty
            // range string and no default. Its ID 202600438 is 0x0c136ff6, exactly 4096 (0x1000)
            // below PARAMETER2_6_REFERENCE at 202604534 (0x0c137ff6), so it keeps the per-group
            // spacing of the 2_x and 3_x reference blocks. Its communication column is the same
            // text as the one given to PARAMETER2_0_REFERENCE further down.
            m_parameters.Add(202600438, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202600438,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_6_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // First array entry of the 2_x group. The class suffix 0x0c137000 is this ID in hex
            // (202600448), and every CParameter0x... entry keeps that match, so a new ID also
            // needs a matching class. The object is built with this as owner, and the property
            // assignments run only after its constructor returns, so the constructor cannot see
            // any of them. It has dimension 100 with dimensionIDInc 1, and the next START ID is
            // 256 higher, so 100 steps of 1 from 202600448 end at 202600547, below 202600704.
            m_parameters.Add(202600448, new CParameter0x0c137000(this)
            {
                defaultConstID = 202600448,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_0_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(32752, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(32752, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // Second START entry, 256 above the first (0x0c137100 = 202600704). Its resolvers use
            // 32753, one more than the first entry's. That is the low 16 bits of
            // PARAMETER2_1_REFERENCE at 202604529 (0x0c137ff1). Its communication column gains the
            // suffix START1, while the first START entry's column has no number.
            m_parameters.Add(202600704, new CParameter0x0c137100(this)
            {
                defaultConstID = 202600704,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_1_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(32753, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(32753, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // Third START entry, at 0x0c137200 = 202600960. The resolver number 32754 pairs with
            // PARAMETER2_2_REFERENCE at 202604530 (0x0c137ff2). Like every START entry, it takes
            // the default "32767", given as a string, and it sets no min or max.
            m_parameters.Add(202600960, new CParameter0x0c137200(this)
            {
                defaultConstID = 202600960,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_2_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(32754, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(32754, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // Fourth START entry, at 0x0c137300 = 202601216, which is 202600448 + 3 × 256.
            // Resolvers use 32755, the low 16 bits of 202604531 (PARAMETER2_3_REFERENCE). Its
            // column ends in START3.
            m_parameters.Add(202601216, new CParameter0x0c137300(this)
            {
                defaultConstID = 202601216,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_3_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(32755, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(32755, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // Fifth START entry, at 0x0c137400 = 202601472. Resolvers use 32756, matching
            // 202604532 (0x0c137ff4, PARAMETER2_4_REFERENCE). As in the other START entries, the
            // two resolvers share one number and differ only in the name and source column.
            m_parameters.Add(202601472, new CParameter0x0c137400(this)
            {
                defaultConstID = 202601472,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_4_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START4_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(32756, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(32756, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // Sixth START entry, at 0x0c137500 = 202601728. Resolvers use 32757, the low 16 bits
            // of 202604533 (PARAMETER2_5_REFERENCE). Its column ends in START5.
            m_parameters.Add(202601728, new CParameter0x0c137500(this)
            {
                defaultConstID = 202601728,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_5_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START5_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(32757, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(32757, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // Last START entry of the 2_x group, at 0x0c137600 = 202601984. Resolvers use 32758,
            // matching 202604534 (0x0c137ff6, PARAMETER2_6_REFERENCE). The 2_x START IDs therefore
            // run from 0x0c137000 to 0x0c137600 in steps of 0x100.
            m_parameters.Add(202601984, new CParameter0x0c137600(this)
            {
                defaultConstID = 202601984,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_6_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START6_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(32758, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(32758, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // Opens the 2_x reference block, with consecutive IDs 202604528 to 202604534
            // (0x0c137ff0 to 0x0c137ff6), one per START entry 2_0 to 2_6. Their low 16 bits, 32752
            // to 32758, are exactly the numbers carried by the START resolvers, so renumbering a
            // reference entry breaks that numeric match with its START partner. These combos get
            // their values from DynamicTest_ParameterReference and set neither a range nor a
            // default.
            m_parameters.Add(202604528, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202604528,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_0_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Reference for 2_1, at 0x0c137ff1. From here on each reference column carries a
            // number: REFERENCE1 here, up to REFERENCE6 for 2_6.
            m_parameters.Add(202604529, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202604529,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_1_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Reference for 2_2, at 202604530, whose low 16 bits are 32754, the number used by the
            // PARAMETER2_2_START resolvers.
            m_parameters.Add(202604530, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202604530,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_2_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Reference for 2_3, at 202604531 (0x0c137ff3). It shares the linked table and the
            // empty range string with its neighbours and differs only in ID, name and column.
            m_parameters.Add(202604531, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202604531,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_3_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Reference for 2_4, at 202604532. Its low 16 bits, 32756, match the
            // PARAMETER2_4_START resolvers.
            m_parameters.Add(202604532, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202604532,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_4_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE4_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Reference for 2_5, at 202604533 (0x0c137ff5). Its column ends in REFERENCE5.
            m_parameters.Add(202604533, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202604533,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_5_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE5_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Last 2_x reference, at 202604534 (0x0c137ff6). Counting back 4096 from here gives
            // 202600438, the PARAMETER1_6_REFERENCE entry at the top.
            m_parameters.Add(202604534, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202604534,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER2_6_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE6_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Opens the 3_x group 4096 (0x1000) above the 2_x group: 0x0c138000 = 202604544
            // against 0x0c137000. The resolver number 36848 is 32752 + 4096, the low 16 bits of
            // 202608624 (0x0c138ff0, PARAMETER3_0_REFERENCE). Column numbering does not restart:
            // this entry uses START7, continuing after START6 of the 2_x group.
            m_parameters.Add(202604544, new CParameter0x0c138000(this)
            {
                defaultConstID = 202604544,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_0_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START7_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(36848, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(36848, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // 3_1 START at 0x0c138100 = 202604800, 256 above 3_0. Resolvers use 36849, matching
            // 202608625. The column is START8.
            m_parameters.Add(202604800, new CParameter0x0c138100(this)
            {
                defaultConstID = 202604800,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_1_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START8_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(36849, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(36849, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // 3_2 START at 0x0c138200 = 202605056. Resolvers use 36850, the low 16 bits of
            // 0x0c138ff2. The column is START9.
            m_parameters.Add(202605056, new CParameter0x0c138200(this)
            {
                defaultConstID = 202605056,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_2_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START9_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(36850, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(36850, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // 3_3 START at 0x0c138300 = 202605312. Resolvers use 36851. The column is START10, so
            // the column suffix for a 3_x entry equals its position plus 7.
            m_parameters.Add(202605312, new CParameter0x0c138300(this)
            {
                defaultConstID = 202605312,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_3_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START10_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(36851, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(36851, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // 3_4 START at 0x0c138400 = 202605568. Resolvers use 36852, matching 202608628. The
            // column is START11.
            m_parameters.Add(202605568, new CParameter0x0c138400(this)
            {
                defaultConstID = 202605568,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_4_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START11_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(36852, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(36852, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // 3_5 START at 0x0c138500 = 202605824. Resolvers use 36853. The column is START12.
            m_parameters.Add(202605824, new CParameter0x0c138500(this)
            {
                defaultConstID = 202605824,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_5_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START12_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(36853, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(36853, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // Last 3_x START, at 0x0c138600 = 202606080. Resolvers use 36854, the low 16 bits of
            // 202608630. The column is START13. Dimension 100 again fits the 256-wide gap to the
            // next START ID.
            m_parameters.Add(202606080, new CParameter0x0c138600(this)
            {
                defaultConstID = 202606080,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_6_START",
                defaultConstDefaultValue = "32767",
                dimension = 100,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_VALUE_START13_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] { 
                                    new CLocalParameterLinkLinkResolver(36854, "ParameterUnit", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Unit"} } } }, 
                                    new CLocalParameterLinkLinkResolver(36854, "ParameterConversion", m_database){linkSource=new SortedList<int, string[]>(1){{-1, new string[]{ "Conversion"} } } } }
            });

            // Opens the 3_x reference block at 202608624 (0x0c138ff0), 4096 above its 2_x
            // counterpart. The IDs run consecutively to 202608630, and the column suffixes
            // continue at REFERENCE7.
            m_parameters.Add(202608624, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202608624,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_0_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE7_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Reference for 3_1, at 0x0c138ff1. Its low 16 bits, 36849, match the
            // PARAMETER3_1_START resolvers. The column is REFERENCE8.
            m_parameters.Add(202608625, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202608625,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_1_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE8_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Reference for 3_2, at 202608626. The column is REFERENCE9.
            m_parameters.Add(202608626, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202608626,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_2_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE9_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Reference for 3_3, at 202608627 (0x0c138ff3). The column is REFERENCE10.
            m_parameters.Add(202608627, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202608627,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_3_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE10_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Reference for 3_4, at 202608628. Its low 16 bits, 36852, match the
            // PARAMETER3_4_START resolvers.
            m_parameters.Add(202608628, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202608628,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_4_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE11_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Reference for 3_5, at 202608629. The column is REFERENCE12.
            m_parameters.Add(202608629, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202608629,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_5_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE12_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Last reference entry, at 202608630 (0x0c138ff6). Its low 16 bits, 36854, match the
            // PARAMETER3_6_START resolvers.
            m_parameters.Add(202608630, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "DynamicTest_ParameterReference",
                defaultConstID = 202608630,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER3_6_REFERENCE",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_PARAMETER_REFERENCE13_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // Value array at 0x0c13f000 = 202633216, the last entry on link 17. It has dimension
            // 7, the same count as the _0 to _6 positions in each group, and a default "1220" in
            // unit "ms". Unlike the START arrays, it has no resolvers and no class of its own.
            m_parameters.Add(202633216, new CUdoValueParameter(this)
            {
                defaultConstID = 202633216,
                defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_SAMPLING_RATE_START",
                defaultConstDefaultValue = "1220",
                defaultConstUnit = "ms",
                dimension = 7,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Cds_Main_DYNAMIC_TEST_FST_DIAGRAM_SAMPLING_RATE_START_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[17]
            });

            // First entry on link 18, at 0x0c200000 = 203423744. The name comes from language ID
            // 673 rather than from text. Its limits are 30 to 10000, its default is "500", and it
            // has conversion factor 0.01 and edit format "%.1lf", a printf-style pattern for a
            // double with one decimal place.
            m_parameters.Add(203423744, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 30.0,
                defaultConstMaxValue = 10000.0,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = 203423744,
                defaultConstNameLangID = 673,
                defaultConstDefaultValue = "500",
                defaultConstUnit = "%",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_THRESHOLD_ENDPOSITION_SHIFT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // At base + 1. It has symmetric limits of -30000 to 30000 and the same factor and
            // format as the threshold entry, but no default value.
            m_parameters.Add(203423745, new CUdoValueParameter(this)
            {
                defaultConstMinValue = -30000.0,
                defaultConstMaxValue = 30000.0,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = 203423745,
                defaultConstName = "Letzte Namurmeldung unteres Dichtschließen gesetzt bei ",
                defaultConstUnit = "%",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_LAST_NAMUR_MESSAGE_LOWER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // At base + 2, the upper counterpart of the previous entry, with the same limits and
            // format. Unlike that entry, it has a default, "10000".
            m_parameters.Add(203423746, new CUdoValueParameter(this)
            {
                defaultConstMinValue = -30000.0,
                defaultConstMaxValue = 30000.0,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01,
                defaultConstID = 203423746,
                defaultConstName = "Letzte Namurmeldung oberes Dichtschließen gesetzt bei ",
                defaultConstDefaultValue = "10000",
                defaultConstUnit = "%",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_LAST_NAMUR_MESSAGE_UPPER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // At base + 3, with limits 0 to 30. The top value equals the dimension of the
            // 30-element arrays further down.
            m_parameters.Add(203423747, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 30.0,
                defaultConstID = 203423747,
                defaultConstName = "Anzahl gültige Einträge unteres Dichtschließen",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_VALID_ENTRIES_DATASET_LOWER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Upper counterpart at base + 4, with the same 0 to 30 limits. Neither count entry
            // sets a default or a conversion factor.
            m_parameters.Add(203423748, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 30.0,
                defaultConstID = 203423748,
                defaultConstName = "Anzahl gültige Einträge oberes Dichtschließen",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_VALID_ENTRIES_DATASET_UPPER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // At base + 5, with limits 0 to 29. Counting from 0, that range covers exactly the 30
            // elements of the dimension-30 arrays.
            m_parameters.Add(203423749, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 29.0,
                defaultConstID = 203423749,
                defaultConstName = "Index in den beim nächsten speichern geschrieben wird. (Unteres Dichtschließen)",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_NEXT_FREE_INDEX_MEASUREMENT_DATASET_LOWER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Upper counterpart at base + 6, also limited to 0 to 29. The name text contains a
            // double space, kept as written.
            m_parameters.Add(203423750, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 29.0,
                defaultConstID = 203423750,
                defaultConstName = "Index in den beim nächsten speichern geschrieben wird. (Oberes  Dichtschließen)",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_NEXT_FREE_INDEX_MEASUREMENT_DATASET_UPPER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Combo at base + 7, with range "0..1" over the EndPositionShift_No_Yes table and a
            // default "1" that lies at the top of that range.
            m_parameters.Add(203423751, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "EndPositionShift_No_Yes",
                defaultConstID = 203423751,
                defaultConstName = "Endlagenverlauf aktiv",
                defaultConstDefaultValue = "1",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_ENDPOSITION_SHIFT_ACTIVE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Combo at base + 8, with the same table, range and default as the previous entry.
            // Only the ID, name and column differ.
            m_parameters.Add(203423752, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "EndPositionShift_No_Yes",
                defaultConstID = 203423752,
                defaultConstName = "Schwellwert unterschritten, Meldung Upper wird nächster mal gesetzt",
                defaultConstDefaultValue = "1",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_THRESHOLD_BELOW_UPPER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Combo at base + 9, the lower twin of the previous entry, again with "0..1" and
            // default "1".
            m_parameters.Add(203423753, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "EndPositionShift_No_Yes",
                defaultConstID = 203423753,
                defaultConstName = "Schwellwert unterschritten, Meldung Lower wird nächster mal gesetzt",
                defaultConstDefaultValue = "1",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_THRESHOLD_BELOW_LOWER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // At base + 10 (0x0c20000a). Its maximum 4294967295 is 2^32 − 1, the largest unsigned
            // 32-bit value.
            m_parameters.Add(203423754, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 4294967295.0,
                defaultConstID = 203423754,
                defaultConstName = "Gesamtzahl Datensätze unteres Dichtschließen",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_DATASET_TOTAL_COUNTER_LOWER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // At base + 11 (0x0c20000b). It has the same 0 to 2^32 − 1 limits, and it is the last
            // single-value entry before the arrays.
            m_parameters.Add(203423755, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 4294967295.0,
                defaultConstID = 203423755,
                defaultConstName = "Gesamtzahl Datensätze oberes Dichtschließen",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_DATASET_TOTAL_COUNTER_UPPER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // First 30-element array, at 0x0c200100 = 203424000, with conversion factor 0.01. The
            // next array starts at 0x0c200280, 384 IDs later, so 30 steps of 1 end well before it.
            m_parameters.Add(203424000, new CUdoValueParameter(this)
            {
                defaultConstConversionFactor = 0.01,
                defaultConstID = 203424000,
                defaultConstName = "ZERO_POINT_SHIFT_UPPER_VALVE_POSITION_CONVERTED",
                dimension = 30,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_ZERO_POINT_SHIFT_UPPER_VALVE_POSITION_CONVERTED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Array at 0x0c200280 = 203424384, with dimension 30 and factor 0.01. The following
            // arrays sit at 0x100 steps: 0x380, then 0x480.
            m_parameters.Add(203424384, new CUdoValueParameter(this)
            {
                defaultConstConversionFactor = 0.01,
                defaultConstID = 203424384,
                defaultConstName = "ZERO_POINT_SHIFT_UPPER_TEMPERATURE_SORTED",
                dimension = 30,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_ZERO_POINT_SHIFT_UPPER_TEMPERATURE_SORTED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Array at 0x0c200380 = 203424640. Unlike its three neighbours, it sets no conversion
            // factor.
            m_parameters.Add(203424640, new CUdoValueParameter(this)
            {
                defaultConstID = 203424640,
                defaultConstName = "ZERO_POINT_SHIFT_UPPER_OPERATING_HOUR_COUNTER_SORTED",
                dimension = 30,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_ZERO_POINT_SHIFT_UPPER_OPERATING_HOUR_COUNTER_SORTED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Array at 0x0c200480 = 203424896, with factor 0.01. It is the last of the four upper
            // arrays.
            m_parameters.Add(203424896, new CUdoValueParameter(this)
            {
                defaultConstConversionFactor = 0.01,
                defaultConstID = 203424896,
                defaultConstName = "ZERO_POINT_SHIFT_UPPER_REFERENCE_SORTED",
                dimension = 30,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_ZERO_POINT_SHIFT_UPPER_REFERENCE_SORTED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Starts the four lower arrays, each exactly 4096 above its upper twin. For example,
            // 203428096 − 203424000 = 4096, giving 0x0c201100 against 0x0c200100.
            m_parameters.Add(203428096, new CUdoValueParameter(this)
            {
                defaultConstConversionFactor = 0.01,
                defaultConstID = 203428096,
                defaultConstName = "ZERO_POINT_SHIFT_LOWER_VALVE_POSITION_CONVERTED",
                dimension = 30,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_ZERO_POINT_SHIFT_LOWER_VALVE_POSITION_CONVERTED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Lower twin at 0x0c201280 = 203428480, 4096 above 203424384. It has factor 0.01 and
            // 30 elements.
            m_parameters.Add(203428480, new CUdoValueParameter(this)
            {
                defaultConstConversionFactor = 0.01,
                defaultConstID = 203428480,
                defaultConstName = "ZERO_POINT_SHIFT_LOWER_TEMPERATURE_SORTED",
                dimension = 30,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_ZERO_POINT_SHIFT_LOWER_TEMPERATURE_SORTED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Lower twin at 0x0c201380 = 203428736. Like its upper twin, it has no conversion
            // factor.
            m_parameters.Add(203428736, new CUdoValueParameter(this)
            {
                defaultConstID = 203428736,
                defaultConstName = "ZERO_POINT_SHIFT_LOWER_OPERATING_HOUR_COUNTER_SORTED",
                dimension = 30,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_ZERO_POINT_SHIFT_LOWER_OPERATING_HOUR_COUNTER_SORTED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // Last lower array, at 0x0c201480 = 203428992, with factor 0.01 and 30 elements. It is
            // the last entry on link 18.
            m_parameters.Add(203428992, new CUdoValueParameter(this)
            {
                defaultConstConversionFactor = 0.01,
                defaultConstID = 203428992,
                defaultConstName = "ZERO_POINT_SHIFT_LOWER_REFERENCE_SORTED",
                dimension = 30,
                dimensionIDInc = 1,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"EndPositionShift_Main_ZERO_POINT_SHIFT_LOWER_REFERENCE_SORTED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[18]
            });

            // First entry on link 19, at 0x0dfd0000 = 234684416. Per-key entries sit at fixed
            // offsets from this base (+0x00 key, +0x10 press, +0x20 count, +0x30 repeat), plus the
            // key index 0 to 2. The name string ends in two spaces, kept exactly as written.
            m_parameters.Add(234684416, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684416,
                defaultConstName = "Taste 1  ",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_KEY_1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Key 2 at base + 1, with the same "0..1" range and TouchSensor_Key_Press table.
            m_parameters.Add(234684417, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684417,
                defaultConstName = "Taste 2",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_KEY_2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Key 3 at base + 2. None of the three key combos sets a default.
            m_parameters.Add(234684418, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684418,
                defaultConstName = "Taste 3",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_KEY_3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Press entries start at base + 0x10 = 234684432. They reuse the TouchSensor_Key_Press
            // table with range "0..1".
            m_parameters.Add(234684432, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684432,
                defaultConstName = "Tastendruck 1",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_PRESS_KEY_1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Press for key 2 at base + 0x11.
            m_parameters.Add(234684433, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684433,
                defaultConstName = "Tastendruck 2",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_PRESS_KEY_2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Press for key 3 at base + 0x12 = 234684434.
            m_parameters.Add(234684434, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684434,
                defaultConstName = "Tastendruck 3",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_PRESS_KEY_3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Count entries start at base + 0x20 = 234684448. The maximum 2147483647 is the
            // largest signed 32-bit value, and the minimum is 0.
            m_parameters.Add(234684448, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0.0,
                defaultConstMaxValue = 2147483647.0,
                defaultConstID = 234684448,
                defaultConstName = "Taste 1 - Anzahl",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_KEY_1_COUNT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Count for key 2 at base + 0x21, with the same 0 to 2147483647 limits.
            m_parameters.Add(234684449, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0.0,
                defaultConstMaxValue = 2147483647.0,
                defaultConstID = 234684449,
                defaultConstName = "Taste 2 - Anzahl",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_KEY_2_COUNT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Count for key 3 at base + 0x22 = 234684450.
            m_parameters.Add(234684450, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0.0,
                defaultConstMaxValue = 2147483647.0,
                defaultConstID = 234684450,
                defaultConstName = "Taste 3 - Anzahl",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_KEY_3_COUNT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Repeat entries start at base + 0x30 = 234684464 and use the
            // TouchSensor_Key_Auto_Repeat table. Key 1 sets no default, while keys 2 and 3 default
            // to "1".
            m_parameters.Add(234684464, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Auto_Repeat",
                defaultConstID = 234684464,
                defaultConstName = "Auto-Wiederholung Taste 1",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_REPEAT_KEY_1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Repeat for key 2 at base + 0x31, with default "1" inside its "0..1" range.
            m_parameters.Add(234684465, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Auto_Repeat",
                defaultConstID = 234684465,
                defaultConstName = "Auto-Wiederholung Taste 2",
                defaultConstDefaultValue = "1",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_REPEAT_KEY_2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // Repeat for key 3 at base + 0x32, also defaulting to "1".
            m_parameters.Add(234684466, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Auto_Repeat",
                defaultConstID = 234684466,
                defaultConstName = "Auto-Wiederholung Taste 3",
                defaultConstDefaultValue = "1",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_TOUCH_REPEAT_KEY_3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // At base + 0x100 = 234684672, outside the per-key offsets. It still reuses the
            // TouchSensor_Key_Press table.
            m_parameters.Add(234684672, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684672,
                defaultConstName = "Taste Initialisierung",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_INITIALIZATION_BUTTON_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // At base + 0x101, with the same table and "0..1" range as the previous entry.
            m_parameters.Add(234684673, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684673,
                defaultConstName = "Taste Drehdruckknopf",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_ROTARY_BUTTON_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // At base + 0x110 = 234684688. It sets no limits, no default and no conversion factor,
            // only an ID, a name and a column. It is the last entry on link 19.
            m_parameters.Add(234684688, new CUdoValueParameter(this)
            {
                defaultConstID = 234684688,
                defaultConstName = "Absolutstellung Drehdruckknopf",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"TouchSensor_Main_ROTARY_ABS_POSITION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[19]
            });

            // First entry on link 20, at 0x0dff0000 = 234815488, which is 0x20000 above the link
            // 19 base. Its range string "0" names a single value, and it sets no default.
            m_parameters.Add(234815488, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0",
                defaultConstLinkedTableName = "Lcd_TestPictureSelect",
                defaultConstID = 234815488,
                defaultConstName = "Picture Select",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_TEST_PICTURE_CHOSE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 1, with limits 1 to 64 and default "4".
            m_parameters.Add(234815489, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1.0,
                defaultConstMaxValue = 64.0,
                defaultConstID = 234815489,
                defaultConstName = "ChessBoardPattern",
                defaultConstDefaultValue = "4",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_TEST_CHESS_BOARD_PATTERN_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 2, a "0..1" combo over Lcd_TestToggleMode with no default.
            m_parameters.Add(234815490, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Lcd_TestToggleMode",
                defaultConstID = 234815490,
                defaultConstName = "Toggle Mode",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_TEST_TOGGLE_MODE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 3, with limits 200 to 1000 and default "500", the midpoint of that range.
            m_parameters.Add(234815491, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 200.0,
                defaultConstMaxValue = 1000.0,
                defaultConstID = 234815491,
                defaultConstName = "Toggle Rate",
                defaultConstDefaultValue = "500",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_TEST_TOGGLE_RATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Jumps from base + 3 to base + 0x21 = 234815521. The range "160..161" allows two
            // values, and the default "160" is the lower one.
            m_parameters.Add(234815521, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "160..161",
                defaultConstLinkedTableName = "Lcd_ADCMode",
                defaultConstID = 234815521,
                defaultConstName = "ADC Mode",
                defaultConstDefaultValue = "160",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_ADC_MODE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Combo at base + 0x22, with range "192..200" (nine values) and default "192" at the
            // bottom of that range.
            m_parameters.Add(234815522, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "192..200",
                defaultConstLinkedTableName = "Lcd_OutputRegister",
                defaultConstID = 234815522,
                defaultConstName = "Output Status Register",
                defaultConstDefaultValue = "192",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_OUTPUT_STATUS_REGISTER_MODE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x23, with limits 0 to 255 and default "4".
            m_parameters.Add(234815523, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0.0,
                defaultConstMaxValue = 255.0,
                defaultConstID = 234815523,
                defaultConstName = "Column Address",
                defaultConstDefaultValue = "4",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_COLUMN_ADDRESS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x24. Minimum and maximum are both 1.0 and the default is "1", so 1 is the
            // only value within the limits. The name comes from language ID 2274, with the comment
            // "Code 5".
            m_parameters.Add(234815524, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1.0,
                defaultConstMaxValue = 1.0,
                defaultConstID = 234815524,
                defaultConstNameLangID = 2274,
                defaultConstComment = "Code 5",
                defaultConstDefaultValue = "1",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_CHANGE_ORIENTATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Jumps to base + 0x51 = 234815569. The range is "162..163", and the default "163" is
            // the upper value.
            m_parameters.Add(234815569, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "162..163",
                defaultConstLinkedTableName = "Lcd_Bias",
                defaultConstID = 234815569,
                defaultConstName = "LCD Bias Set",
                defaultConstDefaultValue = "163",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_BIAS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Combo at base + 0x52, with range "1..63" over Lcd_ElectronicVolume and default "32".
            m_parameters.Add(234815570, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "1..63",
                defaultConstLinkedTableName = "Lcd_ElectronicVolume",
                defaultConstID = 234815570,
                defaultConstName = "Electronic Volume",
                defaultConstDefaultValue = "32",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_BRIGHTNESS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x53, with range "164..165" and default "164". The column name differs
            // from the display name.
            m_parameters.Add(234815571, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "164..165",
                defaultConstLinkedTableName = "Lcd_Testmode",
                defaultConstID = 234815571,
                defaultConstName = "Testmode",
                defaultConstDefaultValue = "164",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_ENTIRE_DISPLAY_ON_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x54, with range "32..39" (eight values) and default "38".
            m_parameters.Add(234815572, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "32..39",
                defaultConstLinkedTableName = "Lcd_VoltageRegulatorRatio",
                defaultConstID = 234815572,
                defaultConstName = "Voltage Regulator Ratio",
                defaultConstDefaultValue = "38",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_VOLTAGE_REGULATOR_RESISTOR_RATIO_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x55, with range "166..167" and default "166".
            m_parameters.Add(234815573, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "166..167",
                defaultConstLinkedTableName = "Lcd_NormalReverse",
                defaultConstID = 234815573,
                defaultConstName = "Normal Reverse",
                defaultConstDefaultValue = "166",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_NORMAL_REVERSE_MODE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Value entry at base + 0x56, with limits 64 to 127. Its default "64" sits exactly on
            // the minimum.
            m_parameters.Add(234815574, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 64.0,
                defaultConstMaxValue = 127.0,
                defaultConstID = 234815574,
                defaultConstName = "Startline",
                defaultConstDefaultValue = "64",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_STARTLINE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x57, with range "174..175" and default "175", the upper value.
            m_parameters.Add(234815575, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "174..175",
                defaultConstLinkedTableName = "Lcd_Power",
                defaultConstID = 234815575,
                defaultConstName = "DisplayOnOff",
                defaultConstDefaultValue = "175",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_DISPLAY_ON_OFF_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x58, with range "228..229" and default "228".
            m_parameters.Add(234815576, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "228..229",
                defaultConstLinkedTableName = "Lcd_OscFrequency",
                defaultConstID = 234815576,
                defaultConstName = "Oscillation Frequency",
                defaultConstDefaultValue = "228",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_OSCILLATION_FREQUENCY_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x59, with range "130..131" and default "130".
            m_parameters.Add(234815577, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "130..131",
                defaultConstLinkedTableName = "Lcd_PartialMode",
                defaultConstID = 234815577,
                defaultConstName = "Partial Mode",
                defaultConstDefaultValue = "130",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_PARTIAL_MODE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x5a, with range "0..52" over Lcd_PartialDuty and default "48".
            m_parameters.Add(234815578, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..52",
                defaultConstLinkedTableName = "Lcd_PartialDuty",
                defaultConstID = 234815578,
                defaultConstName = "Partial Duty",
                defaultConstDefaultValue = "48",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_PARTIAL_DUTY_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x5b, with range "0..61" and default "56".
            m_parameters.Add(234815579, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..61",
                defaultConstLinkedTableName = "Lcd_PartialBias",
                defaultConstID = 234815579,
                defaultConstName = "Partial Bias",
                defaultConstDefaultValue = "56",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_PARTIAL_BIAS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Value at base + 0x5c, with limits 0 to 63 and no default.
            m_parameters.Add(234815580, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0.0,
                defaultConstMaxValue = 63.0,
                defaultConstID = 234815580,
                defaultConstName = "Partial Startline",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_PARTIAL_STARTLINE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x5d, with limits 0 to 31 and default "12".
            m_parameters.Add(234815581, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0.0,
                defaultConstMaxValue = 31.0,
                defaultConstID = 234815581,
                defaultConstName = "N-Line Inversion",
                defaultConstDefaultValue = "12",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_N_LINE_INVERSION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x5e. The range "132..132" admits one value, which is also the default.
            m_parameters.Add(234815582, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "132..132",
                defaultConstLinkedTableName = "Lcd_NLineInversionOff",
                defaultConstID = 234815582,
                defaultConstName = "N-Line Inversion Off",
                defaultConstDefaultValue = "132",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_N_LINE_INVERSION_OFF_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x5f, with limits 0 to 15 and default "3".
            m_parameters.Add(234815583, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0.0,
                defaultConstMaxValue = 15.0,
                defaultConstID = 234815583,
                defaultConstName = "DC/DC Clock Frequency",
                defaultConstDefaultValue = "3",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_DC_DC_CLOCK_FREQUENCY_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // At base + 0x60 = 234815584. Like the entry at base + 0x24, it takes its name from a
            // language ID (2337) and carries a comment, "Code 12.1". Its range is "0..1" with
            // default "1".
            m_parameters.Add(234815584, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Lcd_Orientation",
                defaultConstID = 234815584,
                defaultConstNameLangID = 2337,
                defaultConstComment = "Code 12.1",
                defaultConstDefaultValue = "1",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_LCD_ORIENTATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // First of eight buffer entries, at 0x0dff1000 = 234819584, 4096 above the link 20
            // base. Its class suffix equals the ID in hex, as with the START arrays. The eight IDs
            // run consecutively to 0x0dff1007.
            m_parameters.Add(234819584, new CParameter0x0dff1000(this)
            {
                defaultConstID = 234819584,
                defaultConstName = "Bildschirmpuffer0",
                defaultConstDefaultValue = "",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_SCREEN_BUFFER_0_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Buffer 1 at 0x0dff1001 = 234819585, with its own class whose suffix matches the ID.
            m_parameters.Add(234819585, new CParameter0x0dff1001(this)
            {
                defaultConstID = 234819585,
                defaultConstName = "Bildschirmpuffer1",
                defaultConstDefaultValue = "",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_SCREEN_BUFFER_1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Buffer 2 at 0x0dff1002 = 234819586.
            m_parameters.Add(234819586, new CParameter0x0dff1002(this)
            {
                defaultConstID = 234819586,
                defaultConstName = "Bildschirmpuffer2",
                defaultConstDefaultValue = "",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_SCREEN_BUFFER_2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Buffer 3 at 0x0dff1003. The column suffix matches the last hex digit of the ID.
            m_parameters.Add(234819587, new CParameter0x0dff1003(this)
            {
                defaultConstID = 234819587,
                defaultConstName = "Bildschirmpuffer3",
                defaultConstDefaultValue = "",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_SCREEN_BUFFER_3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Buffer 4 at 0x0dff1004 = 234819588.
            m_parameters.Add(234819588, new CParameter0x0dff1004(this)
            {
                defaultConstID = 234819588,
                defaultConstName = "Bildschirmpuffer4",
                defaultConstDefaultValue = "",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_SCREEN_BUFFER_4_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Buffer 5 at 0x0dff1005.
            m_parameters.Add(234819589, new CParameter0x0dff1005(this)
            {
                defaultConstID = 234819589,
                defaultConstName = "Bildschirmpuffer5",
                defaultConstDefaultValue = "",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_SCREEN_BUFFER_5_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Buffer 6 at 0x0dff1006 = 234819590.
            m_parameters.Add(234819590, new CParameter0x0dff1006(this)
            {
                defaultConstID = 234819590,
                defaultConstName = "Bildschirmpuffer6",
                defaultConstDefaultValue = "",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_SCREEN_BUFFER_6_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // Last buffer, at 0x0dff1007 = 234819591. It is the last entry on link 20.
            m_parameters.Add(234819591, new CParameter0x0dff1007(this)
            {
                defaultConstID = 234819591,
                defaultConstName = "Bildschirmpuffer7",
                defaultConstDefaultValue = "",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"Lcd_Main_SCREEN_BUFFER_7_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[20]
            });

            // First entry on link 21, at 0x0e000000 = 234881024. Its limits are both 1.0 with
            // default "1", so 1 is the only value within the limits.
            m_parameters.Add(234881024, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1.0,
                defaultConstMaxValue = 1.0,
                defaultConstID = 234881024,
                defaultConstName = "Alle Werte schreiben!",
                defaultConstDefaultValue = "1",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"OptionEEPROM_OptA_WRITE_ALL_DATA_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[21]
            });

            // At base + 0x10 = 234881040, a combo over Option_EEPROM_Identification with an empty
            // range string. Its name comes from language ID 181.
            m_parameters.Add(234881040, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "",
                defaultConstLinkedTableName = "Option_EEPROM_Identification",
                defaultConstID = 234881040,
                defaultConstNameLangID = 181,
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"OptionEEPROM_OptA_IDENTIFICATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[21]
            });

            // At base + 0x11, with only an ID, a name and a column. It is the last entry, and its
            // use of links[21] means links must hold at least 22 entries when this method runs.
            m_parameters.Add(234881041, new CUdoValueParameter(this)
            {
                defaultConstID = 234881041,
                defaultConstName = "Seriennummer",
                defaultFlags =(TParameterFlags)104,
                communicationColumns = new string[] { @"OptionEEPROM_OptA_SERIAL_NUMBER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[21]
            });

            #endregion ENDOFREGION
        }

    }
}
