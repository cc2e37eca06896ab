// Stand-in for a PROFIBUS DPV1 or FOUNDATION fieldbus H1 communication DTM together with the device behind it:
// IFdtCommunication. It takes the FDT connect/transaction/disconnect requests of its bus (in the form of the request
// templates the UDO SCMs ship) and answers them from the device's values held in memory, addressed by "slot,index"
// (PROFIBUS) or by object index (FF, after SM identify and FMS initiate of a VCR), on the caller's
// IFdtCommunicationEvents from another thread, as a frame does.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using Jigfdt.Fdt100;

namespace FdtFrame
{
    public class CFieldbusCommunicationDtm : IFdtCommunication
    {
        /// <summary>FDT bus categories of PROFIBUS DPV1 and FOUNDATION fieldbus.</summary>
        public const string PROFIBUS_DPV1_BUS_CATEGORY = "036D1499-387B-11D4-86E1-00E0987270B9";
        public const string FOUNDATION_FIELDBUS_BUS_CATEGORY = "036D1691-387B-11D4-86E1-00E0987270B9";
        private const string PROFIBUS_NAMESPACES = "xmlns=\"x-schema:FDTProfibusDPV1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"";
        private const string FF_NAMESPACES = "xmlns=\"x-schema:FdtFFH1CommunicationSchema.xml\" xmlns:fms=\"x-schema:FdtFFH1CommunicationSchema.xml\" " +
                                             "xmlns:fftypes=\"x-schema:FdtFFH1CommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"";

        private readonly bool m_bFoundationFieldbus;
        private readonly string m_strDeviceTag;
        private readonly Dictionary<string, byte[]> m_values = new Dictionary<string, byte[]>();
        private IFdtCommunicationEvents m_sink;
        private string m_strCommunicationReference;
        private string m_strVcrReference;

        /// <param name="a_strDeviceTag">the FF device's PD tag (SM identify answers it, FMS initiate must name it)</param>
        public CFieldbusCommunicationDtm(bool a_bFoundationFieldbus, string a_strDeviceTag = "FF-DEVICE")
        {
            m_bFoundationFieldbus = a_bFoundationFieldbus;
            m_strDeviceTag = a_strDeviceTag;
        }

        /// <summary>The device's value at an address ("slot,index" or "index").</summary>
        public byte[] this[string a_strAddress]
        {
            get { lock (m_values) return m_values.TryGetValue(a_strAddress, out byte[] value) ? value : null; }
            set { lock (m_values) m_values[a_strAddress] = value; }
        }

        public string GetSupportedProtocols()
        {
            return "<FDT xmlns=\"x-schema:DTMProtocolsSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"><fdt:BusCategories><fdt:BusCategory busCategory=\"" +
                   (m_bFoundationFieldbus ? FOUNDATION_FIELDBUS_BUS_CATEGORY + "\" busCategoryName=\"FF H1" : PROFIBUS_DPV1_BUS_CATEGORY + "\" busCategoryName=\"PROFIBUS DPV1") +
                   "\"/></fdt:BusCategories></FDT>";
        }

        public bool ConnectRequest(IFdtCommunicationEvents a_sink, string a_strInvokeId, string a_strProtocolId, string a_strRequest)
        {
            XmlElement request = element(a_strRequest);
            if (!string.Equals(a_strProtocolId, m_bFoundationFieldbus ? FOUNDATION_FIELDBUS_BUS_CATEGORY : PROFIBUS_DPV1_BUS_CATEGORY, StringComparison.OrdinalIgnoreCase)
                || request.LocalName != "ConnectRequest")
                return false;
            m_sink = a_sink;
            m_strCommunicationReference = Guid.NewGuid().ToString();
            m_strVcrReference = null;
            answer(() => a_sink.OnConnectResponse(a_strInvokeId, m_bFoundationFieldbus
                ? response("<ConnectResponse fftypes:communicationReference=\"" + m_strCommunicationReference + "\"/>")
                : response("<ConnectResponse communicationReference=\"" + m_strCommunicationReference + "\" api=\"" + request.GetAttribute("api") +
                           "\" busAddress=\"" + request.GetAttribute("busAddress") + "\"/>")));
            return true;
        }

        public bool DisconnectRequest(string a_strInvokeId, string a_strRequest)
        {
            XmlElement request = element(a_strRequest);
            IFdtCommunicationEvents sink = m_sink;
            if (sink == null || request.LocalName != "DisconnectRequest" || reference(request) != m_strCommunicationReference)
                return false;
            m_sink = null;
            answer(() => sink.OnDisconnectResponse(a_strInvokeId, m_bFoundationFieldbus
                ? response("<DisconnectResponse fftypes:communicationReference=\"" + reference(request) + "\"/>")
                : response("<DisconnectResponse communicationReference=\"" + reference(request) + "\" api=\"" + request.GetAttribute("api") +
                           "\" busAddress=\"" + request.GetAttribute("busAddress") + "\"/>")));
            return true;
        }

        public bool TransactionRequest(string a_strInvokeId, string a_strRequest)
        {
            XmlElement request = element(a_strRequest);
            IFdtCommunicationEvents sink = m_sink;
            if (sink == null)
                return false;
            string strReference = reference(request);
            string strAnswer = m_bFoundationFieldbus ? foundationFieldbusAnswer(request, strReference) : profibusAnswer(request, strReference);
            if (strAnswer == null)
                return false;
            answer(() => sink.OnTransactionResponse(a_strInvokeId, strAnswer));
            return true;
        }

        private string profibusAnswer(XmlElement a_request, string a_strReference)
        {
            if (a_strReference != m_strCommunicationReference)
                return null;
            string strAddress = a_request.GetAttribute("slot") + "," + a_request.GetAttribute("index");
            string strAttributes = " communicationReference=\"" + a_strReference + "\" slot=\"" + a_request.GetAttribute("slot") + "\" index=\"" + a_request.GetAttribute("index") + "\"";
            switch (a_request.LocalName)
            {
                case "ReadRequest":
                    byte[] value = this[strAddress];
                    return value == null ? error("No object at slot/index " + strAddress)
                                         : response("<ReadResponse" + strAttributes + "><fdt:CommunicationData byteArray=\"" + CHartCommunicationDtm.bytesToHex(value) + "\"/></ReadResponse>");
                case "WriteRequest":
                    this[strAddress] = data(a_request);
                    return response("<WriteResponse" + strAttributes + "/>");
                default:
                    return null;
            }
        }

        private string foundationFieldbusAnswer(XmlElement a_request, string a_strReference)
        {
            switch (a_request.LocalName)
            {
                case "SmIdentifyRequest":
                    return a_strReference != m_strCommunicationReference ? null
                        : response("<SmIdentifyResponse fftypes:communicationReference=\"" + a_strReference + "\"><SmIdentifyResponseEntry fdt:tag=\"" + m_strDeviceTag +
                                   "\" fftypes:devID=\"" + m_strDeviceTag + "-ID\"/></SmIdentifyResponse>");
                case "FmsInitiateRequest":
                    if (a_strReference != m_strCommunicationReference)
                        return null;
                    if (a_request.GetAttribute("fdt:tag") != m_strDeviceTag)
                        return error("No device with the tag " + a_request.GetAttribute("fdt:tag"));
                    m_strVcrReference = Guid.NewGuid().ToString();
                    return response("<fms:FmsInitiateResponse fftypes:communicationReference=\"" + m_strVcrReference + "\" profileNumberCalled=\"0\" fftypes:versionOd=\"1\"/>");
                case "FmsReadRequest":
                case "FmsWriteRequest":
                    if (m_strVcrReference == null || a_strReference != m_strVcrReference)
                        return null;
                    string strIndex = a_request.GetAttribute("index");
                    if (a_request.LocalName == "FmsWriteRequest")
                    {
                        this[strIndex] = data(a_request);
                        return response("<fms:FmsStandardResponse fftypes:communicationReference=\"" + a_strReference + "\" responseType=\"FmsWrite\"/>");
                    }
                    byte[] value = this[strIndex];
                    return value == null ? error("No object at index " + strIndex)
                        : response("<fms:FmsReadResponse fftypes:communicationReference=\"" + a_strReference + "\"><fdt:CommunicationData byteArray=\"" + CHartCommunicationDtm.bytesToHex(value) + "\"/></fms:FmsReadResponse>");
                default:
                    return null;
            }
        }

        private string response(string a_strContent)
        {
            return "<FDT " + (m_bFoundationFieldbus ? FF_NAMESPACES : PROFIBUS_NAMESPACES) + ">" + a_strContent + "</FDT>";
        }

        private string error(string a_strText)
        {
            return response("<fdt:CommunicationError communicationError=\"" + a_strText + "\"/>");
        }

        private string reference(XmlElement a_request)
        {
            return a_request.GetAttribute(m_bFoundationFieldbus ? "fftypes:communicationReference" : "communicationReference");
        }

        private static void answer(Action a_action)
        {
            ThreadPool.QueueUserWorkItem(_ => a_action());
        }

        /// <summary>The request element (the one child of the FDT root).</summary>
        private static XmlElement element(string a_strXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(a_strXml);
            return (XmlElement)doc.DocumentElement.FirstChild;
        }

        private static byte[] data(XmlElement a_request)
        {
            return CHartCommunicationDtm.hexToBytes(((XmlElement)a_request.GetElementsByTagName("fdt:CommunicationData")[0]).GetAttribute("byteArray"));
        }
    }
}
