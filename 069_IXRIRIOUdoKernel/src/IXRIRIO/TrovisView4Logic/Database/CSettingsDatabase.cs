/*
 * Loads layout settings from an XML file when constructed and applies them to the parameter and
 * directory objects of the given database. The constructor walks every table of the file once.
 * Parameter tables ("_PARAMETER…" or "_OBJECT_PARAMETER…") fill two dictionaries, keyed by table
 * name and then by parameter ID, with default colors and default ranges. The "_DIRECTORY" table
 * writes column widths straight onto matching directories. After the scan, the stored colors and
 * ranges are copied onto the current parameter table, and then the onInitialized hook runs.
 * Malformed IDs or ranges, duplicate IDs and unknown parameter IDs all throw out of the
 * constructor.
 */
using System;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TurboDataSet;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using System.Collections.Generic;
using System.Globalization;

namespace IXRIRIO.TrovisView4Logic.Database
{
    /// <summary>
    /// Has no state apart from the target database and the two lookup dictionaries, which are
    /// filled only by the constructor.
    /// </summary>
    public class CSettingsDatabase
    {
        /// <summary>
        /// The database that receives the settings; it is set before the file is read because the
        /// "_DIRECTORY" handling looks up directories in it during the scan.
        /// </summary>
        protected CBaseDatabase database { get; private set; }

        // colors need to have the form AARRGGBB
        private Dictionary<string, Dictionary<int /* parameter ID */,int /* Color */>> m_parameterColorsDict = new Dictionary<string, Dictionary<int,int>>();
        /// <summary>
        /// Maps a settings table name to parameter IDs and their {min, max} pair, always two
        /// elements parsed from an "x..y" entry; only tables with at least one range row get an
        /// entry.
        /// </summary>
        private Dictionary<string, Dictionary<int /* parameter ID */, double[] /* DefaultRange */>> m_parameterDefaultRangeDict = new Dictionary<string, Dictionary<int, double[]>>();

        /// <summary>
        /// Maps lower-case color names to three bytes that the constructor reads as red, green and
        /// blue in that order; lookups lower-case the input first, so names in the file match
        /// regardless of case.
        /// </summary>
        private static readonly Dictionary<string, byte[]> COLORS_DICT = new Dictionary<string, byte[]>{
           {"aliceblue",             new byte[] {0xF0, 0xF8, 0xFF}},
           {"lightsalmon",           new byte[] {0xFF, 0xA0, 0x7A}},
           {"antiquewhite",          new byte[] {0xFA, 0xEB, 0xD7}},
           {"lightseagreen",         new byte[] {0x20, 0xB2, 0xAA}},
           {"aqua",                  new byte[] {0x00, 0xFF, 0xFF}},
           {"lightskyblue",          new byte[] {0x87, 0xCE, 0xFA}},
           {"aquamarine",            new byte[] {0x7F, 0xFF, 0xD4}},
           {"lightslategray",        new byte[] {0x77, 0x88, 0x99}},
           {"azure",                 new byte[] {0xF0, 0xFF, 0xFF}},
           {"lightsteelblue",        new byte[] {0xB0, 0xC4, 0xDE}},
           {"beige",                 new byte[] {0xF5, 0xF5, 0xDC}},
           {"lightyellow",           new byte[] {0xFF, 0xFF, 0xE0}},
           {"bisque",                new byte[] {0xFF, 0xE4, 0xC4}},
           {"lime",                  new byte[] {0x00, 0xFF, 0x00}},
           {"black",                 new byte[] {0x00, 0x00, 0x00}},
           {"limegreen",             new byte[] {0x32, 0xCD, 0x32}},
           {"blanchedalmond",        new byte[] {0xFF, 0xFF, 0xCD}},
           {"linen",                 new byte[] {0xFA, 0xF0, 0xE6}},
           {"blue",                  new byte[] {0x00, 0x00, 0xFF}},
           {"magenta",               new byte[] {0xFF, 0x00, 0xFF}},
           {"blueviolet",            new byte[] {0x8A, 0x2B, 0xE2}},
           {"maroon",                new byte[] {0x80, 0x00, 0x00}},
           {"brown",                 new byte[] {0xA5, 0x2A, 0x2A}},
           {"mediumaquamarine",      new byte[] {0x66, 0xCD, 0xAA}},
           {"burlywood",             new byte[] {0xDE, 0xB8, 0x87}},
           {"mediumblue",            new byte[] {0x00, 0x00, 0xCD}},
           {"cadetblue",             new byte[] {0x5F, 0x9E, 0xA0}},
           {"mediumorchid",          new byte[] {0xBA, 0x55, 0xD3}},
           {"chartreuse",            new byte[] {0x7F, 0xFF, 0x00}},
           {"mediumpurple",          new byte[] {0x93, 0x70, 0xDB}},
           {"chocolate",             new byte[] {0xD2, 0x69, 0x1E}},
           {"mediumseagreen",        new byte[] {0x3C, 0xB3, 0x71}},
           {"coral",                 new byte[] {0xFF, 0x7F, 0x50}},
           {"mediumslateblue",       new byte[] {0x7B, 0x68, 0xEE}},
           {"cornflowerblue",        new byte[] {0x64, 0x95, 0xED}},
           {"mediumspringgreen",     new byte[] {0x00, 0xFA, 0x9A}},
           {"cornsilk",              new byte[] {0xFF, 0xF8, 0xDC}},
           {"mediumturquoise",       new byte[] {0x48, 0xD1, 0xCC}},
           {"crimson",               new byte[] {0xDC, 0x14, 0x3C}},
           {"mediumvioletred",       new byte[] {0xC7, 0x15, 0x70}},
           {"cyan",                  new byte[] {0x00, 0xFF, 0xFF}},
           {"midnightblue",          new byte[] {0x19, 0x19, 0x70}},
           {"darkblue",              new byte[] {0x00, 0x00, 0x8B}},
           {"mintcream",             new byte[] {0xF5, 0xFF, 0xFA}},
           {"darkcyan",              new byte[] {0x00, 0x8B, 0x8B}},
           {"mistyrose",             new byte[] {0xFF, 0xE4, 0xE1}},
           {"darkgoldenrod",         new byte[] {0xB8, 0x86, 0x0B}},
           {"moccasin",              new byte[] {0xFF, 0xE4, 0xB5}},
           {"darkgray",              new byte[] {0xA9, 0xA9, 0xA9}},
           {"navajowhite",           new byte[] {0xFF, 0xDE, 0xAD}},
           {"darkgreen",             new byte[] {0x00, 0x64, 0x00}},
           {"navy",                  new byte[] {0x00, 0x00, 0x80}},
           {"darkkhaki",             new byte[] {0xBD, 0xB7, 0x6B}},
           {"oldlace",               new byte[] {0xFD, 0xF5, 0xE6}},
           {"darkmagena",            new byte[] {0x8B, 0x00, 0x8B}},
           {"olive",                 new byte[] {0x80, 0x80, 0x00}},
           {"darkolivegreen",        new byte[] {0x55, 0x6B, 0x2F}},
           {"olivedrab",             new byte[] {0x6B, 0x8E, 0x2D}},
           {"darkorange",            new byte[] {0xFF, 0x8C, 0x00}},
           {"orange",                new byte[] {0xFF, 0xA5, 0x00}},
           {"darkorchid",            new byte[] {0x99, 0x32, 0xCC}},
           {"orangered",             new byte[] {0xFF, 0x45, 0x00}},
           {"darkred",               new byte[] {0x8B, 0x00, 0x00}},
           {"orchid",                new byte[] {0xDA, 0x70, 0xD6}},
           {"darksalmon",            new byte[] {0xE9, 0x96, 0x7A}},
           {"palegoldenrod",         new byte[] {0xEE, 0xE8, 0xAA}},
           {"darkseagreen",          new byte[] {0x8F, 0xBC, 0x8F}},
           {"palegreen",             new byte[] {0x98, 0xFB, 0x98}},
           {"darkslateblue",         new byte[] {0x48, 0x3D, 0x8B}},
           {"paleturquoise",         new byte[] {0xAF, 0xEE, 0xEE}},
           {"darkslategray",         new byte[] {0x28, 0x4F, 0x4F}},
           {"palevioletred",         new byte[] {0xDB, 0x70, 0x93}},
           {"darkturquoise",         new byte[] {0x00, 0xCE, 0xD1}},
           {"papayawhip",            new byte[] {0xFF, 0xEF, 0xD5}},
           {"darkviolet",            new byte[] {0x94, 0x00, 0xD3}},
           {"peachpuff",             new byte[] {0xFF, 0xDA, 0x9B}},
           {"deeppink",              new byte[] {0xFF, 0x14, 0x93}},
           {"peru",                  new byte[] {0xCD, 0x85, 0x3F}},
           {"deepskyblue",           new byte[] {0x00, 0xBF, 0xFF}},
           {"pink",                  new byte[] {0xFF, 0xC0, 0xCB}},
           {"dimgray",               new byte[] {0x69, 0x69, 0x69}},
           {"plum",                  new byte[] {0xDD, 0xA0, 0xDD}},
           {"dodgerblue",            new byte[] {0x1E, 0x90, 0xFF}},
           {"powderblue",            new byte[] {0xB0, 0xE0, 0xE6}},
           {"firebrick",             new byte[] {0xB2, 0x22, 0x22}},
           {"purple",                new byte[] {0x80, 0x00, 0x80}},
           {"floralwhite",           new byte[] {0xFF, 0xFA, 0xF0}},
           {"red",                   new byte[] {0xFF, 0x00, 0x00}},
           {"forestgreen",           new byte[] {0x22, 0x8B, 0x22}},
           {"rosybrown",             new byte[] {0xBC, 0x8F, 0x8F}},
           {"fuschia",               new byte[] {0xFF, 0x00, 0xFF}},
           {"royalblue",             new byte[] {0x41, 0x69, 0xE1}},
           {"gainsboro",             new byte[] {0xDC, 0xDC, 0xDC}},
           {"saddlebrown",           new byte[] {0x8B, 0x45, 0x13}},
           {"ghostwhite",            new byte[] {0xF8, 0xF8, 0xFF}},
           {"salmon",                new byte[] {0xFA, 0x80, 0x72}},
           {"gold",                  new byte[] {0xFF, 0xD7, 0x00}},
           {"sandybrown",            new byte[] {0xF4, 0xA4, 0x60}},
           {"goldenrod",             new byte[] {0xDA, 0xA5, 0x20}},
           {"seagreen",              new byte[] {0x2E, 0x8B, 0x57}},
           {"gray",                  new byte[] {0x80, 0x80, 0x80}},
           {"seashell",              new byte[] {0xFF, 0xF5, 0xEE}},
           {"green",                 new byte[] {0x00, 0x80, 0x00}},
           {"sienna",                new byte[] {0xA0, 0x52, 0x2D}},
           {"greenyellow",           new byte[] {0xAD, 0xFF, 0x2F}},
           {"silver",                new byte[] {0xC0, 0xC0, 0xc0}},
           {"honeydew",              new byte[] {0xF0, 0xFF, 0xF0}},
           {"skyblue",               new byte[] {0x87, 0xCE, 0xEB}},
           {"hotpink",               new byte[] {0xFF, 0x69, 0xB4}},
           {"slateblue",             new byte[] {0x6A, 0x5A, 0xCD}},
           {"indianred",             new byte[] {0xCD, 0x5C, 0x5C}},
           {"slategray",             new byte[] {0x70, 0x80, 0x90}},
           {"indigo",                new byte[] {0x4B, 0x00, 0x82}},
           {"snow",                  new byte[] {0xFF, 0xFA, 0xFA}},
           {"ivory",                 new byte[] {0xFF, 0xF0, 0xF0}},
           {"springgreen",           new byte[] {0x00, 0xFF, 0x7F}},
           {"khaki",                 new byte[] {0xF0, 0xE6, 0x8C}},
           {"steelblue",             new byte[] {0x46, 0x82, 0xB4}},
           {"lavender",              new byte[] {0xE6, 0xE6, 0xFA}},
           {"tan",                   new byte[] {0xD2, 0xB4, 0x8C}},
           {"lavenderblush",         new byte[] {0xFF, 0xF0, 0xF5}},
           {"teal",                  new byte[] {0x00, 0x80, 0x80}},
           {"lawngreen",             new byte[] {0x7C, 0xFC, 0x00}},
           {"thistle",               new byte[] {0xD8, 0xBF, 0xD8}},
           {"lemonchiffon",          new byte[] {0xFF, 0xFA, 0xCD}},
           {"tomato",                new byte[] {0xFD, 0x63, 0x47}},
           {"lightblue",             new byte[] {0xAD, 0xD8, 0xE6}},
           {"turquoise",             new byte[] {0x40, 0xE0, 0xD0}},
           {"lightcoral",            new byte[] {0xF0, 0x80, 0x80}},
           {"violet",                new byte[] {0xEE, 0x82, 0xEE}},
           {"lightcyan",             new byte[] {0xE0, 0xFF, 0xFF}},
           {"wheat",                 new byte[] {0xF5, 0xDE, 0xB3}},
           {"lightgoldenrodyellow",  new byte[] {0xFA, 0xFA, 0xD2}},
           {"white",                 new byte[] {0xFF, 0xFF, 0xFF}},
           {"lightgreen",            new byte[] {0x90, 0xEE, 0x90}},
           {"whitesmoke",            new byte[] {0xF5, 0xF5, 0xF5}},
           {"lightgray",             new byte[] {0xD3, 0xD3, 0xD3}},
           {"yellow",                new byte[] {0xFF, 0xFF, 0x00}},
           {"lightpink",             new byte[] {0xFF, 0xB6, 0xC1}},
           {"yellowgreen",           new byte[] {0x9A, 0xCD, 0x32}}
        };

        /// <summary>
        /// Parses the file, fills the dictionaries, applies them, then calls onInitialized; all of
        /// this happens inside the constructor, so any parse error leaves no usable instance.
        /// </summary>
        public CSettingsDatabase(string a_strDBFileName, CBaseDatabase a_database)
        {
            database = a_database;

            // CTurboDataSet loads every table in the XML file, and the loop below treats each
            // table by its name.
            var tds = new CTurboDataSet();
            tds.readXml( a_strDBFileName );

            for( int i = 0; i < tds.tableCount; i++ )
            {
                var table = tds.getTable( i );
                // Both table kinds are matched by prefix, so every table whose name starts with
                // either string is read for colors and ranges; the full table name becomes the
                // dictionary key.
                if( table.name.StartsWith( "_PARAMETER" ) || table.name.StartsWith( "_OBJECT_PARAMETER" ) )
                {
                    var tmpColorDict = new Dictionary<int, int>();
                    var tmpRangeDict = new Dictionary<int, double[]>();

                    // The ID column is required for every row; the color and range columns are
                    // optional and are left at -1 when absent, which skips their sections below.
                    int idIndex = table.indexOfColumn( "ID" );

                    int a_ColorIndex = -1;
                    if( table.containsColumn( "defaultColor" ) )
                        a_ColorIndex = table.indexOfColumn( "defaultColor" );

                    int a_RangeIndex = -1;
                    if( table.containsColumn( "defaultRange" ) )
                        a_RangeIndex = table.indexOfColumn( "defaultRange" );

                    for( int row = 0; row < table.rowCount; row++ )
                    {
                        // IDs may be hex with a "0x" prefix or decimal, for example "0x1F" gives
                        // 31 and "31" gives 31; anything else makes int.Parse throw.
                        string a_sID = table.getItem( idIndex, row );
                        int a_id;
                        if( a_sID.StartsWith( "0x" ) )
                            a_id = Convert.ToInt32( a_sID.Substring( 2 ), 16 );
                        else
                            a_id = int.Parse( a_sID );

                        #region Color
                        if( a_ColorIndex >= 0 )
                        {
                            string a_sColor = table.getItem( a_ColorIndex, row );
                            // Stays -1 when the text is neither hex nor a known color name, and
                            // that -1 is still stored for the parameter.
                            int newColor = -1;

                            // Hex colors are taken as given, with no alpha added, so the alpha
                            // byte must be written in the text as AARRGGBB.
                            if( a_sColor.StartsWith( "0x" ) )
                                newColor = Convert.ToInt32( a_sColor.Substring( 2 ), 16 );
                            else if( COLORS_DICT.ContainsKey( a_sColor.ToLowerInvariant() ) )
                            {
                                byte a_R = COLORS_DICT[a_sColor.ToLowerInvariant()][0];
                                byte a_G = COLORS_DICT[a_sColor.ToLowerInvariant()][1];
                                byte a_B = COLORS_DICT[a_sColor.ToLowerInvariant()][2];
                                // Named colors get a fixed alpha of 0xFF in the top byte, so a
                                // name whose bytes are R, G and B becomes 0xFFRRGGBB as an int.
                                newColor = 0xFF << 24 | a_R << 16 | a_G << 8 | a_B;
                            }
                            // Dictionary.Add throws on a second row with the same ID in one table,
                            // so IDs must be unique per table.
                            tmpColorDict.Add( a_id, newColor );
                        }
                        #endregion Color

                        #region Range
                        if( a_RangeIndex >= 0 )
                        {
                            // Trimming first means spaces around the whole entry are allowed,
                            // while spaces inside it depend on double.TryParse.
                            var a_sRange = table.getItem( a_RangeIndex, row ).Trim();

                            // The first ".." splits the entry into min and max. For example,
                            // "1,5..10" gives position 3, min text "1,5" and max text "10".
                            var a_iDotPos = a_sRange.IndexOf( ".." );
                            // A position of 0 or -1 means no min text or no ".." at all, for
                            // example "..5" is rejected.
                            if( a_iDotPos <= 0 )
                                throw new Exception( "Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.)" );
                            // Rejects entries with nothing after the dots: in "5.." the length is
                            // 3 and the position is 1, and 1 >= 3 - 2, so it throws.
                            if( a_iDotPos >= a_sRange.Length - 2 )
                                throw new Exception( "Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.)" );

                            double min;
                            // Commas become dots and parsing uses the invariant culture, so "1,5"
                            // reads as 1.5 on any system; this also means a comma cannot serve as
                            // a thousands separator.
                            if( !double.TryParse( a_sRange.Substring( 0, a_iDotPos ).Replace( ",", "." ), NumberStyles.Float, CultureInfo.InvariantCulture, out min ) )
                                throw new Exception( "Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.). x war leider keine Zahl." );

                            double max;
                            if( !double.TryParse( a_sRange.Substring( a_iDotPos + 2 ).Replace( ",", "." ), NumberStyles.Float, CultureInfo.InvariantCulture, out max ) )
                                throw new Exception( "Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.). y war leider keine Zahl." );

                            // Min and max are stored as read; nothing checks that min is not
                            // greater than max.
                            tmpRangeDict.Add( a_id, new[] { min, max } );
                        }
                        #endregion Range
                    }
                    // Empty dictionaries are not stored. Adding a second table with the same name
                    // would throw here.
                    if( tmpColorDict.Count > 0 )
                        m_parameterColorsDict.Add( table.name, tmpColorDict );
                    if( tmpRangeDict.Count > 0 )
                        m_parameterDefaultRangeDict.Add( table.name, tmpRangeDict );
                }

                // Directory rows use only decimal IDs, unlike parameter rows, and rows whose ID is
                // not a directory in the database are skipped without error.
                if( table.name == "_DIRECTORY" )
                {
                    int idIndex = table.indexOfColumn( "ID" );
                    int a_columnWidthIndex = table.indexOfColumn( "ColumnWidth" );
                    for( int row = 0; row < table.rowCount; row++ )
                    {
                        int a_id = int.Parse( table.getItem( idIndex, row ) );
                        if( database.directoryTable.directories.ContainsKey( a_id ) )
                        {
                            // Widths are applied only when the column index is non-negative; the
                            // directory is cast to IDirectoryLayout, so it must implement that
                            // interface.
                            if( a_columnWidthIndex >= 0 )
                            {
                                // A comma-separated list such as "120,80,200" becomes the array
                                // {120, 80, 200}; each part must parse as an int, so an empty cell
                                // or a trailing comma throws.
                                var a_widths = table.getItem( a_columnWidthIndex, row ).Split( ',' );
                                var widths  = new int[a_widths.Length];

                                for( int i2 = 0; i2 < widths.Length; i2++ )
                                    widths[i2] = int.Parse( a_widths[i2] );

                                ((IDirectoryLayout)database.directoryTable.directories[a_id]).columnWidth = widths;
                            }
                        }
                    }
                }
            }

            // Runs after the scan so that both dictionaries are complete; the directory widths
            // were already applied during the scan.
            applyValuesToCurrentVersion();

            // Because this virtual call runs inside the base constructor, an override executes
            // before the derived class's own constructor body and sees its fields only at their
            // initial values.
            onInitialized();
        }

        /// <summary>
        /// Copies stored colors onto the parameters of the given table, matched by the table's
        /// name.
        /// </summary>
        private void applyColors( CBaseParameterTable a_parameterTable )
        {
            // A table with no stored colors is left unchanged; stored colors for other table names
            // are not used by this call.
            if( m_parameterColorsDict.ContainsKey( a_parameterTable.name ) )
            {
                foreach( var pair in m_parameterColorsDict[a_parameterTable.name] )
                {
                    // Every stored ID must exist in the target table; one missing ID throws and
                    // stops the rest of the loop, so earlier parameters keep the colors already
                    // set.
                    if( a_parameterTable.parameters.ContainsKey( pair.Key ) )
                    {
                        var a_param = a_parameterTable.parameters[pair.Key];
                        // Only value, string and combo parameters receive a color; parameters of
                        // other types are skipped without error.
                        if( a_param is CValueParameter )
                            ((IParameterLayout)a_param).defaultColor = pair.Value;
                        if( a_param is CStringParameter )
                            ((IParameterLayout)a_param).defaultColor = pair.Value;
                        if( a_param is CComboParameter )
                            ((IParameterLayout)a_param).defaultColor = pair.Value;
                    }
                    else
                        throw new Exception( "Parameter " + pair.Key + " was not found in " + a_parameterTable.name );
                }
            }
        }

        /// <summary>
        /// Applies stored default ranges by table name in the same way as applyColors, with the
        /// same exception for an ID the table does not contain.
        /// </summary>
        private void applyDefaultRanges( CBaseParameterTable a_parameterTable )
        {
            if( m_parameterDefaultRangeDict.ContainsKey( a_parameterTable.name ) )
            {
                foreach( var pair in m_parameterDefaultRangeDict[a_parameterTable.name] )
                {
                    if( a_parameterTable.parameters.ContainsKey( pair.Key ) )
                    {
                        var a_param = a_parameterTable.parameters[pair.Key];
                        // Only value parameters take ranges: element 0 of the pair becomes the
                        // minimum and element 1 the maximum, and other parameter types are
                        // skipped.
                        if( a_param is CValueParameter )
                        {
                            ((IParameterLayout)a_param).defaultRangeMin = pair.Value[0];
                            ((IParameterLayout)a_param).defaultRangeMax = pair.Value[1];
                        }
                    }
                    else
                        throw new Exception( "Parameter " + pair.Key + " was not found in " + a_parameterTable.name );
                }
            }
        }

        /// <summary>
        /// Colors are applied before ranges; because each step can throw, a failure in colors means
        /// no ranges are applied.
        /// </summary>
        protected void applyValuesToCurrentVersion()
        {
            // Only the current parameter table of the version table is updated, so settings stored
            // under other table names have no effect here.
            CBaseParameterTable tab = database.versionTableInternal.currentParameterTable;
            applyColors( tab );
            applyDefaultRanges( tab );
        }

        /// <summary>
        /// Empty hook that derived classes can override to run work once the settings have been
        /// applied.
        /// </summary>
        protected virtual void onInitialized()
        {
        }
    }
}
