/*
 * Acts as a single serial connection that picks a concrete transport at open time from the prefix
 * of the connection string and forwards every clear, send, receive and timeout call to it. The
 * instance also serves as the ISerialProtocol handed to that child transport, so the child's log
 * lines and monitor or noise callbacks come back here and go to the tracer under short tags. Open
 * and close must alternate, since each throws if the connection is already in the requested state.
 * Parity and baud changes on an open connection close and reopen it. A static flag set limits
 * which transport types may be opened or listed.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Communication
{
    /// <summary>
	/// Management of the serial connection including odering the series of subcommands during the communication.
	/// </summary>
    public class CManagedSerialConnection : CSerialConnection, ISerialProtocol
    {
        #region constants

        /// <summary>
        /// Tag for closing the connection.
        /// </summary>
        public const string CLOSE_CONNECTION_TAG = "SCCC";

        /// <summary>
        /// Tag for the connection type.
        /// </summary>
        public const string CONNECTION_TYPE_TAG = "SCCT";

        /// <summary>
        /// Tag for monitor timeouts.
        /// </summary>
        public const string MONITOR_TIMEOUT_TAG = "SCMT";

        /// <summary>
        /// Tag for noise data.
        /// </summary>
        public const string NOISE_DATA_TAG = "SCND";

        /// <summary>
        /// Tag for opening the connection.
        /// </summary>
        public const string OPEN_CONNECTION_TAG = "SCOC";

        /// <summary>
        /// Tag for received data.
        /// </summary>
        public const string RECEIVE_DATA_TAG = "SCRD";

        /// <summary>
        /// Tag for sent data.
        /// </summary>
        public const string SEND_DATA_TAG = "SCSD";

        /// <summary>
        /// Tag for setting the timeout.
        /// </summary>
        public const string SET_TIMEOUT_TAG = "SCST";

        #endregion

        #region constructors

        /// <summary>
        /// Creates a new managed serial connection.
        /// </summary>
        public CManagedSerialConnection() :
			base(null)
		{
			// C# does not allow `this` in a constructor initializer, so the base receives null and
			// the instance then registers itself as its own serial protocol.
			m_SerialProtocol = this;
        }

        #endregion

        #region public operations

        /// <summary>
		/// Indicates if communication is open.
		/// </summary>
		public bool isOpen
		{
			// Only openConnectionInternal and closeConnectionInternal change this flag, and each
			// does so only after the child transport call has returned without throwing.
			get;
			private set;
		}
        
        /// <summary>
		/// Gets and sets the current parity of the connection.
		/// </summary>
		public ParityType parity
		{
			get { return m_parity; }
			set
			{               
				// Assigning the current value does nothing, which avoids a needless close and
				// reopen.
				if (m_parity != value)
				{
                    // The connection is closed before the new value is stored and reopened after
                    // it, so the child created on reopen is built with the new parity. Without the
                    // isOpen check, closeConnectionInternal would throw on a closed connection.
                    if (isOpen)
                    {
                        //close connection
                        closeConnectionInternal();

                        //set new parity
                        m_parity = value;

                        //open connection
                        openConnectionInternal();
                    }
                    else
                    {
						m_parity = value;
                    }
				}                
			}
		}

        /// <summary>
		/// Gets and sets the current baud rate of the connection.
		/// </summary>
		public int baud
		{
			get { return m_baudRate; }
			set
			{
				// Works like the parity setter: an equal value is ignored, and an open connection
				// is closed, updated and reopened, which also recreates the child transport.
				if (m_baudRate != value)
				{
					if (isOpen)
					{
						//close connection
						closeConnectionInternal();

						//set new baud rate
						m_baudRate = value;

						//open connection
						openConnectionInternal();
					}
                    else
                    {
						m_baudRate = value;
                    }
				}
			}
		}

        /// <summary>
		/// Gets and sets the current connection.
		/// </summary>
		public string connection
		{
			// The prefix selects the transport in openConnectionInternal; for example "COM3" leads
			// to RS232 and "WINUSB2" to WinUSB. A null value makes the first StartsWith call
			// throw, and that exception is traced and rethrown.
			get;
			set;
		}

		#endregion

		#region private variables
		/// <summary>
		/// Stays null until an open matches a prefix. It is cleared only at the start of the next
		/// open, not on close. Clear, send, receive and setTimeout check it for null.
		/// </summary>
		private CSerialConnection m_currentSerialConnection;

        /// <summary>
        /// Default baud rate, used until the baud setter assigns another value.
        /// </summary>
        private int m_baudRate = 9600;

        /// <summary>
        /// Starts at ParityType's zero value until the parity setter is used; it is passed to the
        /// RS232, FTDI USB and WinUSB constructors.
        /// </summary>
        private ParityType m_parity;
        #endregion

        #region ISerialProtocol implementation

        /// <summary>
		/// <see cref="ISerialProtocol" />
		/// </summary>
        public CBaseLanguageResourceManager rm
        {
            // Supplies the localized texts for the exceptions thrown by open and close.
            get;
        } = CCommunicationResources.SSP_LANGUAGE_MANAGER;

        /// <summary>
		/// <see cref="ISerialProtocol" />
		/// </summary>
		public int openWaitTime
		{
			// Milliseconds to sleep after a successful open, default 20. Zero or a negative value
			// skips the sleep.
			get;
			set;
		} = 20;

        /// <summary>
        /// <see cref="ISerialProtocol" />
        /// </summary>
        [DebuggerStepThroughAttribute()]
        public void addLogLine(string a_message, int a_priority)
        {
            // Child transports call this through ISerialProtocol, and the message and priority go
            // straight to the tracer.
            CTracer.traceInfo("CManagedSerialConnection.addLogLine", a_message, a_priority);
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public override bool clearCommunication()
        {
            // Returns false when no child transport exists yet, otherwise the child's own result;
            // exceptions are traced and rethrown.
            try
            {
                if (m_currentSerialConnection != null)
                {
                    return m_currentSerialConnection.clearCommunication();
                }
                return false;
            }
            catch (Exception a_exception)
            {
                CTracer.traceException("CManagedSerialConnection.clearCommunication", a_exception);
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes an open connection.
        /// </summary>
        public override void closeConnectionInternal()
        {
            // Locking on the instance serializes open and close. Because monitors are reentrant,
            // the close-then-open sequence in the parity and baud setters does not deadlock when
            // it runs on a thread already holding the lock.
            lock (this)
            {
                CTracer.traceMethodBegin("CManagedSerialConnection.closeConnectionInternal");

                try
                {
                    // Closing twice is an error rather than a no-op.
                    if (!isOpen)
                    {
                        throw new Exception(rm.getString("strNotConnectedToDeviceException"));
                    }

                    // If the child throws here, isOpen stays true.
                    m_currentSerialConnection.closeConnectionInternal();

                    isOpen = false;
                }
                catch (Exception a_exception)
                {
                    CTracer.traceException("CManagedSerialConnection.closeConnectionInternal", a_exception);
                    throw;
                }
                finally
                {
                    //trace
                    CTracer.traceMethodEnd("CManagedSerialConnection.closeConnectionInternal");
                    // Emitted from finally, so the close tag is traced on failure as well as
                    // success.
                    CTracer.traceTag("CManagedSerialConnection.closeConnectionInternal", CLOSE_CONNECTION_TAG);
                }
            }
        }
        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public void onMonitorTimeout()
        {
            // Monitor timeout reported by the child through ISerialProtocol; it is only traced.
            CTracer.traceTag("CManagedSerialConnection.onMonitorTimeout", MONITOR_TIMEOUT_TAG);
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public void onNoiseData(byte[] a_dataBytes)
        {
            // BitConverter.ToString renders the bytes as hyphen-separated hex, for example {0x01,
            // 0xA2} as "01-A2". A null array makes it throw.
            CTracer.traceTag("CManagedSerialConnection.onNoiseData", NOISE_DATA_TAG, BitConverter.ToString(a_dataBytes));
        }
        /// <summary>
        /// Opens an inactive connection.
        /// </summary>
        public override void openConnectionInternal()
        {
            // Holds the same instance lock as close, including during the open wait time below.
            lock (this)
            {
                // The opening trace records the connection string before any validation.
                CTracer.traceMethodBegin("CManagedSerialConnection.openConnectionInternal", connection);

                try
                {
                    // Opening an already open connection throws instead of replacing the active
                    // child.
                    if (isOpen)
                    {
                        throw new Exception(rm.getString("strAlreadyConnectedToDeviceException"));
                    }

                    //reset
                    m_currentSerialConnection = null;

                    //determine serial connection type
                    if (connection.StartsWith("COM"))
                    {
                        // A matching prefix is not enough, because the type must also be enabled
                        // in enabledSerialConnectionTypes. If it is not, the child stays null and
                        // the check below throws.
                        if ((enabledSerialConnectionTypes & SerialConnectionTypes.RS232) == SerialConnectionTypes.RS232)
                        {
                            // Activator picks the constructor that takes (this, parity), so the
                            // child reports back to this instance as its ISerialProtocol.
                            m_currentSerialConnection = (CSerialConnection)Activator.CreateInstance(typeof(CRS232SerialConnection), this, parity);
                            CTracer.traceTag("CManagedSerialConnection.openConnectionInternal", CONNECTION_TYPE_TAG, SerialConnectionTypes.RS232);
                        }
                    }
                    else if (connection.StartsWith("USB"))
                    {
                        // The "USB" test cannot catch "WINUSB…" strings, because those begin with
                        // 'W'; "WINUSB2" reaches the WinUSB branch.
                        if ((enabledSerialConnectionTypes & SerialConnectionTypes.FtdiUSB) == SerialConnectionTypes.FtdiUSB)
                        {
                            m_currentSerialConnection = (CSerialConnection)Activator.CreateInstance(typeof(CUSBSerialConnection), this, parity);
                            CTracer.traceTag("CManagedSerialConnection.openConnectionInternal", CONNECTION_TYPE_TAG, SerialConnectionTypes.FtdiUSB);
                        }
                    }
                    else if (connection.StartsWith("WINUSB"))
                    {
                        if ((enabledSerialConnectionTypes & SerialConnectionTypes.WinUSB) == SerialConnectionTypes.WinUSB)
                        {
                            m_currentSerialConnection = (CSerialConnection)Activator.CreateInstance(typeof(CWinUSBSerialConnection), this, parity);
                            CTracer.traceTag("CManagedSerialConnection.openConnectionInternal", CONNECTION_TYPE_TAG, SerialConnectionTypes.WinUSB);
                        }
                    }
                    else if (connection.StartsWith("EMULATOR"))
                    {
                        if ((enabledSerialConnectionTypes & SerialConnectionTypes.Emulator) == SerialConnectionTypes.Emulator)
                        {
                            // Emulator children are constructed with the protocol only, with no
                            // parity argument. The Emulator type is disabled by default.
                            m_currentSerialConnection = (CSerialConnection)Activator.CreateInstance(typeof(CEmulatorSerialConnection), this);
                            CTracer.traceTag("CManagedSerialConnection.openConnectionInternal", CONNECTION_TYPE_TAG, SerialConnectionTypes.Emulator);
                        }
                    }
                    else if (connection.StartsWith(CFakeSerialConnection.CONNECTION_HEADER))
                    {
                        // The fake transport is not gated by enabledSerialConnectionTypes, so any
                        // "FAKE…" string opens it.
                        m_currentSerialConnection = (CSerialConnection)Activator.CreateInstance(typeof(CFakeSerialConnection), this);
                        CTracer.traceTag("CManagedSerialConnection.openConnectionInternal", CONNECTION_TYPE_TAG, "FakeSerialConnection");
                    }

                    // Reached with null when no prefix matched or the matching type is disabled;
                    // both cases use the same not-connected message.
                    if (m_currentSerialConnection == null)
                    {
                        throw new Exception(rm.getString("strNotConnectedToDeviceException"));
                    }

                    //open connection
                    m_currentSerialConnection.openConnectionInternal();

                    //successfully connected to device
                    isOpen = true;

                    //wait open wait time
                    if (openWaitTime > 0)
                    {
                        // Runs only after isOpen is true and blocks the calling thread while the
                        // lock is held.
                        Thread.Sleep(openWaitTime);
                    }
                }
                catch (Exception a_exception)
                {
                    // An exception from the child's open leaves isOpen false, but the created
                    // child remains referenced.
                    CTracer.traceException("CManagedSerialConnection.openConnectionInternal", a_exception);
                    throw;
                }
                finally
                {
                    //trace
                    CTracer.traceMethodEnd("CManagedSerialConnection.openConnectionInternal");
                    // Traced in finally, so every open attempt logs the connection string, whether
                    // it failed or succeeded.
                    CTracer.traceTag("CManagedSerialConnection.openConnectionInternal", OPEN_CONNECTION_TAG, connection);
                }
            }

        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public override bool receiveData(byte[] a_buffer, uint a_bytesCount)
        {
            // Stays false when no child exists, so receiving before the first open reports failure
            // without throwing.
            bool ret = false;
            try
            {
                if (m_currentSerialConnection != null)
                {
                    //receive data
                    ret = m_currentSerialConnection.receiveData(a_buffer, a_bytesCount);
                    // The whole buffer is rendered, not just the first a_bytesCount bytes, and it
                    // is traced together with the child's result.
                    CTracer.traceTag("CManagedSerialConnection.receiveData", RECEIVE_DATA_TAG, BitConverter.ToString(a_buffer), ret);
                }
                return ret;
            }
            catch (Exception a_exception)
            {
                CTracer.traceException("CManagedSerialConnection.receiveData", a_exception);
                throw;
            }
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public override bool sendData(byte[] a_dataBytes)
        {
            // Sending without a child returns false and logs nothing under the send tag.
            bool ret = false;
            try
            {
                if (m_currentSerialConnection != null)
                {
                    //send data
                    ret = m_currentSerialConnection.sendData(a_dataBytes);
                    // The bytes are traced after the child's send and together with its result.
                    CTracer.traceTag("CManagedSerialConnection.sendData", SEND_DATA_TAG, BitConverter.ToString(a_dataBytes), ret);
                }
                return ret;
            }
            catch (Exception a_exception)
            {
                CTracer.traceException("CManagedSerialConnection.sendData", a_exception);
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public override void setTimeout(int a_timeout)
        {
            try
            {
                // Without a child, the timeout is only traced and not stored.
                if (m_currentSerialConnection != null)
                {
                    m_currentSerialConnection.setTimeout(a_timeout);
                }
                // The timeout tag is traced whether or not a child received the value.
                CTracer.traceTag("CManagedSerialConnection.setTimeout", SET_TIMEOUT_TAG, a_timeout);
            }
            catch (Exception a_exception)
            {
                CTracer.traceException("CManagedSerialConnection.setTimeout", a_exception);
                throw;
            }
            finally
            {
            }
        }
        #endregion

        #region operations

        /// <summary>
        /// Activates the tag logging.
        /// </summary>
        public static void activateTracerLogging()
        {
            // Enables all eight connection tags in the tracer's shared activatedTags collection;
            // deactivateTracerLogging removes the same eight.
            CTracer.activatedTags.Add(CLOSE_CONNECTION_TAG);
            CTracer.activatedTags.Add(CONNECTION_TYPE_TAG);            
            CTracer.activatedTags.Add(MONITOR_TIMEOUT_TAG);
            CTracer.activatedTags.Add(NOISE_DATA_TAG);
            CTracer.activatedTags.Add(OPEN_CONNECTION_TAG);            
            CTracer.activatedTags.Add(RECEIVE_DATA_TAG);
            CTracer.activatedTags.Add(SEND_DATA_TAG);
            CTracer.activatedTags.Add(SET_TIMEOUT_TAG);
        }
        /// <summary>
        /// Deactivates the tag logging.
        /// </summary>
        public static void deactivateTracerLogging()
        {
            // Removes exactly the tags added by activateTracerLogging, in the same grouping.
            CTracer.activatedTags.Remove(CLOSE_CONNECTION_TAG);
            CTracer.activatedTags.Remove(CONNECTION_TYPE_TAG);
            CTracer.activatedTags.Remove(MONITOR_TIMEOUT_TAG);
            CTracer.activatedTags.Remove(NOISE_DATA_TAG);
            CTracer.activatedTags.Remove(OPEN_CONNECTION_TAG);
            CTracer.activatedTags.Remove(RECEIVE_DATA_TAG);
            CTracer.activatedTags.Remove(SEND_DATA_TAG);
            CTracer.activatedTags.Remove(SET_TIMEOUT_TAG);
        }
        #endregion

        #region static operations
        /// <summary>
        /// Gets all possible connections.
        /// </summary>
        public static IList<string> getPossibleConnections()
        {
            // Create a new serial port list.
            CTracer.traceMethodBegin("CManagedSerialConnection.getPossibleConnections");

            // Fake ports are never listed, even though open accepts the fake prefix.
            List<string> retList = new List<string>();
            try
            {
                //get all RS232 COM ports
                if ((enabledSerialConnectionTypes & SerialConnectionTypes.RS232) == SerialConnectionTypes.RS232)
                {
                    // Each detector is queried only when its type is enabled, so with the default
                    // flags the emulator ports are left out.
                    retList.AddRange(CRS232SerialConnection.detectCOMPorts());
                }

                //get all FTDI USB connections
                if ((enabledSerialConnectionTypes & SerialConnectionTypes.FtdiUSB) == SerialConnectionTypes.FtdiUSB)
                {
                    // FTDI USB ports are gathered only when FtdiUSB is enabled.
                    retList.AddRange(CUSBSerialConnection.detectUSBPorts());
                }

                //get all Microsoft WinUSB connections
                if ((enabledSerialConnectionTypes & SerialConnectionTypes.WinUSB) == SerialConnectionTypes.WinUSB)
                {
                    // WinUSB ports are gathered only when WinUSB is enabled.
                    retList.AddRange(CWinUSBSerialConnection.detectWinUSBPorts());
                }

                // Get all emulator connections.
                if ((enabledSerialConnectionTypes & SerialConnectionTypes.Emulator) == SerialConnectionTypes.Emulator)
                {
                    // Emulator ports are gathered only when Emulator is enabled, which it is not
                    // by default.
                    retList.AddRange(CEmulatorSerialConnection.detectEmulatorPorts());
                }
            }
            catch (Exception a_exception)
            {
                // One failing detector discards the results of all detectors.
                CTracer.traceException("CManagedSerialConnection.getPossibleConnections", a_exception);
                // The partial list is cleared before the fallback names are added, so detected and
                // guessed entries are never mixed.
                retList.Clear();

                //something went wrong -> provide standard ports
                for (int i = 0; i <16; i++)
                {
                    // The fallback adds COM0–COM15, USB0–USB15 and WINUSB0–WINUSB15, 48 names in
                    // all. It ignores enabledSerialConnectionTypes, so a disabled type can appear
                    // here and then fail on open.
                    retList.Add("COM" + i);
                    retList.Add("USB" + i);
                    retList.Add("WINUSB" + i);
                }

            }
            finally
            {
                //trace
                CTracer.traceMethodEnd("CManagedSerialConnection.getPossibleConnections");
            }

            // This is plain string sorting, not numeric, so "COM10" comes before "COM2".
            retList.Sort();
            return retList;

        }
        #endregion

        #region enum SerialConnectionTypes
        /// <summary>
        /// Enumeration for all supported serial connections types.
        /// </summary>
        [FlagsAttribute]
        public enum SerialConnectionTypes
        {
            /// <summary>
            /// No port type is enabled.
            /// </summary>
            None = 0x0,
            /// <summary>
            /// All RS232 ports are enabled.
            /// </summary>
            RS232 = 0x1,
            /// <summary>
            /// All FTDI USB ports are enabled.
            /// </summary>
            FtdiUSB = 0x2,
            /// <summary>
            /// All WinUSB USB ports are enabled.
            /// </summary>
            WinUSB = 0x4,
            /// <summary>
            /// USB ports are enabled, including FTDI and WinUSB ports.
            /// </summary>
            USB = FtdiUSB | WinUSB,

            /// <summary>
            /// Emulator ports are enabled.
            /// </summary>
            Emulator = 0x8,

            /// <summary>
            /// All ports are enabled.
            /// </summary>
            All = RS232 | FtdiUSB | WinUSB | Emulator
        }
		#endregion

		#region static properties
        /// <summary>
        /// Defines the serial connection types that are enabled.
        /// </summary>
        public static SerialConnectionTypes enabledSerialConnectionTypes
        {
            // This is static, so it applies to every instance and is read on each open and each
            // listing. The default removes Emulator from All, leaving RS232 | FtdiUSB | WinUSB
            // (0x7).
            get;
            set;
        } = SerialConnectionTypes.All & ~SerialConnectionTypes.Emulator;

        #endregion
    }
}
