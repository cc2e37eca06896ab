/*
 * Builds the XML text of a PROFIBUS disconnect request from the DtmProfibusDisconnectRequest.tpl
 * template. It fills in the communication reference handed in by the caller, together with the API
 * and bus address taken from the controller's shared objects dictionary.
 */
using System;

using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.DeviceIntegration;

namespace IXRIRIO.Udo.Fdt.ProfibusScm2.Xml
{
    public class CProfibusDisconnectRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        // ------------------------------------------------------------------------------------------------
        // Private members.
        // ------------------------------------------------------------------------------------------------
        private int m_nBusAdress;
        private string m_strApi;
        private string m_strCommunicationReference;

        // ------------------------------------------------------------------------------------------------
        // Constructors and destructor.
        // ------------------------------------------------------------------------------------------------
        public CProfibusDisconnectRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController, string a_strCommRef) 
            : base(a_xmlController)
        {
            // The reference is stored as given, while the API and bus address are looked up once
            // here with defaults "0" and 0, so later dictionary changes do not reach this object.
            m_strCommunicationReference = a_strCommRef;
            m_strApi = (string)CStaticObjectsDictionary.getObject(a_xmlController.commObjectsDicGuid, "Api", "0");
            m_nBusAdress = (int)CStaticObjectsDictionary.getObject(a_xmlController.commObjectsDicGuid, "BusAddress", 0);
        }
        
        // ------------------------------------------------------------------------------------------------
        // Public Methods
        // ------------------------------------------------------------------------------------------------
        public String ToString(String a_strXmlTemplatePath)
        {
            String strXml = loadXmlTemplate("DtmProfibusDisconnectRequest.tpl", a_strXmlTemplatePath);

            // Every occurrence of each placeholder is replaced, and the values go into the text
            // exactly as held.
            strXml = strXml.Replace("$communicationreference$", m_strCommunicationReference);
            strXml = strXml.Replace("$api$", m_strApi);
            strXml = strXml.Replace("$busaddress$", m_nBusAdress.ToString());

            return strXml;
        }
    }
}
