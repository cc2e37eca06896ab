using System;
using System.IO;
using System.Linq;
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
    }
}
