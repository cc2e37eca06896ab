/*
 * Collects the device type nodes under a DtmDeviceTypes element and renders them back to XML text.
 * parse validates the element name and parses every child as a device type, in document order;
 * items can also be added one at a time. ToString joins the rendered items, each followed by a
 * line break, into the $devicetypes$ placeholder.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
  public class CDtmDeviceTypesXmlNodeInfo : CUdoFdtXmlNodeInfo
  {
    internal const string NODE_NAME = "DtmDeviceTypes";

    public List<CDtmDeviceTypeXmlNodeInfo> deviceTypesXmlNodesList { get; private set; }
    public CDtmDeviceTypesXmlNodeInfo( IUdoFdtXmlController a_xmlController )
      : base( a_xmlController )
    {
      this.deviceTypesXmlNodesList = new List<CDtmDeviceTypeXmlNodeInfo>();
    }
    public override String ToString()
    {
      String deviceTypesNode = String.Empty;
      foreach ( var item in this.deviceTypesXmlNodesList )
      {
        deviceTypesNode = deviceTypesNode + item.ToString() + Environment.NewLine;
      }
      return loadXmlTemplate( "DtmDeviceTypesNode.tpl", base.xmlController.xmlTemplatePath ).Replace( "$devicetypes$", deviceTypesNode );
    }

    public void addDeviceTypeXmlNodeInfo( CDtmDeviceTypeXmlNodeInfo a_deviceTypeXMLNodeInfo )
    {
      // Null arguments are skipped without error, so this method never adds a null item.
      if ( a_deviceTypeXMLNodeInfo != null )
      { 
          this.deviceTypesXmlNodesList.Add( a_deviceTypeXMLNodeInfo );
      }
    }

    public static CDtmDeviceTypesXmlNodeInfo parse( XmlNode a_node, IUdoFdtXmlController a_xmlController )
    {
      validateXmlNode( a_node, NODE_NAME );
      CDtmDeviceTypesXmlNodeInfo dtmDeviceTypesXmlNodeInfo = new CDtmDeviceTypesXmlNodeInfo( a_xmlController );

      // Replaces the constructor's empty list with one presized to the child count. The device
      // type parser checks each child's node name.
      dtmDeviceTypesXmlNodeInfo.deviceTypesXmlNodesList = new List<CDtmDeviceTypeXmlNodeInfo>( a_node.ChildNodes.Count );
      foreach ( XmlNode node in a_node.ChildNodes )
      {
        dtmDeviceTypesXmlNodeInfo.deviceTypesXmlNodesList.Add( CDtmDeviceTypeXmlNodeInfo.parse( node, a_xmlController ) );
      }

      return dtmDeviceTypesXmlNodeInfo;
    }
  }//CDtmDeviceTypesXmlNodeInfo
}
