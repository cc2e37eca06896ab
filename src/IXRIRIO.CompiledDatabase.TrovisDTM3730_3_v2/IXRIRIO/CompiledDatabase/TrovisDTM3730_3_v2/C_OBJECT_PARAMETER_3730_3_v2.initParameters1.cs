/*
 * Fills the inherited m_parameters table with one hundred parameter descriptions, in the order
 * counted in the comment beside each Add. They cover error and warning event-log slots (event,
 * subtype, count and time), the event texts, two log resets, and name and timing figures for
 * several threads. Each entry is built with an object initializer that sets its identifier, name,
 * limits, optional default text, flag value and one communication column. The finished entry is
 * then passed to Add under the same identifier. Every entry looks up the link at index 2 of
 * m_database.currentObjectParameterTable.links, so that table must be set up before this code
 * runs. Nothing is computed; entries differ only in their constants.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
	{
		/// <summary>
		/// Runs straight through with no branches or loops, so entries reach m_parameters in
		/// exactly the written order. In every Add, the key passed first is the same number the
		/// initializer stores in defaultConstID, and anyone adding or renumbering an entry must
		/// keep the two equal. Each entry dereferences m_database and its
		/// currentObjectParameterTable, so a null at either point throws partway through and leaves
		/// the entries added before it in place.
		/// </summary>
		void initParameters1()
		{
			// Error_Event#6 has identifier 134414342, which is 0x08030006. For the event slots, -1
			// is both the lower limit and the default text, one below the zero floor of the count
			// and time entries. The upper limit is int.MaxValue, 2147483647.
			m_parameters.Add ( 134414342, new CUdoValueParameter(this)														//order=0
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414342,
					defaultConstName="Error_Event#6",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_6_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_Event#7 is 134414343, one above #6. Within each block of eight, the low byte
			// of the identifier equals the index after the # in the name and the digit in the
			// column name, so all three must change together.
			m_parameters.Add ( 134414343, new CUdoValueParameter(this)														//order=1
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414343,
					defaultConstName="Error_Event#7",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_7_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The subtype block starts at 0x08030100 (134414592), 256 above the event block base
			// 0x08030000, so Error_SubType#n is 134414592 + n. Its limits of -1 to 2147483647 and
			// its "-1" default repeat those of the event entries.
			m_parameters.Add ( 134414592, new CUdoValueParameter(this)														//order=2
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414592,
					defaultConstName="Error_SubType#0",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_0_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_SubType#1 is 134414592 + 1 = 134414593. The constructor receives this table as
			// owner first, then the initializer assigns the properties, and Add only ever sees the
			// fully assigned object.
			m_parameters.Add ( 134414593, new CUdoValueParameter(this)														//order=3
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414593,
					defaultConstName="Error_SubType#1",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_1_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_SubType#2 maps to the column ending SUBTYPE_2_ID. The identifier and the
			// column string are separate literals, so renumbering one does not update the other,
			// and each communicationColumns array holds exactly one name.
			m_parameters.Add ( 134414594, new CUdoValueParameter(this)														//order=4
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414594,
					defaultConstName="Error_SubType#2",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_2_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_SubType#3 (134414595) gives its default as the string "-1" even though its
			// limits are integers. Every entry in this method that sets a default uses text,
			// whatever kind of value it describes.
			m_parameters.Add ( 134414595, new CUdoValueParameter(this)														//order=5
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414595,
					defaultConstName="Error_SubType#3",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_3_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_SubType#4 is at position 6 in the order comments. That count starts at 0
			// within this method, rises by one per Add and ends at 99, so an inserted entry shifts
			// the numbering of all that follow.
			m_parameters.Add ( 134414596, new CUdoValueParameter(this)														//order=6
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414596,
					defaultConstName="Error_SubType#4",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_4_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_SubType#5 casts the integer 104 to TParameterFlags, as every entry here does,
			// so all hundred entries start with the same defaultFlags value. A different flag for
			// one entry means changing only its cast.
			m_parameters.Add ( 134414597, new CUdoValueParameter(this)														//order=7
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414597,
					defaultConstName="Error_SubType#5",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_5_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_SubType#6 looks up links[2] again instead of reusing a local. Index 2 must
			// already exist in currentObjectParameterTable.links when this method runs, and every
			// entry here depends on the same slot.
			m_parameters.Add ( 134414598, new CUdoValueParameter(this)														//order=8
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414598,
					defaultConstName="Error_SubType#6",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_6_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_SubType#7 is the last subtype, 134414599 = 0x08030107. The next block does not
			// continue at 0x08030108; it jumps to the next 0x100 boundary, 0x08030200.
			m_parameters.Add ( 134414599, new CUdoValueParameter(this)														//order=9
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414599,
					defaultConstName="Error_SubType#7",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_SUBTYPE_7_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error counts range from 0 to 65535, the largest unsigned 16-bit value, and set no
			// defaultConstDefaultValue, unlike the event and subtype slots. A -1 placeholder would
			// fall outside these limits.
			m_parameters.Add ( 134414848, new CUdoValueParameter(this)														//order=10
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414848,
					defaultConstName="Error_Count#0",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_0_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_Count#1 is 134414848 + 1 = 134414849. Apart from identifier, name and column
			// digit it matches #0, so any change to the count limits must be repeated in all eight
			// count entries.
			m_parameters.Add ( 134414849, new CUdoValueParameter(this)														//order=11
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414849,
					defaultConstName="Error_Count#1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_1_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_Count#2 sets no conversion factor and no unit, unlike the thread timing
			// entries further down. Any scaling those entries declare does not apply to counts as
			// configured here.
			m_parameters.Add ( 134414850, new CUdoValueParameter(this)														//order=12
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414850,
					defaultConstName="Error_Count#2",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_2_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_Count#3: worked example of the numbering is base 0x08030200 (134414848) plus
			// index 3, giving 134414851, and the column ends in COUNT_3_ID.
			m_parameters.Add ( 134414851, new CUdoValueParameter(this)														//order=13
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414851,
					defaultConstName="Error_Count#3",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_3_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_Count#4 uses the shared CUdoValueParameter class, like the other event,
			// subtype, count and thread-figure entries. Only the time, text, reset and thread-name
			// entries get a class of their own.
			m_parameters.Add ( 134414852, new CUdoValueParameter(this)														//order=14
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414852,
					defaultConstName="Error_Count#4",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_4_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_Count#5: every column string in this method begins with EventLog_Main_, so the
			// entries all map into columns under that one prefix. Only the suffix tells the slot
			// and index apart.
			m_parameters.Add ( 134414853, new CUdoValueParameter(this)														//order=15
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414853,
					defaultConstName="Error_Count#5",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_5_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_Count#6, order 16, keeps the 0 to 65535 limits. With no default text given,
			// whatever default the class applies is left to code outside this method.
			m_parameters.Add ( 134414854, new CUdoValueParameter(this)														//order=16
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414854,
					defaultConstName="Error_Count#6",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_6_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_Count#7 is 134414855 = 0x08030207, the last count. The next entry starts the
			// time block at 0x08030300, again on a 0x100 boundary.
			m_parameters.Add ( 134414855, new CUdoValueParameter(this)														//order=17
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134414855,
					defaultConstName="Error_Count#7",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_COUNT_7_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_Time#0 uses CParameter0x08030300, a class whose name spells this entry's own
			// identifier in hex: 134415104 = 0x08030300. The limits are 0 to int.MaxValue. The
			// IFunctionEnabled part sets functionIDs to {8, 8} and functionCallParameters to two
			// empty CBaseLinkResolver arrays, so each of the two function slots is matched by
			// position with an empty resolver list.
			m_parameters.Add ( 134415104, new CParameter0x08030300(this)													//order=18
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134415104,
					defaultConstName="Error_Time#0",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_0_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Error_Time#1 repeats 0x08030301 three times: in the class name, in the Add key and
			// in defaultConstID. All three must move together if the slot is renumbered.
			m_parameters.Add ( 134415105, new CParameter0x08030301(this)													//order=19
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134415105,
					defaultConstName="Error_Time#1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_1_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Error_Time#2: the outer functionCallParameters array has length 2, matching the
			// length of functionIDs. Its inner arrays are empty but not null, so code that walks
			// them finds zero elements rather than a missing array.
			m_parameters.Add ( 134415106, new CParameter0x08030302(this)													//order=20
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134415106,
					defaultConstName="Error_Time#2",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_2_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Error_Time#3 sets no defaultConstDefaultValue, unlike the event slots with their
			// "-1". Its lower limit is 0, so the -1 placeholder used by events would be out of
			// range here.
			m_parameters.Add ( 134415107, new CParameter0x08030303(this)													//order=21
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134415107,
					defaultConstName="Error_Time#3",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_3_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Error_Time#4: functionIDs holds the same number twice, 8 and 8, in every time entry
			// in this method. Changing one slot's function means editing both arrays at the same
			// index.
			m_parameters.Add ( 134415108, new CParameter0x08030304(this)													//order=22
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134415108,
					defaultConstName="Error_Time#4",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_4_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Error_Time#5 is 134415109 = 0x08030305. The error-side layout is event +0x000,
			// subtype +0x100, count +0x200 and time +0x300, each plus the slot index.
			m_parameters.Add ( 134415109, new CParameter0x08030305(this)													//order=23
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134415109,
					defaultConstName="Error_Time#5",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_5_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Error_Time#6: its flags, link index and column prefix are the same as in the value
			// entries. Only the class and the two function arrays set the time entries apart.
			m_parameters.Add ( 134415110, new CParameter0x08030306(this)													//order=24
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134415110,
					defaultConstName="Error_Time#6",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_6_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Error_Time#7 closes the error side at 0x08030307. The next key, 134418432 =
			// 0x08031000, opens the warning side exactly 0x1000 (4096) above the error base.
			m_parameters.Add ( 134415111, new CParameter0x08030307(this)													//order=25
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134415111,
					defaultConstName="Error_Time#7",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_TIME_7_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Warning_Event#0 copies the error event settings: limits -1 to 2147483647 and default
			// "-1". Each warning identifier is the matching error identifier plus 4096; for
			// example, Error_Event#6 134414342 + 4096 = 134418438, which is Warning_Event#6.
			m_parameters.Add ( 134418432, new CUdoValueParameter(this)														//order=26
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418432,
					defaultConstName="Warning_Event#0",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_0_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Event#1 is 134418433. As on the error side, the index after the # equals the
			// low byte of the identifier and the digit in the column name.
			m_parameters.Add ( 134418433, new CUdoValueParameter(this)														//order=27
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418433,
					defaultConstName="Warning_Event#1",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_1_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Event#2 is 0x08031002. The column ends in WARNING_EVENT_2_ID, with WARNING
			// in place of ERROR as the only difference from the error column.
			m_parameters.Add ( 134418434, new CUdoValueParameter(this)														//order=28
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418434,
					defaultConstName="Warning_Event#2",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_2_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Event#3 is at order 29. The warning event block runs from order 26 to 33,
			// eight consecutive Adds with consecutive keys.
			m_parameters.Add ( 134418435, new CUdoValueParameter(this)														//order=29
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418435,
					defaultConstName="Warning_Event#3",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_3_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Event#4 has the same default, "-1", as its lower limit, just like every
			// event and subtype slot on either side.
			m_parameters.Add ( 134418436, new CUdoValueParameter(this)														//order=30
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418436,
					defaultConstName="Warning_Event#4",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_4_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Event#5 is 134418437. It reads the link at index 2 like every other entry,
			// so the warning entries have no separate link from the error entries.
			m_parameters.Add ( 134418437, new CUdoValueParameter(this)														//order=31
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418437,
					defaultConstName="Warning_Event#5",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_5_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Event#6 is 134418438, equal to Error_Event#6 plus 4096, a quick check that
			// the two sides are still aligned after an edit.
			m_parameters.Add ( 134418438, new CUdoValueParameter(this)														//order=32
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418438,
					defaultConstName="Warning_Event#6",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_6_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Event#7 is the last warning event, 0x08031007. The subtype block that
			// follows starts 0x100 higher at 0x08031100.
			m_parameters.Add ( 134418439, new CUdoValueParameter(this)														//order=33
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418439,
					defaultConstName="Warning_Event#7",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_7_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_SubType#0 is 134418688 = 0x08031100, with limits -1 to int.MaxValue and
			// default "-1", the same as Error_SubType#0 at 134414592.
			m_parameters.Add ( 134418688, new CUdoValueParameter(this)														//order=34
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418688,
					defaultConstName="Warning_SubType#0",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_0_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_SubType#1 is 134418689. Its key and defaultConstID must stay the same
			// number, as in every entry.
			m_parameters.Add ( 134418689, new CUdoValueParameter(this)														//order=35
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418689,
					defaultConstName="Warning_SubType#1",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_1_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_SubType#2 is at order 36 and maps to the column WARNING_SUBTYPE_2_ID.
			m_parameters.Add ( 134418690, new CUdoValueParameter(this)														//order=36
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418690,
					defaultConstName="Warning_SubType#2",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_2_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_SubType#3 is 0x08031103 = 134418691, which is Error_SubType#3 (134414595)
			// plus 4096.
			m_parameters.Add ( 134418691, new CUdoValueParameter(this)														//order=37
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418691,
					defaultConstName="Warning_SubType#3",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_3_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_SubType#4 uses CUdoValueParameter and sets no conversion factor, so its
			// value is described without scaling.
			m_parameters.Add ( 134418692, new CUdoValueParameter(this)														//order=38
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418692,
					defaultConstName="Warning_SubType#4",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_4_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_SubType#5 is 134418693. The -1 lower limit lets the default "-1" sit within
			// range.
			m_parameters.Add ( 134418693, new CUdoValueParameter(this)														//order=39
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418693,
					defaultConstName="Warning_SubType#5",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_5_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_SubType#6 is at order 40 and uses the common flag cast (TParameterFlags)104.
			m_parameters.Add ( 134418694, new CUdoValueParameter(this)														//order=40
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418694,
					defaultConstName="Warning_SubType#6",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_6_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_SubType#7 is 0x08031107, the last subtype. The count block resumes at
			// 0x08031200.
			m_parameters.Add ( 134418695, new CUdoValueParameter(this)														//order=41
				{
	
					defaultConstMinValue = -1,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418695,
					defaultConstName="Warning_SubType#7",
					defaultConstDefaultValue = "-1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_SUBTYPE_7_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Count#0 is 134418944 = 0x08031200. Like the error counts it ranges from 0 to
			// 65535 and sets no default text.
			m_parameters.Add ( 134418944, new CUdoValueParameter(this)														//order=42
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418944,
					defaultConstName="Warning_Count#0",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_0_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Count#1 is 134418945. Error and warning counts share their limits, so a
			// changed upper limit belongs in all sixteen count entries.
			m_parameters.Add ( 134418945, new CUdoValueParameter(this)														//order=43
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418945,
					defaultConstName="Warning_Count#1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_1_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Count#2 is at order 44 and maps to the column WARNING_COUNT_2_ID.
			m_parameters.Add ( 134418946, new CUdoValueParameter(this)														//order=44
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418946,
					defaultConstName="Warning_Count#2",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_2_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Count#3 is 134418947, which is Error_Count#3 (134414851) plus 4096.
			m_parameters.Add ( 134418947, new CUdoValueParameter(this)														//order=45
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418947,
					defaultConstName="Warning_Count#3",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_3_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Count#4 is 0x08031204. It sets no unit and no conversion factor.
			m_parameters.Add ( 134418948, new CUdoValueParameter(this)														//order=46
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418948,
					defaultConstName="Warning_Count#4",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_4_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Count#5 is 134418949. Its zero lower limit keeps negative values out of
			// every count slot.
			m_parameters.Add ( 134418949, new CUdoValueParameter(this)														//order=47
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418949,
					defaultConstName="Warning_Count#5",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_5_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Count#6 is at order 48 and uses the same link index 2 as all other entries.
			m_parameters.Add ( 134418950, new CUdoValueParameter(this)														//order=48
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418950,
					defaultConstName="Warning_Count#6",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_6_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Count#7 is the last warning count, 0x08031207. The time block starts next at
			// 0x08031300.
			m_parameters.Add ( 134418951, new CUdoValueParameter(this)														//order=49
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 65535,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134418951,
					defaultConstName="Warning_Count#7",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_COUNT_7_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_Time#0 uses CParameter0x08031300, whose name matches its key 134419200. Like
			// the error time entries, it pairs functionIDs {8, 8} with two empty resolver arrays,
			// and its limits are 0 to int.MaxValue.
			m_parameters.Add ( 134419200, new CParameter0x08031300(this)													//order=50
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134419200,
					defaultConstName="Warning_Time#0",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_0_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Warning_Time#1 is 0x08031301. The class name, key and defaultConstID must agree,
			// just as for Error_Time#1 at 0x08030301.
			m_parameters.Add ( 134419201, new CParameter0x08031301(this)													//order=51
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134419201,
					defaultConstName="Warning_Time#1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_1_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Warning_Time#2: both function slots get empty CBaseLinkResolver arrays, so neither
			// slot is given a linked argument in this configuration.
			m_parameters.Add ( 134419202, new CParameter0x08031302(this)													//order=52
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134419202,
					defaultConstName="Warning_Time#2",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_2_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Warning_Time#3 is 134419203, which is Error_Time#3 (134415107) plus 4096.
			m_parameters.Add ( 134419203, new CParameter0x08031303(this)													//order=53
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134419203,
					defaultConstName="Warning_Time#3",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_3_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Warning_Time#4 is at order 54. It sets no default text, leaving the initial value to
			// the class.
			m_parameters.Add ( 134419204, new CParameter0x08031304(this)													//order=54
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134419204,
					defaultConstName="Warning_Time#4",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_4_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Warning_Time#5 is 0x08031305. Both function arrays have length 2, and this must stay
			// true if either one is edited.
			m_parameters.Add ( 134419205, new CParameter0x08031305(this)													//order=55
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134419205,
					defaultConstName="Warning_Time#5",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_5_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Warning_Time#6 is 134419206 and maps to the column WARNING_TIME_6_ID.
			m_parameters.Add ( 134419206, new CParameter0x08031306(this)													//order=56
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134419206,
					defaultConstName="Warning_Time#6",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_6_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Warning_Time#7 is the last time entry, 0x08031307. The next key jumps to 0x08034000
			// for the event texts.
			m_parameters.Add ( 134419207, new CParameter0x08031307(this)													//order=57
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134419207,
					defaultConstName="Warning_Time#7",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_TIME_7_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],

			        //IFunctionEnabled_Impl Attributes
                    functionCallParameters = new CBaseLinkResolver[][]
					{
						new CBaseLinkResolver[]
						{
						},
						new CBaseLinkResolver[]
						{
						},
					},
					functionIDs = new int[] {8, 8},
				});
			// Error_EventTextt#0 uses CParameter0x08034000, matching its key 134430720, and keeps
			// the name exactly as written. The text entries set no lower or upper limit and give
			// an empty string as the default text.
			m_parameters.Add ( 134430720, new CParameter0x08034000(this)													//order=58
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134430720,
					defaultConstName="Error_EventTextt#0",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_0_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_EventTextt#1 is 0x08034001. The low byte again equals the index in the name
			// and the digit in the column name EVENT_TEXT_1_ID.
			m_parameters.Add ( 134430721, new CParameter0x08034001(this)													//order=59
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134430721,
					defaultConstName="Error_EventTextt#1",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_1_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_EventTextt#2 is at order 60. Each text entry has its own class named after its
			// identifier.
			m_parameters.Add ( 134430722, new CParameter0x08034002(this)													//order=60
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134430722,
					defaultConstName="Error_EventTextt#2",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_2_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_EventTextt#3 is 134430723. Apart from the common flags and link it carries
			// only identity, name, default and column.
			m_parameters.Add ( 134430723, new CParameter0x08034003(this)													//order=61
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134430723,
					defaultConstName="Error_EventTextt#3",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_3_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_EventTextt#4 is 0x08034004. It sets no function arrays, unlike the time
			// entries.
			m_parameters.Add ( 134430724, new CParameter0x08034004(this)													//order=62
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134430724,
					defaultConstName="Error_EventTextt#4",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_4_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_EventTextt#5 is 134430725 and maps to the column ERROR_EVENT_TEXT_5_ID.
			m_parameters.Add ( 134430725, new CParameter0x08034005(this)													//order=63
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134430725,
					defaultConstName="Error_EventTextt#5",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_5_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_EventTextt#6 is at order 64. Its default is an empty string, the same as the
			// other text and thread-name entries.
			m_parameters.Add ( 134430726, new CParameter0x08034006(this)													//order=64
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134430726,
					defaultConstName="Error_EventTextt#6",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_6_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Error_EventTextt#7 is the last error text, 0x08034007. The warning texts start at
			// 0x08035000.
			m_parameters.Add ( 134430727, new CParameter0x08034007(this)													//order=65
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134430727,
					defaultConstName="Error_EventTextt#7",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_ERROR_EVENT_TEXT_7_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_EventTextt#0 uses CParameter0x08035000 (134434816). The warning texts sit
			// 0x1000 above the error texts, matching the 4096 step between error and warning slots
			// elsewhere.
			m_parameters.Add ( 134434816, new CParameter0x08035000(this)													//order=66
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134434816,
					defaultConstName="Warning_EventTextt#0",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_0_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_EventTextt#1 is 134434817, which is Error_EventTextt#1 (134430721) plus
			// 4096.
			m_parameters.Add ( 134434817, new CParameter0x08035001(this)													//order=67
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134434817,
					defaultConstName="Warning_EventTextt#1",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_1_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_EventTextt#2 is 0x08035002 and maps to the column WARNING_EVENT_TEXT_2_ID.
			m_parameters.Add ( 134434818, new CParameter0x08035002(this)													//order=68
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134434818,
					defaultConstName="Warning_EventTextt#2",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_2_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_EventTextt#3 is at order 69. It has no limits and an empty default, like its
			// error counterpart.
			m_parameters.Add ( 134434819, new CParameter0x08035003(this)													//order=69
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134434819,
					defaultConstName="Warning_EventTextt#3",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_3_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_EventTextt#4 is 134434820. The class name and key must keep the same hex
			// value.
			m_parameters.Add ( 134434820, new CParameter0x08035004(this)													//order=70
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134434820,
					defaultConstName="Warning_EventTextt#4",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_4_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_EventTextt#5 is 0x08035005. It reads the link at index 2 like every other
			// entry.
			m_parameters.Add ( 134434821, new CParameter0x08035005(this)													//order=71
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134434821,
					defaultConstName="Warning_EventTextt#5",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_5_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_EventTextt#6 is 134434822, at order 72.
			m_parameters.Add ( 134434822, new CParameter0x08035006(this)													//order=72
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134434822,
					defaultConstName="Warning_EventTextt#6",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_6_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Warning_EventTextt#7 is the last warning text, 0x08035007. The two reset entries
			// follow at 0x08036000.
			m_parameters.Add ( 134434823, new CParameter0x08035007(this)													//order=73
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134434823,
					defaultConstName="Warning_EventTextt#7",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_EVENT_LOG_ENTRY_WARNING_EVENT_TEXT_7_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The two reset entries are the only ones in this method with their own flag set;
			// every other entry uses the common one. 134438912 is 0x08036000. Both resets carry the
			// default "1" and set no minimum or maximum.
			m_parameters.Add ( 134438912, new CParameter0x08036000(this)													//order=74
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134438912,
					defaultConstName="Rücksetzen aller Error EventLog Einträge",
					defaultConstDefaultValue = "1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_RESET_EVENT_LOG_ERRORS_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The warning reset is 0x08036001, one above the error reset, and uses its own class
			// CParameter0x08036001. Its default "1" matches the error reset, and it maps to the
			// column RESET_EVENT_LOG_WARNINGS_ID.
			m_parameters.Add ( 134438913, new CParameter0x08036001(this)													//order=75
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134438913,
					defaultConstName="Rücksetzen aller Warning EventLog Einträge",
					defaultConstDefaultValue = "1",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_RESET_EVENT_LOG_WARNINGS_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Thread blocks start at 0x08037000, each thread 0x10 apart: IDLE 0x08037000,
			// LowPrioLongRun 0x08037010, Main 0x08037020, SSP 0x08037030, Communication
			// 0x08037040. Each name entry sits at offset 0 with an empty default, and the figures
			// follow at offsets 1 upward.
			m_parameters.Add ( 134443008, new CParameter0x08037000(this)													//order=76
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443008,
					defaultConstName="IDLE Thread Name",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_1_NAME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The IDLE average cycle time has factor 0.001 and unit "ms". If the factor multiplies
			// the raw value, a raw 2500 shows as 2.5 ms, and the upper limit 2147483647 becomes
			// about 2147483.647 ms.
			m_parameters.Add ( 134443009, new CUdoValueParameter(this)														//order=77
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443009,
					defaultConstName="IDLE Thread Average Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_1_AVERAGE_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The IDLE minimum cycle time, offset 2 (0x08037002), has the same 0 to int.MaxValue
			// range, 0.001 factor and "ms" unit as the average.
			m_parameters.Add ( 134443010, new CUdoValueParameter(this)														//order=78
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443010,
					defaultConstName="IDLE Thread Min Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_1_THREAD_MIN_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The IDLE maximum cycle time, offset 3 (0x08037003), completes the average, minimum
			// and maximum trio that every thread block here repeats.
			m_parameters.Add ( 134443011, new CUdoValueParameter(this)														//order=79
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443011,
					defaultConstName="IDLE Thread Max Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_1_THREAD_MAX_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The IDLE CPU time caps at 1000 with factor 0.1 and unit "%". Multiplied out, 1000 ×
			// 0.1 gives 100 %, so the whole raw range covers 0 to 100 %; a raw 475 would read 47.5
			// %.
			m_parameters.Add ( 134443012, new CUdoValueParameter(this)														//order=80
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 1000,
					defaultConstConversionFactor = 0.1,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443012,
					defaultConstName="IDLE Thread CPU Time",
				    defaultConstUnit="%",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_1_THREAD_CPU_PERCENT_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The LowPrioLongRun name is 0x08037010 but its column says THREAD_2. Column numbering
			// starts at 1 for IDLE, so thread k sits at 0x08037000 + 0x10 × (k − 1): for k = 2
			// that gives 0x10.
			m_parameters.Add ( 134443024, new CParameter0x08037010(this)													//order=81
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443024,
					defaultConstName="LowPrioLongRun Thread Name",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_2_NAME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The LowPrioLongRun average cycle time is 0x08037011 = 134443025, set up like IDLE's
			// with factor 0.001 and unit "ms".
			m_parameters.Add ( 134443025, new CUdoValueParameter(this)														//order=82
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443025,
					defaultConstName="LowPrioLongRun Thread Average Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_2_AVERAGE_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The LowPrioLongRun minimum cycle time, offset 2, maps to the column
			// THREAD_2_THREAD_MIN_CYCLE_TIME_ID.
			m_parameters.Add ( 134443026, new CUdoValueParameter(this)														//order=83
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443026,
					defaultConstName="LowPrioLongRun Thread Min Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_2_THREAD_MIN_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The LowPrioLongRun maximum cycle time, offset 3, is 134443027. It keeps the
			// int.MaxValue upper limit.
			m_parameters.Add ( 134443027, new CUdoValueParameter(this)														//order=84
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443027,
					defaultConstName="LowPrioLongRun Thread Max Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_2_THREAD_MAX_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The LowPrioLongRun CPU time, offset 4, again runs 0 to 1000 with factor 0.1, so 1000
			// corresponds to 100 %.
			m_parameters.Add ( 134443028, new CUdoValueParameter(this)														//order=85
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 1000,
					defaultConstConversionFactor = 0.1,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443028,
					defaultConstName="LowPrioLongRun Thread CPU Time",
				    defaultConstUnit="%",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_2_THREAD_CPU_PERCENT_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The Main thread name is 0x08037020 and maps to the column THREAD_3_NAME_ID,
			// following the rule of 0x10 per thread with columns counted from 1.
			m_parameters.Add ( 134443040, new CParameter0x08037020(this)													//order=86
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443040,
					defaultConstName="Main Thread Name",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_3_NAME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The Main thread average cycle time is 134443041 = 0x08037021, with factor 0.001 and
			// unit "ms".
			m_parameters.Add ( 134443041, new CUdoValueParameter(this)														//order=87
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443041,
					defaultConstName="Main Thread Average Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_3_AVERAGE_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The Main thread minimum cycle time, offset 2, uses the same limits and scaling as
			// the other cycle-time entries.
			m_parameters.Add ( 134443042, new CUdoValueParameter(this)														//order=88
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443042,
					defaultConstName="Main Thread Min Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_3_THREAD_MIN_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The Main thread maximum cycle time, offset 3, is 134443043.
			m_parameters.Add ( 134443043, new CUdoValueParameter(this)														//order=89
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443043,
					defaultConstName="Main Thread Max Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_3_THREAD_MAX_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The Main thread CPU time, offset 4, is capped at raw 1000, which is 100 % under the
			// 0.1 factor.
			m_parameters.Add ( 134443044, new CUdoValueParameter(this)														//order=90
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 1000,
					defaultConstConversionFactor = 0.1,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443044,
					defaultConstName="Main Thread CPU Time",
				    defaultConstUnit="%",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_3_THREAD_CPU_PERCENT_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The SSP thread name is 0x08037030, column THREAD_4. This thread's block runs to
			// offset 7 instead of 4 because of the duration entries that follow.
			m_parameters.Add ( 134443056, new CParameter0x08037030(this)													//order=91
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443056,
					defaultConstName="SSP Thread Name",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_4_NAME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The SSP average cycle time is 134443057 = 0x08037031, with factor 0.001 and unit
			// "ms".
			m_parameters.Add ( 134443057, new CUdoValueParameter(this)														//order=92
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443057,
					defaultConstName="SSP Thread Average Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_4_AVERAGE_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The SSP minimum cycle time, offset 2, maps to the column
			// THREAD_4_THREAD_MIN_CYCLE_TIME_ID.
			m_parameters.Add ( 134443058, new CUdoValueParameter(this)														//order=93
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443058,
					defaultConstName="SSP Thread Min Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_4_THREAD_MIN_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The SSP maximum cycle time, offset 3, is 134443059.
			m_parameters.Add ( 134443059, new CUdoValueParameter(this)														//order=94
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443059,
					defaultConstName="SSP Thread Max Cycle Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_4_THREAD_MAX_CYCLE_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The SSP CPU time, offset 4, uses range 0 to 1000 with factor 0.1, like the other CPU
			// entries.
			m_parameters.Add ( 134443060, new CUdoValueParameter(this)														//order=95
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 1000,
					defaultConstConversionFactor = 0.1,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443060,
					defaultConstName="SSP Thread CPU Time",
				    defaultConstUnit="%",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_4_THREAD_CPU_PERCENT_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// Duration entries appear only in the SSP block in this method, at offsets 5 to 7.
			// This average, 0x08037035, maps to THREAD_4_AVERAGE_DURATION_TIME_ID and shares the
			// millisecond scaling.
			m_parameters.Add ( 134443061, new CUdoValueParameter(this)														//order=96
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443061,
					defaultConstName="SSP Thread Average Duration Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_4_AVERAGE_DURATION_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The SSP minimum duration is 134443062 = 0x08037036. Its column literal is
			// THREAD_4_AVERAGE_MIN_TIME_ID, and that literal is what links this entry to the
			// column.
			m_parameters.Add ( 134443062, new CUdoValueParameter(this)														//order=97
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443062,
					defaultConstName="SSP Thread Min Duration Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_4_AVERAGE_MIN_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The SSP maximum duration is 0x08037037 and maps to the column
			// THREAD_4_AVERAGE_MAX_TIME_ID. It keeps the 0 to int.MaxValue range with factor
			// 0.001.
			m_parameters.Add ( 134443063, new CUdoValueParameter(this)														//order=98
				{
	
					defaultConstMinValue = 0,
					defaultConstMaxValue = 2147483647,
					defaultConstConversionFactor = 0.001,
	
			        //IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443063,
					defaultConstName="SSP Thread Max Duration Time",
				    defaultConstUnit="ms",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_4_AVERAGE_MAX_TIME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
			// The Communication thread name is 0x08037040 (134443072), column THREAD_5, at order
			// 99. It is the final Add in this method, so initParameters1 returns after it.
			m_parameters.Add ( 134443072, new CParameter0x08037040(this)													//order=99
				{
					//IBaseParameter_Impl and IValueParameter_Impl Attributes
			        defaultConstID=134443072,
					defaultConstName="Communication Thread Name",
					defaultConstDefaultValue = "",
					defaultFlags = (TParameterFlags)104,
			        communicationColumns=new string[] {"EventLog_Main_THREAD_5_NAME_ID"},

			        //IBaseParameter_Impl Attributes
			        objectParameterLink=m_database.currentObjectParameterTable.links[2],
				});
		}
	};}
