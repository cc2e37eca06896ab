using System;
using System.Collections.Generic;

namespace IXRIRIO.FLoad2BaseLib
{
	/// <summary>
	/// Interface for all classes that offer the functionality to change the DeviceManager communication
	/// </summary>
	public interface ICommunicationManager
	{
		/// <summary>
		/// The overload with a list passes custom communication parameters, keyed by name.
		/// </summary>
		void changeCommunication(String a_strConnection);
		void changeCommunication(String a_strConnection, SortedList<String, String> a_customCommParamsList);
		String currentConnection { get; }
		object getAdditionalValue(String a_strKey);
		String getCommunicationParameterValue(String a_strCommParamKey);
		IList<String> getPossibleConnections();
		String initialConnection { get; set; }
		bool isCommunicationValid { get; }
		/// <summary>
		/// Number of retries allowed after a communication error.
		/// </summary>
		int maxErrorRetries { get; set; }
		void setAdditionalValue(String a_strKey, object a_value);
	}
}
