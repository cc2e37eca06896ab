/*
 * Parses the generic FMS reply used for writes. From fms:FmsStandardResponse it takes the
 * reference and responseType, which the caller compares with FmsWrite, and from
 * fdt:CommunicationError it takes the error text.
 */
using System.Xml;
using System.Collections.Generic;

using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusFmsStandardResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        public string communicationError { get; private set; }
        public string communicationReference { get; private set; }
        public string responseType { get; private set; }

        public CFoundationFieldbusFmsStandardResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController) { }

        public static CFoundationFieldbusFmsStandardResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            XmlNode fdtNode = loadXmlNode("FDT", a_strXmlContent, new List<string> { @"FdtFFH1CommunicationSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);
            CFoundationFieldbusFmsStandardResponseXmlNodeInfo parsedStandardResponseXml = new CFoundationFieldbusFmsStandardResponseXmlNodeInfo(a_xmlController);

            // Children with other names are ignored, and later matches overwrite earlier ones.
            // With neither element present, all three properties stay null, which the write check
            // turns into an invalid-type error.
            foreach (XmlNode xmlNode in fdtNode.ChildNodes)
            {
                switch (xmlNode.Name)
                {
                    case "fms:FmsStandardResponse":
                        parsedStandardResponseXml.communicationReference = CXmlNodeConverter.toString(xmlNode, @"fftypes:communicationReference");
                        parsedStandardResponseXml.responseType = CXmlNodeConverter.toString(xmlNode, @"responseType");
                        break;

                    case "fdt:CommunicationError":
                        parsedStandardResponseXml.communicationError = CXmlNodeConverter.toString(xmlNode, @"communicationError");
                        break;
                }
            }

            return parsedStandardResponseXml;
        }
    }
}
