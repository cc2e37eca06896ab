/*
 * Models one fdt:BusCategory element: a GUID, a name and an ordered list of communication type
 * entries. It is built either from plain values through the public constructor, or from XML
 * through parse, which reads two values from the node and parses each child as an entry. ToString
 * fills the upper-case GUID, the name and the rendered entries into a template. Equals compares
 * GUID, name and entries in order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
  public class CBusCategoryXmlNodeInfo : CUdoFdtXmlNodeInfo
  {
    internal const string NODE_NAME = "fdt:BusCategory";
    /// <summary>
    /// Leaves the GUID at its default, the name null and the entry list empty; parse fills them
    /// afterwards.
    /// </summary>
    internal CBusCategoryXmlNodeInfo( IUdoFdtXmlController a_xmlController ) : base( a_xmlController ) { }

    public CBusCategoryXmlNodeInfo( IUdoFdtXmlController a_xmlController, Guid a_busCategoryGuid,
      String a_strBusCategoryName, String[] a_strCommunicationTypes ) : this( a_xmlController )
    {
      this.busCategoryGuid = a_busCategoryGuid;
      this.busCategoryName = a_strBusCategoryName;

      // The array must not be null, since foreach over null throws; each string becomes one entry,
      // in the given order.
      foreach ( var communicationType in a_strCommunicationTypes )
      {
        this.m_communicationTypeEntries.Add( new CDtmCommunicationTypeEntryXmlNodeInfo( a_xmlController, communicationType ) );
      }
    }

    public Guid busCategoryGuid { get; private set; }
    public String busCategoryName { get; private set; }
    public CDtmCommunicationTypeEntryXmlNodeInfo[] dtmCommunicationTypeEntryXmlNode
    {
      // Every access returns a new array copied from the list, so callers cannot change the stored
      // entries through it.
      get { return m_communicationTypeEntries.ToArray(); }
    }

    /// <summary>
    /// A capacity of 2 only presizes the list; it grows as more entries are added.
    /// </summary>
    private List<CDtmCommunicationTypeEntryXmlNodeInfo> m_communicationTypeEntries = new List<CDtmCommunicationTypeEntryXmlNodeInfo>( 2 );

    public override bool Equals( object a_obj )
    {
      if ( a_obj is CBusCategoryXmlNodeInfo )
      {
        CBusCategoryXmlNodeInfo comp = ( CBusCategoryXmlNodeInfo )a_obj;

        // The name comparison is ordinal and case-sensitive, so "Bus" and "BUS" differ.
        if ( this.busCategoryGuid == comp.busCategoryGuid && this.busCategoryName == comp.busCategoryName )
        {
            if ( dtmCommunicationTypeEntryXmlNode == null && comp.dtmCommunicationTypeEntryXmlNode == null )
            {
              return true;
            }
            if ( dtmCommunicationTypeEntryXmlNode.Length == comp.dtmCommunicationTypeEntryXmlNode.Length )
            {
              for ( Int32 i = 0; i < dtmCommunicationTypeEntryXmlNode.Length; i++ )
              {
                  // Entries are compared pairwise by position, using the entry's string-based
                  // Equals.
                  if ( !Object.Equals( dtmCommunicationTypeEntryXmlNode[ i ], comp.dtmCommunicationTypeEntryXmlNode[ i ] ) )
                  {
                      return false;
                  }
              }
              return true;
            }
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
      String commTypes = String.Empty;
      foreach ( var item in this.m_communicationTypeEntries )
      {
        commTypes = commTypes + item.ToString()+Environment.NewLine;
      }
      // Format "D" gives 32 hex digits in 8-4-4-4-12 groups separated by hyphens; ToUpper turns
      // its lowercase letters into capitals before the text replaces $buscategoryguid$.
      return loadXmlTemplate( "DtmBusCategoryNode.tpl", base.xmlController.xmlTemplatePath ).Replace( "$buscategoryguid$", busCategoryGuid.ToString( "D" ).ToUpper() ).Replace( "$buscategoryname$", busCategoryName ).Replace( "$communicationtypeentry$", commTypes );
    }

    public static CBusCategoryXmlNodeInfo parse( XmlNode a_node, IUdoFdtXmlController a_xmlController )
    {
      validateXmlNode( a_node, NODE_NAME );

      CBusCategoryXmlNodeInfo busCategoryNode = new CBusCategoryXmlNodeInfo( a_xmlController );
                       
      // The value must be valid GUID text, otherwise the Guid constructor throws a
      // FormatException.
      busCategoryNode.busCategoryGuid = new Guid( CXmlNodeConverter.toString( a_node, "busCategory" ) );
      busCategoryNode.busCategoryName = CXmlNodeConverter.toString( a_node, "busCategoryName" );
      foreach ( XmlNode node in a_node.ChildNodes )
      {
        // Entries are appended in document order, so Equals and ToString follow the order of the
        // source XML.
        busCategoryNode.m_communicationTypeEntries.Add( CDtmCommunicationTypeEntryXmlNodeInfo.parse( node, a_xmlController ) );
      }
      return busCategoryNode;
    }
  }
}
