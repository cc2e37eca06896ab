/*
 * Models the fdt:VersionInformation node: the DTM name, vendor, version, date and descriptor.
 * Instances come from the public constructor or from parse, which reads each value from the node
 * and builds a System.Version from the version text. ToString fills DtmVersionInformation.tpl, and
 * Equals compares all five values.
 */
using System;
using System.Xml;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml {
    #region commands and requests

    public class CDtmVersionInformationXmlNodeInfo : CUdoFdtXmlNodeInfo {
        #region private properties

        internal const string NODE_NAME = "fdt:VersionInformation";

        #endregion
        #region properties

        public string dtmDate { get; private set; }

        public string dtmDescriptor { get; private set; }

        public string dtmName { get; private set; }

        public string dtmVendor { get; private set; }

        public Version dtmVersion { get; private set; }

        #endregion

        #region constructors

        /// <summary>
        /// Private, so that parse can use an object initializer to set the private setters while
        /// outside code must supply every value through the public constructor.
        /// </summary>
        private CDtmVersionInformationXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController) { }

        public CDtmVersionInformationXmlNodeInfo(
            IUdoFdtXmlController a_xmlController,
            string a_strDTMName,
            string a_strDTMVendor,
            Version a_DTMVersion,
            string a_strDTMDate,
            string a_strDTMDescriptor)
            : this(a_xmlController) {
            dtmName = a_strDTMName;
            dtmVendor = a_strDTMVendor;
            dtmVersion = a_DTMVersion;
            dtmDate = a_strDTMDate;
            dtmDescriptor = a_strDTMDescriptor;
        }

        #endregion

        #region methods: overridden

        public override bool Equals(object a_obj) {
            if (a_obj is CDtmVersionInformationXmlNodeInfo) {
                CDtmVersionInformationXmlNodeInfo versionInfoNode = (CDtmVersionInformationXmlNodeInfo)a_obj;
                // The strings are compared by value, and dtmVersion uses Version's equality
                // operator, so versions 1.2 and 1.2 from separate objects are equal. 1.2 and 1.2.0
                // are not equal, because the first has no build part.
                if (dtmDate == versionInfoNode.dtmDate &&
                    dtmDescriptor == versionInfoNode.dtmDescriptor &&
                    dtmName == versionInfoNode.dtmName &&
                    dtmVendor == versionInfoNode.dtmVendor &&
                    dtmVersion == versionInfoNode.dtmVersion) {
                    return true;
                }
            }
            return false;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override string ToString() {
            return loadXmlTemplate("DtmVersionInformation.tpl", xmlController.xmlTemplatePath)
                .Replace("$dtmname$", dtmName)
                .Replace("$dtmvendor$", dtmVendor)
                .Replace("$dtmversion$", dtmVersion.ToString(dtmVersion.Build < 0 ? 2 : 3))
                .Replace("$dtmdate$", dtmDate)
                .Replace("$dtmdescriptor$", dtmDescriptor);
        }

        #endregion

        #region methods: public

        /// <summary>
        /// The version text must parse as a System.Version, with at least a major and a minor part,
        /// or the constructor call throws. The other four values are taken as strings without
        /// further checks.
        /// </summary>
        public static CDtmVersionInformationXmlNodeInfo parse(XmlNode a_node, IUdoFdtXmlController a_xmlController) {
            validateXmlNode(a_node, NODE_NAME);

            return new CDtmVersionInformationXmlNodeInfo(a_xmlController) {
                dtmDate = CXmlNodeConverter.toString(a_node, "date"),
                dtmDescriptor = CXmlNodeConverter.toString(a_node, "descriptor"),
                dtmName = CXmlNodeConverter.toString(a_node, "name"),
                dtmVendor = CXmlNodeConverter.toString(a_node, "vendor"),

                dtmVersion = new Version(CXmlNodeConverter.toString(a_node, "version"))
            };
        }

        #endregion
    }

    #endregion
}
