using System.Collections.Generic;
using System.Linq;
using HartDeviceStandIn;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreSCS;
using Xunit;

namespace IXRIRIO.Hart.Tests
{
    [Collection("hart")]
    public class CHartCoreScsTests
    {
        /// <summary>
        /// The HART front end's way: a client connection of the communication server asking for "HART", with the
        /// server's default platform provider (Linux here).
        /// </summary>
        [Fact]
        public void communicationServerGivesAHartModuleThatReadsTheIdentity()
        {
            using (CHartDeviceStandIn device = new CHartDeviceStandIn(CTestTools.EXPANDED_DEVICE_TYPE, CTestTools.DEVICE_ID))
            {
                device.startEmulator(27);
                IClientConnection connection = new CCoreSCS().createNewClientConnection();
                connection.setScmTypeName("HART");
                connection.connection = "EMULATOR27";
                connection.setCommunicationParameters(new SortedList<string, string> { { "databasefilename", CTestTools.databaseFile } });
                connection.connectToDevice();
                try
                {
                    CReadWriteParameter[] values = new[] { HART.CHART.COMMAND0_EXPANDED_DEVICE_TYPE_ID, HART.CHART.COMMAND0_DEVICE_ID }
                        .Select(id => new CReadWriteParameter { id = id }).ToArray();
                    connection.readGroupAsync("identity", values);
                    CTestTools.waitProcessed(values);
                    Assert.All(values, p => Assert.False(p.error.hasError, p.id + ": " + p.error));
                    Assert.Equal(new[] { "4660", "0A0B0C" }, values.Select(p => p.data).ToArray());
                }
                finally
                {
                    connection.disconnectFromDevice();
                }
            }
        }
    }
}
