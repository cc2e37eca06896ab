/*
 * Models one fdt:DtmDeviceType element: manufacturer and device type ids, device type information,
 * classification, icon path, and child nodes for version information, supported languages and bus
 * categories. The static create builds an instance for one protocol from DTM and device info,
 * parse reads an instance back from an XmlNode, and ToString renders it by filling placeholders in
 * the DtmDeviceTypeNode.tpl template from the controller's template path. Integer ids use
 * Int32.MinValue as a not-set marker. The internal constructor sets that marker, and every other
 * constructor and parse go through it; ToString leaves out the optional id attributes that still
 * carry it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Security;
using System.IO;
using System.Xml.Schema;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.LittleTools;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
	[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
	public class CDtmDeviceTypeXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		#region Constants
		/// <summary>
		/// Element name that parse passes to validateXmlNode before reading anything.
		/// </summary>
		internal const string NODE_NAME = "fdt:DtmDeviceType";
		/// <summary>
		/// Bus category display texts that create uses for the HART, PROFIBUS DPV1 and FOUNDATION
		/// FIELDBUS H1 protocols.
		/// </summary>
		public const string HART_DISPLAY_TEXT = "HART";
		public const string Profibus_DISPLAY_TEXT = "PROFIBUS DPV1";
		public const string FF_DISPLAY_TEXT = "FOUNDATION FIELDBUS H1";
		#endregion

		#region Fields (9) 

		public CBusCategoriesXmlNodeInfo busCategoriesXmlNode { get; private set; }

        public string classification { get; private set; }

        public string deviceIconPath { get; private set; }

        /// <summary>
        /// Int32.MinValue means not set: ToString then omits the deviceTypeId attribute, and parse
        /// keeps the marker when the attribute can't be parsed.
        /// </summary>
        public int deviceTypeId { get; private set; }

        public string deviceTypeInfo { get; private set; }

		/// <summary>
		/// Starts at Int32.MinValue like the other ids, but ToString always writes it, marker or
		/// not.
		/// </summary>
		public int manufacturerId { get; private set; }

        /// <summary>
        /// Same Int32.MinValue not-set rule as deviceTypeId, applied to the subDeviceType
        /// attribute.
        /// </summary>
        public int subDeviceTypeId { get; private set; }

		public CSupportedLanguagesXmlNodeInfo supportedLanguagesXmlNode { get; private set; }

		public CDtmVersionInformationXmlNodeInfo versionInfoXmlNodeInfo { get; private set; }
		#endregion
		
		#region Constructors (3) 
		
		/// <summary>
		/// Sets all three ids to Int32.MinValue, so an instance built without ids renders none of
		/// the optional id attributes; parse uses it directly and the public constructors chain to
		/// it.
		/// </summary>
		internal CDtmDeviceTypeXmlNodeInfo(IUdoFdtXmlController a_xmlController) : base(a_xmlController)
		{
			this.deviceTypeId = Int32.MinValue;
			this.manufacturerId = Int32.MinValue;
			this.subDeviceTypeId = Int32.MinValue;
		}

        /// <summary>
        /// Leaves deviceTypeId and subDeviceTypeId at the Int32.MinValue marker and deviceTypeInfo
        /// and classification null, so ToString omits all four attributes.
        /// </summary>
        public CDtmDeviceTypeXmlNodeInfo(
			IUdoFdtXmlController a_xmlController,
			int a_nManufacturerID,
			CDtmVersionInformationXmlNodeInfo a_versionInfoXmlNodeInfo,
			CSupportedLanguagesXmlNodeInfo a_supportedLanguagesXMLNodeInfo,
			CBusCategoriesXmlNodeInfo a_busCategoriesXMLNodeInfo,
			String a_strDeviceIconPath)
			: this(a_xmlController)
		{
			// Set parameters
			this.manufacturerId = a_nManufacturerID;
			this.versionInfoXmlNodeInfo = a_versionInfoXmlNodeInfo;
			this.supportedLanguagesXmlNode = a_supportedLanguagesXMLNodeInfo;
			this.busCategoriesXmlNode = a_busCategoriesXMLNodeInfo;
			this.deviceIconPath = a_strDeviceIconPath;
		}

        /// <summary>
        /// Full form used by create; passing Int32.MinValue for an id, or null or empty for a
        /// string, still gives the omitted-attribute rendering.
        /// </summary>
        public CDtmDeviceTypeXmlNodeInfo(
			IUdoFdtXmlController a_xmlController,
			int a_nManufacturerID,
			CDtmVersionInformationXmlNodeInfo a_versionInfoXmlNodeInfo,
			CSupportedLanguagesXmlNodeInfo a_supportedLanguagesXMLNodeInfo,
			CBusCategoriesXmlNodeInfo a_busCategoriesXMLNodeInfo,
			String a_strDeviceIconPath,
			int a_nDeviceTypeID,
			int a_nSubDeviceType,
			String a_strDeviceTypeInfo,
			String a_strClassification)
			: this(a_xmlController, a_nManufacturerID, a_versionInfoXmlNodeInfo, 
			a_supportedLanguagesXMLNodeInfo, a_busCategoriesXMLNodeInfo, a_strDeviceIconPath)
		{
			this.deviceTypeId = a_nDeviceTypeID;
			this.subDeviceTypeId = a_nSubDeviceType;
			this.deviceTypeInfo = a_strDeviceTypeInfo;
			this.classification = a_strClassification;
		}
		#endregion
		
		#region Methods (5) 
		
		// Public Methods (5) 
		
		public override bool Equals(Object a_obj)
		{
			// Equal only to another CDtmDeviceTypeXmlNodeInfo whose nine values all match; strings
			// compare by value, and child nodes through Object.Equals, which treats two nulls as
			// equal and otherwise calls their own Equals.
			if(a_obj is CDtmDeviceTypeXmlNodeInfo)
			{
				CDtmDeviceTypeXmlNodeInfo dti = (CDtmDeviceTypeXmlNodeInfo)a_obj;
				if(Object.Equals(this.busCategoriesXmlNode, dti.busCategoriesXmlNode) &&
				   this.classification == dti.classification &&
				   this.deviceIconPath == dti.deviceIconPath &&
				   this.deviceTypeId == dti.deviceTypeId &&
				   this.deviceTypeInfo == dti.deviceTypeInfo &&
				   this.manufacturerId == dti.manufacturerId &&
				   this.subDeviceTypeId == dti.subDeviceTypeId &&
				   Object.Equals(this.supportedLanguagesXmlNode, dti.supportedLanguagesXmlNode) &&
				   Object.Equals(this.versionInfoXmlNodeInfo, dti.versionInfoXmlNodeInfo))
					return true;
			}
			
			return false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        /// <summary>
        /// The version, language and bus category nodes must be set, because their ToString is
        /// called without a check. Each optional attribute brings its own leading space:
        /// deviceTypeId 7 becomes " deviceTypeId="7"", while the marker Int32.MinValue becomes
        /// nothing.
        /// </summary>
        public override String ToString()
		{
			string strResult = loadXmlTemplate("DtmDeviceTypeNode.tpl",this.xmlController.xmlTemplatePath);
			// classificationId is lowercased on output, so a classification ABC is written as abc.
			strResult = strResult
				.Replace("$devtypemanufaturerid$", this.manufacturerId.ToString())
				.Replace("$devtypeid$", this.deviceTypeId > Int32.MinValue ?
				                        " deviceTypeId=\"" + this.deviceTypeId.ToString() + "\"" :
				                        String.Empty)
				.Replace("$devtypesub$", this.subDeviceTypeId > Int32.MinValue ? 
				                         " subDeviceType=\"" + this.subDeviceTypeId.ToString() + "\"" :
				                         String.Empty)
				.Replace("$devtypeinformation$", !string.IsNullOrEmpty(this.deviceTypeInfo) ?
				                                 " deviceTypeInformation=\"" + this.deviceTypeInfo + "\"" :
				                                 String.Empty)
				.Replace("$devtypeclassificationid$", !string.IsNullOrEmpty(this.classification) ?
				                                      " classificationId=\"" + this.classification.ToLower() + "\"" :
				                                      String.Empty)
				.Replace("$versioninformation$", this.versionInfoXmlNodeInfo.ToString())
				.Replace("$devtypesupportedlanguages$", this.supportedLanguagesXmlNode.ToString())
				.Replace("$devtypebuscategories$", this.busCategoriesXmlNode.ToString());

			// The icon element comes from its own template and is produced only for a non-empty
			// path; otherwise $devtypeicon$ is replaced by empty text, so no placeholder remains.
			String strDeviceIconNode = String.Empty;
			if(!String.IsNullOrEmpty(this.deviceIconPath))
			{
				strDeviceIconNode = loadXmlTemplate("DtmDeviceIconNode.tpl", this.xmlController.xmlTemplatePath);
				strDeviceIconNode = strDeviceIconNode.Replace("$deviceicon$", deviceIconPath);
			}
			strResult = strResult.Replace("$devtypeicon$", strDeviceIconNode);
			
			return strResult;
		}

		/// <exception cref="ArgumentException">
		/// Thrown if <paramref name="a_protocol"/> is unknown.</exception>
		public static CDtmDeviceTypeXmlNodeInfo create(IUdoFdtXmlController a_xmlController, CUdoDtmInfo a_dtmInfo, CUdoDeviceInfo a_deviceInfo,
		                                               EUdoSupportedProtocols a_protocol)
		{
            // Create languages.

            CSupportedLanguagesXmlNodeInfo supportedLanguagesXmlNodeInfo = new CSupportedLanguagesXmlNodeInfo(a_xmlController);
		    // Each language ID the device reports becomes one language child node; an empty array
		    // gives a supported languages node with no children.
		    int[] supportedLanguageIs = CUdoDevice.getSupportedLanguagesAsLCIDs(a_deviceInfo);
		    foreach (int lcid in supportedLanguageIs)
		        supportedLanguagesXmlNodeInfo.addLanguageIdXmlNodeInfo(new CLanguageIdXmlNodeInfo(a_xmlController, lcid));

			// Each fieldbus protocol adds exactly one bus category, marked required.
			// deviceTypeInfo comes from the device's version info for HART and FOUNDATION
			// FIELDBUS, and from the GSD file text for PROFIBUS DPV1.
			CBusCategoriesXmlNodeInfo busCategoriesXmlNodeInfo = new CBusCategoriesXmlNodeInfo(a_xmlController);
		    string deviceTypeInfo = string.Empty;
			switch(a_protocol)
			{
				case EUdoSupportedProtocols.Hart:
				{
				    busCategoriesXmlNodeInfo.
                        addBusCategoryXmlNodeInfo(new CBusCategoryXmlNodeInfo(a_xmlController,
                                                                     TFdtComponentCategories.
                                                                        FDT_HART_COMPONENT_CATEGORY_ITEM.
                                                                        guid, HART_DISPLAY_TEXT,
                                                                     new string[] {"required"}));
				    if(String.IsNullOrEmpty(deviceTypeInfo))
                        deviceTypeInfo = a_deviceInfo.versionInfo.deviceTypeInfo;
				    break;
				}
				case EUdoSupportedProtocols.ProfibusDpv1:
				{
                    busCategoriesXmlNodeInfo.addBusCategoryXmlNodeInfo(
                        new CBusCategoryXmlNodeInfo(a_xmlController,
                                                    TFdtComponentCategories.
                                                        FDT_PROFIBUS_DPV1_COMPONENT_CATEGORY_ITEM.
                                                        guid, Profibus_DISPLAY_TEXT,
                                                    new string[] {"required"}));
                    // An empty or missing GSD file name stops creation with an exception before
                    // any file is opened.
                    if(string.IsNullOrEmpty(a_deviceInfo.gsdFile))
                        throw new ArgumentNullException("GSD file is missing!");

				    // The GSD file is resolved relative to the device module directory and read in
				    // full; StreamReader throws if the file doesn't exist.
				    string filePath = Path.Combine(a_deviceInfo.moduleDirectory,
				                                   a_deviceInfo.gsdFile);
				    using (StreamReader sr = new StreamReader(filePath))
				    {
				        // Tabs are stripped first. XmlConvert.EncodeLocalName then escapes every
				        // character not allowed in an XML name as _xHHHH_, so a space becomes
				        // _x0020_ and a line feed _x000A_. The escaped text can then be written
				        // into the deviceTypeInformation attribute as it is.
				        deviceTypeInfo = XmlConvert.EncodeLocalName(
                            sr.ReadToEnd().Replace("\t", string.Empty));
				    }
				    break;
				}
				case EUdoSupportedProtocols.FoundationFieldbusH1:
				{
				    busCategoriesXmlNodeInfo.
                        addBusCategoryXmlNodeInfo(new CBusCategoryXmlNodeInfo(a_xmlController,
				                   TFdtComponentCategories.
                                       FDT_FOUNDATION_FIELDBUS_COMPONENT_CATEGORY_ITEM.
				                       guid, FF_DISPLAY_TEXT,
                                   new string[] {"required"}));
				    if(String.IsNullOrEmpty(deviceTypeInfo))
                        deviceTypeInfo = a_deviceInfo.versionInfo.deviceTypeInfo;
				    break;
				}
				// SdcSSP5GUI (no FDT bus) adds no bus category, so the check below returns null for it.
				case EUdoSupportedProtocols.SdcSSP5GUI:
				    break;
				// Any other protocol value throws ArgumentException naming a_protocol as the
				// parameter.
				default:
				    throw new ArgumentException(String.Format("Unknown Protocol type \"{0}\" in LIBRARY Entry!", a_protocol),
                        "a_protocol");
			}

		    // Callers of create must handle a null result, because no instance is built without a
		    // bus category.
		    if(busCategoriesXmlNodeInfo.busCategoryXmlNodesList == null ||
		       busCategoriesXmlNodeInfo.busCategoryXmlNodesList.Count == 0)
		        return null;

		    // Create a new CDtmDeviceTypeXmlNodeInfo instance and set it up
			return new CDtmDeviceTypeXmlNodeInfo(a_xmlController, a_deviceInfo.manufacturerId, 
                new CDtmVersionInformationXmlNodeInfo(a_xmlController, 
                    a_deviceInfo.versionInfo.deviceName, a_deviceInfo.manufacturer,
                    a_dtmInfo.dtmVersion,a_dtmInfo.date, a_dtmInfo.name + " / DTM (v. " + a_dtmInfo.dtmVersion + ")"),
                supportedLanguagesXmlNodeInfo, busCategoriesXmlNodeInfo, 
                Path.Combine(a_deviceInfo.moduleDirectory, a_deviceInfo.deviceIcon), a_deviceInfo.deviceTypeId, 
                a_deviceInfo.versionInfo.subDeviceTypeId, deviceTypeInfo,
                a_deviceInfo.classification);
		}
		
        /// <summary>
        /// Reads attributes first, then the known child elements. Unknown children are skipped, a
        /// repeated child overwrites the earlier one, and a child absent from the XML leaves its
        /// property null.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
        public static CDtmDeviceTypeXmlNodeInfo parse(XmlNode a_node, IUdoFdtXmlController a_xmlController)
		{
            /*************************************   P R E C O N D I T I O N S   *************************************
             * 
             * All parameter must be valid.
             * 
             *******************************************************************************************************/
			
            // Validate XML node
			validateXmlNode(a_node, NODE_NAME);
			
            // Create a new instance and fill with parsed data.
			CDtmDeviceTypeXmlNodeInfo nodeInfo = new CDtmDeviceTypeXmlNodeInfo(a_xmlController);
		    Int32 nDmid;
            Int32 deviceTypeId;
            Int32 subDeviceTypeId;

		    // The result of the manufacturerId parse attempt is ignored; whatever value the out
		    // parameter holds is stored as is. deviceTypeId and subDeviceType stay "not set" when absent.
		    CXmlNodeConverter.tryParseInt32(a_node, "manufacturerId", out nDmid);
            if (CXmlNodeConverter.tryParseInt32(a_node, "deviceTypeId", out deviceTypeId))
                nodeInfo.deviceTypeId = deviceTypeId;
            if (CXmlNodeConverter.tryParseInt32(a_node, "subDeviceType", out subDeviceTypeId))
                nodeInfo.subDeviceTypeId = subDeviceTypeId;
		    nodeInfo.manufacturerId = nDmid;
		    nodeInfo.deviceTypeInfo = a_node.toString("deviceTypeInformation");
		    nodeInfo.classification = a_node.toString("classificationId");

			foreach(XmlNode node in a_node.ChildNodes)
			{
				switch(node.Name)
				{
					case "fdt:BusCategories":
						// Create a new CBusCategoriesXmlNodeInfo instance.
						nodeInfo.busCategoriesXmlNode = CBusCategoriesXmlNodeInfo.parse(node, a_xmlController);
						break;

					case "fdt:DeviceIcon":
						// Only the path attribute of the icon element is read into deviceIconPath.
						nodeInfo.deviceIconPath = node.toString("path");
						break;

					case "fdt:SupportedLanguages":
						// Create a new CSupportedLanguagesXmlNodeInfo instance.
						nodeInfo.supportedLanguagesXmlNode = CSupportedLanguagesXmlNodeInfo.parse(node, a_xmlController);
						break;

					case "fdt:VersionInformation":
						// Create a new CDtmVersionInformationXmlNodeInfo instance.
						nodeInfo.versionInfoXmlNodeInfo = CDtmVersionInformationXmlNodeInfo.parse(node, a_xmlController);
						break;
				}
			}

		    return nodeInfo;
		}
		#endregion Methods 
	}
}
