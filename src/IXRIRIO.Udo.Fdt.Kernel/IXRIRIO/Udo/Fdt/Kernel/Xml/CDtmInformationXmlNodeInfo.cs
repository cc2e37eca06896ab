/*
 * Describes a DTM information reply as an FDT version plus nested version-information and
 * device-type objects, all fixed by the constructor. ToString renders the DtmInformation.tpl
 * template, and each nested object supplies its own rendered XML.
 */
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml {
    #region commands and requests

    public class CDtmInformationXmlNodeInfo : CUdoFdtXmlNodeInfo {
        #region properties

        public CDtmDeviceTypesXmlNodeInfo deviceTypesXmlNodeInfo { get; private set; }

        public System.Version fdtVersion { get; private set; }

        public CDtmVersionInformationXmlNodeInfo versionInformationXmlNodeInfo { get; private set; }

        #endregion

        #region constructors

        public CDtmInformationXmlNodeInfo(
            IUdoFdtXmlController a_xmlController,
            System.Version a_FDTVersion,
            CDtmVersionInformationXmlNodeInfo a_versionInfoXmlNodeInfo,
            CDtmDeviceTypesXmlNodeInfo a_deviceTypesXMLNodeInfo)
            : base(a_xmlController) {
            fdtVersion = a_FDTVersion;
            versionInformationXmlNodeInfo = a_versionInfoXmlNodeInfo;
            deviceTypesXmlNodeInfo = a_deviceTypesXMLNodeInfo;
        }

        #endregion

        #region methods: overridden

        public override string ToString() {
            // Only Major and Minor of fdtVersion are written, so a version of 1.2.3 yields 1 and 2
            // and the build part is dropped. A null nested object makes this call throw.
            return loadXmlTemplate("DtmInformation.tpl", xmlController.xmlTemplatePath)
                .Replace("$majorfdtversion$", fdtVersion.Major.ToString())
                .Replace("$minorfdtversion$", fdtVersion.Minor.ToString())
                .Replace("$versioninformation$", versionInformationXmlNodeInfo.ToString())
                .Replace("$devicetypes$", deviceTypesXmlNodeInfo.ToString());
        }

        #endregion
    }

    #endregion
}
