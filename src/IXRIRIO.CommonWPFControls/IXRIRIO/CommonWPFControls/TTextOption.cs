namespace IXRIRIO.CommonWPFControls
{
  /// <summary>The text sharpness levels of CTextOption.</summary>
  public enum TTextOption
  {
    normal,
    sharper,
    sharpest
  }
}
