/*
 * Finds devices over UDP by sending the 16-byte request to port 52111 and recording the sender IP
 * of each datagram that exactly equals the 16-byte response. In broadcast mode, the default, each
 * unicast address of every up IPv4-capable Ethernet or Wi-Fi interface gets its own socket, bound
 * to that address on port 52111. Any other detectionAddress is asked once from a socket on any
 * local address and a free port. Results are collected in a set, so a device seen on several
 * interfaces appears once, and the list is replaced after each run. detectionAddress is static and
 * affects every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace IXRIRIO.SSP
{
    public class CSSP_UDPDetection
    {
        private static readonly byte[] DETECTION_REQUEST_GUID = new byte[] { 0xe2, 0xeb, 0xe1, 0x82, 0x04, 0x74, 0x4e, 0x78, 0xa7, 0xa2, 0x80, 0x28, 0x00, 0xc8, 0xb6, 0x66 };
        private static readonly byte[] DETECTION_RESPONSE_GUID = new byte[] { 0xe2, 0xeb, 0xe1, 0x82, 0x04, 0x74, 0x4e, 0x78, 0xa7, 0xa2, 0x80, 0x28, 0x00, 0xc8, 0xb6, 0x67 };



        /// <summary>
        /// Replaced, not cleared, on each detectDevices call, so a list a caller already holds
        /// keeps its old contents.
        /// </summary>
        private List<IPAddress> m_detectedDeviceList = new List<IPAddress>();

        /// <summary>
        /// Where the detection request goes. Broadcast (the default) asks on every NIC that is up;
        /// any other address (tests: 127.0.0.1) is asked directly, from a free local port.
        /// </summary>
        public static IPAddress detectionAddress { get; set; } = IPAddress.Broadcast;

        public void detectDevices()
        {
            var found = new HashSet<IPAddress>();
            // The direct path passes a null interface, which scanInterfaceAddress never uses, and
            // binds to IPAddress.Any.
            if (!detectionAddress.Equals(IPAddress.Broadcast))
            {
                scanInterfaceAddress(found, null, IPAddress.Any);
                this.m_detectedDeviceList = found.ToList();
                return;
            }

            // Unlike the raw Ethernet detection, Wi-Fi interfaces are included here.
            foreach (var ni in NetworkInterface.GetAllNetworkInterfaces().Where(
                (nwi) => nwi.OperationalStatus == OperationalStatus.Up && nwi.Supports(NetworkInterfaceComponent.IPv4) &&
                (nwi.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                nwi.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT ||
                nwi.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet ||
                nwi.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)))
            {
                scanInterface(found, ni);
            }

            this.m_detectedDeviceList = found.ToList();
        }

        private static void scanInterface(HashSet<IPAddress> a_devices, NetworkInterface a_networkInterface)
        {
            // Only IPv6 link-local addresses are dropped, so other IPv6 addresses are tried too.
            // An address where bind or send throws yields no devices, because scanInterfaceAddress
            // swallows the exception.
            foreach (IPAddress addr in a_networkInterface.GetIPProperties().UnicastAddresses.Where((a) => !a.Address.IsIPv6LinkLocal).Select((p)=>p.Address ))
            {
                scanInterfaceAddress(a_devices, a_networkInterface, addr);
            }
        }

        private static void scanInterfaceAddress(HashSet<IPAddress> a_devices, NetworkInterface a_networkInterface, IPAddress a_address)
        {
            using (var udpClient = new UdpClient())
            {
                try
                {
                    // In broadcast mode the socket takes port 52111, where replies arrive. Port 0
                    // lets the system pick a free port, so a responder on the same host can own
                    // 52111.
                    udpClient.Client.Bind(new IPEndPoint(a_address, detectionAddress.Equals(IPAddress.Broadcast) ? 52111 : 0));
                    udpClient.Send(DETECTION_REQUEST_GUID, DETECTION_REQUEST_GUID.Length, new IPEndPoint(detectionAddress, 52111));

                    // The code waits once for 150 ms and then drains what has arrived. A reply
                    // that comes in after the queue is empty is not read.
                    Thread.Sleep(150);
                    while (true)
                    {
                        // Receive overwrites this with the sender's endpoint, so the initial
                        // address and port do not matter.
                        var destination = new IPEndPoint(IPAddress.Any, 52111);
                        // The loop stops as soon as the queue is empty, so Receive is only called
                        // when data is waiting and never blocks.
                        if (udpClient.Available == 0)
                        {
                            break;
                        }
                        var result = udpClient.Receive(ref destination);
                        // Unlike the Ethernet path, this needs an exact 16-byte length: a longer
                        // datagram that starts with the response bytes is ignored.
                        if (result.Length == CSSP_UDPDetection.DETECTION_RESPONSE_GUID.Length)
                        {
                            bool isSame = true;
                            for (int i = 0; i < CSSP_UDPDetection.DETECTION_RESPONSE_GUID.Length; i++)
                            {
                                if (result[i] != CSSP_UDPDetection.DETECTION_RESPONSE_GUID[i])
                                {
                                    isSame = false;
                                    break;
                                }
                            }

                            if (isSame)
                            {
                                // The HashSet removes duplicates when the same device answers from
                                // several local addresses.
                                a_devices.Add(destination.Address);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public IList<IPAddress> detectedDevices
        {
            get { return this.m_detectedDeviceList; }
        }
    }
}
