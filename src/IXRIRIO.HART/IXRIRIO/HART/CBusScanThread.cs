using System;
using System.Globalization;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.HART
{
    /// <summary>
    /// Worker thread of CBusScan: opens the HART connection, polls every short address with
    /// command 0 and reads the long tag (command 20) of each device that answers. A device that
    /// lists sub-devices through command 84 (a remote I/O gateway) gets them added as its children,
    /// sub-device index 1, 2, ... until the gateway answers with an error. The results grow in a
    /// CBusScanResult that getCurrentResult hands out as a copy.
    /// </summary>
    internal class CBusScanThread : CMyBaseWorkerThread
    {
        /// <summary>
        /// Short (polling) addresses 0..63 of HART 6/7.
        /// </summary>
        private const int MAX_POLLING_ADDRESS = 63;

        private readonly CHART m_hart;
        private CBusScanResult m_result;
        private volatile bool m_bConnected;
        private volatile string m_strErrorMessage = "";

        public CBusScanThread(CHART a_hart)
        {
            m_hart = a_hart;
        }

        /// <summary>
        /// True once the connection of the running scan is open.
        /// </summary>
        public bool isConnected
        {
            get { return m_bConnected; }
        }

        /// <summary>
        /// Why the scan could not open its connection; empty if it could.
        /// </summary>
        public string errorMessage
        {
            get { return m_strErrorMessage; }
        }

        public override void startThread()
        {
            m_bConnected = false;
            m_strErrorMessage = "";
            lock (this)
            {
                m_result = new CBusScanResult(m_hart.connection) { isRunning = true };
            }
            base.startThread();
        }

        public CBusScanResult getCurrentResult()
        {
            lock (this)
            {
                if (m_result == null)
                {
                    return new CBusScanResult(m_hart.connection);
                }
                return (CBusScanResult)m_result.Clone();
            }
        }

        protected override int workerMain()
        {
            try
            {
                m_hart.openConnection();
                m_bConnected = true;
            }
            catch (Exception ex)
            {
                m_strErrorMessage = String.IsNullOrEmpty(ex.Message) ? ex.GetType().Name : ex.Message;
                setRunning(false);
                return -1;
            }

            try
            {
                for (int nAddress = 0; nAddress <= MAX_POLLING_ADDRESS && !m_bTerminate; nAddress++)
                {
                    CDeviceInfo device = pollAddress((byte)nAddress);
                    if (device != null)
                    {
                        addDevice(device);
                        scanSubDevices(device);
                    }
                    lock (this)
                    {
                        m_result.progress = (nAddress + 1) * 100 / (MAX_POLLING_ADDRESS + 1);
                    }
                }
            }
            finally
            {
                m_hart.closeConnection();
                setRunning(false);
            }
            return 0;
        }

        private void setRunning(bool a_bRunning)
        {
            lock (this)
            {
                m_result.isRunning = a_bRunning;
            }
        }

        private void addDevice(CDeviceInfo a_device)
        {
            lock (this)
            {
                m_result.addDevice(a_device);
            }
        }

        /// <summary>
        /// Command 0 at the short address; null if no device answers there.
        /// </summary>
        private CDeviceInfo pollAddress(byte a_nPollingAddress)
        {
            m_hart.useRemoteIO = false;
            m_hart.useShortAddressing = true;
            m_hart.pollingAddress = a_nPollingAddress;

            CReadWriteParameter[] identity = read(CHART.COMMAND0_EXPANDED_DEVICE_TYPE_ID, CHART.COMMAND0_HART_REV,
                CHART.COMMAND0_DEVICE_REV, CHART.COMMAND0_DEVICE_ID);
            if (identity[0].error.errorEnum == RWParameterErrorEnum.TIMEOUT)
            {
                return null;
            }

            CDeviceInfo device = new CDeviceInfo();
            if (identity[0].error.hasError)
            {
                device.address = a_nPollingAddress.ToString();
                device.error = identity[0].error.errorText;
                return device;
            }
            device.expandedDeviceType = UInt16.Parse(identity[0].data);
            device.HARTRev = Byte.Parse(identity[1].data);
            device.deviceRev = Byte.Parse(identity[2].data);
            device.deviceID = Int32.Parse(identity[3].data, NumberStyles.HexNumber);

            // the long tag needs the long address of the device
            m_hart.setAddressString("0x" + device.expandedDeviceType.ToString("x4") + device.deviceID.ToString("x6"));
            device.address = m_hart.getAddressString();
            CReadWriteParameter longTag = read(CHART.COMMAND20_LONG_TAG_ID)[0];
            if (longTag.error.hasError)
            {
                device.error = longTag.error.errorText;
            }
            else
            {
                device.longTag = longTag.data;
            }
            return device;
        }

        /// <summary>
        /// Lists the sub-devices a gateway reports through command 84 (index 1, 2, ...).
        /// </summary>
        private void scanSubDevices(CDeviceInfo a_gateway)
        {
            if (!String.IsNullOrEmpty(a_gateway.error))
            {
                return;
            }
            for (int nIndex = 1; nIndex <= UInt16.MaxValue && !m_bTerminate; nIndex++)
            {
                CReadWriteParameter subIndex = new CReadWriteParameter() { id = CHART.COMMAND84_SUB_DEVICE_INDEX_ID, data = nIndex.ToString() };
                m_hart.writeParametersToDevice(new CReadWriteParameter[] { subIndex }, null);
                CReadWriteParameter[] sub = read(CHART.COMMAND84_IO_CARD_ID, CHART.COMMAND84_CHANNEL_ID, CHART.COMMAND84_EXPANDED_DEVICE_TYPE_ID,
                    CHART.COMMAND84_DEVICE_ID, CHART.COMMAND84_UNIVERSAL_COMMAND_REV_ID, CHART.COMMAND84_LONG_TAG_ID);
                if (sub[0].error.hasError)
                {
                    return;
                }
                CDeviceInfo device = new CDeviceInfo()
                {
                    parentDevice = a_gateway,
                    expandedDeviceType = UInt16.Parse(sub[2].data),
                    deviceID = Int32.Parse(sub[3].data, NumberStyles.HexNumber),
                    HARTRev = Byte.Parse(sub[4].data),
                    longTag = sub[5].data
                };
                device.address = a_gateway.address + "[" + sub[0].data + "/" + sub[1].data + "]\\0x"
                    + device.expandedDeviceType.ToString("x4") + device.deviceID.ToString("x6");
                addDevice(device);
            }
        }

        private CReadWriteParameter[] read(params string[] a_strIDs)
        {
            CReadWriteParameter[] parameters = new CReadWriteParameter[a_strIDs.Length];
            for (int i = 0; i < a_strIDs.Length; i++)
            {
                parameters[i] = new CReadWriteParameter() { id = a_strIDs[i] };
            }
            m_hart.readParametersFromDevice(parameters, false, null);
            return parameters;
        }
    }
}
