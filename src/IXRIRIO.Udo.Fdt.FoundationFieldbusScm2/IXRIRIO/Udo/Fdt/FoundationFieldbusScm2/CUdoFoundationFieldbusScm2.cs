/*
 * Speaks FOUNDATION Fieldbus H1 through the base SCM2 communicator. It fills XML templates to
 * build connect, disconnect, SM-Identify, FMS Initiate, read and write requests, and parses the
 * XML replies into response data and command fields. Every request after connect takes its
 * communication reference from the top of communicationReferenceStack. onConnectedToCommDtm uses
 * that top entry to identify the device and open an FMS connection, then pushes the reference the
 * device returned, so later reads and writes address that connection. Disconnect pops that pushed
 * entry first and sends the entry now on top, so it depends on the push having happened.
 */
using System;
using IXRIRIO.DeviceIntegration;
using IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml;
using IXRIRIO.FoundationFieldbusCommunicationDatabase;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseScm2;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2
{
    public class CUdoFoundationFieldbusScm2 : CUdoBaseScm2<CFoundationFieldbusCommand, CFoundationFieldbusCommand>
    {
        /// <summary>
        /// One manager per communicator instance, handed to the base class through the
        /// communicationDatabaseManager override below.
        /// </summary>
        CCommunicationDatabaseManager<CFoundationFieldbusCommand, CFoundationFieldbusCommand>
            m_communicationDatabaseManager = new CCommunicationDatabaseManager<CFoundationFieldbusCommand, CFoundationFieldbusCommand>();
        override protected int busyResponseCode { get { return 8; } }

        override protected CCommunicationDatabaseManager<CFoundationFieldbusCommand, CFoundationFieldbusCommand, CStruct<CFoundationFieldbusCommand, CFoundationFieldbusCommand>> communicationDatabaseManager
        {
            get
            {
                return m_communicationDatabaseManager;
            }
        }

        override protected string createConnectRequestXml()
        {
            CFoundationFieldbusConnectRequestXmlNodeInfo connectRequest = new CFoundationFieldbusConnectRequestXmlNodeInfo(this);
            return connectRequest.ToString();
        }

        override protected string createDisconnectRequestXml()
        {
            // Removes the reference pushed by onConnectedToCommDtm so that Peek returns the entry
            // beneath it; if no push happened, this pop removes the entry the disconnect request
            // would need.
            communicationReferenceStack.Pop();
            CFoundationFieldbusDisconnectRequestXmlNodeInfo disconnectRequest =
                new CFoundationFieldbusDisconnectRequestXmlNodeInfo(this, communicationReferenceStack.Peek());
            return disconnectRequest.ToString(xmlTemplatePath);
        }

        override protected string createReadTransactionRequestXml(CFoundationFieldbusCommand a_readCommand)
        {
            // Reads and writes both use the reference on top of the stack, which after
            // onConnectedToCommDtm is the FMS connection's reference.
            CFoundationFieldbusFmsReadRequestXmlNodeInfo readRequest = new CFoundationFieldbusFmsReadRequestXmlNodeInfo(this, a_readCommand.index, communicationReferenceStack.Peek());
            return readRequest.ToString(xmlTemplatePath);
        }

        override protected string createWriteTransactionRequestXml(CFoundationFieldbusCommand a_writeCommand)
        {
            CFoundationFieldbusFmsWriteRequestXmlNodeInfo writeRequest =
                new CFoundationFieldbusFmsWriteRequestXmlNodeInfo(this, a_writeCommand.index, communicationReferenceStack.Peek(), a_writeCommand.dataBytes);
            return writeRequest.ToString(xmlTemplatePath);
        }

        override public string moduleName { get { return "UdoFoundationFieldbusScm2"; } }

        /// <summary>
        /// The order is fixed: base setup, then SM-Identify, then FMS Initiate with the tag that
        /// SM-Identify returned, then the push. Each reply's XML is parsed before the next request
        /// is built.
        /// </summary>
        override protected void onConnectedToCommDtm()
        {
            // triggers initial communication
            base.onConnectedToCommDtm();

            // get FF communication settings
            String fieldbusLinkId = (String)CStaticObjectsDictionary.getObject(commObjectsDicGuid, "LinkId", "0");
            // Settings come from the static objects dictionary keyed by commObjectsDicGuid; the
            // String casts require any value stored under these keys to be a string.
            String fieldbusNodeId = (String)CStaticObjectsDictionary.getObject(commObjectsDicGuid, "NodeId", "20");
            String fieldbusSelector = (String)CStaticObjectsDictionary.getObject(commObjectsDicGuid, "Selector", "0");

            // Obtain the FF DD tag of the connected positioner by performing an SM-Identify request 
            CFoundationFieldbusSmIdentifyRequestXmlNodeInfo smIdentifyRequestXmlNode =
                new CFoundationFieldbusSmIdentifyRequestXmlNodeInfo(this, fieldbusNodeId, fieldbusLinkId, communicationReferenceStack.Peek(), fieldbusSelector);
            // If the reply has no SmIdentifyResponseEntry, fdtTag stays null, and String.Replace
            // in the initiate request removes the $tag$ placeholder instead of filling it.
            CFoundationFieldbusSmIdentifyResponseXmlNodeInfo smIdentifyResponseXmlNodeInfo = 
                CFoundationFieldbusSmIdentifyResponseXmlNodeInfo.parse(invokeTransactionRequest(smIdentifyRequestXmlNode.ToString(xmlTemplatePath)).responseXml, this);

            // Open a VCR to the connected positioner using the FF DD tag and the FF VFD tag of the DTM's root device model(s)
            CFoundationFieldbusFmsInitiateRequestXmlNodeInfo fmsInitiateRequestXmlNodeInfo =
                new CFoundationFieldbusFmsInitiateRequestXmlNodeInfo(this, communicationReferenceStack.Peek(), fieldbusLinkId, fieldbusNodeId,
                    fieldbusSelector, smIdentifyResponseXmlNodeInfo.fdtTag, (String)CStaticObjectsDictionary.getObject(commObjectsDicGuid, "VfdTag", "IXRIRIO Positioner 373X-5"));
            // The initiate reply's reference identifies the newly opened FMS connection.
            CFoundationFieldbusFmsInitiateResponseXmlNodeInfo fmsInitiateResponse =
                CFoundationFieldbusFmsInitiateResponseXmlNodeInfo.parse(invokeTransactionRequest(fmsInitiateRequestXmlNodeInfo.ToString(xmlTemplatePath)).responseXml, this);

            // Pushed last, so an exception from either transaction leaves this push undone.
            communicationReferenceStack.Push(fmsInitiateResponse.communicationReference);
        }

        override protected string protocolGuidString { get { return CFdtGuidTool.getProtocolGuidAsString(EUdoSupportedProtocols.FoundationFieldbusH1); } }

        /// <summary>
        /// Only the reference is taken from the connect reply, and no error text is returned. If
        /// the reply has no ConnectResponse child, the reference is null.
        /// </summary>
        override protected TUdoCommunicatorResponseData validateConnectResponseXml(string a_strConnectResponseXml)
        {
            // validation of connect response XML is sufficient, there is no further device communication and therefore not Transaction Request and Response XML
            return new TUdoCommunicatorResponseData(
                CFoundationFieldbusConnectResponseXmlNodeInfo.parse(a_strConnectResponseXml, this).communicationReference);
        }

        override protected TUdoCommunicatorResponseData validateDisconnectResponseXml(string a_strDisconnectResponseXml)
        {
            CFoundationFieldbusDisconnectResponseXmlNodeInfo disconnectResponse = CFoundationFieldbusDisconnectResponseXmlNodeInfo.parse(a_strDisconnectResponseXml, this);
            return new TUdoCommunicatorResponseData(disconnectResponse.communicationReference);
        }

        override protected TUdoCommunicatorResponseData validateReadResponseXml(string a_strReadResponseXml, CFoundationFieldbusCommand a_readCommand)
        {
            CFoundationFieldbusFmsReadResponseXmlNodeInfo readResponse = CFoundationFieldbusFmsReadResponseXmlNodeInfo.parse(a_strReadResponseXml, this);
            // A non-empty error returns early with the error text as the second argument, leaving
            // a_readCommand untouched, so its responseCode and dataBytes keep their earlier
            // values.
            if (!String.IsNullOrEmpty(readResponse.communicationError)) //present error from FDT Tag "CommunicationFault"
                return new TUdoCommunicatorResponseData(readResponse.communicationReference, readResponse.communicationError);

            // Reached only with an empty error, so responseCode is set to 0 and the bytes are
            // copied. If the reply held no fdt:CommunicationData, dataBytes becomes null.
            a_readCommand.responseCode = String.IsNullOrEmpty(readResponse.communicationError) ? 0 : 1;

            if (a_readCommand.responseCode == 0) //assign read out values
                a_readCommand.dataBytes = readResponse.byteArray;

            return new TUdoCommunicatorResponseData(readResponse.communicationReference);
        }

        override protected TUdoCommunicatorResponseData validateWriteResponseXml(string a_strWriteResponseXml, CFoundationFieldbusCommand a_writeCommand)
        {
            CFoundationFieldbusFmsStandardResponseXmlNodeInfo writeResponse = CFoundationFieldbusFmsStandardResponseXmlNodeInfo.parse(a_strWriteResponseXml, this);
            if (!String.IsNullOrEmpty(writeResponse.communicationError)) //present error from FDT Tag "CommunicationFault"
                return new TUdoCommunicatorResponseData(writeResponse.communicationReference, writeResponse.communicationError);
            // Checked after the error test, so a reported fault takes precedence over a type
            // mismatch; the comparison is ordinal and case-sensitive. With no
            // fms:FmsStandardResponse node, responseType is null and the message reads Invalid
            // response type: "" followed by an exclamation mark.
            if (writeResponse.responseType != "FmsWrite") //if there was no error but the response was incorrect
                return new TUdoCommunicatorResponseData(writeResponse.communicationReference, string.Format("Invalid response type: \"{0}\"!", writeResponse.responseType));

            // Reached only when there is no error and the type is FmsWrite, so responseCode
            // becomes 0.
            a_writeCommand.responseCode = String.IsNullOrEmpty(writeResponse.communicationError) ? 0 : 1;

            return new TUdoCommunicatorResponseData(writeResponse.communicationReference);
        }
    }
}
