using System.Collections.Generic;

namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// A client's link to a communication server: which device module (SCM) and connection it
    /// uses, the module's communication parameters, and the server's properties.
    /// </summary>
    public interface IClientConnection : IClientDeviceCommunication
    {
        string connection { get; set; }
        string connectionDisplayName { get; }
        string language { get; set; }

        void setScmTypeName(string a_strTypeName);
        void connectToDevice();
        void disconnectFromDevice();
        void clearAllGroups();

        IList<CConnectionInfo> getPossibleConnections();
        void setCommunicationParameters(SortedList<string, string> a_communicationParameters);
        string getCommunicationParameter(string a_strParameterName);
        IList<string> getCommunicationParameterNames();
        TServerProperties getServerProperties();

        int requestAdditionalService(string a_strName, string[] a_strLocalParams, string[] a_strRemoteParams);
        void releaseAdditonalService(int a_nHandle);
    }
}
