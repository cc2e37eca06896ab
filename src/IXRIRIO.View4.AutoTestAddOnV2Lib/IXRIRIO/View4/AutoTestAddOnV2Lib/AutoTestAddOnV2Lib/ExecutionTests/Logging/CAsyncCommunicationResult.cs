using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
    /// <summary>What the host's asyncCommunicationDelegate handed back for one communication command.</summary>
    public class CAsyncCommunicationResult
    {
        public AsyncCommResult a_result { get; set; }
        public bool a_bVersionConverted { get; set; }
        public object a_tag { get; set; }
    }

    /// <summary>
    /// What a test run needs from its surroundings: the host's remote control and database, and the
    /// open communications (so a cancel can release them).
    /// </summary>
    public interface ITestEnvironmentProvider
    {
        IApplicationRemoteControl AppRemoteControl { get; }
        IBaseDatabase Database { get; }
        void RegisterNewCommunication(CCommunicationHelper a_CommunicationHelper);
        void RemoveCommunication(CCommunicationHelper a_CommunicationHelper);
    }
}
