/*
 * Declares the operations a protocol adapter offers over items named by strings. These cover
 * grouping item names and reading or writing single items or whole groups, synchronously,
 * asynchronously or cyclically. They also cover connecting to a device and to a server, either
 * directly or through a name service, plus parameters, errors, monitor functions, notifications
 * and additional services. Data travels as strings, and per-item outcomes come back as result
 * bytes through out parameters. Asynchronous work is split into a starting call and a later call
 * that collects results or state.
 */
using System;
using IXRIRIO;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.BaseInterfaces
{
    using IXRIRIO.BaseInterfacesAndTypes;

	public interface IfProtocolAdapter
	{
		/*
		 * Gruppenmanagement
		 */
		void	addItemListToGroup			           (string a_strGroupName,string[] a_strItems);
		/// <summary>
		/// Reports its count through the out parameter a_nCount rather than through a return value.
		/// </summary>
		void	removeItemListFromGroup		           (string a_strGroupName,string[] a_strItems,out int a_nCount);		
		void	clearAllGroups				           ();
		void	clearGroup					           (string a_strGroupName);
		int		getGroupCount				           (string a_strGroupName);
		void	getGroupMembers				           (string a_strGroupName,out string[] a_strMembers);
		bool	isItemMemberOfGroup			           (string a_strGroupName,string a_strItem);

		/*
		 * Zugriff auf einzelne Items
		 */
		void	readItem					           (string a_strItem,out string a_strData,out byte a_pResult);
		/// <summary>
		/// Works like readItem but also yields an int timestamp through a_pTimeStamp next to the
		/// data and result byte.
		/// </summary>
		void	readItemWithTime			           (string a_strItem,out string a_strData,out int a_pTimeStamp,out byte a_pResult);
		void	readAsyncPrepare			           (string a_strItem);
		void	readCyclicRegister			           (string a_strItem);
		void	readCyclicUnregister		           (string a_strItem);
		void	writeSync					           (string a_strItem,string a_strData,out byte a_pResult);
		/// <summary>
		/// Returns no outcome itself; the result byte for the same item name is fetched afterwards
		/// with writeAsyncResult.
		/// </summary>
		void	writeAsync					           (string a_strItem,string a_strData);
		void	writeAsyncResult			           (string a_strItem,out byte a_pResult);

		/*
		 * Gruppenzugriff
		 */
		void	readGroup					           (string a_strGroupName,out string[] a_strData,out byte[] a_nResults);
		/// <summary>
		/// Unlike readGroup, the changed variants also return an item name array next to the data
		/// and result arrays.
		/// </summary>
		void	readGroupCyclicChanged		           (string a_strGroupName,out string[] a_strItems,out string[] a_strData,out byte[] a_nResults);
		void	readGroupWithTime			           (string a_strGroupName,out string[] a_strData,out int[] a_nTimeStamps,out byte[] a_nResults);
		void	readGroupCyclicChangedWithTime         (string a_strGroupName,out string[] a_strItems,out string[] a_strData,out int[] a_nTimeStamps,out byte[] a_nResults);
		void	readGroupItem				           (string a_strGroupName,string a_strItem,out string a_strData,out byte a_pResult);
		void	readGroupItemWithTime		           (string a_strGroupName,string a_strItem,out string a_strData,out int a_pTimeStamp,out byte a_pResult);
		void	readGroupAsyncPrepare		           (string a_strGroupName);
		void	readGroupCyclicRegister		           (string a_strGroupName);
		void	readGroupCyclicUnregister	           (string a_strGroupName);
		void	readCyclicUnregisterAll		           ();
		void	writeGroupSync				           (string a_strGroupName,string[] a_strData,out byte[] a_nResults);
		/// <summary>
		/// Pairs with writeGroupAsyncResults, which yields per-item result bytes, and
		/// getAsyncGroupState, which yields a state byte and a progress byte for the named group.
		/// </summary>
		void	writeGroupAsync				           (string a_strGroupName,string[] a_strData);
		void	writeGroupAsyncResults		           (string a_strGroupName,out byte[] a_nResults);
		void	getAsyncGroupState			           (string a_strGroupName,out byte a_pState,out byte a_pProgress);

		/*
		 * Kommunikationsfunktionen
		 */
		void	connectToDevice				           ();
		void	disconnectFromDevice 		           ();
		bool	isDeviceConnected			           ();
		/// <summary>
		/// Takes no address or port itself; setServerAddress and setServerPort hold those values,
		/// separate from the device connection.
		/// </summary>
		void	connectToServer				           (int a_nTimeout,byte a_bReconnect,byte a_nProtocol);
		/// <summary>
		/// Takes the name server address, port, credentials and requested device name instead of a
		/// direct address, with the same timeout, reconnect and protocol arguments as
		/// connectToServer.
		/// </summary>
		void	connectToServerThroughNameService      (string a_strNameServerAddr,int a_nNameServerPort,string a_strUserName,string a_strPassword,string a_strReqDeviceName,int a_nTimeout,byte a_bReconnect,byte a_nProtocol);
		void	disconnectFromServer		           ();
		int		getProtocol					           ();
		string	getServerAddress			           ();
		void	setServerAddress			           (string a_strAddr);
		int		getServerPort				           ();
		void	setServerPort				           (int a_nPort);
		string	getConnection				           ();
		void	setConnection				           (string a_strConnection);
		bool	isServerConnected			           ();
		int		getUserCount				           ();
		string[] getUsers					           ();

		/*
		 * Parameter
		 */
		void	setTargetCoClass			           (string a_strCLSID);
		TServerProperties getServerProperties	       ();
		string[]getDeviceParams				           ();
		string[]getCommunicationParams		           ();
		void	setDeviceParams				           (string[] a_strParams);
		void	setCommunicationParams		           (string[] a_strParams);
		/// <summary>
		/// Unlike the other getters, returns the module name through an out parameter.
		/// </summary>
		void	getModuleName				           (out string a_strName);
		void	setLanguage					           (string a_strLanguage);

		/*
		 * Fehlerbehandlung
		 */
		string	getLastError				           ();
		string	getLastItemError			           (string a_strItem);

		/*
		 * Monitor
		 */
		int		getMonitorFunctionCount		           ();
		int[]	getMonitorFunctions			           ();
		/// <summary>
		/// Registering yields an int handle through a_nHandle; getMonitorFunction reads the same
		/// fields back by that handle, and unregisterMonitorFunction takes it again.
		/// </summary>
		void	registerMonitorFunction		           (string a_strFunctionName,string a_strFunction,string a_strErrorMessage,string[] a_strItems,int a_nFlags,out int a_nHandle);
		void	getMonitorFunction			           (int a_nHandle,out string a_strFunctionName,out string a_strFunction,out string a_strErrorMessage,out string[] a_strItems,out int a_nFlags);
		void	unregisterMonitorFunction	           (int a_nHandle);
		string[]getNotificationMethod		           ();
		void	setNotificationMethod		           (string[] a_strParams);
		void	testNotification			           ();

		/*
		 * Sonstiges
		 */
		void	ping						           (int a_nBytesToSend,int a_nBytesToReceive);
		void	getDevicesFromNameService	           (string a_strNameServerAddr,int a_nNameServerPort,string a_strUserName,string a_strPassword,string[] a_strDevices,Array a_pLastUpdateTimes);
		void	getDeviceCountFromNameSericve          (string a_strNameServerAddr,int a_nNameServerPort,string a_strUserName,string a_strPassword,out int a_pCount);
		void	getDeviceServerAddressFromNameService  (string a_strNameServerAddr,int a_nNameServerPort,string a_strUserName,string a_strPassword,string a_strReqDeviceName,out string a_pDeviceAddr,out int a_nDeviceServerPort,out int a_pTimeLastUpdated);

		//Core-Services
		void	requestAdditionalService	           (string a_strCLSID,byte a_bBinaryService,string[] a_strLocalParams,string[] a_strRemoteParams,out int a_pHandle);
		void	releaseAdditonalService		           (int a_nHandle);
	}
}
