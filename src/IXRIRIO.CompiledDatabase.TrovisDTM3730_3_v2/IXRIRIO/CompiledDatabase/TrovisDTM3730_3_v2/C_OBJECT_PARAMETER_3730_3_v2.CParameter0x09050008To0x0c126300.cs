namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2 {
    using System;
    using System.Collections.Generic;
    using IXRIRIO.CoreObjects;
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.Udo.Kernel.DataModel.Parameters;
    using IXRIRIO.TrovisCommonTools3;

    /// <summary>
    /// Parameter-Tabelle-Klasse des Objekts &lt;b&gt; Trovis 5573.1&lt;/b&gt;.
    /// </summary>
    public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable {
        /// <summary>
        /// CParameter0x09050008-Klasse für den Parameter &lt;b&gt; Max.Anfahrzeit Heizen  &lt;/b&gt; <b>[min]</b>
        /// </summary>
        private partial class CParameter0x09050008 : CUdoValueParameter {
            /// <summary>
            /// <b>[min]</b>
            /// </summary>
            override public double maxValue {
                get {
                    double dMaxVal;
                    // The third argument is this parameter's own ID in decimal (0x09050008 =
                    // 151322632). Every bound getter in this table passes its class's ID the same
                    // way, so a copied getter must get its new class's number.
                    CMathHelper.tryParseDouble(CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, functionCallParameters[1], 151322632, null), m_database), out dMaxVal);
                    // Only the upper bound is overridden here. The lower bound stays whatever the
                    // base class supplies.
                    return dMaxVal; // Max-Wert durch den Wert der Datenzeile &apos;Obergrenze Max.Anfahrzeit Heizen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// CParameter0x09050008-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x09050008(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x09050008

        /// <summary>
        /// CParameter0x09050009-Klasse für den Parameter &lt;b&gt; Xp Heizen  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x09050009 : CUdoValueParameter {
            /// <summary>
            /// <b>[K]</b>
            /// </summary>
            override public double minValue {
                get {
                    double dMinVal;
                    // Lower bounds always use list kind 4, functionCallParameters[0] and MathADD.
                    // Upper bounds use kind 5, index [1] and MathSUB. Swapping the index or the
                    // operation would read the other limit row.
                    CMathHelper.tryParseDouble(CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, functionCallParameters[0], 151322633, null), m_database), out dMinVal);
                    // The bound is recomputed from the database on every read, so a changed limit
                    // row takes effect without rebuilding the parameter.
                    return dMinVal; // Min-Wert durch den Wert der Datenzeile &apos;Untergrenze Xp Heizen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// <b>[K]</b>
            /// </summary>
            override public double maxValue {
                get {
                    double dMaxVal;
                    // Same ID as the lower bound (0x09050009 = 151322633); only the list kind,
                    // index and operation differ.
                    CMathHelper.tryParseDouble(CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, functionCallParameters[1], 151322633, null), m_database), out dMaxVal);
                    return dMaxVal; // Max-Wert durch den Wert der Datenzeile &apos;Obergrenze Xp Heizen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// CParameter0x09050009-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x09050009(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x09050009

        /// <summary>
        /// CParameter0x0905000a-Klasse für den Parameter &lt;b&gt; Ti Heizen  &lt;/b&gt; <b>[s]</b>
        /// </summary>
        private class CParameter0x0905000a : CUdoValueParameter {
            /// <summary>
            /// <b>[min]</b>
            /// </summary>
            override public double minValue {
                get {
                    double dMinVal;
                    // The summary says [s] but the bound text says [min]. The value is returned as
                    // parsed, with no unit conversion here.
                    CMathHelper.tryParseDouble(CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, functionCallParameters[0], 151322634, null), m_database), out dMinVal);
                    return dMinVal; // Min-Wert durch den Wert der Datenzeile &apos;Untergrenze Ti Heizen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// <b>[min]</b>
            /// </summary>
            override public double maxValue {
                get {
                    double dMaxVal;
                    CMathHelper.tryParseDouble(CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, functionCallParameters[1], 151322634, null), m_database), out dMaxVal);
                    return dMaxVal; // Max-Wert durch den Wert der Datenzeile &apos;Obergrenze Ti Heizen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// CParameter0x0905000a-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0905000a(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0905000a

        /// <summary>
        /// CParameter0x0905000b-Klasse für den Parameter &lt;b&gt; Td Heizen  &lt;/b&gt; <b>[s]</b>
        /// </summary>
        private class CParameter0x0905000b : CUdoValueParameter {
            /// <summary>
            /// <b>[s]</b>
            /// </summary>
            override public double minValue {
                get {
                    double dMinVal;
                    CMathHelper.tryParseDouble(CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, functionCallParameters[0], 151322635, null), m_database), out dMinVal);
                    return dMinVal; // Min-Wert durch den Wert der Datenzeile &apos;Untergrenze Td Heizen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// <b>[s]</b>
            /// </summary>
            override public double maxValue {
                get {
                    double dMaxVal;
                    CMathHelper.tryParseDouble(CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, functionCallParameters[1], 151322635, null), m_database), out dMaxVal);
                    return dMaxVal; // Max-Wert durch den Wert der Datenzeile &apos;Obergrenze Td Heizen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// CParameter0x0905000b-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0905000b(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0905000b

        /// <summary>
        /// CParameter0x0905000c-Klasse für den Parameter &lt;b&gt; Xp Kuhlen  &lt;/b&gt; <b>[K]</b>
        /// </summary>
        private class CParameter0x0905000c : CUdoValueParameter {
            /// <summary>
            /// <b>[K]</b>
            /// </summary>
            override public double minValue {
                get {
                    double dMinVal;
                    CMathHelper.tryParseDouble(CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, functionCallParameters[0], 151322636, null), m_database), out dMinVal);
                    return dMinVal; // Min-Wert durch den Wert der Datenzeile &apos;Untergrenze  Xp Kuhlen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// <b>[K]</b>
            /// </summary>
            override public double maxValue {
                get {
                    double dMaxVal;
                    CMathHelper.tryParseDouble(CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, functionCallParameters[1], 151322636, null), m_database), out dMaxVal);
                    return dMaxVal; // Max-Wert durch den Wert der Datenzeile &apos; Obergrenze Xp Kuhlen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// CParameter0x0905000c-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0905000c(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0905000c

        /// <summary>
        /// CParameter0x0905000d-Klasse für den Parameter &lt;b&gt; Ti Kuhlen  &lt;/b&gt; <b>[s]</b>
        /// </summary>
        private class CParameter0x0905000d : CUdoValueParameter {
            /// <summary>
            /// <b>[min]</b>
            /// </summary>
            override public double minValue {
                get {
                    double dMinVal;
                    CMathHelper.tryParseDouble(CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, functionCallParameters[0], 151322637, null), m_database), out dMinVal);
                    return dMinVal; // Min-Wert durch den Wert der Datenzeile &apos;Untergrenze Ti Kuhlen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// <b>[min]</b>
            /// </summary>
            override public double maxValue {
                get {
                    double dMaxVal;
                    CMathHelper.tryParseDouble(CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, functionCallParameters[1], 151322637, null), m_database), out dMaxVal);
                    return dMaxVal; // Max-Wert durch den Wert der Datenzeile &apos;Obergrenze Ti Kuhlen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// CParameter0x0905000d-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0905000d(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0905000d

        /// <summary>
        /// CParameter0x0905000e-Klasse für den Parameter &lt;b&gt; Td Kuhlen  &lt;/b&gt; <b>[s]</b>
        /// </summary>
        private class CParameter0x0905000e : CUdoValueParameter {
            /// <summary>
            /// <b>[s]</b>
            /// </summary>
            override public double minValue {
                get {
                    double dMinVal;
                    CMathHelper.tryParseDouble(CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, functionCallParameters[0], 151322638, null), m_database), out dMinVal);
                    return dMinVal; // Min-Wert durch den Wert der Datenzeile &apos;Untergrenze Td Kuhlen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// <b>[s]</b>
            /// </summary>
            override public double maxValue {
                get {
                    double dMaxVal;
                    CMathHelper.tryParseDouble(CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, functionCallParameters[1], 151322638, null), m_database), out dMaxVal);
                    return dMaxVal; // Max-Wert durch den Wert der Datenzeile &apos;Obergrenze Td Kuhlen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// CParameter0x0905000e-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0905000e(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0905000e

        /// <summary>
        /// CParameter0x0905000f-Klasse für den Parameter &lt;b&gt; Kp Zusatz  &lt;/b&gt; <b>[%]</b>
        /// </summary>
        private class CParameter0x0905000f : CUdoValueParameter {
            /// <summary>
            /// <b>[K]</b>
            /// </summary>
            override public double minValue {
                get {
                    double dMinVal;
                    CMathHelper.tryParseDouble(CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, functionCallParameters[0], 151322639, null), m_database), out dMinVal);
                    return dMinVal; // Min-Wert durch den Wert der Datenzeile &apos;Untergrenze Kp Zusatz&apos; ersetzen.  &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// <b>[K]</b>
            /// </summary>
            override public double maxValue {
                get {
                    double dMaxVal;
                    CMathHelper.tryParseDouble(CMath.MathSUB(m_database.currentFunctionTable.buildParamList(5, functionCallParameters[1], 151322639, null), m_database), out dMaxVal);
                    return dMaxVal; // Max-Wert durch den Wert der Datenzeile &apos;Obergrenze Kp Zusatz&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// CParameter0x0905000f-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0905000f(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0905000f

        /// <summary>
        /// CParameter0x09050010-Klasse für den Parameter &lt;b&gt; Tp Kuhlen  &lt;/b&gt; <b>[s]</b>
        /// </summary>
        private class CParameter0x09050010 : CUdoValueParameter {
            /// <summary>
            /// <b>[s]</b>
            /// </summary>
            override public double minValue {
                get {
                    double dMinVal;
                    // Only the lower bound is overridden; the upper bound comes from the base
                    // class.
                    CMathHelper.tryParseDouble(CMath.MathADD(m_database.currentFunctionTable.buildParamList(4, functionCallParameters[0], 151322640, null), m_database), out dMinVal);
                    return dMinVal; // Min-Wert durch den Wert der Datenzeile &apos;Untergrenze Tp Kuhlen&apos; ersetzen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// CParameter0x09050010-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x09050010(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x09050010

        /// <summary>
        /// CParameter0x09050200-Klasse für den Parameter &lt;b&gt; Einheit Text  &lt;/b&gt; <b>[</b>
        /// </summary>
        private class CParameter0x09050200 : CUdoStringParameter {
            /// <summary>
            /// <b>[</b>
            /// </summary>
            override public int maxStringByteLength{
                get {
                    // The limit is in bytes, not characters, so multi-byte text reaches it with
                    // fewer visible characters.
                    return 32;// Maximale String-Byte-Länge von &lt;b&gt; Einheit Text &lt;/b&gt;  ist '32'  Byte. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// <b>[</b>
            /// </summary>
            override public StringType stringType{
                get {
                    // default(StringType) is the enum's zero member, which the trailing note names
                    // as no-unit processing.
                    return default(StringType); // Verarbeitungstyp von &lt;b&gt; Einheit Text &lt;/b&gt; ist &lt;b&gt; $SI_NO_UNIT &lt;/b&gt; <b>[</b>. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// CParameter0x09050200-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x09050200(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x09050200

        /// <summary>
        /// CParameter0x09050210-Klasse für den Parameter &lt;b&gt; Temperatursensor   &lt;/b&gt; <b>[</b>
        /// </summary>
        private class CParameter0x09050210 : CUdoStringParameter {
            /// <summary>
            /// <b>[</b>
            /// </summary>
            override public int maxStringByteLength{
                get {
                    return 64; // Maximale String-Byte-Länge von &lt;b&gt; Temperatursensor   &lt;/b&gt;  ist '64'  Byte. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// <b>[</b>
            /// </summary>
            override public StringType stringType{
                get {
                    return default(StringType); // Verarbeitungstyp von &lt;b&gt; Temperatursensor   &lt;/b&gt; ist &lt;b&gt; $SI_NO_UNIT &lt;/b&gt; <b>[</b>. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Hier ist die Allgemeine Implementierung der Edit-Funktion
            /// </summary>
            /// <param name="a_treeNode">IBaseTreeNode</param>
            /// <param name="a_delayedOperations">Liste der IDelayedOperation's</param>
            /// <returns><see cref="IEditActionResult"/>
            /// </returns>
            override public IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations) {
                IEditActionResult result;
                // The sensor text is edited through the database's own _CEdit helper with list
                // kind 12. This needs m_database to be a CDatabase, or the cast throws.
                result = ((CDatabase)m_database)._CEdit.EditLineXY(m_database.currentFunctionTable.buildParamList(12, functionCallParameters[0], 151323152, null), m_database, a_delayedOperations);
                
                // Change handling runs only when the edit returns OK with no editObject. Any other
                // result is passed back with the flag and value events left alone.
                if (result.result == TResult.OK && result.editObject == null) {// wenn Edit erfolgreich war
                    onParameterValueChanged(); // Ereignisbehandlung des Parameters ausführen
                    // The flag is only ever raised here, never cleared, so repeated edits keep it
                    // set.
                    if (!modifiedFlag) { // wenn Parameter noch nicht geändert war
                        modifiedFlag = true; // Änderungsflag setzen
                    } // wenn Parameter noch nicht geändert war
                } // wenn Edit erfolgreich war
                
                return result;
            }
            /// <summary>
            /// CParameter0x09050210-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x09050210(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x09050210

        /// <summary>
        /// CParameter0x0c120015-Klasse für den Parameter &lt;b&gt; Par init Reset durchführen  &lt;/b&gt; <b>[</b>
        /// </summary>
        private class CParameter0x0c120015 : CUdoValueParameter {
            /// <summary>
            /// Wird ausgeführt, bevor diser Parameter geschrieben wird, hat ein Ergebnis als Rückgabewert
            /// </summary>
            /// <param name="a_delayedOperations"> Liste der IDelayedOperation</param>
            /// <returns><see cref="IActionResult"/>
            /// </returns>
            override public IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations) {
                // The write goes ahead only as far as PostEditBeforeWrite allows after the
                // confirmation text. The two leading constant items are passed as 1 and 1 and read
                // only by that call.
                return CEdit.PostEditBeforeWrite(new ITreeItem[] {new TConstIntITreeItem(1), new TConstIntITreeItem(1), new TConstStringITreeItem("Reset ausführen?")}, m_database, a_delayedOperations); // Prüfung und Userdialog für Reset ausführen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
            } // Ende von preWrite
            
            /// <summary>
            /// CParameter0x0c120015-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c120015(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c120015

        /// <summary>
        /// CParameter0x0c120018-Klasse für den Parameter &lt;b&gt; Programm-übersicht zeigen  &lt;/b&gt; <b>[</b>
        /// </summary>
        private class CParameter0x0c120018 : CUdoValueParameter {
            /// <summary>
            /// Wird ausgeführt, bevor diser Parameter geschrieben wird, hat ein Ergebnis als Rückgabewert
            /// </summary>
            /// <param name="a_delayedOperations"> Liste der IDelayedOperation</param>
            /// <returns><see cref="IActionResult"/>
            /// </returns>
            override public IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations) {
                // Uses the same reset confirmation as 0x0c120015, word for word, so editing one
                // text does not change the other.
                return CEdit.PostEditBeforeWrite(new ITreeItem[] {new TConstIntITreeItem(1), new TConstIntITreeItem(1), new TConstStringITreeItem("Reset ausführen?")}, m_database, a_delayedOperations); // Prüfung und Userdialog für Reset ausführen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
            } // Ende von preWrite
            
            /// <summary>
            /// CParameter0x0c120018-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c120018(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c120018

        /// <summary>
        /// CParameter0x0c12001b-Klasse für den Parameter &lt;b&gt; Notbetrieb Temperatur  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x0c12001b : CUdoValueParameter {
            /// <summary>
            /// Konvertiert einen Roh-Wert in einem Processed-Wert
            /// </summary>
            /// <param name="a_strRawValue">String</param>
            /// <returns><see cref="TConvertInResult"/>
            /// </returns>
            override public TConvertInResult getProcessedFromRaw(string a_strRawValue) {
                CBaseLinkResolver[] linkResolvers = new CBaseLinkResolver[] {new CStringLinkResolver(a_strRawValue, m_database, false)};
                // Kind 22 with functionCallParameters[0] is the raw-to-processed direction;
                // getRawFromProcessed uses index [1] with the same ID (0x0c12001b = 202506267).
                System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> strValue = m_database.currentFunctionTable.buildParamList(22, functionCallParameters[0], 202506267, linkResolvers); //Notbetrieb Temperatur
                // The raw text goes in through the string link resolver, and the built list is
                // handed to ConvertValueExToProcessed.
                return new TConvertInResult(CConvert.ConvertValueExToProcessed(strValue, m_database));
            }
            /// <summary>
            /// Konvertiert einen Processed-Wert in einem Roh-Wert
            /// </summary>
            /// <param name="a_strProcValue">String</param>
            /// <returns>String</returns>
            override public String getRawFromProcessed(string a_strProcValue) {
                CBaseLinkResolver[] linkResolvers = new CBaseLinkResolver[] {new CStringLinkResolver(a_strProcValue, m_database, false)};
                // Index [1] selects the reverse formula. Using [0] here would apply the
                // raw-to-processed rule on the way back.
                System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> strValue = m_database.currentFunctionTable.buildParamList(22, functionCallParameters[1], 202506267, linkResolvers); // Notbetrieb Temperatur
                return CConvert.ConvertValueExToRaw(strValue, m_database);
            }
            /// <summary>
            /// CParameter0x0c12001b-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c12001b(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c12001b

        /// <summary>
        /// CParameter0x0c12001f-Klasse für den Parameter &lt;b&gt; Messintervall  &lt;/b&gt; <b>[</b>
        /// </summary>
        private class CParameter0x0c12001f : CUdoValueParameter {
            /// <summary>
            /// Konvertiert einen Roh-Wert in einem Processed-Wert
            /// </summary>
            /// <param name="a_strRawValue">String</param>
            /// <returns><see cref="TConvertInResult"/>
            /// </returns>
            override public TConvertInResult getProcessedFromRaw(string a_strRawValue) {
                CBaseLinkResolver[] linkResolvers = new CBaseLinkResolver[] {new CStringLinkResolver(a_strRawValue, m_database, false)};
                // Kind 8 takes no function call parameters (null). The same list is built for both
                // directions, and only the CConvert method chosen sets the direction.
                System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> strValue = m_database.currentFunctionTable.buildParamList(8, null, 202506271, linkResolvers); //TimeOfSample
                // The raw value is a number of seconds and is turned into a time display.
                return CConvert.ConvertSecondsToTimeToProcessed(strValue, m_database);
            }
            /// <summary>
            /// Konvertiert einen Processed-Wert in einem Roh-Wert
            /// </summary>
            /// <param name="a_strProcValue">String</param>
            /// <returns>String</returns>
            override public String getRawFromProcessed(string a_strProcValue) {
                CBaseLinkResolver[] linkResolvers = new CBaseLinkResolver[] {new CStringLinkResolver(a_strProcValue, m_database, false)};
                System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> strValue = m_database.currentFunctionTable.buildParamList(8, null, 202506271, linkResolvers); // TimeOfSample
                // The reverse of the seconds conversion above, using the identical list.
                return CConvert.ConvertSecondsToTimeToRaw(strValue, m_database);
            }
            /// <summary>
            /// CParameter0x0c12001f-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c12001f(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c12001f

        /// <summary>
        /// CParameter0x0c120020-Klasse für den Parameter &lt;b&gt; Zeitkonstante Regelgröße  &lt;/b&gt; <b>[</b>
        /// </summary>
        private class CParameter0x0c120020 : CUdoValueParameter {
            /// <summary>
            /// Hier ist die Allgemeine Implementierung der Edit-Funktion
            /// </summary>
            /// <param name="a_treeNode">IBaseTreeNode</param>
            /// <param name="a_delayedOperations">Liste der IDelayedOperation's</param>
            /// <returns><see cref="IEditActionResult"/>
            /// </returns>
            override public IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations) {
                IEditActionResult result;
                // Edited with the time-span dialog (list kind 11) rather than a plain number
                // field, matching the seconds conversion below.
                result = CEdit.EditTimeSpan(m_database.currentFunctionTable.buildParamList(11, functionCallParameters[0], 202506272, null), m_database, a_delayedOperations);
              
                // Same success rule as the other edit: OK and no editObject.
                if (result.result == TResult.OK && result.editObject == null) {// wenn Edit erfolgreich war
                    onParameterValueChanged(); // Ereignisbehandlung des Parameters ausführen
                    if (!modifiedFlag) { // wenn Parameter noch nicht geändert war
                        modifiedFlag = true; // Änderungsflag setzen
                    } // wenn Parameter noch nicht geändert war
                } // wenn Edit erfolgreich war
                
                return result;
            }
            /// <summary>
            /// Konvertiert einen Roh-Wert in einem Processed-Wert
            /// </summary>
            /// <param name="a_strRawValue">String</param>
            /// <returns><see cref="TConvertInResult"/>
            /// </returns>
            override public TConvertInResult getProcessedFromRaw(string a_strRawValue) {
                CBaseLinkResolver[] linkResolvers = new CBaseLinkResolver[] {new CStringLinkResolver(a_strRawValue, m_database, false)};
                // ID 202506272 is 0x0c120020, shared by the edit and both conversions.
                System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> strValue = m_database.currentFunctionTable.buildParamList(8, null, 202506272, linkResolvers); // Zeitkonstante Regelgröße
                return CConvert.ConvertSecondsToTimeToProcessed(strValue, m_database);
            }
            /// <summary>
            /// Konvertiert einen Processed-Wert in einem Roh-Wert
            /// </summary>
            /// <param name="a_strProcValue">String</param>
            /// <returns>String</returns>
            override public String getRawFromProcessed(string a_strProcValue) {
                CBaseLinkResolver[] linkResolvers = new CBaseLinkResolver[] {new CStringLinkResolver(a_strProcValue, m_database, false)};
                System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> strValue = m_database.currentFunctionTable.buildParamList(8, null, 202506272, linkResolvers); // Zeitkonstante Regelgröße
                return CConvert.ConvertSecondsToTimeToRaw(strValue, m_database);
            }
            /// <summary>
            /// CParameter0x0c120020-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c120020(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c120020

        /// <summary>
        /// CParameter0x0c120031-Klasse für den Parameter &lt;b&gt;   &lt;/b&gt; <b>[</b>
        /// </summary>
        private class CParameter0x0c120031 : CUdoValueParameter {
            /// <summary>
            /// Wird ausgeführt,bevor diser Parameter geschrieben wird, hat ein Ergebnis als Rückgabewert
            /// </summary>
            /// <param name="a_delayedOperations"> Liste der IDelayedOperation</param>
            /// <returns><see cref="IActionResult"/>
            /// </returns>
            override public IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations) {
                // Unlike the reset parameters, the confirmation items are built from the function
                // table (kind 10) rather than from fixed constants.
                return CEdit.PostEditBeforeWrite(m_database.currentFunctionTable.buildParamList(10, functionCallParameters[0], 202506289, null), m_database, a_delayedOperations);
            }
            /// <summary>
            /// CParameter0x0c120031-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c120031(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c120031

        /// <summary>
        /// CParameter0x0c12003c-Klasse für den Parameter &lt;b&gt; Version  &lt;/b&gt; <b>[</b>
        /// </summary>
        private class CParameter0x0c12003c : CUdoValueParameter {
            /// <summary>
            /// Konvertiert einen Roh-Wert in einem Processed-Wert
            /// </summary>
            /// <param name="a_strRawValue">String</param>
            /// <returns><see cref="TConvertInResult"/>
            /// </returns>
            override public TConvertInResult getProcessedFromRaw(string a_strRawValue) {
                CBaseLinkResolver[] linkResolvers = new CBaseLinkResolver[] {new CStringLinkResolver(a_strRawValue, m_database, false)};
                // The version is converted like the emergency temperature: kind 22, index [0]
                // inward and [1] outward.
                System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> strValue = m_database.currentFunctionTable.buildParamList(22, functionCallParameters[0], 202506300, linkResolvers); // Version
                return new TConvertInResult(CConvert.ConvertValueExToProcessed(strValue, m_database));
            }
            /// <summary>
            /// Konvertiert einen Processed-Wert in einem Roh-Wert
            /// </summary>
            /// <param name="a_strProcValue">String</param>
            /// <returns>String</returns>
            override public String getRawFromProcessed(string a_strProcValue) {
                CBaseLinkResolver[] linkResolvers = new CBaseLinkResolver[] {new CStringLinkResolver(a_strProcValue, m_database, false)};
                System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> strValue = m_database.currentFunctionTable.buildParamList(22, functionCallParameters[1], 202506300, linkResolvers); // Version
                return CConvert.ConvertValueExToRaw(strValue, m_database);
            }
            /// <summary>
            /// CParameter0x0c12003c-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c12003c(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c12003c

        /// <summary>
        /// CParameter0x0c121300-Klasse für den Parameter &lt;b&gt; Inaktivzeit  &lt;/b&gt; <b>[</b>
        /// </summary>
        private class CParameter0x0c121300 : CUdoValueParameter {
            /// <summary>
            /// Konvertiert einen Roh-Wert in einem Processed-Wert
            /// </summary>
            /// <param name="a_strRawValue">String</param>
            /// <returns><see cref="TConvertInResult"/>
            /// </returns>
            override public TConvertInResult getProcessedFromRaw(string a_strRawValue) {
                CBaseLinkResolver[] linkResolvers = new CBaseLinkResolver[] {new CStringLinkResolver(a_strRawValue, m_database, false)};
                // 202511104 is 0x0c121300; the inactive time is stored as seconds.
                System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> strValue = m_database.currentFunctionTable.buildParamList(8, null, 202511104, linkResolvers); // Inaktivzeit
                return CConvert.ConvertSecondsToTimeToProcessed(strValue, m_database);
            }
            /// <summary>
            /// Konvertiert einen Processed-Wert in einem Roh-Wert
            /// </summary>
            /// <param name="a_strProcValue">String</param>
            /// <returns>String</returns>
            override public String getRawFromProcessed(string a_strProcValue) {
                CBaseLinkResolver[] linkResolvers = new CBaseLinkResolver[] {new CStringLinkResolver(a_strProcValue, m_database, false)};
                System.Collections.Generic.IList<IXRIRIO.CoreObjects.ITreeItem> strValue = m_database.currentFunctionTable.buildParamList(8, null, 202511104, linkResolvers); // Inaktivzeit
                return CConvert.ConvertSecondsToTimeToRaw(strValue, m_database);
            }
            /// <summary>
            /// CParameter0x0c121300-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c121300(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c121300

        /// <summary>
        /// CParameter0x0c125000-Klasse für den Parameter &lt;b&gt; Messwert Aussentemperatur  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x0c125000 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit { // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    // Dependency 0 supplies the unit text and dependency 1 the factor. Both are
                    // queried with this parameter's own ID (0x0c125000 = 202526720), so the
                    // dependency order must not change.
                    return directDependencies[0].getCurrentValue(202526720); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    // The factor is read once at initialisation, per the summary. A later change
                    // to dependency 1 does not rescale values already set up.
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202526720), out ret);
                    return ret;
                }
            }
            /// <summary>
            /// CParameter0x0c125000-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c125000(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c125000

        /// <summary>
        /// CParameter0x0c125100-Klasse für den Parameter &lt;b&gt; Messwert Vorlauf  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x0c125100 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit { // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    // Same layout as the outside temperature: unit from dependency 0 and factor
                    // from dependency 1, with ID 0x0c125100 = 202526976.
                    return directDependencies[0].getCurrentValue(202526976); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202526976), out ret);
                    return ret;
                }
            }
            /// <summary>
            /// CParameter0x0c125100-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c125100(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c125100

        /// <summary>
        /// CParameter0x0c125200-Klasse für den Parameter &lt;b&gt; Messwert Rücklauf  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x0c125200 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit { // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    return directDependencies[0].getCurrentValue(202527232); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202527232), out ret);
                    return ret;
                }
            }
            /// <summary>
            /// CParameter0x0c125200-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c125200(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c125200

        /// <summary>
        /// CParameter0x0c125300-Klasse für den Parameter &lt;b&gt; Messwert Primärlauf   &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x0c125300 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit { // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    return directDependencies[0].getCurrentValue(202527488); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202527488), out ret);
                    return ret;
                }
            }
            /// <summary>
            /// CParameter0x0c125300-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c125300(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c125300

        /// <summary>
        /// CParameter0x0c125400-Klasse für den Parameter &lt;b&gt; Messwert Sekundärlauf  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x0c125400 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit { // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    return directDependencies[0].getCurrentValue(202527744); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202527744), out ret);
                    return ret;
                }
            }
            /// <summary>
            /// CParameter0x0c125400-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c125400(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c125400

        /// <summary>
        /// CParameter0x0c125500-Klasse für den Parameter &lt;b&gt; Messwert Raum 1  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x0c125500 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit { // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    return directDependencies[0].getCurrentValue(202528000); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202528000), out ret);
                    return ret;
                }
            }
            /// <summary>
            /// CParameter0x0c125500-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c125500(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c125500

        /// <summary>
        /// CParameter0x0c125600-Klasse für den Parameter &lt;b&gt; Messwert Raum 2  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x0c125600 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit { // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    return directDependencies[0].getCurrentValue(202528256); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202528256), out ret);
                    return ret;
                }
            }
            /// <summary>
            /// CParameter0x0c125600-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c125600(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c125600

        /// <summary>
        /// CParameter0x0c126000-Klasse für den Parameter &lt;b&gt; Max.Anfahrzeit Heizen  &lt;/b&gt; <b>[min]</b>
        /// </summary>
        private class CParameter0x0c126000 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit{ // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    // 202530816 is 0x0c126000. This reads the display unit and factor for the
                    // start-up time, separate from the bound-limited 0x09050008.
                    return directDependencies[0].getCurrentValue(202530816); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202530816), out ret);
                    return ret;
                }
            }
            /// <summary>
            /// CParameter0x0c126000-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c126000(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c126000

        /// <summary>
        /// CParameter0x0c126100-Klasse für den Parameter &lt;b&gt; Anforderung Heizen/Kühlen  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x0c126100 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit { // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    return directDependencies[0].getCurrentValue(202531072); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202531072), out ret);
                    return ret;
                }
            }
            /// <summary>
            /// CParameter0x0c126100-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c126100(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c126100

        /// <summary>
        /// CParameter0x0c126200-Klasse für den Parameter &lt;b&gt; SPT Ausgang  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private class CParameter0x0c126200 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit { // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    return directDependencies[0].getCurrentValue(202531328); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202531328), out ret);
                    return ret;
                }
            }
            /// <summary>
            /// CParameter0x0c126200-Konstruktor
            /// </summary>
            /// <param name="a_parameterTable">C_OBJECT_PARAMETER_3730_3_v2 - Parameter-Tabelle</param>
            public CParameter0x0c126200(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
            }
        } // Ende von Klasse CParameter0x0c126200

        /// <summary>
        /// CParameter0x0c126300-Klasse für den Parameter &lt;b&gt; Notbetrieb Regelung  &lt;/b&gt; <b>[C]</b>
        /// </summary>
        private partial class CParameter0x0c126300 : CUdoValueParameter {
            /// <summary>
            /// Maßeinheit des Wertes, damit die Einheit im Bild auch im Edit-Feld angezeigt werden kann.
            /// </summary>
            override public string unit { // Maßeinheit vom Parameter der Datenzeile ermiteln
                get {
                    // This class is partial; any other members it has are declared elsewhere. The
                    // unit and factor follow the same dependency order, with ID 0x0c126300 =
                    // 202531584.
                    return directDependencies[0].getCurrentValue(202531584); // Werte als Komma-Texte abfragen. &lt;i&gt;(UDO-Kommentar)&lt;/i&gt;
                }
            }
            /// <summary>
            /// Umrechnungsfaktor für diesen Parameter.
            /// Es ist wichtig den Umrechnungsfaktor in diesem Event zurückzugeben. Dieses Event wird in der Initialisierung vom Parameter einmal abgefragt. 
            /// Würden Sie andere Werte in diesem Event füllen, könnten Sie Seieteffekte erzeufen.
            /// </summary>
            override protected double conversionFactor {
                get {
                    double ret = 1d;
                    CMathHelper.tryParseDouble(directDependencies[1].getCurrentValue(202531584), out ret);
                    return ret;
                }
            }
        } // Ende von Klasse CParameter0x0c126300
    } // Ende von Klasse C_OBJECT_PARAMETER_3730_3_v2
} // Ende von Namespace
