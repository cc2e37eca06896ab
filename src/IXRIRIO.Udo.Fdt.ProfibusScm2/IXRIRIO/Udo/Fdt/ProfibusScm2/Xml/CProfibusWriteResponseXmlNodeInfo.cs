/*
 * Turns the XML reply to a PROFIBUS write request into an object with text properties that only
 * parse fills. parse loads the FDT root through the base loader, validating against the DPV1
 * communication schema when the controller asks for it, and walks the root's direct children. A
 * WriteResponse child supplies index, slot, error code and reference, and an
 * fdt:CommunicationError child supplies error text. Unlike the read reply, no data is taken.
 * CUdoProfibusScm2 uses only the reference, the error text and the error code.
 */
using System;

using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using System.Xml;

using IXRIRIO.LittleTools;

using CommDBase = IXRIRIO.CommunicationDatabase;

namespace IXRIRIO.Udo.Fdt.ProfibusScm2.Xml
{
    public class CProfibusWriteResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        // ------------------------------------------------------------------------------------------------
        // Public Properties.
        // ------------------------------------------------------------------------------------------------
        public String communicationReference
        {
            get;
            private set;
        }

        /// <summary>
        /// Index and slot are kept as text exactly as found in the reply and are not read by
        /// CUdoProfibusScm2.
        /// </summary>
        public String index
        {
            get;
            private set;
        }

        public String slot
        {
            get;
            private set;
        }

        public String communicationError
        {
            get;
            private set;
        }

        public String errorCode
        {
            get;
            private set;
        }

        // ------------------------------------------------------------------------------------------------
        // Constructors and destructor.
        // ------------------------------------------------------------------------------------------------
        public CProfibusWriteResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController)
        {
        }

        // ------------------------------------------------------------------------------------------------
        // Public Methods
        // ------------------------------------------------------------------------------------------------
        public static CProfibusWriteResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            XmlNode writeResponseNode = loadXmlNode(
                "FDT", a_strXmlContent, new[] { "FDTProfibusDPV1CommunicationSchema.xml" },
                a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

            // Properties start as null and stay null when the reply lacks the matching child,
            // which the caller reads as no error.
            CProfibusWriteResponseXmlNodeInfo writeResponseXmlNodeInfo = new CProfibusWriteResponseXmlNodeInfo(a_xmlController);

            foreach (XmlNode node in writeResponseNode.ChildNodes)
            {
                String nodeName = node.Name;
                // Names are compared with their prefixes, so WriteResponse must be unprefixed and
                // the error element must carry fdt; other children are skipped, and a repeated
                // element overwrites the earlier values.
                switch (nodeName)
                {
                    case "WriteResponse":
                        writeResponseXmlNodeInfo.index = CXmlNodeConverter.toString(node, "index");
                        writeResponseXmlNodeInfo.slot = CXmlNodeConverter.toString(node, "slot");
                        writeResponseXmlNodeInfo.errorCode = CXmlNodeConverter.toString(node, "errorCode");
                        writeResponseXmlNodeInfo.communicationReference = CXmlNodeConverter.toString(node, "communicationReference");
                        break;

                    case "fdt:CommunicationError":
                        writeResponseXmlNodeInfo.communicationError = CXmlNodeConverter.toString(node, "communicationError");
                        break;
                }
            }

            return writeResponseXmlNodeInfo;
        }
    }
}
