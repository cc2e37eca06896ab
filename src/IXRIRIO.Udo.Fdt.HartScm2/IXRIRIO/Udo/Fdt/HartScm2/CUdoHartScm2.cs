/*
 * Drives a HART connection through XML exchanges and maps replies onto HART read and write
 * commands. The base class calls the create*RequestXml methods to build connect, disconnect and
 * transaction XML, sends them, and passes the replies to the matching validate*ResponseXml
 * methods. Every request after connecting is addressed with the reference on top of
 * communicationReferenceStack. After a successful base connect, connectToDeviceInternal sends one
 * extra transaction and checks the device from its reply bytes. The private database manager field
 * holds the CEL settings that the communication parameter methods read and write.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;

using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.DeviceIntegration;

using IXRIRIO.CommunicationDatabase;
using IXRIRIO.HART;
using IXRIRIO.HartCommunicationDatabase;

using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseScm2;
using IXRIRIO.Udo.Fdt.HartScm2.Xml;

#endregion

namespace IXRIRIO.Udo.Fdt.HartScm2
{
	/// <summary>
	/// User defined object implementing an SCM2 to a HART communication resource.
	/// </summary>
	public class CUdoHartScm2 : CUdoBaseScm2<CHartReadCommand, CHartWriteCommand>
	{
		/// <summary>
		/// Lower-case name of the parameter that switches CEL optimization; incoming names are
		/// lower-cased before they are compared with it.
		/// </summary>
		private const string COMM_PARAM_CEL_HART = "celhart";

		/// <summary>
		/// See <see cref="CUdoBaseScm2{TReadCommand,TWriteCommand}.busyResponseCode"/> for details.
		/// </summary>
		protected override int busyResponseCode { get { return 32; } }

		/// <summary>
		/// See <see cref="CUdoBaseScm2{TReadCommand,TWriteCommand}.communicationDatabaseManager"/> for details.
		/// </summary>
		protected override CCommunicationDatabaseManager<CHartReadCommand, CHartWriteCommand, CStruct<CHartReadCommand, CHartWriteCommand>> communicationDatabaseManager { get { return m_communicationDatabaseManager; } }

		/// <summary>
		/// Runs the base connect first and sends the extra request only when that connect reports
		/// success; a false result is returned unchanged.
		/// </summary>
		protected override bool connectToDeviceInternal()
		{
			// The request carries command number 0x00 and an empty data string, so
			// ToString(xmlTemplatePath) leaves its communication data section out.
			bool m_result = base.connectToDeviceInternal();

			// If SCM2 is in 'connected' state request basic info from the device.
			if (m_result)
			{
				// Create transaction request.
				CHartTransactionRequestXmlNodeInfo m_request = new CHartTransactionRequestXmlNodeInfo(this,
																									   string.Empty,
																									   communicationReferenceStack.Peek(),
																									   0x00);
				// Request raw data for info not yet available in SCM2 object.
				string m_strRequestXml = m_request.ToString(xmlTemplatePath);
				// The request is sent synchronously and its reply is parsed at once; any
				// communication error in the reply ends the connect with an
				// InvalidOperationException that has no message.
				CHartTransactionResponseXmlNodeInfo m_response =
					CHartTransactionResponseXmlNodeInfo.parse(invokeTransactionRequest(m_strRequestXml).responseXml,
															  this);

				// Check if everything went fine.
				if (!string.IsNullOrEmpty(m_response.communicationError)) { throw new InvalidOperationException(); }

				// Extract stuff.
				Byte m_byCommand48Response = m_response.communicationData[2];
				// communicationData must hold at least three bytes: index 2 goes in as the
				// response and index 1 as the status. Fewer bytes throw IndexOutOfRangeException,
				// and a reply with no data element throws NullReferenceException.
				Byte m_byCommand48Status = m_response.communicationData[1];

				// Validate it.
				validateConnectedDevice(m_byCommand48Response, m_byCommand48Status);
			}

			// Done.
			return m_result;
		}

		/// <summary>
		/// See <see cref="CUdoBaseScm2{TReadCommand,TWriteCommand}.createConnectRequestXml"/> for details.
		/// </summary>
		protected override string createConnectRequestXml()
		{
			// The node reads the template path, device tag and slave address from this controller,
			// so the parameterless ToString is enough here.
			CHartConnectRequestXmlNodeInfo m_connectRequest = new CHartConnectRequestXmlNodeInfo(this /* xml template path */);
			return m_connectRequest.ToString();
		}

		/// <summary>
		/// See <see cref="CUdoBaseScm2{TReadCommand,TWriteCommand}.createDisconnectRequestXml"/> for details.
		/// </summary>
		protected override string createDisconnectRequestXml()
		{
			// Disconnects the connection whose reference is on top of the stack; Peek leaves that
			// reference on the stack.
			CHartDisconnectRequestXmlNodeInfo m_disconnectRequest =
				new CHartDisconnectRequestXmlNodeInfo(this /* xml template path */, communicationReferenceStack.Peek());
			return m_disconnectRequest.ToString();
		}

		/// <summary>
		/// See <see cref="CUdoBaseScm2{TReadCommand,TWriteCommand}.createReadTransactionRequestXml"/> for details.
		/// </summary>
		protected override string createReadTransactionRequestXml(CHartReadCommand a_command)
		{
			// The first byte is the HART command number and any further bytes become the request
			// data. Example: {0x03, 0x01, 0x02} sends command 3 with the hex text of {0x01, 0x02},
			// and {0x03} alone sends command 3 with no data.
			Byte[] m_rawCommand = a_command.getReplacedCommandColumnBytes();
			if (m_rawCommand.Length < 1) { throw new ArgumentException("The command does not contain any command bytes!"); }

			CHartTransactionRequestXmlNodeInfo m_transactionRequest =
				new CHartTransactionRequestXmlNodeInfo(this /* xml template path */,
													   (m_rawCommand.Length > 1) ? CHexEncoding.getString(m_rawCommand, 1) : string.Empty,
													   communicationReferenceStack.Peek(),
													   m_rawCommand[0] /* command number */);
			return m_transactionRequest.ToString(xmlTemplatePath);
		}

		/// <summary>
		/// See <see cref="CUdoBaseScm2{TReadCommand,TWriteCommand}.createWriteTransactionRequestXml"/> for details.
		/// </summary>
		protected override string createWriteTransactionRequestXml(CHartWriteCommand a_command)
		{
			// Joins the command bytes after the first with the command's dataBytes to form the
			// request data. Example: command bytes {c, a, b} and dataBytes {d, e} give
			// m_nDataStart = 2 and m_rawData = {a, b, d, e}, sent as command c.
			Byte[] m_rawCommand = a_command.commandColumnBytes;
			if (m_rawCommand.Length < 1) { throw new ArgumentException("The command does not contain any command bytes!"); }

			Byte[] m_rawData = null;
			if (m_rawCommand.Length > 1)
			{
				int m_nDataStart = m_rawCommand.Length - 1;
				m_rawData = new Byte[m_nDataStart + a_command.dataBytes.Length];
				Array.Copy(m_rawCommand, 1, m_rawData, 0, (m_rawCommand.Length - 1));
				Array.Copy(a_command.dataBytes, 0, m_rawData, m_nDataStart, a_command.dataBytes.Length);
			}
			else { m_rawData = a_command.dataBytes; }

			CHartTransactionRequestXmlNodeInfo m_transactionRequest =
				new CHartTransactionRequestXmlNodeInfo(this, /* xml template path */
													   CHexEncoding.getString(m_rawData),
													   communicationReferenceStack.Peek(),
													   m_rawCommand[0] /* command number */);
			return m_transactionRequest.ToString(xmlTemplatePath);
		}

		/// <summary>
		/// See <see cref="IXRIRIO.Udo.BaseInterfacesAndTypes.IUdoCommunicationController.getCommunicationParameter"/> for details.
		/// </summary>
		public override string getCommunicationParameter(string a_strParameterName)
		{
			// The match is case-insensitive, so "CelHart" also returns the CEL flag, as "True" or
			// "False". Other names go to the base in their original casing.
			string m_strParameterName = a_strParameterName.ToLowerInvariant();
			if (m_strParameterName == COMM_PARAM_CEL_HART) { return m_communicationDatabaseManager.enableCELOptimization.ToString(); }

			return base.getCommunicationParameter(a_strParameterName);
		}

		/// <summary>
		/// See <see cref="IXRIRIO.Udo.BaseInterfacesAndTypes.IUdoCommunicationController.getCommunicationParameterNames"/> for details.
		/// </summary>
		public override IList<string> getCommunicationParameterNames()
		{
			// Copies the base list so that adding the HART parameter never changes the list the
			// base returned.
			List<string> m_commParamNames = new List<string>(base.getCommunicationParameterNames());

			m_commParamNames.Add(COMM_PARAM_CEL_HART);

			return m_commParamNames;
		}

		/// <summary>
		/// See <see cref="IXRIRIO.Udo.BaseInterfacesAndTypes.IUdo.moduleName"/> for details.
		/// </summary>
		public override string moduleName { get { return "UdoHartScm2"; } }

		/// <summary>
		/// See <see cref="IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes.IUdoFdtXmlController.protocolGuidString"/> for more information.
		/// </summary>
		protected override string protocolGuidString
		{
			get { return CFdtGuidTool.getProtocolGuidAsString(EUdoSupportedProtocols.Hart); }
		}

		/// <summary>
		/// See <see cref="IXRIRIO.Udo.BaseInterfacesAndTypes.IUdoCommunicationController.setCommunicationParameter"/> for details.
		/// </summary>
		public override void setCommunicationParameter(string a_parameterName, string a_parameterValue)
		{
			// From here on the lower-cased name is used, so the base also receives the name in
			// lower case.
			a_parameterName = a_parameterName.ToLowerInvariant();

			// Boolean.Parse accepts only "true" or "false" in any casing and throws
			// FormatException on any other value.
			if (a_parameterName == COMM_PARAM_CEL_HART) { m_communicationDatabaseManager.enableCELOptimization = Boolean.Parse(a_parameterValue); }
			else { base.setCommunicationParameter(a_parameterName, a_parameterValue); }

			// Both CEL size names are first passed to the base setter above, then also applied to
			// the manager here; a non-numeric value makes Int32.Parse throw after the base has
			// already handled it.
			if (a_parameterName == "maxcelcommandsize")
			{
				CTracer.traceInfo("CUdoHartScm2.setCommunicationParameter",
								  "Applying new CEL command size '" + a_parameterValue + "' ...");

				m_communicationDatabaseManager.maxCELCommandSize = Int32.Parse(a_parameterValue);
			}

			if (a_parameterName == "maxcelreadstructsize")
			{
				CTracer.traceInfo("CUdoHartScm2.setCommunicationParameter",
								  "Applying new CEL read struct size '" + a_parameterValue + "' ...");

				m_communicationDatabaseManager.maxCELStructSize = Int32.Parse(a_parameterValue);
			}
		}

		/// <summary>
		/// See <see cref="CUdoBaseScm2{TReadCommand,TWriteCommand}.validateConnectResponseXml"/> for details.
		/// </summary>
		protected override TUdoCommunicatorResponseData validateConnectResponseXml(string a_strConnectResponseXml)
		{
			// A reply with a communication error yields response data that carries the error;
			// otherwise only the communication reference is passed back.
			CHartConnectResponseXmlNodeInfo m_response = CHartConnectResponseXmlNodeInfo.parse(a_strConnectResponseXml, this);
			if (!string.IsNullOrEmpty(m_response.communicationError))
			{
				return new TUdoCommunicatorResponseData(m_response.communicationReference, m_response.communicationError);
			}
			return new TUdoCommunicatorResponseData(m_response.communicationReference);
		}

		/// <summary>
		/// See <see cref="CUdoBaseScm2{TReadCommand,TWriteCommand}.validateDisconnectResponseXml"/> for details.
		/// </summary>
		protected override TUdoCommunicatorResponseData validateDisconnectResponseXml(string a_strDisconnectResponseXml)
		{
			CHartDisconnectResponseXmlNodeInfo m_disconnectResponse = CHartDisconnectResponseXmlNodeInfo.parse(a_strDisconnectResponseXml, this);
			if (!string.IsNullOrEmpty(m_disconnectResponse.communicationError))
			{
				return new TUdoCommunicatorResponseData(m_disconnectResponse.communicationReference,
														m_disconnectResponse.communicationError);
			}
			return new TUdoCommunicatorResponseData(m_disconnectResponse.communicationReference);
		}

		/// <summary>
		/// See <see cref="CUdoBaseScm2{TReadCommand,TWriteCommand}.validateReadResponseXml"/> for details.
		/// </summary>
		[DebuggerStepThrough()]
		protected override TUdoCommunicatorResponseData validateReadResponseXml(string a_strReadResponseXml, CHartReadCommand a_readCommand)
		{
			return validateTransactionResponseXml(a_strReadResponseXml, a_readCommand);
		}

		/// <summary>
		/// See <see cref="CUdoBaseScm2{TReadCommand,TWriteCommand}.validateWriteResponseXml"/> for details.
		/// </summary>
		[DebuggerStepThrough()]
		protected override TUdoCommunicatorResponseData validateWriteResponseXml(string a_strWriteResponseXml, CHartWriteCommand a_writeCommand)
		{
			return validateTransactionResponseXml(a_strWriteResponseXml, a_writeCommand);
		}

		/// <summary>
		/// Read and write replies share this path. A communication error is returned at once and
		/// the command is left untouched. Otherwise the response code is copied only when the reply
		/// held a CommandResponse value (above -1), and the data bytes are copied only when that
		/// code is 0x00.
		/// </summary>
		private TUdoCommunicatorResponseData validateTransactionResponseXml(string a_strTransactionResponseXml, CHartCommandBase a_command)
		{
			CHartTransactionResponseXmlNodeInfo m_transactionResponse =
				CHartTransactionResponseXmlNodeInfo.parse(a_strTransactionResponseXml, this);
			if (!string.IsNullOrEmpty(m_transactionResponse.communicationError))
			{
				return new TUdoCommunicatorResponseData(m_transactionResponse.communicationReference,
														m_transactionResponse.communicationError);
			}
			if (m_transactionResponse.commandResponse > -1)
			{
				a_command.responseCode = m_transactionResponse.commandResponse;
				if (a_command.responseCode == 0x00) { a_command.dataBytes = m_transactionResponse.communicationData; }
			}
			return new TUdoCommunicatorResponseData(m_transactionResponse.communicationReference);
		}

		/// <summary>
		/// Each instance owns its own manager, and it is both returned by
		/// communicationDatabaseManager and changed by the CEL parameters.
		/// </summary>
		private CCELHARTCommunicationDatabaseManager m_communicationDatabaseManager = new CCELHARTCommunicationDatabaseManager();
	}
}
