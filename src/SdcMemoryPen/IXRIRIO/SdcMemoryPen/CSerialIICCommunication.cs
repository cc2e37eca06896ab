/*
 * Drives a clocked two-wire protocol with start, stop and acknowledge bits by toggling a COM
 * port's modem lines: DTR is the clock (SCL), RTS drives the data line (SDA) and CTS reads it
 * back. openConnection opens and configures the port, then times a burst of line changes to choose
 * the delays used for every later bit. sendStart, sendByte, receiveBytes and sendStop build the
 * frames on top of setSCL, setSDA and getSDA, all through the one handle in m_hDevice.
 */
using System;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.SdcMemoryPen
{
    internal class CSerialIICCommunication: IIICCommunication
    {
        /// <summary>
        /// Port handle from CreateFile; IntPtr.Zero when closed or after a failed open.
        /// </summary>
        IntPtr m_hDevice;
        /// <summary>
        /// Delays in microseconds after raising and lowering the clock and before each data-line
        /// read; the speed test in openConnection sets all three.
        /// </summary>
        long sclHighWaitTime { get; set; }
        long sclLowWaitTime { get; set; }
        long receiveWaitTime { get; set; }

        public CBaseLanguageResourceManager rm { get; set; }

        public void openConnection(string a_strConnection)
        {
            uint nExtension = 0;

            // Expects a name such as COM7; the number after the first three characters must fit a
            // byte, otherwise Parse throws.
            byte byNr = byte.Parse(a_strConnection.Substring(3));
            string strDevice = "COM" + byNr.ToString() + ":";

            m_hDevice = CSerialPInvoke.CreateFile(strDevice,
                CSerialCommunication.GENERIC_READ | CSerialCommunication.GENERIC_WRITE,
                0,
                IntPtr.Zero,
                CSerialCommunication.OPEN_EXISTING,
                nExtension, IntPtr.Zero);
            // Ports 10 and above are retried once with the \\.\COMn device path when the plain
            // name fails.
            if (byNr >= 10 && m_hDevice.ToInt32() == CSerialCommunication.INVALID_HANDLE_VALUE)
            {
                strDevice = "\\\\.\\COM" + byNr.ToString();
                m_hDevice = CSerialPInvoke.CreateFile(strDevice,
                    CSerialCommunication.GENERIC_READ | CSerialCommunication.GENERIC_WRITE,
                    0,
                    IntPtr.Zero,
                    CSerialCommunication.OPEN_EXISTING,
                    nExtension,
                    IntPtr.Zero);
            }
            // The handle is reset to zero on failure, so closeConnection then does nothing.
            if (m_hDevice.ToInt32() == CSerialCommunication.INVALID_HANDLE_VALUE)
            {
                m_hDevice = IntPtr.Zero;
                throw new Exception(rm.getString("strUnableToOpenConnection"));
            }

            //Flush buffer and shut cominication queues
            CSerialPInvoke.PurgeComm(m_hDevice, CSerialCommunication.PURGE_RXABORT | CSerialCommunication.PURGE_TXABORT | CSerialCommunication.PURGE_RXCLEAR | CSerialCommunication.PURGE_TXCLEAR);

            // Current settings are read first so fields not set below keep their values; Parity 0
            // and StopBits 0 select no parity and one stop bit.
            CSerialPInvoke.DCB dcb = default;
            CSerialPInvoke.GetCommState(m_hDevice, ref dcb);

            dcb.BaudRate = 9600;
            dcb.fPackedData = 0x1001;
            dcb.wReserved = 0;
            dcb.XonLim = 0;
            dcb.XoffLim = 0;
            dcb.ByteSize = 8;
            dcb.Parity = 0;
            dcb.StopBits = 0;
            dcb.XonChar = 0;
            dcb.XoffChar = 0;
            dcb.ErrorChar = 0;
            dcb.EofChar = 0;
            dcb.EvtChar = 0;
            dcb.wReserved1 = 0;

            if (CSerialPInvoke.SetCommState(m_hDevice, ref dcb) == false)
            {
                CSerialPInvoke.CloseHandle(m_hDevice);
                m_hDevice = IntPtr.Zero;
                throw new Exception(rm.getString("strUnableToOpenConnection"));
            }

            //we will check if we can use fast settings (usb adapter) or slower settings (serial port)
            sclHighWaitTime = 0;
            sclLowWaitTime = 0;
            receiveWaitTime = 0;

            // All delays are zero while 100 clock-and-data writes are timed. A result of 10000 µs
            // or more, i.e. at least 100 µs per pair, picks clock delays of 50 and 10 µs and no
            // read delay; a faster result uses no clock delays but waits 1000 µs before each line
            // read.
            var speedCounter = new CPerformanceCounter();
            speedCounter.start();
            for (int i = 0; i < 100; i++)
            {
                setSCL(true);
                setSDA(true);
            }
            var elapsedMicroSeconds = speedCounter.endus();

            if (elapsedMicroSeconds >= 10000)
            {
                // e.g. used adapter link http://www.lvr-lackner.de/produkte/produkt.php?id_produkt=161
                sclHighWaitTime = 50;
                sclLowWaitTime = 10;
                receiveWaitTime = 0;
            }
            else
            {
                sclHighWaitTime = 0;
                sclLowWaitTime = 0;
                receiveWaitTime = 1000;
            }

        }

        public void closeConnection()
        {
            if (m_hDevice != IntPtr.Zero)
            {
                CSerialPInvoke.CloseHandle(m_hDevice);
                m_hDevice = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Releases SDA and checks that it reads high, since a low line means no pen answers; SDA
        /// then falls while SCL is high, and SCL is left low.
        /// </summary>
        public void sendStart()
        {
            setSDA(true);
            bool mickey = getSDA();
            if (mickey == false)
            {
                throw new Exception(rm.getString("strNoAnswerFromMempen"));
            }

            setSCL(true);
            setSDA(false);
            setSCL(false);
        }

        /// <summary>
        /// Waits receiveWaitTime, then tests the masked bit of the modem status.
        /// </summary>
        bool getModemStatBit(uint a_nMask)
        {
            waitUS(this.receiveWaitTime);

            uint ModemSTAT = 0;

            CSerialPInvoke.GetCommModemStatus(m_hDevice, out ModemSTAT);
            return ((a_nMask & ModemSTAT) != 0);
        }

        /// <summary>
        /// Shifts bits out most significant first, then clocks in the acknowledge bit; returns true
        /// when the receiver pulled SDA low.
        /// </summary>
        public bool sendByte(byte a_nValue)
        {
            for (int i = 0; i < 8; ++i)
            {
                int nMask = 1 << (7 - i);
                sendBit((a_nValue & nMask) != 0);
            }
            return !readACK();
        }


        /// <summary>
        /// Builds the byte from eight clocked bits, most significant first; bits 1,0,1,0,0,0,0,1
        /// give 0xA1.
        /// </summary>
        byte receiveByte()
        {
            int nRetVal = 0;
            for (int i = 0; i < 8; ++i)
            {
                if (receiveBit())
                {
                    nRetVal = nRetVal | (1 << (7 - i));
                }
            }

            return (byte)nRetVal;
        }

        /// <summary>
        /// Acknowledges every byte but the last, which gets a NACK to end the read, and checks at
        /// index 0, 16, 32 and so on that the pen still answers. The callback gets the zero-based
        /// index of the byte just read; an abort returns null instead of a partial array.
        /// </summary>
        public byte[] receiveBytes(int a_nLength, progressDelegate a_progressDelegate)
        {
            byte[] retValue = new byte[a_nLength];

            for (int i = 0; i < a_nLength; ++i)
            {
                retValue[i] = receiveByte();
                if ((i & 0x0f) == 0)
                {
                    if (!isDeviceConnected)
                    {
                        throw new Exception(rm.getString("strNoAnswerFromMempen"));
                    }
                }
                if (i != a_nLength - 1)
                {
                    sendACK();
                }
                else
                {
                    sendNACK();
                }
                a_progressDelegate(i, out bool abort);
                if (abort)
                {
                    return null;
                }
            }

            return retValue;
        }

        void sendBit(bool a_bSet)
        {
            setSDA(a_bSet);
            doClock();
        }

        bool receiveBit()
        {
            setSCL(true);
            bool m = getSDA();
            setSCL(false);

            return m;
        }

        /// <summary>
        /// SDA is released after the clock so the device can drive the next bit.
        /// </summary>
        void sendACK()
        {
            setSDA(false);
            doClock();
            setSDA(true);
        }

        void sendNACK()
        {
            setSDA(true);
            doClock();
        }

        /// <summary>
        /// Releases SDA and samples it during one clock; true means the line stayed high, i.e. no
        /// acknowledge.
        /// </summary>
        bool readACK()
        {
            setSDA(true);

            return receiveBit();
        }

        void doClock()
        {
            setSCL(true);
            setSCL(false);
        }


        /// <summary>
        /// Each clock change is followed by that level's delay from the speed test.
        /// </summary>
        void setSCL(bool a_bSet)
        {
            if (a_bSet)
            {
                CSerialPInvoke.EscapeCommFunction(m_hDevice, CSerialCommunication.SETDTR);
                waitUS(sclHighWaitTime);
            }
            else
            {
                CSerialPInvoke.EscapeCommFunction(m_hDevice, CSerialCommunication.CLRDTR);
                waitUS(sclLowWaitTime);
            }
        }

        /// <summary>
        /// Spins on the performance counter for the whole delay; zero returns at once.
        /// </summary>
        static void waitUS(long a_nWaitTime)
        {
            if (a_nWaitTime == 0)
            {
                return;
            }

            var sw = new CPerformanceCounter();
            sw.start();
            while (sw.endus() < a_nWaitTime)
            {
            }
        }

        /// <summary>
        /// Data changes add no delay; only clock changes and line reads wait.
        /// </summary>
        void setSDA(bool a_bSet)
        {
            if (a_bSet)
            {
                CSerialPInvoke.EscapeCommFunction(m_hDevice, CSerialCommunication.SETRTS);
            }
            else
            {
                CSerialPInvoke.EscapeCommFunction(m_hDevice, CSerialCommunication.CLRRTS);
            }
        }

        bool getSDA()
        {
            bool m = getModemStatBit(CSerialCommunication.MS_CTS_ON);
            return m;
        }

        /// <summary>
        /// Lowers both lines, then raises SCL and finally SDA, so SDA rises while SCL is high and
        /// both lines end high.
        /// </summary>
        public void sendStop()
        {
            //configure as writing port
            setSDA(false);
            setSCL(false);
            setSCL(true);
            setSDA(true);
        }

        /// <summary>
        /// Throws when readACK reports no acknowledge.
        /// </summary>
        void checkAck()
        {
            if (readACK())
            {
                throw new Exception(rm.getString("strNoAnswerFromMempen"));
            }
        }


        /// <summary>
        /// Releases SDA and reads it back; true when the line reads high, the same test sendStart
        /// makes.
        /// </summary>
        public bool isDeviceConnected
        {
            get
            {
                setSDA(true);
                return getSDA();
            }
        }
    }
}
