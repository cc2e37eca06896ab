/*==========================================================================================
// Umf1.6.0_Udt.Types.cs (GENERATED CLASS)
//
// IXRIRIO.CompiledDatabase.TrovisDTM3793_0 namespace definition
//  Definition of
//  - Udo Database tables user table types
//========================================================================================*/


#pragma warning disable 618
using System.Collections.Generic;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
#region User tables classes specification
	#region 


    /// <summary>
    /// Defines eight fixed lookup tables. Each is a CBaseUserTable subclass whose constructor
    /// builds all of its content in one pass. The constructor first maps column names to positions
    /// in m_ColumnNames. It then appends rows to m_rows as arrays of link resolvers whose element
    /// order follows those positions, so looking up a column name gives the index into every row.
    /// Most cells are constant resolvers built from an integer or a string, but the two HasMessage
    /// tables compute one cell through a function resolver fed by a caller link. Each constructor
    /// ends by allocating twenty jagged arrays for visible, locked, read, write and invalid link
    /// settings, with one outer slot per row and every inner array left null.
    /// </summary>
    public class CNAMUR_HasMessageUserTable : CBaseUserTable
    {
        /// <summary>
        /// The base constructor runs first with a_database. The resolvers below are then built with
        /// the inherited m_database field, not with the parameter.
        /// </summary>
        public CNAMUR_HasMessageUserTable( CBaseDatabase a_database ) : base( a_database )
        {
            // Capacity 3 matches the three names added next. Dictionary.Add throws on a repeated
            // key, so each column name can appear only once. The stored value is the position of
            // that column in every row array, so ICON maps to 2 and means the third element of
            // each row.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(3);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("ICON", 2);
            // List capacity 2 equals the number of rows appended below. The same count also sets
            // the outer length of the twenty link-setting arrays at the end of this constructor.
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Row for Value 0: all three cells are constants, and ICON is a fixed integer 0.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1167, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database )
            } );
            // Row for Value 1: here the ICON cell is a CFunctionLinkResolver with function number
            // 13 instead of a constant. It takes fourteen argument resolvers in the order listed:
            // a caller link, a string, eleven integers and a second string.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1168, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CFunctionLinkResolver( 13, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("",  m_database)
                    {
                        // The first function argument is a caller link whose linkSource maps key 1
                        // to the single name ICON, the same name as column 2 of this table. The
                        // SortedList capacity of 1 matches that one entry.
                        linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                    {                          
                        {1, new string[]{ "ICON" }}
                    }
                    },
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x1000", m_database, true),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 5, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 4, m_database ),
	                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 2, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 7, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 3, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 3, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 4, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x3000", m_database, true)
                    }, m_database) {
                    // The function resolver carries the same key 1 to ICON entry as its
                    // caller-link argument, so both levels name the same column.
                    linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                    {                          
                        {1, new string[]{ "ICON" }}
                    }
                }
            } );

            //prepares link source list and links setting structures
            this.m_nVisibleTreeIDs = new int[2][];
            // Arrays come in groups of four (tree IDs, parameter IDs, tree negative-link flags,
            // parameter negative-link flags) for each of Visible, Locked, Read, Write and Invalid.
            // Every group has outer length 2, one slot per row.
            this.m_nVisibleParameterIDs = new int[2][];
            this.m_bVisibleTreeNegativLink = new bool[2][];
            this.m_bVisibleParameterNegativLink = new bool[2][];
            // Locked group: like the others, only the outer array exists here, and indexing an
            // inner array before it is assigned would hit null.
            this.m_nLockedTreeIDs = new int[2][];
            this.m_nLockedParameterIDs = new int[2][];
            this.m_bLockedTreeNegativLink = new bool[2][];
            this.m_bLockedParameterNegativLink = new bool[2][];
            this.m_nReadTreeIDs = new int[2][];
            this.m_nReadParameterIDs = new int[2][];
            this.m_bReadTreeNegativLink = new bool[2][];
            this.m_bReadParameterNegativLink = new bool[2][];
            this.m_nWriteTreeIDs = new int[2][];
            this.m_nWriteParameterIDs = new int[2][];
            this.m_bWriteTreeNegativLink = new bool[2][];
            this.m_bWriteParameterNegativLink = new bool[2][];
            this.m_nInvalidTreeIDs = new int[2][];
            this.m_nInvalidParameterIDs = new int[2][];
            this.m_bInvalidTreeNegativLink = new bool[2][];
            this.m_bInvalidParameterNegativLink = new bool[2][];
        }
    }


    /// <summary>
    /// Same three columns and two-row layout as CNAMUR_HasMessageUserTable. The content differs in
    /// one place only: the second function argument in the Value 1 row is the string 0x3000 instead
    /// of 0x1000, so it equals the last argument.
    /// </summary>
    public class CNAMUR_HasMessage_CondensedUserTable : CBaseUserTable
    {
        /// <summary>
        /// Like the other tables, this constructor fills columns, then rows, then link-setting
        /// arrays. No cell refers to another table.
        /// </summary>
        public CNAMUR_HasMessage_CondensedUserTable( CBaseDatabase a_database ) : base( a_database )
        {
            // Column map identical to the other HasMessage table: Value 0, Name 1, ICON 2.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(3);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("ICON", 2);
            // Two rows, matching the outer length 2 of the arrays allocated below.
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Value 0 row: constant ICON 0, and the name resolver is built from 1167, the same as
            // in the other HasMessage table.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1167, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database )
            } );
            // Value 1 row: function 13 gets the same fourteen arguments in the same order as in
            // the other HasMessage table, except for the second one, which is 0x3000 here.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1168, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CFunctionLinkResolver( 13, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CCallerLinkLinkResolver("",  m_database)
                    {
                        // Caller-link argument with key 1 naming ICON, unchanged from the other
                        // HasMessage table.
                        linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                    {                          
                        {1, new string[]{ "ICON" }}
                    }
                    },
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x3000", m_database, true),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 5, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 4, m_database ),
	                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 2, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 7, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 3, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 3, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 4, m_database ),
                    new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x3000", m_database, true)
                    }, m_database) {
                    // Same key 1 to ICON linkSource on the function resolver as in the other
                    // HasMessage table.
                    linkSource = new System.Collections.Generic.SortedList<int, string[]>(1)
                    {                          
                        {1, new string[]{ "ICON" }}
                    }
                }
            } );

            //prepares link source list and links setting structures
            this.m_nVisibleTreeIDs = new int[2][];
            // Outer length 2 equals the two rows above. Adding a row without raising these lengths
            // would leave that row with no slot.
            this.m_nVisibleParameterIDs = new int[2][];
            this.m_bVisibleTreeNegativLink = new bool[2][];
            this.m_bVisibleParameterNegativLink = new bool[2][];
            this.m_nLockedTreeIDs = new int[2][];
            this.m_nLockedParameterIDs = new int[2][];
            this.m_bLockedTreeNegativLink = new bool[2][];
            this.m_bLockedParameterNegativLink = new bool[2][];
            this.m_nReadTreeIDs = new int[2][];
            this.m_nReadParameterIDs = new int[2][];
            this.m_bReadTreeNegativLink = new bool[2][];
            this.m_bReadParameterNegativLink = new bool[2][];
            this.m_nWriteTreeIDs = new int[2][];
            this.m_nWriteParameterIDs = new int[2][];
            this.m_bWriteTreeNegativLink = new bool[2][];
            this.m_bWriteParameterNegativLink = new bool[2][];
            this.m_nInvalidTreeIDs = new int[2][];
            this.m_nInvalidParameterIDs = new int[2][];
            this.m_bInvalidTreeNegativLink = new bool[2][];
            this.m_bInvalidParameterNegativLink = new bool[2][];
        }
    }


    /// <summary>
    /// Two-column table with four rows for Values 0 to 3. It has no ICON column, so each row array
    /// holds exactly two resolvers.
    /// </summary>
    public class COpenCloseDiagnosticSwitchRequestTypeUserTable : CBaseUserTable
    {
        public COpenCloseDiagnosticSwitchRequestTypeUserTable( CBaseDatabase a_database ) : base( a_database )
        {
            // Capacity 2 for the two names: Value at 0 and Name at 1.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            // Four rows, so the link-setting arrays below get outer length 4.
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(4);
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2113, m_database )
            } );
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2114, m_database )
            } );
            // Values stay consecutive (0, 1, 2, 3) even though the numbers passed to the name
            // resolvers are not (2113, 2114, 16, 1277). Row order follows Value, not those
            // numbers.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 2, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 16, m_database )
            } );
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 3, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1277, m_database )
            } );

            //prepares link source list and links setting structures
            this.m_nVisibleTreeIDs = new int[4][];
            // Outer length 4 gives one slot for each of the four rows. The inner arrays are null
            // until something assigns them.
            this.m_nVisibleParameterIDs = new int[4][];
            this.m_bVisibleTreeNegativLink = new bool[4][];
            this.m_bVisibleParameterNegativLink = new bool[4][];
            this.m_nLockedTreeIDs = new int[4][];
            this.m_nLockedParameterIDs = new int[4][];
            this.m_bLockedTreeNegativLink = new bool[4][];
            this.m_bLockedParameterNegativLink = new bool[4][];
            this.m_nReadTreeIDs = new int[4][];
            this.m_nReadParameterIDs = new int[4][];
            this.m_bReadTreeNegativLink = new bool[4][];
            this.m_bReadParameterNegativLink = new bool[4][];
            this.m_nWriteTreeIDs = new int[4][];
            this.m_nWriteParameterIDs = new int[4][];
            this.m_bWriteTreeNegativLink = new bool[4][];
            this.m_bWriteParameterNegativLink = new bool[4][];
            this.m_nInvalidTreeIDs = new int[4][];
            this.m_nInvalidParameterIDs = new int[4][];
            this.m_bInvalidTreeNegativLink = new bool[4][];
            this.m_bInvalidParameterNegativLink = new bool[4][];
        }
    }


    /// <summary>
    /// Seven-row table for Values 0 to 6, each with an integer ICON cell. The ICON values rise from
    /// 5 to 9 and then stay at 9, so Values 4, 5 and 6 share ICON 9.
    /// </summary>
    public class COperatingModeUserTable : CBaseUserTable
    {
        public COperatingModeUserTable( CBaseDatabase a_database ) : base( a_database )
        {
            // ICON maps to index 2. For example, reading ICON for the row with Value 5 takes
            // element 2 of the sixth row array, a CIntLinkResolver holding 9.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(3);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("ICON", 2);
            // Capacity 7 equals the seven rows added below. The link-setting arrays at the end use
            // the same count.
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(7);
            // Value 0 row: name resolver built from 992, with ICON 5. The next two rows continue
            // 993/6 and 994/7.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 992, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 5, m_database )
            } );
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 993, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 6, m_database )
            } );
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 2, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 994, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 7, m_database )
            } );
            // Value 3 breaks the name sequence, jumping from 994 to 1061, while ICON keeps rising
            // to 8.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 3, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1061, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 8, m_database )
            } );
            // Value 4 uses name number 148, outside the 992–1064 range of the other rows. Its ICON
            // 9 starts the run shared with the next two rows.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 4, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 148, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 9, m_database )
            } );
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 5, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1063, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 9, m_database )
            } );  
            // Last row, Value 6, index 6: name from 1064 and ICON 9 again, the same as Values 4
            // and 5.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 6, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1064, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 9, m_database )
            } );


            //prepares link source list and links setting structures
            this.m_nVisibleTreeIDs = new int[7][];
            // Outer length 7 gives one slot for each of the seven rows in m_rows.
            this.m_nVisibleParameterIDs = new int[7][];
            this.m_bVisibleTreeNegativLink = new bool[7][];
            this.m_bVisibleParameterNegativLink = new bool[7][];
            this.m_nLockedTreeIDs = new int[7][];
            this.m_nLockedParameterIDs = new int[7][];
            this.m_bLockedTreeNegativLink = new bool[7][];
            this.m_bLockedParameterNegativLink = new bool[7][];
            this.m_nReadTreeIDs = new int[7][];
            this.m_nReadParameterIDs = new int[7][];
            this.m_bReadTreeNegativLink = new bool[7][];
            this.m_bReadParameterNegativLink = new bool[7][];
            this.m_nWriteTreeIDs = new int[7][];
            this.m_nWriteParameterIDs = new int[7][];
            this.m_bWriteTreeNegativLink = new bool[7][];
            this.m_bWriteParameterNegativLink = new bool[7][];
            this.m_nInvalidTreeIDs = new int[7][];
            this.m_nInvalidParameterIDs = new int[7][];
            this.m_bInvalidTreeNegativLink = new bool[7][];
            this.m_bInvalidParameterNegativLink = new bool[7][];
        }
    }


    /// <summary>
    /// Two-row table whose Name cells are literal strings passed to CStringLinkResolver with a
    /// third argument of true. Most other tables here pass a number to CLStringLinkResolver
    /// instead.
    /// </summary>
    public class COption_Analog_In_Default_TypeUserTable : CBaseUserTable
    {
        public COption_Analog_In_Default_TypeUserTable( CBaseDatabase a_database ) : base( a_database )
        {
            // Only Value and Name columns, so each row array has two elements.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Value 0: the Name cell holds the literal text Leckagesensor as given.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Leckagesensor", m_database, true)
            } );
            // Value 1: the Name cell holds the literal text Externer Positionssensor.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Externer Positionssensor", m_database, true)
            } );

            //prepares link source list and links setting structures
            this.m_nVisibleTreeIDs = new int[2][];
            // Outer length 2 matches the two literal-string rows.
            this.m_nVisibleParameterIDs = new int[2][];
            this.m_bVisibleTreeNegativLink = new bool[2][];
            this.m_bVisibleParameterNegativLink = new bool[2][];
            this.m_nLockedTreeIDs = new int[2][];
            this.m_nLockedParameterIDs = new int[2][];
            this.m_bLockedTreeNegativLink = new bool[2][];
            this.m_bLockedParameterNegativLink = new bool[2][];
            this.m_nReadTreeIDs = new int[2][];
            this.m_nReadParameterIDs = new int[2][];
            this.m_bReadTreeNegativLink = new bool[2][];
            this.m_bReadParameterNegativLink = new bool[2][];
            this.m_nWriteTreeIDs = new int[2][];
            this.m_nWriteParameterIDs = new int[2][];
            this.m_bWriteTreeNegativLink = new bool[2][];
            this.m_bWriteParameterNegativLink = new bool[2][];
            this.m_nInvalidTreeIDs = new int[2][];
            this.m_nInvalidParameterIDs = new int[2][];
            this.m_bInvalidTreeNegativLink = new bool[2][];
            this.m_bInvalidParameterNegativLink = new bool[2][];
        }
    }


    /// <summary>
    /// Three columns, where DeviceName is a second name cell built with CLStringLinkResolver in the
    /// same way as Name.
    /// </summary>
    public class COption_Analog_In_FunctionUserTable : CBaseUserTable
    {
        public COption_Analog_In_FunctionUserTable( CBaseDatabase a_database ) : base( a_database )
        {
            // Capacity 3 for Value 0, Name 1 and DeviceName 2. Row arrays must list their
            // resolvers in this order.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(3);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("DeviceName", 2);
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
            // Value 0 passes the same number, 1299, to both the Name and DeviceName resolvers, so
            // both cells are built from one source.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1299, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1299, m_database )
            } );
            // Value 1 uses different numbers for Name (1271) and DeviceName (1873), so the two
            // cells can differ.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1271, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1873, m_database )
            } );

            //prepares link source list and links setting structures
            this.m_nVisibleTreeIDs = new int[2][];
            // Outer length 2 covers both rows.
            this.m_nVisibleParameterIDs = new int[2][];
            this.m_bVisibleTreeNegativLink = new bool[2][];
            this.m_bVisibleParameterNegativLink = new bool[2][];
            this.m_nLockedTreeIDs = new int[2][];
            this.m_nLockedParameterIDs = new int[2][];
            this.m_bLockedTreeNegativLink = new bool[2][];
            this.m_bLockedParameterNegativLink = new bool[2][];
            this.m_nReadTreeIDs = new int[2][];
            this.m_nReadParameterIDs = new int[2][];
            this.m_bReadTreeNegativLink = new bool[2][];
            this.m_bReadParameterNegativLink = new bool[2][];
            this.m_nWriteTreeIDs = new int[2][];
            this.m_nWriteParameterIDs = new int[2][];
            this.m_bWriteTreeNegativLink = new bool[2][];
            this.m_bWriteParameterNegativLink = new bool[2][];
            this.m_nInvalidTreeIDs = new int[2][];
            this.m_nInvalidParameterIDs = new int[2][];
            this.m_bInvalidTreeNegativLink = new bool[2][];
            this.m_bInvalidParameterNegativLink = new bool[2][];
        }
    }


    /// <summary>
    /// Three-row, two-column table for Values 0 to 2.
    /// </summary>
    public class COption_Analog_In_Signal_Filter_ModeUserTable : CBaseUserTable
    {
        public COption_Analog_In_Signal_Filter_ModeUserTable( CBaseDatabase a_database ) : base( a_database )
        {
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            // Capacity 3 matches the three rows below and the outer length of the link-setting
            // arrays.
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(3);
            // Name numbers are 2298, 2295 and 2296 for Values 0, 1 and 2. The Value column follows
            // row order, but these numbers do not.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2298, m_database )
            } );
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2295, m_database )
            } );
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 2, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2296, m_database )
            } );

            //prepares link source list and links setting structures
            this.m_nVisibleTreeIDs = new int[3][];
            // Outer length 3, one slot per row.
            this.m_nVisibleParameterIDs = new int[3][];
            this.m_bVisibleTreeNegativLink = new bool[3][];
            this.m_bVisibleParameterNegativLink = new bool[3][];
            this.m_nLockedTreeIDs = new int[3][];
            this.m_nLockedParameterIDs = new int[3][];
            this.m_bLockedTreeNegativLink = new bool[3][];
            this.m_bLockedParameterNegativLink = new bool[3][];
            this.m_nReadTreeIDs = new int[3][];
            this.m_nReadParameterIDs = new int[3][];
            this.m_bReadTreeNegativLink = new bool[3][];
            this.m_bReadParameterNegativLink = new bool[3][];
            this.m_nWriteTreeIDs = new int[3][];
            this.m_nWriteParameterIDs = new int[3][];
            this.m_bWriteTreeNegativLink = new bool[3][];
            this.m_bWriteParameterNegativLink = new bool[3][];
            this.m_nInvalidTreeIDs = new int[3][];
            this.m_nInvalidParameterIDs = new int[3][];
            this.m_bInvalidTreeNegativLink = new bool[3][];
            this.m_bInvalidParameterNegativLink = new bool[3][];
        }
    }


    /// <summary>
    /// Single-row table. With one row, every link-setting array below has outer length 1 and only
    /// index 0 exists.
    /// </summary>
    public class COption_Analog_Out_Default_TypeUserTable : CBaseUserTable
    {
        public COption_Analog_Out_Default_TypeUserTable( CBaseDatabase a_database ) : base( a_database )
        {
            // Two columns: Value at 0 and Name at 1.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            // List capacity 1 for the one row added next.
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(1);
            // The only row: Value 0, with the literal text Stellungsmelder 4..20mA passed to
            // CStringLinkResolver as its Name.
            m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] {
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ),
                new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Stellungsmelder 4..20mA", m_database, true)
            } );

            //prepares link source list and links setting structures
            this.m_nVisibleTreeIDs = new int[1][];
            // Outer length 1, matching the single row. Any index other than 0 would be out of
            // range.
            this.m_nVisibleParameterIDs = new int[1][];
            this.m_bVisibleTreeNegativLink = new bool[1][];
            this.m_bVisibleParameterNegativLink = new bool[1][];
            this.m_nLockedTreeIDs = new int[1][];
            this.m_nLockedParameterIDs = new int[1][];
            this.m_bLockedTreeNegativLink = new bool[1][];
            this.m_bLockedParameterNegativLink = new bool[1][];
            this.m_nReadTreeIDs = new int[1][];
            this.m_nReadParameterIDs = new int[1][];
            this.m_bReadTreeNegativLink = new bool[1][];
            this.m_bReadParameterNegativLink = new bool[1][];
            this.m_nWriteTreeIDs = new int[1][];
            this.m_nWriteParameterIDs = new int[1][];
            this.m_bWriteTreeNegativLink = new bool[1][];
            this.m_bWriteParameterNegativLink = new bool[1][];
            this.m_nInvalidTreeIDs = new int[1][];
            this.m_nInvalidParameterIDs = new int[1][];
            this.m_bInvalidTreeNegativLink = new bool[1][];
            this.m_bInvalidParameterNegativLink = new bool[1][];
        }
    }


	#endregion
    #endregion // User table classes specification
}
#pragma warning restore 618
