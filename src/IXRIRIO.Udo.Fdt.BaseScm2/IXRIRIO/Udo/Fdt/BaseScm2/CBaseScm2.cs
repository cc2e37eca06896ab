/*
 * Carries the outcome of a CommDTM response and provides localized strings for the communicator's
 * messages. The struct pairs the communication reference returned by the CommDTM with an optional
 * error text. The static helper forwards every lookup to one language resource manager.
 */
using System;
using Jigfdt.Fdt100;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.Common.Collections;
using IXRIRIO.Communication.Modules;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.DeviceIntegration;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.GenericSCM2;

namespace IXRIRIO.Udo.Fdt.BaseScm2 {
	public struct TUdoCommunicatorResponseData {
		public string commDtmErrorMessage { get; private set; }
		public string communicationReference { get; private set; }
		
		/// <summary>
		/// A null error message marks a successful response; callers test it with
		/// string.IsNullOrEmpty.
		/// </summary>
		public TUdoCommunicatorResponseData(string a_strCommunicationReference)
			: this(a_strCommunicationReference, null) {
		}
		
		public TUdoCommunicatorResponseData(string a_strCommunicationReference, string a_strCommDtmErrorMessage) : this() {
			communicationReference = a_strCommunicationReference;
			commDtmErrorMessage = a_strCommDtmErrorMessage;
		}
	} //end struct

	internal static class CUdoBaseScm2LanguageManager {
		
		/// <summary>
		/// Created once, on first use of the class, and shared by every getString and
		/// translateObject call.
		/// </summary>
		private static BaseResourceManager.CBaseLanguageResourceManager m_languageMan = Common.Languages.LanguageManager.GetLanguageResourceManager("UdoBaseScmLanguages.xml");

		
		public static string getString(string a_strKey) {
			return m_languageMan.getString(a_strKey);
		}
		
		public static void translateObject(Object a_object) {
			m_languageMan.translateObject(a_object);
		}
		
	} //end static class
}
