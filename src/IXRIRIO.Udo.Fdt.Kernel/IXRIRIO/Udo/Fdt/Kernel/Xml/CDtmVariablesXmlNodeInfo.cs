/*
 * Holds a named set of DTM variables as a map from integer key to display text, filled either from
 * the database's current parameter table or by parse from an fdt:DtmVariables node. ToString
 * writes one DtmVariable.tpl entry per pair and wraps them in DtmVariables.tpl. Equality compares
 * the name, the descriptor and the dictionary contents.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Xml;

using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml {
    #region commands and requests

    public class CDtmVariablesXmlNodeInfo : CUdoFdtXmlNodeInfo {
        #region members

        internal const string NODE_NAME = "fdt:DtmVariables";

        /// <summary>
        /// Public and mutable, so callers can add or remove variables after construction. ToString
        /// and Equals read whatever it holds at the time of the call.
        /// </summary>
        public Dictionary<int, string> dtmVariableDictionary;

        #endregion

        #region properties

        public string descriptor { get; private set; }

        public string name { get; private set; }

        #endregion

        #region constructors

        /// <summary>
        /// Creates the empty dictionary that every other path fills. name and descriptor stay null
        /// until set.
        /// </summary>
        internal CDtmVariablesXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController) {
            dtmVariableDictionary = new Dictionary<int, string>();
        }

        public CDtmVariablesXmlNodeInfo(
            IUdoFdtXmlController a_xmlController,
            string a_strDtmVariablesName,
            string a_strDtmVariablesDiscriptor,
            Udo.Kernel.DataModel.CUdoDatabase a_dataBase)
            : this(a_xmlController) {
            name = a_strDtmVariablesName;
            descriptor = a_strDtmVariablesDiscriptor;

            #region dtmvariabledictionary

            // Copies the Value of each parameter under its integer key. A key already present
            // makes Add throw.
            foreach (KeyValuePair<int, CoreObjects.IBaseParameter> item in a_dataBase.currentParameterTable.parameters) {
                dtmVariableDictionary.Add(item.Key, item.Value.Value);
            }

            #endregion dtmvariabledictionary
        }

        #endregion

        #region methods: overridden

        public override bool Equals(object a_obj) {
            if (a_obj is CDtmVariablesXmlNodeInfo) {
                CDtmVariablesXmlNodeInfo dtmVariablesXmlNodeInfo = (CDtmVariablesXmlNodeInfo)a_obj;
                // The dictionaries are compared by content, so two instances holding the same
                // variables in separate dictionaries are equal.
                if (descriptor == dtmVariablesXmlNodeInfo.descriptor &&
                    dictionariesEqual(dtmVariableDictionary, dtmVariablesXmlNodeInfo.dtmVariableDictionary) &&
                    name == dtmVariablesXmlNodeInfo.name) {
                    return true;
                }
            }
            return false;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// First checks for the same reference, then for null and differing counts, and then for
        /// each key of the first map existing in the second with an equal value. For example,
        /// {1:"x"} against {1:"y"} finds key 1 but the values differ, so it returns false. Equal
        /// counts plus every key found means the two key sets are identical.
        /// </summary>
        private static bool dictionariesEqual(Dictionary<int, string> a_first, Dictionary<int, string> a_second) {
            if (object.ReferenceEquals(a_first, a_second)) {
                return true;
            }
            if (null == a_first || null == a_second || a_first.Count != a_second.Count) {
                return false;
            }
            foreach (KeyValuePair<int, string> item in a_first) {
                string value;
                if (false == a_second.TryGetValue(item.Key, out value) || value != item.Value) {
                    return false;
                }
            }
            return true;
        }

        public override string ToString() {
            // With no variables the whole block is omitted, including the name and the descriptor,
            // and the caller receives an empty string.
            if (0 == dtmVariableDictionary.Count) {
                return string.Empty;
            }

            // The entry template is loaded once and reused for every pair; each filled entry is
            // followed by a line break.
            string variableTpltValue = loadXmlTemplate("DtmVariable.tpl", xmlController.xmlTemplatePath);
            StringBuilder strBuilder = new StringBuilder();

            foreach (KeyValuePair<int, string> item in dtmVariableDictionary) {
                // The display text is XML-escaped because it is put straight into markup; a value
                // such as "a<b" becomes "a&lt;b". The key is written as a plain integer.
                strBuilder.Append(variableTpltValue.Replace("$dtmvarname$", item.Key.ToString())
                    .Replace("$dtmvardisplay$", System.Security.SecurityElement.Escape(item.Value)) + System.Environment.NewLine);
            }
            return loadXmlTemplate("DtmVariables.tpl", xmlController.xmlTemplatePath)
                   .Replace("$dtmvariablesname$", name)
                   .Replace("$dtmvariablesdescriptor$", descriptor)
                   .Replace("$dtmvariables$", strBuilder.ToString());
        }

        #endregion

        #region methods: public

        /// <summary>
        /// Reads the name and descriptor from the node, then turns each child with inner markup
        /// into one dictionary entry. The display text is taken from the first child of the
        /// variable's first child.
        /// </summary>
        public static CDtmVariablesXmlNodeInfo parse(XmlNode a_node, IUdoFdtXmlController a_xmlController) {
            validateXmlNode(a_node, NODE_NAME);

            CDtmVariablesXmlNodeInfo dtmVariablesXmlNodeInfo = new CDtmVariablesXmlNodeInfo(a_xmlController);
            dtmVariablesXmlNodeInfo.name = CXmlNodeConverter.toString(a_node, "name");
            dtmVariablesXmlNodeInfo.descriptor = CXmlNodeConverter.toString(a_node, "descriptor");

            int dtmVarName;
            string dtmVarDisplay = string.Empty;

            foreach (XmlNode item in a_node.ChildNodes) {
                // Children without inner markup, such as empty elements, are skipped without
                // validation. Any other child must be an fdt:DtmVariable, or validation rejects
                // it.
                if (false == string.IsNullOrEmpty(item.InnerXml)) {
                    validateXmlNode(item, "fdt:DtmVariable");
                    dtmVarName = CXmlNodeConverter.toInt32(item, "name");
                    dtmVarDisplay = CXmlNodeConverter.toString(item.FirstChild.FirstChild, "string");
                    // A repeated variable name makes Add throw, so duplicate keys in the XML stop
                    // the parse.
                    dtmVariablesXmlNodeInfo.dtmVariableDictionary.Add(dtmVarName, dtmVarDisplay);
                }
            }

            return dtmVariablesXmlNodeInfo;
        }

        #endregion
    }

    #endregion
}
