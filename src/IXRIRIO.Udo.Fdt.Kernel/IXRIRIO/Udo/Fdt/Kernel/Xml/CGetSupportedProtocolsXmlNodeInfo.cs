/*
 * Parses a DTM's supported-protocols reply and maps its bus categories to the protocol enum. parse
 * validates an FDT document against DTMProtocolsSchema.xml when validation is enabled and keeps
 * the fdt:BusCategories child. getSupportedProtocols then compares each category's GUID with four
 * known FDT component categories. ToString renders the bus categories back into
 * DtmSupportedProtocols.tpl.
 */
using System;

using System.Collections.Generic;
using System.Xml;
using IXRIRIO.Common.Diagnostics;

using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml {
    #region commands and requests

    public class CGetSupportedProtocolsXmlNodeInfo : CUdoFdtXmlNodeInfo {
        #region properties

        public CBusCategoriesXmlNodeInfo busCategoriesXmlNodeInfo { get; private set; }

        #endregion

        #region constructors

        private CGetSupportedProtocolsXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController) { }

        public CGetSupportedProtocolsXmlNodeInfo(
            IUdoFdtXmlController a_xmlController,
            CBusCategoriesXmlNodeInfo a_busCategoriesXmlNodeInfo)
            : this(a_xmlController) {
            busCategoriesXmlNodeInfo = a_busCategoriesXmlNodeInfo;
        }

        #endregion

        #region methods: overridden

        public override string ToString() {
            return loadXmlTemplate("DtmSupportedProtocols.tpl", xmlController.xmlTemplatePath)
                .Replace("$buscategories$", busCategoriesXmlNodeInfo.ToString());
        }

        #endregion

        #region methods: public

        /// <summary>
        /// Relies on busCategoriesXmlNodeInfo being set. parse leaves it null when the root has no
        /// fdt:BusCategories child, and this loop then throws.
        /// </summary>
        public EUdoSupportedProtocols[] getSupportedProtocols() {
            List<EUdoSupportedProtocols> protocols = new List<EUdoSupportedProtocols>(5);

            foreach (CBusCategoryXmlNodeInfo item in busCategoriesXmlNodeInfo.busCategoryXmlNodesList) {
                EUdoSupportedProtocols protocol;
                // Matching is by GUID only. The category name is used just for the trace message
                // of a skipped entry.
                if (item.busCategoryGuid == TFdtComponentCategories.FDT_FOUNDATION_FIELDBUS_COMPONENT_CATEGORY_ITEM.guid) {
                    protocol = EUdoSupportedProtocols.FoundationFieldbusH1;
                }
                else if (item.busCategoryGuid == TFdtComponentCategories.FDT_HART_COMPONENT_CATEGORY_ITEM.guid) {
                    protocol = EUdoSupportedProtocols.Hart;
                }
                else if (item.busCategoryGuid == TFdtComponentCategories.FDT_PROFIBUS_DPV0_COMPONENT_CATEGORY_ITEM.guid) {
                    protocol = EUdoSupportedProtocols.ProfibusDpv0;
                }
                else if (item.busCategoryGuid == TFdtComponentCategories.FDT_PROFIBUS_DPV1_COMPONENT_CATEGORY_ITEM.guid) {
                    protocol = EUdoSupportedProtocols.ProfibusDpv1;
                }
                else {
                    // A category with an unknown GUID is traced and left out instead of causing an
                    // error, so the result can be empty.
                    CTracer.traceInfo(
                        "CGetSupportedProtocolsXmlNodeInfo.getSupportedProtocols",
                        String.Format("Skipping unknown protocol '{0}'", item.busCategoryName));
                    continue;
                }

                // Keeps the first position of each protocol, so two categories with the HART GUID
                // yield one Hart entry and the order follows first appearance.
                if (!protocols.Contains(protocol)) {
                    protocols.Add(protocol);
                }
            }

            return protocols.ToArray();
        }

        /// <summary>
        /// Children other than fdt:BusCategories are ignored. If that child repeats, the last one
        /// wins.
        /// </summary>
        public static CGetSupportedProtocolsXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController) {
            XmlNode node = loadXmlNode("FDT", a_strXmlContent, new string[] { "DTMProtocolsSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

            CGetSupportedProtocolsXmlNodeInfo dtmProtocol = new CGetSupportedProtocolsXmlNodeInfo(a_xmlController);

            foreach (XmlNode item in node.ChildNodes) {
                switch (item.Name) {
                    case "fdt:BusCategories": {
                            dtmProtocol.busCategoriesXmlNodeInfo = CBusCategoriesXmlNodeInfo.parse(item, a_xmlController);
                            break;
                        }
                }
            }
            return dtmProtocol;
        }

        #endregion
    }

    #endregion
}
