using System;
using System.Globalization;
using System.Xml;

namespace IXRIRIO.LittleTools
{
    /// <summary>
    /// Reads the attributes of an XML node (e.g. the FDT XML documents) as typed values. The attribute name may be
    /// prefixed ("fdt:tag", "func:functionId").
    /// </summary>
    public static class CXmlNodeConverter
    {
        /// <summary>The attribute's text, null if the node has no such attribute.</summary>
        public static string toString(this XmlNode a_node, string a_strAttributeName)
        {
            XmlAttribute attribute = getAttribute(a_node, a_strAttributeName);
            return attribute == null ? null : attribute.Value;
        }

        /// <summary>The attribute as integer (decimal, or hexadecimal with "0x"); a missing or invalid attribute throws.</summary>
        public static int toInt32(this XmlNode a_node, string a_strAttributeName)
        {
            string strValue = toString(a_node, a_strAttributeName);
            if (strValue == null)
                throw new FormatException("The XML node '" + a_node.Name + "' has no attribute '" + a_strAttributeName + "'!");
            int nValue;
            if (!tryParse(strValue, out nValue))
                throw new FormatException("The attribute '" + a_strAttributeName + "' of the XML node '" + a_node.Name + "' is no integer: '" + strValue + "'!");
            return nValue;
        }

        /// <summary>The attribute as integer; false (and 0) if it is missing or no integer.</summary>
        public static bool tryParseInt32(this XmlNode a_node, string a_strAttributeName, out int a_nValue)
        {
            a_nValue = 0;
            string strValue = toString(a_node, a_strAttributeName);
            return strValue != null && tryParse(strValue, out a_nValue);
        }

        /// <summary>The attribute as boolean ("true"/"false"/"1"/"0", XML schema form); a missing attribute is false.</summary>
        public static bool toBoolean(this XmlNode a_node, string a_strAttributeName)
        {
            string strValue = toString(a_node, a_strAttributeName);
            return strValue != null && XmlConvert.ToBoolean(strValue.Trim().ToLowerInvariant());
        }

        static XmlAttribute getAttribute(XmlNode a_node, string a_strAttributeName)
        {
            if (a_node == null || a_node.Attributes == null)
                return null;

            XmlAttribute attribute = a_node.Attributes[a_strAttributeName];
            if (attribute == null)
            {
                // The document may use another prefix for the namespace: compare local names.
                int nColon = a_strAttributeName.IndexOf(':');
                string strLocalName = nColon < 0 ? a_strAttributeName : a_strAttributeName.Substring(nColon + 1);
                foreach (XmlAttribute candidate in a_node.Attributes)
                {
                    if (candidate.LocalName == strLocalName)
                        return candidate;
                }
            }
            return attribute;
        }

        static bool tryParse(string a_strValue, out int a_nValue)
        {
            string strValue = a_strValue.Trim();
            if (strValue.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return int.TryParse(strValue.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out a_nValue);
            return int.TryParse(strValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out a_nValue);
        }
    }
}
