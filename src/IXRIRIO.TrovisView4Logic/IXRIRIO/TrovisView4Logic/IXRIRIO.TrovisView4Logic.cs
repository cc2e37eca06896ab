/*
 * Gives simple read and write access to a device through a background CEasyCommunicationThread,
 * which is started lazily on the first call that needs it. CEasyCommunicationAdapter forwards each
 * read or write to that thread together with the current error and result handlers, and hands out
 * the GUI's remote client connection under three interfaces. CEasyCommunicationCommand is the
 * abstract shape of a unit of work run against the GUI.
 * CEasyCommunicationRemoteClientConnectionWrapper forwards every connection member to a wrapped
 * connection and tells a CTV4CommunicationThread whenever the connection string, communication
 * parameters or type name are set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
{
   /// <summary>
   /// After Dispose, the connection and text getters throw ObjectDisposedException directly, and
   /// every thread-bound member throws it through startCommunicationThreadIfRequired.
   /// </summary>
   public class CEasyCommunicationAdapter : IEasyCommunicationAdapter, IDisposable
   {
      private ISdcBaseGUI m_SdcBaseGUI;
      private CEasyCommunicationThread m_Thread;
      private IInvokeObject m_invokeObject;
      /// <summary>
      /// Set to true inside the lock on m_Thread, so concurrent first calls start the thread once.
      /// </summary>
      private bool m_bIsStarted = false;
      /// <summary>
      /// Set only at the end of Dispose.
      /// </summary>
      private bool m_bIsDisposed = false;

      public CEasyCommunicationAdapter(ISdcBaseGUI a_SdcBaseGUI, string a_strLanguage, IInvokeObject a_defaultInvokeObject)
      {
         m_SdcBaseGUI = a_SdcBaseGUI;
         // The thread is created here but not started. The default invoke object goes to the
         // thread only and is not stored in m_invokeObject.
         m_Thread = new CEasyCommunicationThread(m_SdcBaseGUI, a_strLanguage, a_defaultInvokeObject);
      }

      private void startCommunicationThreadIfRequired()
      {
         if (m_bIsDisposed)
            throw new ObjectDisposedException(GetType().Name);

         // The started check sits inside the lock, so two threads making their first call together
         // cannot both start it.
         lock (m_Thread)
         {
            if (!m_bIsStarted)
            {
               m_Thread.startThread();
               m_bIsStarted = true;
            }
         }
      }

      /// <summary>
      /// All three getters return the same remoteClientConnection object, typed as different
      /// interfaces.
      /// </summary>
      public IClientDeviceCommunication getClientDeviceCommunication()
      {
         if (m_bIsDisposed)
            throw new ObjectDisposedException(GetType().Name);

         return m_SdcBaseGUI.remoteClientConnection;
      }

      public IRemoteClientConnection getRemoteClientConnection()
      {
         if (m_bIsDisposed)
            throw new ObjectDisposedException(GetType().Name);

         return m_SdcBaseGUI.remoteClientConnection;
      }

      public IClientConnection getClientConnection()
      {
         if (m_bIsDisposed)
            throw new ObjectDisposedException(GetType().Name);

         return m_SdcBaseGUI.remoteClientConnection;
      }

      /// <summary>
      /// Error texts come from the GUI without starting the communication thread.
      /// </summary>
      public string getParameterErrorEnumText(RWParameterErrorEnum a_parameterErrorEnum)
      {
         if (m_bIsDisposed)
            throw new ObjectDisposedException(GetType().Name);

         return m_SdcBaseGUI.getParameterErrorEnumText(a_parameterErrorEnum);
      }

      public string getParameterErrorText(CReadWriteParameter a_readWriteParameter)
      {
         if (m_bIsDisposed)
            throw new ObjectDisposedException(GetType().Name);

         return m_SdcBaseGUI.getParameterErrorText(a_readWriteParameter);
      }

      /// <summary>
      /// Handlers are read at each call and passed on as the delegate value of that moment, so
      /// subscribe before calling a read or write; handlers added later do not reach a call already
      /// made.
      /// </summary>
      public event ErrorEventHandler errorResultEvent;
      public event ReadResultEventHandler readAsyncResultEvent;
      public event WriteResultEventHandler writeAsyncResultEvent;

      /// <summary>
      /// The getter returns null until the setter has run, because the constructor's invoke object
      /// is not kept here.
      /// </summary>
      public IInvokeObject invokeObject
      {
         get
         {
            startCommunicationThreadIfRequired();
            return m_invokeObject;
         }
         set
         {
            startCommunicationThreadIfRequired();
            m_invokeObject = value;
            // The thread receives each new value; Dispose waits for the thread only when this
            // field is non-null.
            m_Thread.setInvokeObject(m_invokeObject);
         }
      }

      /// <summary>
      /// Both abort variants start the thread first if needed and then delegate; they differ only
      /// in which thread method they call.
      /// </summary>
      public void abortAll()
      {
         startCommunicationThreadIfRequired();
         m_Thread.abortAll();
      }

      public void abortAllAsync()
      {
         startCommunicationThreadIfRequired();
         m_Thread.abortAllAsync();
      }

      /// <summary>
      /// The error handler is refreshed on the thread before each request, then the item is handed
      /// over with the current readAsyncResultEvent.
      /// </summary>
      public void readAsync(string a_strItem)
      {
         startCommunicationThreadIfRequired();
         m_Thread.setErrorEventHandler(errorResultEvent);
         m_Thread.readItemAsync(a_strItem, readAsyncResultEvent);
      }

      /// <summary>
      /// Blocks until the thread's readItemSyncWithMessageQueue returns, and passes its string
      /// back.
      /// </summary>
      public string readSyncWithMessageQueue(string a_strItem)
      {
         startCommunicationThreadIfRequired();
         m_Thread.setErrorEventHandler(errorResultEvent);
         return m_Thread.readItemSyncWithMessageQueue(a_strItem);
      }

      public void writeAsync(string a_strItem, string a_strValue)
      {
         startCommunicationThreadIfRequired();
         m_Thread.setErrorEventHandler(errorResultEvent);
         m_Thread.writeItemAsync(a_strItem, a_strValue, writeAsyncResultEvent);
      }

      public void writeAsync(string a_strItem, double a_fValue)
      {
         // Invariant culture keeps the decimal point fixed, e.g. 1.5 becomes "1.5" on any system
         // locale rather than "1,5".
         writeAsync(a_strItem, a_fValue.ToString(CultureInfo.InvariantCulture));
      }

      public void writeAsync(string a_strItem, int a_nValue)
      {
         // Integer overloads format with the current culture via ToString().
         writeAsync(a_strItem, a_nValue.ToString());
      }

      /// <summary>
      /// Returns the thread's success result; the int and double overloads below format the value
      /// first, the double one with invariant culture.
      /// </summary>
      public bool writeSyncWithMessageQueue(string a_strItem, string a_strValue)
      {
         startCommunicationThreadIfRequired();
         m_Thread.setErrorEventHandler(errorResultEvent);
         return m_Thread.writeItemSyncWithMessageQueue(a_strItem, a_strValue);
      }
      public bool writeSyncWithMessageQueue(string a_strItem, int a_nValue)
      {
         return writeSyncWithMessageQueue(a_strItem, a_nValue.ToString());
      }

      public bool writeSyncWithMessageQueue(string a_strItem, double a_fValue)
      {
         return writeSyncWithMessageQueue(a_strItem, a_fValue.ToString(CultureInfo.InvariantCulture));
      }

      /// <summary>
      /// Goes through the thread rather than reading the connection's isDeviceConnected property
      /// directly.
      /// </summary>
      public bool isDeviceConnectedWithMessageQueue()
      {
         startCommunicationThreadIfRequired();
         return m_Thread.isDeviceConnected();
      }

      /// <summary>
      /// Both accessors start the thread before touching the value, so even reading it launches the
      /// thread.
      /// </summary>
      public int readCommandDistance
      {
         get
         {
            startCommunicationThreadIfRequired();
            return m_Thread.readCommandDistance;
         }
         set
         {
            startCommunicationThreadIfRequired();
            m_Thread.readCommandDistance = value;
         }
      }

      /// <summary>
      /// Stops the thread only if it was started, and waits for it to end only when an invoke
      /// object was set. The disposed flag comes last, so the checks in other members throw only
      /// after stopping has been requested.
      /// </summary>
      public void Dispose()
      {
         if (m_bIsStarted)
            m_Thread.stopThread();

         if (m_invokeObject != null)
            m_Thread.waitForTerminate(true);

         m_bIsDisposed = true;
      }
   }

   /// <summary>
   /// Derived commands run against an ISdcBaseGUI in executeCommand and supply their own result
   /// reporting and their own error text and item.
   /// </summary>
   internal abstract class CEasyCommunicationCommand
   {
      public abstract void executeCommand(ISdcBaseGUI a_sdcBaseGUI);

      public abstract string getErrorText();

      public abstract void reportResults();

      public abstract string getErrorItem();
   }

   /// <summary>
   /// just some methods, that need to monitor the connection....
   /// </summary>
   internal class CEasyCommunicationRemoteClientConnectionWrapper : IRemoteClientConnection
   {
      private IRemoteClientConnection m_remoteClientConnection;
      private CTV4CommunicationThread m_TV4CommunicationThread;

      /// <summary>
      /// Keeps the connection to forward to and the thread to notify on connection changes.
      /// </summary>
      public CEasyCommunicationRemoteClientConnectionWrapper(IRemoteClientConnection a_remoteClientConnection, CTV4CommunicationThread a_TV4CommunicationThread)
      {
         m_remoteClientConnection = a_remoteClientConnection;
         m_TV4CommunicationThread = a_TV4CommunicationThread;
      }

      #region IRemoteClientConnection Members

      /// <summary>
      /// Read-only members are plain pass-throughs with no notification.
      /// </summary>
      public int bytesPerSecondFromServer => m_remoteClientConnection.bytesPerSecondFromServer;

      public int bytesPerSecondToServer => m_remoteClientConnection.bytesPerSecondToServer;

      public bool isLocalConnection => m_remoteClientConnection.isLocalConnection;

      public TimeSpan pingTime => m_remoteClientConnection.pingTime;

      public bool isServerConnected => m_remoteClientConnection.isServerConnected;

      /// <summary>
      /// Handlers are registered directly on the wrapped connection, so adding or removing through
      /// either object affects the same list.
      /// </summary>
      public event RequestPasswordDelegate requestPasswordEvent
      {
         add { m_remoteClientConnection.requestPasswordEvent += value; }
         remove { m_remoteClientConnection.requestPasswordEvent -= value; }
      }

      #endregion

      #region IClientConnection Members

      public string connection
      {
         get
         {
            return m_remoteClientConnection.connection;
         }
         set
         {
            // The new connection is stored before the thread is told, so
            // onCommunicationConnectionChanged sees the new value.
            m_remoteClientConnection.connection = value;
            m_TV4CommunicationThread.onCommunicationConnectionChanged();
         }
      }

      public string connectionDisplayName => m_remoteClientConnection.connectionDisplayName;

      public string language
      {
         get
         {
            return m_remoteClientConnection.language;
         }
         set
         {
            // Language changes do not notify the thread, unlike the connection, the communication
            // parameters and the type name.
            m_remoteClientConnection.language = value;
         }
      }

      #endregion

      #region IClientDeviceCommunication Members

      public string scmTypeName => m_remoteClientConnection.scmTypeName;

      public string moduleName => m_remoteClientConnection.moduleName;

      public bool isDeviceConnected => m_remoteClientConnection.isDeviceConnected;

      /// <summary>
      /// Group, service and server calls forward unchanged without notifying the thread.
      /// </summary>
      public void abortAsyncGroupAction(string a_strGroupName)
      {
         m_remoteClientConnection.abortAsyncGroupAction(a_strGroupName);
      }

      public void clearAllGroups()
      {
         m_remoteClientConnection.clearAllGroups();
      }

      public void clearGroup(string a_strGroupName)
      {
         m_remoteClientConnection.clearGroup(a_strGroupName);
      }

      public void connectToDevice()
      {
         m_remoteClientConnection.connectToDevice();
      }

      public void connectToServer(object[] a_args)
      {
         m_remoteClientConnection.connectToServer(a_args);
      }

      public void disconnectFromDevice()
      {
         m_remoteClientConnection.disconnectFromDevice();
      }

      public void disconnectFromServer()
      {
         m_remoteClientConnection.disconnectFromServer();
      }

      public void getAsyncGroupState(string a_strGroupName, out RWParameterErrorEnum a_Error, out byte a_nProgress)
      {
         m_remoteClientConnection.getAsyncGroupState(a_strGroupName, out a_Error, out a_nProgress);
      }

      public string getCommunicationParameter(string a_strParameterName)
      {
         return m_remoteClientConnection.getCommunicationParameter(a_strParameterName);
      }

      public IList<string> getCommunicationParameterNames()
      {
         return m_remoteClientConnection.getCommunicationParameterNames();
      }

      public IList<CReadWriteParameter> getGroupMembers(string a_strGroupName)
      {
         return m_remoteClientConnection.getGroupMembers(a_strGroupName);
      }

      public IList<CConnectionInfo> getPossibleConnections()
      {
         return m_remoteClientConnection.getPossibleConnections();
      }

      public TServerProperties getServerProperties()
      {
         return m_remoteClientConnection.getServerProperties();
      }

      public void readGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
      {
         m_remoteClientConnection.readGroupAsync(a_strGroupName, a_Parameters);
      }

      public void readGroupCyclicRegister(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
      {
         m_remoteClientConnection.readGroupCyclicRegister(a_strGroupName, a_Parameters);
      }

      public void releaseAdditonalService(int a_nHandle)
      {
         m_remoteClientConnection.releaseAdditonalService(a_nHandle);
      }

      public int requestAdditionalService(string a_strName, string[] a_strLocalParams, string[] a_strRemoteParams)
      {
         return m_remoteClientConnection.requestAdditionalService(a_strName, a_strLocalParams, a_strRemoteParams);
      }

      public void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
      {
         // Same order as the connection setter: apply first, then notify.
         m_remoteClientConnection.setCommunicationParameters(a_communicationParameters);
         m_TV4CommunicationThread.onCommunicationConnectionChanged();
      }

      public void setScmTypeName(string a_strTypeName)
      {
         m_remoteClientConnection.setScmTypeName(a_strTypeName);
         m_TV4CommunicationThread.onCommunicationConnectionChanged();
      }

      public void writeGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
      {
         m_remoteClientConnection.writeGroupAsync(a_strGroupName, a_Parameters);
      }

      #endregion
   }
}
