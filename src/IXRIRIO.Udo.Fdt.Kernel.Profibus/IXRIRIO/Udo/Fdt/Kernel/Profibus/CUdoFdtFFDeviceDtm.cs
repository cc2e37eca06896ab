/*
 * Gives Foundation Fieldbus H1 device DTMs a COM-visible abstract base that reports its protocol
 * and builds its bus information node on demand. The node is made from strings read from the
 * static objects dictionary under this DTM's communication objects key.
 */
using System.Runtime.InteropServices;

using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel.Xml;
using IXRIRIO.DeviceIntegration;

namespace IXRIRIO.Udo.Fdt.Kernel.Profibus
{
    [ComVisible(true)]
    public abstract class CUdoFdtFFDeviceDtm : CUdoFdtDeviceDtm
    {
        /// <summary>
        /// Cache for the bus information node; null until the property getter first runs.
        /// </summary>
        private CBusInformationXmlNodeInfo m_busInformationXmlNodeInfo;

        protected override CBusInformationXmlNodeInfo busInformationXmlNodeInfo
        {
            get
            {
                // Built on first access only, so later changes to the dictionary entries do not
                // reach this instance.
                if (m_busInformationXmlNodeInfo == null)
                {
                    string linkId = (string)(CStaticObjectsDictionary.getObject(this.commObjectsDicGuid, "LinkId", "0"));
                    string nodeId = (string)(CStaticObjectsDictionary.getObject(this.commObjectsDicGuid, "NodeId", "20"));
                    string selector = (string)(CStaticObjectsDictionary.getObject(this.commObjectsDicGuid, "Selector", "0"));
                    string vfdTag = (string)(CStaticObjectsDictionary.getObject(this.commObjectsDicGuid, "VfdTag", "IXRIRIO Positioner 373X-5"));

                    // The user-defined bus node gets this DTM, an empty string, the VFD tag and
                    // the node id, in that order.
                    m_busInformationXmlNodeInfo = new CBusInformationXmlNodeInfo(
                        this, new CUserDefinedBusXmlNodeInfo(this, "", vfdTag, nodeId)
                        );
                }
                return m_busInformationXmlNodeInfo;
            }
        }

        /// <summary>
        /// Subclasses report Foundation Fieldbus H1 unless they override this again.
        /// </summary>
        protected override EUdoSupportedProtocols supportedProtocol { get { return EUdoSupportedProtocols.FoundationFieldbusH1; } }
    }
}
