/*
 * Serial connection to an FTDI-style USB device reached through WinUSB instead of a COM port
 * driver. Opening takes the device index from the connection string, opens that device and
 * configures it with vendor control transfers (reset, chip type from bcdDevice, baud divisor, bit
 * mode, data bits and parity, latency timer), then starts a high-priority read thread. That thread
 * keeps many asynchronous bulk reads outstanding, strips the two header bytes at the start of each
 * 64-byte packet and queues the payloads, releasing a semaphore for each. receiveData takes
 * buffers from that queue under a timeout scaled to the byte count and keeps a partly consumed
 * buffer for the next call.
 */
using MadWizard.WinUSBNet;
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Collections;
using System.Threading;
using System.Runtime;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.BasicSerialComm
{    
    public class CWinUSBSerialConnection : CSerialConnection
    {
        #region private enum and constants

        // copied from ftdi header
        private enum ftdi_chip_type:int {
            TYPE_AM = 0,
            TYPE_BM = 1,
            TYPE_2232C = 2,
            TYPE_R = 3,
            TYPE_2232H = 4,
            TYPE_4232H = 5,
            TYPE_232H = 6,
            TYPE_230X = 7,
        };

        /// <summary>
        /// Indexed by the low three bits of a divisor counted in eighths; the looked-up code is
        /// placed from bit 14 up in the encoded divisor by both clock-bit functions.
        /// </summary>
        private static readonly byte[] FRAC_CODE = new byte[] { 0, 3, 2, 4, 1, 5, 6, 7 };
        /// <summary>
        /// Used only by ftdi_to_clkbits_AM, indexed by divisor &amp; 7, to move a divisor to a
        /// fraction the AM chip type accepts (up here, down in AM_ADJUST_DN).
        /// </summary>
        private static readonly byte[] AM_ADJUST_UP = new byte[] { 0, 0, 0, 1, 0, 3, 2, 1 };
        private static readonly byte[] AM_ADJUST_DN = new byte[] { 0, 0, 0, 1, 0, 1, 2, 3 };

        /// <summary>
        /// Milliseconds; used as the control pipe timeout and as the read thread's wait on each
        /// pending read.
        /// </summary>
        private const int CONTROL_TIMEOUT = 1000;
        private const ushort FTDI_INDEX = 1;

        /// <summary>
        /// Also used as the number of bulk reads queued when the read thread starts.
        /// </summary>
        private const int WRITE_MAX_PACKAGE_SIZE = 256;
        /// <summary>
        /// Incoming bulk data is handled in 64-byte packets, each starting with a two-byte header
        /// that enqueData removes.
        /// </summary>
        private const int READ_USB_BULK_SIZE = 64; 
        private const int READ_HEADER_SIZE = 2;
        /// <summary>
        /// Size of the buffer given to each asynchronous bulk read.
        /// </summary>
        private const int READ_MAX_PACKAGE_SIZE = 4096;

        private const byte FTDI_IN_EP = 0x02;
        private const byte FTDI_OUT_EP = 129;

        private const byte FTDI_LATENCY_TIMER = 2; // default is 16

        /// <summary>
        /// These follow the USB bmRequestType layout: request type in bits 5-6, recipient in bits
        /// 0-4 and direction in bit 7.
        /// </summary>
        private const byte LIBUSB_REQUEST_TYPE_STANDARD = (0x00 << 5);
        private const byte LIBUSB_REQUEST_TYPE_CLASS = (0x01 << 5);
        private const byte LIBUSB_REQUEST_TYPE_VENDOR = (0x02 << 5);
        private const byte LIBUSB_REQUEST_TYPE_RESERVED = (0x03 << 5);

        private const byte LIBUSB_RECIPIENT_DEVICE = 0x00;
        private const byte LIBUSB_RECIPIENT_INTERFACE = 0x01;
        private const byte LIBUSB_RECIPIENT_ENDPOINT = 0x02;
        private const byte LIBUSB_RECIPIENT_OTHER = 0x03;

        private const byte LIBUSB_ENDPOINT_IN = 0x80;
        private const byte LIBUSB_ENDPOINT_OUT = 0x00;

        /// <summary>
        /// Vendor request numbers sent as bRequest in the control transfers below.
        /// </summary>
        private const byte SIO_RESET = 0; /* Reset the port */
        private const byte SIO_RESET_REQUEST = SIO_RESET;
        private const byte SIO_SET_BAUD_RATE = 3; /* Set baud rate */
        private const byte SIO_SET_BAUDRATE_REQUEST = SIO_SET_BAUD_RATE;
        private const byte SIO_SET_BITMODE_REQUEST = 0x0B;
        private const byte SIO_SET_DATA = 4; /* Set the data characteristics of the port */
        private const byte SIO_SET_DATA_REQUEST = SIO_SET_DATA;

        /// <summary>
        /// wValue for SIO_RESET_REQUEST: full port reset, or purging the receive or transmit buffer
        /// as clearCommunication does.
        /// </summary>
        private const ushort SIO_RESET_SIO = 0;
        private const ushort SIO_RESET_PURGE_RX = 1;
        private const ushort SIO_RESET_PURGE_TX = 2;

        private const byte SIO_SET_LATENCY_TIMER_REQUEST = 0x09;

        /// <summary>
        /// Vendor request, device recipient, host to device: 0x40. The IN form below is 0xC0.
        /// </summary>
        private const byte FTDI_DEVICE_OUT_REQTYPE = (LIBUSB_REQUEST_TYPE_VENDOR | LIBUSB_RECIPIENT_DEVICE | LIBUSB_ENDPOINT_OUT);
        private const byte FTDI_DEVICE_IN_REQTYPE = (LIBUSB_REQUEST_TYPE_VENDOR | LIBUSB_RECIPIENT_DEVICE | LIBUSB_ENDPOINT_IN);

        /// <summary>
        /// Mode values for setBitmode; openConnectionInternal passes 0, the BITMODE_RESET value.
        /// </summary>
        private const byte BITMODE_RESET = 0x00;
        private const byte BITMODE_BITBANG = 0x01;
        private const byte BITMODE_MPSSE = 0x02;
        private const byte BITMODE_SYNCBB = 0x04;
        private const byte BITMODE_MCU = 0x08;
        private const byte BITMODE_OPTO = 0x10;
        private const byte BITMODE_CBUS = 0x20;
        private const byte BITMODE_SYNCFF = 0x40;
        private const byte BITMODE_FT1284 = unchecked((byte)0x80); //Available in the 245R  

        /// <summary>
        /// Base clocks in Hz for ftdi_to_clkbits: 120 MHz on the H-type branch of convertBaudrate,
        /// 48 MHz otherwise.
        /// </summary>
        private const int H_CLK = 120000000;
        private const int C_CLK = 48000000;

        #endregion

        #region private members
        
        /// <summary>
        /// Kept as the protocol's enum and translated into a line-property code by setLineProperty.
        /// </summary>
        private ParityType m_parity;

        private USBDevice m_USBDevice;

        /// <summary>
        /// Payload buffers made by the read thread and consumed by receiveData; every access to it
        /// is done under lock(m_readQueue).
        /// </summary>
        private Queue<byte[]> m_readQueue = new Queue<byte[]>();

        /// <summary>
        /// Released once per enqueued buffer and awaited by receiveData. clearCommunication empties
        /// the queue without lowering this count, so a signal can arrive with nothing queued.
        /// </summary>
        private SemaphoreSlim m_readQueueSem = new SemaphoreSlim(0);

        /// <summary>
        /// Pending bulk reads in the order they were issued; only the read thread touches it, since
        /// readCompleted runs on that thread.
        /// </summary>
        private Queue<IAsyncResult> m_waitingAsyncResults = new Queue<IAsyncResult>();

        /// <summary>
        /// Set by setChipType. If bcdDevice matches none of the known values it keeps its default
        /// TYPE_AM (0), which sends convertBaudrate down the AM path.
        /// </summary>
        private ftdi_chip_type m_type;

        private Thread m_readThread;

        /// <summary>
        /// Base receive timeout in milliseconds; getReadTimeout adds the line time of the requested
        /// bytes. It is only stored and is never sent to the device.
        /// </summary>
        private int m_nTimeout = 1500;

        /// <summary>
        /// Written by the thread that opens and closes the connection and polled by the read
        /// thread, hence volatile.
        /// </summary>
        private volatile bool m_bOpen;

        /// <summary>
        /// Buffer that receiveData is working through, with its read position below; leftover bytes
        /// carry over to the next call.
        /// </summary>
        private byte[] m_nReceiveBuffer = new byte[0];

        private int m_nReceiveBufferOffset = 0;
        

        #endregion

        #region public methods

        /// <summary>
        /// Prefix of WinUSB connection strings; the digits after it are the device index, e.g.
        /// "WINUSB0".
        /// </summary>
        public const string CONNECTION_HEADER = "WINUSB";

        public CWinUSBSerialConnection(ISerialProtocol a_SerialProtocol)
            : base(a_SerialProtocol, true)
        {
            this.m_parity = a_SerialProtocol.parity;
        }

        #endregion

        #region serial port comm Methods     

        /// <summary>
        /// Starts one bulk read of up to 4096 bytes on pipe 129 with no callback. The buffer is
        /// passed as the async state so readCompleted can reach the data, and the result is queued
        /// so the read thread awaits results in issue order.
        /// </summary>
        private void beginRead()
        {
            // allocate the buffer (allocating memory takes time...)
            Byte[] memData = new Byte[READ_MAX_PACKAGE_SIZE];

            IAsyncResult asyncr = m_USBDevice.Pipes[129].BeginRead(memData, 0, READ_MAX_PACKAGE_SIZE, null, memData);

            m_waitingAsyncResults.Enqueue(asyncr);
        }

        private void readThread()
        {          
            try
            {
                // Each open starts with an empty list of pending reads.
                m_waitingAsyncResults.Clear();

                // dump some async reads to fill full speed USB
                for (int i = 0; i < WRITE_MAX_PACKAGE_SIZE; i++)
                {
                    beginRead();
                }

                // Each pass takes the oldest pending read, waits for it, and hands it on if it has
                // completed.
                while (m_bOpen)
                {
                    IAsyncResult asyncr = m_waitingAsyncResults.Dequeue();   // wait for some async USB data

                    // The wait is capped at CONTROL_TIMEOUT, so m_bOpen is checked again about
                    // once a second; closeConnectionInternal's Join depends on the loop ending
                    // this way.
                    asyncr.AsyncWaitHandle.WaitOne(CONTROL_TIMEOUT);
                    
                    if (asyncr.IsCompleted)
                    {
                        readCompleted(asyncr);
                    }
                }
            }
            catch
            {
                // thread shutdown
                return;
            }
        }

        /// <summary>
        /// Handles one completed read on the read thread. It first queues a replacement read while
        /// open, so the number of outstanding reads stays the same, then ends the finished read and
        /// passes its buffer and byte count to enqueData.
        /// </summary>
        private void readCompleted(IAsyncResult a_ar)
        {
            // only do stuff if device is actually open

            if (m_USBDevice == null)
            {
                // closed?
                return;
            }

            if (m_bOpen)
            {
                beginRead(); // begin another one
            }

            try
            {
                // end this callback
                int bytesRead = m_USBDevice.Pipes[129].EndRead(a_ar);

                // AsyncState is the buffer that beginRead handed to BeginRead.
                enqueData((byte[])a_ar.AsyncState, bytesRead);
            }
            catch
            {
                // If EndRead fails, that read's data is dropped and the thread continues.
                return;
            }
        }

        /// <summary>
        /// Builds one payload buffer from a raw bulk read by removing the two-byte header at the
        /// start of every 64-byte packet, then queues it for receiveData.
        /// </summary>
        private void enqueData(byte[] a_nRawData, int a_nRawDataSize)
        {
            // ignore all-empty async data
            if (a_nRawDataSize <= 2)
                return;

            // Payload length is the raw size minus two header bytes per started packet: 130 raw
            // bytes span (130+62)/64 = 3 packets, giving 130 - 6 = 124 bytes.
            int data_length = a_nRawDataSize - 2 * (((a_nRawDataSize) + READ_USB_BULK_SIZE - 2) / READ_USB_BULK_SIZE);

            Byte[] outBuffer = new Byte[data_length];

            int outBufferPos = 0;
                        
            for (int i = 0; i < a_nRawDataSize; i += READ_USB_BULK_SIZE)
            {
                // Full packets give 62 bytes and the last packet gives what remains of
                // data_length: 100 raw bytes give data_length 96, copied as 62 from the first
                // packet and 34 from the second.
                int copyAmount = Math.Min(READ_USB_BULK_SIZE-2, data_length - outBufferPos);

                int buttons = (int)a_nRawData[i];

                int extra = (int)a_nRawData[i + 1];

                // A second header byte of 0x62 in any packet discards the whole read, including
                // payload already copied from earlier packets.
                if (extra == 0x62)
                {
                    return;
                }

                Array.Copy(a_nRawData, i + 2, outBuffer, outBufferPos, copyAmount);
                outBufferPos += copyAmount;
            }

            // The enqueue and the semaphore release are done together under the lock, so a waiting
            // receiveData finds the buffer once it is signalled.
            lock (m_readQueue)
            {
                m_readQueue.Enqueue(outBuffer);
                m_readQueueSem.Release();
            }
        }

        protected override void openConnectionInternal()
        {
            // detect device number
            String[] keyTokens = m_SerialProtocol.connection.Split(';');

            // Only the first ';'-separated token is used, and it is parsed as the WINUSB prefix
            // followed by an index, e.g. "WINUSB1;..." gives 1. A malformed number throws here,
            // outside the try below.
            int m_nUSBDeviceNr = Int32.Parse(keyTokens[0].Substring(CWinUSBSerialConnection.CONNECTION_HEADER.Length));    

            // open ftdi USB
            try
            {
                this.openUSBDeviceNr(m_nUSBDeviceNr);

                // Order matters: setChipType has to run before setBaudrate, because
                // convertBaudrate picks its divisor encoding from m_type.
                this.reset();
                this.setChipType();

                this.setBaudrate();
                // Pin mask 0xff with mode 0.
                this.setBitmode(0xff,0);
                this.setLineProperty();
                // Same value as FTDI_LATENCY_TIMER.
                this.setLatencyTimer(2);
            }
            catch
            {
                // Any setup failure disposes a partly opened device and is replaced by a localized
                // exception, so the original cause is not passed on.
                if (m_USBDevice != null)
                {
                    m_USBDevice.Dispose();
                    m_USBDevice = null;
                }
                throw new Exception(m_SerialProtocol.rm.getString("strUnableToOpenUSBPortException"));
            }

            m_readThread = new Thread(readThread);
            m_readThread.Priority = ThreadPriority.Highest;
            m_readThread.Name = "WinUSBReadThread";

            // Set before Start so the thread's while loop does not exit at once.
            m_bOpen = true;

            // start comm thread
            m_readThread.Start();
        }

        /// <summary>
        /// Computes the divisor for the AM chip type in eighths of 3 MHz: 9600 baud gives
        /// 24000000/9600 = 2500, with no adjustment since 2500 &amp; 7 = 4. The estimate is exactly
        /// 9600, so the loop stops, and the result is 2500&gt;&gt;3 = 312 with FRAC_CODE[4] shifted
        /// to bit 14. The loop compares the adjusted divisor with the next one up and keeps
        /// whichever is closer.
        /// </summary>
        private static void ftdi_to_clkbits_AM(int a_nBaudrate, out int a_nEncodedDivisor)
        {
            int best_baud = 0;
            int best_baud_diff = 0;
            int divisor1 = 24000000 / a_nBaudrate;

            divisor1 -= AM_ADJUST_DN[divisor1 & 7];

            int best_divisor = 0;
            for (int i = 0; i < 2; i++)
            {
                int divisor = divisor1 + i;
                if (divisor <= 8)
                    divisor = 8;
                else if (divisor1 < 16)
                    divisor = 16;
                else
                {
                    divisor += AM_ADJUST_UP[divisor & 7];
                    if (divisor > 0x1FFF8)
                        divisor = 0x1FFF8;
                }
                // Round off to nearest integer. 
                int baud_estimate = (24000000 + (divisor / 2)) / divisor;

                int divisor_diff;
                if (baud_estimate < a_nBaudrate)
                    divisor_diff = a_nBaudrate - baud_estimate;
                else
                    divisor_diff = baud_estimate - a_nBaudrate;

                if (i == 0 || divisor_diff < best_baud_diff)
                {
                    best_divisor = divisor;
                    best_baud = baud_estimate;
                    best_baud_diff = divisor_diff;
                    if (divisor_diff == 0)
                        break;
                }
            }

            // Integer part in the low 14 bits, fraction code from bit 14 up.
            a_nEncodedDivisor = (best_divisor >> 3) | (FRAC_CODE[best_divisor & 0x7] << 14);

            if (a_nEncodedDivisor == 1)
            {
                a_nEncodedDivisor = 0;    /* 3000000 baud */
            }
            else if (a_nEncodedDivisor == 0x4001)
            {
                a_nEncodedDivisor = 1;    /* 2000000 baud (BM only) */
            }
        }

        /// <summary>
        /// Rates at or above the base clock a_nClk/a_ClkDiv, at or above two thirds of it, or at or
        /// above half of it get the fixed codes 0, 1 and 2. Slower rates get a divisor in eighths,
        /// rounded to nearest and encoded like the AM version.
        /// </summary>
        private static void ftdi_to_clkbits(int a_nBaudrate, int a_nClk, int a_ClkDiv, out int a_nEncodedDivisor)
        {
            int actual_baud = 0;

            if (a_nBaudrate >= a_nClk / a_ClkDiv)
            {
                a_nEncodedDivisor = 0;
                actual_baud = (a_nClk / a_ClkDiv);
            }
            else if (a_nBaudrate >= a_nClk / (a_ClkDiv + a_ClkDiv / 2))
            {
                a_nEncodedDivisor = 1;
                actual_baud = (a_nClk / (a_ClkDiv + a_ClkDiv / 2));
            }
            else if (a_nBaudrate >= a_nClk / (2 * a_ClkDiv))
            {
                a_nEncodedDivisor = 2;
                actual_baud = (a_nClk / (2 * a_ClkDiv));
            }
            else
            {
                // We divide by 16 to have 3 fractional bits and one bit for rounding 
                int divisor = a_nClk * 16 / a_ClkDiv / a_nBaudrate;

                int best_divisor;
                if ((divisor & 1) == 1)
                    best_divisor = divisor / 2 + 1;
                else
                    best_divisor = divisor / 2;
                // Divisors above 0x20000 are capped at 0x1ffff, the largest that fits 14 integer
                // bits plus 3 fraction bits.
                if (best_divisor > 0x20000)
                    best_divisor = 0x1ffff;
                actual_baud = (a_nClk * 16 / a_ClkDiv) / best_divisor;
                if ((actual_baud & 1) == 1)
                    actual_baud = (actual_baud / 2 + 1);
                else
                    actual_baud = (actual_baud / 2);
                a_nEncodedDivisor = (best_divisor >> 3) | (FRAC_CODE[best_divisor & 0x7] << 14);
            }
        }

        /// <summary>
        /// Chooses the divisor encoding by chip type. The three H types use the 120 MHz/10 clock
        /// with bit 17 set, except at very low rates; BM, 2232C and R use 48 MHz/16; every other
        /// type uses ftdi_to_clkbits_AM. The result is split into wValue and wIndex.
        /// </summary>
        private void convertBaudrate(out ushort a_nValue, out ushort a_nIndex)
        {            
            int val;

            if (m_type == ftdi_chip_type.TYPE_2232H || m_type == ftdi_chip_type.TYPE_4232H || m_type == ftdi_chip_type.TYPE_232H)
            {
                // baud*10 > 7324 holds for 733 baud and above; lower rates use the 48 MHz
                // calculation.
                if ((m_SerialProtocol.baud * 10) > 7324 )
                {
                    ftdi_to_clkbits(m_SerialProtocol.baud, H_CLK, 10, out val);

                    val |= (1 << 17);
                }
                else
                {
                    ftdi_to_clkbits(m_SerialProtocol.baud, C_CLK, 16, out val);
                }
            }
            else if (m_type == ftdi_chip_type.TYPE_BM || m_type == ftdi_chip_type.TYPE_2232C || m_type == ftdi_chip_type.TYPE_R
                )
            {
                ftdi_to_clkbits(m_SerialProtocol.baud, C_CLK, 16, out val);
            }
            else
            {
                ftdi_to_clkbits_AM(m_SerialProtocol.baud, out val);
            }

            // The low 16 bits go in wValue; the higher bits go in wIndex.
            a_nValue = (ushort)(val & 0xffff);
            
            if (m_type == ftdi_chip_type.TYPE_2232H || m_type == ftdi_chip_type.TYPE_4232H || m_type == ftdi_chip_type.TYPE_232H)
            {
                // For H types, bits 16 and up move to the high byte of wIndex and the low byte
                // carries FTDI_INDEX: with only bit 17 set above bit 15, (val>>8)&0xFF00 = 0x0200,
                // so wIndex = 0x0201.
                a_nIndex = (ushort)(val >> 8);
                a_nIndex &= (ushort)0xFF00;
                a_nIndex |= CWinUSBSerialConnection.FTDI_INDEX;
            }
            else
            {
                // Other types send bits 16 and up as wIndex with no port index.
                a_nIndex = (ushort)(val >> 16);
            }
        }

        /// <summary>
        /// wValue carries the pin mask in its low byte and the mode in its high byte.
        /// </summary>
        private void setBitmode(byte a_nBitmask, byte a_nMode)
        {
            ushort v = (ushort)a_nBitmask;
            v |= (ushort)(a_nMode << 8);

            m_USBDevice.ControlTransfer(CWinUSBSerialConnection.FTDI_DEVICE_OUT_REQTYPE, 
                CWinUSBSerialConnection.SIO_SET_BITMODE_REQUEST, v, CWinUSBSerialConnection.FTDI_INDEX);
        }

        private void setLatencyTimer(byte a_nLatency)
        {
            m_USBDevice.ControlTransfer(CWinUSBSerialConnection.FTDI_DEVICE_OUT_REQTYPE, 
                CWinUSBSerialConnection.SIO_SET_LATENCY_TIMER_REQUEST, a_nLatency, CWinUSBSerialConnection.FTDI_INDEX);
        }

        private void setLineProperty()
        {
            // Low byte 8 is the data bit count; the parity code is placed from bit 8 up. Unlisted
            // parity values send code 0, whereas CGenericSerialConnection throws for them.
            ushort v = 8;
            switch (this.m_parity)
            {
                case ParityType.NONE: v |= 0x00 << 8;break;
                case ParityType.ODD: v |= 0x01 << 8;break;
                case ParityType.EVEN: v |= 0x02 << 8;break;
                case ParityType.MARK: v |= 0x03 << 8;break;
                case ParityType.SPACE: v |= 0x04 << 8;break;
            }

            m_USBDevice.ControlTransfer(CWinUSBSerialConnection.FTDI_DEVICE_OUT_REQTYPE, 
                CWinUSBSerialConnection.SIO_SET_DATA_REQUEST, v, CWinUSBSerialConnection.FTDI_INDEX);
        }

        private void setBaudrate()
        {
            ushort a_nValue, a_nIndex;

            this.convertBaudrate(out a_nValue, out a_nIndex);

            m_USBDevice.ControlTransfer(CWinUSBSerialConnection.FTDI_DEVICE_OUT_REQTYPE, 
                CWinUSBSerialConnection.SIO_SET_BAUDRATE_REQUEST, a_nValue,
                a_nIndex);
        }

        /// <summary>
        /// Reads the chip type from bcdDevice. 0x200 counts as BM when iSerialNumber is 0 and as AM
        /// otherwise. Values that are not listed leave m_type unchanged.
        /// </summary>
        private void setChipType()
        {
            if (m_USBDevice.Descriptor.bcdDevice == 0x400 || (m_USBDevice.Descriptor.bcdDevice == 0x200 
                && m_USBDevice.Descriptor.iSerialNumber == 0))
            {
                m_type = ftdi_chip_type.TYPE_BM;
            }
            else if (m_USBDevice.Descriptor.bcdDevice == 0x200)
            {
                m_type = ftdi_chip_type.TYPE_AM;
            }
            else if (m_USBDevice.Descriptor.bcdDevice == 0x500) 
            {
                m_type = ftdi_chip_type.TYPE_2232C;
            }
            else if (m_USBDevice.Descriptor.bcdDevice == 0x600) 
            {
                m_type = ftdi_chip_type.TYPE_R;
            }
            else if (m_USBDevice.Descriptor.bcdDevice == 0x700) 
            {
                m_type = ftdi_chip_type.TYPE_2232H;
            }
            else if (m_USBDevice.Descriptor.bcdDevice == 0x800) 
            {
                m_type = ftdi_chip_type.TYPE_4232H;
            }
            else if (m_USBDevice.Descriptor.bcdDevice == 0x900) 
            {
                m_type = ftdi_chip_type.TYPE_232H;
            }
            else if (m_USBDevice.Descriptor.bcdDevice == 0x1000) 
            {
                m_type = ftdi_chip_type.TYPE_230X;
            }
        }

        private void reset()
        {
            // Full port reset (SIO_RESET_SIO), sent before any other configuration.
            m_USBDevice.ControlTransfer(CWinUSBSerialConnection.FTDI_DEVICE_OUT_REQTYPE, 
                CWinUSBSerialConnection.SIO_RESET_REQUEST, 
                CWinUSBSerialConnection.SIO_RESET_SIO, 
                CWinUSBSerialConnection.FTDI_INDEX);
        }

        private void openUSBDeviceNr(int a_nDeviceNr)
        {
            MadWizard.WinUSBNet.USBDeviceInfo[] ixririoDevices = getIXRIRIO_USBDevices();

            if (ixririoDevices.Length < a_nDeviceNr)
            {
                throw new Exception(m_SerialProtocol.rm.getString("strUnableToOpenUSBPortException"));
            }

            // The index is a position in getIXRIRIO_USBDevices' list, the same order
            // detectWinUSBPorts numbers its WINUSB names in.
            m_USBDevice = new MadWizard.WinUSBNet.USBDevice(ixririoDevices[a_nDeviceNr]);
            // Every control transfer in setup and in clearCommunication is limited to 1000 ms.
            m_USBDevice.ControlPipeTimeout = CONTROL_TIMEOUT;
        }

        private static MadWizard.WinUSBNet.USBDeviceInfo[] getIXRIRIO_USBDevices()
        {
            // Enumerates devices under this device interface GUID and keeps vendor 0x403 with
            // product 0xB4F0 or 0xB4F1.
            return MadWizard.WinUSBNet.USBDevice.GetDevices("{A5DCBF10-6530-11D2-901F-00C04FB951ED}")
                .Where(
                usbDeviceInfo =>
                    usbDeviceInfo.VID == 0x403
                    &&
                    (usbDeviceInfo.PID == 0xB4F0 || usbDeviceInfo.PID == 0xB4F1)
                ).ToArray();
        }

        protected override void closeConnectionInternal()
        {          
            // Cleared first so the read loop ends within about one CONTROL_TIMEOUT wait; Join
            // waits for that before the device is disposed.
            m_bOpen = false;
            
            m_readThread.Join();

            m_USBDevice.Dispose();
            m_USBDevice = null;    
        }

        public override void setTimeout(int a_nTimeout)
        {            
            // Only stored; the next receiveData uses it through getReadTimeout.
            m_nTimeout = a_nTimeout;
        }

        public override bool clearCommunication()
        {          
            // Purges the device's receive and transmit buffers, then drops queued payloads and the
            // partly read buffer, so no earlier data is returned afterwards.
            m_USBDevice.ControlTransfer(FTDI_DEVICE_OUT_REQTYPE, SIO_RESET_REQUEST, SIO_RESET_PURGE_RX, FTDI_INDEX);
            m_USBDevice.ControlTransfer(FTDI_DEVICE_OUT_REQTYPE, SIO_RESET_REQUEST, SIO_RESET_PURGE_TX, FTDI_INDEX);

            lock (m_readQueue)
            {
                m_readQueue.Clear();
            }

            m_nReceiveBuffer = new byte[0];
            m_nReceiveBufferOffset = 0;

            return true;
        }

        public override bool sendData(byte[] a_nData)
        {
            try
            {
                // Writes the whole array to bulk pipe 2; any exception gives false.
                m_USBDevice.Pipes[2].Write(a_nData);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private int getReadTimeout(int a_nCount)
        {
            // m_nTimeout plus the line time of a_nCount bytes at 10 bits per byte, rounded up: 100
            // bytes at 9600 baud add ceil(104.17) = 105 ms, so the default gives 1605.
            return m_nTimeout + (int)Math.Ceiling(a_nCount * (10.0 / m_SerialProtocol.baud * 1000.0));
        }

        /// <summary>
        /// Copies from the current buffer and then from queued buffers until a_nCount bytes are in
        /// a_nArray. If nReadTimeout passes from the start of the call, it reports the timeout to
        /// the protocol, logs an error and returns false. GC latency is set to LowLatency for the
        /// call and back to Interactive on both returns. A request for 0 bytes still waits for a
        /// buffer when the current one is empty.
        /// </summary>
        public override bool receiveData(byte[] a_nArray, uint a_nCount)
        {
            GCSettings.LatencyMode = GCLatencyMode.LowLatency;

            DateTime startDT = DateTime.Now;

            int nReadTimeout = getReadTimeout((int)a_nCount);

            int arrayPos = 0;
            while (true)
            {
                // try to copy some bytes from active buffer
                int countToCopy = (int)a_nCount - arrayPos;

                int bufferAvailable = m_nReceiveBuffer.Length - m_nReceiveBufferOffset;

                if (bufferAvailable > 0)
                {
                    if (bufferAvailable >= countToCopy)
                    {
                        // copy only from current Buffer
                        Array.Copy(m_nReceiveBuffer, m_nReceiveBufferOffset, a_nArray, arrayPos, countToCopy);
                        m_nReceiveBufferOffset += countToCopy;
                        GCSettings.LatencyMode = GCLatencyMode.Interactive;
                        return true;
                    }
                    else
                    {
                        // copy all from current Buffer
                        Array.Copy(m_nReceiveBuffer, m_nReceiveBufferOffset, a_nArray, arrayPos, bufferAvailable);
                        // The current buffer is used up; the loop below fetches the next one.
                        arrayPos += bufferAvailable;
                    }
                }

                // see if we can get more bufer from queue
                while (true)
                {
                    // Waits in halves of the timeout, e.g. 802 ms for 1605, so the deadline is
                    // checked between waits. A wait that ends without a signal still goes on to
                    // look at the queue.
                    if (!m_readQueueSem.Wait(nReadTimeout / 2))
                    {
                        // Measured from the start of the call, so time spent on earlier buffers
                        // counts toward the deadline.
                        if ((DateTime.Now - startDT).TotalMilliseconds > nReadTimeout)
                        {
                            m_SerialProtocol.onMonitorTimeout();
                            m_SerialProtocol.addLogLine("receiveData from device FAILED !", ISerialProtocol.LOG_CATEGORY.ERROR);
                            GCSettings.LatencyMode = GCLatencyMode.Interactive;
                            return false;
                        }
                    }

                    lock (m_readQueue)
                    {
                        // Checked because a semaphore signal can outlive a buffer that
                        // clearCommunication has removed.
                        if (m_readQueue.Count > 0)
                        {
                            m_nReceiveBuffer = m_readQueue.Dequeue();
                            m_nReceiveBufferOffset = 0;
                            break;
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Lazily yields "WINUSB&lt;i&gt;" for each matching device that can be opened and disposed
        /// without error. i is the position in the full list, so a device that fails leaves a gap
        /// in the numbering instead of renumbering the rest.
        /// </summary>
        public static IEnumerable<CConnectionInfo> detectWinUSBPorts()
        {
            USBDeviceInfo[] ixririoDevices = getIXRIRIO_USBDevices();
            for (int i = 0; i < ixririoDevices.Length; i++)
            {
                bool detected = false;

                try 
                {
                    using (USBDevice usbDevice = new USBDevice(ixririoDevices[i])) {
                    }
                    detected = true;
                }
                catch
                {
                }

                if (detected)
                {
                    yield return new CConnectionInfo(CWinUSBSerialConnection.CONNECTION_HEADER + i.ToString(), null);
                }                
            }
        }

        #endregion

    }
}
