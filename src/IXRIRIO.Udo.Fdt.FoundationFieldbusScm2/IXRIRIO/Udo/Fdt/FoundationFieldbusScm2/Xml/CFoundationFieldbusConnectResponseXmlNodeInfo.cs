/*
 * Parses the connect reply. It passes the schema list, schema path and validation flag to
 * loadXmlNode to get the FDT root, then reads the communication reference from a child named
 * ConnectResponse.
 */
using System.Xml;
using System.Collections.Generic;

using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusConnectResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        public string communicationReference { get; private set; }
        private CFoundationFieldbusConnectResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController) { }

        public static CFoundationFieldbusConnectResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            XmlNode fdtNode = loadXmlNode("FDT", a_strXmlContent, new List<string>{ "", @"FDTFoundationFielsbusH1CommunicationSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);
            CFoundationFieldbusConnectResponseXmlNodeInfo parsedConnectResponseXml = new CFoundationFieldbusConnectResponseXmlNodeInfo(a_xmlController);

            // Children with other names are skipped; with several ConnectResponse children the
            // last one wins, and with none communicationReference stays null. XmlNode.Name is the
            // qualified name, so a prefixed ConnectResponse would not match.
            foreach (XmlNode xmlNode in fdtNode.ChildNodes)
            {
                switch (xmlNode.Name)
                {
                    case "ConnectResponse":
                        parsedConnectResponseXml.communicationReference = CXmlNodeConverter.toString(xmlNode, @"fftypes:communicationReference");
                        break;
                }
            }

            return parsedConnectResponseXml;
        }
    }
}
