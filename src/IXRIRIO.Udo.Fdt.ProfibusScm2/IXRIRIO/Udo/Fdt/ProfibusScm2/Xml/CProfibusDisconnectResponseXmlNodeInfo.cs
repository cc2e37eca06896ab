/*
 * Turns the XML reply to a PROFIBUS disconnect request into an object whose properties only parse
 * can set. It loads the FDT root with the base loader, validating against the DPV1 communication
 * schema when the controller enables it, and walks the root's direct children. A prefixed
 * fdt:CommunicationError child supplies error text. A DisconnectResponse child supplies API, bus
 * address, communication reference and error code. The internal constructor also lets other code
 * in the same assembly create an empty instance.
 */
using System;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using System.Xml;

using IXRIRIO.LittleTools;

namespace IXRIRIO.Udo.Fdt.ProfibusScm2.Xml
{
    public class CProfibusDisconnectResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        // ------------------------------------------------------------------------------------------------
        // Public Methods
        // ------------------------------------------------------------------------------------------------
        internal CProfibusDisconnectResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController)
        {
        }

        public static CProfibusDisconnectResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            XmlNode disconnectResponseNode = loadXmlNode(
                  "FDT", a_strXmlContent, new[] { "FDTProfibusDPV1CommunicationSchema.xml" },
                  a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

            // Starts with null strings and bus address 0; these remain when the reply lacks both
            // recognised children, and the caller then reads it as success.
            CProfibusDisconnectResponseXmlNodeInfo disconnectResponseXmlNode = new CProfibusDisconnectResponseXmlNodeInfo(a_xmlController);

            foreach (XmlNode node in disconnectResponseNode.ChildNodes)
            {
                String nodeName = node.Name;

                // Matching uses the qualified name, so unknown or differently prefixed elements
                // fall through and are ignored, and a repeated element overwrites earlier values.
                switch (nodeName)
                {
                    case "fdt:CommunicationError":
                        disconnectResponseXmlNode.communicationError = CXmlNodeConverter.toString(node, "communicationError");
                        break;
                    case "DisconnectResponse":
                        disconnectResponseXmlNode.api = CXmlNodeConverter.toString(node, "api");
                        disconnectResponseXmlNode.busAddress = CXmlNodeConverter.toInt32(node, "busAddress");
                        disconnectResponseXmlNode.communicationReference = CXmlNodeConverter.toString(node, "communicationReference");
                        disconnectResponseXmlNode.errorCode = CXmlNodeConverter.toString(node, "errorCode");
                        break;
                }
            }
            return disconnectResponseXmlNode;
        }

        // ------------------------------------------------------------------------------------------------
        // Public Properties.
        // ------------------------------------------------------------------------------------------------
        public string api
        {
            get;
            private set;
        }

        public int busAddress
        {
            get;
            private set;
        }

        public string communicationError
        {
            get;
            private set;
        }

        public string communicationReference
        {
            get;
            private set;
        }

        public string errorCode
        {
            get;
            private set;
        }
    }
}
