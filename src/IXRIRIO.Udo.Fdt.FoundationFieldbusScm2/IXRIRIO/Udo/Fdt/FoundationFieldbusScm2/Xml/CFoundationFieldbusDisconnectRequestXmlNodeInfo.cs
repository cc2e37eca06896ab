/*
 * Builds the disconnect request from its template, filling $communicationreference$ with the
 * reference given to the constructor; a null reference makes String.Replace remove the
 * placeholder.
 */
using System;
using System.Xml;

using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusDisconnectRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        private string m_strCommunicationReference;

        public CFoundationFieldbusDisconnectRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController, string a_strCommRef) : base(a_xmlController)
        {
            m_strCommunicationReference = a_strCommRef;
        }

        public string ToString(string a_strXmlTemplatePath)
        {
            return loadXmlTemplate("DtmFoundationFieldbusDisconnectRequest.tpl", a_strXmlTemplatePath).
                Replace("$communicationreference$", m_strCommunicationReference);
        }
    }
}
