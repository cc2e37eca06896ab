using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SbcSCS;
using IXRIRIO.SbcSCSClient;
using SspDeviceStandIn;
using Xunit;

namespace IXRIRIO.Communication.Tests
{
    [Collection("communication")]
    public class CRemoteAccessTests
    {
        private const int PORT = 56011;

        [Fact]
        public void clientRunsCommandsOnTheDeviceThroughTheServer()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(CTestTools.DEVICE_TYPE, 12345, 123))
            {
                device.startEmulator(5);
                CTCPServer server = new CTCPServer();
                server.rwPassword = "secret";
                server.startServer(PORT, true);
                try
                {
                    int nPasswordRequests = 0;
                    CTCPClientConnection client = new CTCPClientConnection();
                    client.requestPasswordEvent += (s, a) => { nPasswordRequests++; a.password = "secret"; };
                    client.connectToServer(new object[] { "127.0.0.1", PORT, PORT });
                    Assert.Equal(1, nPasswordRequests);

                    client.setScmTypeName("SSP");
                    client.connection = "EMULATOR5";
                    client.setCommunicationParameters(new SortedList<string, string> { { "devicetype", CTestTools.DEVICE_TYPE.ToString() } });
                    client.connectToDevice();

                    CReadWriteParameter firmware = new CReadWriteParameter { id = "$$DEVICE_FIRMWARE" };
                    client.readGroupAsync("group", new[] { firmware });
                    CTestTools.waitProcessed(new[] { firmware });
                    Assert.False(firmware.error.hasError, firmware.error.ToString());
                    Assert.Equal("123", firmware.data);
                    Assert.Equal(Environment.MachineName, client.getServerProperties().strComputerName);

                    client.disconnectFromDevice();
                    client.disconnectFromServer();
                }
                finally
                {
                    server.stopServer();
                    server.close();
                }
            }
        }

        [Fact]
        public void wrongPasswordIsRefused()
        {
            CTCPServer server = new CTCPServer();
            server.rwPassword = "secret";
            server.startServer(PORT + 1, true);
            try
            {
                CTCPClientConnection client = new CTCPClientConnection();
                client.requestPasswordEvent += (s, a) => a.password = "wrong";
                Assert.ThrowsAny<Exception>(() => client.connectToServer(new object[] { "127.0.0.1", PORT + 1, PORT + 1 }));
                Assert.False(client.isServerConnected);
            }
            finally
            {
                server.stopServer();
                server.close();
            }
        }
    }
}
