//=======================================================================
namespace IXRIRIO.TrovisView4SettingsManager
{
  public class CVersionInfo
  {
    public string translatedVersionName { get; set; }
    public int version { get; set; }
    /// <summary>
    /// minRange and maxRange hold the two integer ends of a "min..max" Range text, as filled by
    /// CVersionXMLParser.
    /// </summary>
    public int minRange { get; set; }
    public int maxRange { get; set; }
    public bool isReleased { get; set; }
  }
}
