/*
 * Adapts the shared communication base class to PROFIBUS DPV1 by building request XML and
 * interpreting reply XML. Each create method wraps data in a request node object. For disconnect,
 * read and write that data includes the reference peeked from communicationReferenceStack. The
 * node object then fills a template found under xmlTemplatePath. Each validate method parses the
 * reply through the matching response node object and turns it into a
 * TUdoCommunicatorResponseData, with a communication error taking precedence over an error code.
 * Read and write validation also write their outcome back into the passed CProfibusCommand, so one
 * command object carries both the request and its result.
 */
using System;
using IXRIRIO.Udo.Fdt.BaseScm2;

using IXRIRIO.ProfibusCommunicationDatabase;
using IXRIRIO.Udo.Fdt.ProfibusScm2.Xml;
using IXRIRIO.CommunicationDatabase;

namespace IXRIRIO.Udo.Fdt.ProfibusScm2
{
    /// <summary>
    /// Uses CProfibusCommand for both generic arguments of the base class, so one command type
    /// serves every transaction built here.
    /// </summary>
    public class CUdoProfibusScm2 : CUdoBaseScm2<CProfibusCommand, CProfibusCommand>
    {
        // ------------------------------------------------------------------------------------------------
        // Private members.
        // ------------------------------------------------------------------------------------------------
        private CCommunicationDatabaseManager<CProfibusCommand, CProfibusCommand> m_communicationDatabaseManager = new CCommunicationDatabaseManager<CProfibusCommand, CProfibusCommand>();

        /// <summary>
        /// Supplies the fixed value 181 to the base class through this override.
        /// </summary>
        protected override int busyResponseCode
        {
            get
            {
                return 181;
            }
        }

        // ------------------------------------------------------------------------------------------------
        // Protected methods and functions.
        // ------------------------------------------------------------------------------------------------
        #region Protected methods and functions

        protected override string createConnectRequestXml()
        {
            // A connect request carries no communication reference; the node object reads the API
            // and bus address itself from the shared dictionary through this controller.
            CProfibusConnectRequestXmlNodeInfo xmlConnectReqNodeInfo = new CProfibusConnectRequestXmlNodeInfo(this);

            return xmlConnectReqNodeInfo.ToString(this.xmlTemplatePath);
        }

        protected override string createDisconnectRequestXml()
        {
            // Peek leaves the reference on the stack, so it remains the current one after the
            // request is built; the stack must already hold a reference when this runs.
            CProfibusDisconnectRequestXmlNodeInfo xmlDisconnectReqNodeInfo = new CProfibusDisconnectRequestXmlNodeInfo(this, this.communicationReferenceStack.Peek());

            return xmlDisconnectReqNodeInfo.ToString(this.xmlTemplatePath);
        }

        protected override string createReadTransactionRequestXml(CProfibusCommand a_readCommand)
        {
            // Slot and index come straight from the command, and the reference is the one
            // currently on top of the stack.
            CProfibusReadRequestXmlNodeInfo xmlReadReqNodeInfo = new CProfibusReadRequestXmlNodeInfo(this, 
                a_readCommand.slot, a_readCommand.index, this.communicationReferenceStack.Peek());

            return xmlReadReqNodeInfo.ToString(this.xmlTemplatePath);
        }

        protected override string createWriteTransactionRequestXml(CProfibusCommand a_writeCommand)
        {
            // dataBytes are passed as they are and turned into hex text by the node object when
            // the template is filled.
            CProfibusWriteRequestXmlNodeInfo xmlWriteReqNodeInfo = new CProfibusWriteRequestXmlNodeInfo(this, 
                a_writeCommand.slot, a_writeCommand.index, this.communicationReferenceStack.Peek(), a_writeCommand.dataBytes);

            return xmlWriteReqNodeInfo.ToString(this.xmlTemplatePath);
        }
        #endregion // Protected methods and functions

        /// <summary>
        /// Hands out the single manager created with the field, so the base class always works on
        /// the same instance.
        /// </summary>
        protected override CCommunicationDatabaseManager<CProfibusCommand, CProfibusCommand, CStruct<CProfibusCommand, CProfibusCommand>> communicationDatabaseManager
        {
            get
            {
                return m_communicationDatabaseManager;
            }
        }

        public override string moduleName
        {
            get { return "UdoProfibusScm2"; }
        }

        protected override string protocolGuidString
        {
            // Looked up on each access through the shared GUID tool for ProfibusDpv1 rather than
            // stored.
            get { return IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes.CFdtGuidTool.getProtocolGuidAsString(IXRIRIO.Udo.BaseInterfacesAndTypes.EUdoSupportedProtocols.ProfibusDpv1); }
        }

        #region validation and parsing xml response code

        /// <summary>
        /// Returns an error response when the reply holds a communication error, else when it holds
        /// an error code, else a success response carrying only the reference; an errorCode of "3"
        /// gives the message "Error code: 3!".
        /// </summary>
        protected override TUdoCommunicatorResponseData validateConnectResponseXml(string a_strConnectResponseXml)
        {
            CProfibusConnectResponseXmlNodeInfo connectResponseXml =
                CProfibusConnectResponseXmlNodeInfo.parse(a_strConnectResponseXml, this);

            // Checked first, so a communication error wins even when an error code is also
            // present.
            if (!String.IsNullOrEmpty(connectResponseXml.communicationError))
                return new TUdoCommunicatorResponseData(connectResponseXml.communicationReference, connectResponseXml.communicationError);

            if (!String.IsNullOrEmpty(connectResponseXml.errorCode))
                return new TUdoCommunicatorResponseData(connectResponseXml.communicationReference, "Error code: " + connectResponseXml.errorCode + "!");

            return new TUdoCommunicatorResponseData(connectResponseXml.communicationReference);
        }

        /// <summary>
        /// Same order as the connect case: communication error, then error code, then success with
        /// the returned reference.
        /// </summary>
        protected override TUdoCommunicatorResponseData validateDisconnectResponseXml(string a_strDisconnectResponseXml)
        {
            CProfibusDisconnectResponseXmlNodeInfo disconnectResponseXmlNodeInfo =
                CProfibusDisconnectResponseXmlNodeInfo.parse(a_strDisconnectResponseXml, this);

            if (!String.IsNullOrEmpty(disconnectResponseXmlNodeInfo.communicationError))
                return new TUdoCommunicatorResponseData(disconnectResponseXmlNodeInfo.communicationReference, disconnectResponseXmlNodeInfo.communicationError);

            if (!String.IsNullOrEmpty(disconnectResponseXmlNodeInfo.errorCode))
                return new TUdoCommunicatorResponseData(disconnectResponseXmlNodeInfo.communicationReference, "Error code: " + disconnectResponseXmlNodeInfo.errorCode + "!");

            return new TUdoCommunicatorResponseData(disconnectResponseXmlNodeInfo.communicationReference);
        }

        /// <summary>
        /// Either error returns early and leaves the command's responseCode and dataBytes as they
        /// were.
        /// </summary>
        protected override TUdoCommunicatorResponseData validateReadResponseXml(string a_strReadResponseXml, CProfibusCommand a_readCommand)
        {
            CProfibusReadResponseXmlNodeInfo readResponseXmlNodeInfo = 
                CProfibusReadResponseXmlNodeInfo.parse(a_strReadResponseXml, this);

            if (!String.IsNullOrEmpty(readResponseXmlNodeInfo.communicationError))
                return new TUdoCommunicatorResponseData(readResponseXmlNodeInfo.communicationReference, readResponseXmlNodeInfo.communicationError);
            
            if (!String.IsNullOrEmpty(readResponseXmlNodeInfo.errorCode))
                return new TUdoCommunicatorResponseData(readResponseXmlNodeInfo.communicationReference, "Error code: " + readResponseXmlNodeInfo.errorCode + "!");

            // Reached only when errorCode is empty, so the expression yields 0 and the bytes below
            // are copied into the command.
            a_readCommand.responseCode = String.IsNullOrEmpty(readResponseXmlNodeInfo.errorCode) ? 0 : 1;

            // communicationData is null when the reply had no CommunicationData element, and that
            // null is then stored in the command.
            if (a_readCommand.responseCode == 0)
                a_readCommand.dataBytes = readResponseXmlNodeInfo.communicationData;

            return new TUdoCommunicatorResponseData(readResponseXmlNodeInfo.communicationReference);
        }

        /// <summary>
        /// Works like the read case without data: either error returns early and leaves
        /// responseCode untouched.
        /// </summary>
        protected override TUdoCommunicatorResponseData validateWriteResponseXml(string a_strWriteResponseXml, CProfibusCommand a_writeCommand)
        {
            CProfibusWriteResponseXmlNodeInfo writeResponseXmlNodeInfo =
                CProfibusWriteResponseXmlNodeInfo.parse(a_strWriteResponseXml, this);

            if(!String.IsNullOrEmpty(writeResponseXmlNodeInfo.communicationError))
                return new TUdoCommunicatorResponseData(writeResponseXmlNodeInfo.communicationReference, writeResponseXmlNodeInfo.communicationError);
         
            if (!String.IsNullOrEmpty(writeResponseXmlNodeInfo.errorCode))
                return new TUdoCommunicatorResponseData(writeResponseXmlNodeInfo.communicationReference, "Error code: " + writeResponseXmlNodeInfo.errorCode + "!");

            // Reached only with an empty errorCode, so the command is marked with responseCode 0.
            a_writeCommand.responseCode = String.IsNullOrEmpty(writeResponseXmlNodeInfo.errorCode) ? 0 : 1;

            return new TUdoCommunicatorResponseData(writeResponseXmlNodeInfo.communicationReference);
        }

        #endregion validation and parsing xml response code
    }
}
