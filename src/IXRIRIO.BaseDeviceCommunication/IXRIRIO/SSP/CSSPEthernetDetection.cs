/*
 * Finds devices on the local Ethernet segment by broadcasting a raw frame with a fixed EtherType
 * and a 16-byte request payload, then recording the source MAC address of every captured frame
 * whose payload starts with the 16-byte response pattern. The static helper matches
 * operating-system interfaces that are up and of an Ethernet type to SharpPcap capture devices. An
 * instance wraps one capture device. detectDevices opens it, listens, sends, waits 150 ms, then
 * stops and closes it, while the arrival handler fills the list that detectedDevices exposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using PacketDotNet;
using SharpPcap;

namespace IXRIRIO.SSP
{
    public class CSSPEthernetDetection
    {
        private ILiveDevice m_captureDevice;

        /// <summary>
        /// Interfaces with no matching capture device are skipped, so the result can be shorter
        /// than the number of up Ethernet interfaces.
        /// </summary>
        public static IList<ILiveDevice> getPossibleEthernetDetection()
        {
            CaptureDeviceList deviceList = CaptureDeviceList.Instance;

            List<ILiveDevice> result = new List<ILiveDevice>();
            foreach (var ni in NetworkInterface.GetAllNetworkInterfaces().Where(
                (nwi) => nwi.OperationalStatus == OperationalStatus.Up && 
                (nwi.NetworkInterfaceType == NetworkInterfaceType.Ethernet || 
                nwi.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT || 
                nwi.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet)))
            {
                // Matching is by substring, so the first capture device whose name contains the
                // interface Id is taken.
                var dev = deviceList.FirstOrDefault((d) => d.Name.Contains(ni.Id));
                if (dev != null)
                {
                    result.Add(dev);
                }
            }

            return result;
        }

        /// <summary>
        /// The same EtherType marks the outgoing request and is the only frame type the arrival
        /// handler accepts.
        /// </summary>
        private const EthernetType DETECTION_ETHERNET_TYPE = (EthernetType)0x88B5;

        private static readonly byte[] DETECTION_REQUEST_GUID = new byte[] { 0xe2, 0xeb, 0xe1, 0x82, 0x04, 0x74, 0x4e, 0x78, 0xa7, 0xa2, 0x80, 0x28, 0x00, 0xc8, 0xb6, 0x66 };
        /// <summary>
        /// Differs from the request only in its last byte, so if the capture sees our own broadcast
        /// request, that frame fails the comparison and is not counted as a device.
        /// </summary>
        private static readonly byte[] DETECTION_RESPONSE_GUID = new byte[] { 0xe2, 0xeb, 0xe1, 0x82, 0x04, 0x74, 0x4e, 0x78, 0xa7, 0xa2, 0x80, 0x28, 0x00, 0xc8, 0xb6, 0x67 };


        /// <summary>
        /// Filled by the arrival handler during capture; nothing removes duplicates, so a device
        /// that answers twice is listed twice.
        /// </summary>
        private List<PhysicalAddress> m_detectedDeviceList = new List<PhysicalAddress>();

        public CSSPEthernetDetection(ILiveDevice a_captureDevice)
        {
            this.m_captureDevice = a_captureDevice;
        }

        /// <summary>
        /// Returns the live list, not a copy, so the next detectDevices call clears what a caller
        /// still holds.
        /// </summary>
        public IList<PhysicalAddress> detectedDevices
        {
            get { return this.m_detectedDeviceList; }
        }

        public void detectDevices()
        {
            this.m_detectedDeviceList.Clear();

            this.m_captureDevice.Open(DeviceModes.None, 5);
            // The handler is attached before capture starts and before the send, so replies that
            // arrive immediately are not missed.
            this.m_captureDevice.OnPacketArrival += new PacketArrivalEventHandler(m_captureDevice_OnPacketArrival);

            var ethernet = new EthernetPacket(this.m_captureDevice.MacAddress, PhysicalAddress.Parse("FF-FF-FF-FF-FF-FF"), DETECTION_ETHERNET_TYPE);
            ethernet.PayloadData = CSSPEthernetDetection.DETECTION_REQUEST_GUID;

            this.m_captureDevice.StartCapture();
            this.m_captureDevice.SendPacket(ethernet);
            // Only replies captured within this 150 ms window are counted; StopCapture ends the
            // collection.
            Thread.Sleep(150);
            this.m_captureDevice.StopCapture();
            // Removing with a new delegate instance works because delegates compare by target and
            // method, so the handler does not pile up over repeated calls.
            this.m_captureDevice.OnPacketArrival -= new PacketArrivalEventHandler(m_captureDevice_OnPacketArrival);

            this.m_captureDevice.Close();
        }

        private void m_captureDevice_OnPacketArrival(object sender, PacketCapture e)
        {
            var packet = e.GetPacket();
            if (packet.LinkLayerType == LinkLayers.Ethernet)
            {
                var ethernet = Packet.ParsePacket(packet.LinkLayerType, packet.Data) as EthernetPacket;

                if (ethernet.Type != DETECTION_ETHERNET_TYPE)
                {
                    return;
                }
                if (ethernet.PayloadData == null)
                {
                    return;
                }

                // A prefix match with >= is used because short Ethernet payloads can be padded to
                // the minimum frame size, so a reply can be longer than 16 bytes.
                if (ethernet.PayloadData.Length >= CSSPEthernetDetection.DETECTION_RESPONSE_GUID.Length)
                {
                    bool comparedEqual = true;
                    for (int i = 0; i < CSSPEthernetDetection.DETECTION_RESPONSE_GUID.Length; i++)
                    {
                        if (ethernet.PayloadData[i] != CSSPEthernetDetection.DETECTION_RESPONSE_GUID[i])
                        {
                            comparedEqual = false;
                            break;
                        }
                    }
                    if (comparedEqual)
                    {
                        this.m_detectedDeviceList.Add(ethernet.SourceHardwareAddress);
                    }
                }
            }
        }
    }
}
