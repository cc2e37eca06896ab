/*
 * Defines one slice of the partial parameter table for the 3730_3_v2 database: nested private
 * parameter classes, each adjusting one behaviour of a value, combo or string parameter from the
 * base library. The value-conversion classes wrap the incoming text in a single
 * CStringLinkResolver, ask the database's current function table to assemble an argument list, and
 * pass that list to a TrovisCommonTools3.CConvert routine. The write-hook classes run in preWrite
 * and hand either a function-table list or a fixed three-item list to TrovisCommonTools3.CEdit,
 * passing the caller's delayed-operation list through unchanged. The string classes only fix the
 * byte limit and, where overridden, the ASCII encoding. No class keeps state of its own; each
 * reads the inherited m_database and functionCallParameters on every call, so results follow
 * whatever function table is current at call time.
 */
using System.Collections.Generic;
using System.Text;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2 {
  public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable {
    ///<inheritdoc/>
    public override string name {
      get {
        // The returned name is a fixed string equal to the class name minus its leading "C".
        // Anything that looks the table up by name depends on this exact spelling.
        return "_OBJECT_PARAMETER_3730_3_v2";
      }
    }

    /// <summary>
    /// Value parameter whose raw and processed forms are converted in both directions through the
    /// "value with condition" routines. Both directions must stay paired; changing one without the
    /// other breaks round-tripping.
    /// </summary>
    private class CParameter0x08010007 : CUdoValueParameter { //PARAMETER_3730_3_v2_NOMINAL

      /// <summary>
      /// Converts device text to display text. The raw string becomes the only link resolver in the
      /// argument list, and the CConvert result is wrapped in a TConvertInResult for the caller.
      /// </summary>
      public override IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw( string a_strRawValue ) {
        // A one-element array is built on every call. The resolver is bound to this call's input
        // string and to m_database, so it cannot be cached across calls.
        CBaseLinkResolver[] ar = new CBaseLinkResolver[] { new CStringLinkResolver( a_strRawValue, m_database, false ) };
        // functionCallParameters[0] is the read-direction entry, and index 1 is used by
        // getRawFromProcessed. The third argument is the hex number in the class name written in
        // decimal (0x08010007 = 134217728 + 65543 = 134283271). If the class is renumbered, this
        // literal must change with it.
        return new TConvertInResult( TrovisCommonTools3.CConvert.convertValueWithConditionToProcessed( m_database.currentFunctionTable.buildParamList( 24, functionCallParameters[0], 134283271, ar ), m_database ) );
      }

      /// <summary>
      /// Reverse conversion. It returns a plain string rather than a TConvertInResult, so any
      /// failure handling rests with CConvert.convertValueWithConditionToRaw.
      /// </summary>
      public override string getRawFromProcessed( string a_strProcValue ) {
        CBaseLinkResolver[] ar = new CBaseLinkResolver[] { new CStringLinkResolver( a_strProcValue, m_database, false ) };
        // Uses the same selector 24 and the same number 134283271 as the read direction. Only the
        // functionCallParameters index differs (1 instead of 0).
        return TrovisCommonTools3.CConvert.convertValueWithConditionToRaw( m_database.currentFunctionTable.buildParamList( 24, functionCallParameters[1], 134283271, ar ), m_database );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08010007( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same pattern as the previous class. Only the number passed to buildParamList differs
    /// (134283272 = 0x08010008), so the two parameters share conversion logic but are told apart
    /// inside the argument list.
    /// </summary>
    private class CParameter0x08010008 : CUdoValueParameter { //PARAMETER_3730_3_v2_DEVIATION

      public override IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw( string a_strRawValue ) {
        CBaseLinkResolver[] ar = new CBaseLinkResolver[] { new CStringLinkResolver( a_strRawValue, m_database, false ) };
        // Read direction with functionCallParameters[0]; the number 134283272 matches the class's
        // hex name.
        return new TConvertInResult( TrovisCommonTools3.CConvert.convertValueWithConditionToProcessed( m_database.currentFunctionTable.buildParamList( 24, functionCallParameters[0], 134283272, ar ), m_database ) );
      }

      public override string getRawFromProcessed( string a_strProcValue ) {
        CBaseLinkResolver[] ar = new CBaseLinkResolver[] { new CStringLinkResolver( a_strProcValue, m_database, false ) };
        // Write direction with functionCallParameters[1] and the same number, which keeps the pair
        // symmetric.
        return TrovisCommonTools3.CConvert.convertValueWithConditionToRaw( m_database.currentFunctionTable.buildParamList( 24, functionCallParameters[1], 134283272, ar ), m_database );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08010008( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Version-number parameter. Both directions use selector 102 together with the CConvert
    /// version-number routines instead of the conditional value routines used above.
    /// </summary>
    private class CParameter0x08020020 : CUdoValueParameter { //BASIS_PARAMETER_VERSION_HOME_V2

      public override IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw( string a_strRawValue ) {
        CBaseLinkResolver[] ar = new CBaseLinkResolver[] { new CStringLinkResolver( a_strRawValue, m_database, false ) };
        // 134348832 is 0x08020020 in decimal (0x08020000 = 134348800, plus 32).
        return new TConvertInResult( TrovisCommonTools3.CConvert.convertVersionNumberToProcessed( m_database.currentFunctionTable.buildParamList( 102, functionCallParameters[0], 134348832, ar ), m_database ) );
      }

      public override string getRawFromProcessed( string a_strProcValue ) {
        CBaseLinkResolver[] ar = new CBaseLinkResolver[] { new CStringLinkResolver( a_strProcValue, m_database, false ) };
        // The raw text is rebuilt from the processed text through functionCallParameters[1].
        // Reversing the indices would feed the read-direction entry to the write routine.
        return TrovisCommonTools3.CConvert.convertVersionNumberToRaw( m_database.currentFunctionTable.buildParamList( 102, functionCallParameters[1], 134348832, ar ), m_database );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020020( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Identical to the version class before it except for the number 134348833 (0x08020021).
    /// </summary>
    private class CParameter0x08020021 : CUdoValueParameter { //BASIS_PARAMETER_VERSION_MODE_V2

      public override IXRIRIO.CoreObjects.TConvertInResult getProcessedFromRaw( string a_strRawValue ) {
        CBaseLinkResolver[] ar = new CBaseLinkResolver[] { new CStringLinkResolver( a_strRawValue, m_database, false ) };
        // Read direction for 0x08020021.
        return new TConvertInResult( TrovisCommonTools3.CConvert.convertVersionNumberToProcessed( m_database.currentFunctionTable.buildParamList( 102, functionCallParameters[0], 134348833, ar ), m_database ) );
      }

      public override string getRawFromProcessed( string a_strProcValue ) {
        CBaseLinkResolver[] ar = new CBaseLinkResolver[] { new CStringLinkResolver( a_strProcValue, m_database, false ) };
        // Write direction for 0x08020021.
        return TrovisCommonTools3.CConvert.convertVersionNumberToRaw( m_database.currentFunctionTable.buildParamList( 102, functionCallParameters[1], 134348833, ar ), m_database );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020021( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Adds a pre-write step only. Raw and processed conversion stay as inherited from
    /// CUdoValueParameter.
    /// </summary>
    private class CParameter0x08020100 : CUdoValueParameter { //BASIS_POSTEDIT_MODE2

      /// <summary>
      /// Runs before the value is written. The returned IActionResult is handed back unchanged, and
      /// a_delayedOperations is passed through so that CEdit can queue work to run later.
      /// </summary>
      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        // Selector 10 goes with PostEditBeforeWrite. The resolver array is null because no input
        // string exists at this point; 134349056 equals 0x08020100.
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[0], 134349056, null ), m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020100( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same hook as the previous class with number 134349057 (0x08020101).
    /// </summary>
    private class CParameter0x08020101 : CUdoValueParameter { //BASIS_POSTEDIT_MODE3

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[0], 134349057, null ), m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020101( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same hook with number 134349058 (0x08020102).
    /// </summary>
    private class CParameter0x08020102 : CUdoValueParameter { //BASIS_POSTEDIT_MODE4

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[0], 134349058, null ), m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020102( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same hook with number 134349059 (0x08020103).
    /// </summary>
    private class CParameter0x08020103 : CUdoValueParameter { //BASIS_POSTEDIT_MODE5

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[0], 134349059, null ), m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020103( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same hook with number 134349060 (0x08020104).
    /// </summary>
    private class CParameter0x08020104 : CUdoValueParameter { //BASIS_POSTEDIT_MODE6

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[0], 134349060, null ), m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020104( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Pre-write hook built from constants. It does not consult the function table or
    /// functionCallParameters, so its behaviour does not change when the current function table
    /// changes.
    /// </summary>
    private class CParameter0x08020105 : CUdoValueParameter { //BASIS_POSTEDIT_CALLPROG1

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        // The fixed list is two integer items, each 1, followed by the text "Reset ausführen?".
        // The same three items are repeated verbatim in several classes below, so changing one
        // copy leaves the others out of step.
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( new ITreeItem[] { new TConstIntITreeItem( 1 ), new TConstIntITreeItem( 1 ), new TConstStringITreeItem( "Reset ausführen?" ) }, m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020105( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same constant-argument hook as the previous constant-argument class.
    /// </summary>
    private class CParameter0x08020107 : CUdoValueParameter { //BASIS_POSTEDIT_CALLPROG3

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( new ITreeItem[] { new TConstIntITreeItem( 1 ), new TConstIntITreeItem( 1 ), new TConstStringITreeItem( "Reset ausführen?" ) }, m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020107( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same constant-argument hook.
    /// </summary>
    private class CParameter0x08020108 : CUdoValueParameter { //BASIS_POSTEDIT_CALLPROG4

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( new ITreeItem[] { new TConstIntITreeItem( 1 ), new TConstIntITreeItem( 1 ), new TConstStringITreeItem( "Reset ausführen?" ) }, m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020108( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same constant-argument hook.
    /// </summary>
    private class CParameter0x08020109 : CUdoValueParameter { //BASIS_POSTEDIT_CALLPROG5

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( new ITreeItem[] { new TConstIntITreeItem( 1 ), new TConstIntITreeItem( 1 ), new TConstStringITreeItem( "Reset ausführen?" ) }, m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020109( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same constant-argument hook.
    /// </summary>
    private class CParameter0x0802010a : CUdoValueParameter { //BASIS_POSTEDIT_CALLPROG6

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( new ITreeItem[] { new TConstIntITreeItem( 1 ), new TConstIntITreeItem( 1 ), new TConstStringITreeItem( "Reset ausführen?" ) }, m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x0802010a( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same constant-argument hook.
    /// </summary>
    private class CParameter0x0802010b : CUdoValueParameter { //BASIS_POSTEDIT_CALLPROG7

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( new ITreeItem[] { new TConstIntITreeItem( 1 ), new TConstIntITreeItem( 1 ), new TConstStringITreeItem( "Reset ausführen?" ) }, m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x0802010b( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Unlike its neighbours, this hook builds its arguments through the function table (selector
    /// 10, number 134349068 = 0x0802010c) instead of the constant reset list.
    /// </summary>
    private class CParameter0x0802010c : CUdoValueParameter { //BASIS_POSTEDIT_CALLPROG9

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[0], 134349068, null ), m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x0802010c( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Constant-argument hook, same three items as the class for 0x08020105.
    /// </summary>
    private class CParameter0x0802010d : CUdoValueParameter { //BASIS_POSTEDIT_CALLPROG10

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( new ITreeItem[] { new TConstIntITreeItem( 1 ), new TConstIntITreeItem( 1 ), new TConstStringITreeItem( "Reset ausführen?" ) }, m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x0802010d( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Constant-argument hook, same three items again.
    /// </summary>
    private class CParameter0x0802010e : CUdoValueParameter { //BASIS_POSTEDIT_CALLPROG11

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( new ITreeItem[] { new TConstIntITreeItem( 1 ), new TConstIntITreeItem( 1 ), new TConstStringITreeItem( "Reset ausführen?" ) }, m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x0802010e( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Combo parameter, not value parameter. Its pre-write step calls PostEditMessageEx with
    /// selector 19, the only use of that pairing in this table.
    /// </summary>
    private class CParameter0x0802010f : CUdoComboParameter { //BASIS_POSTEDIT_ANTWORT_CODIERT1

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        // Null resolvers, as in the other pre-write hooks; 134349071 is 0x0802010f in decimal.
        return TrovisCommonTools3.CEdit.PostEditMessageEx( m_database.currentFunctionTable.buildParamList( 19, functionCallParameters[0], 134349071, null ), m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x0802010f( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Constant-argument hook with the same list as the other constant-argument classes.
    /// </summary>
    private class CParameter0x08020112 : CUdoValueParameter { //BASIS_POSTEDIT_DELETENV

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( new ITreeItem[] { new TConstIntITreeItem( 1 ), new TConstIntITreeItem( 1 ), new TConstStringITreeItem( "Reset ausführen?" ) }, m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020112( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Function-table hook with selector 10 and number 134349075 (0x08020113).
    /// </summary>
    private class CParameter0x08020113 : CUdoValueParameter { //BASIS_POSTEDIT_WREEPROM2

      public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations ) {
        return TrovisCommonTools3.CEdit.PostEditBeforeWrite( m_database.currentFunctionTable.buildParamList( 10, functionCallParameters[0], 134349075, null ), m_database, a_delayedOperations );
      }
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020113( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// String parameter with a 64-byte ceiling, the largest in this table. The other string classes
    /// here use 32 or 12.
    /// </summary>
    private class CParameter0x08020200 : CUdoStringParameter { //BASIS_MODELL

			/// <summary>
			/// The limit is counted in bytes, not characters. With StringType.ASCII the two are
			/// equal.
			/// </summary>
			public override int maxStringByteLength {
				get {
					return 64;
				}
			}

			/// <summary>
			/// ASCII makes the byte limit equal to the character limit, as the comment above notes.
			/// </summary>
			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08020200( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// 32-byte ASCII string. The string classes that follow repeat this shape and differ only in
    /// name and, for the last two, in the limit.
    /// </summary>
    private class CParameter0x08021280 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_HW_KLEMME

			/// <summary>
			/// Limit in bytes; with ASCII, 32 bytes means at most 32 characters.
			/// </summary>
			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			/// <summary>
			/// ASCII encoding for this parameter.
			/// </summary>
			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021280( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits as the class before.
    /// </summary>
    private class CParameter0x08021290 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_HW_BMK

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021290( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x08021291 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_HW_DESCR

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021291( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x08021292 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_HW_SERIAL

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021292( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x08021293 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_HOME_KLEMME

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021293( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x08021294 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_HOME_BMK

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021294( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x08021295 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_HOME_DESCR

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021295( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x08021296 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_HOME_SERIAL

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021296( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x08021297 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_MODE_KLEMME

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021297( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x08021298 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_MODE_BMK

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021298( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x08021299 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_MODE_DESCR

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x08021299( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x0802129a : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_MODE_SERIAL

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x0802129a( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Same 32-byte ASCII limits.
    /// </summary>
    private class CParameter0x0802129b : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_SW_KLEMME

			public override int maxStringByteLength {
				get {
					return 32;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x0802129b( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    /// <summary>
    /// Shorter string: 12 bytes, ASCII.
    /// </summary>
    private class CParameter0x080212a0 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_DATE

			public override int maxStringByteLength {
				get {
					// 12 ASCII bytes means at most 12 characters.
					return 12;
				}
			}

			public override StringType stringType {
				get {
        return StringType.ASCII;
				}
			}
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="a_parameterTable"></param>
      public CParameter0x080212a0( CBaseParameterTable a_parameterTable ) : base( a_parameterTable ) {
      }
    }

    private partial class CParameter0x080212a1 : CUdoStringParameter { //BASIS_PARAMETERNAME_VERSION_CHECKSUM_HW

			/// <summary>
			/// 12-byte limit, the same as the previous class. This partial class overrides only the
			/// length here, and stringType is not set in this declaration.
			/// </summary>
			public override int maxStringByteLength {
				get {
					return 12;
				}
			}
    }
  }
}
