using IXRIRIO.FLoad2SspLib.BootloaderCommands;
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Diagnostics;
using System.Linq;

using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2BaseLib.HexDataComponents.MetaData;
using IXRIRIO.LittleTools;
using IXRIRIO.LittleTools.Collections;
using CCommunicationErrorEventArgs = IXRIRIO.FLoad2BaseLib.CCommunicationErrorEventArgs;
using IBaseDeviceManager = IXRIRIO.FLoad2BaseLib.IBaseDeviceManager;


namespace IXRIRIO.FLoad2SspLib
{
	//****************************************************************************************************************
	/// <summary>
	/// Diese Klasse dient der Verwaltung des SSP-Bootloaders.
	/// </summary>
	public partial class CSspBootloaderManager : IBaseDeviceManager, ICommunicationManager, IDisposable, IBootloaderCommandActions, ICheckUpdateConditionFirmware {
		
		#region Inner Types ====================================================================================================
		
		#endregion Inner Types


		#region Constants ======================================================================================================

		/// <summary>
		/// Der Registry-Key fuer die Verwaltung der akutellen Verbindung.
		/// </summary>
		private const string CONNECTION_REG_KEY_NAME = "Connection";

		/// <summary>
		/// Der Registry-Key fuer die Verwaltung der Firmware-Datei.
		/// </summary>
		private const string FW_FILE_NAME_REG_KEY_NAME = "FileName";

		/// <summary>
		/// Der Registry-Key fuer die Verwaltung der Firmware-Datei.
		/// </summary>
		private const string FW_FOLDER_REG_SUBKEY_NAME = "LastLoadedFirmwares";

		/// <summary>
		/// Das Symbol fuer die nur im Debug-Modus verfuegbaren Methoden.
		/// </summary>
		private const string DEBUG_STRING = "DEBUG";

		#endregion Constants
		#region Fields =========================================================================================================

		/// <summary>
		/// Holds the guid of the device whose data last changed. It keys data added or removed
		/// through this manager.
		/// </summary>
		private Guid m_currentBootloaderGuid = Guid.Empty;

		/// <summary>
		/// Thread fuer das Abarbeiten der Events.
		/// </summary>
		private CAsyncEventsProcessingQueue m_eventsQueue = new CAsyncEventsProcessingQueue();
		/// <summary>
		/// Der Modulname.
		/// </summary>
		private const string MODULE_NAME = "SSP5_1";

		/// <summary>
		/// Flag das die Aktivierung des Services abbildet.
		/// </summary>
		private bool m_isServiceStarted;

		private CBootloaderDataStorage m_bootloaderDataStorage;

		private FLoad2SspLib.BootloaderCommands.CSspBootloaderIdentificationCommand m_bootloaderIdentificationCommand;

		/// <summary>
		/// Queue fuer die Abarbeitung von AsynchronKommandos.
		/// </summary>
		private CAsyncCommandsProcessingQueue m_commandsQueue;

		private CSspCommunicationManager m_communicationManager;

		/// <summary>
		/// The command most recently queued. It is the target of abort and status queries.
		/// </summary>
		private FLoad2SspLib.BootloaderCommands.CSspBaseBootloaderCommand m_currentBootloaderCommand;

		/// <summary>
		/// Holds communication parameters given before the service started. It is merged in and
		/// cleared on the first change after start.
		/// </summary>
		private SortedList<string, string> m_customCommParamsForServiceStart;

		/// <summary>
		/// Holds the connection to use when the service starts.
		/// </summary>
		private string m_strCurrentConnection;

		private CSspBootloaderValueSetter m_setter;


		/// <summary>
		/// Firmware files for update and registry storage. Null means no firmware is loaded.
		/// </summary>
		protected IDataStorage m_firmwareFileStorage;

		#endregion Fields


		#region Properties =====================================================================================================

		/// <summary>
		/// Das Objekt, ueber das die Events zugestellt werden.
		/// </summary>
		public IXRIRIO.PureBaseTools.IInvokeObject invokeObject {
			get { return m_eventsQueue.invokeObject; }
			set { m_eventsQueue.invokeObject = value; }
		}

		public Boolean optimizeFirmwareUpdateProcess {
			get;
			set;
		}

		/// <summary>
		/// Die veraenderbaren Kommunikationseinstellungen.
		/// </summary>
		public CBootloaderValueSetter modifierCommunicationProperties {
			get { return m_setter; }
		}

		#endregion Properties


		#region Constructors ===================================================================================================
		
		public CSspBootloaderManager() {
			m_bootloaderDataStorage = new CBootloaderDataStorage();
			m_bootloaderIdentificationCommand = new FLoad2SspLib.BootloaderCommands.CSspBootloaderIdentificationCommand(this);
			
			m_communicationManager = new CSspCommunicationManager( bootloaderDataStorage );
			m_setter = new CSspBootloaderValueSetter();			
			// By default the bootloader is searched for 7 seconds after a reboot.
			bootloaderScanTimeAfterRebootingInSeconds = 7;

			m_bootloaderDataStorage.DataChanged += new EventHandler(m_bootloaderDataStorage_DataChanged);
			m_bootloaderIdentificationCommand.BootloaderConnected += new EventHandler(m_bootloaderIdentificationCommand_BootloaderConnected);
			m_bootloaderIdentificationCommand.BootloaderDisconnected += new EventHandler(m_bootloaderIdentificationCommand_BootloaderDisconnected);
			m_communicationManager.Connected += new EventHandler<CClientConnectionConnectedEventArgs>(m_communicationManager_Connected);
			m_communicationManager.Disturbed += new EventHandler<CCommunicationErrorEventArgs>(m_communicationManager_Disturbed);
			m_setter.ValuesChanged += this.m_SetterValuesChanged;
			m_commandsQueue = new CAsyncCommandsProcessingQueue(m_bootloaderIdentificationCommand);
			// The command queue is given a limit of one command, and m_currentBootloaderCommand
			// tracks just one command, so status and abort always refer to the most recently
			// queued command.
			m_commandsQueue.maxCommandsCount = 1;
		}
		
		#endregion Constructors


		#region Events =========================================================================================================

		/// <summary>
		/// Dieses Ereignis wird ausgelöst, wenn sich ein Bootloaderkommando in der Ausführung befindet.
		/// </summary>
		public event EventHandler BootloaderCommandExecuting;

		#region Event Handler private
		

		/// <summary>
		/// Dieses Event wird aufgerufen wenn die Firmware-Daten ausgelesen wurden.
		/// </summary>
		/// <param name="a_sender">Übergibt die Quelle des aufrufenden Ereignisses des aufrufenden Ereignisses.</param>
		/// <param name="a_eventArgs">Übergibt die Parameter des aufrufenden Ereignisses.</param>
		private void firmwareDataReadingCommand_Executed(object a_sender, EventArgs a_eventArgs) {
            FLoad2SspLib.BootloaderCommands.CSspFirmwareDataReadingCommand _firmwareDataReadingCommand = (FLoad2SspLib.BootloaderCommands.CSspFirmwareDataReadingCommand)a_sender;
            // The handler unsubscribes itself so that each reading command reports at most once.
            _firmwareDataReadingCommand.Executed -= this.firmwareDataReadingCommand_Executed;

            // The read-back event is raised only for a command that finished without cancel or
            // failure and actually holds data blocks.
            if (!_firmwareDataReadingCommand.isCancelled && !_firmwareDataReadingCommand.isFailed && _firmwareDataReadingCommand.readHexDataBlocks != null) {
				this.m_eventsQueue.queueEvent(new CSspFirmwareDataReadEvent(this, this.firmwareDataReadEvent, new CFirmwareDataReadEventArgs(_firmwareDataReadingCommand.readHexDataBlocks)));
			}
		}
		

		/// <summary>
		/// Dieses Event wird aufgerufen wenn das Firmware-Update ausgefuehrt wurde.
		/// </summary>
		/// <param name="a_sender">Übergibt die Quelle des aufrufenden Ereignisses des aufrufenden Ereignisses.</param>
		/// <param name="a_eventArgs">Übergibt die Parameter des aufrufenden Ereignisses.</param>
		private void firmwareUpdateCommand_Executed(object a_sender, EventArgs a_eventArgs) {
			FLoad2SspLib.BootloaderCommands.CSspFirmwareUpdateCommand _firmwareUpdateCommand = (FLoad2SspLib.BootloaderCommands.CSspFirmwareUpdateCommand)a_sender;
			// The handler unsubscribes itself so that each update command reports at most once.
			_firmwareUpdateCommand.Executed -= this.firmwareUpdateCommand_Executed;

            if (!_firmwareUpdateCommand.isCancelled && !_firmwareUpdateCommand.isFailed)
			{
				// The flag becomes true only here, after a run that was neither cancelled nor
				// failed. startFirmwareUpdate resets it to false before queueing.
				this.wasLastFirmwareUpdateSuccessful = true;
				this.m_eventsQueue.queueEvent(new CEventHandlerEvent(_firmwareUpdateCommand, firmwareUpdateFinishedEvent, "FirmwareUpdateFinished_EventHandlerEvent"));
			}
		}

		/// <summary>
		/// Ereignis wenn der Datensammler aktiv wird.
		/// </summary>
		private void m_bootloaderDataStorage_DataChanged(object a_sender, EventArgs a_eventArgs) {
			// The storage guid is cached so that addBootloaderData and removeBootloaderData write
			// under the identity of the device whose data last changed.
			this.m_currentBootloaderGuid = m_bootloaderDataStorage.guid;
			this.m_eventsQueue.queueEvent(new CEventHandlerEvent(a_sender, this.deviceDataChangedEvent, "DeviceDataChanged_EventHandlerEvent"));
		}

		/// <summary>
		/// Dieses Ereignis wird aktiviert wenn die Verbindung zum Bootloader besteht.
		/// </summary>
		/// <param name="a_sender">Übergibt die Quelle des aufrufenden Ereignisses des aufrufenden Ereignisses.</param>
		/// <param name="a_eventArgs">Übergibt die Parameter des aufrufenden Ereignisses.</param>
		private void m_bootloaderIdentificationCommand_BootloaderConnected(object a_sender, EventArgs a_eventArgs) {
			CTracer.traceMethodBegin("CSspBootloaderManager.m_bootloaderIdentificationCommand_BootloaderConnected");
			try
			{
				// The communication is restarted on every connect and disconnect of the
				// bootloader.
				this.m_communicationManager.restart();
			
				//Wenn der AutomatikModus aktiv ist und eine Firmware Datei angegeben wurde und die Bedingung des Updates erfuellt
				//ist dann das FirmwareUpdate durchfuehren
				if (this.isAutomaticModeEnabled && this.m_firmwareFileStorage != null && this.m_firmwareFileStorage.containerfirmwareFiles.Length != 0)
                {
                    ICheckUpdateConditionFirmware.tagTestResult _canStartUpdateResult = this.CanStartUpdateFirmware;
                    if (_canStartUpdateResult == ICheckUpdateConditionFirmware.tagTestResult.Yes)
					{
						this.startFirmwareUpdate();
					}
					else
					{
						// A failed update condition is only traced. No error event is raised and
						// no update starts.
						CTracer.traceMethodEnd("CSspBootloaderManager.m_bootloaderIdentificationCommand_CheckStartUpdateFirmwareFails");
					}
				}

                // DeviceChanged is queued after a possible automatic update has already been
                // queued.
                this.m_eventsQueue.queueEvent(new CEventHandlerEvent(this.m_bootloaderDataStorage, this.deviceChangedEvent, "DeviceChanged_EventHandlerEvent"));
			}
			finally
			{
				CTracer.traceMethodEnd("CSspBootloaderManager.m_bootloaderIdentificationCommand_BootloaderConnected");
			}
		}

		/// <summary>
		/// Dieses Ereignis wird aktiviert wenn die Verbindung zum Bootloader unterbrochen wurde.
		/// </summary>
		/// <param name="a_sender">Übergibt die Quelle des aufrufenden Ereignisses des aufrufenden Ereignisses.</param>
		/// <param name="a_eventArgs">Übergibt die Parameter des aufrufenden Ereignisses.</param>
		private void m_bootloaderIdentificationCommand_BootloaderDisconnected(object a_sender, EventArgs a_eventArgs)
		{
			CTracer.traceMethodBegin("CSspBootloaderManager.m_bootloaderIdentificationCommand_BootloaderDisconnected");
			try
			{
				this.m_communicationManager.restart();
				this.m_eventsQueue.queueEvent(new CEventHandlerEvent(this.m_bootloaderDataStorage, this.deviceChangedEvent, "DeviceChanged_EventHandlerEvent"));
			}
			finally
			{
				CTracer.traceMethodEnd("CSspBootloaderManager.m_bootloaderIdentificationCommand_BootloaderDisconnected");
			}
		}
		

		/// <summary>
		/// Dieses Event wird aufgerufen wenn die Verbindung zur Peripherie aufgebaut wird.
		/// </summary>
		/// <param name="a_sender">Übergibt die Quelle des aufrufenden Ereignisses des aufrufenden Ereignisses.</param>
		/// <param name="a_clientConnectionConnectedEventArgs">Übergibt die Parameter des aufrufenden Ereignisses.</param>
		private void m_communicationManager_Connected(object a_sender, CClientConnectionConnectedEventArgs a_clientConnectionConnectedEventArgs) {
			this.m_eventsQueue.queueEvent(new CEventHandlerEvent(this, this.communicationChangedEvent, "CommunicationChanged_EventHandlerEvent"));
		}

		/// <summary>
		/// Dieses Event wird aufgerufen wenn Fehler auf der Kommunikationsseite zur Peripherie auftreten.
		/// </summary>
		/// <param name="a_sender">Übergibt die Quelle des aufrufenden Ereignisses des aufrufenden Ereignisses.</param>
		/// <param name="a_eventArgs">Übergibt die Parameter des aufrufenden Ereignisses.</param>
		private void m_communicationManager_Disturbed(object a_sender, CCommunicationErrorEventArgs a_eventArgs)
		{
			this.m_eventsQueue.queueEvent(new CEventHandlerEvent<CCommunicationErrorEventArgs>(this, this.communicationErrorEvent, a_eventArgs, "CommunicationError_EventHandlerEvent"));
		}

		
		private void m_currentBootloaderCommand_Executed(object a_sender, EventArgs a_eventArgs) {
			FLoad2SspLib.BootloaderCommands.CSspBaseBootloaderCommand _baseBootloaderCommand = (FLoad2SspLib.BootloaderCommands.CSspBaseBootloaderCommand)a_sender;
			// Both handlers are detached once the command has run, so a finished command keeps no
			// reference back to this manager.
			_baseBootloaderCommand.Executed -= m_currentBootloaderCommand_Executed;
			_baseBootloaderCommand.Executing -= m_currentBootloaderCommand_Executing;
		}

		/// <summary>
		/// Dieses Ereignis wird ausgelöst, wenn sich ein Bootloaderkommando in der Ausführung befindet.
		/// </summary>
		/// <param name="a_sender">Contains a reference to the object that invoked this event.</param>
		/// <param name="a_eventArgs">The event arguments never used.</param>
		private void m_currentBootloaderCommand_Executing(object a_sender, EventArgs a_eventArgs)
		{
			// The sender passed on is the current command, not the command that raised Executing.
			this.m_eventsQueue.queueEvent(new CEventHandlerEvent(this.m_currentBootloaderCommand, this.BootloaderCommandExecuting, "BootloaderCommandExecuting_EventHandlerEvent"));
		}

		/// <summary>
		/// Dieses Ereignis wird ausgelöst, wenn sich die Kommunikationseinstellungen geaendert haben.
		/// </summary>
		/// <param name="sender">Übergibt die Quelle des aufrufenden Ereignisses.</param>
		/// <param name="e">Übergibt die Parameter des aufrufenden Ereignisses.</param>
		private void m_SetterValuesChanged(object sender, EventArgs e) {
			m_bootloaderIdentificationCommand.SetReadDeviceDescriptionCycleTimes(m_setter.cycleReadDeviceDescription, m_setter.cycleReadDeviceDescriptionInBootloaderModus);
			SortedList<String, String> _commParamsList = m_setter.CurrentCommunicationList;
			// Changing the setter values re-initialises the communication on the current
			// connection. Before the service has started this only stores the parameter list.
			changeCommunication(m_communicationManager.connection, _commParamsList);
		}
		
		#endregion Event Handler 

		#endregion Events


		#region Methods ========================================================================================================

		#region Methods - Private

		/// <summary>
		/// Ermittelt den Anzeigetext zum aktuellen Zustand eines Bootloaderkommandos.
		/// </summary>
		/// <param name="a_command">Das Bootloaderkommando.</param>
		private String getActionText(FLoad2SspLib.BootloaderCommands.CSspBaseBootloaderCommand a_command) {
			String _strActionText = null;
			if (a_command.isFailed) {
				_strActionText = a_command.failedInfoText;
			}
			else if (a_command.isCancelled) {
				_strActionText = a_command.cancelledInfoText;
			}
			else {
				// A progress below 100 shows the executing text. At 100 or above the executed text
				// is shown.
				_strActionText = (a_command.progress < 100) ? a_command.executingInfoText : a_command.executedInfoText;
			}
			return _strActionText;
		}

		[DebuggerStepThrough]
		private void queueBootloaderCommand(FLoad2SspLib.BootloaderCommands.CSspBaseBootloaderCommand a_bootloaderCommand) {
			this.queueBootloaderCommand(a_bootloaderCommand, true);
		}

		private void queueBootloaderCommand(FLoad2SspLib.BootloaderCommands.CSspBaseBootloaderCommand a_bootloaderCommand, Boolean a_bIsDataAvailableCheckEnabled) {
			// Commands normally require identified bootloader data. The reboot command skips this
			// check because it has to run even when no device is identified.
			if (a_bIsDataAvailableCheckEnabled && !m_bootloaderDataStorage.isDataAvailable) {
				throw new InvalidOperationException(CSspLibLanguageManager.getString("strBootloaderNotConnected"));
			}

			// A new command replaces the tracked current command, so abort and status refer only
			// to the latest one.
			m_currentBootloaderCommand = a_bootloaderCommand;
			m_currentBootloaderCommand.Executed += new EventHandler(m_currentBootloaderCommand_Executed);
			m_currentBootloaderCommand.Executing += new EventHandler(m_currentBootloaderCommand_Executing);

			m_commandsQueue.queueCommand(m_currentBootloaderCommand);

			m_eventsQueue.queueEvent(new CEventHandlerEvent(a_bootloaderCommand, this.deviceFunctionStartedEvent, "DeviceFunctionStarted_EventHandlerEvent"));
		}

		#endregion Methods - Private

		#region Methods - Public

		#endregion Methods - Public

		#endregion Methods



		[DebuggerStepThrough]
		public void startApplication() {
			queueBootloaderCommand(new FLoad2SspLib.BootloaderCommands.CSspApplicationStartCommand(this));
		}

		[Conditional(DEBUG_STRING)]
		[DebuggerStepThrough]
		public void startBootloaderVersionReading() {
			queueBootloaderCommand(new FLoad2SspLib.BootloaderCommands.CSspBootloaderVersionReadingCommand(this));
		}

		[Conditional(DEBUG_STRING)]
		[DebuggerStepThrough]
		public void startChecksumCalculation(Int32 a_nFirmwareIndex) {
			queueBootloaderCommand(new FLoad2SspLib.BootloaderCommands.CSspChecksumCalculationStartCommand(this, a_nFirmwareIndex));
		}

		[Conditional(DEBUG_STRING)]
		[DebuggerStepThrough]
		public void startChecksumStatusReading() {
			queueBootloaderCommand(new FLoad2SspLib.BootloaderCommands.CSspChecksumCalculationStatusReadingCommand(this));
		}

		public void startDeviceRebooting() {
			// Rebooting and updating start the service implicitly if it is not running.
			if (!m_isServiceStarted) {
				startService();
			}
			// The identification command and the scan time are handed over so the device can be
			// searched for again after the reboot.
			queueBootloaderCommand(new CSspRebootCommand(this, m_bootloaderIdentificationCommand, this.bootloaderScanTimeAfterRebootingInSeconds), false);
		}

		[DebuggerStepThrough]
		public void startFirmwareAreaClearing() {
			queueBootloaderCommand(new FLoad2SspLib.BootloaderCommands.CSspChipErasingCommand(this));
		}

		public void startFirmwareDataReading() {
            FLoad2SspLib.BootloaderCommands.CSspFirmwareDataReadingCommand _firmwareDataReadingCommand = new FLoad2SspLib.BootloaderCommands.CSspFirmwareDataReadingCommand(this);
            _firmwareDataReadingCommand.Executed += firmwareDataReadingCommand_Executed;
            queueBootloaderCommand(_firmwareDataReadingCommand);
		}

		[Conditional(DEBUG_STRING)]
		[DebuggerStepThrough]
		public void startFirmwareDataWriting(CBaseHexFile a_firmwareFile) {
			// A null result means no bootloader data is present. Only the first entry of the
			// stored info array is used.
			Dictionary<String, Object> _dataDic = getBootloaderData(new[] { "SSPBootloaderInfo" });
			if (_dataDic == null) {
				throw new InvalidOperationException(CSspLibLanguageManager.getString("strBootloaderNotConnected"));
			}
			CSspBootloaderInfo _sspBootloaderInfo = ((CSspBootloaderInfo[])_dataDic["SSPBootloaderInfo"])[0];

			queueBootloaderCommand(new FLoad2SspLib.BootloaderCommands.CSspFirmwareDataWritingCommand(this, _sspBootloaderInfo, a_firmwareFile, 1, 1, 1));
		}

		[Conditional(DEBUG_STRING)]
		[DebuggerStepThrough]
		public void startFirmwareDescriptionReading(Int32 a_nFirmwareIndex) {
			queueBootloaderCommand(new FLoad2SspLib.BootloaderCommands.CSspFirmwareDescriptionReadingCommand(this, a_nFirmwareIndex));
		}

		public void startFirmwareUpdate() {
			if (!m_isServiceStarted) {
				startService();
			}
			// The flag is cleared before the command is created, so a missing or throwing command
			// still leaves it false.
			wasLastFirmwareUpdateSuccessful = false;
            FLoad2SspLib.BootloaderCommands.CSspBaseBootloaderCommand _firmwareUpdateCommand = DoStartFirmwareUpdate();
            if (_firmwareUpdateCommand == null) {
                return;
            }
            _firmwareUpdateCommand.Executed += this.firmwareUpdateCommand_Executed;
			queueBootloaderCommand(_firmwareUpdateCommand);
		}



		/// <summary>
		/// this method starts the service...
		/// </summary>
		public void startService() {
			CTracer.traceMethodBegin("CSspBootloaderManager.startService");
			try
			{
				if (!m_isServiceStarted)
				{
					// The flag is set before changeCommunication, because that method only stores
					// its values while the service is not started.
					m_isServiceStarted = true;
					// The stored connection is passed with a null list, so any parameters kept
					// before start are applied by the merge in changeCommunication.
					changeCommunication(m_strCurrentConnection, null);
				}
			}
			finally
			{
				CTracer.traceMethodEnd("CSspBootloaderManager.startService");
			}
		}

		/// <summary>
		/// this method stops the service...
		/// </summary>
		public void stopService() {
			CTracer.traceMethodBegin("CSspBootloaderManager.stopService");
			if (m_isServiceStarted)
			{
				// The flag is cleared only after stopCommunication returns.
				m_communicationManager.stopCommunication();
				m_isServiceStarted = false;
			}
			CTracer.traceMethodEnd("CSspBootloaderManager.stopService");
		}

		#region Members für andere partielle Klassen anzapfbar machen

		/// <summary>
		/// Ruft eine Bootloader Informationen auf.
		/// </summary>
		public CBootloaderDataStorage bootloaderDataStorage {
			get { return m_bootloaderDataStorage; }
		}

		public bool wasLastFirmwareUpdateSuccessful {
			get;
			private set;
		}

		[DebuggerStepThrough]
		public bool addBootloaderData(String a_strKey, Object a_strValue) {
			return m_bootloaderDataStorage.addData(m_currentBootloaderGuid, a_strKey, a_strValue);
		}

		[DebuggerStepThrough]
		public Dictionary<String, Object> getBootloaderData(String[] a_strKeys) {
			return m_bootloaderDataStorage.getData(a_strKeys);
		}

		[DebuggerStepThrough]
		public void initBootloaderDataStorage(Dictionary<String, Object> a_dataDic) {
			m_bootloaderDataStorage.init(a_dataDic);
		}

		public Boolean isAutomaticModeEnabled {
			get;
			set;
		}

		public Boolean isBootloaderDataAvailable {
			get {
				return m_bootloaderDataStorage.isDataAvailable;
			}
		}

		[DebuggerStepThrough]
		public void onBootloaderDataChanged() {
			m_bootloaderDataStorage.onDataChanged();
		}

		[DebuggerStepThrough]
		public void queueEvent(CBaseEvent a_event) {
			m_eventsQueue.queueEvent(a_event);
		}

		[DebuggerStepThrough]
		public void readParameters(IList<IXRIRIO.BaseInterfacesAndTypes.CNotifyReadWriteParameter> a_paramsList) {
			m_communicationManager.readParameters(a_paramsList);
		}

		[DebuggerStepThrough]
		public Boolean removeBootloaderData(String a_strKey) {
			return m_bootloaderDataStorage.removeData(m_currentBootloaderGuid, a_strKey);
		}

		[DebuggerStepThrough]
		public void resetBootloaderDataStorage() {
			m_bootloaderDataStorage.reset();
		}

		[DebuggerStepThrough]
		public void writeParameters(IList<IXRIRIO.BaseInterfacesAndTypes.CNotifyReadWriteParameter> a_paramsList) {
			m_communicationManager.writeParameters(a_paramsList);
		}

		#endregion

		/// <summary>
		/// Returns null when there is no storage or the container holds no files.
		/// </summary>
		protected virtual CBaseHexFile GetFirstFirmwareFile(IDataStorage a_firmwareFileStorage) {
			if ((a_firmwareFileStorage == null) || (a_firmwareFileStorage.containerfirmwareFiles.Length == 0)) {
				return null;
			}

			return a_firmwareFileStorage.containerfirmwareFiles[0];
		}

		protected virtual Boolean CreateCRCsInMetaDataDic(IDataStorage a_firmwareFileStorage) {
			if (a_firmwareFileStorage == null) {
				return false;
			}

			// Each file gets a CRC16 over its complete byte image, with 0xFF passed to getBytes,
			// stored under the CHECKSUM metadata key.
			UInt16 crc = 0;
			foreach (CBaseHexFile firmwarefile in a_firmwareFileStorage.firmwareFiles) {
				// build CRC over complete file
                crc = IXRIRIO.Common.Security.CCrc16.calculateCrc (firmwarefile.getBytes(0xFF));
                firmwarefile.metaDataDic.Add("CHECKSUM", new CChecksumMetaDataItem(crc));
            }

			return true;
		}

		protected virtual FLoad2SspLib.BootloaderCommands.CSspBaseBootloaderCommand DoStartFirmwareUpdate() {
			// Returns null when the container has no files.
			if (m_firmwareFileStorage.containerfirmwareFiles == null || m_firmwareFileStorage.containerfirmwareFiles.Length < 1) {
				return null;
			}

			FLoad2SspLib.BootloaderCommands.CSspBaseBootloaderCommand _firmwareUpdateCommand;
			switch (m_firmwareFileStorage.bootloaderProtocol) {
				case CBootloaderProtocol.Variants.SSP5_1_OutdatedHex:
					{
						// The container files are copied into a separate array for the
						// outdated-hex protocol. The SSP5_2 protocol gets the whole storage.
						CBaseHexFile[] HexFileArray = new CBaseHexFile[m_firmwareFileStorage.containerfirmwareFiles.Length];
						Int32 nIndex = 0;
						foreach (CBaseHexFile _firmwareFile in m_firmwareFileStorage.containerfirmwareFiles) {
							HexFileArray[nIndex] = _firmwareFile;
							++nIndex;
						}
						_firmwareUpdateCommand = new CSspFirmwareUpdateCommand(this, HexFileArray);
						break;
					}
				case CBootloaderProtocol.Variants.SSP5_2:
					{
						_firmwareUpdateCommand = new CSsp52FirmwareUpdateCommand(this, m_firmwareFileStorage);
						break;
					}
				default:
					{
						// Any other protocol throws, with the protocol name put in place of the
						// $BootloaderType$ marker.
						throw new NotSupportedException(CSspLibLanguageManager.getString("BootloaderTypeNotSupported").Replace("$BootloaderType$", m_firmwareFileStorage.bootloaderProtocol.ToString()));
					}
			}


			return _firmwareUpdateCommand;
		}

		#region IBaseDeviceManager


		/// <summary>
		/// Ermittlung der Timeouthdauer der Bootloader-Erkennung in Sekunden
		/// </summary>
		public Int32 bootloaderScanTimeAfterRebootingInSeconds { get; set; }

		/// <summary>
		/// This method aborts the current running device function.
		/// </summary>
		public void abortCurrentDeviceFunction() {
			CTracer.traceMethodBegin("CSspBootloaderManager.abortCurrentDeviceFunction");
			if (m_currentBootloaderCommand != null) {
				m_currentBootloaderCommand.isCancelled = true;
			}
			CTracer.traceMethodEnd("CSspBootloaderManager.abortCurrentDeviceFunction");
		}

		/// <summary>
		/// This event is fired if the communication state of the bootloader manager changed.
		/// </summary>
		public event EventHandler communicationChangedEvent;

		/// <summary>
		/// This event is fired if the bootloader manager does not change the communication state e.g. if communication device is already opened.
		/// </summary>
		public event EventHandler communicationNotChangedEvent;

		/// <summary>
		/// This event is fired if a communication error occured in e.g. serial port issues.
		/// </summary>
		public event EventHandler<CCommunicationErrorEventArgs> communicationErrorEvent;

		/// <summary>
		/// This event is fired if a the device changed.
		/// </summary>
		public event EventHandler deviceChangedEvent;

		public event EventHandler deviceDataChangedEvent;

		/// <summary>
		/// This event is fired if the device function started.
		/// </summary>
		public event EventHandler deviceFunctionStartedEvent;

		public event EventHandler<CFirmwareDataReadEventArgs> firmwareDataReadEvent;

		public event EventHandler firmwareUpdateFinishedEvent;

		/// <summary>
		/// This getter returns the current status and the progress of running device functions.
		/// </summary>
		public CDeviceFunctionStatusInfo getDeviceFunctionStatus() {
			if (m_currentBootloaderCommand != null) {
				// The progress is cast to a byte for the status info.
				return new CDeviceFunctionStatusInfo(getActionText(m_currentBootloaderCommand), (Byte)(m_currentBootloaderCommand.progress), m_currentBootloaderCommand.errorEnum, m_currentBootloaderCommand.errorText);
			}
			// Null means no command has been queued yet.
			return null;
		}

		/// <summary>
		/// This method returns the loaded firmware files.
		/// </summary>
		public CBaseHexFile[] loadedFirmwareFiles {
			get {
				if (m_firmwareFileStorage == null) {
					return null;
				}
				return this.m_firmwareFileStorage.containerfirmwareFiles;
			}
		}

		/// <summary>
		/// This property enables or disables the update of the firmware if a wrong bootloader detected.
		/// </summary>
		public Boolean ignoreWrongBootloaders { get; set; }

		/// <summary>
		/// Anzeige ob ein unterstützer Bootloader vorhanden ist.
		/// </summary>
		public Boolean isBootloaderConnected {
			get { return m_bootloaderDataStorage.isDataAvailable; }
		}

		/// <summary>
		/// True whenever a storage is set, even one with no files.
		/// </summary>
		public Boolean isFirmwareLoaded {
			get { return (m_firmwareFileStorage != null); }
		}

		/// <summary>
		/// This method loads the device settings from the registry.
		/// </summary>
		public String[] loadSettingsFromRegistry(RegistryKey a_registryKey) {
			if (a_registryKey != null) {
				// Returns null when the key, the module subkey or the firmware subkey is missing.
				// The connection is read even if no firmware subkey exists.
				using (RegistryKey _regKeyModule = a_registryKey.OpenSubKey(MODULE_NAME)) {
					if (_regKeyModule != null) {
						m_strCurrentConnection = (String)_regKeyModule.GetValue(CONNECTION_REG_KEY_NAME);
						String[] _strFirmwareFiles = null;
						// folder of the file name registry
						using (RegistryKey _regKeyFolder = _regKeyModule.OpenSubKey(FW_FOLDER_REG_SUBKEY_NAME)) {
							if (_regKeyFolder != null) {
								// The value names are overwritten in place by their data, so the
								// result holds file paths in the order the registry lists the
								// names.
								_strFirmwareFiles = _regKeyFolder.GetValueNames();

								for (Int32 i = 0; i < _strFirmwareFiles.Length; i++) {
									_strFirmwareFiles[i] = (String)_regKeyFolder.GetValue(_strFirmwareFiles[i]);
								}
								return _strFirmwareFiles;
							}
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// This method saves the device settings to the registry.
		/// </summary>
		public void saveSettingsToRegistry(RegistryKey a_registryKey, Boolean a_bFileLoadEnabled) {
			using (RegistryKey _regKeyModule = a_registryKey.CreateSubKey(MODULE_NAME)) {
				if (_regKeyModule != null) {
					// An existing firmware subkey is deleted first so that entries from an
					// earlier, longer list do not survive.
					String[] _subKeys = _regKeyModule.GetSubKeyNames();
					for (Int32 i = 0; i < _subKeys.Length; i++) {
						if (_subKeys[i] == FW_FOLDER_REG_SUBKEY_NAME) {
							_regKeyModule.DeleteSubKey(FW_FOLDER_REG_SUBKEY_NAME);
							break;
						}
					}
					if (m_firmwareFileStorage != null) {
						// folder of the file name registry
						using (RegistryKey _regKeyFolder = _regKeyModule.CreateSubKey(FW_FOLDER_REG_SUBKEY_NAME)) {
							// A storage file name, when present, is saved alone under FileName.
							// Otherwise each container file is saved under its own number.
							if (!string.IsNullOrEmpty(m_firmwareFileStorage.fileNameStorage)) {
								_regKeyFolder.SetValue(FW_FILE_NAME_REG_KEY_NAME, m_firmwareFileStorage.fileNameStorage);
							}
							else if (m_firmwareFileStorage.containerfirmwareFiles != null) {
								CBootloaderProtocol.Variants _protocol;
								// The numbering follows the file position starting at 1. Skipped
								// files leave gaps, e.g. three files where the second is not SSP
								// give FileName1 and FileName3.
								for (Int32 i = 1; i <= m_firmwareFileStorage.containerfirmwareFiles.Length; ++i) {
									_protocol = CBootloaderProtocol.getProtocolTypeOfFile(m_firmwareFileStorage.containerfirmwareFiles[i-1]);
                                    // Only files whose protocol is SSP or unknown are saved.
                                    if ((CBootloaderProtocol.isSSP(_protocol)) || (_protocol == CBootloaderProtocol.Variants.Unknown))
									{
										_regKeyFolder.SetValue(FW_FILE_NAME_REG_KEY_NAME + i.ToString(), m_firmwareFileStorage.containerfirmwareFiles[i - 1].fileName);
									}				
								} 
							}
						}
					}
					// The connection is written only while the communication is connected, so a
					// stored value is kept otherwise.
					if (isCommunicationValid) {
						_regKeyModule.SetValue(CONNECTION_REG_KEY_NAME, currentConnection);
					}
				}
			}
		}

		/// <summary>
		/// This method changes the loaded firmware file and the loaded project file for the bootloader.
		/// </summary>
		/// <param name="a_firmwareFileStorage">The storage of the firmware files to load.</param>
		public void setFirmwareFiles(CFirmwareFileStorage a_firmwareFileStorage) {
			takeFirmwareFiles(a_firmwareFileStorage);
		}

		#endregion

		#region ICommunicationManager

		/// <summary>
		/// Keeps any parameters stored before start, since a null list does not overwrite them
		/// after start.
		/// </summary>
		[DebuggerStepThrough]
		public void changeCommunication(String a_strConnection) {
			changeCommunication(a_strConnection, null);
		}

		/// <summary>
		/// This method changes the connection and the communication parameters.
		/// Before the service is started the values are only stored.
		/// </summary>
		public void changeCommunication(String a_strConnection, SortedList<String, String> a_customCommParamsList) {
			if (!m_isServiceStarted) {
				// Before the service runs nothing is sent to the communication manager. The
				// parameters are kept for the first call after startService, and a null or empty
				// connection leaves the stored connection unchanged.
				m_customCommParamsForServiceStart = a_customCommParamsList;
				if (!String.IsNullOrEmpty(a_strConnection)) {
					m_strCurrentConnection = a_strConnection;
				}
				return;
			}

			// The parameters stored before start are merged once into the first call after start.
			// Where both lists hold the same key, the stored value overwrites the passed one. The
			// stored list is then cleared so later calls are not affected.
			if (m_customCommParamsForServiceStart != null) {
				if (a_customCommParamsList != null) {
					foreach (KeyValuePair<String, String> _commParam in m_customCommParamsForServiceStart) {
						a_customCommParamsList[_commParam.Key] = _commParam.Value;
					}
				}
				else {
					a_customCommParamsList = m_customCommParamsForServiceStart;
				}
				m_customCommParamsForServiceStart = null;
			}

			m_communicationManager.init(a_strConnection, a_customCommParamsList);
			// The setter is refilled from the manager's current parameters only when no custom
			// list was used. Otherwise it would overwrite the values the setter itself just
			// supplied.
			if (a_customCommParamsList == null) {
				m_setter.setCommParamsList(m_communicationManager.GetCopyCurrentCommunicationParametersList());
			}
		}

		public String currentConnection {
			get { return m_communicationManager.connection; }
		}

		public Object getAdditionalValue(String a_strKey) {
			throw new NotSupportedException();
		}

		public String getCommunicationParameterValue(String a_strCommParamKey) {
			return m_communicationManager.getCommunicationParameterValue(a_strCommParamKey);
		}

		/// <summary>
		/// This method returns the available connections. A running communication is stopped meanwhile.
		/// </summary>
		public IList<String> getPossibleConnections() {
			IList<String> _possibleConnections = null;
			try {
				// Every state except Disturbed counts as active, so the service is stopped while
				// the connections are listed and started again afterwards. Any exception,
				// including one from restarting, yields an empty list instead of null.
				Boolean _bIsCommunicationActive = !(m_communicationManager.state == ECommunicationStates.Disturbed);
				if (_bIsCommunicationActive) {
					stopService();
				}
				_possibleConnections = m_communicationManager.getPossibleConnections();
				if (_bIsCommunicationActive) {
					startService();
				}
			}
			catch (Exception) {
				_possibleConnections = new List<String>();
			}
			return _possibleConnections;
		}

		public String initialConnection {
			get { return m_communicationManager.initialConnection; }
			set { m_communicationManager.initialConnection = value; }
		}

		public Boolean isCommunicationValid {
			get { return m_communicationManager.state == ECommunicationStates.Connected; }
		}

		public Int32 maxErrorRetries {
			get { return m_communicationManager.maxErrorRetries; }
			set { m_communicationManager.maxErrorRetries = value; }
		}

		public void setAdditionalValue(String a_strKey, Object a_value) {
			throw new NotSupportedException();
		}

		#endregion

		#region IDisposable

		/// <summary>
		/// The event and command queues are disposed before the communication manager.
		/// </summary>
		public void Dispose() {
			CTracer.traceMethodBegin("CSspBootloaderManager.Dispose");
			try
			{
				m_eventsQueue.Dispose();
				m_commandsQueue.Dispose();
				m_communicationManager.Dispose();
			}
			finally
			{
				CTracer.traceMethodEnd("CSspBootloaderManager.Dispose");
			}
		}

		#endregion

	}
}
