/*
 * Builds the separator lookup table for this compiled database. The constructor fills the
 * inherited m_rows dictionary with 114 private separator objects, each keyed by the number in its
 * class name, and each object's only behaviour is reporting a name. Names come in two forms: fixed
 * text returned exactly as written, or text fetched on every read from m_database.translateString
 * with a numeric id. All rows are created in the constructor and use the inherited m_database, so
 * the table and its rows work against that one database object. The concrete classes are private,
 * so other code reaches rows only as IBaseSeparator values held in m_rows.
 */
using System;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
  /// <summary>
  /// Compiled separator table class.
  /// </summary>
  public class CSeparatorTable: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparatorTable
  {
    /// <summary>
    /// Creates every row as soon as the table is constructed; nothing is built lazily later. The
    /// base constructor runs first, before the body, so the inherited m_database that each row
    /// receives has already been set by the time the Add calls run. Keys are not contiguous: they
    /// run 0, 7 to 9, 11 to 13 and then mostly from 100 to 257 with gaps. Nothing in this file
    /// handles a lookup for a missing key, so that behaviour belongs to code outside it.
    /// </summary>
    public CSeparatorTable( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
      base( a_database )
    {
      // Row count: 114
      m_rows = new System.Collections.Generic.Dictionary< int, global::IXRIRIO.CoreObjects.IBaseSeparator >( 114 );
      // The dictionary was created with capacity 114, which matches the 114 Add calls from here to
      // key 257, so filling it needs no resizing. Dictionary.Add throws ArgumentException on a
      // repeated key, so adding a row with an existing number would fail the whole constructor;
      // every key below appears once. Each key equals the numeric suffix of the class it maps to,
      // and a new row needs both its Add line and its class to keep that pairing.
      m_rows.Add(0, new CSeparator0(m_database));
      // After key 0 the sequence skips 1 to 6, so asking m_rows for those numbers finds no entry.
      m_rows.Add(7, new CSeparator7(m_database));
      m_rows.Add(8, new CSeparator8(m_database));
      m_rows.Add(9, new CSeparator9(m_database));
      m_rows.Add(11, new CSeparator11(m_database));
      m_rows.Add(12, new CSeparator12(m_database));
      m_rows.Add(13, new CSeparator13(m_database));
      // The keys jump from 13 straight to 100 here; 14 to 99 have no rows in this table.
      m_rows.Add(100, new CSeparator100(m_database));
      m_rows.Add(101, new CSeparator101(m_database));
      m_rows.Add(102, new CSeparator102(m_database));
      m_rows.Add(103, new CSeparator103(m_database));
      m_rows.Add(104, new CSeparator104(m_database));
      m_rows.Add(105, new CSeparator105(m_database));
      m_rows.Add(106, new CSeparator106(m_database));
      m_rows.Add(107, new CSeparator107(m_database));
      m_rows.Add(108, new CSeparator108(m_database));
      m_rows.Add(109, new CSeparator109(m_database));
      m_rows.Add(110, new CSeparator110(m_database));
      m_rows.Add(111, new CSeparator111(m_database));
      m_rows.Add(112, new CSeparator112(m_database));
      m_rows.Add(113, new CSeparator113(m_database));
      m_rows.Add(114, new CSeparator114(m_database));
      m_rows.Add(115, new CSeparator115(m_database));
      m_rows.Add(116, new CSeparator116(m_database));
      m_rows.Add(117, new CSeparator117(m_database));
      m_rows.Add(118, new CSeparator118(m_database));
      m_rows.Add(119, new CSeparator119(m_database));
      // 120 and 121 are skipped, and 123, 127 and 129 to 140 are also absent further down, so the
      // key values cannot be used as positions in a list.
      m_rows.Add(122, new CSeparator122(m_database));
      m_rows.Add(124, new CSeparator124(m_database));
      m_rows.Add(125, new CSeparator125(m_database));
      m_rows.Add(126, new CSeparator126(m_database));
      m_rows.Add(128, new CSeparator128(m_database));
      m_rows.Add(141, new CSeparator141(m_database));
      m_rows.Add(144, new CSeparator144(m_database));
      m_rows.Add(145, new CSeparator145(m_database));
      m_rows.Add(156, new CSeparator156(m_database));
      m_rows.Add(159, new CSeparator159(m_database));
      m_rows.Add(160, new CSeparator160(m_database));
      m_rows.Add(167, new CSeparator167(m_database));
      m_rows.Add(168, new CSeparator168(m_database));
      m_rows.Add(169, new CSeparator169(m_database));
      m_rows.Add(174, new CSeparator174(m_database));
      m_rows.Add(175, new CSeparator175(m_database));
      m_rows.Add(179, new CSeparator179(m_database));
      m_rows.Add(180, new CSeparator180(m_database));
      m_rows.Add(181, new CSeparator181(m_database));
      m_rows.Add(183, new CSeparator183(m_database));
      m_rows.Add(184, new CSeparator184(m_database));
      m_rows.Add(185, new CSeparator185(m_database));
      m_rows.Add(186, new CSeparator186(m_database));
      m_rows.Add(187, new CSeparator187(m_database));
      m_rows.Add(188, new CSeparator188(m_database));
      m_rows.Add(191, new CSeparator191(m_database));
      m_rows.Add(192, new CSeparator192(m_database));
      m_rows.Add(195, new CSeparator195(m_database));
      m_rows.Add(196, new CSeparator196(m_database));
      m_rows.Add(197, new CSeparator197(m_database));
      m_rows.Add(198, new CSeparator198(m_database));
      m_rows.Add(199, new CSeparator199(m_database));
      m_rows.Add(200, new CSeparator200(m_database));
      m_rows.Add(201, new CSeparator201(m_database));
      m_rows.Add(202, new CSeparator202(m_database));
      m_rows.Add(203, new CSeparator203(m_database));
      m_rows.Add(204, new CSeparator204(m_database));
      m_rows.Add(205, new CSeparator205(m_database));
      m_rows.Add(206, new CSeparator206(m_database));
      m_rows.Add(207, new CSeparator207(m_database));
      m_rows.Add(208, new CSeparator208(m_database));
      m_rows.Add(209, new CSeparator209(m_database));
      m_rows.Add(210, new CSeparator210(m_database));
      m_rows.Add(211, new CSeparator211(m_database));
      m_rows.Add(212, new CSeparator212(m_database));
      m_rows.Add(213, new CSeparator213(m_database));
      m_rows.Add(215, new CSeparator215(m_database));
      m_rows.Add(216, new CSeparator216(m_database));
      m_rows.Add(217, new CSeparator217(m_database));
      m_rows.Add(218, new CSeparator218(m_database));
      m_rows.Add(219, new CSeparator219(m_database));
      m_rows.Add(220, new CSeparator220(m_database));
      m_rows.Add(222, new CSeparator222(m_database));
      m_rows.Add(223, new CSeparator223(m_database));
      m_rows.Add(224, new CSeparator224(m_database));
      m_rows.Add(225, new CSeparator225(m_database));
      m_rows.Add(226, new CSeparator226(m_database));
      m_rows.Add(227, new CSeparator227(m_database));
      m_rows.Add(228, new CSeparator228(m_database));
      m_rows.Add(229, new CSeparator229(m_database));
      m_rows.Add(230, new CSeparator230(m_database));
      m_rows.Add(231, new CSeparator231(m_database));
      m_rows.Add(232, new CSeparator232(m_database));
      m_rows.Add(233, new CSeparator233(m_database));
      m_rows.Add(235, new CSeparator235(m_database));
      m_rows.Add(236, new CSeparator236(m_database));
      m_rows.Add(237, new CSeparator237(m_database));
      m_rows.Add(238, new CSeparator238(m_database));
      m_rows.Add(239, new CSeparator239(m_database));
      m_rows.Add(240, new CSeparator240(m_database));
      m_rows.Add(241, new CSeparator241(m_database));
      m_rows.Add(242, new CSeparator242(m_database));
      m_rows.Add(243, new CSeparator243(m_database));
      m_rows.Add(244, new CSeparator244(m_database));
      m_rows.Add(245, new CSeparator245(m_database));
      m_rows.Add(246, new CSeparator246(m_database));
      m_rows.Add(247, new CSeparator247(m_database));
      m_rows.Add(248, new CSeparator248(m_database));
      m_rows.Add(249, new CSeparator249(m_database));
      m_rows.Add(250, new CSeparator250(m_database));
      m_rows.Add(251, new CSeparator251(m_database));
      m_rows.Add(252, new CSeparator252(m_database));
      m_rows.Add(253, new CSeparator253(m_database));
      m_rows.Add(254, new CSeparator254(m_database));
      m_rows.Add(255, new CSeparator255(m_database));
      m_rows.Add(256, new CSeparator256(m_database));
      // Last and highest key. After this call m_rows holds 114 entries, the same count as the
      // capacity passed to the dictionary.
      m_rows.Add(257, new CSeparator257(m_database));
    }
    #region Implementation

    /// <summary>
    /// Row for key 0. Like every row class here it derives from CBaseSeparator and overrides only
    /// the name. Because the class is private and nested, the only instance is the one the table
    /// constructor creates and stores in m_rows.
    /// </summary>
    private class CSeparator0: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      /// <summary>
      /// Does nothing beyond passing the database to the base constructor. Any state a row keeps,
      /// such as m_database, lives in CBaseSeparator.
      /// </summary>
      public CSeparator0( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      /// <summary>
      /// Overrides the base name property; the override keyword requires the base to declare it
      /// virtual or abstract. This is the only member any row class changes.
      /// </summary>
      public override System.String name
      {
        get
        {
          // Key 0 reports an empty string as its name, and so do rows 230, 233 and 248. Callers
          // that show or compare names see no text for these rows.
          return "";
        }
      }
    }

    /// <summary>
    /// Row for key 7. Its name is a fixed literal that bypasses translateString, so it comes back
    /// the same no matter what the database's string lookup holds.
    /// </summary>
    private class CSeparator7: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator7( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "IP Wandler";
        }
      }
    }

    /// <summary>
    /// Row for key 8, a fixed literal name. Row 117's text is this same wording with "Main " in
    /// front, and the two are distinct strings.
    /// </summary>
    private class CSeparator8: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator8( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "AMR Sensor";
        }
      }
    }

    /// <summary>
    /// Row for key 9; fixed literal name, returned unchanged on every read.
    /// </summary>
    private class CSeparator9: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator9( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Betriebsmodus";
        }
      }
    }

    /// <summary>
    /// Row for key 11, the first row whose name is looked up rather than fixed. The getter calls
    /// translateString(681) on every read and keeps no cached copy, so the result is whatever the
    /// database returns at that moment.
    /// </summary>
    private class CSeparator11: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator11( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 681);
        }
      }
    }

    /// <summary>
    /// Row for key 12; the English literal is returned directly, without going through
    /// translateString.
    /// </summary>
    private class CSeparator12: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator12( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Errors";
        }
      }
    }

    /// <summary>
    /// Row for key 13; a fixed English literal, like key 12.
    /// </summary>
    private class CSeparator13: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator13( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Warnings";
        }
      }
    }

    /// <summary>
    /// Row for key 100, the first key after the gap above 13. Its name is looked up through
    /// translateString with id 1351.
    /// </summary>
    private class CSeparator100: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator100( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1351);
        }
      }
    }

    /// <summary>
    /// Row for key 101. It uses translation id 241, while the next-but-one row 103 uses 240: ids
    /// follow no order tied to the keys.
    /// </summary>
    private class CSeparator101: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator101( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 241);
        }
      }
    }

    /// <summary>
    /// Row for key 102; its name comes from translateString with id 44 at each read.
    /// </summary>
    private class CSeparator102: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator102( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 44);
        }
      }
    }

    /// <summary>
    /// Row for key 103; translation id 240, one below the id used by row 101.
    /// </summary>
    private class CSeparator103: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator103( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 240);
        }
      }
    }

    /// <summary>
    /// Row for key 104; fixed literal name.
    /// </summary>
    private class CSeparator104: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator104( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Splitrange";
        }
      }
    }

    /// <summary>
    /// Row for key 105; fixed literal name, no lookup.
    /// </summary>
    private class CSeparator105: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator105( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Bewegungsrichtung";
        }
      }
    }

    /// <summary>
    /// Row for key 106; returns its literal as is.
    /// </summary>
    private class CSeparator106: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator106( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Kennlinie";
        }
      }
    }

    /// <summary>
    /// Row for key 107; fixed literal name.
    /// </summary>
    private class CSeparator107: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator107( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Begrenzung";
        }
      }
    }

    /// <summary>
    /// Row for key 108; fixed literal name. Row 200 returns a different literal that starts with
    /// the same letters, so the two are separate names.
    /// </summary>
    private class CSeparator108: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator108( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Laufzeit";
        }
      }
    }

    /// <summary>
    /// Row for key 109; fixed literal name.
    /// </summary>
    private class CSeparator109: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator109( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Dichtschliessfunktion";
        }
      }
    }

    /// <summary>
    /// Row for key 110; fixed literal name.
    /// </summary>
    private class CSeparator110: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator110( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Druckbegrenzung";
        }
      }
    }

    /// <summary>
    /// Row for key 111; the English literal is returned directly.
    /// </summary>
    private class CSeparator111: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator111( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Threads";
        }
      }
    }

    /// <summary>
    /// Row for key 112; looked up with id 1880. Row 254 requests that same id, so both rows get
    /// whatever translateString returns for 1880.
    /// </summary>
    private class CSeparator112: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator112( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1880);
        }
      }
    }

    /// <summary>
    /// Row for key 113; translation id 1889, fetched at each read.
    /// </summary>
    private class CSeparator113: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator113( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1889);
        }
      }
    }

    /// <summary>
    /// Row for key 114. The number is only a key; it is unrelated to the row count of 114 noted in
    /// the constructor.
    /// </summary>
    private class CSeparator114: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator114( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Diagnose";
        }
      }
    }

    /// <summary>
    /// Row for key 115; fixed literal. Row 116 returns this same word with "Main " in front.
    /// </summary>
    private class CSeparator115: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator115( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Identifikation";
        }
      }
    }

    /// <summary>
    /// Row for key 116; fixed literal that prefixes row 115's text with "Main ".
    /// </summary>
    private class CSeparator116: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator116( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Main Identifikation";
        }
      }
    }

    /// <summary>
    /// Row for key 117; fixed literal that prefixes row 8's text with "Main ".
    /// </summary>
    private class CSeparator117: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator117( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Main AMR Sensor";
        }
      }
    }

    /// <summary>
    /// Row for key 118; fixed literal name.
    /// </summary>
    private class CSeparator118: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator118( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Ventil";
        }
      }
    }

    /// <summary>
    /// Row for key 119; translation id 677. Ids 677, 678 and 681 are spread over rows 119, 144 and
    /// 11.
    /// </summary>
    private class CSeparator119: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator119( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 677);
        }
      }
    }

    /// <summary>
    /// Row for key 122, reached after the gap at 120 and 121. It returns a fixed literal naming two
    /// command numbers, each tagged with a read or write letter.
    /// </summary>
    private class CSeparator122: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator122( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "CMD 006 (W) + CMD 007 (R)";
        }
      }
    }

    /// <summary>
    /// Row for key 124; fixed literal that pairs two command numbers with read and write letters.
    /// </summary>
    private class CSeparator124: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator124( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "CMD 012 (R) + CMD 017 (W)";
        }
      }
    }

    /// <summary>
    /// Row for key 125; fixed literal in the same two-command form as rows 122 and 124.
    /// </summary>
    private class CSeparator125: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator125( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "CMD 013 (R) + CMD 018 (W)";
        }
      }
    }

    /// <summary>
    /// Row for key 126; fixed literal in the same two-command form.
    /// </summary>
    private class CSeparator126: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator126( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "CMD 020 (R) + CMD 022 (W)";
        }
      }
    }

    /// <summary>
    /// Row for key 128; fixed literal. The second number is written with two digits while the first
    /// is zero-padded to three, and the text is returned exactly like that.
    /// </summary>
    private class CSeparator128: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator128( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "CMD 016 (R) + CMD 19 (W)";
        }
      }
    }

    /// <summary>
    /// Row for key 141; fixed literal. Row 181 names the same two numbers without leading zeros, so
    /// compared as strings the two names differ.
    /// </summary>
    private class CSeparator141: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator141( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "CMD 076 (R) + CMD 071 (W)";
        }
      }
    }

    /// <summary>
    /// Row for key 144; translation id 678.
    /// </summary>
    private class CSeparator144: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator144( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 678);
        }
      }
    }

    /// <summary>
    /// Row for key 145; the English literal is returned unchanged.
    /// </summary>
    private class CSeparator145: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator145( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Ports";
        }
      }
    }

    /// <summary>
    /// Row for key 156; a single-command literal with only a read marker, unlike the paired forms
    /// above.
    /// </summary>
    private class CSeparator156: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator156( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "CMD 073 (R)";
        }
      }
    }

    /// <summary>
    /// Row for key 159; translation id 78. Row 237 asks for the same id, so both rows show the same
    /// lookup result.
    /// </summary>
    private class CSeparator159: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator159( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 78);
        }
      }
    }

    /// <summary>
    /// Row for key 160; translation id 80, also used by row 238.
    /// </summary>
    private class CSeparator160: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator160( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 80);
        }
      }
    }

    /// <summary>
    /// Row for key 167; a fixed literal with a non-ASCII character. The file has to be saved in an
    /// encoding that preserves it, or the text this getter returns changes.
    /// </summary>
    private class CSeparator167: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator167( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Softwaredrossel des Primären Pneumatikmoduls";
        }
      }
    }

    /// <summary>
    /// Row for key 168; fixed literal name.
    /// </summary>
    private class CSeparator168: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator168( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Sollwert";
        }
      }
    }

    /// <summary>
    /// Row for key 169; fixed literal name.
    /// </summary>
    private class CSeparator169: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator169( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Diskrete Ventilposition";
        }
      }
    }

    /// <summary>
    /// Row for key 174; fixed literal that differs from row 175's text only in the slot letter.
    /// </summary>
    private class CSeparator174: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator174( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "EEPROM Option Slot C (nur Entwicklung/Produktion)";
        }
      }
    }

    /// <summary>
    /// Row for key 175; fixed literal, the slot-D counterpart of row 174.
    /// </summary>
    private class CSeparator175: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator175( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "EEPROM Option Slot D (nur Entwicklung/Produktion)";
        }
      }
    }

    /// <summary>
    /// Row for key 179; a single-command literal with only a write marker.
    /// </summary>
    private class CSeparator179: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator179( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "CMD 059 (W)";
        }
      }
    }

    /// <summary>
    /// Row for key 180; translation id 663.
    /// </summary>
    private class CSeparator180: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator180( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 663);
        }
      }
    }

    /// <summary>
    /// Row for key 181; fixed literal with unpadded command numbers, distinct as a string from row
    /// 141's padded form.
    /// </summary>
    private class CSeparator181: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator181( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "CMD 76 (R) + CMD 71 (W)";
        }
      }
    }

    /// <summary>
    /// Row for key 183; fixed literal name.
    /// </summary>
    private class CSeparator183: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator183( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "EEPROM Kommunikationsmodul (nur Entwicklung/Produktion)";
        }
      }
    }

    /// <summary>
    /// Row for key 184; translation id 722.
    /// </summary>
    private class CSeparator184: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator184( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 722);
        }
      }
    }

    /// <summary>
    /// Row for key 185; translation id 148. Rows 196, 201 and 210 request the same id, which makes
    /// four rows share whatever text id 148 yields.
    /// </summary>
    private class CSeparator185: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator185( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 148);
        }
      }
    }

    /// <summary>
    /// Row for key 186; translation id 191.
    /// </summary>
    private class CSeparator186: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator186( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 191);
        }
      }
    }

    /// <summary>
    /// Row for key 187; translation id 672.
    /// </summary>
    private class CSeparator187: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator187( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 672);
        }
      }
    }

    /// <summary>
    /// Row for key 188; translation id 354.
    /// </summary>
    private class CSeparator188: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator188( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 354);
        }
      }
    }

    /// <summary>
    /// Row for key 191; translation id 466.
    /// </summary>
    private class CSeparator191: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator191( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 466);
        }
      }
    }

    /// <summary>
    /// Row for key 192; translation id 1637.
    /// </summary>
    private class CSeparator192: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator192( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1637);
        }
      }
    }

    /// <summary>
    /// Row for key 195; fixed literal name.
    /// </summary>
    private class CSeparator195: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator195( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Vorfilter";
        }
      }
    }

    /// <summary>
    /// Row for key 196; the second of the four rows that look up id 148.
    /// </summary>
    private class CSeparator196: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator196( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 148);
        }
      }
    }

    /// <summary>
    /// Row for key 197; a fixed literal with a non-ASCII character, so the source encoding matters.
    /// Row 198 differs only in its last word.
    /// </summary>
    private class CSeparator197: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator197( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "AMR-Durchflusswerte belüften";
        }
      }
    }

    /// <summary>
    /// Row for key 198; fixed literal, the counterpart of row 197, also with a non-ASCII character.
    /// </summary>
    private class CSeparator198: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator198( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "AMR-Durchflusswerte entlüften";
        }
      }
    }

    /// <summary>
    /// Row for key 199; fixed literal name.
    /// </summary>
    private class CSeparator199: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator199( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Hysterese";
        }
      }
    }

    /// <summary>
    /// Row for key 200; fixed literal name.
    /// </summary>
    private class CSeparator200: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator200( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Laufzeiten";
        }
      }
    }

    /// <summary>
    /// Row for key 201; the third row that looks up id 148.
    /// </summary>
    private class CSeparator201: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator201( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 148);
        }
      }
    }

    /// <summary>
    /// Row for key 202; fixed literal name.
    /// </summary>
    private class CSeparator202: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator202( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Dynamische Tests";
        }
      }
    }

    /// <summary>
    /// Row for key 203; the English literal is returned exactly as written.
    /// </summary>
    private class CSeparator203: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator203( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "PneumaticCondiguration";
        }
      }
    }

    /// <summary>
    /// Row for key 204; fixed literal name.
    /// </summary>
    private class CSeparator204: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator204( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Optionen";
        }
      }
    }

    /// <summary>
    /// Row for key 205; fixed literal name.
    /// </summary>
    private class CSeparator205: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator205( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Hardware";
        }
      }
    }

    /// <summary>
    /// Row for key 206; translation id 891, shared with row 231.
    /// </summary>
    private class CSeparator206: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator206( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 891);
        }
      }
    }

    /// <summary>
    /// Row for key 207; translation id 892, shared with row 232.
    /// </summary>
    private class CSeparator207: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator207( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 892);
        }
      }
    }

    /// <summary>
    /// Row for key 208; a fixed literal starting with a non-ASCII letter. Row 209 shares the first
    /// word and differs in the second.
    /// </summary>
    private class CSeparator208: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator208( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Überwachung intern";
        }
      }
    }

    /// <summary>
    /// Row for key 209; fixed literal, the counterpart of row 208, also non-ASCII.
    /// </summary>
    private class CSeparator209: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator209( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Überwachung extern";
        }
      }
    }

    /// <summary>
    /// Row for key 210; the last of the four rows that look up id 148.
    /// </summary>
    private class CSeparator210: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator210( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 148);
        }
      }
    }

    /// <summary>
    /// Row for key 211; fixed literal name.
    /// </summary>
    private class CSeparator211: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator211( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Fehler";
        }
      }
    }

    /// <summary>
    /// Row for key 212; fixed literal name.
    /// </summary>
    private class CSeparator212: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator212( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Keine Zuluft oder Fehler";
        }
      }
    }

    /// <summary>
    /// Row for key 213; fixed literal. Row 219 contains this same word at the end of a longer text.
    /// </summary>
    private class CSeparator213: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator213( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Wartungsbedarf";
        }
      }
    }

    /// <summary>
    /// Row for key 215, after the gap at 214; a fixed literal with a non-ASCII character.
    /// </summary>
    private class CSeparator215: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator215( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Zeitüberschreitung";
        }
      }
    }

    /// <summary>
    /// Row for key 216; fixed literal name.
    /// </summary>
    private class CSeparator216: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator216( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Drehwinkelbegrenzung";
        }
      }
    }

    /// <summary>
    /// Row for key 217; fixed literal name.
    /// </summary>
    private class CSeparator217: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator217( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Fehlkonfiguration";
        }
      }
    }

    /// <summary>
    /// Row for key 218; fixed literal name.
    /// </summary>
    private class CSeparator218: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator218( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Abbruch der Init";
        }
      }
    }

    /// <summary>
    /// Row for key 219; fixed literal name.
    /// </summary>
    private class CSeparator219: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator219( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Erfolgreich aber Wartungsbedarf";
        }
      }
    }

    /// <summary>
    /// Row for key 220; fixed literal name.
    /// </summary>
    private class CSeparator220: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator220( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Nicht Initialisiert";
        }
      }
    }

    /// <summary>
    /// Row for key 222, after the gap at 221; translation id 919.
    /// </summary>
    private class CSeparator222: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator222( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 919);
        }
      }
    }

    /// <summary>
    /// Row for key 223; translation id 286.
    /// </summary>
    private class CSeparator223: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator223( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 286);
        }
      }
    }

    /// <summary>
    /// Row for key 224; translation id 921. Rows 224 to 226 use the consecutive ids 921 to 923.
    /// </summary>
    private class CSeparator224: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator224( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 921);
        }
      }
    }

    /// <summary>
    /// Row for key 225; translation id 922.
    /// </summary>
    private class CSeparator225: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator225( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 922);
        }
      }
    }

    /// <summary>
    /// Row for key 226; translation id 923.
    /// </summary>
    private class CSeparator226: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator226( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 923);
        }
      }
    }

    /// <summary>
    /// Row for key 227; translation id 820.
    /// </summary>
    private class CSeparator227: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator227( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 820);
        }
      }
    }

    /// <summary>
    /// Row for key 228; translation id 212.
    /// </summary>
    private class CSeparator228: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator228( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 212);
        }
      }
    }

    /// <summary>
    /// Row for key 229; translation id 956.
    /// </summary>
    private class CSeparator229: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator229( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 956);
        }
      }
    }

    /// <summary>
    /// Row for key 230; returns an empty string, like rows 0, 233 and 248.
    /// </summary>
    private class CSeparator230: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator230( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "";
        }
      }
    }

    /// <summary>
    /// Row for key 231; translation id 891, the same lookup as row 206.
    /// </summary>
    private class CSeparator231: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator231( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 891);
        }
      }
    }

    /// <summary>
    /// Row for key 232; translation id 892, the same lookup as row 207.
    /// </summary>
    private class CSeparator232: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator232( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 892);
        }
      }
    }

    /// <summary>
    /// Row for key 233; returns an empty string.
    /// </summary>
    private class CSeparator233: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator233( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "";
        }
      }
    }

    /// <summary>
    /// Row for key 235, after the gap at 234; fixed literal. Row 255 has the same wording except
    /// for its final reference token.
    /// </summary>
    private class CSeparator235: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator235( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "ADC Kalibrierung Referenz VDD";
        }
      }
    }

    /// <summary>
    /// Row for key 236; translation id 281.
    /// </summary>
    private class CSeparator236: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator236( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 281);
        }
      }
    }

    /// <summary>
    /// Row for key 237; translation id 78, matching row 159.
    /// </summary>
    private class CSeparator237: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator237( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 78);
        }
      }
    }

    /// <summary>
    /// Row for key 238; translation id 80, matching row 160.
    /// </summary>
    private class CSeparator238: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator238( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 80);
        }
      }
    }

    /// <summary>
    /// Row for key 239; fixed literal with a non-ASCII-free slot letter C. Row 240 differs only in
    /// that letter.
    /// </summary>
    private class CSeparator239: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator239( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Testfunktionen Steckplatz C";
        }
      }
    }

    /// <summary>
    /// Row for key 240; fixed literal, the slot-D counterpart of row 239.
    /// </summary>
    private class CSeparator240: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator240( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Testfunktionen Steckplatz D";
        }
      }
    }

    /// <summary>
    /// Row for key 241; fixed literal name.
    /// </summary>
    private class CSeparator241: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator241( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Diskretisierung";
        }
      }
    }

    /// <summary>
    /// Row for key 242; translation id 1618. The next row uses 1617, so ids here run downward while
    /// keys run upward.
    /// </summary>
    private class CSeparator242: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator242( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1618);
        }
      }
    }

    /// <summary>
    /// Row for key 243; translation id 1617.
    /// </summary>
    private class CSeparator243: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator243( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1617);
        }
      }
    }

    /// <summary>
    /// Row for key 244; translation id 1555.
    /// </summary>
    private class CSeparator244: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator244( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1555);
        }
      }
    }

    /// <summary>
    /// Row for key 245; translation id 1534.
    /// </summary>
    private class CSeparator245: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator245( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1534);
        }
      }
    }

    /// <summary>
    /// Row for key 246; translation id 1554, one below row 244's id.
    /// </summary>
    private class CSeparator246: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator246( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1554);
        }
      }
    }

    /// <summary>
    /// Row for key 247; translation id 1592.
    /// </summary>
    private class CSeparator247: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator247( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1592);
        }
      }
    }

    /// <summary>
    /// Row for key 248; returns an empty string.
    /// </summary>
    private class CSeparator248: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator248( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "";
        }
      }
    }

    /// <summary>
    /// Row for key 249; translation id 1646.
    /// </summary>
    private class CSeparator249: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator249( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1646);
        }
      }
    }

    /// <summary>
    /// Row for key 250; fixed literal name.
    /// </summary>
    private class CSeparator250: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator250( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "Vor-Ort-Bedienung sperren";
        }
      }
    }

    /// <summary>
    /// Row for key 251; translation id 2015. Rows 251 to 253 use the consecutive ids 2015 to 2017.
    /// </summary>
    private class CSeparator251: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator251( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 2015);
        }
      }
    }

    /// <summary>
    /// Row for key 252; translation id 2016.
    /// </summary>
    private class CSeparator252: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator252( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 2016);
        }
      }
    }

    /// <summary>
    /// Row for key 253; translation id 2017.
    /// </summary>
    private class CSeparator253: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator253( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 2017);
        }
      }
    }

    /// <summary>
    /// Row for key 254; translation id 1880, the same lookup as row 112.
    /// </summary>
    private class CSeparator254: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator254( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 1880);
        }
      }
    }

    /// <summary>
    /// Row for key 255; fixed literal, the counterpart of row 235 with a different final reference
    /// token.
    /// </summary>
    private class CSeparator255: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator255( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return "ADC Kalibrierung Referenz 2.5V";
        }
      }
    }

    /// <summary>
    /// Row for key 256; translation id 2211. The final row uses 2210, so this pair also runs
    /// opposite to key order.
    /// </summary>
    private class CSeparator256: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator256( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 2211);
        }
      }
    }

    /// <summary>
    /// Row for key 257, the highest key and the last entry the constructor adds; translation id
    /// 2210, read fresh each time like every other looked-up name.
    /// </summary>
    private class CSeparator257: global::IXRIRIO.CoreDatabaseLogic.CBaseSeparator
    {
      public CSeparator257( global::IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database ):
        base( a_database )
      {
      }

      public override System.String name
      {
        get
        {
          return m_database.translateString( 2210);
        }
      }
    }

    #endregion
  }
}
