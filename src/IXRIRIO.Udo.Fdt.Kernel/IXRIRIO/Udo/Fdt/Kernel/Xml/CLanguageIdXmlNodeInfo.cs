/*
 * Wraps the fdt:LanguageId node, which carries a single integer language id. parse checks the node
 * name and reads the value with CXmlNodeConverter. ToString writes it into DtmLanguageIdNode.tpl,
 * and Equals compares only that integer.
 */
using System.Xml;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml {
    #region commands and requests

    public class CLanguageIdXmlNodeInfo : CUdoFdtXmlNodeInfo {
        #region properties

        internal const string NODE_NAME = "fdt:LanguageId";

        public int languageId { get; private set; }

        #endregion

        #region constructors

        /// <summary>
        /// Used by parse, which then sets languageId through an object initializer; until then the
        /// value is 0.
        /// </summary>
        internal CLanguageIdXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController) { }

        public CLanguageIdXmlNodeInfo(
            IUdoFdtXmlController a_xmlController,
            int a_nLanguageID)
            : base(a_xmlController) {
            languageId = a_nLanguageID;
        }

        #endregion

        #region methods: overridden

        /// <summary>
        /// Only the integer decides equality, so two instances with language id 7 are equal
        /// whatever their controllers are.
        /// </summary>
        public override bool Equals(object a_obj) {
            if (a_obj is CLanguageIdXmlNodeInfo) {
                CLanguageIdXmlNodeInfo languageIdXmlNodeInfo = (CLanguageIdXmlNodeInfo)a_obj;
                if (languageId == languageIdXmlNodeInfo.languageId) {
                    return true;
                }
            }
            return false;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override string ToString() {
            return loadXmlTemplate("DtmLanguageIdNode.tpl", xmlController.xmlTemplatePath).Replace("$languageid$", languageId.ToString());
        }

        #endregion

        #region methods: public

        /// <summary>
        /// The node must carry the expected name. The "languageId" value is converted to Int32
        /// through CXmlNodeConverter.
        /// </summary>
        public static CLanguageIdXmlNodeInfo parse(XmlNode a_node, IUdoFdtXmlController a_xmlController) {
            validateXmlNode(a_node, NODE_NAME);

            return new CLanguageIdXmlNodeInfo(a_xmlController) {  languageId = CXmlNodeConverter.toInt32(a_node, "languageId") };
        }

        #endregion
    }

    #endregion
}
