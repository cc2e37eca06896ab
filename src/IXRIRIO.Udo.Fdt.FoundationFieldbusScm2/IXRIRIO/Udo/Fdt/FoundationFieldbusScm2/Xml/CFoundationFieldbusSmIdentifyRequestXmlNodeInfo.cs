/*
 * Builds the SM-Identify request that asks the device at the configured link, node and selector
 * for its identity. The constructor takes node before link, unlike the initiate request, so
 * callers must keep that argument order.
 */
using System;
using System.Xml;

using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusSmIdentifyRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        public string communicationReference { get; private set; }
        public string linkId { get; private set; }
        public string nodeId { get; private set; }
        public string selector { get; private set; }

        public CFoundationFieldbusSmIdentifyRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController, String a_strNodeId, String a_strLinkId, String a_strCommRef, String a_strSelector) :
            base(a_xmlController)
        {
            communicationReference = a_strCommRef;
            linkId = a_strLinkId;
            nodeId = a_strNodeId;
            selector = a_strSelector;
        }

        public string ToString(string a_strXmlTemplatePath)
        {
            // Placeholders are filled in turn, and a null setting removes its placeholder rather
            // than raising an error.
            return loadXmlTemplate("DtmFoundationFieldbusSmIdentifiyRequest.tpl", a_strXmlTemplatePath).
                Replace("$nodeid$", nodeId).
                Replace("$linkid$", linkId).
                Replace("$communicationreference$", communicationReference).
                Replace("$selector$", selector);
        }
    }
}
