using System;
using System.Linq;
using System.Threading;
using PacketDotNet;
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.CommunicationDatabase.SSP;
using IXRIRIO.PureBaseTools;
using SharpPcap;

namespace IXRIRIO.SSP
{
	/// <summary>
	/// Ethernet communication implementation of the layer 1 of the SSP stack.
	/// </summary>
	internal class CEthernetSSPLayer1 : ISSPLayer1
	{
		#region Constructors

		/// <summary>
		/// Generic constructor.
		/// Initializes a new instance of the <see cref="CEthernetSSPLayer1"/> class.
		/// </summary>
		/// <param name="a_ssp">The SSP instance this layer is related to.</param>
		public CEthernetSSPLayer1(CSSP a_ssp)
		{
			m_ssp = a_ssp;
		}
		
		#endregion


		#region Methods

		/// <summary>
		/// Clears this instance.
		/// </summary>
		/// <returns><see langword="true" /> on success</returns>
		public bool clear()
		{
			m_currentReceivedBytes = null;
			return true;
		}

		/// <summary>
		/// Closes the communication channel.
		/// </summary>
		public void close()
		{
            if (m_currentCaptureDevice != null)
            {
                m_currentCaptureDevice.StopCaptureTimeout = TimeSpan.FromMilliseconds(1);
                m_currentCaptureDevice.StopCapture();
                m_currentCaptureDevice.Close();
                m_currentCaptureDevice = null;
            }
        }

		/// <summary>
		/// Executes a SSP command.
		/// </summary>
		/// <param name="a_Command">The SSP command to execute.</param>
		/// <param name="a_bNoResponse">if set to <see langword="true" /> if no response is expected.</param>
		/// <param name="a_nTimeout">The timeout in milliseconds.</param>
		/// <returns>
		/// A base value of IExecutionMethodResult type, containing the response of the device (or an empty string)
		/// </returns>
		public ExecuteCommandResult executeCommand(ref Byte[] a_Command, Boolean a_bNoResponse, Int32 a_nTimeout,
		                                           CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand>
		                                           	a_commandForMonitoring)
		{
			Int64 requestSend = CPerformanceCounter.getAbsoluteUS();

            m_currentReceivedBytes = null;
            m_bReceiving = !a_bNoResponse;

			try
			{
                ILiveDevice dev = m_currentCaptureDevice;
                EthernetPacket sendEthernetPacket = new EthernetPacket(m_currentCaptureDevice.MacAddress, m_destMac, SspEthernetType);
				sendEthernetPacket.PayloadData = a_Command;
                dev.SendPacket(sendEthernetPacket);
			}
			catch (Exception e)
			{
				m_bReceiving = false;
				m_ssp.onMonitorError(e.Message);
				return ExecuteCommandResult.Error;

			}

            var requestReceived = CPerformanceCounter.getAbsoluteUS();

            m_ssp.onSendData(a_Command, requestSend, requestReceived, a_commandForMonitoring);

            if (a_bNoResponse)
                return ExecuteCommandResult.NoAnswerExpected;

            try
			{
				if (!m_captureEvent.WaitOne(a_nTimeout))
				{
					m_ssp.onMonitorTimeout();
					m_bReceiving = false;
					return ExecuteCommandResult.Error;
				}

				m_bReceiving = false;
				a_Command = m_currentReceivedBytes;

				var onReceivedStamp = CPerformanceCounter.getAbsoluteUS();
				if (a_Command.Length < 11)
				{
					m_ssp.onNoiseData(a_Command);
					return ExecuteCommandResult.Error;
				}

				Boolean bExtended = a_Command[6] == 0;
				Int32 nAnswerLength;
				if (bExtended)
					nAnswerLength = ((a_Command[7] << 8) | a_Command[8]) + 9;
				else
					nAnswerLength = a_Command[6] + 7;

				if (a_Command.Length > nAnswerLength) // provide a version where the answer has the excat answer length
				{
					Byte[] correctLengthByteArray = new Byte[nAnswerLength];
					Array.Copy(a_Command, correctLengthByteArray, nAnswerLength);
					a_Command = correctLengthByteArray;
				}

				m_ssp.onReceivedData(a_Command, onReceivedStamp, onReceivedStamp);
			}
			catch (Exception e)
			{
				m_ssp.onMonitorError(e.Message);
				return ExecuteCommandResult.Error;
			}

			return ExecuteCommandResult.Ok;
		}

		/// <summary>
		/// Opens the communication channel.
		/// </summary>
		public void open()
		{
			// need to be connected: check ethernet devices found for target device
			// open corresponding device
			var deviceMacString = m_ssp.connection.Substring(4).ToUpper().Replace(":", "-");

            // loop through the ssp eth devices until the device is found and open it
            // the selection needs to be as wide as possible to detect any device.
            m_currentCaptureDevice = null;
            var devMac = System.Net.NetworkInformation.PhysicalAddress.Parse(deviceMacString);
            var eths = CSSPEthernetDetection.getPossibleEthernetDetection();
            foreach (var dev in eths)
            {
                var detector = new CSSPEthernetDetection(dev);
                detector.detectDevices();
                if (!detector.detectedDevices.Contains(devMac))
                    continue;

                dev.OnPacketArrival += captureDevice_OnPacketArrival;
                m_currentCaptureDevice = dev;
                m_destMac = devMac;
                dev.Open(DeviceModes.None, -1);
                dev.StartCapture();

                return;
            }

            throw new Exception(m_ssp.rm.getString("strNotConnectedToDeviceException"));
		}
		
		void captureDevice_OnPacketArrival(object sender, PacketCapture e)
		{
			if (!m_bReceiving)
				return;

			var rawPacket = e.GetPacket();
			if ( rawPacket.LinkLayerType == LinkLayers.Ethernet )
			{
                EthernetPacket ePacket = Packet.ParsePacket(LinkLayers.Ethernet, rawPacket.Data) as EthernetPacket;
				if (ePacket.Type != SspEthernetType)
					return;

				if (!ePacket.DestinationHardwareAddress.Equals(m_currentCaptureDevice.MacAddress))
					return;

				m_currentReceivedBytes = ePacket.PayloadData;

				m_captureEvent.Set();
			}
		}
		#region Variables
		private const EthernetType SspEthernetType = (EthernetType)0x88B5;

		CSSP m_ssp = null;
        System.Net.NetworkInformation.PhysicalAddress m_destMac;
        ILiveDevice m_currentCaptureDevice = null;
		AutoResetEvent m_captureEvent = new AutoResetEvent(false);

		private volatile Boolean m_bReceiving = false;
		Byte[] m_currentReceivedBytes = null;
        public bool isReopenRequired
        { get { return false; }
        }
        #endregion
        #endregion
    }
}
