using System;
using System.IO;
using System.Linq;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;
using Xunit;

namespace IXRIRIO.Common.Tests
{
    public class TurboDataSetTests : IDisposable
    {
        readonly string m_dir = Path.Combine(Path.GetTempPath(), "tds_" + Guid.NewGuid().ToString("N"));

        public TurboDataSetTests() => Directory.CreateDirectory(m_dir);

        public void Dispose() => Directory.Delete(m_dir, true);

        [Fact]
        public void DataSetWrittenToXmlIsReadBackWithTablesRowsAndAnEmptyCell()
        {
            var ds = new CTurboDataSet("Sample");
            var par = new CTurboDataTable("_PARAMETER");
            par.addColumn("ID");
            par.addColumn("Name");
            par.addColumn("Unit");
            par.addRow("10", "Travel", "%");
            par.addRow("2", "Setpoint", "");     // empty cell, not in the first row
            par.addRow("1", "Mode & <x>", "mA");
            ds.addTable(par);
            var stat = new CTurboDataTable("_STATIC");
            stat.addColumn("Type");
            stat.addColumn("Name");
            stat.addRow("NAME", "");              // empty cell in the first row
            ds.addTable(stat);

            string file = Path.Combine(m_dir, "sample.xml");
            ds.saveXml(file);
            Assert.StartsWith("<?xml version=\"1.0\"", File.ReadLines(file).First());
            Assert.True(CTurboDataSet.isFileInXMLFormat(file));

            CTurboDataSet back = CTurboDataSet.createFromFile(file);

            Assert.Equal("Sample", back.name);
            Assert.Equal(2, back.tableCount);
            CTurboDataTable p = back.getTable("_PARAMETER");
            Assert.Equal(new[] { "ID", "Name", "Unit" }, p.columns);
            // tables with an ID column come back sorted by it (numerically)
            Assert.Equal(new[] { "1", "2", "10" }, Enumerable.Range(0, p.rowCount).Select(i => p.getItem("ID", i)));
            Assert.Equal("Mode & <x>", p.getItem("Name", 0));
            Assert.Equal("", p.getItem("Unit", 1));
            Assert.Equal(1, p.findRowIndex("ID", "2"));
            CTurboDataTable s = back.getTable("_STATIC");
            Assert.Equal(1, s.rowCount);
            Assert.Equal(new[] { "NAME", "" }, s.getRow(0));
        }

        [Fact]
        public void FileWithoutDeclarationOnItsFirstLineIsNotTakenAsXml()
        {
            string file = Path.Combine(m_dir, "nodecl.xml");
            File.WriteAllText(file, "<Sample>\r\n  <_STATIC><Type>NAME</Type><Name>x</Name></_STATIC>\r\n</Sample>\r\n");

            Assert.False(CTurboDataSet.isFileInXMLFormat(file));
        }

        [Fact]
        public void BinaryFormatKeepsTablesAndSortState()
        {
            var ds = new CTurboDataSet("Bin");
            var t = new CTurboDataTable("_LANGUAGE");
            t.addColumn("ID");
            t.addColumn("eng");
            t.addRow("3", "three");
            t.addRow("1", "");
            t.sort("ID");
            ds.addTable(t);
            var ms = new MemoryStream();
            ds.writeBinary(ms);

            var back = new CTurboDataSet();
            back.readBinary(new MemoryStream(ms.ToArray()), false);

            CTurboDataTable b = back.getTable("_LANGUAGE");
            Assert.Equal("Bin", back.name);
            Assert.Equal(new[] { "1", "" }, b.getRow(0));
            Assert.Equal(new[] { "3", "three" }, b.getRow(1));
            Assert.Equal(0, b.sortIndex);
        }

        [Fact]
        public void QuoteApostropheAndNumericEntitiesInAFieldAreDecoded()
        {
            var ds = new CTurboDataSet();
            ds.readXml(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Sample>\r\n  <_STATIC><Type>NAME</Type><Name>&quot;A&quot; &apos;B&apos; &#67;&#x44; &amp;</Name></_STATIC>\r\n</Sample>\r\n")));

            Assert.Equal("\"A\" 'B' CD &", ds.getTable("_STATIC").getItem("Name", 0));
        }

        static CTurboDataTable table(string a_name, string[] a_columns, params string[] a_row)
        {
            var table = new CTurboDataTable(a_name);
            foreach (string column in a_columns)
                table.addColumn(column);
            table.addRow(a_row);
            return table;
        }

        [Fact]
        public void SchemaAcceptsAHexInt32CellWrittenWithItsPrefix()
        {
            var schema = new CTurboDataSet("Schema");
            schema.addTable(table("_Tables", new[] { "Name", "Required", "AllowUnknownColumns", "RowCount" }, "Items", "True", "False", "Unlimited"));
            schema.addTable(table("_Schema", new[] { "Name", "Value" }, "AllowUnknownTables", "False"));
            schema.addTable(table("TableItems", new[] { "ColumnName", "Required", "Unique", "Type", "PossibleValues" }, "ID", "True", "True", "Int32", ""));
            var data = new CTurboDataSet("Data");
            data.addTable(table("Items", new[] { "ID" }, "0x1A"));

            new CSchemaValidator(schema).validateDataSet(data);
        }

        [Fact]
        public void SeekFromTheCurrentPositionOfAForwardOnlyStreamStepsBack()
        {
            var packed = new MemoryStream();
            using (var zip = new System.IO.Compression.DeflateStream(packed, System.IO.Compression.CompressionMode.Compress, true))
                zip.Write(new byte[] { 1, 2, 3, 4, 5 }, 0, 5);
            packed.Position = 0;
            var forwardOnly = new System.IO.Compression.DeflateStream(packed, System.IO.Compression.CompressionMode.Decompress);
            var sis = (Stream)Activator.CreateInstance(typeof(CTurboDataSet).Assembly.GetType("IXRIRIO.TurboDataSet.CSeekableInputStream"), forwardOnly);

            Assert.Equal(new byte[] { 1, 2, 3, 4 }, new[] { sis.ReadByte(), sis.ReadByte(), sis.ReadByte(), sis.ReadByte() }.Select(b => (byte)b));
            Assert.Equal(2, sis.Seek(-2, SeekOrigin.Current));
            Assert.Equal(3, sis.ReadByte());
        }

        [Fact]
        public void TablesWithADifferentColumnAreNotIdentical()
        {
            var a = new CTurboDataTable("_STATIC");
            a.addColumn("Type");
            a.addColumn("Name");
            a.addRow("NAME", "x");
            var b = new CTurboDataTable("_STATIC");
            b.addColumn("Type");
            b.addColumn("Unit");
            b.addRow("NAME", "x");

            Assert.False(a.isIdenticalTo(b));
        }

        // the settings files of both file bases: a data set without their table is refused by load
        class CSettingsFile : CTurboDataSetFileBase<CSettingsFile>
        {
            public string value;

            protected override void load(CTurboDataSet a_turboDataSet)
            {
                value = readSettings(a_turboDataSet);
            }

            protected override void save(CTurboDataSet a_newTurboDataSet)
            {
                a_newTurboDataSet.addTable(settingsTable(value));
            }
        }

        class SettingsFile : TurboDataSetFileBase<SettingsFile>
        {
            public string Value;

            protected override void Load(CTurboDataSet a_turboDataSet)
            {
                Value = readSettings(a_turboDataSet);
            }

            protected override void Save(CTurboDataSet a_newTurboDataSet)
            {
                a_newTurboDataSet.addTable(settingsTable(Value));
            }
        }

        static string readSettings(CTurboDataSet a_turboDataSet)
        {
            CTurboDataTable table = a_turboDataSet.getTable("_SETTINGS");
            if (table == null)
                throw new InvalidDataException("not a settings file");
            return table.getItem("Value", 0);
        }

        static CTurboDataTable settingsTable(string a_value)
        {
            var table = new CTurboDataTable("_SETTINGS");
            table.addColumn("Value");
            table.addRow(a_value);
            return table;
        }

        [Fact]
        public void FailedLoadOfAnotherFileLeavesSaveOnTheLoadedFile()
        {
            string settings = Path.Combine(m_dir, "settings.xml");
            var ds = new CTurboDataSet("settings");
            ds.addTable(settingsTable("1"));
            ds.saveXml(settings);
            string other = Path.Combine(m_dir, "other.xml");
            var otherDs = new CTurboDataSet("other");
            var stat = new CTurboDataTable("_STATIC");
            stat.addColumn("Type");
            stat.addRow("NAME");
            otherDs.addTable(stat);
            otherDs.saveXml(other);

            CSettingsFile file = CSettingsFile.loadFromXml(settings);
            Assert.Throws<InvalidDataException>(() => file.load(other));
            file.value = "2";
            file.save();

            Assert.Equal(settings, file.fileName);
            Assert.Equal("2", CSettingsFile.loadFromXml(settings).value);
            Assert.NotNull(CTurboDataSet.createFromFile(other).getTable("_STATIC"));

            SettingsFile pascalFile = SettingsFile.LoadFromXml(settings);
            Assert.Throws<InvalidDataException>(() => pascalFile.Load(other));
            pascalFile.Value = "3";
            pascalFile.Save();

            Assert.Equal("3", SettingsFile.LoadFromXml(settings).Value);
            Assert.NotNull(CTurboDataSet.createFromFile(other).getTable("_STATIC"));
        }
    }
}
