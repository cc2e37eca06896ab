/*
 * Builds an FMS read request for one object index. The template's $index$ gets the index as
 * decimal text (for example, 7 becomes 7), and $communicationreference$ gets the connection
 * reference taken from the stack.
 */
using System;
using System.Xml;

using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusFmsReadRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        public string communicationReference { get; private set; }
        public int index { get; private set; }

        public CFoundationFieldbusFmsReadRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController, int a_nIndex, string a_strCommRef)
            : base(a_xmlController)
        {
            communicationReference = a_strCommRef;
            index = a_nIndex;
        }

        public string ToString(string a_strXmlTemplatePath)
        {
            return loadXmlTemplate("DtmFoundationFieldbusFmsReadRequest.tpl", a_strXmlTemplatePath).
                Replace("$index$", index.ToString()).
                Replace("$communicationreference$", communicationReference);
        }
    }
}
