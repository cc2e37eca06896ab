using System;
using System.Diagnostics;
using System.Threading;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.PureBaseTools;
using IXRIRIO.GenericSCM2;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSP;

namespace IXRIRIO.SSPSCM2
{
	public class CSSPSCM2 : ISCM, IDisposable
	{
		#region private members

		private CSSP m_ssp = new CSSP();
		private int m_nSerialNumber = -1;
		private TSSP_VERSION m_sspVersion = TSSP_VERSION.SSP5;
		private string m_strDatabaseFileName = "";
		private int m_nMaxBaud = 9600;
		private int m_nDefaultBaud = 9600;

        private readonly TimeSpan BAUD_RATE_CHANGE_DIST = new TimeSpan(0, 0, 5);
        private readonly TimeSpan BAUD_RATE_CHANGE_WINDOW = new TimeSpan(0, 0, 1);
        private readonly TimeSpan IS_CONNECTED_DIST = new TimeSpan(0, 0, 2);

        private int m_nMaxAllowedBaudRate = 115200;
        private int m_ExternalMaxCELReadStructSize = Int32.MaxValue;
		private int m_nExternalMaxTelegramSize = -1;
        private bool m_bFirstCommand;
		private bool m_bConnected;
		private bool m_bDisableSerialNumberLock;
		private bool m_bDisableAutoCommunicationParameterDetection;
        private bool m_bConnectChangedBaud;
        private int m_nAdditionalCommandDelay = 0;

		// threads
		private CSSPWriteThread m_writeThread;
		private CSSPReadThread m_readThread;
		private CSSPCyclicThread m_cycleThread;

        private volatile bool m_bInSelectRunning;
        private int m_nSelectPending;
		#endregion

		#region public members

		public CSSPSCM2()
		{
            Trace.WriteLine("CSSPSCM2::CSSPSCM2()");
            m_cycleThread = new CSSPCyclicThread(this);
            m_readThread = new CSSPReadThread(this);
            m_writeThread = new CSSPWriteThread(this);

            m_readThread.startThread();
            m_writeThread.startThread();
            m_cycleThread.startThread();
		}

        public void startSSPMonitor()
        {
            m_ssp.startMonitor();
        }
		#endregion

		#region internal members

        internal CSSP ssp
		{
			get
			{
				return m_ssp;
			}
		}

		/// <summary>
		/// All operations in this method are executed before each command
		/// </summary>
		/// <returns></returns>
        internal TParameterErrorInfo preCommandAction()
        {
            if (!m_bConnected)
                return TParameterErrorInfo.NOT_CONNECTED;

            if (m_bConnected && !m_ssp.isOpen)
                m_ssp.openConnection();

            //  if the device is connected and the last command is some seconds before
            // the last command, reset the baudrate if the device was switched by this
            // driver.
            checkBaudrateFallback();

            // If this is the first command, read some initialization parameters
            // and determin the max. baudrate for this connection.
            if (m_bFirstCommand && m_nSerialNumber != -2)
            {
                // If we have a serial number from the database, use it.
                m_ssp.serialNumber = m_nSerialNumber;

                if (m_sspVersion != TSSP_VERSION.SSP41a)
                {

                    if (m_nExternalMaxTelegramSize > 0)
                        m_ssp.maxTelegramSize = m_nExternalMaxTelegramSize;

                    // When connected to an ssp5 device, read some initialisation
                    //  values.

                    // read the initialisation values
                    if (!m_bDisableAutoCommunicationParameterDetection)
                    {
                        // max busy count
                        CReadWriteParameter rwp = new CReadWriteParameter();
                        rwp.id = "$$DEVICE_COMM_BUSYRETRY";
                        m_ssp.readParametersFromDevice(new CReadWriteParameter[] { rwp }, false, null);

                        // Each link setting is read by a separate request; a read error aborts the
                        // first-command setup and leaves m_bFirstCommand true, so the whole
                        // sequence is repeated on the next command.
                        if (rwp.error.hasError)
                            return rwp.error;

                        // The device value must lie in 0..10; a value outside throws instead of
                        // being clamped, and Int32.Parse throws on non-numeric data.
                        m_ssp.maxBusyRetries = Int32.Parse(rwp.data);
                        if (m_ssp.maxBusyRetries > 10)
                            throw new ArgumentOutOfRangeException("maxBusyRetries", "Value too large");
                        if (m_ssp.maxBusyRetries < 0)
                            throw new ArgumentOutOfRangeException("maxBusyRetries", "Value too small");

                        // The serial number from the first answer replaces the configured one, so
                        // later commands are addressed to the device that actually answered.
                        m_ssp.serialNumber = m_ssp.lastAnswerSerialNumber;

                        // busy wait
                        rwp = new CReadWriteParameter();
                        rwp.id = "$$DEVICE_COMM_BUSYWAIT";
                        m_ssp.readParametersFromDevice(new CReadWriteParameter[] { rwp }, false, null);

                        if (rwp.error.hasError)
                            return rwp.error;

                        // Accepted range is 1..1200; anything else throws.
                        m_ssp.busyWait = Int32.Parse(rwp.data);
                        if (m_ssp.busyWait > 1200)
                            throw new ArgumentOutOfRangeException("busyWait", "Value too large");
                        if (m_ssp.busyWait < 1)
                            throw new ArgumentOutOfRangeException("busyWait", "Value too small");

                        // command delay
                        rwp = new CReadWriteParameter();
                        rwp.id = "$$DEVICE_COMM_COMMANDDIST";
                        m_ssp.readParametersFromDevice(new CReadWriteParameter[] { rwp }, false, null);

                        if (rwp.error.hasError)
                            return rwp.error;

                        // Accepted range is 0..50 before the user's additional delay is added, so
                        // the sum itself is not range checked.
                        m_ssp.manualCommandDelay = Int32.Parse(rwp.data);
                        if (m_ssp.manualCommandDelay > 50)
                            throw new ArgumentOutOfRangeException("manualCommandDelay", "Value too large");
                        if (m_ssp.manualCommandDelay < 0)
                            throw new ArgumentOutOfRangeException("manualCommandDelay", "Value too small");

                        // add command delay from user
                        m_ssp.manualCommandDelay += m_nAdditionalCommandDelay;

                        // enable command delay
                        m_ssp.enableManualCommandDelay = m_ssp.manualCommandDelay > 0;

                        // max baud
                        rwp = new CReadWriteParameter();
                        rwp.id = "$$DEVICE_COMM_MAXBAUD";
                        m_ssp.readParametersFromDevice(new CReadWriteParameter[] { rwp }, false, null);

                        if (rwp.error.hasError)
                            return rwp.error;

                        // A value of 0 skips all checks and keeps 0, which then never exceeds the
                        // current baud, so no baud change is attempted.
                        m_nMaxBaud = Int32.Parse(rwp.data);
                        if ( m_nMaxBaud!=0 )
                        {
                            // check for valid baudrate
                            if (m_nMaxBaud > 115200)
                                throw new ArgumentOutOfRangeException("Max. Baudrate", "Value too large");
                            if (m_nMaxBaud < 1200)
                                throw new ArgumentOutOfRangeException("Max. Baudrate", "Value too small");

                            // perform extra client check 
                            m_nMaxBaud = Math.Min(m_nMaxBaud, m_nMaxAllowedBaudRate);
                        }

                        // ssp version
                        rwp = new CReadWriteParameter();
                        rwp.id = "$$DEVICE_COMM_VERSION";
                        m_ssp.readParametersFromDevice(new CReadWriteParameter[] { rwp }, false, null);

                        if (rwp.error.hasError)
                            return rwp.error;

                        // Versions below 500 throw; only 530 and above report a maximum telegram
                        // size.
                        int nVersion = Int32.Parse(rwp.data);
                        if (nVersion < 500)
                            throw new ArgumentOutOfRangeException("SSP-Version", "Value too small");

                        if (nVersion >= 530)
                        {
                            // max telegram size

                            rwp = new CReadWriteParameter();
                            rwp.id = "$$DEVICE_COMM_MAX_TELEGRAM_SIZE";
                            m_ssp.readParametersFromDevice(new CReadWriteParameter[] { rwp }, false, null);

                            if (rwp.error.hasError)
                                return rwp.error;

                            int nMaxTelegramSize = Int32.Parse(rwp.data);
                            // The device value must be at least 255 and is then capped by a
                            // positive external limit, e.g. a device value of 1024 with an
                            // external limit of 512 gives 512.
                            if (nMaxTelegramSize < 255)
                                throw new ArgumentOutOfRangeException("Max telegram size", "Value too small");

                            if (m_nExternalMaxTelegramSize > 0)
                                if (nMaxTelegramSize > m_nExternalMaxTelegramSize)
                                    nMaxTelegramSize = m_nExternalMaxTelegramSize;

                            m_ssp.maxTelegramSize = nMaxTelegramSize;
                        }
                    }
                    // The external CEL limit only ever lowers the size; with the default of
                    // Int32.MaxValue nothing changes.
                    if (m_ssp.maxCELReadStructSize > m_ExternalMaxCELReadStructSize)
                        m_ssp.maxCELReadStructSize = m_ExternalMaxCELReadStructSize;
                }
                else
                {

                    // When connected to a device that supports only ssp 4, read a telegram
                    // to get the actual serial number.
                    bool bConnected = isDeviceConnectedInternal(false);

                    if (bConnected)
                    {
                        // There was an answer from the device, we have an actual serial number
                        // only if the user wants to lock the serial number knowing that ssp4 can
                        // be locked on every serial number. see below.
                        if (!m_bDisableSerialNumberLock)
                        {
                            // If we have already an serial number (from the last command)
                            // we can use this actual serial number
                            if (m_ssp.lastAnswerSerialNumber == -1)
                            {
                                // read the actual serial number via a ssp5 command
                                CReadWriteParameter p = new CReadWriteParameter();
                                p.id = "$$SERIAL_NUMBER";
                                m_ssp.readParametersFromDevice(new CReadWriteParameter[] { p }, false, null);

                                if (p.error.hasError)
                                    return p.error;

                                m_ssp.serialNumber = Int32.Parse(p.data);
                            }
                            else
                                m_ssp.serialNumber = m_ssp.lastAnswerSerialNumber;

                        }
                    }
                    else // there was no answer, return the TIMEOUT error
                        return TParameterErrorInfo.TIMEOUT;
                }
                // Cleared only after every step succeeded; any early return keeps the setup
                // pending.
                m_bFirstCommand = false;
            }


			// If the device allows a faster baud rate than the actual one,
			//  switch to the faster one.
			if (m_sspVersion != TSSP_VERSION.SSP41a && m_nMaxBaud > m_ssp.baud)
			{

				CReadWriteParameter p = new CReadWriteParameter();
				p.id = "$$DEVICE_CHANGE_BAUD";
				p.data = m_nMaxBaud.ToString();

				m_ssp.writeParametersToDevice(new CReadWriteParameter[] { p }, null);

				if (p.error.hasError)
					return p.error;

				// The local baud is changed only after the device accepted the change, so both
				// sides switch together; the pause gives the device time to switch.
				m_ssp.baud = m_nMaxBaud;
				Thread.Sleep(100);
			}
			return TParameterErrorInfo.NO_ERROR;
		}



        /// <summary>
        /// If the actual baud rate is not the default way and
        /// there is no answer from the device, reset the baud 
        /// rate and wait a while. This is done only on the
        /// background thread.
        /// </summary>
        internal void checkBaudrateFallback()
        {
            // Only do that in ssp5 mode.
            if (m_sspVersion == TSSP_VERSION.SSP41a)
                return;

            // The device seems to fall back to the default baud when no answer was exchanged for
            // BAUD_RATE_CHANGE_DIST; the driver waits until the whole window around that point has
            // passed before switching back, so both sides agree.
            if (m_ssp.baud > m_nDefaultBaud)
            {
                // if the switchback window is reached change the baud rate
                TimeSpan tsDist = DateTime.Now - m_ssp.lastAswerReceived;

                // With 5 s and 1 s: from 4 s of silence on, the loop waits until 6 s have passed,
                // then uses the default baud. Before 4 s the fast baud is kept.
                if (tsDist > (BAUD_RATE_CHANGE_DIST - BAUD_RATE_CHANGE_WINDOW ))
                {
                    while (tsDist < (BAUD_RATE_CHANGE_DIST + BAUD_RATE_CHANGE_WINDOW))
                    {
                        Thread.Sleep(100);

                        tsDist = DateTime.Now - m_ssp.lastAswerReceived;
                    }

                    m_ssp.baud = m_nDefaultBaud;
                }
            }
            else
            {
                // connectToDevice reset a raised baud locally; wait out the same 6 s window so the
                // device has also dropped back before the first command.
                if (m_bConnectChangedBaud)
                {
                    TimeSpan tsDist = DateTime.Now - m_ssp.lastAswerReceived;

                    if (tsDist < (BAUD_RATE_CHANGE_DIST + BAUD_RATE_CHANGE_WINDOW))
                        Thread.Sleep(BAUD_RATE_CHANGE_DIST + BAUD_RATE_CHANGE_WINDOW - tsDist);

                    // don't wait another time..
                    m_bConnectChangedBaud = false;
                }
            }
        }

		#endregion

		#region ISCM Members

		public string moduleName
		{
			get
			{
				return "SSPSCM2 for SSP4 and SSP5";
			}
		}


        // Helper function to compare filenames
        private bool compareFileNames(string a_strName1, string a_strName2)
        {
            if (string.IsNullOrEmpty(a_strName1))
                return string.IsNullOrEmpty(a_strName2);
            else if (string.IsNullOrEmpty(a_strName2))
                return false;

            return Path.GetFileNameWithoutExtension(a_strName1).ToLowerInvariant() == Path.GetFileNameWithoutExtension(a_strName2).ToLowerInvariant();
        }

		public void connectToDevice()
		{
            // only reload if the user want another one or the ssp component has no database
           if (!compareFileNames(m_ssp.databaseFileName , m_strDatabaseFileName))
            {
                if (System.IO.Path.GetExtension(m_strDatabaseFileName).ToLowerInvariant() != ".xml")
                    throw new ArgumentException("Illegal file format for a SSP database file.");
                string strXMLFile = m_strDatabaseFileName;

                m_ssp.loadDatabase(strXMLFile);
            }


			m_bFirstCommand = true;

			m_ssp.serialNumber = m_nSerialNumber;

            // |= keeps a pending wait from an earlier connect that has not yet been consumed by
            // checkBaudrateFallback.
            m_bConnectChangedBaud |= (m_ssp.baud != m_nDefaultBaud);
			m_ssp.baud = m_nDefaultBaud;

			// Reset the max baud rate when this is disabled.
			if (m_bDisableAutoCommunicationParameterDetection)
				m_nMaxBaud = -1;

			// Workers are stopped before the port is reopened so none sends on a half-open link;
			// they are restarted by the selection run queued afterwards.
			lock (this)
            {
                stopAllThreads();

                m_ssp.openConnection();
                m_bConnected = true;
            }

            selectRunningThreadAsync();
        }

		public void disconnectFromDevice()
		{
            if (m_bConnected)
			{
                lock (this)
                {
                    stopAllThreads();

                    m_ssp.closeConnection();
                    m_bConnected = false;
                }
			}
		}

		/// <summary>
		/// the hard link, in this case the name of the com port to use eg COM1
		/// </summary>
		public string connection
		{
			set
			{
				m_ssp.connection = value;
			}
			get
			{
				return m_ssp.connection;
			}
		}

		/// <summary>
		/// current language eg 1033
		/// </summary>
		public string language
		{
			set
			{
				m_ssp.language = value;
			}
			get
			{
				return m_ssp.language;
			}
		}

		/// <summary>
		/// all log-messages foocated to this component could be send to
		/// this logging control
		/// </summary>
		public ILogging log
		{
			set
			{
				m_ssp.log = value;
			}
			get
			{
				return m_ssp.log;
			}
		}

		/// <summary>
		/// Enqueue an asynchron read operation to the read-thread.
		/// A read operation is splitted up to read-commands which should be send
		/// to the device. The next op is called if the next command could be send
		/// the update device-values are stored in the parameter list.
		/// The end of the read-operation should signal via event.
		/// </summary>
		public void readParametersFromDeviceAsync(
            string a_strActionName,
            IList<CReadWriteParameter> a_ParameterList,
            ProgressDelegate a_progressDelegate)
		{
            m_readThread.readParametersFromDevice(a_strActionName, a_ParameterList, a_progressDelegate);
            selectRunningThreadAsync();
		}

		/// <summary>
		/// Enqueue an asynchron write operation to the write-thread.
		/// A write operation is splitted up to write-commands which should be send
		/// to the device. Some commands could be optimized by using lists of values.
		/// The next op should be send asynchron that a new timeslot (during an 
		/// resulting timeout) is used for the next cmd. For each finished 
		/// it is recommended that the database is updated that the ui corresponds to
		/// the state of the device. The end of the write-opyeration should call 
		/// finish-handler.
		/// </summary>
		public void writeParametersToDeviceAsync(
            string a_strActionName,
			IList<CReadWriteParameter> a_ParameterList,
			ProgressDelegate a_progressDelegate)
		{
            m_writeThread.writeParametersToDeviceAsync(a_strActionName, a_ParameterList, a_progressDelegate);
            selectRunningThreadAsync();
		}

        /// <summary>
        /// Enqueue an asynchron cyclic-read operation to the thread to sequence
        /// cyclic in time that no user-reads are latency.
        /// </summary>
        public void readParametersCyclic(IList<CReadWriteParameter> a_ParameterList)
        {
            m_cycleThread.readParametersCyclic(a_ParameterList);
            selectRunningThreadAsync();
        }



        /// <summary>
        /// With a_bWaitForSafePoint the probe is queued on the read thread so it does not cut into
        /// a running command; otherwise it is sent directly, which is only done from the worker
        /// thread in preCommandAction.
        /// </summary>
        private bool isDeviceConnectedInternal(bool a_bWaitForSafePoint)
        {
            if (!m_bConnected)
                return false;

            if (m_ssp.lastAswerReceived + IS_CONNECTED_DIST > DateTime.Now)
                return true;


            // read one value and wait until the read was successfull or 
            // an timeout occured.
            CReadWriteParameter p = new CReadWriteParameter();
            // Reads the first parameter of the fastest read command to keep the probe short.
            p.id = "$[Command:" + m_ssp.fastestReadCommand.id + "]$" + m_ssp.fastestReadCommand.Struct.parameters[0].id;
            if (a_bWaitForSafePoint)
            {
                m_readThread.readParametersFromDevice(null, new CReadWriteParameter[] { p }, null);
                selectRunningThreadAsync();
            }
            else
                m_ssp.readParametersFromDevice(new CReadWriteParameter[] { p }, false, null);

            // Polls until the read has set a time stamp; a probe that never completes blocks here.
            while (p.timeStamp == 0)
                Thread.Sleep(20);

            // Only a timeout counts as disconnected; any other error still proves the device
            // answered.
            if (p.error.errorEnum == RWParameterErrorEnum.TIMEOUT)
                return false;
            else
                return true;
        }

		/// <summary>
		/// Use the connection to send and receive one command. This is
		/// needed for the detection of the availablitiy of the connection.
		/// If a timeout occurs, the function must return false otherwise
		/// the other parameter must be correctly initilized.
		/// </summary>
		/// <returns></returns>
		public bool isDeviceConnected()
        {
            return isDeviceConnectedInternal(true);
		}

		/// <summary>
		/// Detect the possible links for this device based on the serial number /
		/// on the actual lanyard hard links (COM1,...).
		/// </summary>
		/// <returns></returns>
		public IList<CConnectionInfo> getPossibleConnections()
		{
            Trace.WriteLine("CSSPSCM2::getPossibleConnections()");

			List<CConnectionInfo> lst = new List<CConnectionInfo>();

            // detect COMports and USB ports

            try
            {
                log.addLogLine("SSPSCM2", "Enum Ports...", 0);
                lst.AddRange(CSSP.provider.getPossibleConnections());
            }
            catch (Exception exc)
            {
                // If port enumeration fails, a fixed list of USB, WINUSB and COM names 0..15 is
                // offered instead.
                addLogLine("getPossibleConnection Exception: " + exc.ToString(), 0);
                lst.Clear();

                for ( int i=0;i<16;i++ )
                {
                    lst.Add(new CConnectionInfo("USB" + i.ToString(), null));
                    lst.Add(new CConnectionInfo("WINUSB" + i.ToString(), null));
                    lst.Add(new CConnectionInfo("COM" + i.ToString(), null));
                }
                lst.Sort();
            }

            // detect UDP devices
            try
            {
                log.addLogLine("SSPSCM2", "UDP Scan...", 0);

                CSSP_UDPDetection udpDetection = new CSSP_UDPDetection();

                udpDetection.detectDevices();
                
                foreach (System.Net.IPAddress addr in udpDetection.detectedDevices)
                {
                    lst.Add(new CConnectionInfo("UDP:" + addr.ToString() , addr.ToString()) );
                }
            }
            catch (Exception exc)
            {
                // A failed UDP scan is only logged; the serial and USB entries are still returned.
                addLogLine("getPossibleConnection Exception: " + exc.ToString(), 0);
            }

            return lst;
		}

        public string connectionDisplayName
        {
            get
            {
                // UDP is a special case that the provider does not
                // know about.

                if ( connection.ToLowerInvariant().StartsWith("udp:") )
                    return connection.Substring(4);

                return CSSP.provider.getConnectionDisplayName(connection);
            }
        }
		#endregion
		#region internal members

        /// <summary>
        /// All SCM related logging functions should call this function instead
        /// of calling CSSP.log.addLogLine directly. This has the advantage that
        /// the SCM name appears in all cases in the log.
        /// All other components should call CSSP.log.addLogLine, so that SCM
        /// log messages can easily be identified.
        /// </summary>
        /// <param name="a_strMessage"></param>
        /// <param name="a_nPriority"></param>
        internal void addLogLine(string a_strMessage, int a_nPriority)
        {
            m_ssp.log.addLogLine("SSPSCM", a_strMessage, a_nPriority);
        }

		/// <summary>
		/// when the option dialog user changes the configuration variables
		/// they are taken from the option dialog und initialized the scm
		/// </summary>
		public void setCommunicationParameter(string a_strParameterName,
			string a_strParameterValue)
		{
			try
			{
				switch (a_strParameterName.ToLowerInvariant())
				{
					case "baud":
						// This is the default baud used on connect and for fallback, not the
						// raised one.
						m_nDefaultBaud = Int32.Parse(a_strParameterValue);
						break;

					case "busywait":
						m_ssp.busyWait = Int32.Parse(a_strParameterValue);
						break;

					case "databasefilename":
						m_strDatabaseFileName = a_strParameterValue;
						break;

					case "maxerrorretries":
						m_ssp.maxErrorRetries = Int32.Parse(a_strParameterValue);
						break;

					case "openwaittime":
						m_ssp.openWaitTime = Int32.Parse(a_strParameterValue);
						break;

					case "devicetype":
						m_ssp.deviceType = UInt16.Parse(a_strParameterValue);
						break;

					case "serialnumber":
						m_nSerialNumber = Int32.Parse(a_strParameterValue);
						m_ssp.serialNumber = m_nSerialNumber;
						break;

					case "maxbusyretries":
						m_ssp.maxBusyRetries = Int32.Parse(a_strParameterValue);
						break;

					case "sspversion":
						{
							int nSSPVersion = Int32.Parse(a_strParameterValue);

							m_sspVersion = TSSP_VERSION.SSP5;
							// Only "4" selects the SSP4 mode; any other number means SSP5.
							if (nSSPVersion == 4)
								m_sspVersion = TSSP_VERSION.SSP41a;

							break;
						}

					case "disableserialnumberlock":
						m_bDisableSerialNumberLock = (
							a_strParameterValue.ToLowerInvariant() == "true");
						break;

					case "manualcommanddelay":
						m_ssp.manualCommandDelay = Int32.Parse(a_strParameterValue);
						break;
					case "standardcommandstimeout":
						m_ssp.standardCommandsTimeout = Int32.Parse(a_strParameterValue);
						break;
					case "disableautocommunicationparameterdetection":
						m_bDisableAutoCommunicationParameterDetection = (
							a_strParameterValue.ToLowerInvariant() == "true");
						break;
					case "additionalcommanddelay":
						m_nAdditionalCommandDelay = Int32.Parse(a_strParameterValue);
						break;
                    case "addreadcommanddelay":
                        m_ssp.addReadCommandDelay = Int32.Parse(a_strParameterValue);
                        break;
                    case "addwritecommanddelay":
                        m_ssp.addWriteCommandDelay = Int32.Parse(a_strParameterValue);
                        break;
                    case "maxbaudrate":
                        int nMaxRate = Int32.Parse(a_strParameterValue);
                        // Lower limits are rejected, so the cap can never push the baud below
                        // 9600.
                        if (nMaxRate < 9600)
                            throw new ArgumentOutOfRangeException("maxbaudrate", "Must be >=9600");
                     
                        m_nMaxAllowedBaudRate = nMaxRate;
                        break;

                    case "celssp":
                        m_ssp.enableCELOptimization = (
                            a_strParameterValue.ToLowerInvariant() == "true");
                        break;

                    case "maxcelreadstructsize":
                        m_ExternalMaxCELReadStructSize = Int32.Parse(a_strParameterValue);
                        break;
                        
					case "maxtelegramsize":
						m_nExternalMaxTelegramSize = Int32.Parse(a_strParameterValue);
						break;
					case "additionalcommdbsearchpath":
						m_ssp.additionalCommDBSearchPath = a_strParameterValue;
						break;
                    case "ssp-monitor":
                        if (a_strParameterValue.ToLowerInvariant() == "true")
                            m_ssp.startMonitor();
                        else
                            m_ssp.stopMonitor();
						break;


				}
				// pass all parameters on to the ssp component
				m_ssp.setCommunicationParameter(a_strParameterName, a_strParameterValue);
			}
			catch (Exception exc)
			{
				throw new Exception("Error with communication parameter " +
					a_strParameterName + ":" + exc.Message, exc);
			}
		}

		/// <summary>
		/// returns one parameter
		/// </summary>
		public string getCommunicationParameter(string a_strParameterName)
		{
			switch (a_strParameterName.ToLowerInvariant())
			{
				case "baud":
						return m_nDefaultBaud.ToString();
                case "busywait":
						return m_ssp.busyWait.ToString();
				case "databasefilename":
						return m_strDatabaseFileName;

				case "maxerrorretries":
						return m_ssp.maxErrorRetries.ToString();

				case "openwaittime":
						return m_ssp.openWaitTime.ToString();
				case "devicetype":
						return m_ssp.deviceType.ToString();

				case "serialnumber":
						return m_nSerialNumber.ToString();
				case "maxbusyretries":
						return m_ssp.maxBusyRetries.ToString();
				case "sspversion":
						return (m_sspVersion == TSSP_VERSION.SSP41a) ?
							"4" : "5";
				case "disableserialnumberlock":
						return m_bDisableSerialNumberLock.ToString();
				case "manualcommanddelay":
					return m_ssp.manualCommandDelay.ToString();

				case "standardcommandstimeout":
					return m_ssp.standardCommandsTimeout.ToString();

				case "disableautocommunicationparameterdetection":
						return m_bDisableAutoCommunicationParameterDetection.ToString();
                case "addreadcommanddelay":
                    return m_ssp.addReadCommandDelay.ToString();
                case "addwritecommanddelay":
                    return m_ssp.addWriteCommandDelay.ToString();
                case "celssp":
                    return m_ssp.enableCELOptimization.ToString();
                case "maxcelreadstructsize":
                    return m_ExternalMaxCELReadStructSize.ToString();
                case "maxbaudrate":
                    return m_nMaxAllowedBaudRate.ToString();
                case "ssp-monitor":
                    return m_ssp.isSSPMonitorRunning.ToString();

					case "additionalcommanddelay":
					return m_nAdditionalCommandDelay.ToString();
				case "maxtelegramsize":
					return m_nExternalMaxTelegramSize.ToString();

				case "additionalcommdbsearchpath":
					return m_ssp.additionalCommDBSearchPath;
				case "lastanswerserialnumber":
					return m_ssp.lastAnswerSerialNumber.ToString();
			}
			// Unknown names return an empty string.
			return "";
		}

		/// <summary>
		/// returns an list of all posible configuration parameter names eg
		/// baudlevel or memory_segment_start. This is used for the 
		/// inital setup of the com using the option dialog
		/// </summary>
		public IList<string> getCommunicationParameterNames()
		{
			return new string[]
							 {
								 "baud",
								 "busywait",
								 "databasefilename",
								 "maxerrorretries",
								 "openwaittime",
								 "devicetype",
								 "serialnumber",
								 "maxbusyretries",
								 "sspversion",
								 "disableserialnumberlock",

								 "manualcommanddelay",
								 "standardcommandstimeout",

								 "disableautocommunicationparameterdetection",

								 "addreadcommanddelay",
								 "addwritecommanddelay",
								 "celssp",
								 "maxcelreadstructsize",
								 "additionalcommdbsearchpath",
								 "ssp-monitor",
								 "additionalcommanddelay",
								 "maxtelegramsize",
								 "lastanswerserialnumber"
							 };
		}

		/// <summary>
		/// When changing the COM-Port the communication parameters
		/// that are specified in a command file could be different to
		/// the parameters in another command file. (Eh)
		/// With this function one can check if they are compatible.
		/// If not a reload of the database is required.
		/// </summary>
		public bool isCommunicationParameterSetCompatible(SortedList<string, String> a_ParameterSet)
		{
			// Only the listed keys are compared; any other key is treated as compatible.
			foreach (KeyValuePair<string, string> kvp in a_ParameterSet)
			{
				switch (kvp.Key.ToLowerInvariant())
				{
					case "baud":
						if (kvp.Value != m_nDefaultBaud.ToString())
							return false;
						break;
					case "devicetype":
						if (kvp.Value != m_ssp.deviceType.ToString())
							return false;
						break;
					case "serialnumber":
						if (kvp.Value != m_nSerialNumber.ToString())
							return false;
						break;
					case "sspversion":
						bool bSSP41 = kvp.Value == "4";
						bool bConfigSSP41 = m_sspVersion == TSSP_VERSION.SSP41a;

						if (bConfigSSP41 != bSSP41)
							return false;
						break;
                    case "databasefilename":
                        if (kvp.Value != m_strDatabaseFileName)
                            return false;
                        break;

                    case "celssp":
                        if ( kvp.Value.ToLower() != m_ssp.enableCELOptimization.ToString().ToLower() )
                            return false;
                        break;
				}
			}
			return true;
		}
		#endregion

        #region member functions

        /// <summary>
        /// Send all asynchron commands to the thread.
        /// </summary>
        private void selectRunningThreadAsync()
        {
            // Selection runs on a pool thread so the enqueuing caller never blocks on the lock.
            // The pending mark makes a selection that is already running select once more.
            Interlocked.Exchange(ref m_nSelectPending, 1);
            ThreadPool.QueueUserWorkItem(o => { this.selectRunningThread(); return; });
        }

        private void stopAllThreads()
		{
            // Returns silently if Dispose has already released any worker.
            lock (this)
            {
                if (m_writeThread == null)
                    return;
                if (m_readThread == null)
                    return;
                if (m_cycleThread == null)
                    return;

                m_writeThread.allowRunning(false);
                m_readThread.allowRunning(false);
                m_cycleThread.allowRunning(false);
            }
		}

        /// <summary>
        /// Select the thread that should run.
        /// Priorities are 1. write, 2. read, 3. cycle
		/// </summary>
        internal void selectRunningThread()
        {
            // A second selection arriving while one runs is dropped; work enqueued meanwhile has
            // marked a selection pending, which the running one queues after finishing.
            if (m_bInSelectRunning)
                return;
            m_bInSelectRunning = true;
            lock (this)
            {
                // These early returns leave m_bInSelectRunning set, so after Dispose no further
                // selection happens.
                if (m_writeThread == null)
                    return;
                if (m_readThread == null)
                    return;
                if (m_cycleThread == null)
                    return;

                // All workers are stopped first so at most one of them runs; the order of checks
                // sets the priority write, read, cyclic.
                Interlocked.Exchange(ref m_nSelectPending, 0);
                stopAllThreads();

                if (m_writeThread.hasWork)
                {
                    m_writeThread.allowRunning(true);
                }
                else if (m_readThread.hasWork)
                {
                    m_readThread.allowRunning(true);
                }
                else if (m_cycleThread.hasWork)
                {
                    m_cycleThread.allowRunning(true);
                }
            
                m_bInSelectRunning = false;
            }

            if (Interlocked.CompareExchange(ref m_nSelectPending, 0, 0) != 0)
                selectRunningThreadAsync();
        }



        #endregion
        private enum TSSP_VERSION
		{
			SSP41a,
			SSP5
		}
		#region IDisposable Members

		public void Dispose()
		{
            // Each worker is stopped under the lock but awaited outside it, so a worker that needs
            // the lock to finish can do so without deadlock.
            IXRIRIO.PureBaseTools.CMyBaseWorkerThread thread = null;

            lock (this)
            {
                if (m_readThread != null)
                {
                    thread = m_readThread;
                    thread.stopThread();
                    m_readThread = null;
                }
            }

            if (thread != null)
            {
                thread.waitForTerminate();
                thread = null;
            }

            lock (this)
            {
                if (m_writeThread != null)
                {
                    thread = m_writeThread;
                    thread.stopThread();
                    m_writeThread = null;
                }
            }

            if (thread != null)
            {
                thread.waitForTerminate();
                thread = null;
            }

            lock (this)
            {
                if (m_cycleThread != null)
                {
                    thread = m_cycleThread;
                    thread.stopThread();
                    m_cycleThread = null;
                }

            }

            if (thread != null)
            {
                thread.waitForTerminate();
                thread = null;
            }

            // The monitor is stopped last, after all workers have ended.
            m_ssp.stopMonitor();
        }

        #endregion

        internal void doDelayOperationsAtSafePoint()
        {
        }
    }


}
