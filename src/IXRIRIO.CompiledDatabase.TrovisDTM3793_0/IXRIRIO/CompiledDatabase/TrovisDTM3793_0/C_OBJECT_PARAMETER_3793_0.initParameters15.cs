/*
 * Fills one batch of entries in this table's m_parameters collection, keyed by hex ID, with each
 * key equal to the defaultConstID set on its object, so the two must change together. Entries come
 * in blocks, and each block reads one link from m_database.currentObjectParameterTable.links, by
 * index 33 through 37 in turn. The blocks for 0x0E10 and 0x0E11, and for 0x0E20 and 0x0E21, repeat
 * the same layout. They differ only in the ID prefix, the OptA/OptB or Option1/Option2 column
 * prefix, and the link index. Plain entries use CUdoValueParameter (numeric limits) or
 * CUdoComboParameter (a range string plus a linked table). Entries that need extra behaviour use
 * their own CParameter0x… class with functionCallParameters/functionIDs or directDependencies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Xml.XPath;

using IXRIRIO;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable {
  /// <summary>
  /// Runs only for its side effect of adding entries to m_parameters, so
  /// currentObjectParameterTable.links must already hold at least 38 entries, because index 37 is
  /// read. Every entry sets defaultFlags to (TParameterFlags)104. Some entries pair
  /// defaultConstConversionFactor 0.01 with raw limits. For example, -2000 and 12000 multiplied by
  /// 0.01 give -20 and 120, matching the % unit, and 0..65535 for hardware version gives 0 to
  /// 655.35. Resolvers in directDependencies read a local link (33 or 34) under the "Default"
  /// source, and those in functionCallParameters are keyed by "PostEdit". The Option2 block stops
  /// after 0x0E210021.
  /// </summary>
  private void initParameters15() {

    // create new parameter
    m_parameters.Add(0x0E010054, new CUdoValueParameter(this) {
        defaultConstFormatEditValue = @"%1.2lf",
        defaultConstID = 0x0E010054,
        defaultConstName = @"fWert5",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_5_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[33]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E010055, new CUdoValueParameter(this) {
        defaultConstFormatEditValue = @"%1.2lf",
        defaultConstID = 0x0E010055,
        defaultConstName = @"fWert6",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_6_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[33]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E010056, new CUdoValueParameter(this) {
        defaultConstFormatEditValue = @"%1.2lf",
        defaultConstID = 0x0E010056,
        defaultConstName = @"fWert7",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_7_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[33]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E010057, new CUdoValueParameter(this) {
        defaultConstFormatEditValue = @"%1.2lf",
        defaultConstID = 0x0E010057,
        defaultConstName = @"fWert8",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_8_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[33]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E010058, new CUdoValueParameter(this) {
        defaultConstFormatEditValue = @"%1.2lf",
        defaultConstID = 0x0E010058,
        defaultConstName = @"fWert9",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_9_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[33]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E010059, new CUdoValueParameter(this) {
        defaultConstFormatEditValue = @"%1.2lf",
        defaultConstID = 0x0E010059,
        defaultConstName = @"fWert10",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_10_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[33]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E01005A, new CUdoValueParameter(this) {
        defaultConstFormatEditValue = @"%1.2lf",
        defaultConstID = 0x0E01005A,
        defaultConstName = @"fWert11",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_11_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[33]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E01005B, new CUdoValueParameter(this) {
        defaultConstFormatEditValue = @"%1.2lf",
        defaultConstID = 0x0E01005B,
        defaultConstName = @"fWert12",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_12_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[33]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100000, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..4",
        defaultConstLinkedTableName = @"OptionModule_State",
        defaultConstID = 0x0E100000,
        defaultConstNameLangID = 0x00000611,
        defaultConstComment = @"Code 13.1.1.3",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_MODULE_STATE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100001, new CParameter0x0e100001(this) {
        defaultConstRangeString = @"0..3;5..6;8;12;14",
        defaultConstLinkedTableName = @"OptionModule_Identification",
        defaultConstID = 0x0E100001,
        defaultConstNameLangID = 0x000000B5,
        defaultConstComment = @"Code 8.5.6",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_IDENTIFICATION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34],
        functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database), new CIntLinkResolver(1, m_database), new CCallerLinkLinkResolver("TypeOption1", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, }, new CGroupParameterLinkLinkResolver("Option1", 1, "", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, }, new CIntLinkResolver(1, m_database), new CCallerLinkLinkResolver("TypeOption2", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, }, new CGroupParameterLinkLinkResolver("Option2", 1, "", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, }, new CIntLinkResolver(1, m_database), new CCallerLinkLinkResolver("TypeOption3", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, }, new CGroupParameterLinkLinkResolver("Option3", 1, "", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, } }, },
        functionIDs = new int[] { 23 }
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100002, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..4294967295",
        defaultConstLinkedTableName = @"OptionModule_Feature",
        defaultConstID = 0x0E100002,
        defaultConstName = @"Eigenschaft",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_MODULE_FEATURE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100010, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E100010,
        defaultConstName = @"Seriennummer",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_SERIAL_NUMBER_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100015, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 65535,
        defaultConstConversionFactor = 0.01,
        defaultConstID = 0x0E100015,
        defaultConstName = @"Hardware Version",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_HARDWARE_VERSION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100020, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_No_Yes",
        defaultConstID = 0x0E100020,
        defaultConstName = @"Binäreingang vorhanden",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_HAS_MODULE_A_BINARY_INPUT_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100021, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_No_Yes",
        defaultConstID = 0x0E100021,
        defaultConstName = @"Binäreingang aktiv",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_IS_BINARY_INPUT_ACTIVE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100030, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 255,
        defaultConstID = 0x0E100030,
        defaultConstName = @"Potentiometerwert 1 (aktuell)",
        defaultConstComment = @"RDAC1",
        defaultConstDefaultValue = @"128",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_POTENTIOMETER_1_VALUE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100031, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 255,
        defaultConstID = 0x0E100031,
        defaultConstName = @"Potentiometerwert 2 (aktuell)",
        defaultConstComment = @"RDAC2",
        defaultConstDefaultValue = @"128",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_POTENTIOMETER_2_VALUE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100040, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 255,
        defaultConstID = 0x0E100040,
        defaultConstName = @"Potentiometerwert 1 (gespeichert)",
        defaultConstComment = @"EEPROM1",
        defaultConstDefaultValue = @"128",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_POTENTIOMETER_1_VALUE_PERSISTENT_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100041, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 255,
        defaultConstID = 0x0E100041,
        defaultConstName = @"Potentiometerwert 2 (gespeichert)",
        defaultConstComment = @"EEPROM2",
        defaultConstDefaultValue = @"128",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_POTENTIOMETER_2_VALUE_PERSISTENT_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100100, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..255",
        defaultConstLinkedTableName = @"OptionModule_TestState",
        defaultConstID = 0x0E100100,
        defaultConstName = @"Teststatus",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_TEST_STATE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100110, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E100110,
        defaultConstName = @"Testnummer",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_TEST_NUMBER_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100111, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E100111,
        defaultConstName = @"Testfall",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_TEST_CASE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100112, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E100112,
        defaultConstName = @"Test Resultat 1",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_TEST_RESULT_1_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100113, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E100113,
        defaultConstName = @"Test Resultat 2",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_TEST_RESULT_2_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100114, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E100114,
        defaultConstName = @"Test Resultat 3",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_TEST_RESULT_3_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100115, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E100115,
        defaultConstName = @"Test Resultat 4",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_TEST_RESULT_4_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E100116, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E100116,
        defaultConstName = @"Test Resultat 5",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptA_TEST_RESULT_5_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[34]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110000, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..4",
        defaultConstLinkedTableName = @"OptionModule_State",
        defaultConstID = 0x0E110000,
        defaultConstNameLangID = 0x00000611,
        defaultConstComment = @"Code 13.1.1.3",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_MODULE_STATE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110001, new CParameter0x0e110001(this) {
        defaultConstRangeString = @"0..3;5..6;8;12;14",
        defaultConstLinkedTableName = @"OptionModule_Identification",
        defaultConstID = 0x0E110001,
        defaultConstNameLangID = 0x000000B5,
        defaultConstComment = @"Code 8.5.6",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_IDENTIFICATION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35],
        functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database), new CIntLinkResolver(1, m_database), new CCallerLinkLinkResolver("TypeOption1", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, }, new CGroupParameterLinkLinkResolver("Option1", 1, "", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, }, new CIntLinkResolver(1, m_database), new CCallerLinkLinkResolver("TypeOption2", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, }, new CGroupParameterLinkLinkResolver("Option2", 1, "", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, }, new CIntLinkResolver(1, m_database), new CCallerLinkLinkResolver("TypeOption3", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, }, new CGroupParameterLinkLinkResolver("Option3", 1, "", m_database) { linkSource = new SortedList<int, string[]> { { -1, new[] { "PostEdit" } }, }, } }, },
        functionIDs = new int[] { 23 }
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110002, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..4294967295",
        defaultConstLinkedTableName = @"OptionModule_Feature",
        defaultConstID = 0x0E110002,
        defaultConstName = @"Eigenschaft",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_MODULE_FEATURE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110010, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E110010,
        defaultConstName = @"Seriennummer",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_SERIAL_NUMBER_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110015, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 65535,
        defaultConstConversionFactor = 0.01,
        defaultConstID = 0x0E110015,
        defaultConstName = @"Hardware Version",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_HARDWARE_VERSION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110020, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_No_Yes",
        defaultConstID = 0x0E110020,
        defaultConstName = @"Binäreingang vorhanden",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_HAS_MODULE_A_BINARY_INPUT_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110021, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_No_Yes",
        defaultConstID = 0x0E110021,
        defaultConstName = @"Binäreingang aktiv",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_IS_BINARY_INPUT_ACTIVE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110030, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 255,
        defaultConstID = 0x0E110030,
        defaultConstName = @"Potentiometerwert 1 (aktuell)",
        defaultConstComment = @"RDAC1",
        defaultConstDefaultValue = @"128",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_POTENTIOMETER_1_VALUE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110031, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 255,
        defaultConstID = 0x0E110031,
        defaultConstName = @"Potentiometerwert 2 (aktuell)",
        defaultConstComment = @"RDAC2",
        defaultConstDefaultValue = @"128",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_POTENTIOMETER_2_VALUE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110040, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 255,
        defaultConstID = 0x0E110040,
        defaultConstName = @"Potentiometerwert 1 (gespeichert)",
        defaultConstComment = @"EEPROM1",
        defaultConstDefaultValue = @"128",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_POTENTIOMETER_1_VALUE_PERSISTENT_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110041, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 255,
        defaultConstID = 0x0E110041,
        defaultConstName = @"Potentiometerwert 2 (gespeichert)",
        defaultConstComment = @"EEPROM2",
        defaultConstDefaultValue = @"128",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_POTENTIOMETER_2_VALUE_PERSISTENT_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110100, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..255",
        defaultConstLinkedTableName = @"OptionModule_TestState",
        defaultConstID = 0x0E110100,
        defaultConstName = @"Teststatus",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_TEST_STATE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110110, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E110110,
        defaultConstName = @"Testnummer",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_TEST_NUMBER_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110111, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E110111,
        defaultConstName = @"Testfall",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_TEST_CASE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110112, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E110112,
        defaultConstName = @"Test Resultat 1",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_TEST_RESULT_1_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110113, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E110113,
        defaultConstName = @"Test Resultat 2",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_TEST_RESULT_2_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110114, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E110114,
        defaultConstName = @"Test Resultat 3",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_TEST_RESULT_3_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110115, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E110115,
        defaultConstName = @"Test Resultat 4",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_TEST_RESULT_4_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E110116, new CUdoValueParameter(this) {
        defaultConstMinValue = -2147483648,
        defaultConstMaxValue = 2147483647,
        defaultConstID = 0x0E110116,
        defaultConstName = @"Test Resultat 5",
        defaultConstDefaultValue = @"-1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"OptionModule_OptB_TEST_RESULT_5_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[35]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200000, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"Option_State",
        defaultConstID = 0x0E200000,
        defaultConstName = @"Status Option",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_OPTION_STATE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200001, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..4",
        defaultConstLinkedTableName = @"Option_Type",
        defaultConstID = 0x0E200001,
        defaultConstName = @"Typ",
        defaultConstComment = @"Code 8.5.4.1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_OPTION_TYPE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200002, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..6",
        defaultConstLinkedTableName = @"Option_Digital_In_Mode",
        defaultConstID = 0x0E200002,
        defaultConstNameLangID = 0x00000071,
        defaultConstComment = @"Code 8.5.4.2.4",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DI_MODE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200003, new CParameter0x0e200003(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Digital_In_Configuration",
        defaultConstID = 0x0E200003,
        defaultConstNameLangID = 0x000000BD,
        defaultConstComment = @"Code 8.5.4.2.3",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DI_CONFIGURATION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36],
        directDependencies = new CBaseLinkResolver[] { new CLocalParameterLinkLinkResolver(33, "OptionDigitalInConfigurationDefault", m_database){ linkSource = new SortedList<int, string[]> { { -1, new [] { "Default" } }, }, },}
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200004, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Digital_In_Edge_Control",
        defaultConstID = 0x0E200004,
        defaultConstNameLangID = 0x00000072,
        defaultConstComment = @"Code 8.5.4.2.6",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DI_EDGE_CONTROL_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200005, new CParameter0x0e200005(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Digital_Out_Function",
        defaultConstID = 0x0E200005,
        defaultConstNameLangID = 0x000001BC,
        defaultConstComment = @"Code 8.5.4.2.7",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_FUNCTION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36],
        directDependencies = new CBaseLinkResolver[] { new CLocalParameterLinkLinkResolver(34, "OptionDigitalOutFunctionDefault", m_database){ linkSource = new SortedList<int, string[]> { { -1, new [] { "Default" } }, }, },}
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200006, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Digital_Out_Edge_Control",
        defaultConstID = 0x0E200006,
        defaultConstNameLangID = 0x00000072,
        defaultConstComment = @"Code 8.5.4.2.9",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_EDGE_CONTROL_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200007, new CParameter0x0e200007(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Digital_Out_Limit_Switch_Mode",
        defaultConstID = 0x0E200007,
        defaultConstNameLangID = 0x000001BD,
        defaultConstComment = @"Code 8.5.4.2.8",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_LIMIT_SWITCH_MODE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36],
        directDependencies = new CBaseLinkResolver[] { new CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchModeDefault", m_database){ linkSource = new SortedList<int, string[]> { { -1, new [] { "Default" } }, }, },}
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200008, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Analog_In_Function",
        defaultConstID = 0x0E200008,
        defaultConstNameLangID = 0x000001BC,
        defaultConstComment = @"Code 8.5.4.2.10",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AI_FUNCTION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200009, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0",
        defaultConstLinkedTableName = @"Option_Analog_Out_Function",
        defaultConstID = 0x0E200009,
        defaultConstNameLangID = 0x000001BC,
        defaultConstComment = @"Code 8.5.4.2.11",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AO_FUNCTION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E20000A, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..4",
        defaultConstLinkedTableName = @"Option_Digital_In_Function",
        defaultConstID = 0x0E20000A,
        defaultConstNameLangID = 0x000001BC,
        defaultConstComment = @"Code 8.5.4.2.2",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DI_FUNCTION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E20000B, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_No_Yes",
        defaultConstID = 0x0E20000B,
        defaultConstNameLangID = 0x000001C2,
        defaultConstDefaultValue = @"1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_FAULT_ALARM_FUNCTION_CHECK_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E20000C, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_No_Yes",
        defaultConstID = 0x0E20000C,
        defaultConstNameLangID = 0x000001C3,
        defaultConstDefaultValue = @"1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_FAULT_ALARM_MAINTENANCE_AND_OUT_OF_SPEC_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E20000D, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Analog_Out_Direction",
        defaultConstID = 0x0E20000D,
        defaultConstNameLangID = 0x000001C4,
        defaultConstComment = @"Code 8.5.4.2.12",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AO_DIRECTION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E20000E, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"Option_Analog_Out_Fault_Alarm_Mode",
        defaultConstID = 0x0E20000E,
        defaultConstNameLangID = 0x000001C5,
        defaultConstComment = @"Code 8.5.4.2.13",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AO_FAULT_ALARM_MODE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E20000F, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"Option_Analog_In_Signal_Filter_Mode",
        defaultConstID = 0x0E20000F,
        defaultConstNameLangID = 0x000008F9,
        defaultConstComment = @"Code 8.5.4.6.23",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AI_SIGNAL_FILTER_MODE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200020, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..20",
        defaultConstLinkedTableName = @"Option_Terminal_Assignment",
        defaultConstID = 0x0E200020,
        defaultConstNameLangID = 0x000001C6,
        defaultConstComment = @"Code 8.5.4.2.1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_OPTION_TERMINAL_ASSIGNMENT_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200021, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..4",
        defaultConstLinkedTableName = @"Option_Digital_In_Default_Type",
        defaultConstID = 0x0E200021,
        defaultConstName = @"DI Default Einstellung",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DI_DEFAULT_TYPE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200022, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"Option_Digital_Out_Default_Type",
        defaultConstID = 0x0E200022,
        defaultConstName = @"DO Default Einstellung",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_DEFAULT_TYPE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200023, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Analog_In_Default_Type",
        defaultConstID = 0x0E200023,
        defaultConstName = @"AI Default Einstellung",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AI_DEFAULT_TYPE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200024, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0",
        defaultConstLinkedTableName = @"Option_Analog_Out_Default_Type",
        defaultConstID = 0x0E200024,
        defaultConstName = @"AO Default Einstellung",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AO_DEFAULT_TYPE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200100, new CParameter0x0e200100(this) {
        defaultConstMinValue = -2000,
        defaultConstMaxValue = 12000,
        defaultConstFormatEditValue = @"%.1lf",
        defaultConstConversionFactor = 0.01,
        defaultConstID = 0x0E200100,
        defaultConstNameLangID = 0x000001C0,
        defaultConstComment = @"Code 8.5.4.2.14",
        defaultConstUnit = @"%",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_LIMIT_SWITCH_VALUE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36],
        directDependencies = new CBaseLinkResolver[] { new CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchValueDefault", m_database){ linkSource = new SortedList<int, string[]> { { -1, new [] { "Default" } }, }, },}
      }
    );


    // create new parameter
    m_parameters.Add(0x0E20010F, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Inactive_Active_Extended",
        defaultConstID = 0x0E20010F,
        defaultConstName = @"Aktueller Zustand Grenzkontakt",
        defaultConstComment = @"Code 13.1.1.4",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_LIMIT_SWITCH_SIGNAL_VALUE_LOGICAL_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200110, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 1,
        defaultConstID = 0x0E200110,
        defaultConstName = @"Signal Binäreingang",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DI_SIGNAL_VALUE_RAW_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200111, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 1,
        defaultConstID = 0x0E200111,
        defaultConstName = @"Signal Binärausgang",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_SIGNAL_VALUE_RAW_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200112, new CUdoValueParameter(this) {
        defaultConstMinValue = -32768,
        defaultConstMaxValue = 32767,
        defaultConstID = 0x0E200112,
        defaultConstName = @"Signal Analogeingang (Raw)",
        defaultConstUnit = @"digits",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AI_SIGNAL_VALUE_RAW_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200113, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 10000,
        defaultConstFormatEditValue = @"%.1lf",
        defaultConstConversionFactor = 0.01,
        defaultConstID = 0x0E200113,
        defaultConstName = @"Signal Analogausgang (Raw)",
        defaultConstUnit = @"%",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AO_SIGNAL_VALUE_RAW_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200114, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Inactive_Active",
        defaultConstID = 0x0E200114,
        defaultConstNameLangID = 0x00000085,
        defaultConstComment = @"Code 8.5.4.2.17",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DI_SIGNAL_VALUE_LOGICAL_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200115, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Inactive_Active",
        defaultConstID = 0x0E200115,
        defaultConstNameLangID = 0x00000085,
        defaultConstComment = @"Code 8.5.4.2.15",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_SIGNAL_VALUE_LOGICAL_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200116, new CUdoValueParameter(this) {
        defaultConstMinValue = -2000,
        defaultConstMaxValue = 12000,
        defaultConstFormatEditValue = @"%.1lf",
        defaultConstConversionFactor = 0.01,
        defaultConstID = 0x0E200116,
        defaultConstNameLangID = 0x000001C8,
        defaultConstComment = @"Code 8.5.4.2.18",
        defaultConstUnit = @"%",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AI_SIGNAL_VALUE_SCALED_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200117, new CUdoValueParameter(this) {
        defaultConstMinValue = -2000,
        defaultConstMaxValue = 12000,
        defaultConstFormatEditValue = @"%.1lf",
        defaultConstConversionFactor = 0.01,
        defaultConstID = 0x0E200117,
        defaultConstNameLangID = 0x000001C9,
        defaultConstComment = @"Code 8.5.4.2.16",
        defaultConstUnit = @"%",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AO_SIGNAL_VALUE_SCALED_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200118, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..3",
        defaultConstLinkedTableName = @"Option_Test_Mode",
        defaultConstID = 0x0E200118,
        defaultConstNameLangID = 0x000001CA,
        defaultConstComment = @"Code 8.5.4.2.21",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_OPTION_TEST_MODE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E200119, new CUdoValueParameter(this) {
        defaultConstMinValue = 0,
        defaultConstMaxValue = 1,
        defaultConstID = 0x0E200119,
        defaultConstName = @"Testsignal Binärausgang",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_TEST_SIGNAL_VALUE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E20011A, new CUdoValueParameter(this) {
        defaultConstMinValue = -1000,
        defaultConstMaxValue = 11000,
        defaultConstFormatEditValue = @"%.1lf",
        defaultConstConversionFactor = 0.01,
        defaultConstID = 0x0E20011A,
        defaultConstNameLangID = 0x000001CB,
        defaultConstComment = @"Code 8.5.4.2.22",
        defaultConstUnit = @"%",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AO_TEST_SIGNAL_VALUE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E20011B, new CParameter0x0e20011b(this) {
        defaultConstMinValue = 1,
        defaultConstMaxValue = 1,
        defaultConstID = 0x0E20011B,
        defaultConstNameLangID = 0x000008ED,
        defaultConstComment = @"Code 8.5.4.2.19",
        defaultConstDefaultValue = @"1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_DO_TEST_START_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36],
        functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1314, m_database) }, },
        functionIDs = new int[] { 10 }
      }
    );


    // create new parameter
    m_parameters.Add(0x0E20011C, new CParameter0x0e20011c(this) {
        defaultConstMinValue = 1,
        defaultConstMaxValue = 1,
        defaultConstID = 0x0E20011C,
        defaultConstNameLangID = 0x000008EE,
        defaultConstComment = @"Code 8.5.4.2.20",
        defaultConstDefaultValue = @"1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option1_OptA_AO_TEST_START_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[36],
        functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1314, m_database) }, },
        functionIDs = new int[] { 10 }
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210000, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"Option_State",
        defaultConstID = 0x0E210000,
        defaultConstName = @"Status Option",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_OPTION_STATE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210001, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..4",
        defaultConstLinkedTableName = @"Option_Type",
        defaultConstID = 0x0E210001,
        defaultConstName = @"Typ",
        defaultConstComment = @"Code 8.5.4.1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_OPTION_TYPE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210002, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..6",
        defaultConstLinkedTableName = @"Option_Digital_In_Mode",
        defaultConstID = 0x0E210002,
        defaultConstNameLangID = 0x00000071,
        defaultConstComment = @"Code 8.5.4.2.4",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_DI_MODE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210003, new CParameter0x0e210003(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Digital_In_Configuration",
        defaultConstID = 0x0E210003,
        defaultConstNameLangID = 0x000000BD,
        defaultConstComment = @"Code 8.5.4.2.3",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_DI_CONFIGURATION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37],
        directDependencies = new CBaseLinkResolver[] { new CLocalParameterLinkLinkResolver(33, "OptionDigitalInConfigurationDefault", m_database){ linkSource = new SortedList<int, string[]> { { -1, new [] { "Default" } }, }, },}
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210004, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Digital_In_Edge_Control",
        defaultConstID = 0x0E210004,
        defaultConstNameLangID = 0x00000072,
        defaultConstComment = @"Code 8.5.4.2.6",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_DI_EDGE_CONTROL_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210005, new CParameter0x0e210005(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Digital_Out_Function",
        defaultConstID = 0x0E210005,
        defaultConstNameLangID = 0x000001BC,
        defaultConstComment = @"Code 8.5.4.2.7",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_DO_FUNCTION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37],
        directDependencies = new CBaseLinkResolver[] { new CLocalParameterLinkLinkResolver(34, "OptionDigitalOutFunctionDefault", m_database){ linkSource = new SortedList<int, string[]> { { -1, new [] { "Default" } }, }, },}
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210006, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Digital_Out_Edge_Control",
        defaultConstID = 0x0E210006,
        defaultConstNameLangID = 0x00000072,
        defaultConstComment = @"Code 8.5.4.2.9",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_DO_EDGE_CONTROL_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210007, new CParameter0x0e210007(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Digital_Out_Limit_Switch_Mode",
        defaultConstID = 0x0E210007,
        defaultConstNameLangID = 0x000001BD,
        defaultConstComment = @"Code 8.5.4.2.8",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_DO_LIMIT_SWITCH_MODE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37],
        directDependencies = new CBaseLinkResolver[] { new CLocalParameterLinkLinkResolver(34, "OptionDigitalOutLimitSwitchModeDefault", m_database){ linkSource = new SortedList<int, string[]> { { -1, new [] { "Default" } }, }, },}
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210008, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Analog_In_Function",
        defaultConstID = 0x0E210008,
        defaultConstNameLangID = 0x000001BC,
        defaultConstComment = @"Code 8.5.4.2.10",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_AI_FUNCTION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210009, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0",
        defaultConstLinkedTableName = @"Option_Analog_Out_Function",
        defaultConstID = 0x0E210009,
        defaultConstNameLangID = 0x000001BC,
        defaultConstComment = @"Code 8.5.4.2.11",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_AO_FUNCTION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E21000A, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..4",
        defaultConstLinkedTableName = @"Option_Digital_In_Function",
        defaultConstID = 0x0E21000A,
        defaultConstNameLangID = 0x000001BC,
        defaultConstComment = @"Code 8.5.4.2.2",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_DI_FUNCTION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E21000B, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_No_Yes",
        defaultConstID = 0x0E21000B,
        defaultConstNameLangID = 0x000001C2,
        defaultConstDefaultValue = @"1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_DO_FAULT_ALARM_FUNCTION_CHECK_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E21000C, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_No_Yes",
        defaultConstID = 0x0E21000C,
        defaultConstNameLangID = 0x000001C3,
        defaultConstDefaultValue = @"1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_DO_FAULT_ALARM_MAINTENANCE_AND_OUT_OF_SPEC_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E21000D, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"Option_Analog_Out_Direction",
        defaultConstID = 0x0E21000D,
        defaultConstNameLangID = 0x000001C4,
        defaultConstComment = @"Code 8.5.4.2.12",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_AO_DIRECTION_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E21000E, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"Option_Analog_Out_Fault_Alarm_Mode",
        defaultConstID = 0x0E21000E,
        defaultConstNameLangID = 0x000001C5,
        defaultConstComment = @"Code 8.5.4.2.13",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_AO_FAULT_ALARM_MODE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E21000F, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"Option_Analog_In_Signal_Filter_Mode",
        defaultConstID = 0x0E21000F,
        defaultConstNameLangID = 0x000008F9,
        defaultConstComment = @"Code 8.5.4.6.23",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_AI_SIGNAL_FILTER_MODE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210020, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..20",
        defaultConstLinkedTableName = @"Option_Terminal_Assignment",
        defaultConstID = 0x0E210020,
        defaultConstNameLangID = 0x000001C6,
        defaultConstComment = @"Code 8.5.4.2.1",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_OPTION_TERMINAL_ASSIGNMENT_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );


    // create new parameter
    m_parameters.Add(0x0E210021, new CUdoComboParameter(this) {
        defaultConstRangeString = @"0..4",
        defaultConstLinkedTableName = @"Option_Digital_In_Default_Type",
        defaultConstID = 0x0E210021,
        defaultConstName = @"DI Default Einstellung",
        defaultFlags =(TParameterFlags)104,
        communicationColumns = new string[]{"Option2_OptA_DI_DEFAULT_TYPE_ID"},
        objectParameterLink = m_database.currentObjectParameterTable.links[37]
      }
    );

  }
}

}
