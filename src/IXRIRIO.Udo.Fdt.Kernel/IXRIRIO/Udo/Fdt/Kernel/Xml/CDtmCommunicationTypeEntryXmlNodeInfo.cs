/*
 * Represents one fdt:CommunicationTypeEntry element, which carries a single communication type
 * string. parse checks the element name and reads the communicationType value. ToString puts the
 * stored string into the entry template, and two entries are equal when their strings are equal.
 */
using System;
using System.Xml;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
  public class CDtmCommunicationTypeEntryXmlNodeInfo : CUdoFdtXmlNodeInfo
  {
    internal const string NODE_NAME = "fdt:CommunicationTypeEntry";
    internal CDtmCommunicationTypeEntryXmlNodeInfo( IUdoFdtXmlController a_xmlController, String a_strCommunicationTypeEntry ) : base( a_xmlController )
    {
      m_strCommunicationTypeEntry = a_strCommunicationTypeEntry;
    }
    
    private String m_strCommunicationTypeEntry;

    public override bool Equals( object a_obj )
    {
      if ( a_obj is CDtmCommunicationTypeEntryXmlNodeInfo )
      {
        CDtmCommunicationTypeEntryXmlNodeInfo comp = ( CDtmCommunicationTypeEntryXmlNodeInfo )a_obj;

        // String == is ordinal and case-sensitive, and two null strings also compare equal.
        if ( this.m_strCommunicationTypeEntry == comp.m_strCommunicationTypeEntry )
        {
          return true;
        }
      }
      return false;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override String ToString()
    {
      // The string replaces $communicationtype$ as it is; a null string makes String.Replace
      // remove the placeholder instead.
      return loadXmlTemplate( "DtmCommunicationTypeEntryNode.tpl", base.xmlController.xmlTemplatePath ).Replace( "$communicationtype$", m_strCommunicationTypeEntry );
    }


    public static CDtmCommunicationTypeEntryXmlNodeInfo parse( XmlNode a_node, IUdoFdtXmlController a_xmlController )
    {
      validateXmlNode( a_node, NODE_NAME );

      String strCommunicationTypeEntry = CXmlNodeConverter.toString( a_node, "communicationType" );
      
      return new CDtmCommunicationTypeEntryXmlNodeInfo( a_xmlController, strCommunicationTypeEntry );
    }
  } 
}
