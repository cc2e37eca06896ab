/*
 * Holds FDT XML fragments as objects. Most classes have a static parse that builds an instance
 * from an XmlNode or string after calling validateXmlNode with the expected node name. ToString
 * renders the fragment back by loading a .tpl template from the controller's xmlTemplatePath and
 * replacing its $placeholder$ tokens. Properties are filled through private setters. The slave
 * address, node id, bus address and bus master configuration setters also pass their values to
 * CStaticObjectsDictionary under the controller's commObjectsDicGuid, so constructing or parsing
 * those classes has that shared side effect. The user message class maps message-box enums to
 * their FDT string names in both directions.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml;
using IXRIRIO.Udo.Fdt;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel.Xml;
using IXRIRIO.DeviceIntegration;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
	/// <summary>
	/// One FDT user message: text, caption, buttons, default button and icon, plus the result
	/// button read back from the XML.
	/// </summary>
	internal class CFdtUserMessageXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        #region Properties

        internal EUdoFdtMessageBoxButtons messageBoxButtons { get; private set; }

        internal EUdoFdtMessageBoxDefaultButton messageBoxDefaultButton { get; private set; }

        internal EUdoFdtMessageBoxIcon messageBoxIcon { get; private set; }

        internal EUdoFdtMessageBoxResult messageBoxResult { get; private set; }

        internal string messageBoxText { get; private set; }

        internal string messageBoxCaption { get; private set; }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Only parse can call this private constructor. The enum properties therefore start at
        /// their zero values (AbortRetryIgnore, Abort, Exclamation, None) until parse overwrites
        /// them.
        /// </summary>
        private CFdtUserMessageXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController)
		{
        }

        internal CFdtUserMessageXmlNodeInfo(IUdoFdtXmlController a_xmlController,
                                            string              a_strText,
                                            string              a_strCaption,
                                            EUdoFdtMessageBoxButtons a_buttons,
                                            EUdoFdtMessageBoxIcon a_icon,
                                            EUdoFdtMessageBoxDefaultButton a_defaultButton)
            : base(a_xmlController)
		{
			// Double quotes become &quot; so the text can sit inside a quoted value once ToString
			// substitutes it into the template. Text that parse reads is stored without this step.
			// A null text or caption throws here.
			messageBoxText = a_strText.Replace("\"", "&quot;");
			messageBoxCaption = a_strCaption.Replace("\"", "&quot;");
			messageBoxButtons = a_buttons;
			messageBoxIcon = a_icon;
			messageBoxDefaultButton = a_defaultButton;
        }

        #endregion

        #region Methods and Operators

        /// <summary>
        /// Maps the three enums to FDT string names, then fills DtmUserMessage.tpl with those names
        /// and the escaped caption and text.
        /// </summary>
        public override string ToString()
        {
            String messageTypeString,
                   buttonsString,
                   buttonsDefaultString;

            switch (messageBoxIcon)
            {
                case EUdoFdtMessageBoxIcon.Exclamation:
                    messageTypeString = "messageExclamation";
                    break;

                case EUdoFdtMessageBoxIcon.Question:
                    messageTypeString = "messageQuestion";
                    break;

                case EUdoFdtMessageBoxIcon.Stop:
                    messageTypeString = "messageStop";
                    break;

                // Information, and any value outside the enum, render as messageInformation.
                default:
                    messageTypeString = "messageInformation";
                    break;
            }

            switch (messageBoxButtons)
            {
                case EUdoFdtMessageBoxButtons.AbortRetryIgnore:
                    buttonsString = "buttonsAbortRetryIgnore";
                    break;

                case EUdoFdtMessageBoxButtons.OkCancel:
                    buttonsString = "buttonsOkCancel";
                    break;

                case EUdoFdtMessageBoxButtons.RetryCancel:
                    buttonsString = "buttonsRetryCancel";
                    break;

                case EUdoFdtMessageBoxButtons.YesNo:
                    buttonsString = "buttonsYesNo";
                    break;

                case EUdoFdtMessageBoxButtons.YesNoCancel:
                    buttonsString = "buttonsYesNoCancel";
                    break;
                    
                // Ok, and any value outside the enum, render as buttonsOk.
                default:
                    buttonsString = "buttonsOk";
                    break;
            }

            switch (messageBoxDefaultButton)
            {
                case EUdoFdtMessageBoxDefaultButton.Abort:
                    buttonsDefaultString = "buttonAbort";
                    break;

                case EUdoFdtMessageBoxDefaultButton.Cancel:
                    buttonsDefaultString = "buttonCancel";
                    break;

                case EUdoFdtMessageBoxDefaultButton.Ignore:
                    buttonsDefaultString = "buttonIgnore";
                    break;

                case EUdoFdtMessageBoxDefaultButton.No:
                    buttonsDefaultString = "buttonNo";
                    break;

                case EUdoFdtMessageBoxDefaultButton.Ok:
                    buttonsDefaultString = "buttonOk";
                    break;

                case EUdoFdtMessageBoxDefaultButton.Retry:
                    buttonsDefaultString = "buttonRetry";
                    break;

                case EUdoFdtMessageBoxDefaultButton.Yes:
                    buttonsDefaultString = "buttonYes";
                    break;

                // The icon and buttons fall back to a default, but an undefined default button
                // throws, so ToString fails for such a value.
                default:
                    throw new Exception("Unknown message box default button: \"" +  messageBoxDefaultButton + "\"!");
            }

            String xmlTemplatePath = xmlController.xmlTemplatePath;
            String strTemplate = loadXmlTemplate("DtmUserMessage.tpl", xmlTemplatePath);

            strTemplate = strTemplate.Replace("$MessageType$", messageTypeString);
            strTemplate = strTemplate.Replace("$MessageButtons$", buttonsString);
            strTemplate = strTemplate.Replace("$MessageDefaultButton$", buttonsDefaultString);
			strTemplate = strTemplate.Replace("$MessageCaption$", messageBoxCaption);
			strTemplate = strTemplate.Replace("$MessageText$", messageBoxText);

            return strTemplate;
        }

	    public static CFdtUserMessageXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
        {
            String[] xmlSchemaResourceFileNames = {"FDTUserMessageSchema.xml"};
            // Wraps the string under an FDT root and passes the FDTUserMessageSchema.xml schema
            // name, the schema path and the controller's validation flag to loadXmlNode.
            var xmlNode = loadXmlNode("FDT",
                                      a_strXmlContent,
                                      xmlSchemaResourceFileNames,
                                      a_xmlController.xmlSchemaPath,
                                      a_xmlController.isXmlValidationEnabled);

            CFdtUserMessageXmlNodeInfo userMessageXmlNode = new CFdtUserMessageXmlNodeInfo(a_xmlController);

            // If the root has no child, the result keeps its zero enum values and a null text and
            // caption.
            if (xmlNode.ChildNodes != null && xmlNode.ChildNodes.Count > 0)
            {
                XmlNode node = xmlNode.ChildNodes[0];

                validateXmlNode(node, "FDTUserMessage");

                // This switch has no default branch, so an unrecognised buttons value leaves
                // AbortRetryIgnore, the zero value, in place.
                switch (CXmlNodeConverter.toString(node, "messageButtons"))
                {
					case "buttonsAbortRetryIgnore":
						userMessageXmlNode.messageBoxButtons = EUdoFdtMessageBoxButtons.AbortRetryIgnore;
						break;

					case "buttonsOk":
						userMessageXmlNode.messageBoxButtons = EUdoFdtMessageBoxButtons.Ok;
						break;

					case "buttonsOkCancel":
						userMessageXmlNode.messageBoxButtons = EUdoFdtMessageBoxButtons.OkCancel;
						break;

					case "buttonsRetryCancel":
						userMessageXmlNode.messageBoxButtons = EUdoFdtMessageBoxButtons.RetryCancel;
						break;

					case "buttonsYesNo":
						userMessageXmlNode.messageBoxButtons = EUdoFdtMessageBoxButtons.YesNo;
						break;

					case "buttonsYesNoCancel":
						userMessageXmlNode.messageBoxButtons = EUdoFdtMessageBoxButtons.YesNoCancel;
						break;
                }

                // Likewise, an unrecognised default button leaves Abort, which ToString can still
                // render.
                switch (CXmlNodeConverter.toString(node, "messageDefault"))
                {
					case "buttonAbort":
						userMessageXmlNode.messageBoxDefaultButton = EUdoFdtMessageBoxDefaultButton.Abort;
						break;

					case "buttonRetry":
						userMessageXmlNode.messageBoxDefaultButton = EUdoFdtMessageBoxDefaultButton.Retry;
						break;

					case "buttonIgnore":
						userMessageXmlNode.messageBoxDefaultButton = EUdoFdtMessageBoxDefaultButton.Ignore;
						break;

					case "buttonOk":
						userMessageXmlNode.messageBoxDefaultButton = EUdoFdtMessageBoxDefaultButton.Ok;
						break;

					case "buttonCancel":
						userMessageXmlNode.messageBoxDefaultButton = EUdoFdtMessageBoxDefaultButton.Cancel;
						break;

					case "buttonYes":
						userMessageXmlNode.messageBoxDefaultButton = EUdoFdtMessageBoxDefaultButton.Yes;
						break;

					case "buttonNo":
						userMessageXmlNode.messageBoxDefaultButton = EUdoFdtMessageBoxDefaultButton.No;
						break;
                }

                // Icon and result do have default branches: any unrecognised name becomes
                // Information or None.
                switch (CXmlNodeConverter.toString(node, "messageType"))
                {
					case "messageExclamation":
						userMessageXmlNode.messageBoxIcon = EUdoFdtMessageBoxIcon.Exclamation;
						break;

					case "messageQuestion":
						userMessageXmlNode.messageBoxIcon = EUdoFdtMessageBoxIcon.Question;
						break;

					case "messageStop":
						userMessageXmlNode.messageBoxIcon = EUdoFdtMessageBoxIcon.Stop;
						break;

					default:
				        userMessageXmlNode.messageBoxIcon = EUdoFdtMessageBoxIcon.Information;
						break;
                }

                // The result uses the same button names as messageDefault. For example,
                // "buttonYes" gives Yes, numbered 6 here but 5 in the default-button enum.
                switch (CXmlNodeConverter.toString(node, "resultMessage"))
                {
					case "buttonAbort":
						userMessageXmlNode.messageBoxResult = EUdoFdtMessageBoxResult.Abort;
						break;

					case "buttonRetry":
						userMessageXmlNode.messageBoxResult = EUdoFdtMessageBoxResult.Retry;
						break;

					case "buttonIgnore":
						userMessageXmlNode.messageBoxResult = EUdoFdtMessageBoxResult.Ignore;
						break;

					case "buttonOk":
						userMessageXmlNode.messageBoxResult = EUdoFdtMessageBoxResult.Ok;
						break;

					case "buttonCancel":
						userMessageXmlNode.messageBoxResult = EUdoFdtMessageBoxResult.Cancel;
						break;

					case "buttonYes":
						userMessageXmlNode.messageBoxResult = EUdoFdtMessageBoxResult.Yes;
						break;

					case "buttonNo":
						userMessageXmlNode.messageBoxResult = EUdoFdtMessageBoxResult.No;
						break;

					default:
						userMessageXmlNode.messageBoxResult = EUdoFdtMessageBoxResult.None;
						break;
                }

				// The title attribute is the fallback text, and the first child's fdt:string
				// replaces it when present. Parse never sets messageBoxCaption.
				userMessageXmlNode.messageBoxText = CXmlNodeConverter.toString(node, "title");

                if (node.ChildNodes != null && node.ChildNodes.Count > 0)
                {
                    XmlNode textNode = node.ChildNodes[0];

                    // Only the first child is read, and validateXmlNode is called on it with
                    // TextLine.
                    validateXmlNode(textNode, "TextLine");

					userMessageXmlNode.messageBoxText = CXmlNodeConverter.toString(textNode, "fdt:string");
                }
            }

			return userMessageXmlNode;
        }	    

        #endregion
    }

	/// <summary>
	/// Channel references fragment with no values of its own and no parse method.
	/// </summary>
	public class CFdtChannelReferencesXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        #region Constructors and Destructors

        public CFdtChannelReferencesXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController)
        {
        }

        #endregion

        #region Methods and Operators

        public override bool Equals(object a_obj)
        {
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The template comes back as loaded, with no placeholders replaced.
        /// </summary>
        public override string ToString()
        {
			String xmlTemplatePath = xmlController.xmlTemplatePath;
			return loadXmlTemplate("DtmChannelReferences.tpl", xmlTemplatePath);
		}

        #endregion
    }

    /// <summary>
    /// Slave address fragment; the address is both kept in the field and handed to
    /// CStaticObjectsDictionary.
    /// </summary>
    public class CSlaveAddressXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        #region Constants and Fields

        internal const string NODE_NAME = "SlaveAddress";

        private int m_nSlaveAddress;

        #endregion

        #region Public Properties

        public int slaveAddress
        {
            get { return m_nSlaveAddress; }
            // Each assignment passes the value to setObject under the key "SlaveAddress" for the
            // controller's commObjectsDicGuid. The setter reads xmlController, so it can only run
            // after the base constructor.
            private set
            {
                m_nSlaveAddress = value;
                CStaticObjectsDictionary.setObject(xmlController.commObjectsDicGuid,
                                                   NODE_NAME,
                                                   m_nSlaveAddress);
            }
        }

        #endregion

        #region Constructors and Destructors

        private CSlaveAddressXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController)
        {
        }

        public CSlaveAddressXmlNodeInfo(IUdoFdtXmlController a_xmlController,
                                        int a_nSlaveAddress)
            : base(a_xmlController)
        {
            slaveAddress = a_nSlaveAddress;
        }

        #endregion

        #region Methods and Operators

        /// <summary>
        /// Returns true only for another CSlaveAddressXmlNodeInfo with the same address; null or
        /// any other type gives false.
        /// </summary>
        public override bool Equals(object a_obj)
        {
            if (a_obj is CSlaveAddressXmlNodeInfo)
            {
                var other = (CSlaveAddressXmlNodeInfo) a_obj;

                if (slaveAddress == other.slaveAddress)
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
            String xmlTemplatePath = xmlController.xmlTemplatePath;
            String strTemplate = loadXmlTemplate("DtmSlaveAddress.tpl", xmlTemplatePath);
            // For example, an address of 5 replaces $slaveaddress$ with "5".
            strTemplate = strTemplate.Replace("$slaveaddress$", slaveAddress.ToString());
            return strTemplate;
        }

        public static CSlaveAddressXmlNodeInfo parse(XmlNode a_node, IUdoFdtXmlController a_xmlController)
        {
            validateXmlNode(a_node, NODE_NAME);

            var slaveAddressXmlNodeInfo = new CSlaveAddressXmlNodeInfo(a_xmlController);

            // Assigning through the property publishes the parsed address too, so parse has the
            // same dictionary side effect as the public constructor.
            slaveAddressXmlNodeInfo.slaveAddress = CXmlNodeConverter.toInt32(a_node, "slaveAddress");

            return slaveAddressXmlNodeInfo;
        }

        #endregion
    }

    public class CSupportedLanguagesXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        #region Constants and Fields

        internal const string NODE_NAME = "fdt:SupportedLanguages";

        #endregion

        #region Public Properties

        public List<CLanguageIdXmlNodeInfo> languageIdXmlNodesList { get; private set; }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The list starts empty, not null, so addLanguageIdXmlNodeInfo, ToString and parse can add
        /// to it or loop over it directly.
        /// </summary>
        public CSupportedLanguagesXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController)
        {
            languageIdXmlNodesList = new List<CLanguageIdXmlNodeInfo>();
        }

        #endregion

        #region Methods and Operators

        /// <summary>
        /// Compares the lists position by position with object.Equals. The same languages in
        /// another order are not equal, so [a, b] against [b, a] gives false.
        /// </summary>
        public override bool Equals(object a_obj)
        {
            if (a_obj is CSupportedLanguagesXmlNodeInfo)
            {
                var other = (CSupportedLanguagesXmlNodeInfo) a_obj;

                if (languageIdXmlNodesList == null && other.languageIdXmlNodesList == null)
                {
                    return true;
                }

                if (languageIdXmlNodesList.Count == other.languageIdXmlNodesList.Count)
                {
                    for (int pos = 0; pos < languageIdXmlNodesList.Count; pos++)
                    {
                        if (!object.Equals(languageIdXmlNodesList[pos], other.languageIdXmlNodesList[pos]))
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
            String result = String.Empty;

            foreach (var languageIdXmlNodeInfo in languageIdXmlNodesList)
            {
                // Every language fragment is followed by Environment.NewLine, including the last
                // one. An empty list puts an empty string in place of $languageids$.
                result += languageIdXmlNodeInfo.ToString() + Environment.NewLine;
            }

            String xmlTemplatePath = xmlController.xmlTemplatePath;
            String strTemplate = loadXmlTemplate("DtmSupportedLanguagesNode.tpl", xmlTemplatePath);

            strTemplate = strTemplate.Replace("$languageids$", result);

            return strTemplate;
        }

        public void addLanguageIdXmlNodeInfo(CLanguageIdXmlNodeInfo a_languageIDXMLNodeInfo)
        {
            languageIdXmlNodesList.Add(a_languageIDXMLNodeInfo);
        }

        public static CSupportedLanguagesXmlNodeInfo parse(XmlNode a_node, IUdoFdtXmlController a_xmlController)
        {
            validateXmlNode(a_node, NODE_NAME);

            var supportedLanguagesXmlNodeInfo = new CSupportedLanguagesXmlNodeInfo(a_xmlController);

            // Every child node goes to CLanguageIdXmlNodeInfo.parse in document order, which is
            // the order Equals compares and ToString renders.
            foreach (XmlNode languageIdXmlNode in a_node.ChildNodes)
            {
                supportedLanguagesXmlNodeInfo.languageIdXmlNodesList.Add(
                    CLanguageIdXmlNodeInfo.parse(languageIdXmlNode, a_xmlController));
            }

            return supportedLanguagesXmlNodeInfo;
        }

        #endregion
    }

    public class CUserDefinedBusXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        #region Constants and Fields

        internal const string NODE_NAME = "UserDefinedBus";

        private String m_strNodeId;

        #endregion

        #region Public Properties

        public String pdTag { get; private set; }

        public String vfdTag { get; private set; }

        /// <summary>
        /// The node id is published under the key "NodeId"; pdTag and vfdTag are only kept on the
        /// object.
        /// </summary>
        public String nodeId
        {
            get { return m_strNodeId; }
            private set
            {
                m_strNodeId = value;
                CStaticObjectsDictionary.setObject(xmlController.commObjectsDicGuid,
                                                   "NodeId",
                                                   m_strNodeId);
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Leaves all three values null; parse then sets only nodeId.
        /// </summary>
        private CUserDefinedBusXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController)
        {
        }

        public CUserDefinedBusXmlNodeInfo(IUdoFdtXmlController a_xmlController,
                                          String               a_strPdTag,
                                          String               a_strVfdTag,
                                          String               a_strNodeId)
            : this(a_xmlController)
        {
            // nodeId is assigned last, and that assignment triggers the dictionary call.
            pdTag  = a_strPdTag;
            vfdTag = a_strVfdTag;
            nodeId = a_strNodeId;
        }

        #endregion

        #region Methods and Operators

        public override bool Equals(object a_obj)
        {
            if (a_obj is CUserDefinedBusXmlNodeInfo)
            {
                var other = (CUserDefinedBusXmlNodeInfo) a_obj;

                // Uses string ==, so two null values compare equal.
                if (nodeId == other.nodeId && pdTag == other.pdTag && vfdTag == other.vfdTag)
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
            String xmlTemplatePath = xmlController.xmlTemplatePath;
            String strTemplate = loadXmlTemplate("UserDefinedBus.tpl", xmlTemplatePath);

            strTemplate = strTemplate.Replace("$pdtag$", pdTag);
            strTemplate = strTemplate.Replace("$vfdtag$", vfdTag);
            strTemplate = strTemplate.Replace("$nodeid$", nodeId);

            return strTemplate;
        }

        public static CUserDefinedBusXmlNodeInfo parse(XmlNode a_node, IUdoFdtXmlController a_xmlController)
        {
            validateXmlNode(a_node, NODE_NAME);

		    // Re-parses the node's inner XML as a document of its own so the absolute XPath below
		    // has a root to start from. LoadXml throws if that inner XML has no single root
		    // element.
		    XmlDocument xmlDoc = new XmlDocument();
		    // With no resolver, external DTDs and entities referenced by the fragment are not
		    // fetched.
		    xmlDoc.XmlResolver = null;
		    XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(xmlDoc.NameTable);
		    // XPath needs a prefix for namespaced elements, so the x-schema namespace is bound to
		    // "ns". Elements in any other namespace do not match the path.
		    xmlnsManager.AddNamespace("ns", "x-schema:FdtFFH1ManagementSchema.xml");
		    xmlDoc.LoadXml(a_node.InnerXml);
		    // If the path matches nothing, basicInfoNode is null, and that null is passed on to
		    // CXmlNodeConverter.toString.
		    XmlNode basicInfoNode =
		        xmlDoc.SelectSingleNode("/ns:ListOfH1NmaVfds/ns:H1NmaVfd/ns:NMIB/ns:DlmeBasic/ns:DlmeBasicInfo/ns:ThisNode",
		                                xmlnsManager);

            var userDefinedBusXmlNodeInfo = new CUserDefinedBusXmlNodeInfo(a_xmlController);

            // Only the node id is read: pdTag and vfdTag stay null after parse, and this
            // assignment publishes "NodeId".
            userDefinedBusXmlNodeInfo.nodeId  = CXmlNodeConverter.toString(basicInfoNode, "thisNode");

            return userDefinedBusXmlNodeInfo;
        }

        #endregion
    }

	/// <summary>
	/// Read-only user and session data. Unlike the other classes here it has no ToString override,
	/// and its parse is internal.
	/// </summary>
	public class CUserInformationXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
		#region Constants and Fields

        internal const string NODE_NAME = "FDTUserInformation";

        #endregion

		#region Public Properties

		public bool isAdministrator { get; private set; }

        public bool isOemService { get; private set; }

		public String loginLocation { get; private set; }

		public String loginTime { get; private set; }

		public String projectName { get; private set; }

		public String sessionDescription { get; private set; }

		public String userName { get; private set; }

		public EUdoFdtUserLevels userLevel { get; private set; }

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Observer stays the level until parse reads one.
		/// </summary>
		public CUserInformationXmlNodeInfo(IUdoFdtXmlController a_xmlController)
			: base(a_xmlController)
        {
			userLevel = EUdoFdtUserLevels.Observer;
        }

		#endregion

		#region Methods and Operators

		/// <summary>
		/// Reads each attribute of the validated node into its property. Booleans and strings go
		/// through CXmlNodeConverter, and the user level is parsed from its string name.
		/// </summary>
		internal static CUserInformationXmlNodeInfo parse(XmlNode a_node, IUdoFdtXmlController a_xmlController)
        {
            validateXmlNode(a_node, NODE_NAME);

			var userInformationXmlNodeInfo = new CUserInformationXmlNodeInfo(a_xmlController);

			userInformationXmlNodeInfo.isAdministrator     = CXmlNodeConverter.toBoolean(a_node, "administrator" );
            userInformationXmlNodeInfo.isOemService        = CXmlNodeConverter.toBoolean(a_node, "oemService" );
			userInformationXmlNodeInfo.loginLocation       = CXmlNodeConverter.toString( a_node, "loginLocation" );
			userInformationXmlNodeInfo.loginTime           = CXmlNodeConverter.toString( a_node, "loginTime" );
			userInformationXmlNodeInfo.projectName         = CXmlNodeConverter.toString( a_node, "projectName" );
			userInformationXmlNodeInfo.sessionDescription  = CXmlNodeConverter.toString( a_node, "sessionDescription" );
			userInformationXmlNodeInfo.userName            = CXmlNodeConverter.toString( a_node, "userName" );
			// Enum.Parse ignores case, so "observer" gives Observer. A numeric string is accepted
			// as that number even if no member has it. Any other unmatched value throws
			// ArgumentException and null throws ArgumentNullException, ending parse.
			userInformationXmlNodeInfo.userLevel           = (EUdoFdtUserLevels) Enum.Parse( typeof(EUdoFdtUserLevels), CXmlNodeConverter.toString( a_node, "userLevel" ), true );

			return userInformationXmlNodeInfo;
		}    

        #endregion
    }

    /// <summary>
    /// Master-slave bus fragment; both values are also published to CStaticObjectsDictionary.
    /// </summary>
    public class CMasterSlaveBusXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        #region Constants and Fields

        internal const string NODE_NAME = "MasterSlaveBus";

        private int m_nBusAddress;

        private String m_strBusMasterConfigurationPart;

        #endregion

        #region Public Properties

        public int busAddress
        {
            get { return m_nBusAddress; }
            private set
            {
                m_nBusAddress = value;
                // Published under the key "BusAddress", the key the Profibus DTM and SCM2 read. Anything reading the dictionary must
                // use the same spelling.
                CStaticObjectsDictionary.setObject(xmlController.commObjectsDicGuid,
                                                   "BusAddress",
                                                   m_nBusAddress);
            }
        }

        public String busMasterConfigurationPart
        {
            get { return m_strBusMasterConfigurationPart; }
            private set
            {
                m_strBusMasterConfigurationPart = value;
                // Stored under the key "BMCP", next to "BusAddress"; both keys are written each
                // time the constructor or parse assigns the properties.
                CStaticObjectsDictionary.setObject(xmlController.commObjectsDicGuid,
                                                   "BMCP",
                                                   m_strBusMasterConfigurationPart);
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Leaves the address at 0 and the configuration part null, without any dictionary call,
        /// until parse assigns them.
        /// </summary>
        private CMasterSlaveBusXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController)
        {
        }

        public CMasterSlaveBusXmlNodeInfo(IUdoFdtXmlController a_xmlController,
                                          int                  a_nBusAddress,
                                          String               a_strBMCP)
            : base(a_xmlController)
        {
            busAddress                  = a_nBusAddress;
            busMasterConfigurationPart = a_strBMCP;
        }

        #endregion

        #region Methods and Operators

        public override bool Equals(object a_obj)
        {
            if (a_obj is CMasterSlaveBusXmlNodeInfo)
            {
                var other = (CMasterSlaveBusXmlNodeInfo) a_obj;

                // Both the address and the configuration string must match; string == treats two
                // nulls as equal.
                if (busAddress == other.busAddress &&
                    busMasterConfigurationPart == other.busMasterConfigurationPart)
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
            String xmlTemplatePath = xmlController.xmlTemplatePath;
            String strTemplate = loadXmlTemplate("DtmMasterSlaveBus.tpl", xmlTemplatePath);

            // For example, address 2 puts "2" in place of $busaddress$; the configuration part
            // goes into $bmcp$ unchanged.
            strTemplate = strTemplate.Replace("$busaddress$", busAddress.ToString());
            strTemplate = strTemplate.Replace("$bmcp$", busMasterConfigurationPart);

            return strTemplate;
        }

        public static CMasterSlaveBusXmlNodeInfo parse(XmlNode a_node, IUdoFdtXmlController a_xmlController)
        {
            validateXmlNode(a_node, NODE_NAME);

            var masterSlaveBusXmlNodeInfo = new CMasterSlaveBusXmlNodeInfo(a_xmlController);

            // The address is assigned first, so the dictionary receives "BusAddress" before
            // "BMCP".
            masterSlaveBusXmlNodeInfo.busAddress                  = CXmlNodeConverter.toInt32(a_node, "busAddress");
            masterSlaveBusXmlNodeInfo.busMasterConfigurationPart = CXmlNodeConverter.toString( a_node, "busMasterConfigurationPart" );
            return masterSlaveBusXmlNodeInfo;
        }    

        #endregion
    }
}
