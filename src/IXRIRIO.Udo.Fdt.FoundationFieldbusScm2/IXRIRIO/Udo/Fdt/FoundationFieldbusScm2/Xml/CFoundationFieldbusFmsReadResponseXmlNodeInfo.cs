/*
 * Parses an FMS read reply into the connection reference, the read bytes and, when the device
 * reports a fault, the error text and tag. The caller checks communicationError first and uses
 * byteArray only when that is empty.
 */
using System.Xml;
using System.Collections.Generic;

using IXRIRIO.Common;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusFmsReadResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        public string communicationError { get; private set; }
        public string errorTag { get; private set; }
        public string communicationReference { get; private set; }

        /// <summary>
        /// Stays null when the reply has no fdt:CommunicationData child inside fms:FmsReadResponse.
        /// </summary>
        public byte[] byteArray { get; private set; } // data which was read

        public CFoundationFieldbusFmsReadResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController) { }

        public static CFoundationFieldbusFmsReadResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            XmlNode fdtNode = loadXmlNode("FDT", a_strXmlContent, new List<string> { @"FdtFFH1CommunicationSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);
            CFoundationFieldbusFmsReadResponseXmlNodeInfo parsedReadResponseXml = new CFoundationFieldbusFmsReadResponseXmlNodeInfo(a_xmlController);

            // A reply can carry both fms:FmsReadResponse and fdt:CommunicationError; each child is
            // handled independently, so both sets of properties can be filled.
            foreach (XmlNode xmlNode in fdtNode.ChildNodes)
            {
                switch (xmlNode.Name)
                {
                    case "fms:FmsReadResponse":
                        parsedReadResponseXml.communicationReference = CXmlNodeConverter.toString(xmlNode, @"fftypes:communicationReference");

                        foreach (XmlNode xmlCommunicationDataNode in xmlNode.ChildNodes)
                        {
                            switch (xmlCommunicationDataNode.Name)
                            {
                                case "fdt:CommunicationData":
                                    // The byteArray text is turned into bytes by
                                    // CHexEncoding.getBytes; with several CommunicationData
                                    // children, the last one's bytes are kept.
                                    parsedReadResponseXml.byteArray = CHexEncoding.getBytes(CXmlNodeConverter.toString(xmlCommunicationDataNode, @"byteArray"));
                                    break;
                            }
                        }
                        break;

                    case "fdt:CommunicationError":
                        parsedReadResponseXml.communicationError = CXmlNodeConverter.toString(xmlNode, @"communicationError");
                        parsedReadResponseXml.errorTag = CXmlNodeConverter.toString(xmlNode, @"tag");
                        break;
                }
            }

            return parsedReadResponseXml;
        }
    }
}
