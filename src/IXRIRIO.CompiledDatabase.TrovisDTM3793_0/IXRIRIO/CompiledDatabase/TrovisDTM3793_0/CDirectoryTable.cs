/*
 * Builds the fixed table of directory rows for one compiled device database. The constructor
 * creates one instance of each private nested directory class and files it in the inherited m_rows
 * map under an integer key. Every row gets its display name in one of three ways: it returns a
 * literal, it looks up an index through m_database.translateString, or, for key 0 only, it reads
 * the value of a link resolver. A few rows also build resolver arrays in their constructor, either
 * for a view() override that goes through the current function table and CView, or for the SIF
 * members that name an assembly file and class entries and list resolvers labelled SIF_Create,
 * SIF_UpdateFromSIF, SIF_UpdateToSIF and SIF_Read. All rows share the database object handed to
 * the table, and every row sets the same default flags value.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

using IXRIRIO.TrovisCommonTools3;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
  /// <summary>
  /// Its only job is to fill the inherited m_rows map; it adds no state of its own. The key used
  /// for each row equals the numeric suffix of the nested class created for it, so key 1012 holds a
  /// CDirectory1012. Keeping the two in step lets a maintainer find a row's class from its key. The
  /// nested classes are private, so outside code sees them only as the IBaseDirectory values stored
  /// in m_rows and through the CUdoDirectory members they override.
  /// </summary>
  public class CDirectoryTable : CBaseDirectoryTable
  {
    /// <summary>
    /// Every row receives the table's m_database. The body reads that field only after
    /// base(a_database) has run, so all rows share that one database object with the table.
    /// </summary>
    public CDirectoryTable(CBaseDatabase a_database)
      :
      base(a_database)
    {
      // A new Dictionary replaces whatever m_rows held before. The capacity of 94 matches exactly
      // the 94 Add calls that follow, so filling it needs no internal resize. Adding a row later
      // only lets the dictionary grow past this starting size.
      m_rows = new Dictionary<Int32, IBaseDirectory>(94);
      // Dictionary.Add throws ArgumentException if the key is already present, so a repeated key
      // here aborts the whole constructor and leaves no table. The keys are sparse, for example 2
      // is followed by 6 and 22 by 999. Callers must therefore look rows up by key and cannot
      // treat them as positions 0 to 93.
      m_rows.Add(0, new CDirectory0(m_database));
      m_rows.Add(1, new CDirectory1(m_database));
      m_rows.Add(2, new CDirectory2(m_database));
      m_rows.Add(6, new CDirectory6(m_database));
      m_rows.Add(8, new CDirectory8(m_database));
      m_rows.Add(11, new CDirectory11(m_database));
      m_rows.Add(12, new CDirectory12(m_database));
      m_rows.Add(13, new CDirectory13(m_database));
      m_rows.Add(14, new CDirectory14(m_database));
      m_rows.Add(19, new CDirectory19(m_database));
      m_rows.Add(20, new CDirectory20(m_database));
      m_rows.Add(21, new CDirectory21(m_database));
      m_rows.Add(22, new CDirectory22(m_database));
      // The rows are inserted in ascending key order, but Dictionary does not promise to enumerate
      // in insertion order. Nothing should rely on the order of these lines.
      m_rows.Add(999, new CDirectory999(m_database));
      m_rows.Add(1000, new CDirectory1000(m_database));
      m_rows.Add(1001, new CDirectory1001(m_database));
      m_rows.Add(1004, new CDirectory1004(m_database));
      m_rows.Add(1009, new CDirectory1009(m_database));
      m_rows.Add(1011, new CDirectory1011(m_database));
      m_rows.Add(1012, new CDirectory1012(m_database));
      m_rows.Add(1013, new CDirectory1013(m_database));
      m_rows.Add(1014, new CDirectory1014(m_database));
      m_rows.Add(1015, new CDirectory1015(m_database));
      m_rows.Add(1016, new CDirectory1016(m_database));
      m_rows.Add(1019, new CDirectory1019(m_database));
      m_rows.Add(1020, new CDirectory1020(m_database));
      m_rows.Add(1021, new CDirectory1021(m_database));
      m_rows.Add(1022, new CDirectory1022(m_database));
      m_rows.Add(1025, new CDirectory1025(m_database));
      m_rows.Add(1026, new CDirectory1026(m_database));
      m_rows.Add(1027, new CDirectory1027(m_database));
      m_rows.Add(1028, new CDirectory1028(m_database));
      m_rows.Add(1048, new CDirectory1048(m_database));
      m_rows.Add(1075, new CDirectory1075(m_database));
      m_rows.Add(1076, new CDirectory1076(m_database));
      m_rows.Add(1077, new CDirectory1077(m_database));
      m_rows.Add(1078, new CDirectory1078(m_database));
      m_rows.Add(1079, new CDirectory1079(m_database));
      m_rows.Add(1084, new CDirectory1084(m_database));
      m_rows.Add(1111, new CDirectory1111(m_database));
      m_rows.Add(1112, new CDirectory1112(m_database));
      m_rows.Add(1142, new CDirectory1142(m_database));
      m_rows.Add(1147, new CDirectory1147(m_database));
      m_rows.Add(1148, new CDirectory1148(m_database));
      m_rows.Add(1149, new CDirectory1149(m_database));
      m_rows.Add(1150, new CDirectory1150(m_database));
      m_rows.Add(1157, new CDirectory1157(m_database));
      m_rows.Add(1172, new CDirectory1172(m_database));
      m_rows.Add(1186, new CDirectory1186(m_database));
      m_rows.Add(1187, new CDirectory1187(m_database));
      m_rows.Add(1188, new CDirectory1188(m_database));
      m_rows.Add(1190, new CDirectory1190(m_database));
      m_rows.Add(1196, new CDirectory1196(m_database));
      m_rows.Add(1197, new CDirectory1197(m_database));
      m_rows.Add(1199, new CDirectory1199(m_database));
      m_rows.Add(1200, new CDirectory1200(m_database));
      m_rows.Add(1201, new CDirectory1201(m_database));
      m_rows.Add(1202, new CDirectory1202(m_database));
      m_rows.Add(1203, new CDirectory1203(m_database));
      m_rows.Add(1204, new CDirectory1204(m_database));
      m_rows.Add(1205, new CDirectory1205(m_database));
      m_rows.Add(1206, new CDirectory1206(m_database));
      m_rows.Add(1215, new CDirectory1215(m_database));
      m_rows.Add(1216, new CDirectory1216(m_database));
      m_rows.Add(1217, new CDirectory1217(m_database));
      m_rows.Add(1221, new CDirectory1221(m_database));
      m_rows.Add(1222, new CDirectory1222(m_database));
      m_rows.Add(1223, new CDirectory1223(m_database));
      m_rows.Add(1230, new CDirectory1230(m_database));
      m_rows.Add(1231, new CDirectory1231(m_database));
      m_rows.Add(1233, new CDirectory1233(m_database));
      m_rows.Add(1234, new CDirectory1234(m_database));
      m_rows.Add(1236, new CDirectory1236(m_database));
      m_rows.Add(1237, new CDirectory1237(m_database));
      m_rows.Add(1238, new CDirectory1238(m_database));
      m_rows.Add(1239, new CDirectory1239(m_database));
      m_rows.Add(1240, new CDirectory1240(m_database));
      m_rows.Add(1242, new CDirectory1242(m_database));
      m_rows.Add(1243, new CDirectory1243(m_database));
      m_rows.Add(1244, new CDirectory1244(m_database));
      m_rows.Add(1245, new CDirectory1245(m_database));
      m_rows.Add(1246, new CDirectory1246(m_database));
      m_rows.Add(1247, new CDirectory1247(m_database));
      m_rows.Add(1248, new CDirectory1248(m_database));
      m_rows.Add(1249, new CDirectory1249(m_database));
      m_rows.Add(1250, new CDirectory1250(m_database));
      m_rows.Add(1251, new CDirectory1251(m_database));
      m_rows.Add(1252, new CDirectory1252(m_database));
      m_rows.Add(1253, new CDirectory1253(m_database));
      m_rows.Add(1254, new CDirectory1254(m_database));
      m_rows.Add(1255, new CDirectory1255(m_database));
      m_rows.Add(1256, new CDirectory1256(m_database));
      m_rows.Add(1258, new CDirectory1258(m_database));
      m_rows.Add(1259, new CDirectory1259(m_database));
    }

    /// <summary>
    /// Root row under key 0 and the only row whose name comes from a resolved link instead of a
    /// string. It overrides view() and fills three arrays in its constructor
    /// (functionCallParameters, functionIDs and directDependencies), and both overridden members
    /// depend on them.
    /// </summary>
    private class CDirectory0
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          // Takes the first and only dependency, the RootName resolver, and asks for its current
          // value with -1, the same key its linkSource uses. The explicit cast throws
          // InvalidCastException if the resolved value is not a String, and a null value comes
          // through as a null name. Nothing is cached, so every read of name resolves the link
          // again.
          return(String) directDependencies[0].getCurrentValue(-1);
        }
      }

      public override void view()
      {
        // Asks the current function table for a parameter list built from function ID 2 and the
        // resolvers in functionCallParameters[0], passing -1 and null for the last two arguments,
        // then gives that list and the database to CView.ViewImage. The literal 2 repeats
        // functionIDs[0] from the constructor. If one changes without the other, view() and the
        // declared function list disagree.
        CView.ViewImage(
          m_database.currentFunctionTable.buildParamList(
            2,
            functionCallParameters[0],
            -1,
            null),
          m_database);
      }

      public CDirectory0(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // 1128u is cast straight to TDirectoryFlags, and every row in this table uses the same
        // value. An explicit enum cast accepts any bit pattern, so the value is stored as written
        // whether or not it matches declared enum members.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // A jagged array with one inner array. view() reads only index 0, so a second inner array
        // would go unused. The single entry resolves the UdoDeviceImage version link.
        functionCallParameters = new CBaseLinkResolver[1][]
          {
            new CBaseLinkResolver[1]
            {
              new CVersionLinkLinkResolver(
                "UdoDeviceImage",
                m_database)
              {
                // linkSource maps key -1 to a one-element label array. The label View matches the
                // view() call this resolver feeds, and the SortedList capacity of 1 fits its
                // single entry.
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              }
            }
          };
        // Declares the functions this row uses. Its only value, 2, must stay equal to the ID
        // written into view().
        functionIDs = new Int32[1]
          {
            2
          };

        // Holds one resolver for the RootName version link, labelled Name under key -1. The name
        // getter reads it by index 0, so it must stay the first element.
        directDependencies = new CBaseLinkResolver[1]
          {
            new CVersionLinkLinkResolver(
              "RootName",
              m_database)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "Name"
                  }
                }
              }
            }
          };
      }
    }

    /// <summary>
    /// Row 1 shows its data through a bar-graph call. Its name is the translated string at index
    /// 201, and view() feeds four resolvers into function 24.
    /// </summary>
    private class CDirectory1
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          // Calls translateString on every read. 201 is an index into the database's string table,
          // so the text shown is whatever the database returns for that index at the time of the
          // call.
          return m_database.translateString(201);
        }
      }

      public override void view()
      {
        // Builds the parameter list for function 24 from functionCallParameters[0] and passes it
        // to CView.DrawBarGraph. As in row 0, the literal 24 repeats functionIDs[0], and the two
        // must change together.
        CView.DrawBarGraph(
          m_database.currentFunctionTable.buildParamList(
            24,
            functionCallParameters[0],
            -1,
            null),
          m_database);
      }

      public CDirectory1(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Same default flags as every other row.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // Four resolvers in a fixed order: the integer constant 3 first, then the structure names
        // STRUCT_BAR_SPe, STRUCT_BAR_PVw and STRUCT_BAR_CDw, each labelled View. The array goes to
        // buildParamList exactly as written, so this order is the order buildParamList receives.
        functionCallParameters = new CBaseLinkResolver[1][]
          {
            new CBaseLinkResolver[4]
            {
              new CIntLinkResolver(
                3,
                m_database),
              new CStringLinkResolver(
                "STRUCT_BAR_SPe",
                m_database,
                true)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              },
              new CStringLinkResolver(
                "STRUCT_BAR_PVw",
                m_database,
                true)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              },
              new CStringLinkResolver(
                "STRUCT_BAR_CDw",
                m_database,
                true)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              }
            }
          };
        // The single function ID, 24, matching the literal in view().
        functionIDs = new Int32[1]
          {
            24
          };
      }
    }

    /// <summary>
    /// Row 2 has only a name and the default flags. With no view() override and no resolver arrays,
    /// only those two members differ from plain CUdoDirectory.
    /// </summary>
    private class CDirectory2
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          // A literal returned unchanged on every read. Unlike the translateString rows, it does
          // not go through the database's string table.
          return "Zusatzinfos Drucksensoren";
        }
      }

      public CDirectory2(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 6 is a plain row with a literal name and the shared flags. It has no view or SIF
    /// members.
    /// </summary>
    private class CDirectory6
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Anzeige";
        }
      }

      public CDirectory6(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 8 returns the same literal as row 1015. The name alone cannot tell these two rows apart;
    /// only their m_rows keys can.
    /// </summary>
    private class CDirectory8
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Regelung";
        }
      }

      public CDirectory8(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 11 is a plain row whose name is the translated string at index 219.
    /// </summary>
    private class CDirectory11
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          // Looked up again on each read; this getter caches nothing.
          return m_database.translateString(219);
        }
      }

      public CDirectory11(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 12 is a plain row with a literal name. It defines no SIF members; the rows that return
    /// the CEventLoggingSif class are 1026, 1027 and 1028.
    /// </summary>
    private class CDirectory12
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "MainEventLog";
        }
      }

      public CDirectory12(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 13 hands a parameter list for function 3 to CView.viewSWImageFromByteArray. At thirteen
    /// resolvers, it has the longest parameter list in this table.
    /// </summary>
    private class CDirectory13
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Bildschirm";
        }
      }

      public override void view()
      {
        // Builds the list from functionCallParameters[0] with function ID 3, which must stay equal
        // to functionIDs[0] below.
        CView.viewSWImageFromByteArray(
          m_database.currentFunctionTable.buildParamList(
            3,
            functionCallParameters[0],
            -1,
            null),
          m_database);
      }

      public CDirectory13(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        
        // The first five entries are constants: the integers 128 and 64, two hexadecimal strings
        // and the integer 0. The two string resolvers have empty object initializers, so their
        // linkSource stays as their constructor leaves it. The remaining eight are parameter links
        // with consecutive IDs from 234819584 to 234819591 (234819584 + 7), each labelled View.
        // buildParamList receives them in this order, so a new link belongs at the position where
        // its value is expected.
        functionCallParameters = new CBaseLinkResolver[1][]
          {
            new CBaseLinkResolver[13]
            {
              new CIntLinkResolver(
                128,
                m_database),
              new CIntLinkResolver(
                64,
                m_database),
              new CStringLinkResolver(
                "0xFFC0C0C0",
                m_database,
                true)
              {
              },
              new CStringLinkResolver(
                "0xFF101010",
                m_database,
                true)
              {
              },
              new CIntLinkResolver(
                0,
                m_database),
              new CParameterLinkLinkResolver(
                234819584,
                "",
                m_database)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              },
              new CParameterLinkLinkResolver(
                234819585,
                "",
                m_database)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              },
              new CParameterLinkLinkResolver(
                234819586,
                "",
                m_database)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              },
              new CParameterLinkLinkResolver(
                234819587,
                "",
                m_database)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              },
              new CParameterLinkLinkResolver(
                234819588,
                "",
                m_database)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              },
              new CParameterLinkLinkResolver(
                234819589,
                "",
                m_database)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              },
              new CParameterLinkLinkResolver(
                234819590,
                "",
                m_database)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              },
              new CParameterLinkLinkResolver(
                234819591,
                "",
                m_database)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              }
            }
          };
        // Function ID 3, matching view().
        functionIDs = new Int32[1]
          {
            3
          };
      }
    }

    /// <summary>
    /// Row 14 is a plain row named by translated string 183.
    /// </summary>
    private class CDirectory14
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(183);
        }
      }

      public CDirectory14(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 19 is a plain row named by translated string 44.
    /// </summary>
    private class CDirectory19
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(44);
        }
      }

      public CDirectory19(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 20 is a plain row with a literal name.
    /// </summary>
    private class CDirectory20
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Regelparameter - aktuell verwendet";
        }
      }

      public CDirectory20(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 21 is a plain row named by translated string 238. Row 22 below uses the next index, 239,
    /// but the two lookups are independent.
    /// </summary>
    private class CDirectory21
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(238);
        }
      }

      public CDirectory21(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 22 is a plain row named by translated string 239.
    /// </summary>
    private class CDirectory22
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(239);
        }
      }

      public CDirectory22(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 999 is a plain row named by translated string 199. It is the first key after the jump
    /// from 22.
    /// </summary>
    private class CDirectory999
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(199);
        }
      }

      public CDirectory999(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1000 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1000
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Aktuelle Initialisierung";
        }
      }

      public CDirectory1000(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1001 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1001
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Werksabgleich";
        }
      }

      public CDirectory1001(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1004 is a plain row named by translated string 242.
    /// </summary>
    private class CDirectory1004
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(242);
        }
      }

      public CDirectory1004(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1009 is a plain row named by translated string 1905.
    /// </summary>
    private class CDirectory1009
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1905);
        }
      }

      public CDirectory1009(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1011 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1011
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "System";
        }
      }

      public CDirectory1011(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1012 combines a translated name (index 1876) with SIF members. SIFAssemblyName and
    /// SIFClassName identify the assembly file and class entries, and the constructor fills one
    /// resolver array for each SIF label.
    /// </summary>
    private class CDirectory1012
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1876);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          // A bare file name with no directory part. The same file name is returned by rows 1026
          // to 1028 and the later line-graph rows.
          return "TrovisCommonSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          // Two entries joined by a semicolon, the second ending in _WPFGUI. The string is
          // returned whole, so any splitting is left to whoever reads the property.
          return "CCELDataLoggerSIF;CCELDataLoggerSIF_WPFGUI";
        }
      }

      public CDirectory1012(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // Four create resolvers, all structure names labelled SIF_Create: the language, create,
        // update and comm structures, in that order. The language and update names appear again in
        // the arrays below. Each use is a separate resolver object with its own label, so editing
        // one array leaves the others unchanged.
        m_SIFCreateParams = new CBaseLinkResolver[4]
          {
            new CStringLinkResolver(
              "STRUCT_DATALOGGER_SIF_LANGUAGE",
              m_database,
              true)
            {
              // Key -1 with the label SIF_Create ties this resolver to the create array it sits
              // in.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_DATALOGGER_SIF_CREATE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_DATALOGGER_SIF_UPDATE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_DATALOGGER_SIF_COMM",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // UpdateFromSIF takes only the language structure, as a new resolver labelled
        // SIF_UpdateFromSIF.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_DATALOGGER_SIF_LANGUAGE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // UpdateToSIF takes the update structure and then a read-size structure, both labelled
        // SIF_UpdateToSIF.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[2]
          {
            new CStringLinkResolver(
              "STRUCT_DATALOGGER_SIF_UPDATE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_DATALOGGER_SIF_READSIZE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // One of the few rows with a non-empty read list. It reuses the update structure name
        // under the SIF_Read label.
        m_SIFReadParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_DATALOGGER_SIF_UPDATE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Read"
                  }
                }
              }
            }
          };
        // A zero-length array, not null, so a loop over it finds nothing to resolve. Every SIF row
        // in this table sets its write list this way.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1013 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1013
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Tasten";
        }
      }

      public CDirectory1013(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1014 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1014
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "HART";
        }
      }

      public CDirectory1014(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1015 shares its literal name with row 8. Only the key distinguishes them.
    /// </summary>
    private class CDirectory1015
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Regelung";
        }
      }

      public CDirectory1015(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1016 is a plain row named by translated string 267.
    /// </summary>
    private class CDirectory1016
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(267);
        }
      }

      public CDirectory1016(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1019 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1019
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Allgemein";
        }
      }

      public CDirectory1019(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1020 returns the same literal as row 1079.
    /// </summary>
    private class CDirectory1020
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Einstellungen";
        }
      }

      public CDirectory1020(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1021 is a plain row with a literal name. Row 1022 differs only in the last letter of its
    /// literal.
    /// </summary>
    private class CDirectory1021
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Pneumatikmodul A";
        }
      }

      public CDirectory1021(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1022 is the literal-named counterpart of row 1021.
    /// </summary>
    private class CDirectory1022
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Pneumatikmodul B";
        }
      }

      public CDirectory1022(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1025 is a plain row named by translated string 2272.
    /// </summary>
    private class CDirectory1025
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(2272);
        }
      }

      public CDirectory1025(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1026 is a SIF row named by translated string 281. It uses the same assembly file as row
    /// 1012 with a different class entry.
    /// </summary>
    private class CDirectory1026
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(281);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          return "TrovisCommonSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          // A single entry with no semicolon-separated _WPFGUI part, unlike rows 1012 and 1076.
          // Rows 1027 and 1028 return the same value.
          return "CEventLoggingSif";
        }
      }

      public CDirectory1026(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // Five create resolvers: the main structure, then the event, type, time and delta-time ID
        // structures. Rows 1027 and 1028 follow the same layout but put their own structure first
        // and stop after the type ID.
        m_SIFCreateParams = new CBaseLinkResolver[5]
          {
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_MAIN",
              m_database,
              true)
            {
              // Key -1 labels this resolver for the SIF_Create call.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_EVENT_ID",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_TYPE_ID",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_TIME_ID",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_DELTATIME_ID",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // UpdateFromSIF gets the language variant of the main structure used first in the create
        // list.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_MAIN_LANGUAGE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // Starts with the integer constant 40, followed by three parameter links: 134479888, its
        // successor 134479889, and a third, 136053584, that is not adjacent to them. All are
        // labelled SIF_UpdateToSIF. Rows 1027 and 1028 use the constant 90 followed by only two
        // links.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[4]
          {
            new CIntLinkResolver(
              40,
              m_database),
            new CParameterLinkLinkResolver(
              134479888,
              "",
              m_database)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            },
            new CParameterLinkLinkResolver(
              134479889,
              "",
              m_database)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            },
            new CParameterLinkLinkResolver(
              136053584,
              "",
              m_database)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // Read list left empty as a zero-length array.
        m_SIFReadParams = new CBaseLinkResolver[0]
          {
          };
        // Write list is empty as well.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1027 returns the same literal name and SIF class entry as row 1028. The two rows differ
    /// only in their resolver arrays.
    /// </summary>
    private class CDirectory1027
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Protokollierung";
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          // Same assembly file as rows 1012 and 1026.
          return "TrovisCommonSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          return "CEventLoggingSif";
        }
      }

      public CDirectory1027(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // Three create resolvers: the PNEUMATIC_A structure first, then the event ID and type ID
        // structures that row 1026 also uses.
        m_SIFCreateParams = new CBaseLinkResolver[3]
          {
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_PNEUMATIC_A",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_EVENT_ID",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_TYPE_ID",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // UpdateFromSIF takes the language variant of the PNEUMATIC_A structure.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_PNEUMATIC_A_LANGUAGE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // The integer constant 90, then two consecutive parameter links, 50855952 and 50855953.
        // Row 1028 has the same shape with its own pair of IDs.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[3]
          {
            new CIntLinkResolver(
              90,
              m_database),
            new CParameterLinkLinkResolver(
              50855952,
              "",
              m_database)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            },
            new CParameterLinkLinkResolver(
              50855953,
              "",
              m_database)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // Empty read list.
        m_SIFReadParams = new CBaseLinkResolver[0]
          {
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1028 mirrors row 1027, swapping the PNEUMATIC_A structures for the PNEUMATIC_B ones and
    /// using different parameter links.
    /// </summary>
    private class CDirectory1028
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Protokollierung";
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          return "TrovisCommonSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          return "CEventLoggingSif";
        }
      }

      public CDirectory1028(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // Three create resolvers with the PNEUMATIC_B structure first, followed by the same event
        // ID and type ID structures as rows 1026 and 1027.
        m_SIFCreateParams = new CBaseLinkResolver[3]
          {
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_PNEUMATIC_B",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_EVENT_ID",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_TYPE_ID",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // UpdateFromSIF takes the language variant of the PNEUMATIC_B structure.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_EVENTLOGGING_SIF_PNEUMATIC_B_LANGUAGE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // The same constant 90 as row 1027, then the consecutive links 67633168 and 67633169.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[3]
          {
            new CIntLinkResolver(
              90,
              m_database),
            new CParameterLinkLinkResolver(
              67633168,
              "",
              m_database)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            },
            new CParameterLinkLinkResolver(
              67633169,
              "",
              m_database)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // Empty read list.
        m_SIFReadParams = new CBaseLinkResolver[0]
          {
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1048 is a plain row named by translated string 1160.
    /// </summary>
    private class CDirectory1048
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1160);
        }
      }

      public CDirectory1048(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1075 is a plain row named by translated string 354.
    /// </summary>
    private class CDirectory1075
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(354);
        }
      }

      public CDirectory1075(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1076 is the first of three SIF rows (1076 to 1078) that return the same assembly file
    /// and class entry. They differ in their structure names and translated names.
    /// </summary>
    private class CDirectory1076
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(355);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          // A different assembly file from the one used by rows 1012 and 1026 to 1028.
          return "TrovisCommonPositionerSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          // Two semicolon-joined entries, the second ending in _WPFGUI.
          return "CHistogramSIF;CHistogramSIF_WPFGUI";
        }
      }

      public CDirectory1076(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // Two create resolvers: this row's own create structure, then STRUCT_HISTOGRAM_SIF_COMM,
        // which rows 1077 and 1078 also place second.
        m_SIFCreateParams = new CBaseLinkResolver[2]
          {
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_VALVE_POSITION_SIF_CREATE",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_SIF_COMM",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // UpdateFromSIF takes this row's update structure.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_VALVE_POSITION_SIF_UPDATE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // UpdateToSIF takes the structure whose name adds _TO to the update structure's name.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_VALVE_POSITION_SIF_UPDATE_TO",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // Empty read list.
        m_SIFReadParams = new CBaseLinkResolver[0]
          {
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1077 is the second of the three rows sharing the 1076 SIF layout. Its name is translated
    /// string 212.
    /// </summary>
    private class CDirectory1077
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(212);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          return "TrovisCommonPositionerSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          return "CHistogramSIF;CHistogramSIF_WPFGUI";
        }
      }

      public CDirectory1077(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // Its own create structure comes first, then the shared comm structure.
        m_SIFCreateParams = new CBaseLinkResolver[2]
          {
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_CREATE",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_SIF_COMM",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // UpdateFromSIF takes the matching update structure.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_UPDATE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // UpdateToSIF takes the matching _TO structure.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_UPDATE_TO",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // Empty read list.
        m_SIFReadParams = new CBaseLinkResolver[0]
          {
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1078 is the third row sharing the 1076 SIF layout. Its name is translated string 357.
    /// </summary>
    private class CDirectory1078
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(357);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          return "TrovisCommonPositionerSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          return "CHistogramSIF;CHistogramSIF_WPFGUI";
        }
      }

      public CDirectory1078(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // Its own create structure first, then the shared comm structure.
        m_SIFCreateParams = new CBaseLinkResolver[2]
          {
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_CYCLE_COUNT_SIF_CREATE",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_SIF_COMM",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // UpdateFromSIF takes the matching update structure.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_CYCLE_COUNT_SIF_UPDATE",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // UpdateToSIF takes the matching _TO structure.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_HISTOGRAM_CYCLE_COUNT_SIF_UPDATE_TO",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // Empty read list.
        m_SIFReadParams = new CBaseLinkResolver[0]
          {
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1079 returns the same literal as row 1020.
    /// </summary>
    private class CDirectory1079
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Einstellungen";
        }
      }

      public CDirectory1079(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1084 is a plain row named by translated string 388.
    /// </summary>
    private class CDirectory1084
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(388);
        }
      }

      public CDirectory1084(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1111 is a plain row named by translated string 78.
    /// </summary>
    private class CDirectory1111
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(78);
        }
      }

      public CDirectory1111(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1112 is a plain row named by translated string 80.
    /// </summary>
    private class CDirectory1112
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(80);
        }
      }

      public CDirectory1112(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1142 is a SIF row named by translated string 538, the same index row 1157 uses, so both
    /// show the same name. Its second UpdateFromSIF resolver and its two extra UpdateToSIF
    /// resolvers set it and row 1157 apart from the other SIF rows.
    /// </summary>
    private class CDirectory1142
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(538);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          // Uses the same file name as rows 1076 to 1078, but spelled with an upper-case
          // extension. The string is returned as written.
          return "TrovisCommonPositionerSIF.v1.2.0.DLL";
        }
      }

      public override String SIFClassName
      {
        get
        {
          // Two semicolon-joined entries. The _WPFGUI entry is shared with row 1157; the first
          // entry differs.
          return "CPSTReportSIF;CReportSif_WPFGUI";
        }
      }

      public CDirectory1142(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // A single create resolver for this row's create structure.
        m_SIFCreateParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_REPORT_PST_CREATE_SIF",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // The update structure, labelled SIF_UpdateFromSIF, then a CLStringLinkResolver built from
        // 466 with no linkSource. 466 is the same number row 1148 passes to translateString.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[2]
          {
            new CStringLinkResolver(
              "STRUCT_REPORT_PST_UPDATE_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            },
            new CLStringLinkResolver(
              466,
              m_database)
          };
        // The update structure again, labelled SIF_UpdateToSIF, followed by DynamicTestByteOrder
        // and DynamicTestMaxRead. These two have no object initializer, so their linkSource is
        // left as their constructor sets it.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[3]
          {
            new CStringLinkResolver(
              "STRUCT_REPORT_PST_UPDATE_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "DynamicTestByteOrder",
              m_database,
              true),
            new CStringLinkResolver(
              "DynamicTestMaxRead",
              m_database,
              true)
          };
        // Empty read list.
        m_SIFReadParams = new CBaseLinkResolver[0]
          {
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1147 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1147
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Abgleich";
        }
      }

      public CDirectory1147(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1148 is a plain row named by translated string 466, the number row 1142 also gives to a
    /// CLStringLinkResolver.
    /// </summary>
    private class CDirectory1148
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(466);
        }
      }

      public CDirectory1148(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1149 is a plain row named by translated string 191, the number row 1157 also gives to a
    /// CLStringLinkResolver.
    /// </summary>
    private class CDirectory1149
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(191);
        }
      }

      public CDirectory1149(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1150 is a plain row named by translated string 1315.
    /// </summary>
    private class CDirectory1150
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1315);
        }
      }

      public CDirectory1150(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1157 follows the layout of row 1142 with FST structures in place of PST ones, and shares
    /// its translated name (index 538).
    /// </summary>
    private class CDirectory1157
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(538);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          return "TrovisCommonPositionerSIF.v1.2.0.DLL";
        }
      }

      public override String SIFClassName
      {
        get
        {
          // Its first entry differs from row 1142's, but the _WPFGUI entry is the same.
          return "CFSTReportSIF;CReportSif_WPFGUI";
        }
      }

      public CDirectory1157(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // A single create resolver for the FST create structure.
        m_SIFCreateParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_REPORT_FST_CREATE_SIF",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // The FST update structure, then a CLStringLinkResolver built from 191, the index row 1149
        // uses for its name.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[2]
          {
            new CStringLinkResolver(
              "STRUCT_REPORT_FST_UPDATE_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            },
            new CLStringLinkResolver(
              191,
              m_database)
          };
        // The FST update structure, then the same two unlabelled DynamicTest resolvers as row
        // 1142.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[3]
          {
            new CStringLinkResolver(
              "STRUCT_REPORT_FST_UPDATE_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            },
            new CStringLinkResolver(
              "DynamicTestByteOrder",
              m_database,
              true),
            new CStringLinkResolver(
              "DynamicTestMaxRead",
              m_database,
              true)
          };
        // Empty read list.
        m_SIFReadParams = new CBaseLinkResolver[0]
          {
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1172 is a plain row named by translated string 570.
    /// </summary>
    private class CDirectory1172
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(570);
        }
      }

      public CDirectory1172(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1186 is named by translated string 189, the same index rows 1230 and 1231 use, so all
    /// three show one name.
    /// </summary>
    private class CDirectory1186
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(189);
        }
      }

      public CDirectory1186(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1187 is a plain row named by translated string 671.
    /// </summary>
    private class CDirectory1187
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(671);
        }
      }

      public CDirectory1187(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1188 is a plain row named by translated string 672.
    /// </summary>
    private class CDirectory1188
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(672);
        }
      }

      public CDirectory1188(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1190 is a plain row named by translated string 181.
    /// </summary>
    private class CDirectory1190
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(181);
        }
      }

      public CDirectory1190(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1196 is a plain row named by translated string 682.
    /// </summary>
    private class CDirectory1196
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(682);
        }
      }

      public CDirectory1196(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1197 is a plain row named by translated string 683.
    /// </summary>
    private class CDirectory1197
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(683);
        }
      }

      public CDirectory1197(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1199 is a plain row named by translated string 208.
    /// </summary>
    private class CDirectory1199
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(208);
        }
      }

      public CDirectory1199(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1200 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1200
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Kommunikationsplatine";
        }
      }

      public CDirectory1200(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1201 is a plain row named by translated string 692.
    /// </summary>
    private class CDirectory1201
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(692);
        }
      }

      public CDirectory1201(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1202 is a plain row named by translated string 693.
    /// </summary>
    private class CDirectory1202
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(693);
        }
      }

      public CDirectory1202(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1203 is the first of four rows (1203 to 1206) named by consecutive string indexes, 439
    /// to 442.
    /// </summary>
    private class CDirectory1203
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(439);
        }
      }

      public CDirectory1203(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1204 uses index 440.
    /// </summary>
    private class CDirectory1204
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(440);
        }
      }

      public CDirectory1204(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1205 uses index 441.
    /// </summary>
    private class CDirectory1205
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(441);
        }
      }

      public CDirectory1205(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1206 uses index 442.
    /// </summary>
    private class CDirectory1206
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(442);
        }
      }

      public CDirectory1206(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1215 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1215
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Hauptbildschirm";
        }
      }

      public CDirectory1215(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1216 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1216
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Symbolleiste";
        }
      }

      public CDirectory1216(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1217 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1217
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Prozesswerte";
        }
      }

      public CDirectory1217(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1221 is a plain row named by translated string 776.
    /// </summary>
    private class CDirectory1221
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(776);
        }
      }

      public CDirectory1221(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1222 is the first of five rows (1222, 1223, 1253, 1255 and 1256) that return the same
    /// line-graph SIF class entry. Each has exactly one resolver per create, update-from, update-to
    /// and read list, and an empty write list.
    /// </summary>
    private class CDirectory1222
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(841);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          return "TrovisCommonSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          // Two semicolon-joined entries. The first differs from the _WPFGUI entry by the SelfRead
          // in its name.
          return "CLineXYSelfReadSIF;CLineXYSIF_WPFGUI";
        }
      }

      public CDirectory1222(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // One create resolver for the zero-point-shift create structure.
        m_SIFCreateParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_ZERO_POINT_SHIFT_CREATE_SIF",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // One update-from resolver, named with the same prefix.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_ZERO_POINT_SHIFT_UPDATE_FROM_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // One update-to resolver, named with the same prefix.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_ZERO_POINT_SHIFT_UPDATE_TO_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // A non-empty read list holding the matching read structure.
        m_SIFReadParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_ZERO_POINT_SHIFT_READ_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Read"
                  }
                }
              }
            }
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1223 repeats the 1222 layout with the end-point-shift structures and translated name
    /// 842.
    /// </summary>
    private class CDirectory1223
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(842);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          return "TrovisCommonSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          return "CLineXYSelfReadSIF;CLineXYSIF_WPFGUI";
        }
      }

      public CDirectory1223(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // One create resolver.
        m_SIFCreateParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_END_POINT_SHIFT_CREATE_SIF",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // One update-from resolver.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_END_POINT_SHIFT_UPDATE_FROM_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // One update-to resolver.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_END_POINT_SHIFT_UPDATE_TO_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // One read resolver, labelled SIF_Read.
        m_SIFReadParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_END_POINT_SHIFT_READ_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Read"
                  }
                }
              }
            }
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1230 is named by translated string 189, the same as rows 1186 and 1231.
    /// </summary>
    private class CDirectory1230
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(189);
        }
      }

      public CDirectory1230(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1231 has the same name as rows 1186 and 1230; only its key tells it apart.
    /// </summary>
    private class CDirectory1231
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(189);
        }
      }

      public CDirectory1231(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1233 is a plain row named by translated string 196.
    /// </summary>
    private class CDirectory1233
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(196);
        }
      }

      public CDirectory1233(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1234 draws an XY graph through view() with function 14 and two structure resolvers. Its
    /// name is translated string 84.
    /// </summary>
    private class CDirectory1234
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(84);
        }
      }

      public override void view()
      {
        // Builds the list for function 14 from functionCallParameters[0] and passes it to
        // CView.DrawGraph_XY. The 14 must match functionIDs[0] below.
        CView.DrawGraph_XY(
          m_database.currentFunctionTable.buildParamList(
            14,
            functionCallParameters[0],
            -1,
            null),
          m_database);
      }

      public CDirectory1234(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // Two resolvers in order: the header structure, then the structure it heads, both labelled
        // View. They reach buildParamList in this order.
        functionCallParameters = new CBaseLinkResolver[1][]
          {
            new CBaseLinkResolver[2]
            {
              new CStringLinkResolver(
                "STRUCT_HDR_CHARACTERISTIC",
                m_database,
                true)
              {
                // Key -1 with the label View, matching the view() call.
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              },
              new CStringLinkResolver(
                "STRUCT_CHARACTERISTIC",
                m_database,
                true)
              {
                linkSource = new SortedList<Int32, String[]>(1)
                {
                  {
                    -1,
                    new String[1]
                    {
                      "View"
                    }
                  }
                }
              }
            }
          };
        // Function ID 14, matching view().
        functionIDs = new Int32[1]
          {
            14
          };
      }
    }

    /// <summary>
    /// Row 1236 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1236
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "NAMUR V50";
        }
      }

      public CDirectory1236(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1237 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1237
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "StartUp";
        }
      }

      public CDirectory1237(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1238 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1238
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Configuration";
        }
      }

      public CDirectory1238(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1239 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1239
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "ProcessValues";
        }
      }

      public CDirectory1239(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1240 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1240
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Diagnostic";
        }
      }

      public CDirectory1240(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1242 is a plain row with a literal name. Row 1243 differs only in its last letter.
    /// </summary>
    private class CDirectory1242
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Pistonvalve A";
        }
      }

      public CDirectory1242(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1243 is the literal-named counterpart of row 1242.
    /// </summary>
    private class CDirectory1243
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Pistonvalve B";
        }
      }

      public CDirectory1243(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1244 is a plain row with a literal name. Row 1245 differs only in its last letter.
    /// </summary>
    private class CDirectory1244
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Initialisierung PM A";
        }
      }

      public CDirectory1244(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1245 is the literal-named counterpart of row 1244.
    /// </summary>
    private class CDirectory1245
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Initialisierung PM B";
        }
      }

      public CDirectory1245(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1246 is a plain row with a literal name. The literal contains a non-ASCII character, so
    /// the source file's encoding must keep it intact.
    /// </summary>
    private class CDirectory1246
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Zeitüberschreitung";
        }
      }

      public CDirectory1246(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1247 is a plain row named by translated string 1431.
    /// </summary>
    private class CDirectory1247
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1431);
        }
      }

      public CDirectory1247(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1248 is a plain row named by translated string 950.
    /// </summary>
    private class CDirectory1248
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(950);
        }
      }

      public CDirectory1248(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1249 is a plain row named by translated string 1318.
    /// </summary>
    private class CDirectory1249
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1318);
        }
      }

      public CDirectory1249(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1250 is a plain row named by translated string 1899.
    /// </summary>
    private class CDirectory1250
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1899);
        }
      }

      public CDirectory1250(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1251 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1251
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "AMR-Abgleich";
        }
      }

      public CDirectory1251(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1252 is a plain row with a literal name.
    /// </summary>
    private class CDirectory1252
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return "Steckplatz-Optionen";
        }
      }

      public CDirectory1252(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1253 repeats the 1222 line-graph SIF layout with the valve-signature structures and
    /// translated name 1555.
    /// </summary>
    private class CDirectory1253
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1555);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          return "TrovisCommonSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          return "CLineXYSelfReadSIF;CLineXYSIF_WPFGUI";
        }
      }

      public CDirectory1253(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // One create resolver.
        m_SIFCreateParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_VALVE_SIGNATURE_CREATE_SIF",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // One update-from resolver.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_VALVE_SIGNATURE_UPDATE_FROM_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // One update-to resolver.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_VALVE_SIGNATURE_UPDATE_TO_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // One read resolver, labelled SIF_Read.
        m_SIFReadParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_VALVE_SIGNATURE_READ_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Read"
                  }
                }
              }
            }
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1254 is a plain row named by translated string 1616.
    /// </summary>
    private class CDirectory1254
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1616);
        }
      }

      public CDirectory1254(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1255 repeats the 1222 line-graph SIF layout with the friction structures and translated
    /// name 1592.
    /// </summary>
    private class CDirectory1255
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1592);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          return "TrovisCommonSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          return "CLineXYSelfReadSIF;CLineXYSIF_WPFGUI";
        }
      }

      public CDirectory1255(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
        // One create resolver.
        m_SIFCreateParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_FRICTION_CREATE_SIF",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // One update-from resolver.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_FRICTION_UPDATE_FROM_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // One update-to resolver.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_FRICTION_UPDATE_TO_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // One read resolver, labelled SIF_Read.
        m_SIFReadParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_FRICTION_READ_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Read"
                  }
                }
              }
            }
          };
        // Empty write list.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1256 repeats the 1222 line-graph SIF layout with the valve-signature-monitoring
    /// structures and translated name 2215. The structure names extend those of row 1253, but each
    /// resolver here is separate.
    /// </summary>
    private class CDirectory1256
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(2215);
        }
      }

      public override String SIFAssemblyName
      {
        get
        {
          return "TrovisCommonSIF.v1.2.0.dll";
        }
      }

      public override String SIFClassName
      {
        get
        {
          return "CLineXYSelfReadSIF;CLineXYSIF_WPFGUI";
        }
      }

      public CDirectory1256(CBaseDatabase a_database)
        :
        base(a_database)
      {
        // Shared default flags.
        m_defaultFlags = (TDirectoryFlags) 1128u;
      
        // One create resolver.
        m_SIFCreateParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_VALVE_SIGNATURE_MONITORING_CREATE_SIF",
              m_database,
              true)
            {
              // Labelled SIF_Create under key -1.
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Create"
                  }
                }
              }
            }
          };
        // One update-from resolver.
        m_SIFUpdateFromSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_VALVE_SIGNATURE_MONITORING_UPDATE_FROM_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateFromSIF"
                  }
                }
              }
            }
          };
        // One update-to resolver.
        m_SIFUpdateToSIFParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_VALVE_SIGNATURE_MONITORING_UPDATE_TO_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_UpdateToSIF"
                  }
                }
              }
            }
          };
        // One read resolver, labelled SIF_Read.
        m_SIFReadParams = new CBaseLinkResolver[1]
          {
            new CStringLinkResolver(
              "STRUCT_VALVE_SIGNATURE_MONITORING_READ_SIF",
              m_database,
              true)
            {
              linkSource = new SortedList<Int32, String[]>(1)
              {
                {
                  -1,
                  new String[1]
                  {
                    "SIF_Read"
                  }
                }
              }
            }
          };
        // Empty write list, like every SIF row here.
        m_SIFWriteParams = new CBaseLinkResolver[0]
          {
          };
      }
    }

    /// <summary>
    /// Row 1258 is a plain row named by translated string 1637.
    /// </summary>
    private class CDirectory1258
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1637);
        }
      }

      public CDirectory1258(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }

    /// <summary>
    /// Row 1259 is the last row added by the table constructor, a plain row named by translated
    /// string 1687.
    /// </summary>
    private class CDirectory1259
      :
      CUdoDirectory
    {
      public override String name
      {
        get
        {
          return m_database.translateString(1687);
        }
      }

      public CDirectory1259(CBaseDatabase a_database)
        :
        base(a_database)
      {
        m_defaultFlags = (TDirectoryFlags) 1128u;
      }
    }
  }
}
