/*
 * Builds an FMS write request. The template gets the object index as decimal text, the connection
 * reference, and, under $bytearray$, the data bytes converted to text by CHexEncoding.getString.
 * The array is the command's dataBytes, stored by reference and not copied, so changing it before
 * ToString changes the request.
 */
using System;
using System.Xml;

using IXRIRIO.Common;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusFmsWriteRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        public byte[] communicationData { get; private set; }
        public string communicationReference { get; private set; }
        public int index { get; private set; }

        public CFoundationFieldbusFmsWriteRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController, int a_nIndex, string a_strCommRef, Byte[] a_bCommData)
            : base(a_xmlController)
        {
            index = a_nIndex;
            communicationReference = a_strCommRef;
            communicationData = a_bCommData;
        }

        public string ToString(string a_strXmlTemplatePath)
        {
            return loadXmlTemplate("DtmFoundationFieldbusFmsWriteRequest.tpl", a_strXmlTemplatePath).
                Replace("$index$", index.ToString()).
                Replace("$communicationreference$", communicationReference).
                Replace("$bytearray$", CHexEncoding.getString(communicationData));
        }
    }
}
