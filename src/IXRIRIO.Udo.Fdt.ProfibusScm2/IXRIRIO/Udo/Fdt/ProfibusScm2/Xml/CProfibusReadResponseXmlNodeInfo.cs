/*
 * Turns the XML reply to a PROFIBUS read request into an object carrying the returned data or an
 * error. parse loads the FDT root with the base loader, optionally validated against the DPV1
 * communication schema, and scans its direct children. A ReadResponse child provides index, slot,
 * error code and reference as text. Its nested fdt:CommunicationData child provides hex text in
 * byteArray, which is decoded into bytes. An fdt:CommunicationError child provides error text.
 * CUdoProfibusScm2 copies communicationData into the read command only when neither error is set.
 */
using System;

using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using System.Xml;

using IXRIRIO.LittleTools;
using IXRIRIO.Common;

using CommDBase = IXRIRIO.CommunicationDatabase;

namespace IXRIRIO.Udo.Fdt.ProfibusScm2.Xml
{
    public class CProfibusReadResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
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
        /// Kept as the text found in the reply, unlike the int slot and index of the request.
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

        /// <summary>
        /// Null unless the reply had a CommunicationData element directly inside ReadResponse.
        /// </summary>
        public byte[] communicationData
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
        public CProfibusReadResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController)
        {
        }

        // ------------------------------------------------------------------------------------------------
        // Public Methods
        // ------------------------------------------------------------------------------------------------
        public static CProfibusReadResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            XmlNode readResponseNode = loadXmlNode(
                        "FDT", a_strXmlContent, new[] { "FDTProfibusDPV1CommunicationSchema.xml" },
                        a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

            CProfibusReadResponseXmlNodeInfo readResponseXmlNodeInfo = new CProfibusReadResponseXmlNodeInfo(a_xmlController);

            foreach (XmlNode node in readResponseNode.ChildNodes)
            {
                String nodeName = node.Name;
                if (nodeName == "ReadResponse")
                {
                    readResponseXmlNodeInfo.index = CXmlNodeConverter.toString(node, "index");
                    readResponseXmlNodeInfo.slot = CXmlNodeConverter.toString(node, "slot");
                    readResponseXmlNodeInfo.errorCode = CXmlNodeConverter.toString(node, "errorCode");
                    readResponseXmlNodeInfo.communicationReference = CXmlNodeConverter.toString(node, "communicationReference");

                    // Only the direct children of ReadResponse are searched; with several
                    // CommunicationData elements, the bytes of the last one are kept.
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        nodeName = childNode.Name;
                        // The byteArray text is decoded by CHexEncoding.getBytes, the same helper
                        // class the write request uses to turn bytes into text.
                        if (nodeName == "fdt:CommunicationData")
                            readResponseXmlNodeInfo.communicationData = CHexEncoding.getBytes(CXmlNodeConverter.toString(childNode, "byteArray"));
                    }
                }

                else if (nodeName == "fdt:CommunicationError")
                {
                    readResponseXmlNodeInfo.communicationError = CXmlNodeConverter.toString(node, "communicationError");
                }
            }

            return readResponseXmlNodeInfo;
        }
    }
}
