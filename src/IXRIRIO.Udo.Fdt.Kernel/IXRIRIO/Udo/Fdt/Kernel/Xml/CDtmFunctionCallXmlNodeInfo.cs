using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.LittleTools;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
	[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
	public class CDtmFunctionCallXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		#region Constants
		internal const string NODE_NAME = "FDTFunctionCall";
		#endregion
		
		#region Properties (1) 
		
		public int functionId { get; private set; }
		
		#endregion Properties 

		#region Constructors (1) 
		internal CDtmFunctionCallXmlNodeInfo(IUdoFdtXmlController a_xmlController, int a_nFunctionId) 
			: base(a_xmlController)
		{
			this.functionId = a_nFunctionId;
		}
		#endregion
		
		#region Methods (2) 
		
		// Public Methods (1) 
		
		public override String ToString()
		{
            // Functions are driven by two fixed IDs: Int32.MaxValue - 1 for offline and
            // Int32.MaxValue for online.
            string strResult = loadXmlTemplate("DtmFunctionCall.tpl", this.xmlController.xmlTemplatePath);
			return strResult.Replace("$FunctionId$", this.functionId.ToString());
		}
		
		#region Additional Methods (1) 

		/// <param name="a_xmlController">
		/// Controller mediating access to CUdoFdtXmlNodeInfo-derived instance.</param>
        /// <exception cref="ArgumentException">
        /// Thrown if <paramref name="a_strXmlContent"/> contains invalid XML definition.</exception>
		[SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
		public static CDtmFunctionCallXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
		{
            /*************************************   P R E C O N D I T I O N S   *************************************
			 * 
			 * All parameter must be valid.
			 * 
			 *******************************************************************************************************/
		    
			// Validate and load node
            string[] dependencies = { "DTMFunctionCallSchema.xml" };
            // The payload is checked against the function call schema when validation is enabled;
            // the ID is read from the first child of the loaded node.
            XmlNode node = loadXmlNode("FDT", a_strXmlContent, dependencies, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

            // Parse ID.
		    int nId = CXmlNodeConverter.toInt32(node.FirstChild, "func:functionId");

            // Create a new instance with parsed data.
			return new CDtmFunctionCallXmlNodeInfo(a_xmlController, nId);
		}
		#endregion Additional Methods 
		#endregion Methods 
	}
}
