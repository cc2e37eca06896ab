/*
 * Fills m_parameters with the first block of parameter descriptors: raw sensor readings and
 * calibration values, identification data, reset commands and error-event log slots. Each entry is
 * built by passing this table to a parameter constructor. An object initializer then sets its name
 * or language ID, unit, flags, limits, scaling, edit format, the communication column it maps to,
 * and an object-parameter link. Every entry reads m_database.currentObjectParameterTable, so that
 * table must exist before initParameters0 runs; if it is null, the first Add throws. A few entries
 * also get resolver rows for functionCallParameters, paired with the same number of functionIDs.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    #region Main Parameter Table Class
    /// <summary>
    /// Main public class for this database.
    /// </summary>
    public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
    {
        #region Private methods

        /// <summary>
        /// Builds the first block of parameter entries. Each entry is keyed by its own
        /// defaultConstID, so the dictionary key and the ID inside the object must always be the
        /// same number. A key may appear only once in the table. The third byte of the ID picks the
        /// object-parameter link. IDs 0x0801xxxx (134283266..134283521) use links[0]. IDs
        /// 0x0802xxxx (134348801..134353921) use links[1]. IDs 0x0803xxxx (134414336 onward) use
        /// links[2]. links must therefore hold at least three entries before this method runs.
        /// Every entry here carries Visible | Read | Write (104). The reset buttons add
        /// Execute on top of these (360).
        /// </summary>
        private void initParameters0()
        {
            #region Parameter   : UdoValParam:1283 CVValveSpeedSw1Mmps
            // The constructor gets this table before any initializer property is set, so it runs
            // while those properties still hold their class defaults; the initializer then assigns
            // them in the order written. "mm\x002Fs" reads "mm/s". C# \x takes one to four hex
            // digits, so writing all four digits keeps the following letter out of the escape. The
            // upper limit 2.147483647E+09 is int.MaxValue, 2^31 − 1.
            m_parameters.Add(134283266, new CUdoValueParameter(this) { defaultConstID = 134283266, defaultConstName = "Geschwindigkeit Ventil", defaultConstUnit = "mm\x002Fs", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 2.147483647E+09, defaultConstConversionFactor = 0.01, defaultConstFormatEditValue = "%.1lf", communicationColumns = new string[] { "AMRSensor_Main_VALVE_SPEED_SCALED_MM_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1284 CVValveSpeedSwPc
            // Uses the same limits, 0.01 factor and edit format as the entry above; only the unit
            // "%/s" and the communication column differ. "%.1lf" is a printf-style double format
            // with one digit after the point. The (TParameterFlags)104 cast converts the int
            // without checking that it names a defined enum member, which is how combined bit
            // values such as 104 can be stored.
            m_parameters.Add(134283267, new CUdoValueParameter(this) { defaultConstID = 134283267, defaultConstName = "Geschwindigkeit Ventil", defaultConstUnit = "%\x002Fs", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 2.147483647E+09, defaultConstConversionFactor = 0.01, defaultConstFormatEditValue = "%.1lf", communicationColumns = new string[] { "AMRSensor_Main_VALVE_SPEED_SCALED_PC_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1285 CVRawSin
            // -4096..4095 is the range of a 13-bit two's-complement value, from −2^12 to 2^12 − 1.
            // No unit, factor or edit format is assigned, so those properties keep whatever the
            // class sets by default.
            m_parameters.Add(134283268, new CUdoValueParameter(this) { defaultConstID = 134283268, defaultConstName = "Sin-Signal", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-4096.0), defaultConstMaxValue = 4095.0, communicationColumns = new string[] { "AMRSensor_Main_RAW_SIN_SIGNAL_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1289 CVRawCos
            // Matches the sin entry above in limits and flags; only the display name and the
            // communication column differ. A new range applied to one of the pair therefore has to
            // be applied to the other by hand if they are to stay alike.
            m_parameters.Add(134283269, new CUdoValueParameter(this) { defaultConstID = 134283269, defaultConstName = "Cos-Signal", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-4096.0), defaultConstMaxValue = 4095.0, communicationColumns = new string[] { "AMRSensor_Main_RAW_COS_SIGNAL_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1290 CVCurrentArcTan
            // 0..32767 is the non-negative half of the Int16 range (2^15 − 1), so any negative
            // reading lies outside the stored limits. No conversion factor is set.
            m_parameters.Add(134283270, new CUdoValueParameter(this) { defaultConstID = 134283270, defaultConstName = "AMR Arc Tan Signal", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 32767.0, communicationColumns = new string[] { "AMRSensor_Main_CURRENT_ARCTAN_SIGNAL_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1291 CVValveTravel
            // The class name CParameter0x08010007 is the hex form of this entry's own ID,
            // 134283271. The name comes from language ID 211, with a short name and a comment
            // added. There are two resolver rows and two function IDs, both 24, so the counts
            // agree. Each row reads: caller link "DecimalPlaces", ints, a parameter link, ints,
            // local link 7, the string "---" and int −1. All three link resolvers get a one-entry
            // linkSource that maps key −1 to "Conversion". Limits ±30000 times factor 0.01 give
            // ±300.
            m_parameters.Add(134283271, new CParameter0x08010007(this) { defaultConstID = 134283271, defaultConstNameLangID = 211, defaultConstShortName = "PVw", defaultConstComment = "Code 9.7 \x002F 13.1.2.2", defaultConstUnit = "%", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-30000.0), defaultConstMaxValue = 30000.0, defaultConstConversionFactor = 0.01, communicationColumns = new string[] { "AMRSensor_Main_VALVE_POSITION_PV_W_SCALED_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CCallerLinkLinkResolver("DecimalPlaces", m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CParameterLinkLinkResolver(469762259, String.Empty, m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLocalParameterLinkLinkResolver(7, String.Empty, m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CStringLinkResolver("---", m_database, true), new CIntLinkResolver(-1, m_database) }, new CBaseLinkResolver[] { new CCallerLinkLinkResolver("DecimalPlaces", m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CParameterLinkLinkResolver(469762259, String.Empty, m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLocalParameterLinkLinkResolver(7, String.Empty, m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CStringLinkResolver("---", m_database, true), new CIntLinkResolver(-1, m_database) } }, functionIDs = new int[] { 24, 24 } });
            #endregion

            #region Parameter   : UdoValParam:1292 CVValveAngle
            // "\x00B0" is the degree sign. The limits ±9000 times factor 0.01 give ±90. The
            // resolver rows are written out again rather than shared with the entry above, so each
            // new expression creates separate resolver objects for this parameter. Editing one
            // entry's rows leaves the other's unchanged, even though both now carry identical
            // rows, language ID 211 and short name "PVw".
            m_parameters.Add(134283272, new CParameter0x08010008(this) { defaultConstID = 134283272, defaultConstNameLangID = 211, defaultConstShortName = "PVw", defaultConstComment = "Code 13.1.2.3 \x002F 9.6", defaultConstUnit = "\x00B0", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-9000.0), defaultConstMaxValue = 9000.0, defaultConstConversionFactor = 0.01, communicationColumns = new string[] { "AMRSensor_Main_VALVE_POSITION_PV_W_DEGREE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CCallerLinkLinkResolver("DecimalPlaces", m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CParameterLinkLinkResolver(469762259, String.Empty, m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLocalParameterLinkLinkResolver(7, String.Empty, m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CStringLinkResolver("---", m_database, true), new CIntLinkResolver(-1, m_database) }, new CBaseLinkResolver[] { new CCallerLinkLinkResolver("DecimalPlaces", m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CParameterLinkLinkResolver(469762259, String.Empty, m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLocalParameterLinkLinkResolver(7, String.Empty, m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "Conversion" } } } }, new CStringLinkResolver("---", m_database, true), new CIntLinkResolver(-1, m_database) } }, functionIDs = new int[] { 24, 24 } });
            #endregion

            #region Parameter   : UdoValParam:1293 CVNBLiWr
            // The unit string "digits" is plain text. The limits span the full Int16 range, −32768
            // to 32767, and no factor is set, so the stored limits are used as written.
            m_parameters.Add(134283273, new CUdoValueParameter(this) { defaultConstID = 134283273, defaultConstName = "Signal Rauschband (live)", defaultConstUnit = "digits", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-32768.0), defaultConstMaxValue = 32767.0, communicationColumns = new string[] { "AMRSensor_Main_SIGNAL_NOISEBAND_LIVE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1324 CVDiscreteValvePositionLimitClose
            // The escaped \" puts literal quote marks inside the name string. The default is given
            // as the string "500", while the limits are doubles. With factor 0.01, the 0..4900
            // limits give 0.0..49.0, and the default gives 5.0.
            m_parameters.Add(134283308, new CUdoValueParameter(this) { defaultConstID = 134283308, defaultConstName = "Grenze der diskreten Ventilposition \"Zu\"", defaultConstDefaultValue = "500", defaultConstUnit = "%", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 4900.0, defaultConstConversionFactor = 0.01, defaultConstFormatEditValue = "%.1lf", communicationColumns = new string[] { "AMRSensor_Main_DISCRETE_VALVE_POSITION_LIMIT_CLOSE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1325 CVDiscreteValvePositionLimitOpen
            // The limits 5000..10000 and the default "9500" give 50.0..100.0 and 95.0 when
            // multiplied by the 0.01 factor. The lower limit of 5000 sits above the close entry's
            // upper limit of 4900, so the two allowed ranges do not overlap.
            m_parameters.Add(134283309, new CUdoValueParameter(this) { defaultConstID = 134283309, defaultConstName = "Grenze der diskreten Ventilposition \"Auf\"", defaultConstDefaultValue = "9500", defaultConstUnit = "%", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 5000.0, defaultConstMaxValue = 10000.0, defaultConstConversionFactor = 0.01, defaultConstFormatEditValue = "%.1lf", communicationColumns = new string[] { "AMRSensor_Main_DISCRETE_VALVE_POSITION_LIMIT_OPEN_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1326 CVRotationalAngleLimit
            // The display name comes from language ID 887, while the comment is a literal string.
            // The default "30" lies inside 1..180. Because no conversion factor is set, these
            // limits are the values themselves, not scaled ones.
            m_parameters.Add(134283310, new CUdoValueParameter(this) { defaultConstID = 134283310, defaultConstNameLangID = 887, defaultConstComment = "+/- um die Mittelstellung", defaultConstDefaultValue = "30", defaultConstUnit = "\x00B0", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 1.0, defaultConstMaxValue = 180.0, communicationColumns = new string[] { "AMRSensor_Main_ROTATIONAL_ANGLE_LIMIT_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1328 CVRefTanMid
            // The minimum of −1 equals the default "-1", so −1 is the only negative value the
            // limits admit. Above it the range runs 0..32767 (2^15 − 1). No factor or unit is set.
            m_parameters.Add(134283311, new CUdoValueParameter(this) { defaultConstID = 134283311, defaultConstName = "Mittelstellung des Tangens", defaultConstComment = "6189 (bei ext. Positionssensor)", defaultConstDefaultValue = "-1", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-1.0), defaultConstMaxValue = 32767.0, communicationColumns = new string[] { "AMRSensor_Main_CENTER_POSITION_TANGENT_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1329 CVFrSinOff
            // This is the first of three offset entries, at 0x08010030..32, that share the Int16
            // range −32768..32767 and carry no default, unit or factor.
            m_parameters.Add(134283312, new CUdoValueParameter(this) { defaultConstID = 134283312, defaultConstName = "AMR Sinus Offset", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-32768.0), defaultConstMaxValue = 32767.0, communicationColumns = new string[] { "AMRSensor_Main_SINUS_OFFSET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1330 CVFrCosOff
            // Identical to the sinus offset entry above except for its name and communication
            // column.
            m_parameters.Add(134283313, new CUdoValueParameter(this) { defaultConstID = 134283313, defaultConstName = "AMR Cosinus Offset", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-32768.0), defaultConstMaxValue = 32767.0, communicationColumns = new string[] { "AMRSensor_Main_COSINUS_OFFSET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1331 CVFrTanOff
            // This is the third offset entry, with the same limits as the two before it, so all
            // three accept any 16-bit signed value.
            m_parameters.Add(134283314, new CUdoValueParameter(this) { defaultConstID = 134283314, defaultConstName = "AMR Tangens Offset", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-32768.0), defaultConstMaxValue = 32767.0, communicationColumns = new string[] { "AMRSensor_Main_TANGENT_OFFSET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1332 CVRadFrRef
            // Accepts 0 up to int.MaxValue (2.147483647E+09) with no unit, factor or default, so
            // only negative values fall outside its limits.
            m_parameters.Add(134283315, new CUdoValueParameter(this) { defaultConstID = 134283315, defaultConstName = "AMR Referenz Radius", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 2.147483647E+09, communicationColumns = new string[] { "AMRSensor_Main_REFERENCE_RADIUS_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1333 CVSin0
            // Uses the same 13-bit range, −4096..4095, as the raw sin signal. Its default "-1" is
            // the value just below zero inside that range.
            m_parameters.Add(134283316, new CUdoValueParameter(this) { defaultConstID = 134283316, defaultConstName = "Sinuswert der Mittelstellung", defaultConstDefaultValue = "-1", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-4096.0), defaultConstMaxValue = 4095.0, communicationColumns = new string[] { "AMRSensor_Main_CENTER_POSITION_SINUS_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1334 CVCos0
            // The cosine twin of the entry above, with the same default and limits; only the name
            // and communication column differ.
            m_parameters.Add(134283317, new CUdoValueParameter(this) { defaultConstID = 134283317, defaultConstName = "Cosinuswert der Mittelstellung", defaultConstDefaultValue = "-1", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-4096.0), defaultConstMaxValue = 4095.0, communicationColumns = new string[] { "AMRSensor_Main_CENTER_POSITION_COSINUS_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1335 CVRefTanMidOff
            // This entry has no literal name and takes its name only from language ID 112529. Its
            // limits cover the full Int16 range, and no default is set.
            m_parameters.Add(134283318, new CUdoValueParameter(this) { defaultConstID = 134283318, defaultConstNameLangID = 112529, defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-32768.0), defaultConstMaxValue = 32767.0, communicationColumns = new string[] { "AMRSensor_Main_CENTER_POSITION_TANGENT_OFFSET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoComboParam:1369 CVRawSignNeg
            // This is the first combo entry. Instead of numeric min/max limits it sets a range
            // string, "0..1", and a linked table name, so the choices are the two values 0 and 1.
            // No default value is assigned. Its ID is 0x08010050.
            m_parameters.Add(134283344, new CUdoComboParameter(this) { defaultConstID = 134283344, defaultConstRangeString = "0..1", defaultConstLinkedTableName = "AMRSensor_Settings", defaultConstName = "AMR-Abgleich vorhanden", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "AMRSensor_Main_AMR_SENSOR_SETTINGS_ALIGNMENT_EXISTENT_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoComboParam:1404 CVDiscreteValvePosition
            // The range string "0..3" allows four values. The name comes from language ID 1691,
            // and the choices are tied to the linked table "AMRSensor_Discrete_Valve_Position".
            m_parameters.Add(134283354, new CUdoComboParameter(this) { defaultConstID = 134283354, defaultConstRangeString = "0..3", defaultConstNameLangID = 1691, defaultConstLinkedTableName = "AMRSensor_Discrete_Valve_Position", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "AMRSensor_Main_DISCRETE_VALVE_POSITION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:1535 CVCurrentMainAmrGain
            // A plain value entry, not a combo. Its default "2" lies inside the numeric limits
            // 0..3, with no factor or unit. Its ID is 0x08010100 (134283520 − 134283264 = 256).
            m_parameters.Add(134283520, new CUdoValueParameter(this) { defaultConstID = 134283520, defaultConstName = "AMR Verstärkung", defaultConstDefaultValue = "2", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 3.0, communicationColumns = new string[] { "AMRSensor_Main_CURRENT_MAIN_AMR_SENSOR_GAIN_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoComboParam:1536 CVAmrGainMode
            // The range "0..4" gives five values, and the default "4" is the top one. This is the
            // last entry that uses links[0]; its ID is 0x08010101, the next value after the gain
            // entry above.
            m_parameters.Add(134283521, new CUdoComboParameter(this) { defaultConstID = 134283521, defaultConstRangeString = "0..4", defaultConstName = "AMR Modus Verstärkung", defaultConstDefaultValue = "4", defaultConstLinkedTableName = "AMRSensor_Gain", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "AMRSensor_Main_MODE_MAIN_AMR_SENSOR_GAIN_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[0] });
            #endregion

            #region Parameter   : UdoValParam:2049 CVBuildRevision
            // This is the first entry that uses links[1]. Its ID is 0x08020001 (134348801 −
            // 134348800 = 1). The upper limit 5.36870911E+08 equals 2^29 − 1, i.e. 536870911.
            m_parameters.Add(134348801, new CUdoValueParameter(this) { defaultConstID = 134348801, defaultConstName = "Build Revision", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 5.36870911E+08, communicationColumns = new string[] { "Identification_Main_BUILD_REVISION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValExParam:2080 E230RFirmwareVersion
            // The class name matches the hex form of the ID, 0x08020020. There are two resolver
            // rows, each holding the three int resolvers 5, 2 and 2, paired with two function IDs
            // of 102. The limit 65535 is 2^16 − 1.
            m_parameters.Add(134348832, new CParameter0x08020020(this) { defaultConstID = 134348832, defaultConstNameLangID = 263, defaultConstComment = "Code 8.2.1.1", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 65535.0, communicationColumns = new string[] { "Identification_Main_FIRMWARE_VERSION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database), new CIntLinkResolver(2, m_database), new CIntLinkResolver(2, m_database) }, new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database), new CIntLinkResolver(2, m_database), new CIntLinkResolver(2, m_database) } }, functionIDs = new int[] { 102, 102 } });
            #endregion

            #region Parameter   : UdoValExParam:2081 E230RHardwareVersion
            // Built exactly like the firmware entry above: same limits, same resolver rows and
            // function IDs 102. It differs only in its class, language ID 2537, comment and
            // communication column.
            m_parameters.Add(134348833, new CParameter0x08020021(this) { defaultConstID = 134348833, defaultConstNameLangID = 2537, defaultConstComment = "Code 8.2.1.2", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 65535.0, communicationColumns = new string[] { "Identification_Main_HARDWARE_VERSION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database), new CIntLinkResolver(2, m_database), new CIntLinkResolver(2, m_database) }, new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database), new CIntLinkResolver(2, m_database), new CIntLinkResolver(2, m_database) } }, functionIDs = new int[] { 102, 102 } });
            #endregion

            #region Parameter   : UdoValParam:2082 CVHardwareVariant
            // A plain value entry limited to 0..65535, with no function call, default or factor.
            m_parameters.Add(134348834, new CUdoValueParameter(this) { defaultConstID = 134348834, defaultConstName = "Hardware Variant", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 65535.0, communicationColumns = new string[] { "Identification_Main_HARDWARE_VARIANT_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:2096 CVBuildWithLocalModifications
            // This flag-like value is a value entry with numeric limits 0..1, not a combo, so it
            // has no range string and no linked table.
            m_parameters.Add(134348848, new CUdoValueParameter(this) { defaultConstID = 134348848, defaultConstName = "Build with local modifications", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_BUILD_WITH_LOCAL_MODIFICATIONS_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:2097 CVBuildWithMixedRevisions
            // Same shape as the entry above: limits 0..1, no default, with a literal English name.
            m_parameters.Add(134348849, new CUdoValueParameter(this) { defaultConstID = 134348849, defaultConstName = "Build with mixed revisions", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_BUILD_WITH_MIXED_REVISIONS_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:2098 CVDebugBuild
            // This is the third 0..1 value entry in a row, with IDs 0x08020030..32. All three
            // share flags 104 and omit defaults.
            m_parameters.Add(134348850, new CUdoValueParameter(this) { defaultConstID = 134348850, defaultConstName = "Debug Build", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_DEBUG_BUILD_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValExParam:2128 CVSerial
            // The upper limit 1.6777215E+07 equals 2^24 − 1, the largest 24-bit unsigned value.
            // The name comes from language ID 264, with a comment alongside it.
            m_parameters.Add(134348896, new CUdoValueParameter(this) { defaultConstID = 134348896, defaultConstNameLangID = 264, defaultConstComment = "Code 8.2.1.3", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 1.6777215E+07, communicationColumns = new string[] { "Identification_Main_SERIAL_NUMBER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:2129 CVPcbSerialNumber
            // Neither limits nor a default is set, so min and max stay at whatever the
            // value-parameter class assigns by default.
            m_parameters.Add(134348897, new CUdoValueParameter(this) { defaultConstID = 134348897, defaultConstName = "Seriennummer der Leiterplatte", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_SERIAL_NUMBER_PCB_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:2130 CVAssSerialNumber
            // Same as the entry above, with no limits and no default; only the name and column
            // differ.
            m_parameters.Add(134348898, new CUdoValueParameter(this) { defaultConstID = 134348898, defaultConstName = "Seriennummer des Elektronikträgers", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_SERIAL_NUMBER_ASSEMBLY_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoButtonParam:2176 CVRestartDevice
            // Flags 360 are 104 plus 256, i.e. one extra bit 0x100 on top of the value entries'
            // flags. Min, max and default are all 1, so 1 is the only accepted value. A single
            // resolver row (int 1, int 1, CLStringLinkResolver 2510) is paired with the single
            // function ID 10. The later button entries use 2499 in that last slot.
            m_parameters.Add(134349056, new CParameter0x08020100(this) { defaultConstID = 134349056, defaultConstNameLangID = 1726, defaultConstComment = "Code 11.4", defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_RESTART_DEVICE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(2510, m_database) } }, functionIDs = new int[] { 10 } });
            #endregion

            #region Parameter   : UdoButtonParam:2177 CVDiagnosisReset
            // Same layout as the restart button: min = max = default = 1, function ID 10, and a
            // row whose third resolver is CLStringLinkResolver 2499.
            m_parameters.Add(134349057, new CParameter0x08020101(this) { defaultConstID = 134349057, defaultConstNameLangID = 1325, defaultConstComment = "Code 11.1", defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_DIAGNOSIS_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(2499, m_database) } }, functionIDs = new int[] { 10 } });
            #endregion

            #region Parameter   : UdoButtonParam:2178 CVStandardReset
            // Same as the diagnosis reset except for its class (named after 0x08020102), language
            // ID 1326 and comment.
            m_parameters.Add(134349058, new CParameter0x08020102(this) { defaultConstID = 134349058, defaultConstNameLangID = 1326, defaultConstComment = "Code 11.2", defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_STANDARD_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(2499, m_database) } }, functionIDs = new int[] { 10 } });
            #endregion

            #region Parameter   : UdoButtonParam:2179 CVStandardAdvancedReset
            // This button repeats the 2499 resolver row and function 10. Each entry builds its own
            // resolver instances, so rows are never shared between buttons.
            m_parameters.Add(134349059, new CParameter0x08020103(this) { defaultConstID = 134349059, defaultConstNameLangID = 1327, defaultConstComment = "Code 11.3", defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_STANDARD_ADVANCED_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(2499, m_database) } }, functionIDs = new int[] { 10 } });
            #endregion

            #region Parameter   : UdoButtonParam:2180 CVProductionReset
            // Uses a literal English name instead of a language ID and keeps the function-10 row
            // with 2499.
            m_parameters.Add(134349060, new CParameter0x08020104(this) { defaultConstID = 134349060, defaultConstName = "Production Reset", defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_PRODUCTION_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(2499, m_database) } }, functionIDs = new int[] { 10 } });
            #endregion

            #region Parameter   : UdoButtonParam:2181 CVSystemReset
            // Keeps flags 360 and the fixed value 1 but sets no functionCallParameters or
            // functionIDs, unlike the buttons above it.
            m_parameters.Add(134349061, new CParameter0x08020105(this) { defaultConstID = 134349061, defaultConstName = "System Reset", defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_SYSTEM_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoButtonParam:2183 CVEndPosShiftReset
            // Its class carries the hex ID 0x08020107. The name comes from language ID 1329. Like
            // the entry above, it has no function call.
            m_parameters.Add(134349063, new CParameter0x08020107(this) { defaultConstID = 134349063, defaultConstNameLangID = 1329, defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_ENDPOSTION_SHIFT_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoButtonParam:2184 CVHistogramReset
            // Same shape as the buttons around it: fixed value 1, flags 360, no comment and no
            // function call.
            m_parameters.Add(134349064, new CParameter0x08020108(this) { defaultConstID = 134349064, defaultConstNameLangID = 1330, defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_HISTOGRAM_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoButtonParam:2185 CVDeadzoneReset
            // The name comes from language ID 2461. Min, max and default are all 1, so writing any
            // other value falls outside its limits.
            m_parameters.Add(134349065, new CParameter0x08020109(this) { defaultConstID = 134349065, defaultConstNameLangID = 2461, defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_DEADZONE_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoButtonParam:2186 CVDeadzoneConfigReset
            // This is the companion entry to the one above, with language ID 2462 and class
            // 0x0802010a; its layout is otherwise identical.
            m_parameters.Add(134349066, new CParameter0x0802010a(this) { defaultConstID = 134349066, defaultConstNameLangID = 2462, defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_DEADZONE_CONFIG_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoButtonParam:2187 CVPstConfigReset
            // Language ID 1324 and class 0x0802010b. There is no resolver row, only the shared
            // fixed-value settings.
            m_parameters.Add(134349067, new CParameter0x0802010b(this) { defaultConstID = 134349067, defaultConstNameLangID = 1324, defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_PST_CONFIG_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoButtonExParam:2188 CVInitializationReset
            // This is one of the buttons with a function call: a single row (1, 1, 2499) with
            // function ID 10, plus a comment string.
            m_parameters.Add(134349068, new CParameter0x0802010c(this) { defaultConstID = 134349068, defaultConstNameLangID = 1334, defaultConstComment = "Code 11.5", defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_INITIALIZATION_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(2499, m_database) } }, functionIDs = new int[] { 10 } });
            #endregion

            #region Parameter   : UdoButtonExParam:2189 CVFstConfigReset
            // Same fixed-value layout as the other buttons, with language ID 1328 and no resolver
            // row.
            m_parameters.Add(134349069, new CParameter0x0802010d(this) { defaultConstID = 134349069, defaultConstNameLangID = 1328, defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_FST_CONFIG_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoButtonParam:2190 CVFiltResetPrevSupply
            // The literal German name holds a non-ASCII "ü" directly in the source string, unlike
            // the escaped unit characters above.
            m_parameters.Add(134349070, new CParameter0x0802010e(this) { defaultConstID = 134349070, defaultConstName = "Vorfilter rücksetzen", defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_PREFILTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoSegmentPerParam:2191 CVParaRes
            // The range string "-1..4" admits −1 through 4, taking its choices from the linked
            // table and flags 360, with no numeric limits or default. One resolver row is paired
            // with function ID 19. The row is: a caller link with an empty name whose linkSource
            // maps −1 to "PreWrite", then ints 2 and 1, the first prompt string, int −1, and the
            // second prompt string.
            m_parameters.Add(134349071, new CParameter0x0802010f(this) { defaultConstID = 134349071, defaultConstRangeString = "-1..4", defaultConstLinkedTableName = "ResetPersistentMemorySegmentMain", defaultConstName = "Reset Persistent Data Main", defaultFlags =(TParameterFlags)360, communicationColumns = new string[] { "Identification_Main_PERSISTENT_DATA_RESET_MAIN_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CCallerLinkLinkResolver(String.Empty, m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "PreWrite" } } } }, new CIntLinkResolver(2, m_database), new CIntLinkResolver(1, m_database), new CStringLinkResolver("Alle ABGLEICHSDATEN löschen?", m_database, true), new CIntLinkResolver(-1, m_database), new CStringLinkResolver("Alle Daten inkl.ABGLEICHSDATEN löschen? ", m_database, true) } }, functionIDs = new int[] { 19 } });
            #endregion

            #region Parameter   : UdoButtonParam:2194 CVResetUserEventLog
            // A plain button with fixed value 1 and language ID 1335. Its class is named after
            // 0x08020112, and it has no function call.
            m_parameters.Add(134349074, new CParameter0x08020112(this) { defaultConstID = 134349074, defaultConstNameLangID = 1335, defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_USER_EVENT_LOG_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoButtonExParam:2195 CVValveFinalAssemblyReset
            // Has a literal German name and the same function-10 row (1, 1, 2499) as the other
            // reset buttons that confirm.
            m_parameters.Add(134349075, new CParameter0x08020113(this) { defaultConstID = 134349075, defaultConstName = "Ventilendmontage Reset", defaultConstDefaultValue = "1", defaultFlags =(TParameterFlags)360, defaultConstMinValue = 1.0, defaultConstMaxValue = 1.0, communicationColumns = new string[] { "Identification_Main_VALVE_FINAL_ASSEMBLY_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1], functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(2499, m_database) } }, functionIDs = new int[] { 10 } });
            #endregion

            #region Parameter   : UdoValParam:2304 CVASrNumber
            // No numeric limits, factor or unit are set; the default is given as a string literal.
            // The class is named after its ID, 0x08020200.
            m_parameters.Add(134349312, new CParameter0x08020200(this) { defaultConstID = 134349312, defaultConstName = "SVN Verzweigung", defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_SVN_REPOSITORY_PATH_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:6144 PParameterSupplyPressure
            // The unit is "bar" and the name comes from language ID 805. The limit 70 times factor
            // 0.1 gives 7.0. Its ID, 0x08021000, starts a new sub-range within the links[1] block.
            m_parameters.Add(134352896, new CUdoValueParameter(this) { defaultConstID = 134352896, defaultConstNameLangID = 805, defaultConstUnit = "bar", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 70.0, defaultConstConversionFactor = 0.1, communicationColumns = new string[] { "Identification_Main_SUPPLY_PRESSURE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6400 IParActivationState
            // The range "0..2" gives three choices from "Identification_Certification". No default
            // is set, unlike most combos that follow.
            m_parameters.Add(134353408, new CUdoComboParameter(this) { defaultConstID = 134353408, defaultConstRangeString = "0..2", defaultConstNameLangID = 811, defaultConstLinkedTableName = "Identification_Certification", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_CERTIFICATION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6401 IParSILDeactivationBehaviour
            // The range "0..1" gives two choices. Like the entry above, it sets no default value.
            m_parameters.Add(134353409, new CUdoComboParameter(this) { defaultConstID = 134353409, defaultConstRangeString = "0..1", defaultConstNameLangID = 840, defaultConstLinkedTableName = "Identification_SILDeactivationBehaviour", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_SIL_DEACTIVATION_BEHAVIOUR_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6402 CVPrincipleOfOperation
            // The default "3" equals the upper end of the range "0..3". The same holds for every
            // combo from here through the noise-reduction entry: each default is the top value of
            // its range string.
            m_parameters.Add(134353410, new CUdoComboParameter(this) { defaultConstID = 134353410, defaultConstRangeString = "0..3", defaultConstNameLangID = 799, defaultConstDefaultValue = "3", defaultConstLinkedTableName = "Identification_PrincipleOfOperation", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_PRINCIPLE_OF_OPERATION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6403 CVActuatorMotion
            // Range 0..3 with default 3. It shares language ID 787 and the linked table
            // "Identification_ActuatorMotion" with a later entry.
            m_parameters.Add(134353411, new CUdoComboParameter(this) { defaultConstID = 134353411, defaultConstRangeString = "0..3", defaultConstNameLangID = 787, defaultConstDefaultValue = "3", defaultConstLinkedTableName = "Identification_ActuatorMotion", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_ACTUATOR_MOTION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6404 CVActuatorType
            // The range "0..5" gives six choices, and the default "5" is the highest of them.
            m_parameters.Add(134353412, new CUdoComboParameter(this) { defaultConstID = 134353412, defaultConstRangeString = "0..5", defaultConstNameLangID = 800, defaultConstDefaultValue = "5", defaultConstLinkedTableName = "Identification_ActuatorType", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_ACTUATOR_TYPE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6405 CVActuatorFailSafeAction
            // The name comes from language ID 16. Range 0..3 with default 3, following the same
            // top-of-range default rule.
            m_parameters.Add(134353413, new CUdoComboParameter(this) { defaultConstID = 134353413, defaultConstRangeString = "0..3", defaultConstNameLangID = 16, defaultConstDefaultValue = "3", defaultConstLinkedTableName = "Identification_ActuatorFailSafeAction", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_ACTUATOR_FAIL_SAFE_ACTION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6406 CVValveMotion
            // Reuses the language ID and linked table of the actuator-motion entry above, so any
            // change to that table's entries affects both parameters. Only the ID and
            // communication column differ.
            m_parameters.Add(134353414, new CUdoComboParameter(this) { defaultConstID = 134353414, defaultConstRangeString = "0..3", defaultConstNameLangID = 787, defaultConstDefaultValue = "3", defaultConstLinkedTableName = "Identification_ActuatorMotion", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_VALVE_MOTION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6407 CVValveStandard
            // The range "0..7" allows eight values, and its default "7" is the last one.
            m_parameters.Add(134353415, new CUdoComboParameter(this) { defaultConstID = 134353415, defaultConstRangeString = "0..7", defaultConstNameLangID = 788, defaultConstDefaultValue = "7", defaultConstLinkedTableName = "Identification_ValveStandard", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_VALVE_STANDARD_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6408 CVFlowDirection
            // Range 0..3 with default 3, taking its choices from "Identification_FlowDirection".
            m_parameters.Add(134353416, new CUdoComboParameter(this) { defaultConstID = 134353416, defaultConstRangeString = "0..3", defaultConstNameLangID = 789, defaultConstDefaultValue = "3", defaultConstLinkedTableName = "Identification_FlowDirection", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_FLOW_DIRECTION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6409 CVPressureBalancing
            // Range 0..4 gives five choices, and its default is the fifth, "4".
            m_parameters.Add(134353417, new CUdoComboParameter(this) { defaultConstID = 134353417, defaultConstRangeString = "0..4", defaultConstNameLangID = 790, defaultConstDefaultValue = "4", defaultConstLinkedTableName = "Identification_PressureBalancing", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_PRESSURE_BALANCING_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6410 CVLeakageClass
            // The range "0..10" gives eleven choices, and its default "10" is the last. The linked
            // table name is used exactly as spelled.
            m_parameters.Add(134353418, new CUdoComboParameter(this) { defaultConstID = 134353418, defaultConstRangeString = "0..10", defaultConstNameLangID = 791, defaultConstDefaultValue = "10", defaultConstLinkedTableName = "Identification_FacingLecageClass", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_FACING_LECAGE_CLASS_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6411 IParKvsUnit
            // Range 0..3 with default 3. The name comes from language ID 792.
            m_parameters.Add(134353419, new CUdoComboParameter(this) { defaultConstID = 134353419, defaultConstRangeString = "0..3", defaultConstNameLangID = 792, defaultConstDefaultValue = "3", defaultConstLinkedTableName = "Identification_KvsUnit", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_KVS_UNIT_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6412 CVPlugType
            // Range 0..3 with default 3, taking its choices from "Identification_PlugType".
            m_parameters.Add(134353420, new CUdoComboParameter(this) { defaultConstID = 134353420, defaultConstRangeString = "0..3", defaultConstNameLangID = 795, defaultConstDefaultValue = "3", defaultConstLinkedTableName = "Identification_PlugType", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_PLUG_TYPE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6413 CVValveCharacteristic
            // Range 0..4 with default 4, taking its choices from
            // "Identification_ValveCharacteristic".
            m_parameters.Add(134353421, new CUdoComboParameter(this) { defaultConstID = 134353421, defaultConstRangeString = "0..4", defaultConstNameLangID = 794, defaultConstDefaultValue = "4", defaultConstLinkedTableName = "Identification_ValveCharacteristic", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_VALVE_CHARACTERISTIC_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6414 CVNoiseReduction
            // The range "0..5" with default "5" is the last combo in this run whose default is its
            // top value.
            m_parameters.Add(134353422, new CUdoComboParameter(this) { defaultConstID = 134353422, defaultConstRangeString = "0..5", defaultConstNameLangID = 793, defaultConstDefaultValue = "5", defaultConstLinkedTableName = "Identification_NoiseReduction", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_NOISE_REDUCTION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:6416 CEffectiveActuatorArea
            // The unit "cm^2" is a literal caret string. The limits are 0..65535 (2^16 − 1) with
            // no factor.
            m_parameters.Add(134353456, new CUdoValueParameter(this) { defaultConstID = 134353456, defaultConstNameLangID = 801, defaultConstUnit = "cm^2", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 65535.0, communicationColumns = new string[] { "Identification_Main_EFFECTIVE_ACTUATOR_AREA_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:6417 CVValveSeatDiameter
            // The limit 6000 times factor 0.1 gives 600 in the "mm" unit. No default is set.
            m_parameters.Add(134353457, new CUdoValueParameter(this) { defaultConstID = 134353457, defaultConstNameLangID = 786, defaultConstUnit = "mm", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 6000.0, defaultConstConversionFactor = 0.1, communicationColumns = new string[] { "Identification_Main_VALVE_SEAT_DIAMETER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:6464 CVFriCoe
            // The unit "N\x002Fmm" reads "N/mm". The limit 1000 times factor 0.1 gives 100.
            m_parameters.Add(134353472, new CUdoValueParameter(this) { defaultConstID = 134353472, defaultConstNameLangID = 784, defaultConstUnit = "N\x002Fmm", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 1000.0, defaultConstConversionFactor = 0.1, communicationColumns = new string[] { "Identification_Main_FRICTION_COEFFICIENT_OF_PRESSURE_BALANCING_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:6465 CVFriCoeFacing
            // Shares the unit, limits and factor with the entry above; only the language ID and
            // communication column differ.
            m_parameters.Add(134353473, new CUdoValueParameter(this) { defaultConstID = 134353473, defaultConstNameLangID = 785, defaultConstUnit = "N\x002Fmm", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 1000.0, defaultConstConversionFactor = 0.1, communicationColumns = new string[] { "Identification_Main_FRICTION_COEFFICIENT_OF_FACING_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:6480 CVCVHighRange
            // The limit 655350 is ten times 65535, so multiplying it by factor 0.1 gives 65535.
            // The default is the string "10", inside the limits.
            m_parameters.Add(134353488, new CUdoValueParameter(this) { defaultConstID = 134353488, defaultConstNameLangID = 803, defaultConstDefaultValue = "10", defaultConstUnit = "bar", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 655350.0, defaultConstConversionFactor = 0.1, communicationColumns = new string[] { "Identification_Main_HIGHER_SIGNAL_PRESSURE_RANGE_VALUE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:6481 CVVSDN
            // Has the same 0..655350 limits and 0.1 factor as the entry above, but no unit and no
            // default.
            m_parameters.Add(134353489, new CUdoValueParameter(this) { defaultConstID = 134353489, defaultConstNameLangID = 783, defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 655350.0, defaultConstConversionFactor = 0.1, communicationColumns = new string[] { "Identification_Main_VALVE_SIZE_DN_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:6482 CKvs
            // The limit 1000000 times factor 0.01 gives 10000. The edit format "%.1lf" shows one
            // digit after the point.
            m_parameters.Add(134353490, new CUdoValueParameter(this) { defaultConstID = 134353490, defaultConstNameLangID = 796, defaultConstFormatEditValue = "%.1lf", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 1000000.0, defaultConstConversionFactor = 0.01, communicationColumns = new string[] { "Identification_Main_KVS_VALUE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:6483 CVOrderNumber
            // Accepts 0..int.MaxValue with no factor. The name comes from language ID 813.
            m_parameters.Add(134353491, new CUdoValueParameter(this) { defaultConstID = 134353491, defaultConstNameLangID = 813, defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 2.147483647E+09, communicationColumns = new string[] { "Identification_Main_ORDER_NUMBER_POSITION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:6544 CVCVLowRange
            // Uses the same limits and factor as the upper-range entry (655350 and 0.1, giving
            // 65535), but sets no default value.
            m_parameters.Add(134353520, new CUdoValueParameter(this) { defaultConstID = 134353520, defaultConstNameLangID = 802, defaultConstUnit = "bar", defaultFlags =(TParameterFlags)104, defaultConstMinValue = 0.0, defaultConstMaxValue = 655350.0, defaultConstConversionFactor = 0.1, communicationColumns = new string[] { "Identification_Main_LOWER_SIGNAL_PRESSURE_RANGE_VALUE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6560 CVArticleCode
            // This is the first of the text entries from here through the variant descriptions.
            // Each has its own class named after its hex ID, here 0x08021280, and a string-literal
            // default with no limits.
            m_parameters.Add(134353536, new CParameter0x08021280(this) { defaultConstID = 134353536, defaultConstNameLangID = 810, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_ARTICLE_CODE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6576 CTextField1
            // Text fields 1 to 5 use consecutive IDs 0x08021290..94 and consecutive language IDs
            // 777..781.
            m_parameters.Add(134353552, new CParameter0x08021290(this) { defaultConstID = 134353552, defaultConstNameLangID = 777, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_TEXT_FIELD_1_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6577 CTextField2
            // The second text field: class 0x08021291 and language ID 778, with the same
            // empty-literal default and flags 104.
            m_parameters.Add(134353553, new CParameter0x08021291(this) { defaultConstID = 134353553, defaultConstNameLangID = 778, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_TEXT_FIELD_2_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6578 CTextField3
            // The third text field, with language ID 779. No limits or unit are set for any of
            // these text entries.
            m_parameters.Add(134353554, new CParameter0x08021292(this) { defaultConstID = 134353554, defaultConstNameLangID = 779, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_TEXT_FIELD_3_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6579 CTextField4
            // The fourth text field: class 0x08021293 and language ID 780.
            m_parameters.Add(134353555, new CParameter0x08021293(this) { defaultConstID = 134353555, defaultConstNameLangID = 780, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_TEXT_FIELD_4_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6580 CTextField5
            // The fifth and last of the numbered text fields, with language ID 781.
            m_parameters.Add(134353556, new CParameter0x08021294(this) { defaultConstID = 134353556, defaultConstNameLangID = 781, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_TEXT_FIELD_5_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6581 CTextActuatorManufacturer
            // A text entry with language ID 797, continuing the consecutive IDs at 0x08021295.
            m_parameters.Add(134353557, new CParameter0x08021295(this) { defaultConstID = 134353557, defaultConstNameLangID = 797, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_ACTUATOR_MANUFACTURER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6582 CTextActuatorType
            // Takes its name from language ID 274, which the valve-type and accessories-type
            // entries also use. All three therefore show the same name and are told apart only by
            // ID and column.
            m_parameters.Add(134353558, new CParameter0x08021296(this) { defaultConstID = 134353558, defaultConstNameLangID = 274, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_TEXTFIELD_ACTUATOR_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6583 CTextValveManufacturer
            // A text entry with language ID 782, placed between the two type fields that share
            // language ID 274.
            m_parameters.Add(134353559, new CParameter0x08021297(this) { defaultConstID = 134353559, defaultConstNameLangID = 782, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_VALVE_MANUFACTURER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6584 CTextValveType
            // The second of the three entries that share language ID 274. It is a separate
            // parameter object with its own class, 0x08021298.
            m_parameters.Add(134353560, new CParameter0x08021298(this) { defaultConstID = 134353560, defaultConstNameLangID = 274, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_TEXTFIELD_VALVE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6585 CTextAccessoriesManufacturer
            // A text entry with language ID 806 and class 0x08021299.
            m_parameters.Add(134353561, new CParameter0x08021299(this) { defaultConstID = 134353561, defaultConstNameLangID = 806, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_MANUFACTURER_ACCESSORIES_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6586 CTextAccessoriesType
            // The last entry that uses language ID 274. Its class, 0x0802129a, uses lowercase hex
            // letters, as the class names do throughout.
            m_parameters.Add(134353562, new CParameter0x0802129a(this) { defaultConstID = 134353562, defaultConstNameLangID = 274, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_TEXTFIELD_ACCESSORIES_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6587 CTextPosConID
            // A text entry with language ID 839 and class 0x0802129b, ending the consecutive run
            // that started at 0x08021290.
            m_parameters.Add(134353563, new CParameter0x0802129b(this) { defaultConstID = 134353563, defaultConstNameLangID = 839, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_CONTROLLING_DEVICE_ID_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6592 CTextPosVariantDes
            // Starts a new sub-run at 0x080212a0 (134353568). The name comes from language ID
            // 2196.
            m_parameters.Add(134353568, new CParameter0x080212a0(this) { defaultConstID = 134353568, defaultConstNameLangID = 2196, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_VARIANT_ID_DEVICE_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:6593 CTextActuatorVariantDesc
            // The companion of the entry above, at 0x080212a1 with language ID 2197.
            m_parameters.Add(134353569, new CParameter0x080212a1(this) { defaultConstID = 134353569, defaultConstNameLangID = 2197, defaultConstDefaultValue = "", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_VARIANT_ID_ASSEMBLY_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoComboParam:6656 CBoolResetParameterinRun
            // A combo with range "0..1" taking its two choices from "Activity_Parameter", with no
            // default set.
            m_parameters.Add(134353664, new CUdoComboParameter(this) { defaultConstID = 134353664, defaultConstRangeString = "0..1", defaultConstNameLangID = 2216, defaultConstLinkedTableName = "Activity_Parameter", defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_RESET_RUNNING_ACTIVITY_FLAG_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:7168 CDGeneration
            // No limits are given, only factor 0.01; the default string "108" times 0.01 gives
            // 1.08. Its ID is 0x08021400.
            m_parameters.Add(134353920, new CUdoValueParameter(this) { defaultConstID = 134353920, defaultConstName = "Bootloader Version", defaultConstDefaultValue = "108", defaultFlags =(TParameterFlags)104, defaultConstConversionFactor = 0.01, communicationColumns = new string[] { "Identification_Main_BOOTLOADER_VERSION_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoTextParam:7169 CValueDri
            // This is the last entry that uses links[1]. Its default is String.Empty, and its
            // class is named after ID 0x08021401.
            m_parameters.Add(134353921, new CParameter0x08021401(this) { defaultConstID = 134353921, defaultConstName = "Bootloader String", defaultConstDefaultValue = String.Empty, defaultFlags =(TParameterFlags)104, communicationColumns = new string[] { "Identification_Main_BOOTLOADER_STRING_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[1] });
            #endregion

            #region Parameter   : UdoValParam:7680 AOccurrenceOfErrorEventDrv0
            // This is the first entry that uses links[2], at ID 0x08030000. The communication
            // column index 0 equals this ID minus 134414336. The default "-1" equals the minimum
            // −1, and the maximum is int.MaxValue.
            m_parameters.Add(134414336, new CUdoValueParameter(this) { defaultConstID = 134414336, defaultConstName = "Error_Event#0", defaultConstDefaultValue = "-1", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-1.0), defaultConstMaxValue = 2.147483647E+09, communicationColumns = new string[] { "EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_0_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[2] });
            #endregion

            #region Parameter   : UdoValParam:7681 AOccurrenceOfErrorEventDrv1
            // Event slot 1 (134414336 + 1). It has the same default, limits and flags as slot 0;
            // only the name and column index change.
            m_parameters.Add(134414337, new CUdoValueParameter(this) { defaultConstID = 134414337, defaultConstName = "Error_Event#1", defaultConstDefaultValue = "-1", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-1.0), defaultConstMaxValue = 2.147483647E+09, communicationColumns = new string[] { "EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_1_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[2] });
            #endregion

            #region Parameter   : UdoValParam:7682 AOccurrenceOfErrorEventDrv2
            // Event slot 2. The column suffix _2_ tracks the low part of the ID, so a new slot
            // needs both values moved together.
            m_parameters.Add(134414338, new CUdoValueParameter(this) { defaultConstID = 134414338, defaultConstName = "Error_Event#2", defaultConstDefaultValue = "-1", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-1.0), defaultConstMaxValue = 2.147483647E+09, communicationColumns = new string[] { "EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_2_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[2] });
            #endregion

            #region Parameter   : UdoValParam:7683 AOccurrenceOfErrorEventDrv3
            // Event slot 3, with the default and minimum of −1 and a maximum of 2.147483647E+09.
            m_parameters.Add(134414339, new CUdoValueParameter(this) { defaultConstID = 134414339, defaultConstName = "Error_Event#3", defaultConstDefaultValue = "-1", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-1.0), defaultConstMaxValue = 2.147483647E+09, communicationColumns = new string[] { "EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_3_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[2] });
            #endregion

            #region Parameter   : UdoValParam:7684 AOccurrenceOfErrorEventDrv4
            // Event slot 4, built exactly like the other slots apart from its index.
            m_parameters.Add(134414340, new CUdoValueParameter(this) { defaultConstID = 134414340, defaultConstName = "Error_Event#4", defaultConstDefaultValue = "-1", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-1.0), defaultConstMaxValue = 2.147483647E+09, communicationColumns = new string[] { "EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_4_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[2] });
            #endregion

            #region Parameter   : UdoValParam:7685 AOccurrenceOfErrorEventDrv5
            // Event slot 5 is the last entry added in this method, giving six error-event slots,
            // numbered 0 to 5.
            m_parameters.Add(134414341, new CUdoValueParameter(this) { defaultConstID = 134414341, defaultConstName = "Error_Event#5", defaultConstDefaultValue = "-1", defaultFlags =(TParameterFlags)104, defaultConstMinValue = (-1.0), defaultConstMaxValue = 2.147483647E+09, communicationColumns = new string[] { "EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_5_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[2] });
            #endregion
        }
        #endregion
    }
    #endregion
}
