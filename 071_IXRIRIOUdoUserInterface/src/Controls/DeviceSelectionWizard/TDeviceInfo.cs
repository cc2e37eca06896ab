/*
 * Value type holding four strings for one device version entry: type, version, revision and
 * additional info. These are set only through the constructor and are read-only from outside.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Threading;
using IXRIRIO.Common;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{
  public struct TDeviceInfo
  {
    /// <summary>
    /// Chaining to this() is required because a struct must be fully assigned before its
    /// constructor can call the auto-property setters.
    /// </summary>
    public TDeviceInfo(string a_strDeviceType, string a_strVersion, string a_strDeviceRev, string a_strAdditionalInfo) :
      this()
    {
      version = a_strVersion;
      deviceType = a_strDeviceType;
      deviceRev = a_strDeviceRev;
      additionalInfo = a_strAdditionalInfo;

    }

    public string additionalInfo
    {
      get;
      private set;
    }
    public string deviceRev
    {
      get;
      private set;
    }
    public string deviceType
    {
      get;
      private set;
    }
    public string version
    {
      get;
      private set;
    }
  }
}
