/*
 * Adapts a serial link to the communication-database module: a CManagedSerialConnection built
 * around this object supplies the connection string, opening, closing and port listing, while this
 * class holds the baud rate and parity for that connection to read back. Settings travel as
 * name/value strings. The get, set, names and compatibility methods handle the baud rate, parity
 * and wait-before-reopen names, matched case-insensitively through ToLower against the lowercase
 * constants, and leave other names to the base class. Connecting and disconnecting act only when
 * the link's open state needs it, and Dispose runs the base disposal before closing the link.
 */
using IXRIRIO.BasicSerialComm;
using IXRIRIO.BaseDeviceCommunication;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CommunicationDatabase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.Communication.Modules {
	/// <summary>
	/// Both type arguments must derive from CReadWriteCommandBase over the same read/write pair and
	/// have parameterless constructors. The class also implements ISerialProtocol so it can be
	/// handed to the serial connection it owns.
	/// </summary>
	public abstract class CSerialConnectionScm<TReadCommand, TWriteCommand>
		: CCommunicationDatabaseScm2<TReadCommand, TWriteCommand>, ISerialProtocol
		where TReadCommand : CReadWriteCommandBase<TReadCommand, TWriteCommand>, new()
		where TWriteCommand : CReadWriteCommandBase<TReadCommand, TWriteCommand>, new() {
		//-----------------------------------------------------------------------------------------
		// Constants
		protected const string COMM_PARAM_BAUD_RATE = "baudrate";
		protected const string COMM_PARAM_PARITY = "parity";
		protected const string COMM_PARAM_WAIT_TIME_BEFORE_REOPEN = "waittimebeforereopen";

		//-----------------------------------------------------------------------------------------
		// Attributes
		private int m_nBaud = 9600;

		//-----------------------------------------------------------------------------------------
		// Event Handler
		public event EventHandler? baudChanged;

		//-----------------------------------------------------------------------------------------
		// Properties
		protected CManagedSerialConnection serialConnection { get; }

		//-----------------------------------------------------------------------------------------
		// Constructor/Destructor
		protected CSerialConnectionScm() {
			// The connection receives this instance as its protocol, so baud, parity and
			// connection are read back from here. The property is get-only and is assigned once.
			serialConnection = new CManagedSerialConnection(this);
		}

		//-----------------------------------------------------------------------------------------
		// Properties of the ICommunicationProtocol interface
		public override string connection {
			// The connection string is stored in the serial connection, not in this class; both
			// getting and setting forward there.
			get { return serialConnection.connection; }
			set { serialConnection.connection = value; }
		}

		//-----------------------------------------------------------------------------------------
		// Properties of the ISerialProtocol interface
		public int baud {
			get => m_nBaud;
			set {
				// This equality guard makes baudChanged fire only on an actual change. Setting
				// 9600 on a fresh instance (default 9600) raises nothing, while setting 19200
				// raises it once.
				if (m_nBaud == value)
					return;
				m_nBaud = value;
				baudChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		//-----------------------------------------------------------------------------------------
		// Properties of the IException/ILocalizable2 interface
		public IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager rm {
			// Returns a shared static language manager of the Segger library rather than one owned
			// by this instance.
			get { return IXRIRIO.FLoad2SeggerLib.CSeggerLibLanguageManager.m_languageMan; }
		}
		//-----------------------------------------------------------------------------------------
		// Properties of the ICommunicationProtocol interface
		public BasicSerialComm.ParityType parity { get; set; }
		public BasicSerialComm.FlowControl flowControl { get => FlowControl.FlowNone; }

		//-----------------------------------------------------------------------------------------
		// Methods of the CBaseCommConnectorModule class
		protected override bool connectToDeviceInternal() {
			// Opens only when closed, so calling connect on an open link does nothing. The result
			// is true whenever openConnection returns without throwing.
			if (!serialConnection.isOpen) {
				serialConnection.openConnection();
			}
			return true;
		}
		protected override void disconnectFromDeviceInternal() {
			if (serialConnection.isOpen) {
				serialConnection.closeConnection();
			}
		}
		//-----------------------------------------------------------------------------------------
		// Methods of the IDisposable interface
		public override void Dispose() {
			// Base disposal runs first, then the link is closed if it is still open.
			base.Dispose();
			disconnectFromDeviceInternal();
		}

		//-----------------------------------------------------------------------------------------
		// Methods of the IBaseCommConnectorImplParams interface
		public override string getCommunicationParameter(string a_parameterName) {
			CTracer.traceMethodBegin("CSerialConnectionScm.getCommunicationParameter", a_parameterName);
			// A non-empty value from the base class wins. The local values below are used only
			// when the base returns null or empty, and for an unknown name that empty or null
			// value is returned unchanged.
			string strValue = base.getCommunicationParameter(a_parameterName);
			try {
				if (string.IsNullOrEmpty(strValue)) {
					// Example: a request for "BaudRate" is lowered to "baudrate" and returns the
					// current baud, such as "9600".
					switch (a_parameterName.ToLower()) {
					case COMM_PARAM_BAUD_RATE:
						strValue = baud.ToString();
						break;
					case COMM_PARAM_PARITY:
						strValue = parity.ToString();
						break;
					case COMM_PARAM_WAIT_TIME_BEFORE_REOPEN:
						strValue = serialConnection.openWaitTime.ToString();
						break;
					}
				}
				return strValue;
			} finally {
				// Runs on every exit, logging the value actually returned.
				CTracer.traceMethodEnd("CSerialConnectionScm.getCommunicationParameter", strValue);
			}
		}
		public override IList<string> getCommunicationParameterNames() {
			// Base names come first, then the three serial names in a fixed order; duplicates are
			// not checked.
			List<string> parameterNameList = new List<string>(base.getCommunicationParameterNames());
			parameterNameList.Add(COMM_PARAM_BAUD_RATE);
			parameterNameList.Add(COMM_PARAM_PARITY);
			parameterNameList.Add(COMM_PARAM_WAIT_TIME_BEFORE_REOPEN);
			return parameterNameList;
		}
		[System.Diagnostics.DebuggerStepThrough]
		public override IList<CConnectionInfo> getPossibleConnections() {
			// Each string reported by the serial connection is wrapped in a CConnectionInfo,
			// keeping the connection's order.
			return serialConnection.getPossibleConnections().Select(s => new CConnectionInfo(s)).ToList();
		}
		public override bool isCommunicationParameterSetCompatible(SortedList<string, string> a_parameterSet) {
			// Starts false so that every early return and the trace in finally report
			// incompatibility unless the loop finishes.
			bool bIsCompatible = false;
			try {
				// Every key must be baud rate or parity and must match the current value. Any
				// other key, including the reopen wait time, makes the set incompatible, and an
				// empty set returns true.
				foreach (KeyValuePair<string, string> parameter in a_parameterSet) {
					switch (parameter.Key.ToLower()) {
					case COMM_PARAM_BAUD_RATE:
						// int.Parse throws on a non-numeric value; the exception is traced and
						// rethrown below rather than treated as incompatible.
						if (baud != int.Parse(parameter.Value)) {
							return bIsCompatible;
						}
						break;
					case COMM_PARAM_PARITY:
						// The parity value is parsed exactly as given here, and Enum.Parse is
						// case-sensitive.
						if (parity != (ParityType)Enum.Parse(typeof(ParityType), parameter.Value)) {
							return bIsCompatible;
						}
						break;
					default:
						return bIsCompatible;
					}
				}
				bIsCompatible = true;
				return bIsCompatible;
			} catch (Exception e) {
				CTracer.traceException("CSerialConnectionScm.isCommunicationParameterSetCompatible", e);
				throw;
			} finally {
				CTracer.traceInfo("CSerialConnectionScm.isCommunicationParameterSetCompatible", bIsCompatible);
			}
		}
		public override void setCommunicationParameter(string a_parameterName, string a_parameterValue) {
			CTracer.traceInfo("CSerialConnectionScm.setCommunicationParameter", a_parameterName, a_parameterValue);
			try {
				switch (a_parameterName.ToLower()) {
				case COMM_PARAM_BAUD_RATE:
					baud = int.Parse(a_parameterValue);
					break;
				case COMM_PARAM_PARITY:
					// The value is upper-cased before the case-sensitive Enum.Parse, so only
					// parity members whose names are all upper case can be set this way.
					parity = (ParityType)Enum.Parse(typeof(ParityType), a_parameterValue.ToUpperInvariant());
					break;
				case COMM_PARAM_WAIT_TIME_BEFORE_REOPEN:
					// The wait time is stored on the serial connection, not in this class.
					serialConnection.openWaitTime = int.Parse(a_parameterValue);
					break;
				default:
					// Names not handled here go to the base class unchanged, keeping their
					// original casing.
					base.setCommunicationParameter(a_parameterName, a_parameterValue);
					return;
				}
			} catch (Exception e) {
				// Parse failures and base-class errors are traced, then rethrown to the caller.
				CTracer.traceException("CSerialConnectionScm.setCommunicationParameter", e);
				throw;
			}
		}

		//-----------------------------------------------------------------------------------------
		// Methods of the ISerialProtocol interface
		public void onMonitorTimeout() { }
		public void onMonitorError(string a_strError) { }
		public void onNoiseData(byte[] a_nData) { }

		//-----------------------------------------------------------------------------------------
		// Methods of the IBaseLogAdapter interface
		public void addLogLine(string a_strMessage, int a_nPriority) { }
	}
}
