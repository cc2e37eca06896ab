/*
 * Parses the SM-Identify reply. Inside the unprefixed SmIdentifyResponse child of the FDT root it
 * reads the communication reference, and inside each SmIdentifyResponseEntry it reads the tag and
 * device id. The tag feeds the FMS Initiate request in onConnectedToCommDtm.
 */
using System.Xml;
using System.Collections.Generic;

using IXRIRIO.Common;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusSmIdentifyResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        public string communicationReference { get; private set; }
        public string fdtTag { get; private set; }
        public string devId { get; private set; }

        public CFoundationFieldbusSmIdentifyResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController) { }

        public static CFoundationFieldbusSmIdentifyResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            XmlNode fdtNode = loadXmlNode("FDT", a_strXmlContent, new List<string> { @"FdtFFH1CommunicationSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);
            CFoundationFieldbusSmIdentifyResponseXmlNodeInfo parsedResponseXml = new CFoundationFieldbusSmIdentifyResponseXmlNodeInfo(a_xmlController);

            foreach (XmlNode xmlCommandNode in fdtNode.ChildNodes)
            {
                switch (xmlCommandNode.Name)
                {
                    // Matched by qualified name, so a prefixed element would be skipped and every
                    // property left null.
                    case "SmIdentifyResponse":
                        parsedResponseXml.communicationReference = CXmlNodeConverter.toString(xmlCommandNode, @"fftypes:communicationReference");
                        // With several SmIdentifyResponseEntry children, the last entry's tag and
                        // id win; with none, fdtTag stays null.
                        foreach (XmlNode xmlPayloadNode in xmlCommandNode.ChildNodes)
                        {
                            switch (xmlPayloadNode.Name)
                            {
                                case "SmIdentifyResponseEntry":
                                    parsedResponseXml.fdtTag = CXmlNodeConverter.toString(xmlPayloadNode, @"fdt:tag");
                                    parsedResponseXml.devId = CXmlNodeConverter.toString(xmlPayloadNode, @"fftypes:devID");
                                    break;
                            }
                        }
                        break;
                }
            }

            return parsedResponseXml;
        }
    }
}
