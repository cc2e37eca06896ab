/*
 * Defines eleven fixed lookup tables, each a CBaseUserTable subclass whose constructor fills every
 * field itself. Each constructor follows the same three steps. It maps column names to positions
 * in m_ColumnNames, adds one resolver array per row laid out by those positions, then allocates
 * twenty jagged arrays with one outer slot per row. Each row pairs an integer Value with a name,
 * either as literal text through CStringLinkResolver or as an integer id through
 * CLStringLinkResolver. The tables share no state with one another, and no table in this file
 * reads its own data back.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Six-row table of literal names paired with Values 0 to 5. It is the only table here whose
    /// columns run Name first and Value second.
    /// </summary>
    public class CPneumaticOperatingState_Module_StateUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        /// <summary>
        /// Builds the columns first, then the rows, then the per-row arrays. The rows pass
        /// m_database, a base member, rather than a_database. The base constructor runs before this
        /// body, so each resolver receives whatever the base stored there.
        /// </summary>
        public CPneumaticOperatingState_Module_StateUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // The capacity of 2 matches the two Add calls. Dictionary.Add throws ArgumentException
            // on a repeated key, so each column name may appear only once.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            // Name maps to 0 and Value to 1. Every row below must put its string resolver at index
            // 0 and its int resolver at index 1, or a lookup by column name reads the wrong cell.
            m_ColumnNames.Add("Name",0);
            m_ColumnNames.Add("Value",1);

            // The capacity of 6 matches the six Add calls below. It must also equal the outer
            // length of the twenty arrays allocated after the rows.
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(6);
            // Row 0 follows the Name-then-Value order: element 0 holds the literal text and
            // element 1 holds int 0. Looking up "Value" gives index 1, which yields 0 for this
            // row. The text is stored inline, and the third argument is true in every
            // CStringLinkResolver in this file.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Start des Controllers", m_database,true) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("AMR Abgleich", m_database,true) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Werksabgleich", m_database,true) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Initialisierung", m_database,true) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Regelbetrieb", m_database,true) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(4, m_database) });
            // This is the last row, with Value 5. In every table here, each row's Value equals its
            // position in m_rows, but nothing enforces that if rows are inserted or reordered.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Sicherheitsstellung", m_database,true) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5, m_database) });


            // Twenty jagged arrays follow: tree IDs, parameter IDs and their two negative-link
            // flag arrays for each of visible, locked, read, write and invalid. Each outer length
            // is 6, one slot per row. Every inner array is left null.
            m_nVisibleTreeIDs = new int[6][];
            m_nVisibleParameterIDs = new int[6][];
            m_bVisibleTreeNegativLink = new bool[6][];
            m_bVisibleParameterNegativLink = new bool[6][];
            m_nLockedTreeIDs = new int[6][];
            m_nLockedParameterIDs = new int[6][];
            m_bLockedTreeNegativLink = new bool[6][];
            m_bLockedParameterNegativLink = new bool[6][];
            m_nReadTreeIDs = new int[6][];
            m_nReadParameterIDs = new int[6][];
            m_bReadTreeNegativLink = new bool[6][];
            m_bReadParameterNegativLink = new bool[6][];
            m_nWriteTreeIDs = new int[6][];
            m_nWriteParameterIDs = new int[6][];
            m_bWriteTreeNegativLink = new bool[6][];
            m_bWriteParameterNegativLink = new bool[6][];
            m_nInvalidTreeIDs = new int[6][];
            m_nInvalidParameterIDs = new int[6][];
            m_bInvalidTreeNegativLink = new bool[6][];
            // This is the last of the twenty allocations. Adding a row above means raising all
            // twenty outer lengths from 6 as well as the m_rows capacity.
            m_bInvalidParameterNegativLink = new bool[6][];
        }
    }
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Two-row table pairing Values 0 and 1 with literal names. Its columns run Value first and
    /// Name second, the reverse of the table above.
    /// </summary>
    public class CPneumaticRegulator_Settings_StatusUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        public CPneumaticRegulator_Settings_StatusUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // Value maps to 0 and Name to 1. Each row therefore puts its CIntLinkResolver first
            // and its CStringLinkResolver second.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);

            // The capacity of 2 equals the row count and the outer length of each array below.
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Row 0 holds int 0 at index 0 and literal text at index 1. A lookup of "Name"
            // resolves to index 1 and reaches the text.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Abgleich nicht durchgeführt", m_database,true) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Abgleich durchgeführt", m_database,true) });


            // One outer slot for each of the two rows. As in the other tables, every inner array
            // stays null.
            m_nVisibleTreeIDs = new int[2][];
            m_nVisibleParameterIDs = new int[2][];
            m_bVisibleTreeNegativLink = new bool[2][];
            m_bVisibleParameterNegativLink = new bool[2][];
            m_nLockedTreeIDs = new int[2][];
            m_nLockedParameterIDs = new int[2][];
            m_bLockedTreeNegativLink = new bool[2][];
            m_bLockedParameterNegativLink = new bool[2][];
            m_nReadTreeIDs = new int[2][];
            m_nReadParameterIDs = new int[2][];
            m_bReadTreeNegativLink = new bool[2][];
            m_bReadParameterNegativLink = new bool[2][];
            m_nWriteTreeIDs = new int[2][];
            m_nWriteParameterIDs = new int[2][];
            m_bWriteTreeNegativLink = new bool[2][];
            m_bWriteParameterNegativLink = new bool[2][];
            m_nInvalidTreeIDs = new int[2][];
            m_nInvalidParameterIDs = new int[2][];
            m_bInvalidTreeNegativLink = new bool[2][];
            m_bInvalidParameterNegativLink = new bool[2][];
        }
    }
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// The only table here with three columns. It has ten rows, Values 0 to 9, and both name
    /// columns hold CLStringLinkResolver ids rather than literal text.
    /// </summary>
    public class CPreFilter_Characteristic_SelectionUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        public CPreFilter_Characteristic_SelectionUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // The capacity of 3 matches the three columns: Value at 0, Name at 1 and DeviceName at
            // 2. Each row array must have exactly three elements in that order.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(3);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);
            m_ColumnNames.Add("DeviceName",2);

            // The capacity of 10 matches the ten rows below and the outer length of all twenty
            // per-row arrays.
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(10);
            // For Values 0, 1 and 2 the Name and DeviceName columns receive the same id, so the
            // two columns hold equal ids for these rows.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1075, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1075, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1076, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1076, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1077, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1077, m_database) });
            // From Value 3 on, the two columns diverge. For example, row 3 passes 1078 for Name
            // and 1489 for DeviceName. Name ids run consecutively from 1075 at Value 0 to 1084 at
            // Value 9.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1078, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1489, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(4, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1079, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1490, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1080, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1491, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(6, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1081, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1492, m_database) });
            // The DeviceName ids are not consecutive. Values 3 to 6 use 1489 to 1492, Value 7 uses
            // 1587, Value 8 uses 1493 and Value 9 uses 1588. Each id must be kept with its row
            // when rows are edited.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(7, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1082, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1587, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(8, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1083, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1493, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(9, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1084, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1588, m_database) });


            // Ten outer slots, one per row. Every inner array stays null.
            m_nVisibleTreeIDs = new int[10][];
            m_nVisibleParameterIDs = new int[10][];
            m_bVisibleTreeNegativLink = new bool[10][];
            m_bVisibleParameterNegativLink = new bool[10][];
            m_nLockedTreeIDs = new int[10][];
            m_nLockedParameterIDs = new int[10][];
            m_bLockedTreeNegativLink = new bool[10][];
            m_bLockedParameterNegativLink = new bool[10][];
            m_nReadTreeIDs = new int[10][];
            m_nReadParameterIDs = new int[10][];
            m_bReadTreeNegativLink = new bool[10][];
            m_bReadParameterNegativLink = new bool[10][];
            m_nWriteTreeIDs = new int[10][];
            m_nWriteParameterIDs = new int[10][];
            m_bWriteTreeNegativLink = new bool[10][];
            m_bWriteParameterNegativLink = new bool[10][];
            m_nInvalidTreeIDs = new int[10][];
            m_nInvalidParameterIDs = new int[10][];
            m_bInvalidTreeNegativLink = new bool[10][];
            m_bInvalidParameterNegativLink = new bool[10][];
        }
    }
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Two-row table whose Name column holds ids, not text. Its rows are identical to those of
    /// CRegulator_Enable_Function_BlockUserTable below.
    /// </summary>
    public class CPreFilter_Enable_Function_BlockUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        public CPreFilter_Enable_Function_BlockUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // Value maps to 0 and Name to 1, matching the element order of each row.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);

            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // The ids run in descending order against Value: Value 0 takes 1088 and Value 1 takes
            // 1087. Rows cannot be rebuilt by adding the Value to a base id.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1088, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1087, m_database) });


            // Two outer slots, one per row. All inner arrays are left null.
            m_nVisibleTreeIDs = new int[2][];
            m_nVisibleParameterIDs = new int[2][];
            m_bVisibleTreeNegativLink = new bool[2][];
            m_bVisibleParameterNegativLink = new bool[2][];
            m_nLockedTreeIDs = new int[2][];
            m_nLockedParameterIDs = new int[2][];
            m_bLockedTreeNegativLink = new bool[2][];
            m_bLockedParameterNegativLink = new bool[2][];
            m_nReadTreeIDs = new int[2][];
            m_nReadParameterIDs = new int[2][];
            m_bReadTreeNegativLink = new bool[2][];
            m_bReadParameterNegativLink = new bool[2][];
            m_nWriteTreeIDs = new int[2][];
            m_nWriteParameterIDs = new int[2][];
            m_bWriteTreeNegativLink = new bool[2][];
            m_bWriteParameterNegativLink = new bool[2][];
            m_nInvalidTreeIDs = new int[2][];
            m_nInvalidParameterIDs = new int[2][];
            m_bInvalidTreeNegativLink = new bool[2][];
            m_bInvalidParameterNegativLink = new bool[2][];
        }
    }
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Two-row table pairing Values 0 and 1 with name ids.
    /// </summary>
    public class CPreFilter_Moving_DirectionUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        public CPreFilter_Moving_DirectionUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // Value maps to 0 and Name to 1, so each row puts its int resolver first.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);

            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Value 0 takes id 1043 and Value 1 takes id 1044. Here the ids rise with the Value.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1043, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1044, m_database) });


            // The outer length of 2 must track the row count if rows are added.
            m_nVisibleTreeIDs = new int[2][];
            m_nVisibleParameterIDs = new int[2][];
            m_bVisibleTreeNegativLink = new bool[2][];
            m_bVisibleParameterNegativLink = new bool[2][];
            m_nLockedTreeIDs = new int[2][];
            m_nLockedParameterIDs = new int[2][];
            m_bLockedTreeNegativLink = new bool[2][];
            m_bLockedParameterNegativLink = new bool[2][];
            m_nReadTreeIDs = new int[2][];
            m_nReadParameterIDs = new int[2][];
            m_bReadTreeNegativLink = new bool[2][];
            m_bReadParameterNegativLink = new bool[2][];
            m_nWriteTreeIDs = new int[2][];
            m_nWriteParameterIDs = new int[2][];
            m_bWriteTreeNegativLink = new bool[2][];
            m_bWriteParameterNegativLink = new bool[2][];
            m_nInvalidTreeIDs = new int[2][];
            m_nInvalidParameterIDs = new int[2][];
            m_bInvalidTreeNegativLink = new bool[2][];
            m_bInvalidParameterNegativLink = new bool[2][];
        }
    }
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Two-row table mapping Values 0 and 1 to name ids 1085 and 1086.
    /// </summary>
    public class CPreFilter_Ramp_TypeUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        public CPreFilter_Ramp_TypeUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // Value maps to 0 and Name to 1. Each row array is two elements long in that order.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);

            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Value 0 takes id 1085 and Value 1 takes id 1086. Both pass through
            // CLStringLinkResolver with m_database and no third argument.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1085, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1086, m_database) });


            // One outer slot for each of the two rows. Inner arrays stay null.
            m_nVisibleTreeIDs = new int[2][];
            m_nVisibleParameterIDs = new int[2][];
            m_bVisibleTreeNegativLink = new bool[2][];
            m_bVisibleParameterNegativLink = new bool[2][];
            m_nLockedTreeIDs = new int[2][];
            m_nLockedParameterIDs = new int[2][];
            m_bLockedTreeNegativLink = new bool[2][];
            m_bLockedParameterNegativLink = new bool[2][];
            m_nReadTreeIDs = new int[2][];
            m_nReadParameterIDs = new int[2][];
            m_bReadTreeNegativLink = new bool[2][];
            m_bReadParameterNegativLink = new bool[2][];
            m_nWriteTreeIDs = new int[2][];
            m_nWriteParameterIDs = new int[2][];
            m_bWriteTreeNegativLink = new bool[2][];
            m_bWriteParameterNegativLink = new bool[2][];
            m_nInvalidTreeIDs = new int[2][];
            m_nInvalidParameterIDs = new int[2][];
            m_bInvalidTreeNegativLink = new bool[2][];
            m_bInvalidParameterNegativLink = new bool[2][];
        }
    }
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Two-row table whose names are literal English text. Every other literal-text table in this
    /// file uses German text.
    /// </summary>
    public class CPreFilter_Status_Function_BlockUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        public CPreFilter_Status_Function_BlockUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // Value maps to 0 and Name to 1.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);

            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Value 0 pairs with "Passive" and Value 1 with "Active". Both go through
            // CStringLinkResolver with the third argument true, so the text sits inline rather
            // than behind an id.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Passive", m_database,true) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Active", m_database,true) });


            // Two outer slots for the two rows, with every inner array null.
            m_nVisibleTreeIDs = new int[2][];
            m_nVisibleParameterIDs = new int[2][];
            m_bVisibleTreeNegativLink = new bool[2][];
            m_bVisibleParameterNegativLink = new bool[2][];
            m_nLockedTreeIDs = new int[2][];
            m_nLockedParameterIDs = new int[2][];
            m_bLockedTreeNegativLink = new bool[2][];
            m_bLockedParameterNegativLink = new bool[2][];
            m_nReadTreeIDs = new int[2][];
            m_nReadParameterIDs = new int[2][];
            m_bReadTreeNegativLink = new bool[2][];
            m_bReadParameterNegativLink = new bool[2][];
            m_nWriteTreeIDs = new int[2][];
            m_nWriteParameterIDs = new int[2][];
            m_bWriteTreeNegativLink = new bool[2][];
            m_bWriteParameterNegativLink = new bool[2][];
            m_nInvalidTreeIDs = new int[2][];
            m_nInvalidParameterIDs = new int[2][];
            m_bInvalidTreeNegativLink = new bool[2][];
            m_bInvalidParameterNegativLink = new bool[2][];
        }
    }
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Two-row table pairing Values 0 and 1 with name ids.
    /// </summary>
    public class CPressureSensors_No_YesUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        public CPressureSensors_No_YesUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // Value maps to 0 and Name to 1, matching each row's element order.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);

            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Value 0 takes id 1167 and Value 1 takes id 1168.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1167, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1168, m_database) });


            // The outer length of 2 equals the row count. All inner arrays are left null.
            m_nVisibleTreeIDs = new int[2][];
            m_nVisibleParameterIDs = new int[2][];
            m_bVisibleTreeNegativLink = new bool[2][];
            m_bVisibleParameterNegativLink = new bool[2][];
            m_nLockedTreeIDs = new int[2][];
            m_nLockedParameterIDs = new int[2][];
            m_bLockedTreeNegativLink = new bool[2][];
            m_bLockedParameterNegativLink = new bool[2][];
            m_nReadTreeIDs = new int[2][];
            m_nReadParameterIDs = new int[2][];
            m_bReadTreeNegativLink = new bool[2][];
            m_bReadParameterNegativLink = new bool[2][];
            m_nWriteTreeIDs = new int[2][];
            m_nWriteParameterIDs = new int[2][];
            m_bWriteTreeNegativLink = new bool[2][];
            m_bWriteParameterNegativLink = new bool[2][];
            m_nInvalidTreeIDs = new int[2][];
            m_nInvalidParameterIDs = new int[2][];
            m_bInvalidTreeNegativLink = new bool[2][];
            m_bInvalidParameterNegativLink = new bool[2][];
        }
    }
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Two-row table pairing Values 0 and 1 with literal German names.
    /// </summary>
    public class CRegulator_Control_Loop_ModeUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        public CRegulator_Control_Loop_ModeUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // Value maps to 0 and Name to 1.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);

            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Row 0 pairs int 0 with "Steuern" and row 1 pairs int 1 with "Regeln". Both names are
            // passed through CStringLinkResolver with the flag true.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Steuern", m_database,true) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Regeln", m_database,true) });


            // One outer slot per row, two in all, each inner array null.
            m_nVisibleTreeIDs = new int[2][];
            m_nVisibleParameterIDs = new int[2][];
            m_bVisibleTreeNegativLink = new bool[2][];
            m_bVisibleParameterNegativLink = new bool[2][];
            m_nLockedTreeIDs = new int[2][];
            m_nLockedParameterIDs = new int[2][];
            m_bLockedTreeNegativLink = new bool[2][];
            m_bLockedParameterNegativLink = new bool[2][];
            m_nReadTreeIDs = new int[2][];
            m_nReadParameterIDs = new int[2][];
            m_bReadTreeNegativLink = new bool[2][];
            m_bReadParameterNegativLink = new bool[2][];
            m_nWriteTreeIDs = new int[2][];
            m_nWriteParameterIDs = new int[2][];
            m_bWriteTreeNegativLink = new bool[2][];
            m_bWriteParameterNegativLink = new bool[2][];
            m_nInvalidTreeIDs = new int[2][];
            m_nInvalidParameterIDs = new int[2][];
            m_bInvalidTreeNegativLink = new bool[2][];
            m_bInvalidParameterNegativLink = new bool[2][];
        }
    }
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Two-row table with the same Value-to-id pairs as CPreFilter_Enable_Function_BlockUserTable.
    /// Changing one table's ids does not change the other's.
    /// </summary>
    public class CRegulator_Enable_Function_BlockUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        public CRegulator_Enable_Function_BlockUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // Value maps to 0 and Name to 1.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);

            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // As in the other enable table, Value 0 takes 1088 and Value 1 takes 1087, so the ids
            // fall as the Value rises.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1088, m_database) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1087, m_database) });


            // Two outer slots, matching the two rows. The inner arrays stay null.
            m_nVisibleTreeIDs = new int[2][];
            m_nVisibleParameterIDs = new int[2][];
            m_bVisibleTreeNegativLink = new bool[2][];
            m_bVisibleParameterNegativLink = new bool[2][];
            m_nLockedTreeIDs = new int[2][];
            m_nLockedParameterIDs = new int[2][];
            m_bLockedTreeNegativLink = new bool[2][];
            m_bLockedParameterNegativLink = new bool[2][];
            m_nReadTreeIDs = new int[2][];
            m_nReadParameterIDs = new int[2][];
            m_bReadTreeNegativLink = new bool[2][];
            m_bReadParameterNegativLink = new bool[2][];
            m_nWriteTreeIDs = new int[2][];
            m_nWriteParameterIDs = new int[2][];
            m_bWriteTreeNegativLink = new bool[2][];
            m_bWriteParameterNegativLink = new bool[2][];
            m_nInvalidTreeIDs = new int[2][];
            m_nInvalidParameterIDs = new int[2][];
            m_bInvalidTreeNegativLink = new bool[2][];
            m_bInvalidParameterNegativLink = new bool[2][];
        }
    }
}
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Two-row table pairing Values 0 and 1 with literal German names.
    /// </summary>
    public class CRegulator_MovementUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        public CRegulator_MovementUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // Value maps to 0 and Name to 1, so each row places its int resolver first.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);

            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Value 0 pairs with "Stillstand" and Value 1 with "Bewegung". Both are stored inline
            // through CStringLinkResolver with the flag true.
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Stillstand", m_database,true) });
            m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database) ,new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Bewegung", m_database,true) });


            // The outer length of 2 must equal the row count. As in every table here, each inner
            // array is left null.
            m_nVisibleTreeIDs = new int[2][];
            m_nVisibleParameterIDs = new int[2][];
            m_bVisibleTreeNegativLink = new bool[2][];
            m_bVisibleParameterNegativLink = new bool[2][];
            m_nLockedTreeIDs = new int[2][];
            m_nLockedParameterIDs = new int[2][];
            m_bLockedTreeNegativLink = new bool[2][];
            m_bLockedParameterNegativLink = new bool[2][];
            m_nReadTreeIDs = new int[2][];
            m_nReadParameterIDs = new int[2][];
            m_bReadTreeNegativLink = new bool[2][];
            m_bReadParameterNegativLink = new bool[2][];
            m_nWriteTreeIDs = new int[2][];
            m_nWriteParameterIDs = new int[2][];
            m_bWriteTreeNegativLink = new bool[2][];
            m_bWriteParameterNegativLink = new bool[2][];
            m_nInvalidTreeIDs = new int[2][];
            m_nInvalidParameterIDs = new int[2][];
            m_bInvalidTreeNegativLink = new bool[2][];
            m_bInvalidParameterNegativLink = new bool[2][];
        }
    }
}
