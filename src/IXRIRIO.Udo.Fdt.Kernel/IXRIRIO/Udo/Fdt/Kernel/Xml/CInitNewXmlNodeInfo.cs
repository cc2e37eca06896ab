/*
 * Reads an InitNew request: it validates an FDT document against DTMInitSchema.xml when validation
 * is enabled and keeps only the fdt:DtmDeviceType child, parsed into dtmDeviceTypeXmlNodeInfo.
 */
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml {
    #region commands and requests

    public class CInitNewXmlNodeInfo : CUdoFdtXmlNodeInfo {
        #region properties

        public CDtmDeviceTypeXmlNodeInfo dtmDeviceTypeXmlNodeInfo { get; private set; }

        #endregion

        #region constructors

        internal CInitNewXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController) { }

        #endregion

        #region methods: public

        /// <summary>
        /// Other children are ignored. The device type stays null when the child is absent, and the
        /// last one wins when it repeats.
        /// </summary>
        public static CInitNewXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController) {
            var node = loadXmlNode("FDT", a_strXmlContent, new string[] { "DTMInitSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

            CInitNewXmlNodeInfo initNewXmlNodeInfo = new CInitNewXmlNodeInfo(a_xmlController);

            foreach (System.Xml.XmlNode item in node.ChildNodes) {
                switch (item.Name) {
                    case "fdt:DtmDeviceType": {
                            initNewXmlNodeInfo.dtmDeviceTypeXmlNodeInfo = CDtmDeviceTypeXmlNodeInfo.parse(item, a_xmlController);
                            break;
                        }
                }
            }

            return initNewXmlNodeInfo;
        }

        #endregion
    }

    #endregion
}
