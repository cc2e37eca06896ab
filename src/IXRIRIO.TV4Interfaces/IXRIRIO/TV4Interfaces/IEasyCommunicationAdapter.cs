/*
 * Disposable communication adapter exposing device and connection objects, asynchronous reads and
 * writes whose results and errors arrive through events, blocking variants that go through the
 * message queue, abort calls and error text lookup.
 */
using System;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TV4Interfaces
{
	#region event handlers
	/// <summary>
	/// Delegate type for errorResultEvent, passing an IErrorEventArg instead of an EventArgs
	/// subclass.
	/// </summary>
	public delegate void ErrorEventHandler( object a_Sender, IErrorEventArg a_EventArgs );  // no sync versions
	#endregion
	public interface IEasyCommunicationAdapter : IDisposable
	{
		IClientDeviceCommunication		getClientDeviceCommunication();
		IClientConnection					getClientConnection();
		IRemoteClientConnection			getRemoteClientConnection();

		event ErrorEventHandler			errorResultEvent;
		event ReadResultEventHandler	readAsyncResultEvent;
		event WriteResultEventHandler	writeAsyncResultEvent;

		IInvokeObject						invokeObject { get; set; }	// schedueler's invoke object

		#region async calls 
		/// <summary>
		/// abortAll and abortAllAsync both cancel pending work; the async form posts to the GUI
		/// thread instead of acting at once.
		/// </summary>
		void abortAll();
		void abortAllAsync(); // abortAll() posts message to gui thread
		void readAsync( string a_strItem );
		string readSyncWithMessageQueue( string a_strItem );

		/// <summary>
		/// Writes come in string, double and Int32 overloads for both async and sync forms; the
		/// compiler picks one by the argument's static type, so an int literal selects Int32.
		/// </summary>
		void writeAsync( string a_strItem, string a_strValue );
		void writeAsync( string a_strItem, double a_fValue );
		void writeAsync( string a_strItem, Int32 a_nValue );

		// convenience functions to compensate missing sync read/write functions
		bool writeSyncWithMessageQueue( string a_strItem, string a_strValue);
		bool writeSyncWithMessageQueue( string a_strItem, Int32 a_nValue);
		bool writeSyncWithMessageQueue( string a_strItem, double a_fValue);
		bool isDeviceConnectedWithMessageQueue();
		#endregion
		#region sync variables
		Int32  readCommandDistance { get; set; }
		#endregion

		string getParameterErrorEnumText( RWParameterErrorEnum a_parameterErrorEnum);
		string getParameterErrorText(CReadWriteParameter a_readWriteParameter);
	}
}
