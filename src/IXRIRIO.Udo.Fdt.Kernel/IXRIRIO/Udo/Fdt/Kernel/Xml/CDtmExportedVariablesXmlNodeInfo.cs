using System;
using System.Security;
using System.Xml;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.LittleTools;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
	public class CDtmExportedVariablesXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		#region Constants
		internal const string NODE_NAME = "ExportedVariables";
		#endregion
		
		#region Fields (1) 
		public CDtmVariablesXmlNodeInfo dtmVariablesXmlNodeInfo { get; private set; }
		#endregion

		#region Constructors (2) 
		internal CDtmExportedVariablesXmlNodeInfo(IUdoFdtXmlController a_xmlController) 
			: base(a_xmlController)
		{
		}
		
        public CDtmExportedVariablesXmlNodeInfo(IUdoFdtXmlController a_xmlController, CDtmVariablesXmlNodeInfo a_dtmVariablesXmlNodeInfo) 
			: base(a_xmlController)
		{
			this.dtmVariablesXmlNodeInfo = a_dtmVariablesXmlNodeInfo;
		}
		#endregion
		
		#region Methods (4) 
		public override bool Equals(Object a_obj)
		{
			if(a_obj is CDtmExportedVariablesXmlNodeInfo)
			{
				CDtmExportedVariablesXmlNodeInfo dia = (CDtmExportedVariablesXmlNodeInfo)a_obj;
				if(Object.Equals(this.dtmVariablesXmlNodeInfo, dia.dtmVariablesXmlNodeInfo))
					return true;
			}
			
			return false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        public override String ToString()
		{
		    // Throws when no variables node has been set, as happens after parsing an empty
		    // element.
		    return loadXmlTemplate("DtmExportedVariables.tpl",this.xmlController.xmlTemplatePath)
                .Replace("$dtmvariables$", dtmVariablesXmlNodeInfo.ToString());
		}

        /// <param name="a_xmlController">
        /// Controller mediating access to CUdoFdtXmlNodeInfo-derived instance.
        /// </param>
		/// <exception cref="ArgumentException">
		/// Thrown if <paramref name="a_node"/> is an invalid node.</exception>
        public static CDtmExportedVariablesXmlNodeInfo parse(XmlNode a_node, 
            IUdoFdtXmlController a_xmlController)
		{
			/*************************************   P R E C O N D I T I O N S   *************************************
			 * 
			 * All parameter must be valid.
			 * 
			 *******************************************************************************************************/

			// Validate XML node
			validateXmlNode(a_node, NODE_NAME);
			
			// Create a new instance and fill with parsed data.
			CDtmExportedVariablesXmlNodeInfo exportedVariablesXmlNodeInfo = new CDtmExportedVariablesXmlNodeInfo(a_xmlController);
			// Every child node is parsed as a variables node, and only the last one is kept.
			foreach(XmlNode node in a_node.ChildNodes)
			{
				exportedVariablesXmlNodeInfo.dtmVariablesXmlNodeInfo = CDtmVariablesXmlNodeInfo.parse(node,a_xmlController);
			}

			return exportedVariablesXmlNodeInfo;
		}
		#endregion
	}
}
