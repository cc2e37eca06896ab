using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Xml;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using System.Threading;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IXRIRIO.TurboDataSet
{

    /// <summary>
    /// Eine TurboDataSet ist eine effiziente Container-Repräsentation tabularer
    /// Daten. Eine TurboDataSet verwaltet mehrere TurboDataTables.
    /// </summary>
    [DebuggerDisplay("Tabellen = {tableCount}")]
    public class CTurboDataSet
    {

        private static ThreadLocal<StringBuilder> m_sb = new ThreadLocal<StringBuilder>(() => new StringBuilder());

        static ITurboDataSetProvider m_turboDataSetProvider;
        /// <summary>
        /// Der Provider, der den Zugriff auf Dateioperationen bereitstellt.
        /// </summary>
        public static ITurboDataSetProvider provider {
            get {
                if (m_turboDataSetProvider == null) {
                    bool bIsWindowsPlatform = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
                    if (bIsWindowsPlatform) {
                        m_turboDataSetProvider = new CWindowsTurboDataSetProvider();
                    } else {
                        m_turboDataSetProvider = new CCmdLineTurboDataSetProvider();
                    }
                }
                return m_turboDataSetProvider;
            }
            set {
                m_turboDataSetProvider = value;
            }
        }

        /// <summary>
        /// Der Entry-Name, der in einer ZIP-Datei für die komprimierten Daten
        /// verwendet wird.
        /// </summary>
        public const String COMPRESSED_ZIP_ENTRY_NAME = "compressedData";

        String m_strName = "";
        SortedList<String, CTurboDataTable> m_tables = new SortedList<string, CTurboDataTable>();	// Tabellenspeicherung

        Dictionary<CTurboDataTable, int> m_TableReadPos = null;		// Mappt die CTurboDataTable auf die Byte-Position der Einträge in einer MyBinaryReader
        Stream m_tempFileStream = null;					// FileStream der Datei, die gelesen wird. Wird nur für das Nachladen der Daten in die Tabellen benötigt.	


        /// <summary>
        /// Konstruktor.
        /// </summary>

        public CTurboDataSet()
        {

        }


        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="a_strName">Name des TurboDataSets.</param>
        public CTurboDataSet(String a_strName)
        {
            this.m_strName = a_strName;
        }


        /// <summary>
        /// Erzeugt ein TurboDataSet aus einer Datei. Die Datei muss im XML- oder Bin äsrPA3 <see cref="writeBinary"/> entsprechen. Bei XML Dateien können Datendateien mit eingebettet zippen gelesen werden.
        /// </summary>
        /// <param name="a_strFilename">Dateiname.</param>
        /// <returns>Erzeugtes CTurboDataSet.</returns>
        public static CTurboDataSet createFromFile(String a_strFilename)
        {
            CTurboDataSet ds = new CTurboDataSet();
            ds.readFile(a_strFilename);
            return ds;
        }


        /// <summary>
        /// Erstellt ein TurboDataSet aus einem XML-Stream.
        /// </summary>
        /// <param name="a_xmlStream">XML-Stream.</param>
        /// <returns>Das erzeugte TurboDataSet.</returns>
        public static CTurboDataSet createFromXMLStream(Stream a_xmlStream)
        {
            CTurboDataSet ds = new CTurboDataSet();
            ds.readXml(a_xmlStream);
            return ds;
        }


        /// <summary>
        /// Prüft, ob eine Datei verfügbar ist.
        /// </summary>
        /// <param name="a_strFile">Die zu prüfende Datei.</param>
        /// <returns>true, wenn die Datei verfügbar ist, andernfalls false.</returns>
        public static bool isFileAvailable(string a_strFile)
        {
            return provider.isFileAvailable(a_strFile);
        }


        /// <summary>
        /// Überprüft, ob eine Datei im XML- oder äsrPA3-Format vorliegt.
        /// </summary>
        /// <param name="a_strFilename">Dateiname.</param>
        /// <returns>True, wenn im XML oder äsrPA3 Format andernfalls false.</returns>
        public static bool isFileInXMLFormat(String a_strFilename)
        {
            StreamReader sr = new StreamReader(provider.openStreamForReading(a_strFilename), Encoding.UTF8);
            String strLine = sr.ReadLine();
            sr.Close();

            // Zipped files?
            return strLine.Trim().ToLowerInvariant().StartsWith("<?xml version=\"1.0\"", StringComparison.Ordinal) || strLine.StartsWith("PK", StringComparison.Ordinal);
        }


        /// <summary>
        /// Liest ein im XML-Format vorliegendes TurboDataSet von einer Datei ein.
        /// </summary>
        /// <param name="a_strFilename">Dateiname.</param>
        public void readXml(String a_strFilename)
        {
            readXml(a_strFilename, true);
        }


        /// <summary>
        /// Liest ein im XML-Format vorliegendes TurboDataSet aus einem Stream.
        /// </summary>
        /// <param name="a_Stream">Stream für den Lesezugriff auf das TurboDataSet im äsrPA3/XML-Format.</param>
        public void readXml(Stream a_Stream)
        {
            // Am Anfang Encoding herausfinden
            StreamReader reader = createStreamReader(a_Stream);
            parseDoc(reader);
        }


        /// <summary>
        /// Liest ein im XML-Format vorliegendes TurboDataSet von einem Textleser.
        /// </summary>
        /// <param name="a_Reader">Textreader.</param>
        public void readXml(TextReader a_Reader)
        {
            parseDoc(a_Reader);
        }


        /// <summary>
        /// Gibt die Tabelle mit einem gegebenen Namen zurück.
        /// </summary>
        /// <param name="a_strTableName">Name der gesuchten Tabelle.</param>
        /// <returns>Tabelle oder null, falls die Tabelle nicht gefunden wurde.</returns>
        public CTurboDataTable getTable(String a_strTableName)
        {
            if (!this.m_tables.ContainsKey(a_strTableName))
                return null;

            return this.m_tables[a_strTableName];
        }


        /// <summary>
        /// Gibt die Tabelle mit einem gegebenen Index zurück.
        /// </summary>
        /// <param name="a_nIndex">Index.</param>
        /// <returns></returns>
        public CTurboDataTable getTable(int a_nIndex)
        {
            return this.m_tables.Values[a_nIndex];
        }


        /// <summary>
        /// Gibt die Anzahl der Tabellen zurück.
        /// </summary>
        /// <returns>Anzahl der Tabellen</returns>
        public int getTableCount()
        {
            return m_tables.Count;
        }

        /// <summary>
        /// Legt einen Namen für das TurboDataSet fest.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// Der Name des TurboDataSet, wenn es leer ist, ist es <see langword="null"/>.
        /// </returns>
        public String name
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }
        }


        /// <summary>
        /// Liest ein TurboDataSet aus einem XML-Stream ein. Zwischenspeicherung von 
        /// Binärdateien im schnelleren, äsrPA3 Format auslösen.
        /// </summary>
        /// <param name="a_strFilename">Dateiname.</param>
        /// <param name="a_bCache">Zwischenspeichern der Datei im äsrPA3 Format aktivieren.</param>
        public void readXml(String a_strFilename, bool a_bCache)
        {
			int nStart = Environment.TickCount;
			try
			{
                if (a_bCache)
                {
                    if (provider.isFileCached(a_strFilename))
                    {
                        Stream binStream = null;
                        try
                        {
                            binStream = provider.openBinaryCacheStreamForReading(a_strFilename);
	                        readBinary(binStream);
	                        return;
						}
						catch
						{
							if (binStream != null) binStream.Dispose();
						}
					}
				}

                using (var stream = provider.openStreamForReading(a_strFilename))
                {
                    // Am Anfang Encoding herausfinden
                    StreamReader reader = createStreamReader(stream);
                    parseDoc(reader);
                }

                if (a_bCache)
                {
                    int nCells = m_tables.Count;
                    foreach (CTurboDataTable table in m_tables.Values)
                        nCells += table.rowCount * table.columnCount;

                    // Lohnt sich Zwischenspeichern?
                    if (nCells > provider.cacheItemSizeLimit)
                    {
						try
						{
							using (var binaryCacheStream = provider.openBinaryCacheStreamForWriting(a_strFilename))
							{
								writeBinary(binaryCacheStream);
                                provider.closeBinaryCacheStreamForWriting(a_strFilename);
							}

							return;
						}
						catch
						{
							// Fehler beim Speichern der Cache Datei
							return;
						}
					}
				}
			}
			finally
			{
			}
        }


        /// <summary>
        /// Entfernt eine Tabelle mit dem gegebenen Namen aus der TurboDataSet.
        /// </summary>
        /// <param name="a_strTableName">Name der zu entfernenden Tabelle.</param>
        /// <exception cref="ArgumentException">Tabelle mit dem gegebenen Namen existiert nicht.</exception>
        public void removeTable(String a_strTableName)
        {
            if (!m_tables.ContainsKey(a_strTableName))
                throw new ArgumentException("Tabelle :" + a_strTableName + " wurde nicht gefunden.");
            m_tables.Remove(a_strTableName);
        }


        /// <summary>
        /// Entfernt eine Tabelle aus der TurboDataSet.
        /// </summary>
        /// <param name="a_nIndex">Index der zu entfernenden Tabelle.</param>
        public void removeTable(int a_nIndex)
        {
            m_tables.RemoveAt(a_nIndex);
        }


        /// <summary>
        /// Fügt eine Tabelle zur TurboDataSet hinzu.
        /// </summary>
        /// <param name="a_Table">Hinzuzufügende Tabelle.</param>
        public void addTable(CTurboDataTable a_Table)
        {
            m_tables.Add(a_Table.name, a_Table);
        }


        /// <summary>
        /// Fügt eine Tabelle zur TurboDataSet hinzu.
        /// </summary>
        /// <param name="a_Table">Hinzuzufügende Tabelle.</param>
        /// <param name="a_strNewName">Neuer Tabellenname.</param>
        public void addTable(CTurboDataTable a_Table, String a_strNewName)
        {
            a_Table.nameInternal = a_strNewName;
            m_tables.Add(a_Table.name, a_Table);
        }


        /// <summary>
        /// Schreibt das TurboDataSet in eine Datei im XML-Format.
        /// </summary>
        /// <param name="a_strFilename">Dateiname.</param>
        public void saveXml(String a_strFilename)
        {
            saveXml(a_strFilename, false);
        }


        /// <summary>
        /// Schreibt das TurboDataSet in eine Datei im XML-Format.
        /// </summary>
        /// <param name="a_strFilename">Dateiname.</param>
        /// <param name="a_bZip">Zippen der Datei?</param>
        public void saveXml(String a_strFilename, bool a_bZip)
        {
            using (var stream = provider.openStreamForWriting(a_strFilename))
            {
                saveXml(stream, a_bZip);
            }
        }


        /// <summary>
        /// Schreibt das TurboDataSet in einen Stream im XML-Format.
        /// </summary>
        /// <param name="a_Stream">Stream fur den Schreibzugriff auf das TurboDataSet.</param>
        public void saveXml(Stream a_Stream)
        {
            saveXml(a_Stream, false);
        }


        /// <summary>
        /// Schreibt das TurboDataSet in einen Stream im XML-Format.
        /// </summary>
        /// <param name="a_Stream">Stream für den Schreibzugriff auf das TurboDataSet.</param>
        /// <param name="a_bZip">Zippen der Daten?</param>
        public void saveXml(Stream a_Stream, bool a_bZip)
        {
            Encoding upperCaseEncoding = new CUpperCaseUTF8Encoding();

            if (a_bZip)
            {
                using (ZipArchive archive = new ZipArchive(a_Stream, ZipArchiveMode.Create))
                {
                    ZipArchiveEntry entry = archive.CreateEntry(COMPRESSED_ZIP_ENTRY_NAME , CompressionLevel.Optimal);
                    using (TextWriter writer = new StreamWriter(entry.Open(), upperCaseEncoding))
                    {
                        saveXml(writer);
                    }
                }
            }
            else
            {
                using (TextWriter writer = new StreamWriter(a_Stream, upperCaseEncoding))
                {
                    saveXml(writer);
                }
            }


        }


        /// <summary>
        /// Schreibt das TurboDataSet in einem XML Format auf einen Textschreiber.
        /// </summary>
        /// <param name="a_TextWriter"></param>
        public void saveXml(TextWriter a_TextWriter)
        {
            StringWriter sw = new StringWriter();
            XmlDocument xmlDoc = new XmlDocument();
            // Erzeuge DOM
            generateDoc(xmlDoc);

            // Gebe DOM auf StringWriter. 
            xmlDoc.Save(sw);
            xmlDoc = null;

            // Schließen
            sw.Close();


            a_TextWriter.Write(sw.ToString().Replace("utf-16", "UTF-8").Replace(Environment.NewLine, "\r\n"));
            GC.Collect();
        }


        /// <summary>
        /// Schreib das TurboDataSet in eine Datei im äsrPA3 Format.
        /// </summary>
        /// <param name="a_strFilename">Dateinname.</param>
        public void writeBinary(String a_strFilename)
        {
            writeBinary(provider.openStreamForWriting(a_strFilename));
        }


        /// <summary>
        /// Schreibt das TurboDataSet in ein Stream im äsrPA3 Format.
        /// </summary>
        /// <param name="a_Stream">Stream für den Lesezugriff auf das TurboDataSet im äsrPA3/XML-Format.</param>
        public void writeBinary(Stream a_Stream)
        {
            int nLen = 0;
            BinaryWriter writer = new BinaryWriter(a_Stream);

            writer.Write(0xFFF3F2F1u);
            nLen += 4;


            writer.Write(m_strName);
            nLen += stringLen(m_strName);

            // Write table count
            writer.Write(m_tables.Count);
            nLen += 4;


            foreach (KeyValuePair<String, CTurboDataTable> item in m_tables)
            {
                CTurboDataTable table = item.Value;

                writer.Write(table.name);
                nLen += stringLen(table.name);

                // Write column count
                writer.Write(table.getColumnCount());
                nLen += 4;

                for (int i = 0; i < table.getColumnCount(); i++)
                {
                    writer.Write(table.getColumnName(i));
                    nLen += stringLen(table.getColumnName(i));
                }

                // Write row count
                writer.Write(table.getRowCount());
                nLen += 4;


                // Write sort index
                writer.Write(table.sortIndex);
                nLen += 4;

                // Write numeric sort setting
                writer.Write(table.numericSort);
                nLen += 1;

                // Write offset
                writer.Write(nLen + 8);
                nLen += 4;

                writer.Write(0); // Spaeter wird die richtige Länge eingesetzt
                nLen += 4;

                int nTableContentLen = 0;
                for (int i = 0; i < table.getRowCount(); i++)
                {
                    for (int j = 0; j < table.getColumnCount(); j++)
                    {
                        String strItem = table.getItem(j, i);
                        writer.Write(strItem);
                        nLen += stringLen(strItem);
                        nTableContentLen += stringLen(strItem);
                    }
                }

                writer.Seek(nLen - nTableContentLen - 4, SeekOrigin.Begin);
                writer.Write(nTableContentLen);
                writer.Seek(0, SeekOrigin.End);
            }

            writer.Close();
        }


        /// <summary>
        /// Lädt das TurboDataSet aus einer Datei im äsrPA3 Format.
        /// </summary>
        /// <param name="a_strFilename">Dateiname.</param>
        public void readBinary(String a_strFilename)
        {
            readBinary(provider.openStreamForReading(a_strFilename));
        }


        /// <summary>
        /// Erzeugt das TurboDataSet aus einem Stream, der entsprechend dem äsrPA3 Format aufgebaut ist.
        /// </summary>
        /// <param name="a_Stream">Stream für den Lesezugriff auf das TurboDataSet im äsrPA3/XML-Format.</param>
        public void readBinary(Stream a_Stream)
        {
            readBinary(a_Stream, true);
        }


        /// <summary>
        /// Erzeugt das TurboDataSet aus einem Stream, der entsprechend dem äsrPA3 Format aufgebaut ist.
        /// </summary>
        /// <param name="a_Stream">Stream für den Lesezugriff auf das TurboDataSet im äsrPA3/XML-Format.</param>
        /// <param name="a_bUseDelayLoad">Tabellendaten nachladen?</param>
        public void readBinary(Stream a_Stream, bool a_bUseDelayLoad)
        {
            m_TableReadPos = new Dictionary<CTurboDataTable, int>();
            m_tables = new SortedList<String, CTurboDataTable>();
            if (m_tempFileStream != null)
                m_tempFileStream.Close();

            m_tempFileStream = a_Stream;
            MyBinaryReader reader = new MyBinaryReader(m_tempFileStream, false);


            if (0xFFF3F2F1u != reader.ReadUInt32())
            {
                reader.Close();
                m_tempFileStream.Close();
                m_tempFileStream = null;
                throw new FileLoadException("Invalid binary file format.");
            }


            m_strName = reader.ReadString();

            int nTablesCount = reader.ReadInt32();

            for (int i = 0; i < nTablesCount; i++)
            {
                CTurboDataTable newTable = new CTurboDataTable();
                newTable.nameInternal = reader.ReadString();

                int nColumns = reader.ReadInt32();
                if (nColumns < 0)
                    throw invalidBinaryFormat(reader);

                for (int j = 0; j < nColumns; j++)
                {
                    String strColName = reader.ReadString();
                    newTable.addColumn(strColName);
                }

                int nRows = reader.ReadInt32();
                int nSortIndex = reader.ReadInt32();
                newTable.numericSort = reader.ReadBoolean();

                int nReadPos = reader.ReadInt32();
                m_TableReadPos.Add(newTable, nReadPos);

                int nLength = reader.ReadInt32();

                // Jeder Eintrag belegt mindestens ein Byte (Längenpräfix).
                if (nRows < 0 || nReadPos < 0 || nLength < 0 ||
                    (long)nRows * nColumns > nLength)
                    throw invalidBinaryFormat(reader);

                if (nLength >= provider.delayLoadCacheSizeLimit &&
                    a_bUseDelayLoad == true)
                {
                    if ((long)nReadPos + nLength > m_tempFileStream.Length)
                        throw invalidBinaryFormat(reader);

                    newTable.setDelayLoad(this);
                    newTable.addEmptyRows(nRows);

                    reader.Close();
                    m_tempFileStream.Seek(nLength + nReadPos, SeekOrigin.Begin);
                    reader = new MyBinaryReader(m_tempFileStream, false);
                }
                else
                {
                    for (int j = 0; j < nRows; j++)
                    {
                        String[] arrValues = new String[nColumns];
                        for (int k = 0; k < nColumns; k++)
                        {
                            arrValues[k] = reader.ReadString();
                            nReadPos += stringLen(arrValues[k]);
                        }

                        newTable.addRow(arrValues);
                    }
                }

                m_tables.Add(newTable.name, newTable);


                newTable.sortIndex = nSortIndex;
            }

            reader.Close();

            if (!a_bUseDelayLoad)
                m_tempFileStream = null;
        }


        /// <summary>
        /// Ändert den Namen der Tabelle im TurboDataSet.
        /// </summary>
        /// <param name="a_table">Zu ändernde Tabelle.</param>
        /// <param name="a_strNewName">Neuer Tabellenname.</param>
        public void changeTableName(CTurboDataTable a_table, String a_strNewName)
        {
            removeTable(a_table.name);
            int nTableReadPos = -1;
            if (m_TableReadPos != null &&
                m_TableReadPos.ContainsKey(a_table))
            {
                nTableReadPos = m_TableReadPos[a_table];
                m_TableReadPos.Remove(a_table);
            }

            a_table.nameInternal = a_strNewName;

            addTable(a_table);
            if (nTableReadPos >= 0)
                m_TableReadPos.Add(a_table, nTableReadPos);
        }


        /// <summary>
        /// Liest ein TurboDataSet von einer Datei im JSON-, Binär- oder XML-Format ein.
        /// </summary>
        /// <param name="a_strFilename"></param>
        public void readFile(String a_strFilename)
        {
            if (Path.GetExtension(a_strFilename).ToLowerInvariant() == ".json")
            {
                readJSON(a_strFilename);
                return;
            }

            if (Path.GetExtension(a_strFilename).ToLowerInvariant() == ".dat")
            {
                readBinary(a_strFilename);
                return;
            }

            if (Path.GetExtension(a_strFilename).ToLowerInvariant() == ".bin")
            {
                readBinary(a_strFilename);
                return;
            }

            readXml(a_strFilename);
        }


        /// <summary>
        /// Lädt das TurboDataSet aus einer Datei im äsrJDat Format.
        /// </summary>
        /// <param name="a_strFilename">Dateiname.</param>
        public void readJSON(String a_strFilename)
        {
            using (var stream = provider.openStreamForReading(a_strFilename))
            {
                readJSON(stream);
            }
        }


        /// <summary>
        /// Lädt das TurboDataSet aus einem Stream im äsrJDat Format.
        /// </summary>
        /// <param name="a_stream">Stream.</param>
        /// <param name="a_bLeaveOpen">Stream nach dem Lesen offen lassen?</param>
        public void readJSON(Stream a_stream, bool a_bLeaveOpen = false)
        {
            using (StreamReader reader = new StreamReader(a_stream, Encoding.UTF8, false, 4096, a_bLeaveOpen))
            {

                readJSON(reader);
            }
        }


        /// <summary>
        /// Lädt das TurboDataSet aus einem Stream im äsrJDat Format.
        /// </summary>
        /// <param name="a_textReader">Textleser.</param>
        public void readJSON(TextReader a_textReader)
        {
            JsonTextReader r = new JsonTextReader(a_textReader);
            JObject json = (JObject)JToken.ReadFrom(r);
            parseJson(json);
        }


        /// <summary>
        /// Lädt das TurboDataSet aus einer Datei im äsrJDat Format.
        /// </summary>
        /// <param name="a_strJSON">Im äsrJDat Format aufgebauter JSON String.</param>
        public void parseJSON(String a_strJSON)
        {
            JObject json = JObject.Parse(a_strJSON);
            parseJson(json);
        }


        /// <summary>
        /// Schreibt das TurboDataSet als äsrJDat in eine Datei.
        /// </summary>
        /// <param name="a_strFilename">Dateiname.</param>
        public void writeJSON(String a_strFilename)
        {
            using (var stream = provider.openStreamForWriting(a_strFilename))
            {
                writeJSON(stream);
            }
        }


        /// <summary>
        /// Schreibt das TurboDataSet als äsrJDat in einen Stream.
        /// </summary>
        /// <param name="a_stream">Stream.</param>
        /// <param name="a_bLeaveOpen">Stream nach dem Schreiben offen lassen?</param>
        public void writeJSON(Stream a_stream, bool a_bLeaveOpen = false)
        {
            using (var writer = new StreamWriter(a_stream, Encoding.UTF8, 4096, a_bLeaveOpen))
            {
                writeJSON(writer);
            }
        }


        /// <summary>
        /// Schreibt das TurboDataSet als äsrJDat in einen Textschreiber.
        /// </summary>
        /// <param name="a_textWriter">Textschreiber</param>
        public void writeJSON(TextWriter a_textWriter)
        {
            JObject json = createJson();
            JsonTextWriter writer = new JsonTextWriter(a_textWriter);
            writer.Formatting = Newtonsoft.Json.Formatting.Indented;
            json.WriteTo(writer);
        }


        /// <summary>
        /// Erstellt einen JSON String in der Zeichenkette.
        /// </summary>
        /// <returns>String im äsrJDat Format.</returns>
        public String createJSONString()
        {
            JObject json = createJson();
            return json.ToString();
        }


        /// <summary>
        /// Gibt das TurboDataSet auf die Konsole aus.
        /// </summary>

        public void printToConsole()
        {
            if (!String.IsNullOrEmpty(name))
                Console.WriteLine(name);

            foreach (CTurboDataTable table in m_tables.Values)
            {
                table.printToConsole();
                Console.WriteLine();
            }
        }


        #region Internal methods


        /// <summary>
        /// Delay Loading für eine Tabelle durchführen.
        /// </summary>
        /// <param name="a_table">Zu ladende Tabelle.</param>
        /// <param name="a_nRowCount">Anzahl der Zeilen.</param>
        /// <param name="a_nColumnCount">Anzahl der Spalten.</param>
        internal void loadTable(CTurboDataTable a_table, int a_nRowCount, int a_nColumnCount)
        {
            int nSortIndex = a_table.sortIndex;

            int nPos = m_TableReadPos[a_table];
            m_tempFileStream.Seek(nPos, SeekOrigin.Begin);
            MyBinaryReader reader = new MyBinaryReader(m_tempFileStream, false);

            for (int j = 0; j < a_nRowCount; j++)
            {
                String[] arrValues = new String[a_nColumnCount];
                for (int k = 0; k < a_nColumnCount; k++)
                {
                    arrValues[k] = reader.ReadString();
                    nPos += stringLen(arrValues[k]);
                }

                a_table.addRow(arrValues);
            }

            reader.Close();
            a_table.sortIndex = nSortIndex;
        }


        #endregion


        #region Private methods


        private FileLoadException invalidBinaryFormat(MyBinaryReader a_reader)
        {
            a_reader.Close();
            if (m_tempFileStream != null)
            {
                m_tempFileStream.Close();
                m_tempFileStream = null;
            }
            return new FileLoadException("Invalid binary file format.");
        }


        private void parseJson(JObject json)
        {
            m_tables = new SortedList<string, CTurboDataTable>();
            m_TableReadPos = null;
            m_tempFileStream = null;

            if (json["Name"] != null)
                name = (String)json["Name"];

            foreach (JToken c in json.Children())
            {
                JProperty cProp = (JProperty)c;

                CTurboDataTable table = new CTurboDataTable(cProp.Name);

                if (cProp.Value.Type == JTokenType.Array)
                {
                    // Viele Elemente:
                    foreach (JObject o in cProp.Value.Values<JObject>())
                    {
                        // Alle Werte sind null? Dann entsprechende Spalten in die Tabelle aufnehmen und weiter
                        if (allJsonValuesTypesNull(o.Values()))
                        {
                            foreach (JProperty prop in o.Values<JProperty>())
                                table.addColumn(prop.Name);

                            continue; // Ohne Daten ergänzen zu können, da nur Null
                        }

                        // Ansonsten neue Entry
                        table.addRow();

                        foreach (JProperty prop in o.Values<JProperty>())
                        {
                            if (!table.containsColumn(prop.Name))
                                table.addColumn(prop.Name);

                            table.setItem(prop.Name, table.rowCount - 1, (String)prop.Value);
                        }
                    }
                }
                else if (cProp.Value.Type == JTokenType.Object)
                {
                    table.addRow();
                    // Einzelelement:
                    foreach (JProperty prop in cProp.Value.Values<JProperty>())
                    {
                        table.addColumn(prop.Name);
                        table.setItem(prop.Name, 0, prop.Value.ToString());
                    }
                }
                else
                    continue;

                addTable(table);
            }
        }


        private JObject createJson()
        {
            JObject json = new JObject();

            if (!String.IsNullOrEmpty(name))
                json.Add(new JProperty("Name", name));

            foreach (CTurboDataTable table in tables)
            {
                Type[] columtypes = getColumnTypes(table);

                if (table.rowCount == 1)
                {
                    JObject obj = new JObject();
                    foreach (String strColumn in table.columns)
                    {
                        if (String.IsNullOrEmpty(strColumn))
                            continue;

                        // Also Tabellenspalte

                        String strVal = table.getItem(strColumn, 0);

                        obj.Add(new JProperty(strColumn, getValueObject(strVal, columtypes[table.indexOfColumn(strColumn)])));
                    }
                    json.Add(table.name, obj);
                }
                else
                {
                    // ansonsten Array
                    JArray arr = new JArray();

                    if (table.rowCount == 0)
                    {
                        JObject obj = new JObject();
                        foreach (String strColumn in table.columns)
                        {
                            if (String.IsNullOrEmpty(strColumn))
                                continue;

                            obj.Add(new JProperty(strColumn, null));
                        }
                        arr.Add(obj);
                    }
                    else
                    {
                        for (int i = 0; i < table.rowCount; i++)
                        {
                            JObject obj = new JObject();
                            foreach (String strColumn in table.columns)
                            {
                                if (String.IsNullOrEmpty(strColumn))
                                    continue;

                                // Also Spalte ansich:

                                String strVal = table.getItem(strColumn, i);

                                if (String.IsNullOrEmpty(strVal) && !(i == 0 && table.isEmptryColumn(table.indexOfColumn(strColumn))))
                                    continue; // Keine leeren Werte hinzufügen

                                obj.Add(new JProperty(strColumn, getValueObject(strVal, columtypes[table.indexOfColumn(strColumn)])));
                            }
                            arr.Add(obj);
                        }
                    }
                    json.Add(table.name, arr);
                }

            }

            return json;
        }


        private static Type[] getColumnTypes(CTurboDataTable a_table)
        {
            Type[] objArr = new Type[a_table.columnCount];

            for (int i = 0; i < objArr.Length; i++)
            {
                if (a_table.isColumnOfIntegerType(i))
                    objArr[i] = typeof(int);
                else if (a_table.isColumnOfNumber(i))
                    objArr[i] = typeof(double);
                else if (a_table.isColumnOfBool(i))
                    objArr[i] = typeof(bool);
                else
                    objArr[i] = typeof(String);
            }

            return objArr;
        }


        private static Object getValueObject(String a_strValue, Type a_targetType)
        {
            if (a_targetType == typeof(int))
                return Int32.Parse(a_strValue);
            else if (a_targetType == typeof(double))
                return Double.Parse(a_strValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
            else if (a_targetType == typeof(bool))
                return Boolean.Parse(a_strValue);

            return a_strValue;
        }


        private bool allJsonValuesTypesNull(IEnumerable<JToken> a_values)
        {
            foreach (JToken token in a_values)
            {
                if (token.Type != JTokenType.Null)
                    return false;
            }
            return true;
        }


        /// <summary>
        /// Länge eines Strings ausrechnen, der im äsrPA3 Format geschrieben wird.
        /// </summary>
        /// <param name="a_str"></param>
        /// <returns></returns>
        private int stringLen(String a_str)
        {
            int nLen = Encoding.UTF8.GetByteCount(a_str);

            // Der BinaryWriter stellt dem String seine Byte-Länge als 7-Bit-kodierten
            // Präfix voran, dessen Größe von der Länge abhängt.
            int nPrefixLen = 1;

            if (nLen > 127)
                ++nPrefixLen;

            if (nLen >= 16384)
                ++nPrefixLen;

            // Längenangabe + Länge + Zeichenkette
            return nLen + nPrefixLen;
        }


        StreamReader createStreamReader(Stream a_stream)
        {
            CSeekableInputStream sis = new CSeekableInputStream(a_stream);

            int c = sis.ReadByte();
            int d = sis.ReadByte();
            sis.Position = 0; // Streammarkierung nach überprüfung zurücksetzen.
            sis.stopSeeking();

            // Gepackt? (inkl Signatur und Entryname)
            if (c == 'P' && d == (int)'K') //0x50 0x4B 0x03 0x04
            {
                using (var zip = new ZipArchive(sis, ZipArchiveMode.Read))
                {
                    ZipArchiveEntry dataEntry = zip.GetEntry(COMPRESSED_ZIP_ENTRY_NAME);
                    var memory = new MemoryStream((int)dataEntry.Length);
                    using (Stream entry = dataEntry.Open())
                    {
                        entry.CopyTo(memory);
                    }
                    memory.Position = 0;

                    return new StreamReader(memory, Encoding.UTF8);
                }
            }
            else
            {
                // Keine Komprimierung.
                return new StreamReader(sis, Encoding.UTF8);
            }
        }


        private void generateDoc(XmlDocument a_doc)
        {
            // Columns zum Schluss sortieren, Sorting darf nicht gestört werden
            foreach (KeyValuePair<String, CTurboDataTable> item in m_tables)
            {
                CTurboDataTable table = item.Value;
                if (table.containsColumn("ID"))
                    table.sort(table.indexOfColumn("ID"));
            }


            // Falls kein Name gesetzt ist, einen generieren
            if (this.m_strName == "")
                this.m_strName = "Saved_" + DateTime.Now.ToString("r");

            // Rootelement erzeugen
            String strRootName = XmlConvert.EncodeLocalName(this.m_strName);

            XmlElement rootNode = a_doc.CreateElement(strRootName);
            a_doc.AppendChild(rootNode);

            // Encoding hinzufügen
            a_doc.PrependChild(a_doc.CreateXmlDeclaration("1.0", "UTF-8", null));

            // Alle Tabellen durchgehen
            foreach (KeyValuePair<String, CTurboDataTable> item in m_tables)
            {
                CTurboDataTable table = item.Value;

                // Falls keine Zeile vohanden muss der leere Rootentry überhaupt erzeugt werden.
                if (table.getRowCount() == 0)
                {
                    XmlElement newRow = a_doc.CreateElement(XmlConvert.EncodeLocalName(table.name));
                    rootNode.AppendChild(newRow);
                }

                // Alle Zeilen erzeugen, sowie alle Spalten erzeugen
                for (int i = 0; i < table.getRowCount(); i++)
                {
                    // Erstmal Zeile, sprich Rootentry von XML
                    XmlElement newRow = a_doc.CreateElement(XmlConvert.EncodeLocalName(table.name));
                    rootNode.AppendChild(newRow);

                    for (int j = 0; j < table.getColumnCount(); j++)
                    {
                        String strColName = table.getColumnName(j);

                        if (strColName == null || strColName == "")
                            continue;

                        String strItem = table.getItem(j, i);
                        if (i > 0 && strItem == "")
                        {
                            // Sonst will man bei Leereinträgen die ganze Tabellenstruktur sehen.
                            // Beispiel Parameterdefinitionen bei Funktionen/Optionen
                            if (j != 0)
                                continue;

                            bool allRowValuesEmpty = true;
                            for (int n = 0; n < table.getColumnCount(); n++)
                            {
                                String strVal = table.getItem(n, i);
                                if (strVal != null && strVal != "")
                                {
                                    allRowValuesEmpty = false;
                                    break;
                                }
                            }

                            // Manche Einträge haben ja nicht den gleichen Print-Index
                            // Also Leereintrag nur überspringen wenn alle Values nicht belegt sind
                            if (!allRowValuesEmpty)
                                continue;
                        }

                        // Jetzt alle Spalten
                        if (strItem == "")
                        {
                            XmlElement newElement = a_doc.CreateElement(XmlConvert.EncodeLocalName(strColName));
                            newRow.AppendChild(newElement);
                        }
                        else
                        {
                            XmlElement newElement = a_doc.CreateElement(XmlConvert.EncodeLocalName(strColName));
                            newElement.InnerText = strItem;
                            newRow.AppendChild(newElement);
                        }
                    }
                }
            }

            if (m_tempFileStream != null)
            {
                m_tempFileStream.Close();
                m_tempFileStream = null;
            }
        }


        private static String decodeXMLName(String a_strCode)
        {
            if (a_strCode.IndexOf("_x", StringComparison.Ordinal) < 0)
                return a_strCode;

            m_sb.Value.Length = 0;
            m_sb.Value.Capacity = a_strCode.Length;

            int nPos = 0;
            while (nPos < a_strCode.Length)
            {
                int nStartPosOfMaskChar1 = a_strCode.IndexOf("_x", nPos, StringComparison.Ordinal);
                if (nStartPosOfMaskChar1 < 0)
                {
                    // Sonst Suffix übernehmen:	
                    m_sb.Value.Append(a_strCode.Substring(nPos));
                    break;
                }
                else
                {
                    // Zu wenig Restzeichen?
                    if (a_strCode.Length - nStartPosOfMaskChar1 < 7)
                    {
                        m_sb.Value.Append(a_strCode.Substring(nPos, nStartPosOfMaskChar1 - nPos + 1));
                        nPos += nStartPosOfMaskChar1 - nPos + 1;
                        continue;
                    }

                    // Codezeichen müssen in 0x1234 Form auftreten
                    if (a_strCode[nStartPosOfMaskChar1 + 6] != '_')
                    {
                        m_sb.Value.Append(a_strCode.Substring(nPos, nStartPosOfMaskChar1 - nPos + 1));
                        nPos += nStartPosOfMaskChar1 - nPos + 1;
                        continue;
                    }

                    // In der Mitte vier Hex code Zeile finden
                    int nEncodedChar = 0;
                    try
                    {
                        nEncodedChar = Convert.ToInt16(a_strCode.Substring(nStartPosOfMaskChar1 + 2, 4), 16);
                    }
                    catch
                    {
                        m_sb.Value.Append(a_strCode.Substring(nPos, nStartPosOfMaskChar1 - nPos + 1));
                        nPos += nStartPosOfMaskChar1 - nPos + 1;
                        continue;
                    }


                    // Prefix
                    m_sb.Value.Append(a_strCode.Substring(nPos, nStartPosOfMaskChar1 - nPos));
                    char cDecCode = Convert.ToChar(nEncodedChar);
                    nPos = nStartPosOfMaskChar1 - nPos + 7 + nPos;

                    m_sb.Value.Append(cDecCode);
                }
            }

            return m_sb.Value.ToString();
        }


        private void parseDoc(TextReader a_Reader)
        {
            m_tables = new SortedList<String, CTurboDataTable>();
            String[] arrRow = null;

            CTurboDataTable DataSet = null;

            int currentColumn = 0;

            // Xml-Deklaration ignorieren
            char c;
            do
            {
                int n = a_Reader.Read();
                if (n < 0)
                    throw new Exception("XML wurde nicht erkannt.");
                c = (char)n;
            } while (c != '>');


            CBufferedReader reader = new CBufferedReader(a_Reader);

            int nStart = 0;
            int depth = 0;
            int columnValueStart = 0;
            bool bReady = false;

            while (!bReady)
            {
                // Jetzt Tag suchen, dessen Name mit <...> 
                int nStartIndex = reader.IndexOf('<', nStart);
                if (nStartIndex < 0)
                    break;

                int nEndIndex = reader.IndexOf('>', nStartIndex);
                String strNode = reader.Substring(nStartIndex + 1, nEndIndex - nStartIndex - 1);

                #region Endknoten?

                if (strNode[0] == '/')
                {
                    // Endknoten
                    depth--;

                    switch (depth)
                    {
                        case 2:
                            String strColName = decodeXMLName(strNode.Substring(1));
                            String columnValue = reader.Substring(columnValueStart, nStartIndex - columnValueStart);
                            reader.invalid(nStartIndex);

                            if (DataSet.containsColumn(strColName))
                                currentColumn = DataSet.indexOfColumn(strColName);
                            else
                            {
                                currentColumn = DataSet.getColumnCount();
                                DataSet.addColumn(strColName);

                                String[] arrOld = arrRow;
                                arrRow = new String[arrRow.Length + 1];
                                arrOld.CopyTo(arrRow, 0);
                                if (columnValue == "\r\n    ")
                                    columnValue = "";
                            }

                            arrRow[currentColumn] = decodeXMLString(columnValue);
                            break;

                        case 1:
                            for (int i = 0; i < arrRow.Length; i++)
                            {
                                if (arrRow[i] == null)
                                    arrRow[i] = "";
                            }
                            DataSet.addRow(arrRow);
                            break;

                        case 0:
                            bReady = true;
                            break;
                    }
                }

                #endregion

                else
                #region Einzelknoten?
                if (strNode[strNode.Length - 1] == '/')
                {
                    // Einzelknoten
                    switch (depth)
                    {
                        case 0:
                            m_strName = decodeXMLName(strNode.Substring(0, strNode.Length - 1).Trim());
                            break;

                        case 1:
                            String strTableName = decodeXMLName(decodeXMLName(strNode.Substring(0, strNode.Length - 1).Trim()));
                            if (m_tables.ContainsKey(strTableName))
                                DataSet = m_tables[strTableName];
                            else
                            {
                                DataSet = new CTurboDataTable();
                                DataSet.nameInternal = strTableName;
                                m_tables.Add(strTableName, DataSet);
                            }
                            break;

                        case 2:
                            String colName = decodeXMLName(strNode.Substring(0, strNode.Length - 1).Trim());
                            if (DataSet.containsColumn(colName))
                                currentColumn = DataSet.indexOfColumn(colName);
                            else
                            {
                                currentColumn = DataSet.getColumnCount();
                                DataSet.addColumn(colName);

                                String[] arrOld = arrRow;
                                arrRow = new String[arrRow.Length + 1];
                                arrOld.CopyTo(arrRow, 0);
                            }

                            arrRow[currentColumn] = "";
                            break;
                    }
                }

                #endregion

                else
                #region Anfangsknoten?

                {
                    // Anfangsknoten
                    switch (depth)
                    {
                        case 1:
                            String strTableName = decodeXMLName(decodeXMLName(strNode));
                            if (m_tables.ContainsKey(strTableName))
                            {
                                DataSet = m_tables[strTableName];
                            }
                            else
                            {
                                DataSet = new CTurboDataTable();
                                DataSet.nameInternal = strTableName;
                                m_tables.Add(strTableName, DataSet);
                            }
                            arrRow = new String[DataSet.getColumnCount()];
                            break;

                        case 0:
                            m_strName = decodeXMLName(strNode);
                            break;

                        case 2:
                            // Spaltenname ist schon anderer Falls ermittelt. Also nix tun.
                            break;
                    }

                    depth++;
                    columnValueStart = nEndIndex + 1;
                }

                #endregion

                nStart = nEndIndex + 1;
            } // while Ende

            if (depth != 0)
            {
                throw new Exception("Verschachtelungfehler. Nicht alle Tags wurden geschlossen!");
            }

            // XML-Lesen schließen
            a_Reader.Close();

            // Sortierung durchführen
            foreach (KeyValuePair<String, CTurboDataTable> item in this.m_tables)
            {
                CTurboDataTable table = item.Value;
                // Columns zum Schluss sortieren, Sorting darf nicht gestört werden
                if (table.containsColumn("ID"))
                    table.sort(table.indexOfColumn("ID"));
            }
        }


        #endregion


        #region Properties
        /// <summary>
        /// Gibt die Anzahl der Tabellen zurück.
        /// </summary>
        public int tableCount
        {
            get { return getTableCount(); }
        }


        /// <summary>
        /// Gibt die Tabellen auf der TurboDataSet zurück.
        /// </summary>
        public IEnumerable<CTurboDataTable> tables
        {
            get { return m_tables.Values; }
        }
        #endregion


        #region Encoding helpers


        /// <summary>
        /// Dekodiert XML-Entitäten in einem Feldwert.
        /// </summary>
        /// <param name="a_strXMLString">Zu dekodierender XML Feldwert.</param>
        /// <returns>Dekodierter Feldwert.</returns>
        private String decodeXMLString(String a_strXMLString)
        {
            if (a_strXMLString.IndexOf('&') < 0)
                return a_strXMLString;

            int nPos = 0;
            String strRes = "";
            while (nPos < a_strXMLString.Length)
            {
                int pos = a_strXMLString.IndexOf('&', nPos);
                if (pos < 0)
                {
                    strRes += a_strXMLString.Substring(nPos);
                    break;
                }
                else
                {
                    strRes += a_strXMLString.Substring(nPos, pos - nPos);
                    int pos2 = a_strXMLString.IndexOf(';', pos);
                    String strEncoding = a_strXMLString.Substring(pos, pos2 - pos);

                    if (strEncoding == "&amp")
                        strRes += "&";
                    else if (strEncoding == "&lt")
                        strRes += "<";
                    else if (strEncoding == "&gt")
                        strRes += ">";
                    else if (strEncoding == "&quot")
                        strRes += "\"";
                    else if (strEncoding == "&apos")
                        strRes += "'";
                    else if (strEncoding.StartsWith("&#x", StringComparison.Ordinal))
                        strRes += Char.ConvertFromUtf32(Convert.ToInt32(strEncoding.Substring(3), 16));
                    else if (strEncoding.StartsWith("&#", StringComparison.Ordinal))
                        strRes += Char.ConvertFromUtf32(Int32.Parse(strEncoding.Substring(2), System.Globalization.CultureInfo.InvariantCulture));
                    else
                        strRes += strEncoding + ";";

                    nPos = pos2 + 1;
                    continue;
                }
            }

            return strRes;
        }
        #endregion



        #region CUpperCaseUTF8Encoding


        class CUpperCaseUTF8Encoding : UTF8Encoding
        {
            public CUpperCaseUTF8Encoding()
                : base(true)
            {

            }


            public override string WebName
            {
                get
                {
                    return base.WebName.ToUpper();
                }
            }
        }
        #endregion
    }// ende Klasse CTurboDataSet



}
