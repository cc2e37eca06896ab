/*
 * Builds, all in one constructor, a fixed table of 142 rows with two columns, Value and Name. Each
 * row pairs a CIntLinkResolver with a CLStringLinkResolver, and both are bound to the same
 * database object. The constructor first maps the column names to positions, then appends the rows
 * in a set order, then allocates twenty jagged arrays of 142 slots each for the visible, locked,
 * read, write and invalid groups. All of this state lives in members inherited from
 * CBaseUserTable, so the base class decides how rows and arrays are read later.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    /// <summary>
    /// Assigns members that it inherits from CBaseUserTable: m_ColumnNames, m_rows, m_database and
    /// the twenty group arrays. It declares no fields or methods of its own, so all behaviour
    /// beyond construction comes from the base class.
    /// </summary>
    public class CUserEventLog_EventUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
    {
        /// <summary>
        /// The base constructor runs first and receives a_database. The resolvers below are passed
        /// the inherited m_database, not the parameter, so they get whatever the base constructor
        /// left in that member. Every row and every array is created anew for each instance, so two
        /// tables never share resolver objects.
        /// </summary>
        public CUserEventLog_EventUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) : base(a_database)
        {
            // The capacity of 2 matches the two columns. Dictionary.Add throws ArgumentException
            // on a repeated key, so adding a second entry named Value or Name would make
            // construction fail rather than overwrite the first.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string,int>(2);
            // Position 0 must match the slot of the CIntLinkResolver in every row array below.
            // Looking up "Value" yields 0, and that number then indexes each row to reach its
            // integer resolver.
            m_ColumnNames.Add( "Value", 0 );
            // Position 1 addresses the CLStringLinkResolver in each row. Reordering the dictionary
            // or the row arrays without changing the other would make "Name" return the integer
            // resolver.
            m_ColumnNames.Add( "Name", 1 );
        // The initial capacity of 142 equals the number of Add calls that follow, so the list does
        // not grow during construction. Adding or removing a row needs this number and all twenty
        // array lengths changed together. A row's index is its position in the Add order, not its
        // integer value.
        m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(142);
        // Index 0 holds the value 0 and the string link 10000. Each row is a new two-element array
        // with a fresh pair of resolvers. So no resolver instance is shared between rows, even
        // where several rows carry the same string link number.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 10000, m_database ) } );
        // Index 1 holds the value 1 with link 10004. From here on the values rise with gaps, so a
        // value cannot be used as a row index. For example, value 139 sits at index 32.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 10004, m_database ) } );
        // Index 2 holds the value 100 with link 148. This starts the block of three-digit values,
        // which runs to index 53 with the value 160.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 100, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 148, m_database ) } );
        // For many rows the string link equals 100000 plus the value, as here, where 101 links to
        // 100101. Other rows, such as 100 with link 148 on the line above, do not follow that
        // relation. A link therefore has to be read from its row and cannot be worked out from the
        // value.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 101, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100101, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 104, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100104, m_database ) } );
        // 106 follows 104 because 105 has no row. Likewise 102, 103 and 110 are absent in this
        // block, so the row index falls further behind the value.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 106, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100106, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 107, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100107, m_database ) } );
        // Value 108 links to 2642 and breaks the 100000-plus relation that its neighbours 107 and
        // 109 follow.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 108, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2642, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 109, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100109, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 111, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100111, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 112, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100112, m_database ) } );
        // Values 112 through 115 all link to 100112, so four rows share one string link. The Name
        // column is therefore not unique, while no Value repeats anywhere in the table.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 113, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100112, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 114, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100112, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 115, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100112, m_database ) } );
        // The values skip from 115 to 120, leaving 116 to 119 without rows. Value 120 links to
        // 112606 rather than 100120, the number the 100000-plus relation would give.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 120, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112606, m_database ) } );
        // 121 links to 539. Values 122 through 137 on the following lines return to the
        // 100000-plus relation, linking to 100122 through 100137.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 121, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 539, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 122, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100122, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 123, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100123, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 124, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100124, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 125, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100125, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 126, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100126, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 127, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100127, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 128, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100128, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 129, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100129, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 130, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100130, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 131, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100131, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 132, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100132, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 133, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100133, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 134, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100134, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 135, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100135, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 136, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100136, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 137, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100137, m_database ) } );
        // Value 138 has no row, so the values jump from 137 to 139 while the index moves only from
        // 31 to 32.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 139, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100139, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 140, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100140, m_database ) } );
        // In the run from 139 to 149, the values 141, 143, 144, 146, 147, 148 and 149 take links
        // between 2291 and 2618. The others keep the 100000-plus relation. The links here are not
        // in value order either: 148 links to 2617, which is below 147's link of 2618.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 141, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2297, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 142, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100142, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 143, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2301, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 144, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2303, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 145, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100145, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 146, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2291, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 147, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2618, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 148, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2617, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 149, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2294, m_database ) } );
        // 150 through 160 all follow the 100000-plus relation, linking to 100150 through 100160,
        // and 160 closes the three-digit block at index 53.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 150, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100150, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 151, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100151, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 152, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100152, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 153, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100153, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 154, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100154, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 155, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100155, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 156, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100156, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 157, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100157, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 158, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100158, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 159, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100159, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 160, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100160, m_database ) } );
        // The values jump from 160 to 273, index 54. In this block some rows link to numbers from
        // 1325 to 1335, and the rest follow the 100000-plus relation, as 276 with 100276 does.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 273, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1325, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 274, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1326, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 275, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1327, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 276, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100276, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 277, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100277, m_database ) } );
        // 278 has no row, and 279 links to 1329. Values 280 to 282 are also absent before 283.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 279, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1329, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 283, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100283, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 284, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1334, m_database ) } );
        // 285 links to 1328, which is below 284's link of 1334, so within this block the link
        // order does not follow the value order.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 285, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1328, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 286, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100286, m_database ) } );
        // 287 to 289 and 293 have no rows. 290 links to 1335, while 291, 292, 294 and 295 keep the
        // 100000-plus relation.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 290, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1335, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 291, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100291, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 292, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100292, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 294, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100294, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 295, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 100295, m_database ) } );
        // Index 69 starts the block of five-digit values, from 12289 upward. Here the 100000-plus
        // relation gives links such as 112290 for 12290, and the other rows use small link numbers
        // that many values share.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12289, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 142, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12290, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112290, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12291, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112291, m_database ) } );
        // Link 704 recurs for 12292 to 12296 and again for 12307, 12308, 12312 to 12314, 12322 and
        // 12323. Each of those rows still builds its own CLStringLinkResolver carrying the same
        // number.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12292, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12293, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12294, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12295, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12296, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        // Link 884 appears for 12297, 12298 and 12301, and link 885 for 12302 to 12305 and for
        // 12319. In between, 12299 links to 140, and 12300 and 12306 have no rows.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12297, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 884, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12298, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 884, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12299, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 140, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12301, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 884, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12302, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 885, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12303, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 885, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12304, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 885, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12305, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 885, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12307, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12308, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12309, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112309, m_database ) } );
        // 12310 and 12311 share link 886, while 12309 on the line above follows the 100000-plus
        // relation with 112309.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12310, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 886, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12311, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 886, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12312, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12313, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12314, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        // 12315 links to 478 and 12317 to 609. No row carries 12316 or 12318.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12315, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 478, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12317, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 609, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12319, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 885, m_database ) } );
        // 12320 links to 1694, and 12321 follows the 100000-plus relation with 112321.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12320, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1694, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12321, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112321, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12322, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12323, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 704, m_database ) } );
        // The values skip from 12323 to 12338 at index 100. The value 12324 is not absent from the
        // table: it is appended as the final row, at index 141.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12338, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 404, m_database ) } );
        // 12338, 12339 and 12344 link to the adjacent numbers 404, 405 and 406, and 12345 then
        // follows the 100000-plus relation with 112345.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12339, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 405, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12344, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 406, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12345, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112345, m_database ) } );
        // The values jump from 12345 to 12432 at index 104. 12432 to 12434 follow the 100000-plus
        // relation, and 12435 to 12438 link to small numbers.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12432, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112432, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12433, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112433, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12434, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112434, m_database ) } );
        // Link 658 recurs for 12435, 12487, 12490, 12491 and 12503, so five separate rows resolve
        // to the same string link.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12435, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 658, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12436, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 843, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12437, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 844, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12438, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 401, m_database ) } );
        // 12439 and 12440 have no rows. 12441 and 12442 link to the adjacent numbers 559 and 560.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12441, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 559, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12442, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 560, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12443, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112443, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12444, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112444, m_database ) } );
        // 12445 links to 1734, while its neighbours 12443, 12444 and 12446 to 12450 link to
        // 112443, 112444 and 112446 to 112450.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12445, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1734, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12446, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112446, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12447, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112447, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12448, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112448, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12449, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112449, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12450, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112450, m_database ) } );
        // The values jump from 12450 to 12482 at index 121. The rows up to 12491 mix small links,
        // such as 212, 686 and 714, with 100000-plus links, such as 112485 and 112488.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12482, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 212, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12483, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 686, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12484, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1698, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12485, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112485, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12486, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 714, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12487, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 658, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12488, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112488, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12489, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112489, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12490, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 658, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12491, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 658, m_database ) } );
        // The gaps widen here: 12492 to 12498, 12500 to 12502 and 12504 to 12507 have no rows.
        // 12499 and 12508 follow the 100000-plus relation, while 12503 links to 658.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12499, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112499, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12503, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 658, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12508, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112508, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12509, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 112509, m_database ) } );
        // 12510 to 12515 link to the consecutive numbers 2621 to 2626, so the value minus the link
        // is 9889 for each of these six rows. For example, 12510 minus 2621 gives 9889.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12510, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2621, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12511, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2622, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12512, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2623, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12513, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2624, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12514, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2625, m_database ) } );
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12515, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2626, m_database ) } );
        // Row order is the Add order, so this row keeps index 141 even though its value, 12324, is
        // smaller than the values before it. Moving it between 12323 and 12338 would shift indexes
        // 100 to 140 up by one, and the twenty group arrays have the same length of 142.
        m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 12324, m_database ), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 2644, m_database ) } );
            // new int[142][] creates an outer array whose 142 elements are all null references. No
            // inner array is assigned in this constructor, so every slot stays null after
            // construction.
            m_nVisibleTreeIDs = new int[142][];
            // The parameter IDs of the visible group have the same length as the tree IDs on the
            // line above, so the two arrays cover the same 142 positions.
            m_nVisibleParameterIDs = new int[142][];
            // Each NegativLink array is a bool[142][] next to the int[142][] of the same name
            // part. Its inner slots start as null, not as arrays of false values.
            m_bVisibleTreeNegativLink = new bool[142][];
            // This completes the visible group of four arrays: tree IDs, parameter IDs and the two
            // NegativLink flag arrays, all of length 142.
            m_bVisibleParameterNegativLink = new bool[142][];
            // The locked group repeats the visible group's four-array layout, with every outer
            // array 142 long and every inner slot null.
            m_nLockedTreeIDs = new int[142][];
            m_nLockedParameterIDs = new int[142][];
            m_bLockedTreeNegativLink = new bool[142][];
            m_bLockedParameterNegativLink = new bool[142][];
            // The read group follows the same layout of two int arrays and two bool arrays, each
            // 142 long and unfilled.
            m_nReadTreeIDs = new int[142][];
            m_nReadParameterIDs = new int[142][];
            m_bReadTreeNegativLink = new bool[142][];
            m_bReadParameterNegativLink = new bool[142][];
            // The write group again uses two int arrays and two bool arrays of length 142. Its
            // inner slots are left null, like those of the other groups.
            m_nWriteTreeIDs = new int[142][];
            m_nWriteParameterIDs = new int[142][];
            m_bWriteTreeNegativLink = new bool[142][];
            m_bWriteParameterNegativLink = new bool[142][];
            // The invalid group is the fifth and last group of four arrays. Its layout and length
            // match the other four groups.
            m_nInvalidTreeIDs = new int[142][];
            m_nInvalidParameterIDs = new int[142][];
            m_bInvalidTreeNegativLink = new bool[142][];
            // This is the twentieth array, and all five groups of four are sized 142. Changing the
            // number of rows means editing each of these twenty lines as well as the list capacity
            // of m_rows.
            m_bInvalidParameterNegativLink = new bool[142][];
        }
    }
}
