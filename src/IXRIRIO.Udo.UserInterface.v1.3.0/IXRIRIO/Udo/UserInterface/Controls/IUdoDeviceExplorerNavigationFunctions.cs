/*
 * Declares three read-write flags that enable or disable backward, forward and folder-up
 * navigation.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
    public interface IUdoDeviceExplorerNavigationFunctions
    {
        #region properties

        bool isBackwardNavigationEnabled
        {
            get;
            set;
        }

        bool isForwardNavigationEnabled
        {
            get;
            set;
        }

        bool isFolderUpNavigationEnabled
        {
            get;
            set;
        }

        #endregion
    }
}
