/*
 * Sets up a device database's main table: one SDC table, a lookup from integer keys to icon or
 * mode names, and one function call whose single string resolver carries "View" under key -1. The
 * property overrides return fixed settings, or build arrays from the current parameter table and
 * translated strings on each read. infobarView reuses the stored resolver to build and show a
 * parameter list. The companion menu table has no entries.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class C_MAIN_3730_3_v2 : CBaseMainTable 
	{
		public C_MAIN_3730_3_v2(CBaseDatabase a_database):base(a_database)
		{
			
			m_SdcTables = new CBaseSdcTable[1];

			m_SdcTables[0] = new C_SDC_DTM_HART_3730_3_v2(m_database);
			
			// Capacity 19 matches keys 0 through 18; Add throws on a repeated key.
			m_iconDictionary = new Dictionary<int, string>(19);
			m_iconDictionary.Add(0, "status_ok.ico");
			m_iconDictionary.Add(1, "status_maint.ico");
			m_iconDictionary.Add(2, "status_out_of_spec.ico");
			m_iconDictionary.Add(3, "status_funct.ico");
			m_iconDictionary.Add(4, "status_critic.ico");
			m_iconDictionary.Add(5, "Mode_Safe");
			m_iconDictionary.Add(6, "Mode_Auto");
			m_iconDictionary.Add(7, "Mode_Man");
			m_iconDictionary.Add(8, "Mode_Steering");
			m_iconDictionary.Add(9, "Mode_Function");
			m_iconDictionary.Add(10, "User_Level_Write");
			m_iconDictionary.Add(11, "Digital_Output_Inactive");
			m_iconDictionary.Add(12, "Digital_Output_Inactive_A");
			m_iconDictionary.Add(13, "Digital_Output_Inactive_B");
			m_iconDictionary.Add(14, "Digital_Output_Inactive_C");
			m_iconDictionary.Add(15, "Digital_Output_Inactive_1");
			m_iconDictionary.Add(16, "Digital_Output_Inactive_2");
			m_iconDictionary.Add(17, "Digital_Output_Inactive_3");
			m_iconDictionary.Add(18, "Lock");
			

			// The outer index is the function slot, matched by position to functionIDs; the inner
			// array holds that call's resolvers.
			functionCallParameters = new CBaseLinkResolver[1][];
			functionCallParameters[0] = new CBaseLinkResolver[1];
            functionCallParameters[0][0] =	new CStringLinkResolver("STRUCT_VIEW_SAMMELSTATUS", m_database, true);
			// The same key -1 is passed as the index argument in infobarView.
			functionCallParameters[0][0].linkSource = new SortedList<int, string[]>(1);
			functionCallParameters[0][0].linkSource.Add(-1, new string[]{"View"});

			functionIDs = new int[1]{0x1004};
		}
		
		public override bool onlineModus
		{
		    get
            {
                return true;
            }
		}
		
		/// <summary>
		/// Unlike the other overrides, this one starts true and can be changed at run time.
		/// </summary>
		public override bool autoTreeDep
		{
			get;
			set;
		} = true;
		
		public override bool alarmSystem
		{
		    get {return true;}
		}

        public override double precision
        {
            get { return 0.0009999999999; }
        }
		
		public override string invalidVersion
		{
		    get {return ""; }
		}

		public override IBaseParameter[] fileNameParameters
		{
		    // A new three-element array is built on each read.
		    get {return new IBaseParameter[]{m_database.currentParameterTable.parameters[0x08020060],m_database.currentParameterTable.parameters[0x1b000300],m_database.currentParameterTable.parameters[0x1b000302]};}
		}

		
		public override string[] helpFiles
		{
		    // helpFiles, helpNames and helpGroups are parallel by index: file and name come from
		    // adjacent string IDs (0xA8C/0xA8D, 0xA8E/0xA8F).
		    get {return new string[]{m_database.translateString(0xA8C),m_database.translateString(0xA8E)};}
		}

		public override string[] helpNames
		{
		    get {return new string[]{m_database.translateString(0xA8D),m_database.translateString(0xA8F)};}
		}

		public override string[] helpGroups
		{
		    get {return new string[]{"6d004d9a-5756-406f-a4e8-f31eff8e20c1_0","6d004d9a-5756-406f-a4e8-f31eff8e20c1_1"};}
		}

        public override IBaseParameter versionParameter
        {
 	        get { return m_database.currentParameterTable.parameters[0x08020020]; }
        }
		
		public override void infobarView()
		{
			// 4100 is 0x1004, the ID in functionIDs, used with resolver set 0.
			IXRIRIO.TrovisCommonTools3.CView.viewParameter(m_database.currentFunctionTable.buildParamList(4100, base.functionCallParameters[0], -1, null), (IApplicationInfo)m_database);
		}
    }
	

	public class C_MENU : CBaseMenuTable 
	{
		public C_MENU(CBaseDatabase a_database):base(a_database)
		{
            // Every per-entry array is empty, matching names, which has no entries.
            m_bSeparator = new bool[0];
            m_bDeviceCommunication = new bool[0];
            m_bButton = new bool[0];
            m_bVisible = new bool[0][];
		}

		public override string[] names
		{
			get{return new string[0];}
		}

		public override IActionResult doMenuAction(int a_nIndex, IList<IDelayedOperation> a_delayedOperations)
		{
			// There are no entries, so every index is out of range.
			throw new ArgumentOutOfRangeException();
		}
	}
}
