/*
 * Represents a DtmDevice element: an FDT tag, read and write access values, and optional bus
 * information, exported variables and channel reference nodes. Instances come from a chain of
 * constructors, each adding one more value, or from parse reading an XmlNode. ToString fills the
 * DtmDeviceNode.tpl template and renders each missing child node as empty text.
 */
using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.LittleTools;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
	public class CDtmDeviceXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		#region Constants
		internal const string NODE_NAME = "DtmDevice";
		#endregion
		
		#region Fields (6) 
		public CBusInformationXmlNodeInfo busInformationXmlNode { get; private set; }

		public CFdtChannelReferencesXmlNodeInfo channelReferences { get; private set; }

		public CDtmExportedVariablesXmlNodeInfo dtmExportedVariablesXmlNodeInfo { get; private set; }
		
		public String fdtTag { get; private set; }
		
		public String readAccess { get; private set; }
		
		public String writeAccess { get; private set; }
		#endregion
		
		#region Constructors (5) 
		/// <summary>
		/// Used by parse, which then sets the properties itself; until then every value is null.
		/// </summary>
		private CDtmDeviceXmlNodeInfo(IUdoFdtXmlController a_xmlController) 
			: base(a_xmlController)
		{
		}
		
		public CDtmDeviceXmlNodeInfo(IUdoFdtXmlController a_xmlController, String a_strFdtTag) 
			: this(a_xmlController)
		{
			this.fdtTag = a_strFdtTag;
		}

		/// <summary>
		/// Each longer constructor delegates to the next shorter one and sets only the values it
		/// adds, so child nodes that aren't passed stay null.
		/// </summary>
		public CDtmDeviceXmlNodeInfo(IUdoFdtXmlController a_xmlController, String a_strFdtTag, String a_strReadAccess,
		                             String a_strWriteAccess, CBusInformationXmlNodeInfo a_busInformationXmlNode)
			: this(a_xmlController, a_strFdtTag)
		{
			this.readAccess = a_strReadAccess;
			this.writeAccess = a_strWriteAccess;
			this.busInformationXmlNode = a_busInformationXmlNode;
		}
		
		public CDtmDeviceXmlNodeInfo(IUdoFdtXmlController a_xmlController, String a_strFdtTag, String a_strReadAccess,
		                             String a_strWriteAccess, CBusInformationXmlNodeInfo a_busInformationXmlNode,
		                             CDtmExportedVariablesXmlNodeInfo a_dtmExportedVariablesXmlNodeInfo)
			: this(a_xmlController, a_strFdtTag, a_strReadAccess, a_strWriteAccess, a_busInformationXmlNode)
		{
			this.dtmExportedVariablesXmlNodeInfo = a_dtmExportedVariablesXmlNodeInfo;
		}
		
		public CDtmDeviceXmlNodeInfo(IUdoFdtXmlController a_xmlController, String a_strFdtTag, String a_strReadAccess,
		                             String a_strWriteAccess, CBusInformationXmlNodeInfo a_busInformationXmlNode,
		                             CDtmExportedVariablesXmlNodeInfo a_dtmExportedVariablesXmlNodeInfo,
		                             CFdtChannelReferencesXmlNodeInfo a_channelReferences)
			: this(a_xmlController, a_strFdtTag, a_strReadAccess, a_strWriteAccess, a_busInformationXmlNode,
			       a_dtmExportedVariablesXmlNodeInfo)
		{
			this.channelReferences = a_channelReferences;
		}
		#endregion
		
		#region Methods (4) 
		
		/// <summary>
		/// Matches on all six values; child nodes go through Object.Equals, so two nulls count as
		/// equal.
		/// </summary>
		public override bool Equals(Object a_obj)
		{
			if(a_obj is CDtmDeviceXmlNodeInfo)
			{
				CDtmDeviceXmlNodeInfo devInfo = (CDtmDeviceXmlNodeInfo)a_obj;
				if(Object.Equals(this.busInformationXmlNode, devInfo.busInformationXmlNode) &&
				   Object.Equals(this.channelReferences, devInfo.channelReferences) &&
				   Object.Equals(this.dtmExportedVariablesXmlNodeInfo, devInfo.dtmExportedVariablesXmlNodeInfo) &&
				   this.fdtTag == devInfo.fdtTag &&
				   this.readAccess == devInfo.readAccess &&
				   this.writeAccess == devInfo.writeAccess)
					return true;
			}
			
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// The access attributes act as flags: any non-empty readAccess or writeAccess, including
        /// "0", is written as ="1", and null or empty omits the attribute. A null fdtTag removes
        /// the $fdttag$ placeholder, since String.Replace treats a null replacement as empty.
        /// </summary>
        public override string ToString()
		{
			string strResult = loadXmlTemplate("DtmDeviceNode.tpl",this.xmlController.xmlTemplatePath);
			return strResult.Replace("$fdttag$", this.fdtTag)
			                .Replace("$businformation$",
			                         this.busInformationXmlNode == null ? String.Empty : this.busInformationXmlNode.ToString())
			                .Replace("$exportedvariables$",
			                         this.dtmExportedVariablesXmlNodeInfo == null ?
			                         String.Empty : this.dtmExportedVariablesXmlNodeInfo.ToString())
			                .Replace("$fdt:channelreferences$",
			                         this.channelReferences == null ?
				                     String.Empty : this.channelReferences.ToString())
			                .Replace("$fdtreadaccess$", !string.IsNullOrEmpty(this.readAccess) ? 
			                         " fdt:readAccess=\"1\"" : string.Empty)
			                .Replace("$fdtwriteaccess$", !string.IsNullOrEmpty(this.writeAccess) ? 
			                         " fdt:writeAccess=\"1\"" : string.Empty);
		}

		/// <param name="a_xmlController">
		/// Controller mediating access to CUdoFdtXmlNodeInfo-derived instance.</param>
		/// <exception cref="ArgumentException">
		/// Thrown if <paramref name="a_node"/> is an invalid node.</exception>
		[SuppressMessage("Microsoft.Design", "CA1731:IdentifiersShouldDifferByMoreThanCase")]
		[SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
		public static CDtmDeviceXmlNodeInfo parse(XmlNode a_node, IUdoFdtXmlController a_xmlController)
		{
			/*************************************   P R E C O N D I T I O N S   *************************************
			 * 
			 * All parameter must be valid.
			 * 
			 *******************************************************************************************************/
			
			// Validate XML node
			validateXmlNode(a_node, NODE_NAME);
			
			// Create a new instance and fill with parsed data.
			CDtmDeviceXmlNodeInfo deviceXmlNodeInfo = new CDtmDeviceXmlNodeInfo(a_xmlController);
            // The access attributes are read under the same fdt-prefixed names that ToString
            // writes. Their raw text is kept here, and ToString later reduces it to present or
            // absent.
            deviceXmlNodeInfo.fdtTag = a_node.toString("fdt:tag");
            deviceXmlNodeInfo.readAccess = a_node.toString("fdt:readAccess");
            deviceXmlNodeInfo.writeAccess = a_node.toString("fdt:writeAccess");

			// Only BusInformation and ExportedVariables children are read, and a repeated child
			// overwrites the earlier one. channelReferences is never set here and stays null, so a
			// parsed device renders an empty channel references placeholder.
			foreach(XmlNode node in a_node.ChildNodes)
			{
				switch(node.Name)
				{
					case "BusInformation":
			            // Create a new CBusInformationXmlNodeInfo instance.
						deviceXmlNodeInfo.busInformationXmlNode = CBusInformationXmlNodeInfo.parse(node,a_xmlController);
						break;

                    case "ExportedVariables":
			            // Create a new CDtmExportedVariablesXmlNodeInfo instance.
						deviceXmlNodeInfo.dtmExportedVariablesXmlNodeInfo = CDtmExportedVariablesXmlNodeInfo.parse(node, a_xmlController);
						break;
				}
			}

			return deviceXmlNodeInfo;
		}
		#endregion Methods 
	}
}
