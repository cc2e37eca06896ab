namespace IXRIRIO.SdcHARTGUI
{
  /// <summary>
  /// A device found by the HART bus scan (a row of the addressing dialog's list): its HART address, tag and
  /// revisions, its expanded device type (the value and the name shown), its parent when it sits behind another
  /// device, the scan's error text, and whether it is of the type the module addresses (only those can be chosen).
  /// </summary>
  public class CBusScanDeviceInfo
  {
    public int id { get; set; }
    public CBusScanDeviceInfo parent { get; set; }
    public string address { get; set; }
    public string longTag { get; set; }
    public byte hartRev { get; set; }
    public ushort expandedDeviceTypeValue { get; set; }
    public string expandedDeviceType { get; set; }
    public byte deviceRev { get; set; }
    public int deviceID { get; set; }
    public string error { get; set; }
    public bool isSelectable { get; set; }
  }
}
