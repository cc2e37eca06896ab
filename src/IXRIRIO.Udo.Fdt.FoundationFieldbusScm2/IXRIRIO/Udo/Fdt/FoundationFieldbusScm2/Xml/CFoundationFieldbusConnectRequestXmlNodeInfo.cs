/*
 * Builds the connect request by loading a fixed template from the controller's template path and
 * returning it as loaded, with no placeholders filled.
 */
using System.Xml;

using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusConnectRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        public CFoundationFieldbusConnectRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController) { }

        public override string ToString()
        {
            return loadXmlTemplate("DtmFoundationFieldbusConnectRequest.tpl", base.xmlController.xmlTemplatePath);
        }
    }
}
