/*
 * Runs read and write commands against a device through an FDT CommDTM, turning each blocking call
 * into an asynchronous request plus a callback. Connect, disconnect and each transaction create a
 * request object and hand its XML to IFdtCommunication. The calling thread then blocks on an
 * AutoResetEvent until the matching On*Response callback stores the reply and signals, or until
 * responseTimeoutInMs passes. The communication reference from the connect response is kept on a
 * stack and checked against every transaction and the disconnect. Subclasses supply the protocol
 * XML and its validation, while this class handles timeouts, error and busy retries, late replies
 * and abort.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Jigfdt.Fdt100;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Communication.Modules;
using IXRIRIO.DeviceIntegration;
using IXRIRIO.GenericSCM2;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.BaseScm2 {
	
	/// <summary>
	/// Sends log lines raised through ILogging to the tracer as info entries, keeping source,
	/// message and priority.
	/// </summary>
	public class CUdoScsLogging : ILogging {
		
		public void addLogLine(string a_strSource, string a_strMessage,  int a_nPriority) {
			CTracer.traceInfo("CUdoScsLogging.addLogLine", a_strSource, a_strMessage, a_nPriority);
		}
		
	} //end class

	/// <summary>
	/// A connect must succeed before any transaction or disconnect, because communicateCommand
	/// peeks at the reference stack and the disconnect reuses the connect request's invoke id.
	/// </summary>
	public abstract class CUdoBaseScm2<TReadCommand,TWriteCommand> : CCommunicationDatabaseScm2<TReadCommand,TWriteCommand>, IFdtCommunicationEvents, IUdoFdtXmlController 
		where TReadCommand : CReadWriteCommandBase<TReadCommand, TWriteCommand>, new() 
		where TWriteCommand : CReadWriteCommandBase<TReadCommand, TWriteCommand>, new() {
		
		private const string COMM_PARAM_AUTO_ADJUST_CEL_COMMAND_SIZES = "autoadjustcelcommandsizes";
		
		private const string COMM_PARAM_BUSY_WAIT = "busywait";
		
		private const string COMM_PARAM_DEVICE_TYPE = "devicetype";
		
		private const string COMM_PARAM_DTM_SYSTEM_TAG_GUID = "dtmsystemtagguid";
		
		private const string COMM_PARAM_FDT_TAG = "fdttag";

		private const string COMM_PARAM_MAX_BUSY_RETRIES = "maxbusyretries";
		
		private const string COMM_PARAM_MAX_CEL_COMMAND_SIZE = "maxcelcommandsize";
		
		private const string COMM_PARAM_MAX_CEL_READ_STRUCT_SIZE = "maxcelreadstructsize";
		
		private const string COMM_PARAM_MAX_ERROR_RETRIES = "maxerrorretries";
		
		private const string COMM_PARAM_RESPONSE_TIMEOUT_IN_MS = "responsetimeout";
		
		private const string COMM_PARAM_XML_SCHEMA_PATH = "xmlschemapath";
		
		private const string COMM_PARAM_XML_TEMPLATE_PATH = "xmltemplatepath";
		
		private const string COMM_PARAM_XML_VALIDATION_ENABLED = "xmlvalidationenabled";
		
		private CUdoFdtCommunicationRequestObject m_connectRequest;
		
		private AutoResetEvent m_connectResponseAutoResetEvent = new AutoResetEvent(false);
		
		private int m_busyWait = 200;
		
		private CUdoFdtCommunicationRequestObject m_disconnectRequest;
		
		private AutoResetEvent m_disconnectResponseAutoResetEvent = new AutoResetEvent(false);
		
		private ushort m_deviceType;
		
		private string m_dtmSystemTagGuid = string.Empty;

		private IFdtCommunication m_fdtCommunication;
		
		private ILogging m_logging = new CUdoScsLogging();
		
		private int m_maxBusyRetries = 5;
		
		private int m_maxCELCommandSize = 48;
		
		private int m_maxCELReadStructSize = 76;
		
		private int m_maxErrorRetries = 2;
		
		private bool m_shouldCurrentCommunicationActionBeAborted;
		
		private Stack<string> m_communicationReferenceStack = new Stack<string>(2);

		private CRingBufferDictionary<string, CUdoFdtCommunicationRequestObject> m_timedOutTransactionRequests = new CRingBufferDictionary<string, CUdoFdtCommunicationRequestObject>(5);

		private CUdoFdtCommunicationRequestObject m_transactionRequest;
		
		private AutoResetEvent m_transactionResponseAutoResetEvent = new AutoResetEvent(false);
		
		
		public Guid commObjectsDicGuid { get; private set; }
		
		protected Stack<string> communicationReferenceStack {
			// Returns the live stack, not a copy, so a subclass that pushes or pops changes what
			// transactions and the disconnect are checked against.
			get {
				return m_communicationReferenceStack;
			}
		}
		
		internal IFdtCommunication fdtCommunication {
			get {
				
				// The lookup uses commObjectsDicGuid, which is only assigned when the
				// dtmsystemtagguid parameter is set, so that parameter has to be set before first
				// use. A null result is not cached, and the lookup repeats on the next access.
				if (m_fdtCommunication == null) {
					m_fdtCommunication = (IFdtCommunication)CStaticObjectsDictionary.getObject(commObjectsDicGuid, "IFdtCommunication");
				}

				return m_fdtCommunication;
			}
		}
		
		public bool isXmlValidationEnabled { get; private set; }

		internal int responseTimeoutInMs { get; set; }
		
		protected abstract int busyResponseCode { get; }
		
		protected abstract string protocolGuidString { get; }
		
		public string xmlSchemaPath { get; private set; }	
		
		public string xmlTemplatePath { get; private set; }	
		
		
		public CUdoBaseScm2() {
			// Default wait of 10 s for each connect, disconnect or transaction response; the
			// responsetimeout parameter overrides it.
			responseTimeoutInMs = 10000;
		}
		
		protected override bool connectToDeviceInternal() {
			// A second connect does nothing and still reports success.
			if (m_bIsDeviceConnected) {
				CTracer.traceWarning("CUdoBaseScm2.connectToDeviceInternal", "CommDTM already connected!");
				return true; //already connected
			}
			
			try {
					
				// Clears an abort left from an earlier session. This is the only place the flag is
				// reset, so after OnAbort every command fails at once until the next connect.
				m_shouldCurrentCommunicationActionBeAborted = false;
				
				m_connectRequest = new CUdoFdtCommunicationRequestObject(createConnectRequestXml());
				
				CTracer.traceInfo("CUdoBaseScm2.connectToDeviceInternal",  string.Format("Requesting connection using invoke id \"{0}\"", m_connectRequest.invokeId), Environment.NewLine + m_connectRequest.requestXml);
				
				// A false return means the CommDTM refused the request, which is reported
				// differently from a timeout.
				if ( ! fdtCommunication.ConnectRequest(this, m_connectRequest.invokeId, protocolGuidString, m_connectRequest.requestXml)) {
					throw new InvalidOperationException(CUdoBaseScm2LanguageManager.getString("ConnectRequestRefused"));
				}
				
				// The WaitOne result is ignored. A timeout is detected instead by responseXml
				// still being empty, because OnConnectResponse fills it before signalling.
				m_connectResponseAutoResetEvent.WaitOne(responseTimeoutInMs, false);
				if (string.IsNullOrEmpty(m_connectRequest.responseXml)) {
					throw new TimeoutException(CUdoBaseScm2LanguageManager.getString("CommDtmTimeout"));
				}
				
				var responseData = validateConnectResponseXml(m_connectRequest.responseXml);
				if ( ! string.IsNullOrEmpty(responseData.commDtmErrorMessage)) {
					throw new Exception(string.Format(CUdoBaseScm2LanguageManager.getString("CommDtmErrorAtConnect"), responseData.commDtmErrorMessage));
				}
				
				// Kept so that transaction responses (via Peek) and the disconnect response (via
				// Pop) can be compared against this session's reference.
				m_communicationReferenceStack.Push(responseData.communicationReference);
				
				onConnectedToCommDtm();
			} catch {
				m_connectRequest = null;
				m_communicationReferenceStack.Clear();
				
				throw;
			}
			
			return true;
		}
		
		public override string connection {
			get {
				return string.Empty;
			}
			set {
			}
		}
		
		protected override void disconnectFromDeviceInternal() {
			if ( ! m_bIsDeviceConnected) {
				return;
			}
			
			// Reuses the connect request's invoke id instead of creating a new one, so this relies
			// on m_connectRequest still being set from a successful connect.
			m_disconnectRequest = new CUdoFdtCommunicationRequestObject(createDisconnectRequestXml(), m_connectRequest.invokeId);
			
			CTracer.traceInfo("CUdoBaseScm2.disconnectFromDeviceInternal", string.Format("Requesting disconnection using invoke id \"{0}\"", m_disconnectRequest.invokeId), Environment.NewLine + m_disconnectRequest.requestXml);
			
			if ( ! fdtCommunication.DisconnectRequest(m_disconnectRequest.invokeId, m_disconnectRequest.requestXml)) {
				throw new InvalidOperationException(CUdoBaseScm2LanguageManager.getString("DisconnectRequestRefused"));
			}
			
			// Same pattern as connect: wait, then treat a still empty response as no answer.
			m_disconnectResponseAutoResetEvent.WaitOne(responseTimeoutInMs, false);
			if (string.IsNullOrEmpty(m_disconnectRequest.responseXml)) {
				throw new TimeoutException(CUdoBaseScm2LanguageManager.getString("CommDtmTimeout"));
			}
			
			var responseData = validateDisconnectResponseXml(m_disconnectRequest.responseXml);
			
			if ( ! string.IsNullOrEmpty(responseData.commDtmErrorMessage)) {
				throw new Exception(string.Format(CUdoBaseScm2LanguageManager.getString("CommDtmErrorAtDisconnect"), responseData.commDtmErrorMessage));
			}
			
			// Pop runs before the comparison, so the reference leaves the stack even when the
			// mismatch exception is thrown.
			if (m_communicationReferenceStack.Pop() != responseData.communicationReference) {
				throw new InvalidOperationException(CUdoBaseScm2LanguageManager.getString("CommunicationReferenceMismatchAtDisconnectResponse"));
			}
		}
		
		public override string getCommunicationParameter(string a_parameterName) {
			string value = string.Empty;
			try {
				CTracer.traceMethodBegin("CUdoBaseScm2.getCommunicationParameter", a_parameterName);
				
				// The base class is asked first. Local values fill in only when it returns null or
				// empty, and an unrecognised name yields an empty string.
				value = base.getCommunicationParameter(a_parameterName);
				if (string.IsNullOrEmpty(value)) {
					// Matching ignores case; for example "BusyWait" hits busywait and returns
					// "200" unless it was changed.
					switch (a_parameterName.ToLower()) {
						case COMM_PARAM_BUSY_WAIT: value = m_busyWait.ToString(); break;
						case COMM_PARAM_DEVICE_TYPE: value = m_deviceType.ToString(); break;
						case COMM_PARAM_DTM_SYSTEM_TAG_GUID: value = m_dtmSystemTagGuid; break;
						case COMM_PARAM_MAX_BUSY_RETRIES: value = m_maxBusyRetries.ToString(); break;
						case COMM_PARAM_MAX_CEL_COMMAND_SIZE: value = m_maxCELCommandSize.ToString(); break;
						case COMM_PARAM_MAX_CEL_READ_STRUCT_SIZE: value = m_maxCELReadStructSize.ToString(); break;
						case COMM_PARAM_MAX_ERROR_RETRIES: value = m_maxErrorRetries.ToString(); break;
						case COMM_PARAM_RESPONSE_TIMEOUT_IN_MS: value = responseTimeoutInMs.ToString(); break;
						case COMM_PARAM_XML_SCHEMA_PATH: value = xmlSchemaPath; break;
						case COMM_PARAM_XML_TEMPLATE_PATH: value = xmlTemplatePath; break;
						case COMM_PARAM_XML_VALIDATION_ENABLED: value = isXmlValidationEnabled.ToString(); break;
					}
				}
					
				return value;
			} finally {
				CTracer.traceMethodEnd("CUdoBaseScm2.getCommunicationParameter", value);
			}
		}

		public override IList<string> getCommunicationParameterNames() {
			// Builds a new list that holds the base names followed by this class's own names.
			return new List<string>(base.getCommunicationParameterNames()) {
				COMM_PARAM_BUSY_WAIT, COMM_PARAM_DEVICE_TYPE, COMM_PARAM_DTM_SYSTEM_TAG_GUID, COMM_PARAM_FDT_TAG, COMM_PARAM_MAX_BUSY_RETRIES, COMM_PARAM_MAX_ERROR_RETRIES,
				COMM_PARAM_RESPONSE_TIMEOUT_IN_MS, COMM_PARAM_XML_SCHEMA_PATH, COMM_PARAM_XML_TEMPLATE_PATH, COMM_PARAM_XML_VALIDATION_ENABLED
			};
		}

		public override IList<CConnectionInfo> getPossibleConnections() {
			// Always an empty list, matching the connection property, which reads empty and
			// ignores writes.
			return new List<CConnectionInfo>();
		}
		
		public override bool isCommunicationParameterSetCompatible(SortedList<string, string> a_ParameterSet) {
			CTracer.traceMethodBegin("CUdoBaseScm2.isCommunicationParameterSetCompatible");
			
			bool result = true;
			try {
				// Only devicetype and databasefilename are checked, by exact string comparison.
				// Other keys are ignored, and an empty set counts as compatible. With device type
				// 12, a value of "12" passes, but "012" returns false at once.
				foreach (KeyValuePair<string, string> pair in a_ParameterSet) {
					switch (pair.Key.ToLower()) {
						case COMM_PARAM_DEVICE_TYPE:
							if (pair.Value != m_deviceType.ToString()) {
								result = false;
								return result;
							}
							break;
						case "databasefilename":
							if (pair.Value != databaseFileName) {
								result = false;
								return result;
							}
							break;
					}
				}
				
				return result;
			} finally {
				CTracer.traceMethodEnd("CUdoBaseScm2.isCommunicationParameterSetCompatible", result.ToString());
			}
		}
		
		public override ILogging log {
			get {
				// The setter discards its value, so logging always goes to the CUdoScsLogging
				// tracer adapter.
				return m_logging;
			}
			set {
			}
		}
		
		protected override void readCommand(CCommunicationCommand<TReadCommand, TWriteCommand> a_command, ProgressDelegate a_progessDelegate) {
			// A null command is skipped without setting any error.
			if (a_command == null) {return;}
			
			communicateCommand(a_command, EUdoCommunicationTypes.Reading, a_progessDelegate);
		}
		
		public override void setCommunicationParameter(string a_strParameterName, string a_strParameterValue) {
			try {
				CTracer.traceMethodBegin("CUdoBaseScm2.setCommunicationParameter", a_strParameterName, a_strParameterValue);
				
				// Values go through int, ushort or bool Parse. A malformed value throws
				// FormatException, and one out of range throws OverflowException; for example,
				// devicetype "70000" exceeds ushort.
				switch (a_strParameterName.ToLowerInvariant()) {
					case COMM_PARAM_BUSY_WAIT:
						m_busyWait = int.Parse(a_strParameterValue);
						break;
					case COMM_PARAM_DEVICE_TYPE:
						m_deviceType = ushort.Parse(a_strParameterValue);
						break;
					case COMM_PARAM_DTM_SYSTEM_TAG_GUID:
						m_dtmSystemTagGuid = a_strParameterValue;
						// The Guid constructor throws for a malformed string. A new GUID does not
						// replace an m_fdtCommunication that is already cached; it affects only
						// later dictionary lookups.
						commObjectsDicGuid = new Guid(m_dtmSystemTagGuid);
						break;
					case COMM_PARAM_MAX_BUSY_RETRIES:
						m_maxBusyRetries = int.Parse(a_strParameterValue);
						break;
					case COMM_PARAM_MAX_CEL_COMMAND_SIZE:
						m_maxCELCommandSize = int.Parse(a_strParameterValue);
						break;
					case COMM_PARAM_MAX_CEL_READ_STRUCT_SIZE:
						m_maxCELReadStructSize = int.Parse(a_strParameterValue);
						break;
					case COMM_PARAM_MAX_ERROR_RETRIES:
						m_maxErrorRetries = int.Parse(a_strParameterValue);
						break;
					case COMM_PARAM_RESPONSE_TIMEOUT_IN_MS:
						responseTimeoutInMs = int.Parse(a_strParameterValue);
						break;
					case COMM_PARAM_XML_SCHEMA_PATH:
						xmlSchemaPath = a_strParameterValue;
						break;
					case COMM_PARAM_XML_TEMPLATE_PATH:
						xmlTemplatePath = a_strParameterValue;
						break;
					case COMM_PARAM_XML_VALIDATION_ENABLED:
						isXmlValidationEnabled = bool.Parse(a_strParameterValue);
						break;
					default:
						// Names not handled here, fdttag among them, are passed to the base class.
						base.setCommunicationParameter(a_strParameterName, a_strParameterValue);
						break;
				}
			} finally {
				CTracer.traceMethodEnd("CUdoBaseScm2.setCommunicationParameter");
			}
		}
		
		protected override void writeCommand(CCommunicationCommand<TReadCommand, TWriteCommand> a_command, ProgressDelegate a_progessDelegate) {
			if (a_command == null) {return;}

			communicateCommand(a_command, EUdoCommunicationTypes.Writing, a_progessDelegate);
		}
		
		private void communicateCommand(CCommunicationCommand<TReadCommand, TWriteCommand> a_command, EUdoCommunicationTypes a_commType, ProgressDelegate a_progessDelegate) {
			// commandBase is the read or write half of the command, chosen by a_commType. Most
			// outcomes are reported through its errorEnum and errorText; a refused request or a
			// reference mismatch throws instead.
			if (a_commType == EUdoCommunicationTypes.Unknown) { throw new ArgumentException("The communication type may not be unknown!"); }
			var commandBase =  (CReadWriteCommandBase<TReadCommand, TWriteCommand>)a_command.readCommand;
			if (a_commType == EUdoCommunicationTypes.Writing) {
				commandBase = (CReadWriteCommandBase<TReadCommand, TWriteCommand>)a_command.writeCommand;
			}
			
			// An abort raised during an earlier command also fails this one before anything is
			// sent.
			if (m_shouldCurrentCommunicationActionBeAborted) {
				commandBase.errorEnum = RWParameterErrorEnum.GENERIC_ERROR;
				commandBase.errorText = CUdoBaseScm2LanguageManager.getString("CommDtmHasAbortedCommunicationAction");
				return;
			}
				
			var errorRetries = 0;
			var busyRetries = 0;
			
			try {
				// Each pass sends one new transaction with a fresh invoke id; continue means
				// retry.
				while (true && !m_shouldCurrentCommunicationActionBeAborted) {
					// If onProgress returns false, the command stops and is reported as not
					// connected.
					if ( ! onProgress(a_progessDelegate)) {
						commandBase.errorEnum = RWParameterErrorEnum.NOT_CONNECTED;
						commandBase.errorText = CUdoBaseScm2LanguageManager.getString("strDeviceNotConnected");
						return;
					}
					
					if (a_commType == EUdoCommunicationTypes.Reading) {
						invokeTransactionRequest(createReadTransactionRequestXml(a_command.readCommand));
					} else {
						invokeTransactionRequest(createWriteTransactionRequestXml(a_command.writeCommand));
					}
					
					// OnAbort signals the transaction event, so the wait ends early and this check
					// sees the flag.
					if (m_shouldCurrentCommunicationActionBeAborted) {
						commandBase.errorEnum = RWParameterErrorEnum.GENERIC_ERROR;
						commandBase.errorText = CUdoBaseScm2LanguageManager.getString("CommDtmHasAbortedCommunicationAction");
						return;
					}
					
					// An empty response means the wait timed out. The stale request is kept in the
					// buffer so that a late reply can still be matched in OnTransactionResponse.
					// Timeouts and CommDTM errors share errorRetries: with the default of 2, the
					// third failed attempt ends with TIMEOUT.
					if (string.IsNullOrEmpty(m_transactionRequest.responseXml)) {
						if (errorRetries < m_maxErrorRetries) {
							m_timedOutTransactionRequests.Add(m_transactionRequest.invokeId, m_transactionRequest);
							
							errorRetries++;
							CTracer.traceWarning("CUdoBaseScm2.communicateTransactionRequest", string.Format("Timeout detected! Retry {0} / {1}", errorRetries, m_maxErrorRetries));
							continue;
						} else {
							commandBase.errorEnum = RWParameterErrorEnum.TIMEOUT;
							commandBase.errorText = CUdoBaseScm2LanguageManager.getString("strTimeout");
							return;
						}
					}
					
					TUdoCommunicatorResponseData responseData;
					if (a_commType == EUdoCommunicationTypes.Reading) {
						responseData = validateReadResponseXml(m_transactionRequest.responseXml, a_command.readCommand);
					} else {
						responseData = validateWriteResponseXml(m_transactionRequest.responseXml, a_command.writeCommand);
					}
					
					if ( ! string.IsNullOrEmpty(responseData.commDtmErrorMessage)) {
						string errorMessage = string.Empty;
						if (a_commType == EUdoCommunicationTypes.Reading) {
							errorMessage = string.Format(CUdoBaseScm2LanguageManager.getString("CommDtmErrorAtReadRequest"), responseData.commDtmErrorMessage);
						} else {
							errorMessage = string.Format(CUdoBaseScm2LanguageManager.getString("CommDtmErrorAtWriteRequest"), responseData.commDtmErrorMessage);
						}
						
						if (errorRetries < m_maxErrorRetries) {
							errorRetries++;
							errorMessage += string.Format(" Retry {0} / {1}", errorRetries, m_maxErrorRetries);
							CTracer.traceWarning("CUdoBaseScm2.communicateTransactionRequest", errorMessage);
							continue;								
						} else {
							commandBase.errorEnum = RWParameterErrorEnum.GENERIC_ERROR;
							commandBase.errorText = errorMessage;
							return;
						}
					}
					
					// Unlike the other failures, this throws instead of setting an error on the
					// command.
					if (responseData.communicationReference != m_communicationReferenceStack.Peek()) {
						throw new Exception(CUdoBaseScm2LanguageManager.getString("CommunicationReferenceMismatchAtReadResponse"));
					}
					
					// The busy code is checked on the command after its response has been
					// validated. Busy has its own counter: with the defaults, up to 5 retries,
					// each after a 200 ms sleep, adding about 1 s before BUSY is reported.
					if (commandBase.responseCode == busyResponseCode) {
						if (busyRetries < m_maxBusyRetries) {
							busyRetries++;
							Thread.Sleep(m_busyWait);
							CTracer.traceWarning("CUdoBaseScm2.communicateTransactionRequest", string.Format("Busy detected! Retry {0} / {1}", busyRetries, m_maxBusyRetries));
							continue;								
						} else {
							commandBase.errorEnum = RWParameterErrorEnum.BUSY;
							commandBase.errorText = CUdoBaseScm2LanguageManager.getString("strBusy");
							return;
						}
					}
					
					// Any other nonzero code is final, with no retry. Its text is looked up in the
					// command's response code table in the current language, or else the raw
					// number is reported.
					if (commandBase.responseCode != 0) {
						var errorMessage = string.Empty;
						
						var responseCode = a_command.respCodeTable.getMatchingResponseCode(new int[]{commandBase.responseCode});
						if (responseCode != null) {
							string verboseErrorMessage = responseCode.getText(Common.Languages.LanguageManager.CurrentThreeLetterIsoLanguageName);
							errorMessage = string.Format(CUdoBaseScm2LanguageManager.getString("AnswerFromDevice"), verboseErrorMessage);
						} else {
							errorMessage = string.Format(CUdoBaseScm2LanguageManager.getString("UnknownResponseCodeFromDevice"), commandBase.responseCode);
						}
							
						commandBase.errorEnum = RWParameterErrorEnum.GENERIC_ERROR;
						commandBase.errorText = errorMessage;
						return;
					}
					
					commandBase.errorEnum = RWParameterErrorEnum.NO_ERROR;
					commandBase.errorText = string.Empty;
					return;
				}
			} finally {
				// m_transactionRequest holds the last attempt here, so the logged id is that of
				// the final transaction.
				if (errorRetries > 0 || busyRetries > 0) {
					CTracer.traceWarning("CUdoBaseScm2.communicatTransactionRequest", string.Format("The transaction (ID: \"{0}\") contains {1} error retries and {2} busy retries", m_transactionRequest.invokeId, errorRetries, busyRetries));
				}
			}
		}
		
		protected CUdoFdtCommunicationRequestObject invokeTransactionRequest(string a_strTransactionXml) {
			
			// Replacing the current request means OnTransactionResponse now accepts only this
			// invoke id as the live reply. Earlier ids are matched only through the timed-out
			// buffer.
			m_transactionRequest = new CUdoFdtCommunicationRequestObject(a_strTransactionXml);
			CTracer.traceInfo("CUdoBaseScm2.sendTransactionRequest", string.Format("{0}, Timeout: {1} ms{2}", m_transactionRequest.invokeId, responseTimeoutInMs, Environment.NewLine), m_transactionRequest.requestXml);
			
			if ( ! fdtCommunication.TransactionRequest(m_transactionRequest.invokeId, m_transactionRequest.requestXml)) {
				throw new InvalidOperationException(CUdoBaseScm2LanguageManager.getString("TransactionRequestRefused"));
			}
			
			// Returns after a response, an abort signal or the timeout. Callers tell these apart
			// by responseXml and the abort flag.
			m_transactionResponseAutoResetEvent.WaitOne(responseTimeoutInMs, false);
			
			return m_transactionRequest;
		}
		
		public void OnAbort(string a_strCommRef) {
			try {
				CTracer.traceMethodBegin("CUdoBaseScm2.OnAbort", a_strCommRef);
				
				// The flag is set before signalling, so the thread woken in communicateCommand
				// sees it. Exceptions here are traced, not rethrown.
				m_shouldCurrentCommunicationActionBeAborted = true;
				m_transactionResponseAutoResetEvent.Set();
			} catch (Exception ex) {
				CTracer.traceException("CUdoBaseScm2.OnAbort", ex);
			} finally {
				CTracer.traceMethodEnd("CUdoBaseScm2.OnAbort");
			}
		}
		
		public void OnConnectResponse(string a_strInvokeId, string a_strResponse) {
			CTracer.traceInfo("CUdoBaseScm2.OnConnectResponse", a_strInvokeId, Environment.NewLine + a_strResponse);
			
			// The incoming id is lowercased before the comparison, so the stored id must be lower
			// case to match. On a mismatch the event is never set, and the waiting connect ends
			// with a timeout.
			if (a_strInvokeId.ToLowerInvariant() != m_connectRequest.invokeId) {
				throw new Exception(CUdoBaseScm2LanguageManager.getString("InvokeIdMismatchAtConnectResponse"));
			}
			
			m_connectRequest.setResponseXml(a_strResponse);
			m_connectResponseAutoResetEvent.Set();
		}
		
		public void OnDisconnectResponse(string a_strInvokeId, string a_strResponse) {
			CTracer.traceInfo("CUdoBaseScm2.OnDisconnectResponse", a_strInvokeId, Environment.NewLine + a_strResponse);
			
			
			// A mismatch leaves the event unset, so the waiting disconnect ends with a timeout.
			if (a_strInvokeId.ToLowerInvariant() != m_disconnectRequest.invokeId) {
				throw new Exception(CUdoBaseScm2LanguageManager.getString("InvokeIdMismatchAtDisconnectResponse"));
			}
			
			m_disconnectRequest.setResponseXml(a_strResponse);
			m_disconnectResponseAutoResetEvent.Set();
		}
		
		public void OnTransactionResponse( string a_strInvokeId,  string a_strResponse ) {
			
			// A reply under another id is either a late answer to a timed-out request, which is
			// stored and dropped from the buffer without waking anyone, or an unknown reply that
			// is discarded.
			if (a_strInvokeId.ToLowerInvariant() != m_transactionRequest.invokeId) {
				if (m_timedOutTransactionRequests.ContainsKey(a_strInvokeId)) {
					/* Industrial network devices might not respond to the transaction requests in the same order as they have been received from the communication device. The CommDtm is not required to guarantee that the transaction responses are handed back in the same order as they arrived in the CommDtm.
					 * 
					 * ref. Guideline for Using PNO FDT-COMM-DTMs v1.0 September 2016 / 3.3.1.5. */
					var timedOutTransactionRequest = m_timedOutTransactionRequests[a_strInvokeId];
					
					timedOutTransactionRequest.setResponseXml(a_strResponse);
					CTracer.traceWarning("CUdoBaseScm2.OnTransactionResponse", string.Format("Timed out transaction (ID: {0}) received after {1} ms", timedOutTransactionRequest.invokeId, timedOutTransactionRequest.durationInMs));
					m_timedOutTransactionRequests.Remove(a_strInvokeId);
				} else {
					CTracer.traceWarning("CUdoBaseScm2.OnTransactionResponse", string.Format("The transaction response with id \"{0}\" does not belong to our current transaction request with id \"{1}\" and will be discarded!{2}Transaction Response: {3}", a_strInvokeId, m_transactionRequest.invokeId, Environment.NewLine, a_strResponse));
				}
				
				return;
			}
			
			// The response is stored before Set, so the woken thread finds responseXml filled.
			m_transactionRequest.setResponseXml(a_strResponse);
			CTracer.traceInfo("CUdoBaseScm2.OnTransactionResponse", string.Format("{0}, Duration: {1} ms", a_strInvokeId, m_transactionRequest.durationInMs), Environment.NewLine + a_strResponse);
			
			m_transactionResponseAutoResetEvent.Set();
		}

		protected virtual void onConnectedToCommDtm() {
		}

		protected void validateConnectedDevice(byte a_deviceTypeId, byte a_manufacturerId) {
			// The expected manufacturer and device type come from the shared objects dictionary
			// under commObjectsDicGuid. A mismatch throws, with both values in the message.
			int manufacturerId = (int)CStaticObjectsDictionary.getObject(commObjectsDicGuid, "ManufacturerId");
			if (a_manufacturerId != manufacturerId) {
				throw new Exception(string.Format(CUdoBaseScm2LanguageManager.getString("MismatchingManufacturerId"), manufacturerId, a_manufacturerId));
			}

			var deviceTypes = (Dictionary<int, string>) CStaticObjectsDictionary.getObject(commObjectsDicGuid, "AvailableDeviceTypeIDs");
			// Only the low byte of the integration's device type is compared; for example, 0x0123
			// becomes 0x23, matching the byte-sized id reported by the device.
			var integrationDeviceTypeId = (byte)((int)CStaticObjectsDictionary.getObject(commObjectsDicGuid, "DeviceTypeId") & 0xff);
			string integrationDeviceName = string.Empty;
			// Names are used only in the message, and a missing entry leaves the name empty.
			if (deviceTypes.ContainsKey(integrationDeviceTypeId)) {
				integrationDeviceName = deviceTypes[integrationDeviceTypeId];
			}
			string connectedDeviceName = string.Empty;
			if (deviceTypes.ContainsKey(a_deviceTypeId)) {
				connectedDeviceName = deviceTypes[a_deviceTypeId];
			}
			if (a_deviceTypeId != integrationDeviceTypeId) {
				throw new Exception(string.Format(CUdoBaseScm2LanguageManager.getString("MismatchingDeviceTypeId"), integrationDeviceName, integrationDeviceTypeId, connectedDeviceName, a_deviceTypeId));
			}
		}

		protected abstract string createConnectRequestXml();
		
		protected abstract string createDisconnectRequestXml();

		protected abstract string createReadTransactionRequestXml(TReadCommand a_readCommand);
		
		protected abstract string createWriteTransactionRequestXml(TWriteCommand a_writeCommand);

		protected abstract TUdoCommunicatorResponseData validateConnectResponseXml(string a_strConnectResponseXml);
		
		protected abstract TUdoCommunicatorResponseData validateDisconnectResponseXml(string a_strDisconnectResponseXml);
		
		protected abstract TUdoCommunicatorResponseData validateReadResponseXml(string a_strReadResponseXml, TReadCommand a_readCommand);
		
		protected abstract TUdoCommunicatorResponseData validateWriteResponseXml(string a_strWriteResponseXml, TWriteCommand a_writeCommand);
	} //end class
}
