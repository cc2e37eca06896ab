/*
 * Contract exposing settable enabled flags for backward, forward and folder-up navigation in a
 * device explorer.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
  public interface IUdoDeviceExplorerNavigationFunctions
  {
    bool isBackwardNavigationEnabled { get; set; }

    bool isForwardNavigationEnabled { get; set; }

    bool isFolderUpNavigationEnabled { get; set; }
  }
}
