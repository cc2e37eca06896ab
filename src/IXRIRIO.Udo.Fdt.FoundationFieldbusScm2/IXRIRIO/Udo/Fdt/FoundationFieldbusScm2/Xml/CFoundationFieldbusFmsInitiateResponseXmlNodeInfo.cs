/*
 * Parses the FMS Initiate reply. It scans the FDT root's children for fms:FmsInitiateResponse and
 * reads from it the connection's communication reference, the called profile number and the OD
 * version.
 */
using System.Xml;
using System.Collections.Generic;

using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusFmsInitiateResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        public string versionOd { get; private set; }
        public string communicationReference { get; private set; }
        public string profileNumberCalled { get; private set; }

        public CFoundationFieldbusFmsInitiateResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController) { }

        /// <summary>
        /// Always returns an object, even when nothing matched, so callers see null properties
        /// rather than an exception from this loop.
        /// </summary>
        public static CFoundationFieldbusFmsInitiateResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            XmlNode fdtNode = loadXmlNode("FDT", a_strXmlContent, new List<string> { @"FdtFFH1CommunicationSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);
            CFoundationFieldbusFmsInitiateResponseXmlNodeInfo parsedFmsInitiateResponseXml = new CFoundationFieldbusFmsInitiateResponseXmlNodeInfo(a_xmlController);

            foreach (XmlNode xmlNode in fdtNode.ChildNodes)
            {
                switch (xmlNode.Name)
                {
                    // Matched with its fms prefix because XmlNode.Name is the qualified name. A
                    // reply using another prefix leaves every property null, and a later matching
                    // child overwrites an earlier one.
                    case "fms:FmsInitiateResponse":
                        parsedFmsInitiateResponseXml.communicationReference = CXmlNodeConverter.toString(xmlNode, @"fftypes:communicationReference");
                        parsedFmsInitiateResponseXml.profileNumberCalled = CXmlNodeConverter.toString(xmlNode, @"profileNumberCalled");
                        parsedFmsInitiateResponseXml.versionOd = CXmlNodeConverter.toString(xmlNode, @"fftypes:versionOd");
                        break;
                }
            }

            return parsedFmsInitiateResponseXml;
        }
    }
}
