/*
 * Holds the bus category nodes under an fdt:BusCategories element and turns them back into XML
 * text. parse checks the element name, then hands each child to the bus category parser in
 * document order. ToString renders each category, joins them with line breaks and fills the result
 * into a template. Equals compares the two lists position by position.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
  public class CBusCategoriesXmlNodeInfo : CUdoFdtXmlNodeInfo
  {

    internal const string NODE_NAME = "fdt:BusCategories";

    /// <summary>
    /// The constructor creates this list empty; parse replaces it with a list presized to the child
    /// count before filling it.
    /// </summary>
    public List<CBusCategoryXmlNodeInfo> busCategoryXmlNodesList { get; private set; }


    public CBusCategoriesXmlNodeInfo( IUdoFdtXmlController a_xmlController )
      : base( a_xmlController )
    {
      this.busCategoryXmlNodesList = new List<CBusCategoryXmlNodeInfo>();
    }

    public override bool Equals( object a_obj )
    {
      if ( a_obj is CBusCategoriesXmlNodeInfo )
      {
        CBusCategoriesXmlNodeInfo comp = ( CBusCategoriesXmlNodeInfo )a_obj;

        if ( busCategoryXmlNodesList == null && comp.busCategoryXmlNodesList == null )
        {
          return true;
        }
        // Order matters: lists holding the same categories in a different order compare unequal,
        // e.g. [A, B] against [B, A] fails at index 0.
        if ( busCategoryXmlNodesList.Count == comp.busCategoryXmlNodesList.Count )
        {
          for ( Int32 i = 0; i < busCategoryXmlNodesList.Count; i++ )
          {
            // Object.Equals handles null entries and otherwise defers to the category's own
            // Equals.
            if ( !Object.Equals( busCategoryXmlNodesList[ i ], comp.busCategoryXmlNodesList[ i ] ) )
            {
              return false;
            }
          }
          return true;
        }
      }
      return false;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override string ToString()
    {
      String busCategoriesNode = String.Empty;
      foreach ( var item in this.busCategoryXmlNodesList )
      {
        // Each category is followed by a line break, so categories A and B give "A", break, "B",
        // break before the text replaces $buscategories$.
        busCategoriesNode = busCategoriesNode + item.ToString() + Environment.NewLine;
      }
      return loadXmlTemplate( "DtmBusCategoriesNode.tpl", base.xmlController.xmlTemplatePath ).Replace( "$buscategories$", busCategoriesNode );
    }

    public void addBusCategoryXmlNodeInfo( CBusCategoryXmlNodeInfo a_busCategoryXMLNodeInfo )
    {
      this.busCategoryXmlNodesList.Add( a_busCategoryXMLNodeInfo );
    }

    public static CBusCategoriesXmlNodeInfo parse( XmlNode a_node, IUdoFdtXmlController a_xmlController )
    {
      validateXmlNode( a_node, NODE_NAME );
      CBusCategoriesXmlNodeInfo udoFdtBusCategoriesXmlNodeInfo = new CBusCategoriesXmlNodeInfo( a_xmlController );

      udoFdtBusCategoriesXmlNodeInfo.busCategoryXmlNodesList = new List<CBusCategoryXmlNodeInfo>( a_node.ChildNodes.Count );
      foreach ( XmlNode node in a_node.ChildNodes )
      {
        // Every child node is parsed as a bus category, and the category parser validates that
        // node's name itself.
        udoFdtBusCategoriesXmlNodeInfo.busCategoryXmlNodesList.Add( CBusCategoryXmlNodeInfo.parse( node, a_xmlController ) );
      }

      return udoFdtBusCategoriesXmlNodeInfo;
    }
  }
}
