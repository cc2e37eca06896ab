/*
 * Defines a fifty-three-row CBaseUserTable whose contents are fixed in the constructor. For each
 * integer value from 0 to 52, a row holds a CIntLinkResolver under "Value" and a
 * CLStringLinkResolver under "Name", both given m_database. Every row follows one rule: the
 * resolver number equals 1359 plus the value. The first eight rows repeat those of
 * CDynamicTest_FST_Report_WPUserTable exactly. The constructor also creates twenty jagged outer
 * arrays whose length equals the row count, but none of their inner arrays, so every element is
 * null after construction.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// This type only assigns values to inherited fields, and all other behaviour comes from
    /// CBaseUserTable.
    /// </summary>
    public class CDynamicTest_PST_Report_WPUserTable : CBaseUserTable
    {
        /// <summary>
        /// m_database is read only after base(a_database) has run, since C# runs the base
        /// constructor first. The resolvers are created once here and kept in m_rows.
        /// </summary>
        public CDynamicTest_PST_Report_WPUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // Capacity 2 matches the two keys added. Each key's index corresponds to a slot in
            // every row array: "Value" to position 0 and "Name" to position 1. A second Add with
            // an existing key would throw ArgumentException.
            m_ColumnNames = new  Dictionary<String,int>(2);
            m_ColumnNames.Add("Value",0);
            m_ColumnNames.Add("Name",1);
            // Capacity 53 equals the number of Add calls that follow, so the list does not grow
            // while it is filled. Capacity is only a starting size and would not limit extra rows.
            m_rows = new List<CBaseLinkResolver[] >(53);
            // Rows are added in ascending value order, so row index and value coincide: m_rows[k]
            // holds value k for k from 0 to 52.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(1359,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database),new CLStringLinkResolver(1360,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database),new CLStringLinkResolver(1361,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database),new CLStringLinkResolver(1362,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(4, m_database),new CLStringLinkResolver(1363,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database),new CLStringLinkResolver(1364,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(6, m_database),new CLStringLinkResolver(1365,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(7, m_database),new CLStringLinkResolver(1366,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(8, m_database),new CLStringLinkResolver(1367,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(9, m_database),new CLStringLinkResolver(1368,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(10, m_database),new CLStringLinkResolver(1369,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(11, m_database),new CLStringLinkResolver(1370,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(12, m_database),new CLStringLinkResolver(1371,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(13, m_database),new CLStringLinkResolver(1372,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(14, m_database),new CLStringLinkResolver(1373,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(15, m_database),new CLStringLinkResolver(1374,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(16, m_database),new CLStringLinkResolver(1375,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(17, m_database),new CLStringLinkResolver(1376,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(18, m_database),new CLStringLinkResolver(1377,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(19, m_database),new CLStringLinkResolver(1378,m_database)});
            // Check of the offset: value 20 gives 1359 + 20 = 1379, as here. Any inserted or
            // removed row must keep both numbers in step.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(20, m_database),new CLStringLinkResolver(1379,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(21, m_database),new CLStringLinkResolver(1380,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(22, m_database),new CLStringLinkResolver(1381,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(23, m_database),new CLStringLinkResolver(1382,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(24, m_database),new CLStringLinkResolver(1383,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(25, m_database),new CLStringLinkResolver(1384,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(26, m_database),new CLStringLinkResolver(1385,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(27, m_database),new CLStringLinkResolver(1386,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(28, m_database),new CLStringLinkResolver(1387,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(29, m_database),new CLStringLinkResolver(1388,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(30, m_database),new CLStringLinkResolver(1389,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(31, m_database),new CLStringLinkResolver(1390,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(32, m_database),new CLStringLinkResolver(1391,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(33, m_database),new CLStringLinkResolver(1392,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(34, m_database),new CLStringLinkResolver(1393,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(35, m_database),new CLStringLinkResolver(1394,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(36, m_database),new CLStringLinkResolver(1395,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(37, m_database),new CLStringLinkResolver(1396,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(38, m_database),new CLStringLinkResolver(1397,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(39, m_database),new CLStringLinkResolver(1398,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(40, m_database),new CLStringLinkResolver(1399,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(41, m_database),new CLStringLinkResolver(1400,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(42, m_database),new CLStringLinkResolver(1401,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(43, m_database),new CLStringLinkResolver(1402,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(44, m_database),new CLStringLinkResolver(1403,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(45, m_database),new CLStringLinkResolver(1404,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(46, m_database),new CLStringLinkResolver(1405,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(47, m_database),new CLStringLinkResolver(1406,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(48, m_database),new CLStringLinkResolver(1407,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(49, m_database),new CLStringLinkResolver(1408,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(50, m_database),new CLStringLinkResolver(1409,m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(51, m_database),new CLStringLinkResolver(1410,m_database)});
            // Last row: value 52 and 1359 + 52 = 1411, making 53 rows in all, indexes 0 to 52.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(52, m_database),new CLStringLinkResolver(1411,m_database)});

            // Every outer array below has length 53, equal to m_rows.Count after the adds. The
            // twenty arrays form five groups: Visible, Locked, Read, Write and Invalid. Each group
            // has tree IDs, parameter IDs and a NegativLink bool array for tree and for parameter.
            // Each element is a null reference when this constructor ends.
            m_nVisibleTreeIDs = new int[53][];
            m_nVisibleParameterIDs = new int[53][];
            m_bVisibleTreeNegativLink = new bool[53][];
            m_bVisibleParameterNegativLink = new bool[53][];
            m_nLockedTreeIDs = new int[53][];
            m_nLockedParameterIDs = new int[53][];
            m_bLockedTreeNegativLink = new bool[53][];
            m_bLockedParameterNegativLink = new bool[53][];
            m_nReadTreeIDs = new int[53][];
            m_nReadParameterIDs = new int[53][];
            m_bReadTreeNegativLink = new bool[53][];
            m_bReadParameterNegativLink = new bool[53][];
            m_nWriteTreeIDs = new int[53][];
            m_nWriteParameterIDs = new int[53][];
            m_bWriteTreeNegativLink = new bool[53][];
            m_bWriteParameterNegativLink = new bool[53][];
            // Invalid is the last of the five groups. Changing the row count means changing this
            // 53 and the nineteen others with it.
            m_nInvalidTreeIDs = new int[53][];
            m_nInvalidParameterIDs = new int[53][];
            m_bInvalidTreeNegativLink = new bool[53][];
            m_bInvalidParameterNegativLink = new bool[53][];
        }
    } 
}
