/*
 * Reads a DTM function call XML document rooted at FDT, checked against DTMFunctionCallSchema.xml
 * when the controller enables validation, and takes the functionId from its FDTFunctionCall child.
 */
namespace IXRIRIO.Udo.Fdt.UserInterface.Xml
{
	using System.Xml;

	using IXRIRIO.LittleTools;
	using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

	public class CDtmFunctionCallXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		public CDtmFunctionCallXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController)
		{}

		public int functionId { get; private set; }
		
		public static CDtmFunctionCallXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
		{
			var xmlNode = loadXmlNode("FDT", a_strXmlContent, new[] { "DTMFunctionCallSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);
			var info = new CDtmFunctionCallXmlNodeInfo(a_xmlController);

			// Children with other names are skipped; with no FDTFunctionCall child functionId
			// stays 0, and with several the last one wins.
			foreach (XmlNode node in xmlNode.ChildNodes)
			{
				switch (node.Name)
				{
					case "FDTFunctionCall":
						info.functionId = CXmlNodeConverter.toInt32(node, "func:functionId");
						break;
				}
			}

			return info;
		}
	}
}
