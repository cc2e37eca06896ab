using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes
{
    /// <summary>
    /// Base class to load xml data via <see cref="loadXmlNode"/> or <see cref="loadXmlTemplate"/>.
    /// </summary>
    public abstract class CUdoFdtXmlNodeInfo
    {
        /// <summary>
        /// Gets the Xml Controller.
        /// </summary>
        protected IUdoFdtXmlController xmlController
        {
            get;
            private set;
        }

        /// <summary>
        /// The FDT node name.
        /// </summary>
        protected const string FDT_NODE_NAME = "FDT";

        /// <summary>
        /// The required fdt schema files xml schema files
        /// </summary>
        private static readonly string[] FDT_SCHEMA_FILES = { "DTMFunctionCallSchema.xml", "DTMInformationSchema.xml", "DTMInitSchema.xml", "DTMParameterSchema.xml", "DTMProtocolsSchema.xml", "FDTDataTypesSchema.xml", "FDTHARTCommunicationSchema.xml", "FDTUserInformationSchema.xml", "FDTUserMessageSchema.xml" };

        /// <summary>
        /// Initializes a new instance of the <see cref="CUdoFdtXmlNodeInfo"/> class.
        /// </summary>
        /// <param name="a_xmlController">The xml controller.</param>
        protected CUdoFdtXmlNodeInfo(IUdoFdtXmlController a_xmlController)
        {
            this.xmlController = a_xmlController;
        }

        /// <summary>
        /// Loads the xml fdt document from the specified xml content.
        /// </summary>
        /// <param name="a_strNodeName">The node name.</param>
        /// <param name="a_strXmlContent">Content of the XML.</param>
        /// <param name="a_schemaNamesList">The schema names.</param>
        /// <param name="a_strSchemaPath">The schema path.</param>
        /// <param name="a_bXmlValidationEnabled">Whether the xml validation is enabled.</param>
        /// <returns></returns>
        protected static XmlNode loadXmlNode(string a_strNodeName, string a_strXmlContent, IList<string> a_schemaNamesList, string a_strSchemaPath, bool a_bXmlValidationEnabled)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the document are not
            // fetched.
            doc.XmlResolver = null;

            if (a_bXmlValidationEnabled)
            {
                // Validation needs the schema directory; without validation the path is never
                // read.
                if ( String.IsNullOrEmpty(a_strSchemaPath) )
                {
                    throw new ArgumentNullException( "The schema path may not be null or empty!" );
                }

                using (StringReader sReader = new StringReader(a_strXmlContent))
                {
                    XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                    xmlReaderSettings.IgnoreComments = true;

                    XmlReader myXmlReader = XmlReader.Create(sReader, xmlReaderSettings);

                    XmlValidatingReader vReader = new XmlValidatingReader(myXmlReader);

                    string strSchemaPath = String.Empty;

                    // All FDT schemas are registered under "x-schema:" plus the file name, so
                    // namespace URIs in the incoming XML must use that form to match.
                    foreach (string strFdtSchemaFile in FDT_SCHEMA_FILES)
                    {
                        try
                        {
                            strSchemaPath = Path.Combine(a_strSchemaPath, strFdtSchemaFile);

                            vReader.Schemas.Add("x-schema:" + strFdtSchemaFile, strSchemaPath);
                        }
                        catch (Exception ex)
                        {
                            // The path of the schema that failed is reported, which the inner
                            // exception may not contain.
                            throw new XmlException("Could not add schema \"" + strSchemaPath + "\"!", ex);
                        }
                    }

                    // Loading through the validating reader throws on the first schema violation,
                    // so doc is only filled with valid content.
                    doc.Load(vReader);

                    myXmlReader.Close();
                    vReader.Close();
                }
            }
            else
            {
                doc.LoadXml(a_strXmlContent);
            }

            // Get all FDT elements
            XmlNodeList fdtNodes = doc.GetElementsByTagName(FDT_NODE_NAME);

            // Check if fdt node inside document
            if (fdtNodes.Count != 1)
            {
                throw new XmlException("The provided XML document does not contain a FDT XmlNode!");
            }

            // The document root name must equal the requested node name before the namespace check
            // runs.
            validateXmlNode(fdtNodes[0], a_strNodeName);

            // Matching is by substring of the namespace URI, so any listed schema name found
            // inside it accepts the node; an empty list always throws.
            foreach (string strSchemaName in a_schemaNamesList)
            {
                if (fdtNodes[0].NamespaceURI.Contains(strSchemaName))
                {
                    return fdtNodes[0];
                }
            }
            throw new XmlException("The frame application has sent a completely wrong Xml document that is not destined for this interface method!");
        }

        /// <summary>
        /// Loads the xml template.
        /// </summary>
        /// <param name="a_strXmlTemplateFileName">Name of the XML template without the complete path.</param>
        /// <param name="a_strXmlTemplatePath">The XML template path.</param>
        /// <returns></returns>
        protected static string loadXmlTemplate(string a_strXmlTemplateFileName, string a_strXmlTemplatePath)
        {
            try
            {
                // The file name is combined with the template directory, so only a bare file name
                // is expected.
                using (StreamReader sr = new StreamReader(Path.Combine(a_strXmlTemplatePath, a_strXmlTemplateFileName)))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // Every read failure, including a missing file, surfaces as IOException with the
                // cause kept as inner exception.
                throw new IOException("An error occurred while reading the XML template!", ex);
            }
        }

        /// <summary>
        /// Validates the XML node.
        /// </summary>
        /// <param name="a_node">The node.</param>
        /// <param name="a_strNodeName">Name of the node.</param>
        protected static void validateXmlNode(XmlNode a_node, string a_strNodeName)
        {
            if (a_node == null)
            {
                throw new ArgumentNullException("The xml node may not be null!");
            }

            // Name comparison is case-sensitive and includes any prefix, since XmlNode.Name is the
            // qualified name.
            if (a_node.Name != a_strNodeName)
            {
                using (StringWriter writer = new StringWriter())
                {
                    // The whole node is written into the message so a mismatch can be diagnosed
                    // from the log alone.
                    using (XmlTextWriter xmlWriter = new XmlTextWriter(writer) {Formatting = Formatting.Indented})
                    {
                        a_node.WriteTo(xmlWriter);
                    }
                    throw new XmlException(String.Format( "Mismatching XML node! Expected: '{0}', Actual: '{1}', Complete XML: '{2}'",
                                                           a_strNodeName, a_node.Name, writer.ToString()));
                }
            }
        }
    }
}
