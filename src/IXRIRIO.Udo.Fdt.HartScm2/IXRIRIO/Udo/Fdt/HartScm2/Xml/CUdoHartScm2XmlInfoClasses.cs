/*
 * Turns HART connect, disconnect and transaction messages into FDT XML and back. Request classes
 * load a named template from the template path and swap $name$ placeholders for their values by
 * plain text replacement. Response classes load the reply under the "FDT" root, checking it
 * against the HART communication schema when the controller enables validation. They then read
 * only the root's child elements whose names they know, so unknown elements are skipped and a
 * repeated element overwrites the earlier value. Properties that no element sets keep their
 * defaults: null for text and data, and 0 or -1 for numbers.
 */
#region Using directives

using System.Xml;

using IXRIRIO.Common;
using IXRIRIO.LittleTools;
using IXRIRIO.DeviceIntegration;

using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

#endregion

namespace IXRIRIO.Udo.Fdt.HartScm2.Xml
{
	/// <summary>
	/// Request to connect to the device.
	/// </summary>
	public class CHartConnectRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		public string FdtTag { get; private set; }
		public int shortAddress { get; private set; }

		public CHartConnectRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController)
			: base(a_xmlController)
		{
			// Both values come from the shared object dictionary keyed by the controller's
			// commObjectsDicGuid, with defaults of "-/-" and 0. A stored SlaveAddress that is not
			// a boxed int makes the cast throw InvalidCastException.
			FdtTag = (string) CStaticObjectsDictionary.getObject(a_xmlController.commObjectsDicGuid,
																	"DeviceTag", "-/-");
			shortAddress = (int)CStaticObjectsDictionary.getObject(a_xmlController.commObjectsDicGuid,
																	"SlaveAddress",
																	0);
		}

		/// <summary>
		/// Returns the XML representation of this object i.e. the XML that is passed down to the device.
		/// </summary>
		public override string ToString()
		{
			// Replace changes every occurrence of each placeholder in the template, and the short
			// address is written in decimal.
			return loadXmlTemplate("DtmHartConnectRequest.tpl",
								   base.xmlController.xmlTemplatePath).Replace("$fdttag$", this.FdtTag)
																  .Replace("$shortaddress$",
																		   this.shortAddress.ToString());
		}
	}

	/// <summary>
	/// Response.
	/// </summary>
	public class CHartConnectResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		public string communicationError { get; private set; }
		public string communicationReference { get; private set; }
		public string fdtTag { get; private set; }
		public int preambleCount { get; private set; }
		public int primaryMaster { get; private set; }
		public int shortAddress { get; private set; }

		internal CHartConnectResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController)
			: base(a_xmlController) { }

		public static CHartConnectResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
		{
			XmlNode m_rootNode = loadXmlNode("FDT", a_strXmlContent,
											 new[] { "", "FDTHARTCommunicationSchema.xml" },
											 a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

			CHartConnectResponseXmlNodeInfo m_response = new CHartConnectResponseXmlNodeInfo(a_xmlController);

			foreach (XmlNode m_node in m_rootNode.ChildNodes)
			{
				switch (m_node.Name)
				{
					case "fdt:CommunicationError":
						m_response.communicationError = CXmlNodeConverter.toString(m_node, "communicationError");
						break;
					case "ConnectResponse":
						m_response.preambleCount = CXmlNodeConverter.toInt32(m_node, "preambleCount");
						m_response.primaryMaster = CXmlNodeConverter.toInt32(m_node, "primaryMaster");
						// Only the children of the first child element are searched for the short
						// address, and the name is matched case-insensitively; shortAddress stays
						// 0 if none is found.
						foreach (XmlNode m_subnode in m_node.ChildNodes[0])
						{
							if (m_subnode.Name.ToLowerInvariant() == "shortaddress")
							{
								m_response.shortAddress = CXmlNodeConverter.toInt32(m_subnode, "shortAddress");
							}
						}
						m_response.communicationReference = CXmlNodeConverter.toString(m_node,
																			  "communicationReference");
						// The tag is read with its "fdt:" prefix, as the name appears in the
						// reply.
						m_response.fdtTag = CXmlNodeConverter.toString(m_node, "fdt:tag");
						break;
				}
			}
			return m_response;
		}
	}

	/// <summary>
	/// Disconnect request.
	/// </summary>
	public class CHartDisconnectRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		public string communicationReference { get; private set; }

		public CHartDisconnectRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController, string a_strCommRef)
			: base(a_xmlController)
		{
			this.communicationReference = a_strCommRef;
		}

		/// <summary>
		/// Returns the XML representation of this object i.e. the XML that is passed down to the device.
		/// </summary>
		public override string ToString()
		{
			// A null reference makes Replace remove the placeholder, because String.Replace treats
			// a null new value as an empty string.
			return loadXmlTemplate("DtmHartDisconnectRequest.tpl",
								   base.xmlController.xmlTemplatePath).Replace("$communicationreference$", communicationReference);
		}
	}

	/// <summary>
	/// Disconnect response.
	/// </summary>
	public class CHartDisconnectResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		public string communicationError { get; private set; }
		public string communicationReference { get; private set; }

		internal CHartDisconnectResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController)
			: base(a_xmlController) { }

		public static CHartDisconnectResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
		{
			// Only DisconnectResponse and CommunicationError elements are read; the reference
			// stays null if the reply has neither.
			XmlNode m_rootNode = loadXmlNode("FDT", a_strXmlContent, new[] { "FDTHARTCommunicationSchema.xml" },
											 a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

			CHartDisconnectResponseXmlNodeInfo m_response = new CHartDisconnectResponseXmlNodeInfo(a_xmlController);

			foreach (XmlNode m_node in m_rootNode.ChildNodes)
			{
				switch (m_node.Name)
				{
					case "fdt:CommunicationError":
						m_response.communicationError = CXmlNodeConverter.toString(m_node, "communicationError");
						break;
					case "DisconnectResponse":
						m_response.communicationReference = CXmlNodeConverter.toString(m_node,
																			  "communicationReference");
						break;
				}
			}

			return m_response;
		}
	}

	/// <summary>
	/// Read or write transaction request.
	/// </summary>
	public class CHartTransactionRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		public string data { get; private set; }
		public string communicationReference { get; private set; }
		public byte commandNumber { get; private set; }

		public CHartTransactionRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController,
											string a_strCommData,
											string a_strCommRef,
											byte a_nCommandNumber)
			: base(a_xmlController)
		{
			data = a_strCommData;
			communicationReference = a_strCommRef;
			commandNumber = a_nCommandNumber;
		}

		/// <summary>
		/// Returns the XML representation of this object i.e. the XML that is passed down to the device.
		/// </summary>
		public string ToString(string a_strXmlTemplatePath)
		{
			string m_strCommData = string.Empty;
			// With null or empty data, the communication data placeholder becomes an empty string,
			// so the sent XML has no data section.
			if (!string.IsNullOrEmpty(data))
			{
				m_strCommData = loadXmlTemplate("DtmHartTransactionRequestCommunicationData.tpl",
												a_strXmlTemplatePath);
				m_strCommData = m_strCommData.Replace("$bytearray$", data);
			}
			// commandNumber is written in decimal, so command 0x2A appears as "42".
			return loadXmlTemplate("DtmHartTransactionRequest.tpl", a_strXmlTemplatePath).Replace(
					"$commandnumber$",
					commandNumber.ToString()).Replace(
					"$communicationreference$", communicationReference).Replace(
						"$communicationdata$", m_strCommData);
		}
	}

	public class CHartTransactionResponseXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		public string communicationError { get; private set; }
		public byte[] communicationData { get; private set; }
		public string communicationReference { get; private set; }
		/// <summary>
		/// -1 marks a value that the reply did not contain; the SCM2 class copies commandResponse
		/// only when it is above -1.
		/// </summary>
		public int commandNumber { get; private set; } = -1;
		public int commandResponse { get; private set; } = -1;
		public int commandStatus { get; private set; } = -1;
		public int deviceStatus { get; private set; } = -1;

		public CHartTransactionResponseXmlNodeInfo(IUdoFdtXmlController a_xmlController)
			: base(a_xmlController) { }

		public static CHartTransactionResponseXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController)
		{
			XmlNode m_rootNode = loadXmlNode("FDT", a_strXmlContent, new[] { "FDTHARTCommunicationSchema.xml" },
											 a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

			CHartTransactionResponseXmlNodeInfo m_response = new CHartTransactionResponseXmlNodeInfo(a_xmlController);

			foreach (XmlNode m_node in m_rootNode.ChildNodes)
			{
				switch (m_node.Name)
				{
					case "fdt:CommunicationError":
						m_response.communicationError = CXmlNodeConverter.toString(m_node, "communicationError");
						break;
					case "DataExchangeResponse":
						m_response.commandNumber = CXmlNodeConverter.toInt32(m_node, "commandNumber");
						m_response.communicationReference = CXmlNodeConverter.toString(m_node,
																				 "communicationReference");
						foreach (XmlNode m_subnode in m_node.ChildNodes)
						{
							switch (m_subnode.Name)
							{
								case "fdt:CommunicationData":
									// communicationData stays null when the reply has no
									// fdt:CommunicationData element, so callers that index it need
									// a reply that carries data.
									m_response.communicationData = CHexEncoding.getBytes(CXmlNodeConverter.toString(m_subnode,
																						   "byteArray"));
									break;
								case "Status":
									m_response.deviceStatus = CXmlNodeConverter.toInt32(m_subnode,
																		 "deviceStatus");
									// Only the first child of Status is examined, and both names
									// are tested against that same child, so at most one of
									// commandResponse and commandStatus is set per reply.
									if (m_subnode.ChildNodes[0].Name == "CommandResponse")
									{
										m_response.commandResponse = CXmlNodeConverter.toInt32(m_subnode.ChildNodes[0], "value");
									}
									if (m_subnode.ChildNodes[0].Name == "CommunicationStatus")
									{
										m_response.commandStatus = CXmlNodeConverter.toInt32(m_subnode.ChildNodes[0],
																		 "value");
									}
									break;
							}
						}
						break;
				}
			}
			return m_response;
		}
	}
}
