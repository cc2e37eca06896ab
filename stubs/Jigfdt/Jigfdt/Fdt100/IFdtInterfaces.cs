// Stand-in for the FDT 1.x interop library (Jigfdt.Fdt100): the interfaces the frame application and the
// communication DTM offer to a DTM. Only the members the DTM kernel (066) and the SCM2 plug-ins (062) use.
using System.Collections;

namespace Jigfdt.Fdt100
{
    /// <summary>The frame application as container of a DTM.</summary>
    public interface IFdtContainer
    {
        string GetXmlSchemaPath();
        bool LockDataSet(string systemTag);
        bool SaveRequest(string systemTag);
        bool UnlockDataSet(string systemTag);
    }

    /// <summary>Events from a DTM to the frame.</summary>
    public interface IDtmEvents
    {
        bool OnApplicationClosed(string invokeId);
        bool OnChannelFunctionChanged(string systemTag, string channelPath);
        bool OnDownloadFinished(string invokeId, bool success);
        bool OnErrorMessage(string systemTag, string errorMessage);
        bool OnFunctionChanged(string systemTag);
        bool OnOnlineStateChanged(string systemTag, bool online);
        bool OnParameterChanged(string systemTag, string parameter);
        bool OnPreparedToRelease(string systemTag);
        bool OnPreparedToReleaseCommunication(string systemTag);
        bool OnPrint(string systemTag, string functionCall);
        bool OnProgress(string systemTag, string title, short percent, bool show);
        bool OnUploadFinished(string invokeId, bool success);
    }

    /// <summary>The frame closes a DTM's user interface on request.</summary>
    public interface IFdtActiveX
    {
        bool CloseActiveXControlRequest(string invokeId);
    }

    /// <summary>The frame shows a message to the user and returns the answer.</summary>
    public interface IFdtDialog
    {
        string UserDialog(string systemTag, string userMessage);
    }

    /// <summary>The frame's project tree.</summary>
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

    /// <summary>The communication DTM (or channel) a device DTM talks through.</summary>
    public interface IFdtCommunication
    {
        string GetSupportedProtocols();
        bool ConnectRequest(IFdtCommunicationEvents callback, string invokeId, string protocolId, string request);
        bool DisconnectRequest(string invokeId, string request);
        bool TransactionRequest(string invokeId, string request);
    }

    /// <summary>A channel of a DTM.</summary>
    public interface IFdtChannel
    {
    }

    /// <summary>The channels of a DTM (tlbimp's indexed Item property is the method get_Item).</summary>
    public interface IFdtChannelCollection
    {
        int Count { get; }
        IEnumerator GetEnumerator();
        IFdtChannel get_Item(ref object index);
    }
}
