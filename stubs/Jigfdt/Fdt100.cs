// Stand-in for the FDT 1.2 interop interfaces (namespace Jigfdt.Fdt100) of the FDT interop library, which cannot be
// had. Only the members the product code uses; signatures as its implementers and callers write them.
using System.Collections;

namespace Jigfdt.Fdt100
{
  /// <summary>Business object of a DTM (implemented by the DTM kernel, called by the frame).</summary>
  public interface IDtm
  {
    bool Config(string userInfo);
    bool Environment(string systemTag, IFdtContainer container);
    string GetFunctions(string operationState);
    bool InitNew(string deviceType);
    bool InvokeFunctionRequest(string invokeId, string functionCall);
    bool PrepareToDelete();
    bool PrepareToRelease();
    bool PrepareToReleaseCommunication();
    bool PrivateDialogEnabled(bool privateDialogEnabled);
    bool ReleaseCommunication();
    bool SetCommunication(IFdtCommunication communication);
    bool SetLanguage(int languageId);
  }

  public interface IDtmActiveXInformation
  {
    string GetActiveXGuid(string functionCall);
    string GetActiveXProgId(string functionCall);
  }

  public interface IDtmChannel
  {
    IFdtChannelCollection GetChannels();
  }

  public interface IDtmInformation
  {
    string GetInformation();
  }

  public interface IDtmParameter
  {
    string GetParameters(string parameterPath);
    bool SetParameters(string parameterPath, string xmlDocument);
  }

  public interface IDtmDocumentation
  {
    string GetDocumentation(string functionCall);
  }

  public interface IDtmOnlineParameter
  {
    bool CancelAction(string invokeId);
    bool DownloadRequest(string invokeId, string parameterPath);
    bool UploadRequest(string invokeId, string parameterPath);
  }

  /// <summary>Answers of a communication channel to a DTM's requests.</summary>
  public interface IFdtCommunicationEvents
  {
    void OnAbort(string communicationReference);
    void OnConnectResponse(string invokeId, string response);
    void OnDisconnectResponse(string invokeId, string response);
    void OnTransactionResponse(string invokeId, string response);
  }

  /// <summary>Notifications of the frame to a DTM.</summary>
  public interface IFdtEvents
  {
    void OnChildParameterChanged(string systemTag);
    void OnLockDataSet(string systemTag, string userName);
    void OnParameterChanged(string systemTag, string parameter);
    bool OnUnlockDataSet(string systemTag, string userName);
  }

  /// <summary>User interface control of a DTM.</summary>
  public interface IDtmActiveXControl
  {
    bool Init(string invokeId, string functionCall, IDtm dtm);
    bool PrepareToRelease();
  }

  public interface IFdtChannel
  {
  }

  public interface IFdtChannelCollection
  {
    int Count { get; }
    IEnumerator GetEnumerator();
    IFdtChannel get_Item(ref object index);
  }

  /// <summary>The frame as the DTM's container.</summary>
  public interface IFdtContainer
  {
    string GetXmlSchemaPath();
    bool LockDataSet(string systemTag);
    bool SaveRequest(string systemTag);
    bool UnlockDataSet(string systemTag);
  }

  public interface IFdtDialog
  {
    string UserDialog(string systemTag, string userMessage);
  }

  public interface IFdtTopology
  {
    string CreateChild(string deviceType, string channelPath);
    bool DeleteChild(string systemTag, string channelPath);
    string GetChildNodes(string systemTag, string channelPath);
    IDtm GetDtmForSystemTag(string systemTag);
    string GetDtmInfoList();
    string GetParentNodes(string systemTag);
    bool MoveChild(string systemTag, string destinationChannelPath);
    bool ReleaseDtmForSystemTag(string systemTag);
  }

  public interface IFdtActiveX
  {
    bool CloseActiveXControlRequest(string invokeId);
  }

  /// <summary>Notifications of a DTM to the frame.</summary>
  public interface IDtmEvents
  {
    void OnApplicationClosed(string invokeId);
    void OnChannelFunctionChanged(string systemTag, string channelPath);
    void OnDownloadFinished(string invokeId, bool success);
    void OnErrorMessage(string systemTag, string errorMessage);
    void OnFunctionChanged(string systemTag);
    void OnOnlineStateChanged(string systemTag, bool onlineState);
    void OnParameterChanged(string systemTag, string parameter);
    void OnPreparedToRelease(string systemTag);
    void OnPreparedToReleaseCommunication(string systemTag);
    void OnPrint(string systemTag, string functionCall);
    void OnProgress(string systemTag, string title, short percent, bool show);
    void OnUploadFinished(string invokeId, bool success);
  }

  /// <summary>A communication channel (communication DTM) as a device DTM uses it.</summary>
  public interface IFdtCommunication
  {
    string GetSupportedProtocols();
    bool ConnectRequest(IFdtCommunicationEvents callback, string invokeId, string protocolId, string request);
    bool DisconnectRequest(string invokeId, string request);
    bool TransactionRequest(string invokeId, string request);
  }
}
