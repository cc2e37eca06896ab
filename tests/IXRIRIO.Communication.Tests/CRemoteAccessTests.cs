using System;
using System.Collections.Generic;
using System.Net.Sockets;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SbcSCS;
using IXRIRIO.SbcSCSClient;
using IXRIRIO.SdcCeTECGUI;
using CeTECDeviceStandIn;
using Microsoft.Win32;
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

        [Fact]
        public void closeStopsTheListening()
        {
            CTCPServer server = new CTCPServer();
            server.startServer(PORT + 2, true);
            CTCPClientConnection client = new CTCPClientConnection();
            client.connectToServer(new object[] { "127.0.0.1", PORT + 2, PORT + 2 });
            client.disconnectFromServer();

            server.close();

            using (TcpClient probe = new TcpClient())
                Assert.ThrowsAny<SocketException>(() => probe.Connect("127.0.0.1", PORT + 2));
        }
    
        private static void setUserValue(string a_strSection, string a_strName, string a_strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\IXRIRIO AG\\" + a_strSection))
                key.SetValue(a_strName, a_strValue);
        }

        /// <summary>
        /// The CeTEC plug-in, its server chosen as "tcpip", reaches the unit through the server program.
        /// </summary>
        [Fact]
        public void ceTecPlugInReadsAndWritesThroughTheServerProgram()
        {
            using (CCeTECDeviceStandIn device = new CCeTECDeviceStandIn())
            {
                device.addParameter("PHONE", "+49 69 000");
                device.startEmulator(50);
                CTCPServer server = CSbcSCSServerProgram.start(55100, null, null, true);
                try
                {
                    setUserValue("SdcBaseGUI", "ServerConnectionMethod", "tcpip");
                    setUserValue("SdcBaseGUI", "ServerAddress", "127.0.0.1");
                    setUserValue("SdcBaseGUI", "ServerPort", "55100");
                    setUserValue("SdcCeTECGUI", "Connection", "EMULATOR50");
                    using (CSdcCeTECGUI gui = new CSdcCeTECGUI())
                    {
                        gui.showServerDialog(false, null);
                        IRemoteClientConnection connection = gui.remoteClientConnection;
                        connection.connectToDevice();

                        CReadWriteParameter phone = new CReadWriteParameter { id = "PHONE" };
                        connection.readGroupAsync("read", new[] { phone });
                        CTestTools.waitProcessed(new[] { phone });
                        Assert.False(phone.error.hasError, phone.error.ToString());
                        Assert.Equal("+49 69 000", phone.data);

                        CReadWriteParameter write = new CReadWriteParameter { id = "PHONE", data = "+49 30 111" };
                        connection.writeGroupAsync("write", new[] { write });
                        CTestTools.waitProcessed(new[] { write });
                        Assert.False(write.error.hasError, write.error.ToString());
                        Assert.Equal("+49 30 111", device.getValue("PHONE"));
                        connection.disconnectFromDevice();
                    }
                }
                finally
                {
                    server.stopServer();
                    server.close();
                    // the plug-ins of later tests and runs take the server choice of a clean machine again
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\IXRIRIO AG\\SdcBaseGUI", true))
                        key.DeleteValue("ServerConnectionMethod", false);
                }
            }
        }
    }
}
