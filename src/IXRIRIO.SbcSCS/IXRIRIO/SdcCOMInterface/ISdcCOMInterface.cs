/*
 * Declares the COM-visible contract for talking to a server and its device: connecting, reading
 * and writing single items or named groups (synchronously, asynchronously or cyclically), monitor
 * functions, name-service lookups, dialogs and error texts. Every method except getProtocolAdapter
 * returns void and passes results back through out parameters or through arrays marked [In, Out].
 * The caller allocates and sizes those arrays, and the interop marshaler copies their contents
 * back after the call. Groups are addressed by string name, items by string item name, and
 * per-item status comes back as a byte. getServerProperties fills the TServerProperties struct
 * declared below.
 */
using System;
using System.Runtime.InteropServices;

// BaseDeviceCommunication Ref
using IXRIRIO.BaseInterfaces;

namespace IXRIRIO.SdcCOMInterface
{
    /// <summary>
    /// This is the fixed identifier COM clients bind to. Changing it, or reordering or retyping
    /// members, changes the interface layout that already-built early-bound clients were compiled
    /// against.
    /// </summary>
    [Guid("4EC33776-1818-42a4-98FB-F5D2BB8252DE")]
    [ComVisible(true)]
    public interface ISdcCOMInterface
    {
        //Access methodes
        void clearGroup(string a_strGroupName);
        void readGroupAsyncPrepare(string a_strGroupName);
        /// <summary>
        /// The four arrays are passed [In, Out], so the caller must allocate them before the call
        /// and the marshaler copies their contents back afterwards. a_nCount is the only value
        /// returned as a plain out parameter.
        /// </summary>
        void readGroupCyclicChangedWithTime(
            string a_strGroupName,
          [In, Out] string[] a_pItems,
          [In, Out] string[] a_pData,
          [In, Out] int[] a_pTimeStamps,
          [In, Out] byte[] a_pResults,
                  out int      a_nCount);
        void            writeAsyncResult(string a_strItem,    
                                 out byte a_pResult);
        void            readItem(string a_strItem,             
                         out string a_strData,    
                         out byte    a_pResult);
        void            disconnectFromDevice();
        void            writeSync(string a_strItem,             
                          string a_strData,     
                          out byte a_pResult);
        /// <summary>
        /// a_pData has no [In, Out], so it is marshaled into the call only. Unlike writeGroupSync,
        /// this signature has no results array.
        /// </summary>
        void            writeGroupAsync(string a_strGroupName, 
                                string[] a_pData);
        void            readAsyncPrepare(string a_strItem);
        void            getModuleName( out string a_strName);
        void            readGroupItemWithTime(string a_strGroupName, 
                                      string a_strItem,      
                              out string a_strData,    
                              out int    a_pTimeStamp,
                              out byte   a_pResult);
        void            removeItemListFromGroup(string a_strGroupName, 
                                        string[] a_strItems,     
                                out int    a_nCount);
        void            getAsyncGroupState(string a_strGroupName, 
                                   out byte   a_pState,     
                           out byte   a_pProgress);
        /// <summary>
        /// Membership comes back as a byte rather than a bool, the same convention
        /// isDeviceConnected and isServerConnected use for their answers.
        /// </summary>
        void            isItemMemberOfGroup(string a_strGroupName,     
                                    string a_strItem,          
                            out byte   a_bMember);
        void            getGroupCount(string a_strGroupName,             
                              out int    a_pCount);
        void            readGroupCyclicRegister(string a_strGroupName);
        void            readCyclicRegister(string a_strItem);
        void            readGroupCyclicUnregister(string a_strGroupName);
        void            readGroupItem(string a_strGroupName, 
                            string a_strItem,
                    out string a_strData,    
                    out byte   a_pResult);
        /// <summary>
        /// a_pResults is [In, Out], so the caller supplies an array of the needed length and the
        /// filled values are copied back.
        /// </summary>
        void            writeGroupAsyncResults(string a_strGroupName, 
                                       [In, Out] byte[] a_pResults);
        void            clearAllGroups();
        /// <summary>
        /// This has the same array pattern as readGroupCyclicChangedWithTime, but without the
        /// timestamp array.
        /// </summary>
        void            readGroupCyclicChanged(
                                      string a_strGroupName,
              [In, Out]               string[] a_pItems,
              [In, Out]               string[] a_pData,
              [In, Out]               byte[]   a_pResults,
                              out int      a_nCount);
        void            connectToDevice(); 
        void            isDeviceConnected(out byte a_bConnected);
        void            writeGroupSync(string a_strGroupName, 
                                string[] a_pData,     
                                [In, Out] byte[] a_pResults);
        /// <summary>
        /// All three arrays are caller-allocated and copied back after the call, so each must be
        /// long enough for the group.
        /// </summary>
        void            readGroupWithTime(
                                      string a_strGroupName,
               [In, Out]              string[] a_pData,
               [In, Out]              int[]    a_pTimeStamps,
               [In, Out]              byte[]   a_pResults);
        void            writeAsync(string a_strItem,           
                            string a_strData);
        /// <summary>
        /// The caller sizes a_pMembers in advance. The count comes back separately through
        /// a_nCount.
        /// </summary>
        void            getGroupMembers(string a_strGroupName,     
                                [In, Out] string[] a_pMembers,     
                        out int    a_nCount);
        /// <summary>
        /// a_pData and a_pResults are both [In, Out], so their lengths are set by the caller, not
        /// by the call.
        /// </summary>
        void            readGroup(string a_strGroupName,            
                          [In, Out] string[] a_pData,    
                          [In, Out] byte[] a_pResults);

        void            addItemListToGroup(string a_strGroupName, 
                                   string[] a_strItems);
        void            readCyclicUnregisterAll();
        void            readItemWithTime(string a_strItem,           
                                 out string a_pData,     
                                 out int    a_pTimeStamp,
                                 out byte   a_pResult);
        void            readCyclicUnregister(string a_strItem);

        // Additional methods for general behaviour
        void            setLanguage(string a_strLanguage);
        void            getLastError(out string a_pError, int a_nFlag);
        void            getLastItemError(string a_strItem,
                                 out string a_pError);
        void            getMonitorFunctionCount(out int a_nCount);
        /// <summary>
        /// This fills a caller-sized array and reports a count. Its counterpart
        /// setNotificationMethod takes a plain string[] that is marshaled in only.
        /// </summary>
        void            getNotificationMethod([In, Out] string[] a_strParams, out int a_nCount);
        void            getMonitorFunction(int    a_nHandle,
                                   out string a_strFunctionName,
                                   out string a_strFunction,
                                   out string a_strErrorMessage,
                   [In, Out]               string[] a_strItems,
                                   out int a_nItemCount,
                                   out int a_nFlags);
        /// <summary>
        /// a_strParams carries no [In, Out], so changes made during the call are not copied back to
        /// the caller.
        /// </summary>
        void            setNotificationMethod(string[] a_strParams);

        void            unregisterMonitorFunction(int a_nHandle);
        void            getMonitorFunctions([In, Out] int[] a_nHandles);
        /// <summary>
        /// This hands back an int through a_nHandle, the same parameter name that
        /// getMonitorFunction and unregisterMonitorFunction take.
        /// </summary>
        void            registerMonitorFunction(string a_strFunctionName, 
                                        string a_strFunction,     
                                        string a_strErrorMessage, 
                                        string[] a_strItems,      
                                        int    a_nFlags, 
                                        out int    a_nHandle);
        void            testNotification();

        // Additional methods for Common Server Features
        void            getConnection(out string a_strConnection);
        void            isServerConnected(out byte a_bConnected);
        void            setConnection(string a_strConnection);

        // Since V7.0
        void            connectToServerThroughNameService(
                                      string a_strNameServerAddr, 
                                      int a_nNameServerPort, 
                                      string a_strUserName, 
                                      string a_strPassword, 
                                      string a_strReqDeviceName, 
                              int    a_nTimeout, 
                              byte   a_bReconnect, 
                              byte   a_nProtocol);   //0-MSComm,1-DCOM,2-HTTP,3-TCP
        /// <summary>
        /// This takes the same four name-service arguments as getDevicesFromNameService and
        /// getDeviceServerAddressFromNameService.
        /// </summary>
        void            getDeviceCountFromNameSericve(
                              string a_strNameServerAddr, 
                              int a_nNameServerPort,
                              string a_strUserName, 
                              string a_strPassword, 
                              out int    a_pCount);
        void            getDeviceServerAddressFromNameService(
                                      string a_strNameServerAddr, 
                                      int a_nNameServerPort, 
                                      string a_strUserName, 
                                      string a_strPassword, 
                                      string a_strReqDeviceName, 
                              out string a_pDeviceAddr, 
                              out int    a_nDeviceServerPort, 
                              out int    a_pTimeLastUpdated);
        void            getUserCount(out int a_nCount);
        void            setTargetCoClass(string a_strCLSID);

        void            getUsers([In, Out] string[] a_strUserNames);
        /// <summary>
        /// The whole TServerProperties struct is returned through a single out parameter.
        /// </summary>
        void            getServerProperties(
                      out TServerProperties a_pProperties);
        void            disconnectFromServer();
        void            setServerPort(int a_nPort);
        void            getDeviceParams([In, Out] string[] a_pParams, out int a_nCount);
        void            getCommunicationParams([In, Out] string[] a_pParams, out int a_nCount);
        void            setDeviceParams(string[] a_pParams);

        // Connect to Server
        void            connectToServer(
                                      int a_nTimeout,
                              byte   a_bReconnect,
                              byte   a_bProtocol); //0-MSComm,1-DCOM,2-HTTP,3-TCP

        /// <summary>
        /// a_pDevices and a_pLastUpdateTimes are both caller-allocated [In, Out] arrays, so the
        /// caller must size them before the call.
        /// </summary>
        void            getDevicesFromNameService(
                                      string a_strNameServerAddr,
                                      int a_nNameServerPort,
                                      string a_strUserName, 
                                      string a_strPassword, 
                              [In, Out] string[] a_pDevices, 
                              [In, Out] int[]    a_pLastUpdateTimes);
        void            setServerAddress(string a_strAddr);
        void            getServerPort(out int a_nPort);
        void            setCommunicationParams(string[] a_pParams);
        void            getServerAddress(out string a_strAddr);
        void            getProtocol(out int a_nProtocol);

        // BSC_Int_Custom
        void            releaseAdditonalService(int a_nHandle);
        /// <summary>
        /// The handle returned through a_pHandle is an int, the same type releaseAdditonalService
        /// takes.
        /// </summary>
        void            requestAdditionalService(
                                      string a_strCLSID, 
                                      byte   a_bBinaryService, 
                              string[] a_pLocalParams, 
                              string[] a_pRemoteParams, 
                              out int a_pHandle);
        void            getNextDialogID(out int a_nID);  
        /// <summary>
        /// a_pParams is [In, Out], so any changes the implementation makes to its entries are
        /// copied back. The text result arrives separately in a_strRet.
        /// </summary>
        void            showDialog(int      a_nDialogID, 
                           [In, Out] string[] a_pParams,
                           out string a_strRet);
        void            showWriteError(string a_strDialogName,
                               string a_strItem,
                               byte   a_nResult);
        void            showReadError(string a_strDialogName,
                              string a_strItem,
                              byte   a_nResult);
        void            getReadError(string a_strItem,
                             byte   a_nResult,
                             out string a_strError);
        void            getWriteError(string a_strItem,
                              byte   a_nResult,
                              out string a_strError);
        void            getFirstDialogID(out int a_nID);
        void            getDialogCount(out int  a_pCount);
        void            getTargetCLSID(out string a_strTargetCLSID);
        void            getDialogName(int    a_nDialogID,
                              out string a_strDialogName);

        /// <summary>
        /// ComVisible(false) hides this member from COM clients, so only managed callers can reach
        /// it.
        /// </summary>
        [ComVisible(false)]
        IfProtocolAdapter getProtocolAdapter();
    }


    /// <summary>
    /// This struct has its own fixed COM identifier. Its fields are laid out in declaration order,
    /// because C# structs default to sequential layout, so reordering or inserting fields changes
    /// the layout that COM clients read.
    /// </summary>
    [Guid("2E5CC01C-ADA5-4b86-B1CE-10D568F00A88")]
    [ComVisible(true)]
    public struct TServerProperties
    {
        /// <summary>
        /// This is a plain int field. Nothing in this struct sets it.
        /// </summary>
        public int    nSize;                 // size
        public byte   bMultiThreaded;        // multithreaded
        public int    nSyncTimeout;          // sync timeout
        public int    nServerCommandDelay;   // delay
        /// <summary>
        /// The b-prefixed fields are bytes, matching the byte convention the interface uses for
        /// yes/no answers.
        /// </summary>
        public byte   bAdditionalServices;   // Any added service
        public byte   bWebServer;            // Remote Web Server
        public byte   bMultiSCM;             // BSC based?
         // Since V6.0
        public int    nMaxGroups;
        /// <summary>
        /// nMaxGroups and nMaxItems sit after the bMultiSCM byte, so their offsets follow from
        /// sequential layout and any padding it inserts.
        /// </summary>
        public int    nMaxItems;
        // Since V7.0
        public string strServer;
        public string strComputerName;
        public string strUserName; // Client
        /// <summary>
        /// This byte follows three string fields, which are marshaled as references, not inline
        /// text.
        /// </summary>
        public byte   bReadOnly;       // Client Read Only
        // Since V7.3
        public int nPing;  // Ping in milli seconds between client and SDC2 Server
        // Since V8.4
        public int nSendSpeed;         // Transfer rate from SDC2 Server to Client in kbyte per second
        /// <summary>
        /// This is the last field. New fields added after it leave the offsets of all earlier
        /// fields unchanged.
        /// </summary>
        public int nReceiveSpeed;      // Transfer rate from Client to SDC2Server in kbyte per second
    }
}
