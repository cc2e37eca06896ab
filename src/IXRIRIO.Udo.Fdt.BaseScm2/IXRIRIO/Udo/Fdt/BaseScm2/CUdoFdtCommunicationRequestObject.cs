/*
 * Records one CommDTM request: its XML, invoke id and send time, plus the response and round-trip
 * time once setResponseXml is called. responseXml stays null until then, which callers treat as no
 * answer yet.
 */
using System;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.BaseScm2 {
	
	public class CUdoFdtCommunicationRequestObject {
		public int durationInMs { get; private set; }
		public string invokeId { get; private set; }
		private DateTime m_requestDateTime;
		public string requestXml { get; private set; }
		public string responseXml { get; private set; }
		
		internal CUdoFdtCommunicationRequestObject(string a_strRequestXml)
			: this(a_strRequestXml, CFdtGuidTool.createNewGuidAsString()) {
		}
		
		internal CUdoFdtCommunicationRequestObject(string a_strRequestXml, string a_strInvokeId) {
			m_requestDateTime = DateTime.Now;
			requestXml = a_strRequestXml;
			invokeId = a_strInvokeId;
		}
		
		internal void setResponseXml(string a_strResponseXml) {
			responseXml = a_strResponseXml;
			// Wall-clock time since construction; a reply set 350 ms after the request gives 350.
			durationInMs = (int)(DateTime.Now - m_requestDateTime).TotalMilliseconds;
		}
	} //end class
} //end namespace
