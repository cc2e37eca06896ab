using System;

namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// An online monitoring function a client registers with the server: a term over the values of
    /// parameterIDs (variables "0", "1", ...) and when to notify about it.
    /// </summary>
    public struct TOnlineMonitoringFunctionDesc
    {
        public Guid id;
        public string functionName;
        public string function;
        public string errorMessage;
        /// <summary>seconds the term must hold before a notification is sent</summary>
        public int notifyDelay;
        /// <summary>minutes between still-alive notifications, 0 = none</summary>
        public int stillAliveNotificationDelay;
        public bool notifyOnBackToNormal;
        public bool notifyOnCommunicationBreak;
        public bool notifyOnNotifyChance;
        public string[] parameterIDs;
        public byte[] metaData;

        public override string ToString()
        {
            return functionName + " (" + id + "): " + function;
        }
    }
}
