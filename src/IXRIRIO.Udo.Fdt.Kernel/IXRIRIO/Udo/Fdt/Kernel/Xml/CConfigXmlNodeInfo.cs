/*
 * Parses a complete FDT XML document from a string and extracts its FDTUserInformation section.
 * parse loads the root node named "FDT" through the controller's schema path and validation flag,
 * naming the user information schema, and then scans the root's children.
 */
using System;
using System.Xml;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.LittleTools;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
  internal class CConfigXmlNodeInfo : CUdoFdtXmlNodeInfo
  {
    internal CUserInformationXmlNodeInfo userInformationXmlNodeInfo { get; private set; }

    internal CConfigXmlNodeInfo( IUdoFdtXmlController a_xmlController )
      : base( a_xmlController )
    {
    }

    internal static CConfigXmlNodeInfo parse( String a_strXmlContent, IUdoFdtXmlController a_xmlController )
    {
      XmlNode node = loadXmlNode( "FDT", a_strXmlContent, new String[] { "FDTUserInformationSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled );
      CConfigXmlNodeInfo configXml = new CConfigXmlNodeInfo( a_xmlController );

    foreach ( XmlNode childNode in node.ChildNodes )
    {
      String nodeName = childNode.Name;
      // Other child names are ignored. If FDTUserInformation appears more than once, the last one
      // wins; if it is absent, the property stays null.
      switch ( nodeName )
      {
        case "FDTUserInformation":
          configXml.userInformationXmlNodeInfo = CUserInformationXmlNodeInfo.parse( childNode, a_xmlController);
          break;
      }
    }
          return configXml;
  }
  }
}
