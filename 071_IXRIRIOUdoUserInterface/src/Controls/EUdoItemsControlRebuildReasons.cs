/*
 * Reasons an items control may be rebuilt, such as a directory, language, user level or visible
 * node count change, with Unknown as zero.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
  public enum EUdoItemsControlRebuildReasons
  {
    Unknown = 0,
    ApplicationViewManagerRebuildRequest = 1,
    CurrentDirectoryChange = 2,
    DebuggingEnablingChange = 3,
    LanguageChange = 4,
    UserLevelChange = 5,
    VisibleTreeNodeCountChange = 6,
  }
}
