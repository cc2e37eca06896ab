/*
 * Reads a settings XML file into a data set and turns its parameter tables into per-table maps of
 * parameter ID to default color and to default value range. It also turns its directory table into
 * column widths, which it writes straight onto the base database's directories. All loading
 * happens in the constructor. The constructor then pushes the stored colors and ranges onto the
 * current version's parameter table and calls an overridable hook. Both maps are keyed by table
 * name, so only entries whose name matches the current parameter table are applied, and any stored
 * ID missing from that table aborts with an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisLogic.Database
{
  public class CSettingsDatabase
  {
    /// <summary>
    /// Table name to (parameter ID to color int). A named color not found in COLORS_DICT is stored
    /// as -1. Tables with no defaultColor column or no rows get no entry.
    /// </summary>
    private Dictionary<string, Dictionary<int, int>> m_parameterColorsDict = new Dictionary<string, Dictionary<int, int>>();
    /// <summary>
    /// Table name to (parameter ID to {min, max}) as parsed from the x..y text. It is filled only
    /// for tables that have a defaultRange column and at least one row.
    /// </summary>
    private Dictionary<string, Dictionary<int, Double[]>> m_parameterDefaultRangeDict = new Dictionary<string, Dictionary<int, Double[]>>();

    protected CBaseDatabase database { get; }

    public CSettingsDatabase(String a_strDBFileName, CBaseDatabase a_database)
    {

      // Assigned first because the _DIRECTORY pass and applyValuesToCurrentVersion both read the
      // base database.
      database = a_database;

      CTurboDataSet ds = new CTurboDataSet();
      ds.readXml(a_strDBFileName);

      for(int nTable = 0;nTable < ds.tableCount;nTable++)
      {
        CTurboDataTable table = ds.getTable(nTable);
        // Both prefixes are handled alike. A table named _DIRECTORY matches neither prefix, so
        // this branch and the directory branch below never both run for one table.
        if(table.name.StartsWith("_PARAMETER") || table.name.StartsWith("_OBJECT_PARAMETER"))
        {
          Dictionary<int, int> nameColorDict = new Dictionary<int, int>();
          Dictionary<int, double[]> nameDefaultRanges = new Dictionary<int, double[]>();

          int idColumnIndex = table.indexOfColumn("ID");
          // -1 marks an absent column, so the per-row color step is skipped for the whole table.
          int defaultColorColumnIndex = -1;
          if(table.containsColumn("defaultColor")) defaultColorColumnIndex = table.indexOfColumn("defaultColor");
          int defaultRangeColumnIndex = -1;
          if(table.containsColumn("defaultRange")) defaultRangeColumnIndex = table.indexOfColumn("defaultRange");


          for(int nRow = 0;nRow < table.rowCount;nRow++)
          {
            // IDs may be hex with a lowercase 0x prefix or plain decimal: "0x1F" and "31" both
            // give 31. Any other form, such as "0X1F", makes int.Parse throw.
            string strID = table.getItem(idColumnIndex,nRow);
            int id = 0;
            if(strID.StartsWith("0x"))
              id = System.Convert.ToInt32(strID.Substring(2),16);
            else
              id = int.Parse(strID);

            if(defaultColorColumnIndex >= 0)
            {
              string defaultColor = table.getItem(defaultColorColumnIndex,nRow);
              // Stays -1 when the text is neither hex nor a known color name, and that -1 is still
              // stored for the ID.
              int color = -1;
              // Hex text becomes the whole int as written, so "0xFF0000" yields 0x00FF0000 with no
              // alpha added. Named colors get alpha 255 below.
              if(defaultColor.StartsWith("0x"))
                color = System.Convert.ToInt32(defaultColor.Substring(2),16);
              else if(COLORS_DICT.ContainsKey(defaultColor.ToLowerInvariant()))
              {
                var col = COLORS_DICT[defaultColor.ToLowerInvariant()];
                Byte r = col[0];
                Byte g = col[1];
                Byte b = col[2];
                // Packs an opaque ARGB value: r=0x12, g=0x34, b=0x56 gives 0xFF123456. That value
                // is negative as an int because the alpha byte sets the sign bit.
                color = (255 << 24) | (r << 16) | (g << 8) | (b);
              }
              // Dictionary.Add throws when the same ID appears twice in one table.
              nameColorDict.Add(id,color);
            }

            if(defaultRangeColumnIndex >= 0)
            {
              string defaultRange = table.getItem(defaultRangeColumnIndex,nRow).Trim();

              int dotDotIndex = defaultRange.IndexOf("..");
              // An index of 0 means there is no lower bound and -1 means there is no ".." at all;
              // both are rejected.
              if(dotDotIndex <= 0) throw new Exception("Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.)");
              // At least one character must follow "..". For "1.." the index 1 equals Length - 2
              // and is rejected, while "1..5" passes.
              if(dotDotIndex >= defaultRange.Length - 2) throw new Exception("Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.)");
              Double dValue;
              // Commas become dots before invariant-culture parsing, so "0,5..10" yields {0.5,
              // 10}. The split is at the first "..", so "-1..1" gives -1 and 1.
              if(Double.TryParse(defaultRange.Substring(0,dotDotIndex).Replace(",","."),NumberStyles.Float,CultureInfo.InvariantCulture,out dValue) == false) throw new Exception("Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.). x war leider keine Zahl.");
              Double dValue2;
              if(Double.TryParse(defaultRange.Substring(dotDotIndex + 2).Replace(",","."),NumberStyles.Float,CultureInfo.InvariantCulture,out dValue2) == false) throw new Exception("Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.). y war leider keine Zahl.");

              // The lower value is stored first and the upper second; they are not reordered or
              // compared.
              nameDefaultRanges.Add(id,new double[] { dValue, dValue2 });
            }
          }

          // Only non-empty maps are stored. Dictionary.Add throws if two matching tables share a
          // name.
          if(nameColorDict.Count > 0)
            m_parameterColorsDict.Add(table.name,nameColorDict);

          if(nameDefaultRanges.Count > 0)
            m_parameterDefaultRangeDict.Add(table.name,nameDefaultRanges);

        }

        if(table.name == "_DIRECTORY")
        {
          int idColumnIndex = table.indexOfColumn("ID");
          int directoryWidthColumnIndex = table.indexOfColumn("ColumnWidth");

          for(int nRow = 0;nRow < table.rowCount;nRow++)
          {
            // Directory IDs are parsed as decimal only, unlike parameter IDs.
            int id = int.Parse(table.getItem(idColumnIndex,nRow));
            // Rows whose ID is not a known directory are skipped. All rows are skipped when the
            // width column index is negative.
            if(database.directoryTable.directories.ContainsKey(id) && (directoryWidthColumnIndex >= 0))
            {
              string directoryWidth = table.getItem(directoryWidthColumnIndex,nRow);
              // "120,80,200" becomes {120, 80, 200}. An empty or non-numeric element makes
              // int.Parse throw.
              string[] split = directoryWidth.Split(new Char[] { ',' });

              int[] widths = new int[split.Length];
              for(int i = 0;i < widths.Length;i++)
              {
                widths[i] = int.Parse(split[i]);
              }
              ((IDirectoryLayout)database.directoryTable.directories[id]).columnWidth = widths;
            }
          }
        }


      }

      // Runs only after every table has been read, so colors and ranges from all parameter tables
      // are stored first. It dereferences the version table's current parameter table.
      applyValuesToCurrentVersion();

      // Called from the base constructor, so an override runs before the derived class's
      // constructor body.
      onInitialized();
    }

    /// <summary>
    /// Lowercase color names mapped to three bytes, which the constructor reads as red, green,
    /// blue. Settings text is lower-cased before lookup, so names match regardless of case.
    /// </summary>
    private static readonly Dictionary<String, Byte[]> COLORS_DICT = new Dictionary<String, Byte[]>
    {
      {"aliceblue", new byte[] {0xF0,0xF8,0xFF}},
      {"lightsalmon", new byte[] {0xFF,0xA0,0x7A}},
      {"antiquewhite", new byte[] {0xFA,0xEB,0xD7}},
      {"lightseagreen", new byte[] {0x20,0xB2,0xAA}},
      {"aqua", new byte[] {0x00,0xFF,0xFF}},
      {"lightskyblue", new byte[] {0x87,0xCE,0xFA}},
      {"aquamarine", new byte[] {0x7F,0xFF,0xD4}},
      {"lightslategray", new byte[] {0x77,0x88,0x99}},
      {"azure", new byte[] {0xF0,0xFF,0xFF}},
      {"lightsteelblue", new byte[] {0xB0,0xC4,0xDE}},
      {"beige", new byte[] {0xF5,0xF5,0xDC}},
      {"lightyellow", new byte[] {0xFF,0xFF,0xE0}},
      {"bisque", new byte[] {0xFF,0xE4,0xC4}},
      {"lime", new byte[] {0x00,0xFF,0x00}},
      {"black", new byte[] {0x00,0x00,0x00}},
      {"limegreen", new byte[] {0x32,0xCD,0x32}},
      {"blanchedalmond", new byte[] {0xFF,0xFF,0xCD}},
      {"linen", new byte[] {0xFA,0xF0,0xE6}},
      {"blue", new byte[] {0x00,0x00,0xFF}},
      {"magenta", new byte[] {0xFF,0x00,0xFF}},
      {"blueviolet", new byte[] {0x8A,0x2B,0xE2}},
      {"maroon", new byte[] {0x80,0x00,0x00}},
      {"brown", new byte[] {0xA5,0x2A,0x2A}},
      {"mediumaquamarine", new byte[] {0x66,0xCD,0xAA}},
      {"burlywood", new byte[] {0xDE,0xB8,0x87}},
      {"mediumblue", new byte[] {0x00,0x00,0xCD}},
      {"cadetblue", new byte[] {0x5F,0x9E,0xA0}},
      {"mediumorchid", new byte[] {0xBA,0x55,0xD3}},
      {"chartreuse", new byte[] {0x7F,0xFF,0x00}},
      {"mediumpurple", new byte[] {0x93,0x70,0xDB}},
      {"chocolate", new byte[] {0xD2,0x69,0x1E}},
      {"mediumseagreen", new byte[] {0x3C,0xB3,0x71}},
      {"coral", new byte[] {0xFF,0x7F,0x50}},
      {"mediumslateblue", new byte[] {0x7B,0x68,0xEE}},
      {"cornflowerblue", new byte[] {0x64,0x95,0xED}},
      {"mediumspringgreen", new byte[] {0x00,0xFA,0x9A}},
      {"cornsilk", new byte[] {0xFF,0xF8,0xDC}},
      {"mediumturquoise", new byte[] {0x48,0xD1,0xCC}},
      {"crimson", new byte[] {0xDC,0x14,0x3C}},
      {"mediumvioletred", new byte[] {0xC7,0x15,0x70}},
      {"cyan", new byte[] {0x00,0xFF,0xFF}},
      {"midnightblue", new byte[] {0x19,0x19,0x70}},
      {"darkblue", new byte[] {0x00,0x00,0x8B}},
      {"mintcream", new byte[] {0xF5,0xFF,0xFA}},
      {"darkcyan", new byte[] {0x00,0x8B,0x8B}},
      {"mistyrose", new byte[] {0xFF,0xE4,0xE1}},
      {"darkgoldenrod", new byte[] {0xB8,0x86,0x0B}},
      {"moccasin", new byte[] {0xFF,0xE4,0xB5}},
      {"darkgray", new byte[] {0xA9,0xA9,0xA9}},
      {"navajowhite", new byte[] {0xFF,0xDE,0xAD}},
      {"darkgreen", new byte[] {0x00,0x64,0x00}},
      {"navy", new byte[] {0x00,0x00,0x80}},
      {"darkkhaki", new byte[] {0xBD,0xB7,0x6B}},
      {"oldlace", new byte[] {0xFD,0xF5,0xE6}},
      {"darkmagena", new byte[] {0x8B,0x00,0x8B}},
      {"olive", new byte[] {0x80,0x80,0x00}},
      {"darkolivegreen", new byte[] {0x55,0x6B,0x2F}},
      {"olivedrab", new byte[] {0x6B,0x8E,0x2D}},
      {"darkorange", new byte[] {0xFF,0x8C,0x00}},
      {"orange", new byte[] {0xFF,0xA5,0x00}},
      {"darkorchid", new byte[] {0x99,0x32,0xCC}},
      {"orangered", new byte[] {0xFF,0x45,0x00}},
      {"darkred", new byte[] {0x8B,0x00,0x00}},
      {"orchid", new byte[] {0xDA,0x70,0xD6}},
      {"darksalmon", new byte[] {0xE9,0x96,0x7A}},
      {"palegoldenrod", new byte[] {0xEE,0xE8,0xAA}},
      {"darkseagreen", new byte[] {0x8F,0xBC,0x8F}},
      {"palegreen", new byte[] {0x98,0xFB,0x98}},
      {"darkslateblue", new byte[] {0x48,0x3D,0x8B}},
      {"paleturquoise", new byte[] {0xAF,0xEE,0xEE}},
      {"darkslategray", new byte[] {0x28,0x4F,0x4F}},
      {"palevioletred", new byte[] {0xDB,0x70,0x93}},
      {"darkturquoise", new byte[] {0x00,0xCE,0xD1}},
      {"papayawhip", new byte[] {0xFF,0xEF,0xD5}},
      {"darkviolet", new byte[] {0x94,0x00,0xD3}},
      {"peachpuff", new byte[] {0xFF,0xDA,0x9B}},
      {"deeppink", new byte[] {0xFF,0x14,0x93}},
      {"peru", new byte[] {0xCD,0x85,0x3F}},
      {"deepskyblue", new byte[] {0x00,0xBF,0xFF}},
      {"pink", new byte[] {0xFF,0xC0,0xCB}},
      {"dimgray", new byte[] {0x69,0x69,0x69}},
      {"plum", new byte[] {0xDD,0xA0,0xDD}},
      {"dodgerblue", new byte[] {0x1E,0x90,0xFF}},
      {"powderblue", new byte[] {0xB0,0xE0,0xE6}},
      {"firebrick", new byte[] {0xB2,0x22,0x22}},
      {"purple", new byte[] {0x80,0x00,0x80}},
      {"floralwhite", new byte[] {0xFF,0xFA,0xF0}},
      {"red", new byte[] {0xFF,0x00,0x00}},
      {"forestgreen", new byte[] {0x22,0x8B,0x22}},
      {"rosybrown", new byte[] {0xBC,0x8F,0x8F}},
      {"fuschia", new byte[] {0xFF,0x00,0xFF}},
      {"royalblue", new byte[] {0x41,0x69,0xE1}},
      {"gainsboro", new byte[] {0xDC,0xDC,0xDC}},
      {"saddlebrown", new byte[] {0x8B,0x45,0x13}},
      {"ghostwhite", new byte[] {0xF8,0xF8,0xFF}},
      {"salmon", new byte[] {0xFA,0x80,0x72}},
      {"gold", new byte[] {0xFF,0xD7,0x00}},
      {"sandybrown", new byte[] {0xF4,0xA4,0x60}},
      {"goldenrod", new byte[] {0xDA,0xA5,0x20}},
      {"seagreen", new byte[] {0x2E,0x8B,0x57}},
      {"gray", new byte[] {0x80,0x80,0x80}},
      {"seashell", new byte[] {0xFF,0xF5,0xEE}},
      {"green", new byte[] {0x00,0x80,0x00}},
      {"sienna", new byte[] {0xA0,0x52,0x2D}},
      {"greenyellow", new byte[] {0xAD,0xFF,0x2F}},
      {"silver", new byte[] {0xC0,0xC0,0xC0}},
      {"honeydew", new byte[] {0xF0,0xFF,0xF0}},
      {"skyblue", new byte[] {0x87,0xCE,0xEB}},
      {"hotpink", new byte[] {0xFF,0x69,0xB4}},
      {"slateblue", new byte[] {0x6A,0x5A,0xCD}},
      {"indianred", new byte[] {0xCD,0x5C,0x5C,}},
      {"slategray", new byte[] {0x70,0x80,0x90}},
      {"indigo", new byte[] {0x4B,0x00,0x82}},
      {"snow", new byte[] {0xFF,0xFA,0xFA}},
      {"ivory", new byte[] {0xFF,0xF0,0xF0,}},
      {"springgreen", new byte[] {0x00,0xFF,0x7F}},
      {"khaki", new byte[] {0xF0,0xE6,0x8C}},
      {"steelblue", new byte[] {0x46,0x82,0xB4}},
      {"lavender", new byte[] {0xE6,0xE6,0xFA}},
      {"tan", new byte[] {0xD2,0xB4,0x8C}},
      {"lavenderblush", new byte[] {0xFF,0xF0,0xF5}},
      {"teal", new byte[] {0x00,0x80,0x80}},
      {"lawngreen", new byte[] {0x7C,0xFC,0x00}},
      {"thistle", new byte[] {0xD8,0xBF,0xD8}},
      {"lemonchiffon", new byte[] {0xFF,0xFA,0xCD}},
      {"tomato", new byte[] {0xFD,0x63,0x47,}},
      {"lightblue", new byte[] {0xAD,0xD8,0xE6}},
      {"turquoise", new byte[] {0x40,0xE0,0xD0}},
      {"lightcoral", new byte[] {0xF0,0x80,0x80,}},
      {"violet", new byte[] {0xEE,0x82,0xEE}},
      {"lightcyan", new byte[] {0xE0,0xFF,0xFF}},
      {"wheat", new byte[] {0xF5,0xDE,0xB3}},
      {"lightgoldenrodyellow", new byte[] {0xFA,0xFA,0xD2,}},
      {"white", new byte[] {0xFF,0xFF,0xFF}},
      {"lightgreen", new byte[] {0x90,0xEE,0x90}},
      {"whitesmoke", new byte[] {0xF5,0xF5,0xF5}},
      {"lightgray", new byte[] {0xD3,0xD3,0xD3}},
      {"yellow", new byte[] {0xFF,0xFF,0x00}},
      {"lightpink", new byte[] {0xFF,0xB6,0xC1}},
      {"yellowgreen", new byte[] {0x9A,0xCD,0x32}}
    };

    /// <summary>
    /// Copies stored colors onto matching parameters of the given table, found by the table's name.
    /// Only value, string and combo parameters receive a color; other parameter kinds with a listed
    /// ID are passed over without error. An ID absent from the table throws.
    /// </summary>
    private void applyColors(CBaseParameterTable a_parameterTable)
    {
      if(m_parameterColorsDict.ContainsKey(a_parameterTable.name))
      {
        foreach(KeyValuePair<int,int> pair in m_parameterColorsDict[a_parameterTable.name])
        {
          if(a_parameterTable.parameters.ContainsKey(pair.Key))
          {
            IBaseParameter parameter = a_parameterTable.parameters[pair.Key];

            if(parameter is CValueParameter)
              ((IParameterLayout)parameter).defaultColor = pair.Value;

            if(parameter is CStringParameter)
              ((IParameterLayout)parameter).defaultColor = pair.Value;

            if(parameter is CComboParameter)
              ((IParameterLayout)parameter).defaultColor = pair.Value;


          }
          else
          {
            throw new Exception("Parameter " + pair.Key + " was not found in " + a_parameterTable.name);
          }
        }
      }
    }

    /// <summary>
    /// Sets min and max from the stored pair on value parameters only. Other kinds are passed over,
    /// and a missing ID throws as in applyColors.
    /// </summary>
    private void applyDefaultRanges(CBaseParameterTable a_parameterTable)
    {
      if(m_parameterDefaultRangeDict.ContainsKey(a_parameterTable.name))
      {
        foreach(KeyValuePair<int,double[]> pair in m_parameterDefaultRangeDict[a_parameterTable.name])
        {
          if(a_parameterTable.parameters.ContainsKey(pair.Key))
          {
            IBaseParameter parameter = a_parameterTable.parameters[pair.Key];

            if(parameter is CValueParameter)
            {
              ((IParameterLayout)parameter).defaultRangeMin = pair.Value[0];
              ((IParameterLayout)parameter).defaultRangeMax = pair.Value[1];
            }
          }
          else
          {
            throw new Exception("Parameter " + pair.Key + " was not found in " + a_parameterTable.name);
          }
        }
      }
    }

    /// <summary>
    /// Colors are applied before ranges. If both steps would fail, the color exception is the one
    /// raised.
    /// </summary>
    protected void applyValuesToCurrentVersion()
    {
      CBaseParameterTable currentParameterTable = database.versionTableInternal.currentParameterTable;
      applyColors(currentParameterTable);
      applyDefaultRanges(currentParameterTable);
    }

    /// <summary>
    /// Empty hook for subclasses, invoked as the constructor's last step.
    /// </summary>
    protected virtual void onInitialized()
    {
    }
  }
}
