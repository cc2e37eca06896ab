using System;
using System.Net;
using System.Net.Sockets;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.BasicSerialComm;
using Xunit;

namespace IXRIRIO.Communication.Tests
{
    [Collection("communication")]
    public class CEmulatorSerialConnectionTests
    {
        private const int EMULATOR_NUMBER = 41;

        private class CProtocol : ISerialProtocol
        {
            public void onMonitorTimeout() { }
            public void onNoiseData(byte[] a_nData) { }
            public void addLogLine(string a_strMessage, int a_nPriority) { }
            public string connection { get { return "EMULATOR" + EMULATOR_NUMBER; } }
            public int baud { get { return 1000000; } }
            public ParityType parity { get { return ParityType.NONE; } }
            public FlowControl flowControl { get { return FlowControl.FlowNone; } }
            public event EventHandler baudChanged { add { } remove { } }
            public CBaseLanguageResourceManager rm { get { return null; } }
        }

        /// <summary>
        /// Sends one block the way the emulator frames it: its length, then the bytes.
        /// </summary>
        private static void sendBlock(TcpClient a_client, params byte[] a_nData)
        {
            a_client.GetStream().Write(BitConverter.GetBytes(a_nData.Length), 0, 4);
            a_client.GetStream().Write(a_nData, 0, a_nData.Length);
        }

        [Fact]
        public void theBytesOfAFailedReceiveDoNotStartTheNextAnswer()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 54330 + EMULATOR_NUMBER);
            listener.Start();
            try
            {
                CEmulatorSerialConnection connection = new CEmulatorSerialConnection(new CProtocol());
                connection.openConnection();
                connection.setTimeout(300);

                // the first answer ends after three of the five bytes awaited
                connection.sendData(new byte[] { 1 });
                using (TcpClient device = listener.AcceptTcpClient())
                {
                    sendBlock(device, 1, 2, 3);
                    Assert.False(connection.receiveData(new byte[5], 5));
                }

                connection.sendData(new byte[] { 2 });
                using (TcpClient device = listener.AcceptTcpClient())
                {
                    sendBlock(device, 9, 8, 7, 6, 5);
                    byte[] answer = new byte[5];
                    Assert.True(connection.receiveData(answer, 5));
                    Assert.Equal(new byte[] { 9, 8, 7, 6, 5 }, answer);
                }
                connection.closeConnection();
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
