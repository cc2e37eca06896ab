/*
 * Holds one DTM documentation block and turns it into XML by filling the DtmDocumentation.tpl
 * template, which ToString loads from the controller's template path on every call. All values are
 * set once in the constructor. The nested version-information and documentation-variables objects
 * render their own XML, and that text is inserted whole. Both must be non-null before ToString
 * runs, or the call throws.
 */
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml {
    #region commands and requests

    public class CDtmDocumentationXmlNodeInfo : CUdoFdtXmlNodeInfo {
        #region properties

        public string classificationId { get; private set; }

        public int deviceTypeId { get; private set; }

        public string deviceTypeInformation { get; private set; }

        public string descriptor { get; private set; }

        public CDtmDocumentationVariablesXmlNodeInfo documentationVariablesXmlNodeInfo { get; private set; }

        public int manufacturerId { get; private set; }

        public string title { get; private set; }

        public CDtmVersionInformationXmlNodeInfo versionInformationXmlNodeInfo { get; private set; }

        #endregion

        #region constructors

        public CDtmDocumentationXmlNodeInfo(
            IUdoFdtXmlController a_xmlController,
            string a_strTitle,
            string a_strClassificationId,
            int a_nManufacturerId,
            int a_nDeviceTypeId,
            string a_strDeviceTypeInformation,
            CDtmVersionInformationXmlNodeInfo a_versionInformationXmlNodeInfo,
            CDtmDocumentationVariablesXmlNodeInfo a_documentationVariablesXmlNodeInfo)
            : base(a_xmlController) {
            title = a_strTitle;
            classificationId = a_strClassificationId;
            manufacturerId = a_nManufacturerId;
            deviceTypeId = a_nDeviceTypeId;
            deviceTypeInformation = a_strDeviceTypeInformation;
            versionInformationXmlNodeInfo = a_versionInformationXmlNodeInfo;
            documentationVariablesXmlNodeInfo = a_documentationVariablesXmlNodeInfo;
        }

        #endregion

        #region methods: overridden

        public override string ToString() {
            // The placeholders are replaced one after another across the whole string, so inserted
            // text that itself contains a later placeholder, such as $descriptor$, is replaced
            // too. $date$ is the local date at the moment of rendering, written as four-digit
            // year, month and day joined by dashes. Two renderings on different days therefore
            // differ even when every property is the same.
            return loadXmlTemplate("DtmDocumentation.tpl", xmlController.xmlTemplatePath)
                .Replace("$title$", title)
                .Replace("$classificationid$", classificationId)
                .Replace("$manufacturerid$", manufacturerId.ToString())
                .Replace("$devicetypeid$", deviceTypeId.ToString())
                .Replace("$devicetypeinformation$", deviceTypeInformation)
                .Replace("$descriptor$", descriptor)
                .Replace("$date$", System.DateTime.Now.ToString("yyyy-MM-dd"))
                .Replace("$versioninformation$", versionInformationXmlNodeInfo.ToString())
                .Replace("$documentvariables$", this.documentationVariablesXmlNodeInfo.ToString());
        }

        #endregion
    }

    #endregion
}
