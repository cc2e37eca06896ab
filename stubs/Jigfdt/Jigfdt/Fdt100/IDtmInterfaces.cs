// Stand-in for the FDT 1.x interop library (Jigfdt.Fdt100): the interfaces a DTM implements and the frame calls.
// Only the members the DTM kernel (066), the GUI base (068) and the frame stand-in use.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM business object as the frame sees it.</summary>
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
        bool PrivateDialogEnabled(bool enabled);
        bool ReleaseCommunication();
        bool SetCommunication(IFdtCommunication communication);
        bool SetLanguage(int languageId);
    }

    /// <summary>Tells the frame which user interface (ActiveX control) belongs to a function call.</summary>
    public interface IDtmActiveXInformation
    {
        string GetActiveXGuid(string functionCall);
        string GetActiveXProgId(string functionCall);
    }

    /// <summary>The DTM's channels (empty for a device DTM).</summary>
    public interface IDtmChannel
    {
        IFdtChannelCollection GetChannels();
    }

    /// <summary>The DTM's information document (device types, versions).</summary>
    public interface IDtmInformation
    {
        string GetInformation();
    }

    /// <summary>Offline data set of the DTM.</summary>
    public interface IDtmParameter
    {
        string GetParameters(string parameterPath);
        bool SetParameters(string parameterPath, string parameters);
    }

    /// <summary>Documentation of the data set.</summary>
    public interface IDtmDocumentation
    {
        string GetDocumentation(string functionCall);
    }

    /// <summary>Upload/download between the DTM's data set and the device (answered by IDtmEvents).</summary>
    public interface IDtmOnlineParameter
    {
        bool CancelAction(string invokeId);
        bool DownloadRequest(string invokeId, string parameterPath);
        bool UploadRequest(string invokeId, string parameterPath);
    }

    /// <summary>The DTM's user interface control, started by the frame.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);
        bool PrepareToRelease();
    }

    /// <summary>Events from the frame to the DTM.</summary>
    public interface IFdtEvents
    {
        void OnChildParameterChanged(string systemTag);
        void OnLockDataSet(string systemTag, string userName);
        void OnParameterChanged(string systemTag, string parameter);
        bool OnUnlockDataSet(string systemTag, string userName);
    }

    /// <summary>Answers of a communication DTM to the requests of IFdtCommunication.</summary>
    public interface IFdtCommunicationEvents
    {
        void OnAbort(string communicationReference);
        void OnConnectResponse(string invokeId, string response);
        void OnDisconnectResponse(string invokeId, string response);
        void OnTransactionResponse(string invokeId, string response);
    }
}
