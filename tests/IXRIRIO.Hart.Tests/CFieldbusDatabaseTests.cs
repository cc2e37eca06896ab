using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.FoundationFieldbusCommunicationDatabase;
using IXRIRIO.ProfibusCommunicationDatabase;
using Xunit;

namespace IXRIRIO.Hart.Tests
{
    public class CFieldbusDatabaseTests
    {
        private static string file(string a_strName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, a_strName);
        }

        private static CCommunicationCommand<T, T> readCommand<T>(CCommunicationDatabaseManager<T, T> a_database, string a_strID)
            where T : IReadWriteCommand<T, T>, new()
        {
            return a_database.getReadCommands(new[] { a_strID }, TStructAnalyseQuality.exact, new List<CCommunicationCommand<T, T>>()).Single();
        }

        private static CCommunicationCommand<T, T> writeCommand<T>(CCommunicationDatabaseManager<T, T> a_database, string a_strID)
            where T : IReadWriteCommand<T, T>, new()
        {
            IList<string> readFirst;
            return a_database.getWriteCommands(new[] { a_strID }, out readFirst, new List<CCommunicationCommand<T, T>>()).Single();
        }

        [Fact]
        public void profibusParametersMapToSlotAndIndex()
        {
            CCommunicationDatabaseManager<CProfibusCommand, CProfibusCommand> database = new CCommunicationDatabaseManager<CProfibusCommand, CProfibusCommand>();
            database.loadXML(file("ProfibusTestDevice.xml"));
            CProfibusCommand read = readCommand(database, "VALVE_POSITION").readCommand;
            Assert.Equal(new[] { 1, 12 }, new int[] { read.slot, read.index });
            CProfibusCommand write = writeCommand(database, "SETPOINT").writeCommand;
            Assert.Equal(new[] { 2, 30 }, new int[] { write.slot, write.index });
        }

        [Fact]
        public void foundationFieldbusParametersMapToIndex()
        {
            CCommunicationDatabaseManager<CFoundationFieldbusCommand, CFoundationFieldbusCommand> database = new CCommunicationDatabaseManager<CFoundationFieldbusCommand, CFoundationFieldbusCommand>();
            database.loadXML(file("FoundationFieldbusTestDevice.xml"));
            Assert.Equal(1012, readCommand(database, "VALVE_POSITION").readCommand.index);
            Assert.Equal(1030, writeCommand(database, "SETPOINT").writeCommand.index);
        }

        [Fact]
        public void profibusAddressesSurviveTheBinaryDatabase()
        {
            string strBinary = Path.Combine(Path.GetTempPath(), "profibus-test.bin");
            CCommunicationDatabaseManager<CProfibusCommand, CProfibusCommand> database = new CCommunicationDatabaseManager<CProfibusCommand, CProfibusCommand>();
            database.loadXML(file("ProfibusTestDevice.xml"));
            database.saveBinary(strBinary);
            CCommunicationDatabaseManager<CProfibusCommand, CProfibusCommand> loaded = new CCommunicationDatabaseManager<CProfibusCommand, CProfibusCommand>();
            loaded.loadBinary(strBinary);
            CProfibusCommand read = readCommand(loaded, "VALVE_POSITION").readCommand;
            Assert.Equal(new[] { 1, 12 }, new int[] { read.slot, read.index });
        }
    }
}
