/*
 * Builds the XML text of a PROFIBUS connect request by filling the DtmProfibusConnectRequest.tpl
 * template with the API and bus address held in the controller's shared objects dictionary.
 */
using System;

using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.DeviceIntegration;

namespace IXRIRIO.Udo.Fdt.ProfibusScm2.Xml
{
    public class CProfibusConnectRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        // ------------------------------------------------------------------------------------------------
        // Constructors and destructor.
        // ------------------------------------------------------------------------------------------------
        public CProfibusConnectRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController)
        {
            // Both values are read once, here, under the controller's commObjectsDicGuid; missing
            // entries fall back to "0" and 0, and an entry of another type makes the cast throw.
            Api = (string)CStaticObjectsDictionary.getObject(a_xmlController.commObjectsDicGuid, "Api", "0");
            busAddress = (int)CStaticObjectsDictionary.getObject(a_xmlController.commObjectsDicGuid, "BusAddress", 0);
        }
        
        // ------------------------------------------------------------------------------------------------
        // Public Methods
        // ------------------------------------------------------------------------------------------------
        public String ToString(String a_strXmlTemplatePath)
        {
            // Replace swaps every occurrence of each placeholder, so the template may use a
            // placeholder more than once.
            String strXml = loadXmlTemplate("DtmProfibusConnectRequest.tpl", a_strXmlTemplatePath);

            strXml = strXml.Replace("$api$", Api);
            // The bus address is written in decimal, so 12 becomes "12".
            strXml = strXml.Replace("$busaddress$", busAddress.ToString());

            return strXml;
        }

        // ------------------------------------------------------------------------------------------------
        // Public Properties.
        // ------------------------------------------------------------------------------------------------
        public String Api
        {
            get;
            private set;
        }

        public int busAddress
        {
            get;
            private set;
        }
    }
}
