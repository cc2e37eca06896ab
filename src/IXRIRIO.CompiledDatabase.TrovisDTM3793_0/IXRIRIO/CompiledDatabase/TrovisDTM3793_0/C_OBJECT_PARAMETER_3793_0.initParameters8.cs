/*
 * Adds 100 parameter definitions to m_parameters, each keyed by its numeric ID and built with an
 * object initializer that sets its default metadata (ID, name or language-text ID, range, default
 * value, flags), the one communication column it is bound to, and the object-parameter link it
 * belongs to. Twelve identification entries are attached to link 9 and 88 event-log and
 * thread-statistics entries to link 10. Each link is read from
 * m_database.currentObjectParameterTable.links while the method runs, so that table must already
 * hold entries at indices 9 and 10 when it is called. The method returns nothing and changes no
 * state other than adding to m_parameters.
 */
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    #region Using directives
    using IXRIRIO.Common;
    using IXRIRIO.Common.UserInterface;
    using IXRIRIO.CoreObjects;
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.Udo.BaseInterfacesAndTypes;
    using IXRIRIO.Udo.Kernel;
    using IXRIRIO.Udo.Kernel.DataModel;
    using System;
    using System.Xml.Serialization;
    using System.Resources;
    using System.Diagnostics;
    #endregion

    /// <summary>
    /// Class representing the definition of the parameters (scaling and id).
    /// </summary>
    public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
    {
        /// <summary>
        /// Registers the identification entries (link 9) and the event-log entries (link 10) of
        /// this table. Each entry's key is repeated as its defaultConstID, and the number in each
        /// CParameter0x… class name is that same ID in hex; for example, 134353557 is 0x08021295.
        /// Changing an ID therefore means changing the key, the defaultConstID, the class name and
        /// everything that looks it up. All entries here carry Visible | Read |
        /// Write (104).
        /// </summary>
        private void initParameters8()
        {
            // First identification entry. Like the other eight identification strings, it pairs a
            // per-ID subclass with an empty default and sets defaultConstNameLangID instead of a
            // literal name, so its label is a language-text number (797 here), not text. The link
            // is fetched from the database table for every entry, so all entries on link 9 get
            // whatever object sits at index 9 when this method runs; if links at that index is
            // missing, building the first entry fails and nothing after it is added.
            m_parameters.Add(134353557,
			new CParameter0x08021295(this) {
				defaultConstID=134353557,
				defaultConstNameLangID=797,
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_ACTUATOR_MANUFACTURER_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// Key 134353558 is 0x08021296, one above the previous entry,
									// matching the class suffix. Language text 274 is shared with
									// the valve and accessories textfield entries, so all three
									// get the same label; an entry that needs its own label needs
									// a different language ID here.
									m_parameters.Add(134353558,
			new CParameter0x08021296(this) {
				defaultConstID=134353558,
				defaultConstNameLangID=274,
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_TEXTFIELD_ACTUATOR_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// 0x08021297 = 134353559. The manufacturer entries each carry
									// a distinct language ID (797, 782, 806), while their paired
									// textfield entries all reuse 274.
									m_parameters.Add(134353559,
			new CParameter0x08021297(this) {
				defaultConstID=134353559,
				defaultConstNameLangID=782,
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_VALVE_MANUFACTURER_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// 0x08021298 = 134353560; the third entry that reuses language
									// text 274. Its column ends in TEXTFIELD_VALVE_ID, pairing it
									// with the valve manufacturer entry just above.
									m_parameters.Add(134353560,
			new CParameter0x08021298(this) {
				defaultConstID=134353560,
				defaultConstNameLangID=274,
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_TEXTFIELD_VALVE_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// 0x08021299 = 134353561. The manufacturer/textfield pairs
									// alternate: odd keys here are manufacturer entries, even keys
									// the textfield that follows.
									m_parameters.Add(134353561,
			new CParameter0x08021299(this) {
				defaultConstID=134353561,
				defaultConstNameLangID=806,
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_MANUFACTURER_ACCESSORIES_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// 0x0802129a = 134353562. The class suffix is written in
									// lowercase hex, so a new class name for a key must use the
									// same spelling as the key in hex (a, b, c..., not A, B, C).
									m_parameters.Add(134353562,
			new CParameter0x0802129a(this) {
				defaultConstID=134353562,
				defaultConstNameLangID=274,
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_TEXTFIELD_ACCESSORIES_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// 0x0802129b = 134353563, the last key of this consecutive
									// run; language ID 839 is used only here.
									m_parameters.Add(134353563,
			new CParameter0x0802129b(this) {
				defaultConstID=134353563,
				defaultConstNameLangID=839,
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_CONTROLLING_DEVICE_ID_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// The key jumps from 134353563 to 134353568 (0x0802129b to
									// 0x080212a0), so 0x0802129c to 0x0802129f are not registered
									// in this method and a key cannot be found by counting entries
									// from the start. Language IDs 2196 and 2197 belong to the two
									// variant-ID entries.
									m_parameters.Add(134353568,
			new CParameter0x080212a0(this) {
				defaultConstID=134353568,
				defaultConstNameLangID=2196,
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_VARIANT_ID_DEVICE_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// 0x080212a1 = 134353569, one above the device-variant entry;
									// its language ID 2197 is likewise one above that entry's
									// 2196.
									m_parameters.Add(134353569,
			new CParameter0x080212a1(this) {
				defaultConstID=134353569,
				defaultConstNameLangID=2197,
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_VARIANT_ID_ASSEMBLY_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// Unlike its neighbours, this entry uses the shared
									// CUdoComboParameter class rather than a per-ID subclass, so
									// no CParameter0x08021300 class is involved; 134353664 is
									// 0x08021300, 96 above the previous key. It sets a range
									// string "0..1" and a linked table name instead of a default
									// value, and like the other identification entries it names
									// itself by language ID (2216).
									m_parameters.Add(134353664,
			new CUdoComboParameter(this) {
				defaultConstID=134353664,
				defaultConstNameLangID=2216,
				defaultConstRangeString="0..1",defaultConstLinkedTableName = "Activity_Parameter",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_RESET_RUNNING_ACTIVITY_FLAG_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// First entry with a literal defaultConstName instead of a
									// language ID. The raw range is 107 to 109 and the default
									// "107" sits on the lower bound. If the conversion factor
									// multiplies the raw value, 107, 108 and 109 read as 1.07,
									// 1.08 and 1.09. The default is written as a string even
									// though the bounds are numbers.
									m_parameters.Add(134353920,
			new CUdoValueParameter(this) {
				defaultConstID=134353920,
				defaultConstName=@"Bootloader Version",
				defaultConstMinValue=107, defaultConstMaxValue=109, defaultConstConversionFactor=0.01, defaultConstDefaultValue="107",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_BOOTLOADER_VERSION_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// 0x08021401 = 134353921, one above the version entry at
									// 0x08021400 (134353920). This is the last entry on link 9;
									// every later entry uses link 10.
									m_parameters.Add(134353921,
			new CParameter0x08021401(this) {
				defaultConstID=134353921,
				defaultConstName=@"Bootloader String",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"Identification_Main_BOOTLOADER_STRING_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(9)],
			}
			);
									// Event-log entries start here. Columns switch to the
									// EventLog_Main_ prefix at the same point as the link switches
									// from 9 to 10. Error_Event#0 is 0x08030000 = 134414336, and
									// slot n of the eight error-event slots is that key plus n.
									// The minimum is -1 so the default "-1" lies inside the range;
									// the maximum 2147483647 is Int32.MaxValue.
									m_parameters.Add(134414336,
			new CUdoValueParameter(this) {
				defaultConstID=134414336,
				defaultConstName=@"Error_Event#0",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_0_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Slot 1 of the error events: 134414336 + 1 = 134414337, with
									// the same range and default as slot 0. Only the key, ID, name
									// suffix and column suffix change between slots.
									m_parameters.Add(134414337,
			new CUdoValueParameter(this) {
				defaultConstID=134414337,
				defaultConstName=@"Error_Event#1",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_1_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414338,
			new CUdoValueParameter(this) {
				defaultConstID=134414338,
				defaultConstName=@"Error_Event#2",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_2_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414339,
			new CUdoValueParameter(this) {
				defaultConstID=134414339,
				defaultConstName=@"Error_Event#3",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_3_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Slot 4: 0x08030004 = 134414340. The slot number is repeated
									// in three places (name after '#', column after EVENT_, and
									// the low digit of the ID), which must agree when entries are
									// edited.
									m_parameters.Add(134414340,
			new CUdoValueParameter(this) {
				defaultConstID=134414340,
				defaultConstName=@"Error_Event#4",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_4_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414341,
			new CUdoValueParameter(this) {
				defaultConstID=134414341,
				defaultConstName=@"Error_Event#5",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_5_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414342,
			new CUdoValueParameter(this) {
				defaultConstID=134414342,
				defaultConstName=@"Error_Event#6",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_6_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Error_Event#7 = 0x08030007 = 134414343 closes the eight
									// slots. The next group starts 249 keys later, at 0x08030100.
									m_parameters.Add(134414343,
			new CUdoValueParameter(this) {
				defaultConstID=134414343,
				defaultConstName=@"Error_Event#7",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_7_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Error subtypes use base 0x08030100 = 134414592, 256 above
									// the error-event base, with the same slot layout and the same
									// -1 range and default. Slot n of the event group and slot n
									// of the subtype group differ in ID by exactly 256.
									m_parameters.Add(134414592,
			new CUdoValueParameter(this) {
				defaultConstID=134414592,
				defaultConstName=@"Error_SubType#0",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_0_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414593,
			new CUdoValueParameter(this) {
				defaultConstID=134414593,
				defaultConstName=@"Error_SubType#1",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_1_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414594,
			new CUdoValueParameter(this) {
				defaultConstID=134414594,
				defaultConstName=@"Error_SubType#2",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_2_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Slot 3: 134414592 + 3 = 134414595 (0x08030103).
									m_parameters.Add(134414595,
			new CUdoValueParameter(this) {
				defaultConstID=134414595,
				defaultConstName=@"Error_SubType#3",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_3_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414596,
			new CUdoValueParameter(this) {
				defaultConstID=134414596,
				defaultConstName=@"Error_SubType#4",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_4_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414597,
			new CUdoValueParameter(this) {
				defaultConstID=134414597,
				defaultConstName=@"Error_SubType#5",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_5_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414598,
			new CUdoValueParameter(this) {
				defaultConstID=134414598,
				defaultConstName=@"Error_SubType#6",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_6_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Error_SubType#7 = 0x08030107 = 134414599, the last subtype
									// slot.
									m_parameters.Add(134414599,
			new CUdoValueParameter(this) {
				defaultConstID=134414599,
				defaultConstName=@"Error_SubType#7",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_7_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Error counts use base 0x08030200 = 134414848. Their range is
									// 0 to 65535, the largest unsigned 16-bit value. Unlike the
									// event and subtype slots they set no defaultConstDefaultValue
									// and their minimum is 0, not -1.
									m_parameters.Add(134414848,
			new CUdoValueParameter(this) {
				defaultConstID=134414848,
				defaultConstName=@"Error_Count#0",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_0_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414849,
			new CUdoValueParameter(this) {
				defaultConstID=134414849,
				defaultConstName=@"Error_Count#1",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_1_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414850,
			new CUdoValueParameter(this) {
				defaultConstID=134414850,
				defaultConstName=@"Error_Count#2",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_2_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414851,
			new CUdoValueParameter(this) {
				defaultConstID=134414851,
				defaultConstName=@"Error_Count#3",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_3_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Slot 4: 134414848 + 4 = 134414852 (0x08030204).
									m_parameters.Add(134414852,
			new CUdoValueParameter(this) {
				defaultConstID=134414852,
				defaultConstName=@"Error_Count#4",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_4_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414853,
			new CUdoValueParameter(this) {
				defaultConstID=134414853,
				defaultConstName=@"Error_Count#5",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_5_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134414854,
			new CUdoValueParameter(this) {
				defaultConstID=134414854,
				defaultConstName=@"Error_Count#6",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_6_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Error_Count#7 = 0x08030207 = 134414855, the last count slot.
									m_parameters.Add(134414855,
			new CUdoValueParameter(this) {
				defaultConstID=134414855,
				defaultConstName=@"Error_Count#7",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_7_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Error times use base 0x08030300 = 134415104. Although
									// numeric, they use per-ID subclasses (CParameter0x08030300
									// onward) and set two extra arrays that pair by index:
									// functionIDs lists function 8 twice, and
									// functionCallParameters gives each of those two calls an
									// empty resolver list. Adding or removing a call means
									// changing both arrays together so their lengths stay equal.
									m_parameters.Add(134415104,
			new CParameter0x08030300(this) {
				defaultConstID=134415104,
				defaultConstName=@"Error_Time#0",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_0_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									// Slot 1: 0x08030301 = 134415105. The class suffix, key and
									// defaultConstID must match, as for the identification
									// strings.
									m_parameters.Add(134415105,
			new CParameter0x08030301(this) {
				defaultConstID=134415105,
				defaultConstName=@"Error_Time#1",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_1_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									m_parameters.Add(134415106,
			new CParameter0x08030302(this) {
				defaultConstID=134415106,
				defaultConstName=@"Error_Time#2",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_2_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									m_parameters.Add(134415107,
			new CParameter0x08030303(this) {
				defaultConstID=134415107,
				defaultConstName=@"Error_Time#3",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_3_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									// Slot 4: 0x08030304 = 134415108. The function setup is the
									// same for every time slot, error or warning.
									m_parameters.Add(134415108,
			new CParameter0x08030304(this) {
				defaultConstID=134415108,
				defaultConstName=@"Error_Time#4",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_4_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									m_parameters.Add(134415109,
			new CParameter0x08030305(this) {
				defaultConstID=134415109,
				defaultConstName=@"Error_Time#5",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_5_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									m_parameters.Add(134415110,
			new CParameter0x08030306(this) {
				defaultConstID=134415110,
				defaultConstName=@"Error_Time#6",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_6_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									// Error_Time#7 = 0x08030307 = 134415111, the last error-time
									// slot and the last of the 32 error entries.
									m_parameters.Add(134415111,
			new CParameter0x08030307(this) {
				defaultConstID=134415111,
				defaultConstName=@"Error_Time#7",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_7_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									// Warning entries repeat the error layout field for field,
									// 0x1000 (4096) higher. Warning_Event#0 = 134414336 + 4096 =
									// 134418432 = 0x08031000. Events, subtypes and times again use
									// min -1 or 0 as in the error block, so a change to an error
									// group usually needs the same change in the matching warning
									// group.
									m_parameters.Add(134418432,
			new CUdoValueParameter(this) {
				defaultConstID=134418432,
				defaultConstName=@"Warning_Event#0",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_0_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418433,
			new CUdoValueParameter(this) {
				defaultConstID=134418433,
				defaultConstName=@"Warning_Event#1",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_1_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418434,
			new CUdoValueParameter(this) {
				defaultConstID=134418434,
				defaultConstName=@"Warning_Event#2",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_2_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Slot 3: 134418432 + 3 = 134418435 (0x08031003).
									m_parameters.Add(134418435,
			new CUdoValueParameter(this) {
				defaultConstID=134418435,
				defaultConstName=@"Warning_Event#3",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_3_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418436,
			new CUdoValueParameter(this) {
				defaultConstID=134418436,
				defaultConstName=@"Warning_Event#4",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_4_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418437,
			new CUdoValueParameter(this) {
				defaultConstID=134418437,
				defaultConstName=@"Warning_Event#5",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_5_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418438,
			new CUdoValueParameter(this) {
				defaultConstID=134418438,
				defaultConstName=@"Warning_Event#6",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_6_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Warning_Event#7 = 0x08031007 = 134418439, the last
									// warning-event slot.
									m_parameters.Add(134418439,
			new CUdoValueParameter(this) {
				defaultConstID=134418439,
				defaultConstName=@"Warning_Event#7",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_7_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Warning subtypes use base 0x08031100 = 134418688, 256 above
									// the warning-event base, just as the error subtypes sit 256
									// above the error events.
									m_parameters.Add(134418688,
			new CUdoValueParameter(this) {
				defaultConstID=134418688,
				defaultConstName=@"Warning_SubType#0",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_0_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418689,
			new CUdoValueParameter(this) {
				defaultConstID=134418689,
				defaultConstName=@"Warning_SubType#1",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_1_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418690,
			new CUdoValueParameter(this) {
				defaultConstID=134418690,
				defaultConstName=@"Warning_SubType#2",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_2_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418691,
			new CUdoValueParameter(this) {
				defaultConstID=134418691,
				defaultConstName=@"Warning_SubType#3",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_3_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Slot 4: 134418688 + 4 = 134418692 (0x08031104).
									m_parameters.Add(134418692,
			new CUdoValueParameter(this) {
				defaultConstID=134418692,
				defaultConstName=@"Warning_SubType#4",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_4_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418693,
			new CUdoValueParameter(this) {
				defaultConstID=134418693,
				defaultConstName=@"Warning_SubType#5",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_5_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418694,
			new CUdoValueParameter(this) {
				defaultConstID=134418694,
				defaultConstName=@"Warning_SubType#6",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_6_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Warning_SubType#7 = 0x08031107 = 134418695, the last warning
									// subtype.
									m_parameters.Add(134418695,
			new CUdoValueParameter(this) {
				defaultConstID=134418695,
				defaultConstName=@"Warning_SubType#7",
				defaultConstMinValue=-1, defaultConstMaxValue=2147483647, defaultConstDefaultValue="-1",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_7_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Warning counts use base 0x08031200 = 134418944, with the
									// same 0 to 65535 range and no default. For example,
									// Warning_Count#5 is 134418944 + 5 = 134418949, as registered
									// below.
									m_parameters.Add(134418944,
			new CUdoValueParameter(this) {
				defaultConstID=134418944,
				defaultConstName=@"Warning_Count#0",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_0_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418945,
			new CUdoValueParameter(this) {
				defaultConstID=134418945,
				defaultConstName=@"Warning_Count#1",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_1_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418946,
			new CUdoValueParameter(this) {
				defaultConstID=134418946,
				defaultConstName=@"Warning_Count#2",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_2_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418947,
			new CUdoValueParameter(this) {
				defaultConstID=134418947,
				defaultConstName=@"Warning_Count#3",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_3_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418948,
			new CUdoValueParameter(this) {
				defaultConstID=134418948,
				defaultConstName=@"Warning_Count#4",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_4_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418949,
			new CUdoValueParameter(this) {
				defaultConstID=134418949,
				defaultConstName=@"Warning_Count#5",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_5_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134418950,
			new CUdoValueParameter(this) {
				defaultConstID=134418950,
				defaultConstName=@"Warning_Count#6",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_6_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Warning_Count#7 = 0x08031207 = 134418951, the last warning
									// count.
									m_parameters.Add(134418951,
			new CUdoValueParameter(this) {
				defaultConstID=134418951,
				defaultConstName=@"Warning_Count#7",
				defaultConstMinValue=0, defaultConstMaxValue=65535,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_7_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Warning times use base 0x08031300 = 134419200 and the same
									// pair of arrays as the error times: two calls to function 8,
									// each with an empty resolver list.
									m_parameters.Add(134419200,
			new CParameter0x08031300(this) {
				defaultConstID=134419200,
				defaultConstName=@"Warning_Time#0",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_0_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									m_parameters.Add(134419201,
			new CParameter0x08031301(this) {
				defaultConstID=134419201,
				defaultConstName=@"Warning_Time#1",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_1_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									m_parameters.Add(134419202,
			new CParameter0x08031302(this) {
				defaultConstID=134419202,
				defaultConstName=@"Warning_Time#2",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_2_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									m_parameters.Add(134419203,
			new CParameter0x08031303(this) {
				defaultConstID=134419203,
				defaultConstName=@"Warning_Time#3",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_3_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									// Slot 4: 0x08031304 = 134419204.
									m_parameters.Add(134419204,
			new CParameter0x08031304(this) {
				defaultConstID=134419204,
				defaultConstName=@"Warning_Time#4",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_4_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									m_parameters.Add(134419205,
			new CParameter0x08031305(this) {
				defaultConstID=134419205,
				defaultConstName=@"Warning_Time#5",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_5_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									m_parameters.Add(134419206,
			new CParameter0x08031306(this) {
				defaultConstID=134419206,
				defaultConstName=@"Warning_Time#6",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_6_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									// Warning_Time#7 = 0x08031307 = 134419207, the last of the 32
									// warning entries and of the 64 slot entries in total.
									m_parameters.Add(134419207,
			new CParameter0x08031307(this) {
				defaultConstID=134419207,
				defaultConstName=@"Warning_Time#7",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647,defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_7_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
				functionCallParameters=new CBaseLinkResolver[][]{new CBaseLinkResolver[]{},new CBaseLinkResolver[]{},},
				functionIDs=new int[]{(int)(8),(int)(8),},
			}
			);
									// Error event texts use base 0x08034000 = 134430720 and are
									// string entries. Like the identification strings they pair a
									// per-ID subclass with an empty default, but they carry a
									// literal name rather than a language ID. The column suffix is
									// EVENT_TEXT_n with the same slot number n as the key.
									m_parameters.Add(134430720,
			new CParameter0x08034000(this) {
				defaultConstID=134430720,
				defaultConstName=@"Error_EventTextt#0",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_0_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134430721,
			new CParameter0x08034001(this) {
				defaultConstID=134430721,
				defaultConstName=@"Error_EventTextt#1",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_1_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134430722,
			new CParameter0x08034002(this) {
				defaultConstID=134430722,
				defaultConstName=@"Error_EventTextt#2",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_2_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134430723,
			new CParameter0x08034003(this) {
				defaultConstID=134430723,
				defaultConstName=@"Error_EventTextt#3",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_3_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Slot 4: 0x08034004 = 134430724.
									m_parameters.Add(134430724,
			new CParameter0x08034004(this) {
				defaultConstID=134430724,
				defaultConstName=@"Error_EventTextt#4",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_4_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134430725,
			new CParameter0x08034005(this) {
				defaultConstID=134430725,
				defaultConstName=@"Error_EventTextt#5",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_5_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134430726,
			new CParameter0x08034006(this) {
				defaultConstID=134430726,
				defaultConstName=@"Error_EventTextt#6",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_6_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Last error text slot: 0x08034007 = 134430727.
									m_parameters.Add(134430727,
			new CParameter0x08034007(this) {
				defaultConstID=134430727,
				defaultConstName=@"Error_EventTextt#7",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_7_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Warning event texts use base 0x08035000 = 134434816, 0x1000
									// above the error texts, the same offset that separates the
									// warning and error slot groups.
									m_parameters.Add(134434816,
			new CParameter0x08035000(this) {
				defaultConstID=134434816,
				defaultConstName=@"Warning_EventTextt#0",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_0_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134434817,
			new CParameter0x08035001(this) {
				defaultConstID=134434817,
				defaultConstName=@"Warning_EventTextt#1",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_1_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134434818,
			new CParameter0x08035002(this) {
				defaultConstID=134434818,
				defaultConstName=@"Warning_EventTextt#2",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_2_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134434819,
			new CParameter0x08035003(this) {
				defaultConstID=134434819,
				defaultConstName=@"Warning_EventTextt#3",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_3_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Slot 4: 0x08035004 = 134434820.
									m_parameters.Add(134434820,
			new CParameter0x08035004(this) {
				defaultConstID=134434820,
				defaultConstName=@"Warning_EventTextt#4",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_4_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134434821,
			new CParameter0x08035005(this) {
				defaultConstID=134434821,
				defaultConstName=@"Warning_EventTextt#5",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_5_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									m_parameters.Add(134434822,
			new CParameter0x08035006(this) {
				defaultConstID=134434822,
				defaultConstName=@"Warning_EventTextt#6",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_6_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Last warning text slot: 0x08035007 = 134434823.
									m_parameters.Add(134434823,
			new CParameter0x08035007(this) {
				defaultConstID=134434823,
				defaultConstName=@"Warning_EventTextt#7",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_7_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// The two reset entries use base 0x08036000 = 134438912. Both
									// default to "1", so they are the only per-ID-class entries in
									// this method whose default is not empty.
									m_parameters.Add(134438912,
			new CParameter0x08036000(this) {
				defaultConstID=134438912,
				defaultConstName=@"Rücksetzen aller Error EventLog Einträge",
				defaultConstDefaultValue="1",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_RESET_EVENT_LOG_ERRORS_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// 0x08036001 = 134438913, the warning counterpart of the error
									// reset above, bound to the RESET_EVENT_LOG_WARNINGS column.
									m_parameters.Add(134438913,
			new CParameter0x08036001(this) {
				defaultConstID=134438913,
				defaultConstName=@"Rücksetzen aller Warning EventLog Einträge",
				defaultConstDefaultValue="1",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_RESET_EVENT_LOG_WARNINGS_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Thread statistics start at 0x08037000 = 134443008. The first
									// thread's name is a per-ID string entry at offset 0 and its
									// four numeric values follow at offsets 1 to 4.
									m_parameters.Add(134443008,
			new CParameter0x08037000(this) {
				defaultConstID=134443008,
				defaultConstName=@"IDLE Thread Name",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_THREAD_1_NAME_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Cycle times have a raw range of 0 to Int32.MaxValue with
									// factor 0.001 and unit ms. If the factor multiplies the raw
									// value, a raw 2500 reads as 2.5 ms.
									m_parameters.Add(134443009,
			new CUdoValueParameter(this) {
				defaultConstID=134443009,
				defaultConstName=@"IDLE Thread Average Cycle Time",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647, defaultConstConversionFactor=0.001, defaultConstUnit=@"ms",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_THREAD_1_AVERAGE_CYCLE_TIME_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Offset 2 (0x08037002 = 134443010). Same scale and unit as
									// the average, so minimum, average and maximum are shown on
									// one scale.
									m_parameters.Add(134443010,
			new CUdoValueParameter(this) {
				defaultConstID=134443010,
				defaultConstName=@"IDLE Thread Min Cycle Time",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647, defaultConstConversionFactor=0.001, defaultConstUnit=@"ms",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_THREAD_1_THREAD_MIN_CYCLE_TIME_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Offset 3 (0x08037003 = 134443011), the maximum cycle time,
									// scaled like the two entries above.
									m_parameters.Add(134443011,
			new CUdoValueParameter(this) {
				defaultConstID=134443011,
				defaultConstName=@"IDLE Thread Max Cycle Time",
				defaultConstMinValue=0, defaultConstMaxValue=2147483647, defaultConstConversionFactor=0.001, defaultConstUnit=@"ms",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_THREAD_1_THREAD_MAX_CYCLE_TIME_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// Offset 4 (0x08037004 = 134443012). The range is 0 to 1000
									// with factor 0.1 and unit %, so the bounds read as 0 and
									// 100.0 % and a raw 875 reads as 87.5 % when the factor
									// multiplies the raw value.
									m_parameters.Add(134443012,
			new CUdoValueParameter(this) {
				defaultConstID=134443012,
				defaultConstName=@"IDLE Thread CPU Time",
				defaultConstMinValue=0, defaultConstMaxValue=1000, defaultConstConversionFactor=0.1, defaultConstUnit=@"%",defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_THREAD_1_THREAD_CPU_PERCENT_TIME_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
									// The second thread's name is at 0x08037010 = 134443024, 16
									// above the first thread's name, so each thread's block starts
									// 16 IDs after the one before. Only this name entry of the
									// second thread is added here.
									m_parameters.Add(134443024,
			new CParameter0x08037010(this) {
				defaultConstID=134443024,
				defaultConstName=@"LowPrioLongRun Thread Name",
				defaultConstDefaultValue="",
				defaultFlags=(TParameterFlags)104,
				communicationColumns=new string[]{"EventLog_Main_THREAD_2_NAME_ID"},
				objectParameterLink=m_database.currentObjectParameterTable.links[(int)(10)],
			}
			);
        }
    }
}
