/*
 * Builds a fixed lookup from integer keys to separator objects whose only behavior in this file is
 * a name string. The CSeparatorTable constructor fills the inherited m_rows dictionary with one
 * instance of each private nested class, and every instance is bound to the same inherited
 * m_database. Each nested class overrides name in one of three ways: a fixed literal,
 * string.Empty, or a call to m_database.translateString with an integer argument. That call runs
 * each time name is read. Outside code can reach the separators only through m_rows as
 * IBaseSeparator, because the classes themselves are private.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	using IXRIRIO.CoreObjects;
	using IXRIRIO.CoreDatabaseLogic;

	/// <summary>
	/// Keys are sparse and ascending, from 0 to 278 with gaps; for example, nothing lies between 13
	/// and 100. Code must not treat a key as an index into a contiguous range. A key and its class
	/// suffix always match, so key 145 maps to CSeparator145, which makes a row easy to find by its
	/// number.
	/// </summary>
	public class CSeparatorTable : CBaseSeparatorTable
	{
		/// <summary>
		/// The database argument goes only to the base constructor. The body then reads the
		/// inherited m_database, so each separator receives whatever database the base stored. C#
		/// runs the base constructor before this body, so that field is already set when the Add
		/// calls execute.
		/// </summary>
		public CSeparatorTable( CBaseDatabase a_database )
			: base( a_database )
		{
			// The capacity of 97 equals the number of Add calls below, so the dictionary is filled
			// without resizing. When rows are added or removed, keep this number in step; a
			// mismatch affects only allocation, not lookups. The new dictionary replaces whatever
			// m_rows held after the base constructor ran.
			m_rows = new System.Collections.Generic.Dictionary<int, IBaseSeparator>( 97 );
			// Dictionary.Add throws ArgumentException on a duplicate key, so every key here must
			// be unique. Adding a row with an existing number makes construction fail rather than
			// overwrite the earlier entry. Each call creates a new separator instance for this
			// table.
			m_rows.Add( 0, new CSeparator0( m_database ) );
			m_rows.Add( 12, new CSeparator12( m_database ) );
			m_rows.Add( 13, new CSeparator13( m_database ) );
			// Keys jump from 13 to 100 here, so m_rows holds no entry for a key such as 50.
			// Nothing here supplies a default row for missing keys.
			m_rows.Add( 100, new CSeparator100( m_database ) );
			m_rows.Add( 101, new CSeparator101( m_database ) );
			m_rows.Add( 102, new CSeparator102( m_database ) );
			m_rows.Add( 103, new CSeparator103( m_database ) );
			m_rows.Add( 104, new CSeparator104( m_database ) );
			m_rows.Add( 105, new CSeparator105( m_database ) );
			m_rows.Add( 106, new CSeparator106( m_database ) );
			m_rows.Add( 107, new CSeparator107( m_database ) );
			m_rows.Add( 108, new CSeparator108( m_database ) );
			m_rows.Add( 109, new CSeparator109( m_database ) );
			m_rows.Add( 110, new CSeparator110( m_database ) );
			m_rows.Add( 111, new CSeparator111( m_database ) );
			m_rows.Add( 112, new CSeparator112( m_database ) );
			m_rows.Add( 113, new CSeparator113( m_database ) );
			// Keys 114 and 115 have no rows, so 113 is followed directly by 116. Keep new entries
			// in ascending order to preserve the pattern that makes gaps visible.
			m_rows.Add( 116, new CSeparator116( m_database ) );
			m_rows.Add( 117, new CSeparator117( m_database ) );
			m_rows.Add( 118, new CSeparator118( m_database ) );
			m_rows.Add( 119, new CSeparator119( m_database ) );
			// Keys 122 and 124 to 126 all map to literal command labels rather than translated
			// text. Key 123 has no row.
			m_rows.Add( 122, new CSeparator122( m_database ) );
			m_rows.Add( 124, new CSeparator124( m_database ) );
			m_rows.Add( 125, new CSeparator125( m_database ) );
			m_rows.Add( 126, new CSeparator126( m_database ) );
			m_rows.Add( 145, new CSeparator145( m_database ) );
			m_rows.Add( 156, new CSeparator156( m_database ) );
			m_rows.Add( 168, new CSeparator168( m_database ) );
			m_rows.Add( 169, new CSeparator169( m_database ) );
			m_rows.Add( 179, new CSeparator179( m_database ) );
			m_rows.Add( 180, new CSeparator180( m_database ) );
			m_rows.Add( 181, new CSeparator181( m_database ) );
			m_rows.Add( 183, new CSeparator183( m_database ) );
			m_rows.Add( 184, new CSeparator184( m_database ) );
			m_rows.Add( 186, new CSeparator186( m_database ) );
			m_rows.Add( 187, new CSeparator187( m_database ) );
			m_rows.Add( 188, new CSeparator188( m_database ) );
			m_rows.Add( 191, new CSeparator191( m_database ) );
			m_rows.Add( 195, new CSeparator195( m_database ) );
			m_rows.Add( 196, new CSeparator196( m_database ) );
			m_rows.Add( 202, new CSeparator202( m_database ) );
			m_rows.Add( 204, new CSeparator204( m_database ) );
			m_rows.Add( 205, new CSeparator205( m_database ) );
			m_rows.Add( 208, new CSeparator208( m_database ) );
			m_rows.Add( 209, new CSeparator209( m_database ) );
			m_rows.Add( 215, new CSeparator215( m_database ) );
			m_rows.Add( 216, new CSeparator216( m_database ) );
			m_rows.Add( 217, new CSeparator217( m_database ) );
			m_rows.Add( 218, new CSeparator218( m_database ) );
			m_rows.Add( 219, new CSeparator219( m_database ) );
			m_rows.Add( 220, new CSeparator220( m_database ) );
			m_rows.Add( 221, new CSeparator221( m_database ) );
			m_rows.Add( 222, new CSeparator222( m_database ) );
			m_rows.Add( 223, new CSeparator223( m_database ) );
			m_rows.Add( 224, new CSeparator224( m_database ) );
			m_rows.Add( 225, new CSeparator225( m_database ) );
			m_rows.Add( 226, new CSeparator226( m_database ) );
			m_rows.Add( 227, new CSeparator227( m_database ) );
			m_rows.Add( 228, new CSeparator228( m_database ) );
			m_rows.Add( 229, new CSeparator229( m_database ) );
			m_rows.Add( 230, new CSeparator230( m_database ) );
			m_rows.Add( 233, new CSeparator233( m_database ) );
			m_rows.Add( 235, new CSeparator235( m_database ) );
			m_rows.Add( 236, new CSeparator236( m_database ) );
			m_rows.Add( 242, new CSeparator242( m_database ) );
			m_rows.Add( 244, new CSeparator244( m_database ) );
			m_rows.Add( 245, new CSeparator245( m_database ) );
			m_rows.Add( 246, new CSeparator246( m_database ) );
			m_rows.Add( 247, new CSeparator247( m_database ) );
			m_rows.Add( 248, new CSeparator248( m_database ) );
			m_rows.Add( 249, new CSeparator249( m_database ) );
			m_rows.Add( 250, new CSeparator250( m_database ) );
			m_rows.Add( 251, new CSeparator251( m_database ) );
			m_rows.Add( 254, new CSeparator254( m_database ) );
			m_rows.Add( 255, new CSeparator255( m_database ) );
			m_rows.Add( 256, new CSeparator256( m_database ) );
			m_rows.Add( 257, new CSeparator257( m_database ) );
			m_rows.Add( 258, new CSeparator258( m_database ) );
			m_rows.Add( 259, new CSeparator259( m_database ) );
			m_rows.Add( 260, new CSeparator260( m_database ) );
			m_rows.Add( 261, new CSeparator261( m_database ) );
			m_rows.Add( 263, new CSeparator263( m_database ) );
			m_rows.Add( 264, new CSeparator264( m_database ) );
			m_rows.Add( 265, new CSeparator265( m_database ) );
			m_rows.Add( 266, new CSeparator266( m_database ) );
			m_rows.Add( 267, new CSeparator267( m_database ) );
			m_rows.Add( 268, new CSeparator268( m_database ) );
			m_rows.Add( 269, new CSeparator269( m_database ) );
			m_rows.Add( 270, new CSeparator270( m_database ) );
			m_rows.Add( 271, new CSeparator271( m_database ) );
			m_rows.Add( 272, new CSeparator272( m_database ) );
			m_rows.Add( 273, new CSeparator273( m_database ) );
			m_rows.Add( 274, new CSeparator274( m_database ) );
			m_rows.Add( 275, new CSeparator275( m_database ) );
			m_rows.Add( 276, new CSeparator276( m_database ) );
			m_rows.Add( 277, new CSeparator277( m_database ) );
			// 278 is the highest key. Its separator has an empty name, like the separators for
			// keys 0, 230, 233 and 269.
			m_rows.Add( 278, new CSeparator278( m_database ) );
		}

		private class CSeparator0 : CBaseSeparator
		{
			public CSeparator0( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Key 0's separator returns string.Empty, which is a non-null string with no
			/// characters. Code that displays it gets blank text rather than a null reference.
			/// </summary>
			public override string name { get { return string.Empty; } }
		}

		private class CSeparator12 : CBaseSeparator
		{
			public CSeparator12( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Fixed literal, returned unchanged no matter what translateString would produce.
			/// Changing this text means editing the string here.
			/// </summary>
			public override string name { get { return "Errors"; } }
		}

		private class CSeparator13 : CBaseSeparator
		{
			public CSeparator13( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Warnings"; } }
		}

		private class CSeparator100 : CBaseSeparator
		{
			public CSeparator100( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Literal text that is not routed through translateString, so it does not vary with
			/// the state of m_database.
			/// </summary>
			public override string name { get { return "Gewünschte Parameter"; } }
		}

		private class CSeparator101 : CBaseSeparator
		{
			public CSeparator101( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Evaluated on every read: each access calls m_database.translateString(2563). The
			/// result therefore reflects the database at call time, not at the time the table was
			/// built.
			/// </summary>
			public override string name { get { return m_database.translateString( 2563 ); } }
		}

		private class CSeparator102 : CBaseSeparator
		{
			public CSeparator102( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Same pattern as key 101 with a different integer argument. The integer is passed
			/// through unchanged, and the key plays no part in choosing it.
			/// </summary>
			public override string name { get { return m_database.translateString( 2442 ); } }
		}

		private class CSeparator103 : CBaseSeparator
		{
			public CSeparator103( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2562 ); } }
		}

		private class CSeparator104 : CBaseSeparator
		{
			public CSeparator104( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// This literal sits among translated neighbors (keys 101 to 103 and key 105). Changing
			/// its text means editing this string, not a translation entry.
			/// </summary>
			public override string name { get { return "Splitrange"; } }
		}

		private class CSeparator105 : CBaseSeparator
		{
			public CSeparator105( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// The argument 24 is much smaller than most others in this file. The getter passes it
			/// as given, with no range check here.
			/// </summary>
			public override string name { get { return m_database.translateString( 24 ); } }
		}

		private class CSeparator106 : CBaseSeparator
		{
			public CSeparator106( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Kennlinie"; } }
		}

		private class CSeparator107 : CBaseSeparator
		{
			public CSeparator107( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// One of the literal labels in the 104 to 111 block. Only keys 105 and 112 onward in
			/// that region go through translateString.
			/// </summary>
			public override string name { get { return "Begrenzung"; } }
		}

		private class CSeparator108 : CBaseSeparator
		{
			public CSeparator108( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Laufzeit"; } }
		}

		private class CSeparator109 : CBaseSeparator
		{
			public CSeparator109( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Dichtschliessfunktion"; } }
		}

		private class CSeparator110 : CBaseSeparator
		{
			public CSeparator110( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Druckbegrenzung"; } }
		}

		private class CSeparator111 : CBaseSeparator
		{
			public CSeparator111( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Threads"; } }
		}

		private class CSeparator112 : CBaseSeparator
		{
			public CSeparator112( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Key 112 passes 2352, the same argument as key 256, so both separators produce the
			/// same text on any given read. Changing one argument is enough to make the two names
			/// differ.
			/// </summary>
			public override string name { get { return m_database.translateString( 2352 ); } }
		}

		private class CSeparator113 : CBaseSeparator
		{
			public CSeparator113( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2484 ); } }
		}

		private class CSeparator116 : CBaseSeparator
		{
			public CSeparator116( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Main Identifikation"; } }
		}

		private class CSeparator117 : CBaseSeparator
		{
			public CSeparator117( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Literal label. Like every nested class here, it overrides only name and leaves
			/// everything else to CBaseSeparator.
			/// </summary>
			public override string name { get { return "Main AMR Sensor"; } }
		}

		private class CSeparator118 : CBaseSeparator
		{
			public CSeparator118( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Ventil"; } }
		}

		private class CSeparator119 : CBaseSeparator
		{
			public CSeparator119( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2470 ); } }
		}

		private class CSeparator122 : CBaseSeparator
		{
			public CSeparator122( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Command labels such as this one are plain literals. The (W) and (R) markers are part
			/// of the string and are not parsed or split here.
			/// </summary>
			public override string name { get { return "CMD 006 (W) + CMD 007 (R)"; } }
		}

		private class CSeparator124 : CBaseSeparator
		{
			public CSeparator124( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "CMD 012 (R) + CMD 017 (W)"; } }
		}

		private class CSeparator125 : CBaseSeparator
		{
			public CSeparator125( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "CMD 013 (R) + CMD 018 (W)"; } }
		}

		private class CSeparator126 : CBaseSeparator
		{
			public CSeparator126( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "CMD 020 (R) + CMD 022 (W)"; } }
		}

		private class CSeparator145 : CBaseSeparator
		{
			public CSeparator145( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Ports"; } }
		}

		private class CSeparator156 : CBaseSeparator
		{
			public CSeparator156( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Single-command label, unlike its paired neighbors. It is still a single literal
			/// returned as is.
			/// </summary>
			public override string name { get { return "CMD 073 (R)"; } }
		}

		private class CSeparator168 : CBaseSeparator
		{
			public CSeparator168( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 542 ); } }
		}

		private class CSeparator169 : CBaseSeparator
		{
			public CSeparator169( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 1691 ); } }
		}

		private class CSeparator179 : CBaseSeparator
		{
			public CSeparator179( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "CMD 059 (W)"; } }
		}

		private class CSeparator180 : CBaseSeparator
		{
			public CSeparator180( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2468 ); } }
		}

		private class CSeparator181 : CBaseSeparator
		{
			public CSeparator181( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// This label uses two-digit command numbers, so it is a different string from key
			/// 267's three-digit form. An ordinal string comparison treats the two names as
			/// unequal.
			/// </summary>
			public override string name { get { return "CMD 76 (R) + CMD 71 (W)"; } }
		}

		private class CSeparator183 : CBaseSeparator
		{
			public CSeparator183( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// A long literal returned as is; nothing in this class shortens, splits or formats it.
			/// </summary>
			public override string name { get { return "EEPROM Kommunikationsmodul (nur Entwicklung/Produktion)"; } }
		}

		private class CSeparator184 : CBaseSeparator
		{
			public CSeparator184( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2467 ); } }
		}

		private class CSeparator186 : CBaseSeparator
		{
			public CSeparator186( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// The argument 112778 is handed to translateString unchanged. This class only forwards
			/// the number and does not interpret it.
			/// </summary>
			public override string name { get { return m_database.translateString( 112778 ); } }
		}

		private class CSeparator187 : CBaseSeparator
		{
			public CSeparator187( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 1966 ); } }
		}

		private class CSeparator188 : CBaseSeparator
		{
			public CSeparator188( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2316 ); } }
		}

		private class CSeparator191 : CBaseSeparator
		{
			public CSeparator191( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Like key 186, this separator forwards a six-digit argument unchanged.
			/// </summary>
			public override string name { get { return m_database.translateString( 112775 ); } }
		}

		private class CSeparator195 : CBaseSeparator
		{
			public CSeparator195( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2496 ); } }
		}

		private class CSeparator196 : CBaseSeparator
		{
			public CSeparator196( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 148 ); } }
		}

		private class CSeparator202 : CBaseSeparator
		{
			public CSeparator202( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Literal label. It shows that translated and fixed names are mixed freely across the
			/// key range, with no rule tying the kind of name to the key.
			/// </summary>
			public override string name { get { return "Dynamische Tests"; } }
		}

		private class CSeparator204 : CBaseSeparator
		{
			public CSeparator204( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2440 ); } }
		}

		private class CSeparator205 : CBaseSeparator
		{
			public CSeparator205( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Hardware"; } }
		}

		private class CSeparator208 : CBaseSeparator
		{
			public CSeparator208( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// The literal contains a non-ASCII letter. At run time it is an ordinary UTF-16
			/// string, so no escaping or conversion happens in this getter.
			/// </summary>
			public override string name { get { return "Überwachung intern"; } }
		}

		private class CSeparator209 : CBaseSeparator
		{
			public CSeparator209( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Überwachung extern"; } }
		}

		private class CSeparator215 : CBaseSeparator
		{
			public CSeparator215( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Zeitüberschreitung"; } }
		}

		private class CSeparator216 : CBaseSeparator
		{
			public CSeparator216( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 887 ); } }
		}

		private class CSeparator217 : CBaseSeparator
		{
			public CSeparator217( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Fehlkonfiguration"; } }
		}

		private class CSeparator218 : CBaseSeparator
		{
			public CSeparator218( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Literal label in the 215 to 220 block, where only key 216 is translated.
			/// </summary>
			public override string name { get { return "Abbruch der Init"; } }
		}

		private class CSeparator219 : CBaseSeparator
		{
			public CSeparator219( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Erfolgreich aber Wartungsbedarf"; } }
		}

		private class CSeparator220 : CBaseSeparator
		{
			public CSeparator220( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Nicht Initialisiert"; } }
		}

		private class CSeparator221 : CBaseSeparator
		{
			public CSeparator221( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 1637 ); } }
		}

		private class CSeparator222 : CBaseSeparator
		{
			public CSeparator222( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Keys 222 to 224 pass 2391, 2390 and 2389, which descend while the keys ascend. The
			/// arguments cannot be derived from the key, so each one must be set by hand.
			/// </summary>
			public override string name { get { return m_database.translateString( 2391 ); } }
		}

		private class CSeparator223 : CBaseSeparator
		{
			public CSeparator223( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2390 ); } }
		}

		private class CSeparator224 : CBaseSeparator
		{
			public CSeparator224( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2389 ); } }
		}

		private class CSeparator225 : CBaseSeparator
		{
			public CSeparator225( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// The argument 922 breaks the 23xx run of its neighbors. Each getter carries its own
			/// number, and the numbers follow no sequence.
			/// </summary>
			public override string name { get { return m_database.translateString( 922 ); } }
		}

		private class CSeparator226 : CBaseSeparator
		{
			public CSeparator226( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2395 ); } }
		}

		private class CSeparator227 : CBaseSeparator
		{
			public CSeparator227( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 820 ); } }
		}

		private class CSeparator228 : CBaseSeparator
		{
			public CSeparator228( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 212 ); } }
		}

		private class CSeparator229 : CBaseSeparator
		{
			public CSeparator229( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2469 ); } }
		}

		private class CSeparator230 : CBaseSeparator
		{
			public CSeparator230( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Key 230 returns string.Empty, the same as key 0, so the name alone cannot tell these
			/// rows apart. Only the dictionary key distinguishes them.
			/// </summary>
			public override string name { get { return string.Empty; } }
		}

		private class CSeparator233 : CBaseSeparator
		{
			public CSeparator233( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Also empty; key 233 joins keys 0 and 230 in having no name text.
			/// </summary>
			public override string name { get { return string.Empty; } }
		}

		private class CSeparator235 : CBaseSeparator
		{
			public CSeparator235( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "ADC Kalibrierung Referenz VDD"; } }
		}

		private class CSeparator236 : CBaseSeparator
		{
			public CSeparator236( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Translated name. The call runs on each get, so repeated reads repeat the
			/// translateString call.
			/// </summary>
			public override string name { get { return m_database.translateString( 2345 ); } }
		}

		private class CSeparator242 : CBaseSeparator
		{
			public CSeparator242( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Vorsteuerkennlinie"; } }
		}

		private class CSeparator244 : CBaseSeparator
		{
			public CSeparator244( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2466 ); } }
		}

		private class CSeparator245 : CBaseSeparator
		{
			public CSeparator245( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2410 ); } }
		}

		private class CSeparator246 : CBaseSeparator
		{
			public CSeparator246( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Similar literal to key 183's. Each is its own class, so editing one does not change
			/// the other.
			/// </summary>
			public override string name { get { return "EEPROM (nur Entwicklung/Produktion)"; } }
		}

		private class CSeparator247 : CBaseSeparator
		{
			public CSeparator247( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2439 ); } }
		}

		private class CSeparator248 : CBaseSeparator
		{
			public CSeparator248( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2436 ); } }
		}

		private class CSeparator249 : CBaseSeparator
		{
			public CSeparator249( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Keys 249 to 251 are separate classes whose literals differ only in the final digit.
			/// </summary>
			public override string name { get { return "Kontakt 1"; } }
		}

		private class CSeparator250 : CBaseSeparator
		{
			public CSeparator250( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Kontakt 2"; } }
		}

		private class CSeparator251 : CBaseSeparator
		{
			public CSeparator251( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Kontakt 3"; } }
		}

		private class CSeparator254 : CBaseSeparator
		{
			public CSeparator254( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// The "2.5V" is plain text, not a number, so culture or number-format settings never
			/// alter it.
			/// </summary>
			public override string name { get { return "ADC Kalibrierung Referenz 2.5V"; } }
		}

		private class CSeparator255 : CBaseSeparator
		{
			public CSeparator255( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2353 ); } }
		}

		private class CSeparator256 : CBaseSeparator
		{
			public CSeparator256( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Same argument as key 112 (2352), so both names resolve identically on any given
			/// read.
			/// </summary>
			public override string name { get { return m_database.translateString( 2352 ); } }
		}

		private class CSeparator257 : CBaseSeparator
		{
			public CSeparator257( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2350 ); } }
		}

		private class CSeparator258 : CBaseSeparator
		{
			public CSeparator258( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2351 ); } }
		}

		private class CSeparator259 : CBaseSeparator
		{
			public CSeparator259( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2358 ); } }
		}

		private class CSeparator260 : CBaseSeparator
		{
			public CSeparator260( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// The argument 2310 is forwarded as is. Like the other translated names, the result
			/// depends entirely on what m_database returns for that integer.
			/// </summary>
			public override string name { get { return m_database.translateString( 2310 ); } }
		}

		private class CSeparator261 : CBaseSeparator
		{
			public CSeparator261( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Stellgrößen der Regelung"; } }
		}

		private class CSeparator263 : CBaseSeparator
		{
			public CSeparator263( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "IP-Wandler"; } }
		}

		private class CSeparator264 : CBaseSeparator
		{
			public CSeparator264( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Literal label, so it stays the same however the database's translateString results
			/// change.
			/// </summary>
			public override string name { get { return "Sprache Einstellung"; } }
		}

		private class CSeparator265 : CBaseSeparator
		{
			public CSeparator265( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 2463 ); } }
		}

		private class CSeparator266 : CBaseSeparator
		{
			public CSeparator266( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// This label mixes a three-digit and a two-digit command number ("016" and "19"). The
			/// string is kept exactly as written, with no normalization of digits.
			/// </summary>
			public override string name { get { return "CMD 016 (R) + CMD 19 (W)"; } }
		}

		private class CSeparator267 : CBaseSeparator
		{
			public CSeparator267( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// This label differs from key 181's only by leading zeros. Code that matches
			/// separators by name must treat the two as separate entries.
			/// </summary>
			public override string name { get { return "CMD 076 (R) + CMD 071 (W)"; } }
		}

		private class CSeparator268 : CBaseSeparator
		{
			public CSeparator268( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Druckabgleichswerte"; } }
		}

		private class CSeparator269 : CBaseSeparator
		{
			public CSeparator269( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Key 269 returns an empty name, although its neighbors 268 and 270 both carry literal
			/// text.
			/// </summary>
			public override string name { get { return string.Empty; } }
		}

		private class CSeparator270 : CBaseSeparator
		{
			public CSeparator270( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Skalierung"; } }
		}

		private class CSeparator271 : CBaseSeparator
		{
			public CSeparator271( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// The argument 2614 is forwarded unchanged. Its getter has the same shape as every
			/// other translated name, so only the integer tells them apart.
			/// </summary>
			public override string name { get { return m_database.translateString( 2614 ); } }
		}

		private class CSeparator272 : CBaseSeparator
		{
			public CSeparator272( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return m_database.translateString( 1271 ); } }
		}

		private class CSeparator273 : CBaseSeparator
		{
			public CSeparator273( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Produktionseinstellungen"; } }
		}

		private class CSeparator274 : CBaseSeparator
		{
			public CSeparator274( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Literal label. Like the other fixed names, it is compiled into the class and has no
			/// database involvement.
			/// </summary>
			public override string name { get { return "Tote Zone Test"; } }
		}

		private class CSeparator275 : CBaseSeparator
		{
			public CSeparator275( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// The argument 189 is forwarded unchanged; no offset based on the key is applied.
			/// </summary>
			public override string name { get { return m_database.translateString( 189 ); } }
		}

		private class CSeparator276 : CBaseSeparator
		{
			public CSeparator276( CBaseDatabase a_database )
				: base( a_database )
			{ }

			public override string name { get { return "Erweiterte Meldungen"; } }
		}

		private class CSeparator277 : CBaseSeparator
		{
			public CSeparator277( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// This is the last translated name in the table. As with the others, each read of name
			/// calls into m_database anew.
			/// </summary>
			public override string name { get { return m_database.translateString( 2642 ); } }
		}

		private class CSeparator278 : CBaseSeparator
		{
			public CSeparator278( CBaseDatabase a_database )
				: base( a_database )
			{ }

			/// <summary>
			/// Key 278 ends the table with an empty name. Because the getter returns the static
			/// string.Empty, reading it never touches m_database.
			/// </summary>
			public override string name { get { return string.Empty; } }
		}
	}
}
