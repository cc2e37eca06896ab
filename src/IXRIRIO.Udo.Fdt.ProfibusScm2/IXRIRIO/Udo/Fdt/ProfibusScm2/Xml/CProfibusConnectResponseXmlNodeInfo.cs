/*
 * Turns the XML reply to a PROFIBUS connect request into an object whose values only parse can
 * set. parse loads the FDT root through the base loader, optionally validating it against the
 * listed schemas under the controller's schema path, then scans the root's direct children. A
 * CommunicationError child yields the error text. A ConnectResponse child yields API, bus address,
 * communication reference and error code, and other children are ignored. The private constructor
 * makes parse the only way to obtain an instance.
 */
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using System.Xml;

using IXRIRIO.LittleTools;

namespace IXRIRIO.Udo.Fdt.ProfibusScm2.Xml
{
    public class CProfibusConnectResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        // ------------------------------------------------------------------------------------------------
        // Public Methods
        // ------------------------------------------------------------------------------------------------
        private CProfibusConnectResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController)
        {
        }

        public static CProfibusConnectResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            XmlNode connectResponseNode = loadXmlNode(
                  "FDT", a_strXmlContent, new[] { "", "FDTProfibusDPV1CommunicationSchema.xml" },
                  a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

            // If no matching child exists, the properties keep their defaults of null strings and
            // bus address 0, which CUdoProfibusScm2 treats as success with a null reference.
            CProfibusConnectResponseXmlNodeInfo connectResponseXmlNode = new CProfibusConnectResponseXmlNodeInfo(a_xmlController);

            // Only direct children are inspected; if an element occurs twice, the later one
            // overwrites the earlier values.
            foreach (XmlNode node in connectResponseNode.ChildNodes)
            {
                string nodeName = node.Name;

                switch (nodeName)
                {
                    // Node.Name includes the prefix, so the error element matches only when
                    // written with the fdt prefix, while ConnectResponse matches only without one.
                    case "fdt:CommunicationError":
                        connectResponseXmlNode.communicationError = CXmlNodeConverter.toString(node, "communicationError");
                        break;
                    case "ConnectResponse":
                        connectResponseXmlNode.api = CXmlNodeConverter.toString(node, "api");
                        connectResponseXmlNode.busAddress = CXmlNodeConverter.toInt32(node, "busAddress");
                        connectResponseXmlNode.communicationReference = CXmlNodeConverter.toString(node, "communicationReference");
                        connectResponseXmlNode.errorCode = CXmlNodeConverter.toString(node, "errorCode");
                        break;
                }
            }

            return connectResponseXmlNode;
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
