using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using System.Xml;

namespace IXRIRIO.Udo.Fdt.UserInterface.Xml
{
    /// <summary>
    /// Functionality to parse Xml object info input strings from the FDT frame and build CUdoabstractObjectInfo containers out of it.
    /// </summary>
    public class CDtmFunctionCallXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        /// <summary>
        /// Involved function id.
        /// </summary>
        public int functionId { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CDtmFunctionCallXmlNodeInfo"/> class.
        /// </summary>
        /// <param name="a_xmlController">The xml controller.</param>
        public CDtmFunctionCallXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController)
        {
        }

        /// <summary>
        /// Parses the specified Xml content and constructs an instance of <see cref="CDtmFunctionCallXmlNodeInfo"/>.
        /// </summary>
        /// <param name="a_strXmlContent">Content of the XML.</param>
        /// <param name="a_xmlController">The xml controller.</param>
        /// <returns>A newly constructed <see cref="CDtmFunctionCallXmlNodeInfo"/> instance.</returns>
        public static CDtmFunctionCallXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            // Checked against this schema only when validation is enabled in the config file.
            string[] requiredXmlSchemaFileNames = new string[] { "DTMFunctionCallSchema.xml" };
            bool enableXmlSchemaValidation = a_xmlController.isXmlValidationEnabled;
            string xmlSchemaPath = a_xmlController.xmlSchemaPath;

            // The root element is expected to be "FDT".
            XmlNode xmlDTMNode = loadXmlNode("FDT", a_strXmlContent, requiredXmlSchemaFileNames, xmlSchemaPath, enableXmlSchemaValidation);

            CDtmFunctionCallXmlNodeInfo result = new CDtmFunctionCallXmlNodeInfo(a_xmlController);

            // Only FDTFunctionCall children are read and all others are ignored. With none,
            // functionId stays 0. With several, the last one wins.
            foreach (XmlNode xmlNode in xmlDTMNode.ChildNodes)
            {
                switch (xmlNode.Name)
                {
                    case "FDTFunctionCall":
                        // The attribute name carries the func namespace prefix.
                        result.functionId = CXmlNodeConverter.toInt32(xmlNode, "func:functionId");
                        break;
                    default:
                        break;
                }
            }

            return result; 
        }
    }
}
