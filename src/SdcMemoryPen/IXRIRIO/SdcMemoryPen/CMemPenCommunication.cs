using System;
using IXRIRIO;
using IXRIRIO.BaseResourceManager;
using System.Collections.Generic;

namespace IXRIRIO.SdcMemoryPen
{
    /// <summary>
    /// Implementation of IMemPenCommunication where the IIC-interface is done via a serial port or a USB adapter.
    /// </summary>
    public class CMemPenCommunication : IMemPenCommunication
    {
        /// <summary>
        /// IIC-interface implementation.
        /// </summary>
        private IIICCommunication m_iic;

        /// <summary>
        /// True, if currently a connection is open with adapter.
        /// </summary>
        private bool m_bIsOpen;

        /// <summary>
        /// Is expanded memopen plugged in? Determined on connect.
        /// </summary>
        private bool m_bExpandedMemoryPen;

        /// <summary>
        /// Resource manager for language specific resources.
        /// </summary>
        private CBaseLanguageResourceManager m_rm;

        #region switching of IIC EEProm

        /// <summary>
        /// Device address of port expander.
        /// </summary>
        private const byte PORT_DEVICE_ADDRESS = 0x82;

        /// <summary>
        /// Address of configuration register in port expander.
        /// </summary>
        private const byte PORT_CFG_REGISTER = 0x03;

        /// <summary>
        /// Initially configure adapter for expanded memopen.
        /// </summary>
        private const byte PORT_INIT = 0xfe;

        /// <summary>
        /// Address of out register in port expander.
        /// </summary>
        private const byte PORT_OUT_REGISTER = 0x01;

        /// <summary>
        /// Out base state to not send IIC pins low.
        /// </summary>
        private const byte PORT_OUT_BASE = 0xff;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="a_rm">Resource manager for language specific resources.</param>
        public CMemPenCommunication(CBaseLanguageResourceManager a_rm)
        {
            m_rm = a_rm;
            // Serial adapter is the default until connection is set to a name starting with "USB".
            m_iic = new CSerialIICCommunication();
            m_iic.rm = a_rm;
        }

        /// <summary>
        /// Besides the IIC-Port no other port can be used.
        /// </summary>
        private string m_strConnection = "COM1";
        public string connection
        {
            set
            {
                // The driver object is only replaced when the name changes, so setting the same
                // name keeps an open connection's object.
                if (m_strConnection != value)
                {
                    m_strConnection = value;
                    // Check which device driver to use.
                    if (m_strConnection.ToUpperInvariant().StartsWith("USB"))
                    {
                        m_iic = new CFtdiIICCommunication();
                    }
                    else
                    {
                        m_iic = new CSerialIICCommunication();
                    }
                }
                // Resource manager is reassigned on every set, including when the driver object is
                // kept.
                m_iic.rm = m_rm;
            }
            get
            {
                return m_strConnection;
            }
        }

        /// <summary>
        /// Connect to the device.
        /// </summary>
        /// <exception cref="Exception">If connect fails</exception>
        public void connectToDevice()
        {
            if (m_bIsOpen == true)
            {
                throw new Exception("Connection already open!");
            }
            m_iic.openConnection(m_strConnection);
            m_bIsOpen = true;
        }

        /// <summary>
        /// Disconnect from the device.
        /// </summary>
        /// <exception cref="Exception">If port not opened.</exception>
        public void disconnectFromDevice()
        {
            if (m_bIsOpen == false)
            {
                throw new Exception("Connection not open!");
            }
            m_iic.closeConnection();
            m_bIsOpen = false;
        }

        /// <summary>
        /// Read data from current address of EEPROM.
        /// </summary>
        /// <param name="a_nAddress">Address in EePROM to read from.</param>
        /// <param name="a_nLength">Number of bytes to read.</param>
        /// <param name="a_bLargeEEprom">Read from normal EEPrim or memopen.</param>
        /// <param name="a_progressDelegate">Callback for informing about progress.</param>
        /// <returns>Read bytes or null if operation was cancelled.</returns>
        /// <exception cref="Exception">If no memoryPen is plugged in.</exception>
        public byte[] read(int a_nAddress, int a_nLength, bool a_bLargeEEprom, progressDelegate a_progressDelegate)
        {
            // First check for expanded memopen.
            m_bExpandedMemoryPen = isExpandedMemopen();
            if (m_bExpandedMemoryPen)
            {
                initExpandedMemopen();
                switchExpandedMemopenMode(a_bLargeEEprom);
            }
            return readEEPromCore(a_nAddress, a_nLength, a_bLargeEEprom, a_progressDelegate);
        }

        /// <summary>
        /// Initialize expanded memopen port expander on adapter.
        /// </summary>
        private void initExpandedMemopen()
        {
            m_iic.sendStart();
            sendByteWithException(PORT_DEVICE_ADDRESS);
            sendByteWithException(PORT_CFG_REGISTER);
            sendByteWithException(PORT_INIT);
            m_iic.sendStop();
        }

        /// <summary>
        /// Send byte with exception, if retval is not true.
        /// </summary>
        /// <param name="a_nValue"></param>
        /// <exception cref="Exception"></exception>
        private void sendByteWithException(byte a_nValue)
        {
            if (!m_iic.sendByte(a_nValue))
            {
                throw new Exception(m_rm.getString("strNoAnswerFromMempen"));
            }
        }

        /// <summary>
        /// Switch expanded memopen to normal mode or expanded mode.
        /// </summary>
        /// <param name="a_bExpandedMode">If true switch to expanded mode.</param>
        private void switchExpandedMemopenMode(bool a_bExpandedMode)
        {
            m_iic.sendStart();
            sendByteWithException(PORT_DEVICE_ADDRESS);
            // Writing PORT_INIT to the out register selects the large EEPROM; PORT_OUT_BASE leaves
            // all pins high for the normal one.
            sendByteWithException(PORT_OUT_REGISTER);
            if (a_bExpandedMode)
            {
                sendByteWithException(PORT_INIT);
            }
            else
            {
                sendByteWithException(PORT_OUT_BASE);
            }
            m_iic.sendStop();
        }

        /// <summary>
        /// Core logic to read EEProm content.
        /// </summary>
        /// <param name="a_nAddress">Address in EePROM to read from.</param>
        /// <param name="a_nLength">Number of bytes to read.</param>
        /// <param name="a_bLargeEEprom">Read from normal EEPrim or memopen.</param>
        /// <param name="a_progressDelegate">Callback for informing about progress.</param>
        /// <returns>Read bytes or null if operation was cancelled.</returns>
        private byte[] readEEPromCore(int a_nAddress, int a_nLength, bool a_bLargeEEprom, progressDelegate a_progressDelegate)
        {
            byte nCommand;
            byte[] buffer;
            // Retries the address phase while the device does not acknowledge, as in writeEEPromCore.
            sendAddressUntilAcknowledged(a_nAddress, a_bLargeEEprom);
            // Write-mode address phase sets the EEPROM pointer; the repeated start and read
            // address below then read from there.
            if (a_bLargeEEprom)
            {
                nCommand = 0xa0;
            }
            else
            {
                // Based on the address add device addres offset.
                int nOffset = (a_nAddress & 0x700) >> 8;
                nCommand = (byte)(0xa0 | (nOffset << 1));
            }

            m_iic.sendStart();
            // Read direction is selected by setting bit 0 on the device address.
            sendByteWithException((byte)(nCommand | 0x01));
            buffer = m_iic.receiveBytes(a_nLength, a_progressDelegate);
            m_iic.sendStop();
            return buffer;
        }

        /// <summary>
        /// Starts and sends the write-mode address until the device acknowledges it.
        /// </summary>
        /// <param name="a_nAddress">Address in EePROM.</param>
        /// <param name="a_bLargeEEprom">Normal EEPrim or memopen.</param>
        private void sendAddressUntilAcknowledged(int a_nAddress, bool a_bLargeEEprom)
        {
            bool bSendByte = false; // we don't know if we are sending incorrect data, so make sure we do send
            int nCount = 0;
            // Retries the address phase while the device does not acknowledge, for example
            // while it is still storing the previous page; after 101 attempts it throws.
            while (bSendByte == false)
            {
                if (nCount > 100)
                {
                    // Waited for too long for getting a valid communication.
                    throw new Exception(m_rm.getString("strNoAnswerFromMempen"));
                }
                m_iic.sendStart();
                if (a_bLargeEEprom)
                {   // for the large EE-PROM
                    // the address has to be sent in two bytes
                    bSendByte = sendLargeAddress(a_nAddress, true);
                }
                else
                {
                    bSendByte = sendSmallAddress(a_nAddress, true);
                }
                nCount++;
            }
        }

        /// <summary>
        /// Constructs address using device address and device memory address and sends them using IIC communication.
        /// </summary>
        /// <param name="a_nAddress"></param>
        /// <param name="a_bWrite"></param>
        /// <returns></returns>
        private bool sendLargeAddress(int a_nAddress, bool a_bWrite)
        {
            // Add R/W Bit.
            int nWriteBit = 0x00;
            if (a_bWrite == false)
            {
                nWriteBit = 0x01;
            }
            // Large EEPROM takes a 16-bit address; 0x1234 is sent as 0x12 then 0x34, and bits
            // above 16 are dropped.
            int nAddressHigh = ((a_nAddress & 0xff00) >> 8) & 0xff;
            int nAddressLow = a_nAddress & 0xff;

            // Send Device ID, then send offset ID.
            if (!m_iic.sendByte((byte)(0xa0 + nWriteBit)))
            {
                return false;
            }
            sendByteWithException((byte)nAddressHigh);
            sendByteWithException((byte)nAddressLow);
            return true;
        }

        /// <summary>
        /// Constructs address using device address and device memory address and sends them using IIC communication.
        /// </summary>
        /// <param name="a_nAddress"></param>
        /// <param name="a_bWrite"></param>
        /// <returns></returns>
        private bool sendSmallAddress(int a_nAddress, bool a_bWrite)
        {
            // Add R/W Bit.
            int nWriteBit = 0x00;
            if (a_bWrite == false)
            {
                nWriteBit = 0x01;
            }
            // Based on the address add device addres offset.
            // 2 bits are sufficient for address because doubling of memory is only done two times.
            int nOffset = (a_nAddress & 0x700) >> 8;
            // Example: address 0x1A3 gives offset 1, so the device byte is 0xA2 (write) and the
            // address byte 0xA3.
            if (!m_iic.sendByte((byte)(0xa0 + (nOffset << 1) + nWriteBit)))
            {
                return false;
            }
            sendByteWithException((byte)(a_nAddress & 0xff));
            return true;
        }

        /// <summary>
        /// Returns true, if expanded memopen is plugged, false otherwise.
        /// </summary>
        /// <returns></returns>
        private bool isExpandedMemopen()
        {
            bool retVal = false;
            m_iic.sendStart();
            // The expander acknowledging its address is the only test for an expanded pen.
            retVal = m_iic.sendByte(PORT_DEVICE_ADDRESS);
            m_iic.sendStop();
            return retVal;
        }

        /// <summary>
        /// Write data to current address of EEPROM.
        /// </summary>
        /// <param name="a_nAddress">Address in EePROM to write to.</param>
        /// <param name="a_nData">Array to write.</param>
        /// <param name="a_progressDelegate"></param>
        /// <param name="a_bLargeEEprom">Write into memopen or normal EEPrim.</param>
        /// <exception cref="Exception">If no memoryPen is plugged in.</exception>
        public void write(int a_nAddress, byte[] a_nData, bool a_bLargeEEprom, progressDelegate a_progressDelegate)
        {
            // Detection and mode switching repeat per write, like read, so large and small writes
            // can alternate.
            m_bExpandedMemoryPen = isExpandedMemopen();
            if (m_bExpandedMemoryPen)
            {
                initExpandedMemopen();
                switchExpandedMemopenMode(a_bLargeEEprom);
            }
            writeEEPromCore(a_nAddress, a_nData, a_bLargeEEprom, a_progressDelegate);
        }

        /// <summary>
        /// Core logic to write to EEProm.
        /// </summary>
        /// <param name="a_nAddress"></param>
        /// <param name="a_nData"></param>
        /// <param name="a_bLargeEEprom"></param>
        /// <param name="a_progressDelegate"></param>
        private void writeEEPromCore(int a_nAddress, byte[] a_nData, bool a_bLargeEEprom, progressDelegate a_progressDelegate)
        {
            int nAddress = a_nAddress;
            bool bFirstTime = true;
            // Configure the write block size for both the small and large EEProms; since each
            // device works with a page size of 128 bytes (large) or 16 bytes (small), we have to step
            // through the source array and detect the moment when we have to start
            // a new write transaction, because we might exceed the page boundary
            // by writing the whole array in a single operation.
            int nWriteBlockSize = 0x10;    // small
            // Page size 16 for the small EEPROM and 128 for the large one; a new transaction
            // starts at every page boundary.
            if (a_bLargeEEprom)
            {   // large
                nWriteBlockSize = 0x80;
            }

            foreach (byte c in a_nData)
            {   // go through the source byte array and write it in chunks of 128
                // bytes or less
                if ((bFirstTime) ||                     // let's start the first time
                    ((nAddress % nWriteBlockSize) == 0)) // start again everytime we reach
                {                   // the last address in the EEPROM bank/page (128 in large
                    // EEPROMs, in the small ones each bank holds at most 16 bytes)
                    sendAddressUntilAcknowledged(nAddress, a_bLargeEEprom);
                    bFirstTime = false;
                }
                sendByteWithException(c);
                nAddress++;

                // Keep the UI alive and give the user a chance to abort the process
                bool bCancel;
                // Progress counts bytes written so far; cancelling returns without a stop, so the
                // bytes of the open page are not stored.
                a_progressDelegate(nAddress - a_nAddress, out bCancel);
                if (bCancel)
                {   // user wanted to abort
                    return;             // everything is fine
                }
                // A stop after each full page commits it before the next page's address phase.
                if ((nAddress % nWriteBlockSize) == 0)
                {   // after each bank/page has been filled, store programmed byte(s) in EEPROM,
                    // by executing I2C transaction stop
                    m_iic.sendStop();
                }

            } // foreach, writing next EEPROM byte
            // A final stop is sent only for a partial page; a full page has already been stopped
            // inside the loop.
            if ((nAddress % nWriteBlockSize) != 0)
            {   // in each case, finish up with an I2C stop condition so the
                // firmware on the programmer knows that the list of EEPROM
                // values is complete
                m_iic.sendStop();
            }
            return;
        }

        /// <summary>
        /// True, if memory-pen is plugged in, false otherwise.
        /// </summary>
        public bool isMempenConnected
        {
            get
            {
                return m_iic.isDeviceConnected;
            }
        }


        /// <summary>
        /// True, if expanded memory-pen is plugged in, false otherwise.
        /// </summary>
        public bool isLargeMempen
        {
            get
            {
                return isExpandedMemopen();
            }
        }

        /// <summary>
        /// Set communication parameters from file for communication with mem pen.
        /// </summary>
        /// <param name="a_communicationParameters"></param>
        public void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
        {
            // Do nothing at the moment, because parameters are determined directly when opening the communication.
        }
    }
}
