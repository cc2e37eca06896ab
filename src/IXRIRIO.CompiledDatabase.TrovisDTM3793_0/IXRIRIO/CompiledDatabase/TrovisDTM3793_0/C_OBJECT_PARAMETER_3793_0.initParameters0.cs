/*
 * Fills the table's parameter map with one descriptor per pneumatic-module value, each built in an
 * object initializer and added under its numeric ID. Value parameters carry limits, unit, display
 * format, scaling factor and default text, while combo parameters carry a range string and the
 * name of a linked table instead. Every descriptor is given this table as owner, the same flag
 * value cast to TParameterFlags, the single device column it reads or writes, and a link read from
 * m_database.currentObjectParameterTable. That table must therefore be set, with entries at
 * indexes 0 and 1, before this method runs. The last entry differs in type and also carries
 * function IDs with argument resolvers.
 */
using System;

// Project.
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public partial class C_OBJECT_PARAMETER_3793_0
        : CBaseParameterTable
	{
		#region private member functions
		/// <summary>
		/// Registers every parameter of the pneumatic module in one pass. Each entry is keyed by
		/// its parameter ID (defaultConstID). Two link slots are used: entries whose device
		/// column starts with "PneumaticModulFactoryData_" point at
		/// currentObjectParameterTable.links[0], and entries whose column starts with
		/// "PneumaticModulData_" point at links[1]. Moving an entry to the other table means
		/// changing both its column prefix and its link index together, or reads and writes go to a
		/// table that has no such column.
		/// </summary>
		private void initParameters0()
		{ // C_OBJECT_PARAMETER_3793_0::initParameters0

			// The dictionary key and defaultConstID hold the same number in every entry here, so
			// change both together when renumbering. The ±16384 limits match those of the live
			// sine and cosine signal entries 50401280 and 50401281. No conversion factor or unit
			// is set on this entry.
			m_parameters.Add (50331648,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -16384.0,
					defaultConstMaxValue = 16384.0,
					defaultConstID = 50331648,
					defaultConstName = "AMR Sinus Offset",
					defaultConstComment = "Sin Offset (WE)",
					defaultConstDefaultValue = "",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_AMR_SINUS_OFFSET_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Cosine counterpart of the sine offset above, with the same ±16384 limits. The two
			// offsets use consecutive keys and separate columns, and neither is scaled.
			m_parameters.Add (50331649,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -16384.0,
					defaultConstMaxValue = 16384.0,
					defaultConstID = 50331649,
					defaultConstName = "AMR Cosinus Offset",
					defaultConstComment = "Cos Offset (WE)",
					defaultConstDefaultValue = "",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_AMR_COSINUS_OFFSET_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Factory noise band, 0..1000 with default text "3" and no conversion factor set. The
			// current noise band entry 50397184 repeats these limits and this default for the live
			// table.
			m_parameters.Add (50331650,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 1000.0,
					defaultConstID = 50331650,
					defaultConstName = "AMR Rauschband Werksabgleich",
					defaultConstDefaultValue = "3",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_AMR_NOISEBAND_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// First entry scaled by 0.01 and shown with the C-style format %.1lf, one decimal
			// place, so the raw 0..10000 range reads as 0.0..100.0 %. Unlike most of its
			// neighbours it sets no default string.
			m_parameters.Add (50331651,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50331651,
					defaultConstName = "IP-Wandler Offset (Werksabgleich)",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTING_IP_CONVERTER_OFFSET_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Upper limit and default text are both 4095, so a fresh value starts at the top of
			// its 0..4095 range. No factor or unit is set, and the short text in
			// defaultConstComment sits beside the full name.
			m_parameters.Add (50331652,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 4095.0,
					defaultConstID = 50331652,
					defaultConstName = "maximaler IP-Wandlerstrom",
					defaultConstComment = "max IP Strom",
					defaultConstDefaultValue = "4095",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_MAXIMUM_IP_CONVERTER_CURRENT_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Four aerate entries form a ladder of defaults inside the same -2000..2000 limits:
			// 750, 500 and 250 for the 75, 50 and 25 percent rungs, and 100 for the zero point. No
			// factor or unit is set on any rung.
			m_parameters.Add (50331653,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -2000.0,
					defaultConstMaxValue = 2000.0,
					defaultConstID = 50331653,
					defaultConstName = "AMR-Wert Belüften 75 prozent der Softwaredrossel",
					defaultConstDefaultValue = "750",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_AERATE_PNEUMATIC_CHOKE_STROKE_VALUE_75_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Middle rung of the aerate ladder. Its default 500 sits halfway between the 75 %
			// rung's 750 and the 25 % rung's 250, on the same -2000..2000 limits.
			m_parameters.Add (50331654,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -2000.0,
					defaultConstMaxValue = 2000.0,
					defaultConstID = 50331654,
					defaultConstName = "AMR-Wert Belüften 50 prozent der Softwaredrossel",
					defaultConstDefaultValue = "500",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_AERATE_PNEUMATIC_CHOKE_STROKE_VALUE_50_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Lowest percentage rung, default 250. Because the limits span both signs, the same
			// range serves these aerate values and the negative deaerate defaults further down.
			m_parameters.Add (50331655,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -2000.0,
					defaultConstMaxValue = 2000.0,
					defaultConstID = 50331655,
					defaultConstName = "AMR-Wert Belüften 25 prozent der Softwaredrossel",
					defaultConstDefaultValue = "250",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_AERATE_PNEUMATIC_CHOKE_STROKE_VALUE_25_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Aerate zero point, default 100. Its deaerate twin 50331660 defaults to -100, keeping
			// the zero points symmetric about 0 like the other rungs.
			m_parameters.Add (50331656,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -2000.0,
					defaultConstMaxValue = 2000.0,
					defaultConstID = 50331656,
					defaultConstName = "AMR-Wert Belüften Nullpunkt",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_AERATE_PNEUMATIC_CHOKE_STROKE_VALUE_ZERO_POINT_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// The deaerate ladder starts here and mirrors the aerate one with negated defaults:
			// -750 here against 750 for key 50331653. It uses the same -2000..2000 limits and the
			// DEAERATE column family.
			m_parameters.Add (50331657,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -2000.0,
					defaultConstMaxValue = 2000.0,
					defaultConstID = 50331657,
					defaultConstName = "AMR-Wert Entllüften 75 prozent der Softwaredrossel",
					defaultConstDefaultValue = "-750",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_DEAERATE_PNEUMATIC_CHOKE_STROKE_VALUE_75_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Deaerate 50 % rung, default -500, the negative of the aerate 50 % default held under
			// key 50331654.
			m_parameters.Add (50331658,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -2000.0,
					defaultConstMaxValue = 2000.0,
					defaultConstID = 50331658,
					defaultConstName = "AMR-Wert Entllüften 50 prozent der Softwaredrossel",
					defaultConstDefaultValue = "-500",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_DEAERATE_PNEUMATIC_CHOKE_STROKE_VALUE_50_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Deaerate 25 % rung, default -250. Its key is 4 above its aerate twin 50331655, the
			// same offset that each deaerate rung keeps to its aerate partner.
			m_parameters.Add (50331659,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -2000.0,
					defaultConstMaxValue = 2000.0,
					defaultConstID = 50331659,
					defaultConstName = "AMR-Wert Entllüften 25 prozent der Softwaredrossel",
					defaultConstDefaultValue = "-250",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_DEAERATE_PNEUMATIC_CHOKE_STROKE_VALUE_25_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Deaerate zero point, default -100. After this key the IDs jump from 50331660 to
			// 50331697, so the next block does not continue the sequence by one.
			m_parameters.Add (50331660,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -2000.0,
					defaultConstMaxValue = 2000.0,
					defaultConstID = 50331660,
					defaultConstName = "AMR-Wert Entllüften Nullpunkt",
					defaultConstDefaultValue = "-100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_DEAERATE_PNEUMATIC_CHOKE_STROKE_VALUE_ZERO_POINT_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Factory hysteresis characteristic points 1 to 4 share -1..10000 raw limits, the 0.01
			// factor and a one-decimal % display, so the range reads as -0.01..100.0 %. No default
			// string is given for any of them.
			m_parameters.Add (50331697,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50331697,
					defaultConstName = "Hysterese Kennlinienpunkt 1 ",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_CHARACTERISTIC_POINT1_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Point 2 differs from point 1 only in key, name and column. Its limits, factor,
			// format and unit are copied unchanged.
			m_parameters.Add (50331698,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50331698,
					defaultConstName = "Hysterese Kennlinienpunkt 2 ",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_CHARACTERISTIC_POINT2_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Point 3. The current-table entries 50397189..50397192 repeat points 1 to 4 with the
			// same limits, so both copies accept identical raw values.
			m_parameters.Add (50331699,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50331699,
					defaultConstName = "Hysterese Kennlinienpunkt 3 ",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_CHARACTERISTIC_POINT3_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Point 4 closes the set. Keys 50331697..50331700 run consecutively, one per point,
			// which keeps the point number and the key offset in step.
			m_parameters.Add (50331700,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50331700,
					defaultConstName = "Hysterese Kennlinienpunkt 4 ",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_CHARACTERISTIC_POINT4_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Factory minimum stroke on -3000..3000, with default text "3000" equal to the upper
			// limit itself. No unit or factor is set here.
			m_parameters.Add (50331701,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -3000.0,
					defaultConstMaxValue = 3000.0,
					defaultConstID = 50331701,
					defaultConstName = "AMR Minimaler Hub ",
					defaultConstDefaultValue = "3000",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_MIN_STROKE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Maximum stroke pairs with the minimum above: same -3000..3000 limits, and default
			// "-3000" at the lower limit. The live entries 50397193/50397194 and the currently
			// used 50401287/50401288 carry the same pair.
			m_parameters.Add (50331702,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -3000.0,
					defaultConstMaxValue = 3000.0,
					defaultConstID = 50331702,
					defaultConstName = "AMR Maximaler Hub ",
					defaultConstDefaultValue = "-3000",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_MAX_STROKE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Overall hysteresis uses the characteristic points' setup, with -1..10000 raw, factor
			// 0.01, format %.1lf and unit %. At that scale, 10000 reads as 100.0 %.
			m_parameters.Add (50331703,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50331703,
					defaultConstName = "Hysterese ",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_HYSTERESIS_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Positive slope keeps the -1..10000 limits but sets no factor, format or unit. Unlike
			// the hysteresis entries, its limits are therefore not paired with a 0.01 scale.
			m_parameters.Add (50331704,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstID = 50331704,
					defaultConstName = "positive Steigung (Hysteresekennlinie) ",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_SLOPE_POSITIVE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Negative slope mirrors the positive slope entry exactly, apart from key, name and
			// column. The pair sits at consecutive keys 50331704 and 50331705.
			m_parameters.Add (50331705,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstID = 50331705,
					defaultConstName = "negative Steigung (Hysteresekennlinie) ",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_SLOPE_NEGATIVE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Factory aerate Kp starts the controller-gain block at 50332160. With the 0.01
			// factor, its limits 50..10000 read as 0.5..100.0. Its default text is "100", and no
			// unit is set, unlike the % entries.
			m_parameters.Add (50332160,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 50.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50332160,
					defaultConstName = "Kp belüften (Werksabgleich)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTING_AERATE_KP_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Ki has a narrower raw range of 10..300, which is 0.1..3.0 after the 0.01 factor. It
			// still has the same default text "100" as Kp and Kd.
			m_parameters.Add (50332161,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 10.0,
					defaultConstMaxValue = 300.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50332161,
					defaultConstName = "Ki belüften  (Werksabgleich)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTING_AERATE_KI_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Kd has a lower limit of 0, below Kp's 50 and Ki's 10, so a zero derivative gain
			// passes the limits. Its upper limit of 10000 matches Kp.
			m_parameters.Add (50332162,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50332162,
					defaultConstName = "Kd belüften (Werksabgleich)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTING_AERATE_KD_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Deaerate Kp repeats the aerate Kp limits 50..10000 and its default. The deaerate
			// gain keys 50332163..50332165 sit three above their aerate counterparts.
			m_parameters.Add (50332163,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 50.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50332163,
					defaultConstName = "Kp entlüften (Werksabgleich)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTING_DEAERATE_KP_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Deaerate Ki, 10..300 raw like aerate Ki. The live-table copy 50397703 keeps the same
			// limits and default.
			m_parameters.Add (50332164,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 10.0,
					defaultConstMaxValue = 300.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50332164,
					defaultConstName = "Ki entlüften (Werksabgleich)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTING_DEAERATE_KI_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Deaerate Kd, 0..10000 raw. It completes the deaerate gain triple, which the current
			// table repeats at 50397702..50397704.
			m_parameters.Add (50332165,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50332165,
					defaultConstName = "Kd entlüften (Werksabgleich)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTING_DEAERATE_KD_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// The closed-loop gain for aerate shares Kp's 50..10000 limits, 0.01 factor and
			// default text "100", but writes to its own CLOSED_LOOP_GAIN column.
			m_parameters.Add (50332166,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 50.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50332166,
					defaultConstName = "Kreisverstärkung belüften (Werksabgleich)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTING_CLOSED_LOOP_GAIN_AERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Deaerate closed-loop gain, identical in limits and scaling to the aerate one. The
			// current-init pair lives at 50397705 and 50397706.
			m_parameters.Add (50332167,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 50.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50332167,
					defaultConstName = "Kreisverstärkung entlüften (Werksabgleich)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTING_CLOSED_LOOP_GAIN_DEAERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Factory zero point, -2000..8000 raw at factor 0.01, so -20.0..80.0 %, with default
			// text "5000", which is 50.0 % on that scale. Its current-init copy 50397186 keeps
			// this range, while the currently used zero point 50401290 allows 0..10000.
			m_parameters.Add (50332168,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -2000.0,
					defaultConstMaxValue = 8000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50332168,
					defaultConstName = "Nullpunkt (Werksabgleich)",
					defaultConstDefaultValue = "5000",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTING_ZERO_POINT_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// The reference radius takes 2147483647, which is int.MaxValue, as its upper limit, so
			// any non-negative signed 32-bit value passes. No unit, factor or default is set.
			m_parameters.Add (50332672,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 2147483647.0,
					defaultConstID = 50332672,
					defaultConstName = "AMR Referenz Radius",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_AMR_REFERENCE_RADIUS_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Aerate dead time in ms, 0..30000, which is up to 30 s, with no factor. The T63, T86
			// and T98 entries after it share these limits and unit.
			m_parameters.Add (50332673,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50332673,
					defaultConstName = "Totzeit belüften ",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_DEAD_TIME_AERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// T63 aerate adds defaultConstShortName "T63", a compact label beside the long name.
			// The dead-time entries have no short name.
			m_parameters.Add (50332674,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50332674,
					defaultConstName = "T63 belüften ",
					defaultConstShortName = "T63",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_TRANSIT_TIME_T63_AERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// T86 aerate, with the same 0..30000 ms limits. Its key runs one above T63, keeping
			// the four aerate timings at consecutive keys 50332673..50332676.
			m_parameters.Add (50332675,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50332675,
					defaultConstName = "T86 belüften ",
					defaultConstShortName = "T86",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_TRANSIT_TIME_T86_AERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// T98 aerate ends the aerate timing group. Each deaerate timing follows at a key four
			// higher than its aerate twin, so T98 deaerate is 50332680.
			m_parameters.Add (50332676,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50332676,
					defaultConstName = "T98 belüften ",
					defaultConstShortName = "T98",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_TRANSIT_TIME_T98_AERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Deaerate dead time, 0..30000 ms like its aerate twin at 50332673. Like that twin, it
			// has no short name.
			m_parameters.Add (50332677,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50332677,
					defaultConstName = "Totzeit entlüften ",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_DEAD_TIME_DEAERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// T63 deaerate reuses the short name "T63", so short names alone do not tell aerate
			// and deaerate apart. The key and the column do.
			m_parameters.Add (50332678,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50332678,
					defaultConstName = "T63 entlüften ",
					defaultConstShortName = "T63",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_TRANSIT_TIME_T63_DEAERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// T86 deaerate, with the same limits and unit as the other timings in this group.
			m_parameters.Add (50332679,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50332679,
					defaultConstName = "T86 entlüften ",
					defaultConstShortName = "T86",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_TRANSIT_TIME_T86_DEAERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// T98 deaerate closes the factory timing block. Live-table copies of all eight timings
			// follow at 50398208..50398215 with identical settings.
			m_parameters.Add (50332680,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50332680,
					defaultConstName = "T98 entlüften ",
					defaultConstShortName = "T98",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_TRANSIT_TIME_T98_DEAERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// The PCB serial number sets no limits, unit or default, so those fields keep whatever
			// CUdoValueParameter's constructor assigns.
			m_parameters.Add (50333184,
				new CUdoValueParameter(this)
				{
					defaultConstID = 50333184,
					defaultConstName = "Seriennummer der Leiterplatte",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_SERIAL_NUMBER_PCB_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Device serial number, configured like the PCB serial number: only ID, name, flags,
			// column and link are given.
			m_parameters.Add (50333185,
				new CUdoValueParameter(this)
				{
					defaultConstID = 50333185,
					defaultConstName = "Seriennummer",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_SERIAL_NUMBER_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// First combo parameter. Instead of numeric limits it carries the range string "0..1"
			// and the name of the linked table AMR_Sensor_Settings that goes with its values.
			m_parameters.Add (50333696,
				new CUdoComboParameter(this)
				{
					defaultConstRangeString = "0..1",
					defaultConstLinkedTableName = "AMR_Sensor_Settings",
					defaultConstID = 50333696,
					defaultConstName = "AMR-Abgleich vorhanden",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_AMR_SENSOR_SETTINGS_ALIGNMENT_EXISTENT_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Factory-settings-present flag, range "0..1", linked to
			// PneumaticRegulator_Settings_Status. The piston-initialized flag 50399233 names the
			// same linked table.
			m_parameters.Add (50333697,
				new CUdoComboParameter(this)
				{
					defaultConstRangeString = "0..1",
					defaultConstLinkedTableName = "PneumaticRegulator_Settings_Status",
					defaultConstID = 50333697,
					defaultConstName = "Werksabgleich Vorhanden",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_FACTORY_SETTINGS_EXISTENT_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Module identification allows "0..3", which is four values. Its name comes from
			// defaultConstNameLangID rather than a literal defaultConstName, and the comment
			// string carries its own label.
			m_parameters.Add (50333698,
				new CUdoComboParameter(this)
				{
					defaultConstRangeString = "0..3",
					defaultConstLinkedTableName = "Pneumatic_Module_Identification",
					defaultConstID = 50333698,
					defaultConstNameLangID = 181,
					defaultConstComment = "Code 8.6.2",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_MODULE_IDENTIFICATION_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// The hardware version sets only the 0.01 factor, with no limits or format. At that
			// factor, a raw 123 would scale to 1.23.
			m_parameters.Add (50333952,
				new CUdoValueParameter(this)
				{
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50333952,
					defaultConstName = "Hardware Version",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_HARDWARE_VERSION_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// Production release is a 0..1 combo tied to the JaNein linked table. Its key 50335744
			// is the last of the factory block before the jump to 50397184.
			m_parameters.Add (50335744,
				new CUdoComboParameter(this)
				{
					defaultConstRangeString = "0..1",
					defaultConstLinkedTableName = "JaNein",
					defaultConstID = 50335744,
					defaultConstName = "Produktionsfreigabe",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulFactoryData_PneuA_PRODUCTION_RELEASE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[0] // parameter-object link for pneumatic table
				});

			// First current-data entry: the column prefix and the link index both switch here.
			// Keys in this block start at 50397184, which is 65536 above the factory block's first
			// key 50331648. It has the same limits and default as the factory noise band 50331650.
			m_parameters.Add (50397184,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 1000.0,
					defaultConstID = 50397184,
					defaultConstName = "AMR Rauschband aktuell",
					defaultConstDefaultValue = "3",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_AMR_NOISEBAND_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current IP converter offset, configured like factory entry 50331651: 0..10000 raw,
			// factor 0.01, format %.1lf and unit %.
			m_parameters.Add (50397185,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397185,
					defaultConstName = "IP-Wandler Offset (aktuell)",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_IP_CONVERTER_OFFSET_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// The current-init zero point copies the factory zero point 50332168 exactly:
			// -2000..8000 raw, default text "5000", shown in %.
			m_parameters.Add (50397186,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -2000.0,
					defaultConstMaxValue = 8000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397186,
					defaultConstName = "Nullpunkt (aktuelle init)",
					defaultConstDefaultValue = "5000",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_INIT_ZERO_POINT_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Integral dead zone, 0..2000 raw, which is 0.0..20.0 % after the 0.01 factor. Its
			// default text "10" is 0.1 % on that scale. This method gives it no factory
			// counterpart.
			m_parameters.Add (50397187,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 2000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397187,
					defaultConstName = "Tote Zone des I-Anteils ",
					defaultConstDefaultValue = "10",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_DEAD_ZONE_INTEGRAL_PART_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Integral cut-off end position, 0..2500 raw, which is 0.0..25.0 % after scaling, with
			// default text "500", or 5.0 %. A separate combo 50399232 uses the same column name
			// with an ENABLE_ part added.
			m_parameters.Add (50397188,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 2500.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397188,
					defaultConstName = "Endlage der I-Anteilabschaltung",
					defaultConstDefaultValue = "500",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current characteristic point 1, with the same settings as factory key 50331697. Both
			// share the display name, so only key, column and link tell them apart.
			m_parameters.Add (50397189,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397189,
					defaultConstName = "Hysterese Kennlinienpunkt 1 ",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CHARACTERISTIC_POINT1_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current point 2, matching factory point 50331698 in limits, factor, format and unit.
			m_parameters.Add (50397190,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397190,
					defaultConstName = "Hysterese Kennlinienpunkt 2 ",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CHARACTERISTIC_POINT2_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current point 3, matching factory point 50331699 in limits, factor, format and unit.
			m_parameters.Add (50397191,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397191,
					defaultConstName = "Hysterese Kennlinienpunkt 3 ",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CHARACTERISTIC_POINT3_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current point 4, matching factory point 50331700. All four live points read
			// -0.01..100.0 % after the 0.01 factor.
			m_parameters.Add (50397192,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397192,
					defaultConstName = "Hysterese Kennlinienpunkt 4 ",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CHARACTERISTIC_POINT4_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live minimum stroke, with the factory entry's -3000..3000 limits and default "3000".
			m_parameters.Add (50397193,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -3000.0,
					defaultConstMaxValue = 3000.0,
					defaultConstID = 50397193,
					defaultConstName = "AMR Minimaler Hub ",
					defaultConstDefaultValue = "3000",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_MIN_STROKE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live maximum stroke, default "-3000". The currently used stroke pair
			// 50401287/50401288 repeats these values once more.
			m_parameters.Add (50397194,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -3000.0,
					defaultConstMaxValue = 3000.0,
					defaultConstID = 50397194,
					defaultConstName = "AMR Maximaler Hub ",
					defaultConstDefaultValue = "-3000",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_MAX_STROKE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live overall hysteresis, with the same raw limits, factor and unit as factory entry
			// 50331703.
			m_parameters.Add (50397195,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397195,
					defaultConstName = "Hysterese ",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_HYSTERESIS_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live positive slope, unscaled -1..10000 like its factory twin 50331704.
			m_parameters.Add (50397196,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstID = 50397196,
					defaultConstName = "positive Steigung (Hysteresekennlinie) ",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_SLOPE_POSITIVE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live negative slope, unscaled -1..10000 like factory entry 50331705.
			m_parameters.Add (50397197,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -1.0,
					defaultConstMaxValue = 10000.0,
					defaultConstID = 50397197,
					defaultConstName = "negative Steigung (Hysteresekennlinie) ",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_SLOPE_NEGATIVE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Piston friction, 0..10000 raw at factor 0.01, so 0.0..100.0 %. No factory copy
			// exists in this method, and no default is set.
			m_parameters.Add (50397696,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397696,
					defaultConstName = "Kolbenreibung",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_PISTON_VALVE_FRICTION_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Counter capped at 65535, the largest unsigned 16-bit value, so every 16-bit reading
			// fits within the limits. No factor or unit is set.
			m_parameters.Add (50397697,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 65535.0,
					defaultConstID = 50397697,
					defaultConstName = "Verstopfungszähler",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CONSTIPATION_COUNTER_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Second 16-bit counter with the same 0..65535 limits. Its key 50397698 follows the
			// first counter directly.
			m_parameters.Add (50397698,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 65535.0,
					defaultConstID = 50397698,
					defaultConstName = "Hustenzähler",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_COUGH_COUNTER_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current-init aerate Kp, with the same 50..10000 limits, 0.01 factor and default text
			// "100" as factory entry 50332160.
			m_parameters.Add (50397699,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 50.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397699,
					defaultConstName = "Kp belüften (aktuelle init)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_INIT_AERATE_KP_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current-init aerate Ki, 10..300 raw, which is 0.1..3.0 after scaling, matching
			// factory entry 50332161.
			m_parameters.Add (50397700,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 10.0,
					defaultConstMaxValue = 300.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397700,
					defaultConstName = "Ki belüften (aktuelle init)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_INIT_AERATE_KI_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current-init aerate Kd, 0..10000 raw, matching factory entry 50332162.
			m_parameters.Add (50397701,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397701,
					defaultConstName = "Kd belüften(aktuelle init)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_INIT_AERATE_KD_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current-init deaerate Kp, 50..10000 raw, matching factory entry 50332163.
			m_parameters.Add (50397702,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 50.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397702,
					defaultConstName = "Kp entlüften (aktuelle init)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_INIT_DEAERATE_KP_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current-init deaerate Ki, 10..300 raw, like factory entry 50332164.
			m_parameters.Add (50397703,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 10.0,
					defaultConstMaxValue = 300.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397703,
					defaultConstName = "Ki entlüften (aktuelle init)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_INIT_DEAERATE_KI_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current-init deaerate Kd, 0..10000 raw, like factory entry 50332165.
			m_parameters.Add (50397704,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397704,
					defaultConstName = "Kd entlüften (aktuelle init)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_INIT_DEAERATE_KD_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current-init aerate closed-loop gain, with the same settings as factory entry
			// 50332166.
			m_parameters.Add (50397705,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 50.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397705,
					defaultConstName = "Kreisverstärkung belüften (aktuelle Init)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_INIT_CLOSED_LOOP_GAIN_AERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Current-init deaerate closed-loop gain, with the same settings as factory entry
			// 50332167.
			m_parameters.Add (50397706,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 50.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50397706,
					defaultConstName = "Kreisverstärkung entlüften (aktuelle Init)",
					defaultConstDefaultValue = "100",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_INIT_CLOSED_LOOP_GAIN_DEAERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live timing block starts with aerate dead time, 0..30000 ms like factory entry
			// 50332673. The eight live timings occupy keys 50398208..50398215.
			m_parameters.Add (50398208,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50398208,
					defaultConstName = "Totzeit belüften ",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_DEAD_TIME_AERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live T63 aerate, short name "T63", 0..30000 ms.
			m_parameters.Add (50398209,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50398209,
					defaultConstName = "T63 belüften ",
					defaultConstShortName = "T63",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_TRANSIT_TIME_T63_AERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live T86 aerate, short name "T86", with the same limits.
			m_parameters.Add (50398210,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50398210,
					defaultConstName = "T86 belüften ",
					defaultConstShortName = "T86",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_TRANSIT_TIME_T86_AERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live T98 aerate, which ends the aerate half of the live timings.
			m_parameters.Add (50398211,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50398211,
					defaultConstName = "T98 belüften ",
					defaultConstShortName = "T98",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_TRANSIT_TIME_T98_AERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live deaerate dead time, 0..30000 ms, with no short name, like its factory twin.
			m_parameters.Add (50398212,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50398212,
					defaultConstName = "Totzeit entlüften ",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_DEAD_TIME_DEAERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live T63 deaerate, sharing the short name "T63" with the aerate entry.
			m_parameters.Add (50398213,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50398213,
					defaultConstName = "T63 entlüften ",
					defaultConstShortName = "T63",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_TRANSIT_TIME_T63_DEAERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live T86 deaerate, with the same settings as the factory entry 50332679.
			m_parameters.Add (50398214,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50398214,
					defaultConstName = "T86 entlüften ",
					defaultConstShortName = "T86",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_TRANSIT_TIME_T86_DEAERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live T98 deaerate, the last of the timing entries.
			m_parameters.Add (50398215,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 30000.0,
					defaultConstID = 50398215,
					defaultConstName = "T98 entlüften ",
					defaultConstShortName = "T98",
					defaultConstUnit = "ms",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_TRANSIT_TIME_T98_DEAERATE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Lower end position counter, with an upper limit of 4294967295, the largest unsigned
			// 32-bit value, so any 32-bit count fits. No factor or unit is set.
			m_parameters.Add (50398720,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 4294967295.0,
					defaultConstID = 50398720,
					defaultConstName = "Unterer Endlagenzähler",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_LOWER_END_POSITION_COUNTER_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Double-stroke counter, with the same unsigned 32-bit ceiling.
			m_parameters.Add (50398721,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 4294967295.0,
					defaultConstID = 50398721,
					defaultConstName = "Doppelhubzähler",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_DOUBLE_STROKE_COUNTER_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Upper end position counter, with the same ceiling. The three counters sit at
			// consecutive keys 50398720..50398722.
			m_parameters.Add (50398722,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 4294967295.0,
					defaultConstID = 50398722,
					defaultConstName = "Oberer Endlagenzähler",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_UPPER_END_POSITION_COUNTER_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// A 0..1 combo tied to the Regulator_Enable_Function_Block linked table. Its column
			// name extends that of the end position entry 50397188 with ENABLE_.
			m_parameters.Add (50399232,
				new CUdoComboParameter(this)
				{
					defaultConstRangeString = "0..1",
					defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
					defaultConstID = 50399232,
					defaultConstName = "I-Anteils in den Endlagen",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_ENABLE_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// The piston-initialized flag shares the PneumaticRegulator_Settings_Status linked
			// table with factory flag 50333697, so both draw their values from the same linked
			// table.
			m_parameters.Add (50399233,
				new CUdoComboParameter(this)
				{
					defaultConstRangeString = "0..1",
					defaultConstLinkedTableName = "PneumaticRegulator_Settings_Status",
					defaultConstID = 50399233,
					defaultConstName = "Kolbeninitialisierung vorhanden",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_PISTON_VALVE_INITIALIZED_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live sine signal, with the ±16384 limits of the factory sine offset 50331648, short
			// name "Sin" and comment "SinSignal".
			m_parameters.Add (50401280,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -16384.0,
					defaultConstMaxValue = 16384.0,
					defaultConstID = 50401280,
					defaultConstName = "AMR Sinus Signal",
					defaultConstShortName = "Sin",
					defaultConstComment = "SinSignal",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_AMR_SINUS_ANGLE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Live cosine signal, ±16384 like the cosine offset 50331649. It sets a short name but
			// no comment, unlike the sine entry.
			m_parameters.Add (50401281,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -16384.0,
					defaultConstMaxValue = 16384.0,
					defaultConstID = 50401281,
					defaultConstName = "AMR Cosinus Signal",
					defaultConstShortName = "Cos",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_AMR_COSINUS_ANGLE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Scaled piston position, ±11500 raw at factor 0.01, so ±115.0 %, with short name
			// "PV".
			m_parameters.Add (50401282,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -11500.0,
					defaultConstMaxValue = 11500.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50401282,
					defaultConstName = "Kolbenposition PV (Skaliert)",
					defaultConstShortName = "PV",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_PISTON_VALVE_POSITION_PV_SCALED_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// The manipulated variable has a ±10000 raw range, ±100.0 % after scaling, which is
			// narrower than the ±115.0 % of position and setpoint.
			m_parameters.Add (50401283,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -10000.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50401283,
					defaultConstName = "Stellgröße des IP-Wandler MV",
					defaultConstShortName = "MV",
					defaultConstComment = "MV",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_IP_MANIPULATED_VARIABLE_MV_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// This entry has the
			// same ±115.0 % span as the piston position, so setpoint and position can be compared
			// on one scale.
			m_parameters.Add (50401285,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -11500.0,
					defaultConstMaxValue = 11500.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50401285,
					defaultConstName = "Sollwert w",
					defaultConstShortName = "SP",
					defaultConstComment = "w",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_SETPOINT_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Control deviation, ±12000 raw, which is ±120.0 % after scaling, a wider band than
			// the ±115.0 % of setpoint and position.
			m_parameters.Add (50401286,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -12000.0,
					defaultConstMaxValue = 12000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50401286,
					defaultConstName = "Regelabweichung CD",
					defaultConstShortName = "CD",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CONTROL_DEVIATION_CD_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Currently used minimum stroke, with -3000..3000 and default "3000" like the
			// init-value entries 50331701 and 50397193. Its comment text states that it can differ
			// from them.
			m_parameters.Add (50401287,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -3000.0,
					defaultConstMaxValue = 3000.0,
					defaultConstID = 50401287,
					defaultConstName = "AMR Minimaler Hub (aktuell Verwendet)",
					defaultConstComment = "Kann je nach Softwaredrossel von den Initwerten abweichen",
					defaultConstDefaultValue = "3000",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_USED_MIN_STROKE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Currently used maximum stroke, default "-3000", the counterpart of entries 50331702
			// and 50397194.
			m_parameters.Add (50401288,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = -3000.0,
					defaultConstMaxValue = 3000.0,
					defaultConstID = 50401288,
					defaultConstName = "AMR Maximaler Hub (aktuell Verwendet)",
					defaultConstComment = "Kann je nach Softwaredrossel von den Initwerten abweichen",
					defaultConstDefaultValue = "-3000",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_USED_MAX_STROKE_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Initialization progress, 0..100 with unit % but no conversion factor. This differs
			// from the other % entries, which pair their limits with a 0.01 factor.
			m_parameters.Add (50401289,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 100.0,
					defaultConstID = 50401289,
					defaultConstName = "Fortschritt der Kolben-Initialisierung",
					defaultConstComment = "Init Fortschritt",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_PISTONVALVE_INITIALIZATION_PROGRESS_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Currently used zero point, 0..10000 raw at 0.01, so 0.0..100.0 %, against
			// -20.0..80.0 % for the init zero points. Its default text is "5000".
			m_parameters.Add (50401290,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 10000.0,
					defaultConstFormatEditValue = "%.1lf",
					defaultConstConversionFactor = 0.01,
					defaultConstID = 50401290,
					defaultConstName = "aktuell Verwendeter Nullpunkt",
					defaultConstDefaultValue = "5000",
					defaultConstUnit = "%",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_CURRENT_USED_ZERO_POINT_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// EEPROM retries counter with no limits, unit or default, so those keep
			// CUdoValueParameter's constructor values.
			m_parameters.Add (50401792,
				new CUdoValueParameter(this)
				{
					defaultConstID = 50401792,
					defaultConstName = "Zähler EEPROM RETRIES_REQUIRED",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_EEPROM_RETRIES_REQUIRED_COUNTER_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// EEPROM rollback counter, set up in the same minimal way.
			m_parameters.Add (50401793,
				new CUdoValueParameter(this)
				{
					defaultConstID = 50401793,
					defaultConstName = "Zähler EEPROM TRANSACTION_ROLLBACK",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_EEPROM_TRANSACTION_ROLLBACK_COUNTER_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// EEPROM repaired-block counter, the third of the minimal counters at keys
			// 50401792..50401794.
			m_parameters.Add (50401794,
				new CUdoValueParameter(this)
				{
					defaultConstID = 50401794,
					defaultConstName = "Zähler EEPROM BLOCK_REPAIRED",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_EEPROM_BLOCK_REPAIRED_COUNTER_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// Hardware variant, 0..65535 with no factor. This differs from the factory hardware
			// version 50333952, which carries a 0.01 factor.
			m_parameters.Add (50401795,
				new CUdoValueParameter(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 65535.0,
					defaultConstID = 50401795,
					defaultConstName = "Hardware Variant",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_HARDWARE_VARIANT_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1] // parameter-object link for pneumatic table
				});

			// The only entry built as CParameter0x03011204 instead of a plain value type. Beyond
			// the usual fields it sets functionIDs and functionCallParameters, laid out in
			// parallel: both arrays have length two. Each resolver row holds three
			// CIntLinkResolver objects built over m_database, with the same arguments in both
			// rows.
			m_parameters.Add (50401796,
				new CParameter0x03011204(this)
				{
					defaultConstMinValue = 0.0,
					defaultConstMaxValue = 65535.0,
					defaultConstID = 50401796,
					defaultConstName = "Firmware Version",
					defaultFlags =(TParameterFlags)104,
					communicationColumns = new string[] { "PneumaticModulData_PneuA_FIRMWARE_VERSION_ID" },
					objectParameterLink = m_database.currentObjectParameterTable.links[1], // parameter-object link for pneumatic table
					functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database), new CIntLinkResolver(2, m_database), new CIntLinkResolver(2, m_database) },
						new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database), new CIntLinkResolver(2, m_database), new CIntLinkResolver(2, m_database) }
					},
					functionIDs = new int[] { 102, 102 }
				});

		} // C_OBJECT_PARAMETER_3793_0::initParameters0
		#endregion // of private member functions

	}; // C_OBJECT_PARAMETER_3793_0
} // namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
