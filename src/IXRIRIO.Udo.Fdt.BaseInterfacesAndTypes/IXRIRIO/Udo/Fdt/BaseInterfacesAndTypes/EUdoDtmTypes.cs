namespace IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes
{
    /// <summary>
    /// The available udo dtm types.
    /// </summary>
    public enum EUdoDtmTypes
    {
        CommunicationDtm = 0,
        CommunicationDtmGui = 1,
        DeviceDtm = 2,
        DeviceDtmGui = 3,
        GateWayDtm = 4,
        GateWayDtmGui = 5
    }
}
