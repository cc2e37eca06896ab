/*
 * Serial connection built on System.IO.Ports.SerialPort, always using 8 data bits and one stop
 * bit. The constructor maps the protocol's ParityType to the .NET Parity enum and keeps its flow
 * control, and openConnectionInternal creates and opens the port. receiveData reads with blocking
 * ReadByte calls and sendData with Write, each turning a TimeoutException into false. A timeout
 * passed to setTimeout is stored and pushed to the port only while it is open, either at once or
 * at the next open. The port field is null until opened and again after close, so clearing,
 * sending and receiving need an open connection.
 */
using System.IO.Ports;
using System.Diagnostics;
using System;
using System.Linq;

namespace IXRIRIO.BasicSerialComm
{
    public class CGenericSerialConnection : CSerialConnection
    {        
        private Parity m_parity;

        private SerialPort m_serialPort;

        private FlowControl m_flowControl;

        /// <summary>
        /// -1 means no timeout has been set; setTimeoutInternal then leaves the port's own timeouts
        /// in place.
        /// </summary>
        private int m_nTimeout = -1;

        /// <summary>
		/// Creates a serial port connection for the given protocol.
		/// </summary>
		/// <param name="a_SerialProtocol">Protocol holding port name, baud rate, parity and flow control.</param>
        public CGenericSerialConnection(ISerialProtocol a_SerialProtocol)
            : base(a_SerialProtocol, true)
        {
            switch (a_SerialProtocol.parity)
            {
                case ParityType.NONE:
                    this.m_parity = Parity.None;
                    break;
                case ParityType.EVEN:
                    this.m_parity = Parity.Even;
                    break;
                case ParityType.ODD:
                    this.m_parity = Parity.Odd;
                    break;
                case ParityType.MARK:
                    this.m_parity = Parity.Mark;
                    break;
                case ParityType.SPACE:
                    this.m_parity = Parity.Space;
                    break;
                default:
                    // Any other ParityType value throws, so an unsupported parity fails when the
                    // connection is constructed rather than when it is opened.
                    throw new NotSupportedException();                    
            }
            
            this.m_flowControl = a_SerialProtocol.flowControl;
        }

        protected override void openConnectionInternal()
        {            
            Trace.WriteLine("CGenericSerialConnection::openConnectionInternal()");

            m_serialPort = new SerialPort(m_SerialProtocol.connection, m_SerialProtocol.baud, this.m_parity, 8, StopBits.One);
            m_serialPort.DtrEnable = true;
            // RTS is forced on only for FlowNone; other flow-control values leave RtsEnable at the
            // SerialPort default.
            if (m_flowControl == FlowControl.FlowNone)
            {
                m_serialPort.RtsEnable = true;
            }

            m_serialPort.Open();            

            // Runs after Open so that a timeout stored before the port existed reaches the new
            // port.
            setTimeoutInternal();
        }

        public override void setTimeout(int a_nTimeout)
        {
            m_nTimeout = a_nTimeout;

            // While closed there is no port object; the stored value is applied by
            // openConnectionInternal.
            if (base.isOpen)
            {
                setTimeoutInternal();
            }
        }

        private void setTimeoutInternal()
        {
            // Negative values, including the initial -1, leave the port timeouts untouched.
            if (m_nTimeout < 0)
                return;
            
            m_serialPort.ReadTimeout = m_nTimeout;
            m_serialPort.WriteTimeout = m_nTimeout;
        }

        public override bool clearCommunication()
        {
            // Drains only bytes already buffered; bytes that arrive after the loop ends are kept.
            while (m_serialPort.BytesToRead > 0)
                m_serialPort.ReadByte();

            return true;
        }


        /// <summary>
        /// Receives data from the serial com port.
        /// </summary>
        /// <param name="a_nArray">Array where the read bytes are stored.</param>
        /// <param name="a_nCount">Number of data bytes wished to read.</param>
        /// <returns>True for successful receive, else false.</returns>
        public override bool receiveData(byte[] a_nArray, uint a_nCount)
        {
            try
            {
                for (uint i = 0; i < a_nCount; i++)
                {                    
                    // ReadByte blocks for up to ReadTimeout; a timeout goes to the catch below and
                    // returns false, with the bytes read so far already stored in a_nArray.
                    int recieved = m_serialPort.ReadByte();
                    
                    if (recieved < 0)
                        return false;

                    a_nArray[i] = (byte)recieved;
                }

                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
        }

        public override bool sendData(byte[] a_nData)
        {
            try
            {
                // Writes the whole array; a write timeout returns false, while other exceptions
                // reach the caller.
                m_serialPort.Write(a_nData, 0, a_nData.Length);
                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
        }

        protected override void closeConnectionInternal()
        {
            m_serialPort.Close();
            m_serialPort = null;
        }
    }
}
