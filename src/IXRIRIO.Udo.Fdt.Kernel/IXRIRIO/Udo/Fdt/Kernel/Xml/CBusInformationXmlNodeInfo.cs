/*
 * Wraps one of three bus descriptions found under a BusInformation element: a master-slave bus, a
 * slave address or a user-defined bus. parse picks the variant from the first child's name and
 * builds the wrapper through the matching constructor, which leaves the other two properties null.
 * ToString renders whichever parts are set into one template placeholder. Equals compares all
 * three parts.
 */
using System;
using System.Xml;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Common.Exceptions;
using IXRIRIO.LittleTools;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
  public class CBusInformationXmlNodeInfo : CUdoFdtXmlNodeInfo
  {

    internal const string NODE_NAME = "BusInformation";
    /// <summary>
    /// Each constructor sets only one of these three properties; the other two stay null.
    /// </summary>
    public CMasterSlaveBusXmlNodeInfo masterSlaveBusXmlNodeInfo { get; private set; }
    public CSlaveAddressXmlNodeInfo slaveAddressXmlNodeInfo { get; private set; }
    public CUserDefinedBusXmlNodeInfo userDefinedBusXmlNodeInfo { get; private set; }

    public CBusInformationXmlNodeInfo( IUdoFdtXmlController a_xmlController, CMasterSlaveBusXmlNodeInfo a_masterSlaveBusXmlNodeInfo )
      : base( a_xmlController )
    {
      this.masterSlaveBusXmlNodeInfo = a_masterSlaveBusXmlNodeInfo;
    }

    public CBusInformationXmlNodeInfo( IUdoFdtXmlController a_xmlController, CSlaveAddressXmlNodeInfo a_slaveAddressXmlNodeInfo )
      : base( a_xmlController )
    {
      this.slaveAddressXmlNodeInfo = a_slaveAddressXmlNodeInfo;
    }
    public CBusInformationXmlNodeInfo( IUdoFdtXmlController a_xmlController, CUserDefinedBusXmlNodeInfo a_userDefinedBusXmlNodeInfo )
      : base( a_xmlController )
    {
      this.userDefinedBusXmlNodeInfo = a_userDefinedBusXmlNodeInfo;
    }


    public override bool Equals( object a_obj )
    {
      if ( a_obj is CBusInformationXmlNodeInfo )
      {
        CBusInformationXmlNodeInfo comp = ( CBusInformationXmlNodeInfo )a_obj;
        // Object.Equals treats two nulls as equal, so wrappers of the same variant compare just
        // that variant's node. Wrappers of different variants compare unequal whenever their set
        // values are non-null.
        if ( Object.Equals( masterSlaveBusXmlNodeInfo, comp.masterSlaveBusXmlNodeInfo )
          && Object.Equals( slaveAddressXmlNodeInfo, comp.slaveAddressXmlNodeInfo )
          && Object.Equals( userDefinedBusXmlNodeInfo, comp.userDefinedBusXmlNodeInfo ) )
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

    public override string ToString()
    {
      String tmpSlaveAddress = String.Empty;
      String tmpMasterSlaveBus = String.Empty;
      String tmpUserDefBus = String.Empty;

      // Unset parts contribute empty strings, so the placeholder receives only the parts that
      // exist, in the order slave address, master-slave bus, user-defined bus.
      if ( slaveAddressXmlNodeInfo != null )
      {
        tmpSlaveAddress = this.slaveAddressXmlNodeInfo.ToString();
      }

      if ( masterSlaveBusXmlNodeInfo != null )
      {
        tmpMasterSlaveBus += this.masterSlaveBusXmlNodeInfo.ToString();
      }

      if ( userDefinedBusXmlNodeInfo != null )
      {
        tmpUserDefBus += this.userDefinedBusXmlNodeInfo.ToString();
      }

      return loadXmlTemplate( "DtmBusInformation.tpl", base.xmlController.xmlTemplatePath ).Replace( "$businformation$", tmpSlaveAddress + tmpMasterSlaveBus + tmpUserDefBus );
    }

    public static CBusInformationXmlNodeInfo parse( XmlNode a_node, IUdoFdtXmlController a_xmlController )
    {
      validateXmlNode( a_node, NODE_NAME );

      // Only the first child is examined: every case either returns or throws, so further children
      // are never read.
      foreach ( XmlNode node in a_node.ChildNodes )
      {
        switch ( node.Name )
        {
          case "MasterSlaveBus":
            {
              return new CBusInformationXmlNodeInfo( a_xmlController,
                CMasterSlaveBusXmlNodeInfo.parse( node, a_xmlController ) );
            }
          case "SlaveAddress":
            {
              return new CBusInformationXmlNodeInfo( a_xmlController,
                CSlaveAddressXmlNodeInfo.parse( node, a_xmlController ) );
            }
          case "UserDefinedBus":
            {
              return new CBusInformationXmlNodeInfo( a_xmlController,
                CUserDefinedBusXmlNodeInfo.parse( node, a_xmlController ) );
            }
          // A first child with any other name, e.g. "FieldBus", raises a NotSupportedException
          // that names that child.
          default:
            throw new NotSupportedException( String.Format( "Invalid bus information: \"{0}\"!", node.Name ) );
        }
      }

      // Reached only when the element has no child nodes at all.
      throw new Exception( "Parsing the bus information failed!" );
    }
  }
}
