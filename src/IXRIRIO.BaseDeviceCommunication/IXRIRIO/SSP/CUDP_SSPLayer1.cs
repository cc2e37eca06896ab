/*
 * Carries SSP layer-1 commands over UDP, using a connection string of the form UDP:address[:port]
 * read from the owning CSSP object. A broadcast address opens one socket per IPv4 address of each
 * up Ethernet or Wi-Fi interface, each bound to that address and the port and connected to
 * broadcast. Any other address gets a single connected socket on a system-chosen local port.
 * executeCommand sends the command on every socket, reports timing and data to the CSSP monitor
 * callbacks, and reads a reply only when exactly one socket is open. open must run before
 * executeCommand; close disposes the sockets and sets the array to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace IXRIRIO.SSP
{
    internal class CUDP_SSPLayer1 : ISSPLayer1 
    {
        /// <summary>
        /// Used when the connection string has no third element.
        /// </summary>
        public const ushort DEFAULT_SSP_UDP_PORT = 52111;

        private CSSP m_ssp;

        /// <summary>
        /// Null before open and after close. It holds one socket for a unicast address, and any
        /// number, including zero, in broadcast mode.
        /// </summary>
        private UdpClient[] m_udpClients;

        public CUDP_SSPLayer1(CSSP a_ssp)
        {
            this.m_ssp = a_ssp;
        }

        #region ISSPLayer1 Members

        /// <summary>
        /// UDP sockets need no reopen after an error, so this is always false.
        /// </summary>
        public bool isReopenRequired
        {
            get { return false; }
        }


        /// <summary>
        /// Reopening when data is already waiting on the first socket discards stale datagrams, so
        /// the next receive does not pick up an old reply. Only the first socket is checked. The
        /// method always returns true.
        /// </summary>
        public bool clear()
        {
            if (this.m_udpClients != null)
            {
                if (this.m_udpClients.Length > 0 && this.m_udpClients[0].Available > 0)
                {
                    this.close();
                    this.open();
                }
            }

            return true;
        }

        public void open()
        {
            string[] elements = this.m_ssp.connection.Split(':');
            if (elements.Length < 2)
            {
                throw new Exception("Invalid Connection string.");
            }
            if (elements[0].ToUpperInvariant() != "UDP")
            {
                throw new Exception("Invalid Connection string.");
            }

            int port = DEFAULT_SSP_UDP_PORT;
            if (elements.Length > 2)
            {
                port = int.Parse(elements[2]);
            }

            var address = IPAddress.None;
            if (IPAddress.TryParse(elements[1], out address) && address.Equals(IPAddress.Broadcast))
            {
                var udpClients = new List<UdpClient>();
                foreach (var ni in NetworkInterface.GetAllNetworkInterfaces().Where(
                    (nwi) => nwi.OperationalStatus == OperationalStatus.Up && nwi.Supports(NetworkInterfaceComponent.IPv4) &&
                    (nwi.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                     nwi.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT ||
                     nwi.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet ||
                     nwi.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)))
                {
                    foreach (IPAddress addr in ni.GetIPProperties().UnicastAddresses.Where((a) => a.Address.AddressFamily == AddressFamily.InterNetwork).Select((i) => i.Address))
                    {
                        var client = new UdpClient();
                        client.Client.Bind(new IPEndPoint(addr, port));
                        // Connect sets the default destination, which lets executeCommand call
                        // Send without an endpoint.
                        client.Connect(address, port);
                        udpClients.Add(client);
                    }
                    
                }
                // If no interface matches, the array is empty and every command fails with an error.
                this.m_udpClients = udpClients.ToArray();
            }
            else
            {
                var client = new UdpClient();
                client.Connect(elements[1], port); // without Bind this will use a random local port
                this.m_udpClients = new UdpClient[1];
                this.m_udpClients[0] = client;
            }
        }

        public void close()
        {
            if (this.m_udpClients != null)
            {
                foreach (var client in this.m_udpClients)
                {
                    client.Dispose();
                }
                // Setting the array to null makes clear do nothing until the next open.
                this.m_udpClients = null;
            }
        }

        public ExecuteCommandResult executeCommand(ref byte[] a_Command, bool a_bNoResponse, int a_nTimeout, CommunicationDatabase.CCommunicationCommand<CommunicationDatabase.SSP.CSSPReadCommand, CommunicationDatabase.SSP.CSSPWriteCommand> a_commandForMonitoring)
        {
            // An empty array happens in broadcast mode when no interface matched.
            if (this.m_udpClients.Length == 0)
            {
                this.m_ssp.onMonitorError("No UDP socket is open.");
                return ExecuteCommandResult.Error;
            }
            // Timestamps are absolute microseconds and are passed to the monitor with the sent
            // bytes.
            long sendStart = PureBaseTools.CPerformanceCounter.getAbsoluteUS();
            try
            {
                foreach (var client in this.m_udpClients)
                {
                    // A SocketException on any socket stops the remaining sends, and the send is
                    // not reported to the monitor.
                    client.Send(a_Command, a_Command.Length);
                }
            }
            catch (SocketException ex)
            {
                this.m_ssp.onMonitorError(ex.Message);
                return ExecuteCommandResult.Error;
            }
            long sendEnd = PureBaseTools.CPerformanceCounter.getAbsoluteUS();
            this.m_ssp.onSendData(a_Command, sendStart, sendEnd, a_commandForMonitoring);

            if (a_bNoResponse)
            {
                return ExecuteCommandResult.NoAnswerExpected;
            }

            // With several sockets a reply cannot be tied to one of them, so the caller gets
            // NoAnswerExpected even though an answer was requested.
            if (this.m_udpClients.Length > 1)
            {
                return ExecuteCommandResult.NoAnswerExpected;
            }

            // Socket.ReceiveTimeout is in milliseconds, and 0 means wait without limit.
            this.m_udpClients[0].Client.ReceiveTimeout = a_nTimeout;
            var ep = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                // The reply replaces the caller's command buffer through ref. The sender's address
                // is not checked.
                a_Command = this.m_udpClients[0].Receive(ref ep);
                // The same timestamp is used for start and end, since only the moment Receive
                // finished is known.
                long receivedTime = PureBaseTools.CPerformanceCounter.getAbsoluteUS();
                this.m_ssp.onReceivedData(a_Command, receivedTime, receivedTime);
            }
            catch (SocketException ex)
            {

                // The code treats error code 10060 as the receive timeout and reports it as a
                // timeout; every other socket error goes to onMonitorError.
                if (ex.ErrorCode == 10060)
                {
                    this.m_ssp.onMonitorTimeout();
                }
                else
                {
                    this.m_ssp.onMonitorError(ex.Message);
                }
                return ExecuteCommandResult.Error;
            }

            return ExecuteCommandResult.Ok;
        }

        #endregion
    }
}
