namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// What a communication server (local or remote) offers its clients.
    /// </summary>
    public struct TServerProperties
    {
        public bool bAdditionalServices;
        public bool bMultiSCM;
        public bool bReadOnly;
        public bool bWebServer;
        public int nMaxGroups;
        public int nMaxItems;
        public int nServerCommandDelay;
        public string strComputerName;
        public string strServer;
        public string strUserName;
    }
}
