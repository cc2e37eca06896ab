namespace IXRIRIO.SdcBaseGUI;

/// <summary>
/// IP link settings for the connection dialog, e.g. HART-IP on port 5094.
/// </summary>
public class CIPSettings
{
    public string ipHeader { get; set; }
    public string name { get; set; }
    public int defaultPort { get; set; }
}
