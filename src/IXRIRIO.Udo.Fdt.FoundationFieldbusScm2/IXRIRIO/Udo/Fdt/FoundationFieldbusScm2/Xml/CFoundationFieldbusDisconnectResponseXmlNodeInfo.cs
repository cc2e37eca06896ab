/*
 * Parses the disconnect reply by scanning the FDT root's children for DisconnectResponse and
 * reading its communication reference. The caller wraps that reference in the response data it
 * returns.
 */
using System.Xml;
using System.Collections.Generic;

using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusDisconnectResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        public string communicationReference { get; private set; }
        public CFoundationFieldbusDisconnectResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController) { }

        public static CFoundationFieldbusDisconnectResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            XmlNode fdtNode = loadXmlNode("FDT", a_strXmlContent, new List<string> { @"FdtFFH1CommunicationSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);
            CFoundationFieldbusDisconnectResponseXmlNodeInfo parsedDisconnectResponseXml = new CFoundationFieldbusDisconnectResponseXmlNodeInfo(a_xmlController);

            // Other children are ignored; if several match, the last one's reference is kept, and
            // if none match, the property stays null. XmlNode.Name includes any prefix, so the
            // element must appear unprefixed.
            foreach (XmlNode xmlNode in fdtNode.ChildNodes)
            {
                switch (xmlNode.Name)
                {
                    case "DisconnectResponse":
                        parsedDisconnectResponseXml.communicationReference = CXmlNodeConverter.toString(xmlNode, @"fftypes:communicationReference");
                        break;
                }
            }

            return parsedDisconnectResponseXml;
        }
    }
}
