/*
 * Defines four fixed lookup tables, each a CBaseUserTable subclass whose constructor sets up all
 * of its state at once. Each constructor maps column names to column positions in m_ColumnNames.
 * It then adds one CBaseLinkResolver array per row to m_rows, with one resolver per column in that
 * order. Finally it allocates twenty jagged arrays covering the visible, locked, read, write and
 * invalid tree and parameter links. The outer length of every jagged array equals that table's row
 * count, and the inner arrays are left null here. Only constructors are declared, so the tables
 * are read through the base class.
 */
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CompiledDatabase;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
 
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// A two-column table with four rows whose Value runs from 0 to 3, so each row's position
    /// equals its Value. The Name column holds numeric text ids resolved by CLStringLinkResolver
    /// rather than literal strings.
    /// </summary>
    public class COption_Test_ModeUserTable : CBaseUserTable
    {
		/// <summary>
		/// The body runs after base(a_database), so whatever the base sets up from the database is
		/// in place before the resolvers here are given m_database.
		/// </summary>
		public COption_Test_ModeUserTable(CBaseDatabase a_database) : base(a_database)
		{
            // The index stored for each column name must match the position of that column's
            // resolver in every row array below, with Value in slot 0 and Name in slot 1.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Capacity 4 matches the number of rows added. Adding a row means changing this number
            // and the size of all twenty arrays below together.
            m_rows = new List<CBaseLinkResolver[]>(4);
            // The ids passed to CLStringLinkResolver are kept exactly as given. The first row's id
            // lies outside the consecutive run used by the other three rows.
            m_rows.Add(new CBaseLinkResolver[]
                    { new CIntLinkResolver(0, m_database),
                    new CLStringLinkResolver(1088, m_database)});
            m_rows.Add(new CBaseLinkResolver[]
                    { new CIntLinkResolver(1, m_database),
                    new CLStringLinkResolver(1470, m_database)});
            m_rows.Add(new CBaseLinkResolver[]
                    { new CIntLinkResolver(2, m_database),
                    new CLStringLinkResolver(1471, m_database)});
            m_rows.Add(new CBaseLinkResolver[]
                    { new CIntLinkResolver(3, m_database),
                    new CLStringLinkResolver(1472, m_database)});

            // Each outer array has one slot per row, indexed like m_rows, and every inner array
            // starts out null. For each of the five kinds, the tree and parameter id arrays are
            // paired with matching boolean NegativLink arrays.
            m_nVisibleTreeIDs = new int[4][];
            m_nVisibleParameterIDs = new int[4][];
            m_bVisibleTreeNegativLink = new bool[4][];
            m_bVisibleParameterNegativLink = new bool[4][];
            m_nLockedTreeIDs = new int[4][];
            m_nLockedParameterIDs = new int[4][];
            m_bLockedTreeNegativLink = new bool[4][];
            m_bLockedParameterNegativLink = new bool[4][];
            m_nReadTreeIDs = new int[4][];
            m_nReadParameterIDs = new int[4][];
            m_bReadTreeNegativLink = new bool[4][];
            m_bReadParameterNegativLink = new bool[4][];
            m_nWriteTreeIDs = new int[4][];
            m_nWriteParameterIDs = new int[4][];
            m_bWriteTreeNegativLink = new bool[4][];
            m_bWriteParameterNegativLink = new bool[4][];
            m_nInvalidTreeIDs = new int[4][];
            m_nInvalidParameterIDs = new int[4][];
            m_bInvalidTreeNegativLink = new bool[4][];
            m_bInvalidParameterNegativLink = new bool[4][];
		}
	};


    /// <summary>
    /// Five rows with Values 0 to 4 and literal display strings instead of text ids. Each
    /// CStringLinkResolver receives the text, the database and true as its third argument.
    /// </summary>
    public class COption_TypeUserTable : CBaseUserTable
    {
		public COption_TypeUserTable(CBaseDatabase a_database) : base(a_database)
		{
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Capacity 5 equals the five Add calls and the outer length of the arrays below.
            m_rows = new List<CBaseLinkResolver[]>(5);
        	// The value resolver sits in slot 0 and the text resolver in slot 1 of each array,
        	// matching the Value and Name indexes set just above.
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("Nicht softwareunterstützt", m_database, true)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(1, m_database),
                new CStringLinkResolver("Binäreingang", m_database, true)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(2, m_database),
                new CStringLinkResolver("Binärausgang", m_database, true)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("Analogeingang", m_database, true)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(4, m_database),
                new CStringLinkResolver("Analogausgang", m_database, true)});

            // The size of 5 matches m_rows, so any row index valid in m_rows is valid here too.
            // The inner arrays stay null in this constructor.
            m_nVisibleTreeIDs = new int[5][];
            m_nVisibleParameterIDs = new int[5][];
            m_bVisibleTreeNegativLink = new bool[5][];
            m_bVisibleParameterNegativLink = new bool[5][];
            m_nLockedTreeIDs = new int[5][];
            m_nLockedParameterIDs = new int[5][];
            m_bLockedTreeNegativLink = new bool[5][];
            m_bLockedParameterNegativLink = new bool[5][];
            m_nReadTreeIDs = new int[5][];
            m_nReadParameterIDs = new int[5][];
            m_bReadTreeNegativLink = new bool[5][];
            m_bReadParameterNegativLink = new bool[5][];
            m_nWriteTreeIDs = new int[5][];
            m_nWriteParameterIDs = new int[5][];
            m_bWriteTreeNegativLink = new bool[5][];
            m_bWriteParameterNegativLink = new bool[5][];
            m_nInvalidTreeIDs = new int[5][];
            m_nInvalidParameterIDs = new int[5][];
            m_bInvalidTreeNegativLink = new bool[5][];
            m_bInvalidParameterNegativLink = new bool[5][];
		}
	};


    /// <summary>
    /// Seven rows whose Values are not consecutive (0, 1, 2, 4, 8, 9, 16), so from the fourth row
    /// on a row's position differs from its Value. For example, Value 8 is at index 4 and Value 16
    /// is at index 6. Lookups must therefore go by the Value column, not by position.
    /// </summary>
    public class COptionModule_FeatureUserTable : CBaseUserTable
    {
		public COptionModule_FeatureUserTable(CBaseDatabase a_database) : base(a_database)
		{
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            m_rows = new List<CBaseLinkResolver[]>(7);
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("-/-", m_database, true)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(1, m_database),
                new CStringLinkResolver("SIL", m_database, true)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(2, m_database),
                new CStringLinkResolver("Externer Positionssensor", m_database, true)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(4, m_database),
                new CStringLinkResolver("Körperschallsensor", m_database, true)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(8, m_database),
                new CStringLinkResolver("Binäreingang", m_database, true)});
        	// Value 9 equals 1 plus 8, and its name joins the names of the rows holding 1 and 8.
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(9, m_database),
                new CStringLinkResolver("SIL/Binäreingang", m_database, true)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(16, m_database),
                new CStringLinkResolver("Test", m_database, true)});

            // The length of 7 is the row count, not the largest Value. Indexing these arrays with
            // a Value such as 16 would go past the end.
            m_nVisibleTreeIDs = new int[7][];
            m_nVisibleParameterIDs = new int[7][];
            m_bVisibleTreeNegativLink = new bool[7][];
            m_bVisibleParameterNegativLink = new bool[7][];
            m_nLockedTreeIDs = new int[7][];
            m_nLockedParameterIDs = new int[7][];
            m_bLockedTreeNegativLink = new bool[7][];
            m_bLockedParameterNegativLink = new bool[7][];
            m_nReadTreeIDs = new int[7][];
            m_nReadParameterIDs = new int[7][];
            m_bReadTreeNegativLink = new bool[7][];
            m_bReadParameterNegativLink = new bool[7][];
            m_nWriteTreeIDs = new int[7][];
            m_nWriteParameterIDs = new int[7][];
            m_bWriteTreeNegativLink = new bool[7][];
            m_bWriteParameterNegativLink = new bool[7][];
            m_nInvalidTreeIDs = new int[7][];
            m_nInvalidParameterIDs = new int[7][];
            m_bInvalidTreeNegativLink = new bool[7][];
            m_bInvalidParameterNegativLink = new bool[7][];
		}
	};


    /// <summary>
    /// Fifteen rows with Values 0 to 14 in order, so position equals Value here. Besides Value and
    /// Name, each row carries a DeviceName text id and three integer TypeOption columns.
    /// </summary>
    public class COptionModule_IdentificationUserTable : CBaseUserTable
    {
		public COptionModule_IdentificationUserTable(CBaseDatabase a_database) : base(a_database)
		{
            // There are six columns, and each row array below must list its six resolvers in this
            // order, since the dictionary gives the slot that a column name reads.
            m_ColumnNames = new Dictionary<string, int>(6);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("DeviceName", 2);
            m_ColumnNames.Add("TypeOption1", 3);
            m_ColumnNames.Add("TypeOption2", 4);
            m_ColumnNames.Add("TypeOption3", 5);

            m_rows = new List<CBaseLinkResolver[]>(15);
        	// In row 0, Name and DeviceName use the same text id and all three TypeOption values
        	// are 0.
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(0, m_database), 
                new CLStringLinkResolver(1254, m_database), 
                new CLStringLinkResolver(1254, m_database), 
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(0, m_database), 
                new CIntLinkResolver(0, m_database)});
        	// TypeOption values in these rows range from 0 to 4, and the three columns vary
        	// independently. Row 1 has 2 in all three.
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(1, m_database), 
                new CLStringLinkResolver(1255, m_database), 
                new CLStringLinkResolver(1473, m_database), 
                new CIntLinkResolver(2, m_database),
                new CIntLinkResolver(2, m_database), 
                new CIntLinkResolver(2, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(2, m_database), 
                new CLStringLinkResolver(1256, m_database), 
                new CLStringLinkResolver(1474, m_database), 
                new CIntLinkResolver(2, m_database),
                new CIntLinkResolver(0, m_database), 
                new CIntLinkResolver(0, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(3, m_database), 
                new CLStringLinkResolver(1257, m_database), 
                new CLStringLinkResolver(1475, m_database), 
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(0, m_database), 
                new CIntLinkResolver(0, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(4, m_database), 
                new CLStringLinkResolver(1258, m_database), 
                new CLStringLinkResolver(1476, m_database), 
                new CIntLinkResolver(3, m_database),
                new CIntLinkResolver(0, m_database), 
                new CIntLinkResolver(0, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(5, m_database), 
                new CLStringLinkResolver(1259, m_database), 
                new CLStringLinkResolver(1477, m_database), 
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(1, m_database), 
                new CIntLinkResolver(2, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(6, m_database), 
                new CLStringLinkResolver(1260, m_database), 
                new CLStringLinkResolver(1478, m_database), 
                new CIntLinkResolver(4, m_database),
                new CIntLinkResolver(1, m_database), 
                new CIntLinkResolver(2, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(7, m_database), 
                new CLStringLinkResolver(1261, m_database), 
                new CLStringLinkResolver(1479, m_database), 
                new CIntLinkResolver(3, m_database),
                new CIntLinkResolver(1, m_database), 
                new CIntLinkResolver(2, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(8, m_database), 
                new CLStringLinkResolver(1262, m_database), 
                new CLStringLinkResolver(1480, m_database), 
                new CIntLinkResolver(1, m_database),
                new CIntLinkResolver(1, m_database), 
                new CIntLinkResolver(2, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(9, m_database), 
                new CLStringLinkResolver(1264, m_database), 
                new CLStringLinkResolver(1481, m_database), 
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(1, m_database), 
                new CIntLinkResolver(2, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(10, m_database), 
                new CLStringLinkResolver(1263, m_database), 
                new CLStringLinkResolver(1482, m_database), 
                new CIntLinkResolver(3, m_database),
                new CIntLinkResolver(0, m_database), 
                new CIntLinkResolver(2, m_database)});
        	// Row 11 has the same resolver arguments as row 0 in every column except Value.
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(11, m_database), 
                new CLStringLinkResolver(1254, m_database), 
                new CLStringLinkResolver(1254, m_database), 
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(0, m_database), 
                new CIntLinkResolver(0, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(12, m_database), 
                new CLStringLinkResolver(1266, m_database), 
                new CLStringLinkResolver(1484, m_database), 
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(0, m_database), 
                new CIntLinkResolver(0, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(13, m_database), 
                new CLStringLinkResolver(1267, m_database), 
                new CLStringLinkResolver(1485, m_database), 
                new CIntLinkResolver(3, m_database),
                new CIntLinkResolver(3, m_database), 
                new CIntLinkResolver(2, m_database)});
        	m_rows.Add( new CBaseLinkResolver[]
                { new CIntLinkResolver(14, m_database), 
                new CLStringLinkResolver(1268, m_database), 
                new CLStringLinkResolver(1486, m_database), 
                new CIntLinkResolver(2, m_database),
                new CIntLinkResolver(2, m_database), 
                new CIntLinkResolver(2, m_database)});

            // Length 15 matches the fifteen rows above. As in the other tables, the per-row inner
            // arrays are not created here.
            m_nVisibleTreeIDs = new int[15][];
            m_nVisibleParameterIDs = new int[15][];
            m_bVisibleTreeNegativLink = new bool[15][];
            m_bVisibleParameterNegativLink = new bool[15][];
            m_nLockedTreeIDs = new int[15][];
            m_nLockedParameterIDs = new int[15][];
            m_bLockedTreeNegativLink = new bool[15][];
            m_bLockedParameterNegativLink = new bool[15][];
            m_nReadTreeIDs = new int[15][];
            m_nReadParameterIDs = new int[15][];
            m_bReadTreeNegativLink = new bool[15][];
            m_bReadParameterNegativLink = new bool[15][];
            m_nWriteTreeIDs = new int[15][];
            m_nWriteParameterIDs = new int[15][];
            m_bWriteTreeNegativLink = new bool[15][];
            m_bWriteParameterNegativLink = new bool[15][];
            m_nInvalidTreeIDs = new int[15][];
            m_nInvalidParameterIDs = new int[15][];
            m_bInvalidTreeNegativLink = new bool[15][];
            m_bInvalidParameterNegativLink = new bool[15][];
		}
	};

}
