using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TrovisCommonSIF.EventLogging;
using Xunit;

namespace IXRIRIO.Sif.Tests
{
    /// <summary>
    /// Event logging (077). Mono cannot load CEventLoggingSif itself (its field m_control is the WPF CEventLoggingControl),
    /// so its read planning (getCommunicationItems, which also drives the control) does not run here: the test reads the
    /// device's ring buffer with the read strings that planning gives for a wrapped ring (objects 3..7 then 0..2) and runs
    /// the rest of the data path the SIF uses: configuration, decoding with byte order, the ring buffer.
    /// </summary>
    [Collection("sif")]
    public class CEventLoggingTests
    {
        private const int RING_SIZE = 8;
        private const int TOTAL_COUNTER = 11;   // entries 0..10 written, entry k at ring position k % 8

        /// <summary>The configuration laid out as database 060's STRUCT_EVENTLOGGING_SIF_MAIN with the time and event fields.</summary>
        private static CEventLoggingConfiguration configuration()
        {
            return new CEventLoggingConfiguration(CSifParameter.list("EventLogTotal", "EventLogMarked", "50,All", "EventLoggingMainMaxRead", RING_SIZE,
                "Protokollierung", 3, "EventLogDeviceTime",
                "Time_ID", 0x1000, "INT32", "Time",
                "Event_ID", 0x2000, "WORD", "Text"));
        }

        /// <summary>Ring position p holds the newest entry k with k % 8 == p: time 1000 k (INT32), event 100 + k (WORD), Motorola.</summary>
        private static byte[] ring(int[] a_indexes)
        {
            int nObject = a_indexes[0], nFirst = a_indexes[1], nLast = a_indexes[2];
            if (nObject != 3)
                return new byte[0];
            var bytes = new List<byte>();
            for (int nID = nFirst; nID <= nLast; nID++)
            {
                int p = nID & 0xFFF;
                int k = p + RING_SIZE <= TOTAL_COUNTER - 1 ? p + RING_SIZE : p;
                bytes.AddRange(nID >= 0x2000
                    ? Enumerable.Reverse(BitConverter.GetBytes((ushort)(100 + k)))
                    : Enumerable.Reverse(BitConverter.GetBytes(1000 * k)));
            }
            return bytes.ToArray();
        }

        private static string read(IClientConnection a_connection, string a_strID)
        {
            var parameter = new CReadWriteParameter { id = a_strID };
            a_connection.readGroupAsync("eventlog", new[] { parameter });
            while (parameter.timeStamp == 0)
                Thread.Sleep(20);
            a_connection.clearGroup("eventlog");
            Assert.False(parameter.error.hasError, parameter.error.ToString());
            return parameter.data;
        }

        [Fact]
        public void eventLogRingIsReadFromTheDeviceAndDecoded()
        {
            string strDatabase = CSifTestTools.writeDeviceDatabase("EventLogDevice",
                CSifTestTools.parameter("EventLoggingObjectID", "MOTOROLA WORD"),
                CSifTestTools.parameter("EventLoggingFirstIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("EventLoggingLastIndex", "MOTOROLA WORD"),
                CSifTestTools.parameter("EventLoggingReadValues", "BYTE ARRAY"),
                CSifTestTools.writeCommand("EventLoggingObjectID", "68,1"),
                CSifTestTools.writeCommand("EventLoggingFirstIndex", "68,2"),
                CSifTestTools.writeCommand("EventLoggingLastIndex", "68,3"),
                CSifTestTools.readCommand("EventLoggingReadValues", "69,1"));

            using (var device = new CIndexedSspDevice("69,1", ring, "68,1", "68,2", "68,3"))
            {
                device.startEmulator(15);
                IClientConnection connection = CSifTestTools.connect(15, strDatabase);
                try
                {
                    CEventLoggingConfiguration config = configuration();
                    Assert.Equal(new[] { "Time_ID", "Event_ID" }, config.eventLoggingFields.Select(f => f.name));
                    var data = new CEventLoggingData(config.parameterCount, config.eventLoggingFields.Count);

                    // newest part of the ring first (positions 3..7 hold the older entries 3..7, 0..2 the newest 8..10)
                    foreach (CEventLoggingField field in config.eventLoggingFields)
                    {
                        foreach (var range in new[] { new[] { 3, 7 }, new[] { 0, 2 } })
                        {
                            string strRead = string.Format("$[Write:EventLoggingObjectID={0}]$$[Write:EventLoggingFirstIndex={1}]$$[Write:EventLoggingLastIndex={2}]$EventLoggingReadValues",
                                config.sifObjectID, field.startReadID + range[0], field.startReadID + range[1]);
                            var item = new TEventLoggingCommunicationItem(field, strRead, range[0], range[1]);
                            Assert.True(data.processAndSetData(item, read(connection, strRead), "Motorola"));
                        }
                    }

                    // from the newest entry (position 2) backwards around the ring
                    var items = data.getCompleteEventLoggingItems((TOTAL_COUNTER - 1) % RING_SIZE, RING_SIZE);
                    Assert.Equal(new[] { 10, 9, 8, 7, 6, 5, 4, 3 }.Select(k => (1000 * k).ToString()), items.Select(i => i["Time_ID"]));
                    Assert.Equal(new[] { 10, 9, 8, 7, 6, 5, 4, 3 }.Select(k => (100 + k).ToString()), items.Select(i => i["Event_ID"]));

                    // entries the device no longer holds end the list
                    data.deleteEventLoggingData(5, 6);
                    Assert.Equal(new[] { "10000", "9000", "8000", "7000" }, data.getCompleteEventLoggingItems(2, RING_SIZE).Select(i => i["Time_ID"]));
                }
                finally
                {
                    connection.disconnectFromDevice();
                }
            }
        }
    }
}
