using System.Collections.Generic;
using System.IO;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcSSP5GUI;
using Microsoft.Win32;
using Xunit;

namespace IXRIRIO.WpfControls.Tests
{
  public class CSdcGUIConnectionTests
  {
    private static void setUserValue(string a_strSection, string a_strName, string a_strValue)
    {
      using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\IXRIRIO AG\\" + a_strSection))
        key.SetValue(a_strName, a_strValue);
    }

    [Fact]
    public void serverConnectionInProcessCarriesTheSavedConnectionAndTheParametersGivenBefore()
    {
      setUserValue("SdcBaseGUI", "ServerConnectionMethod", "local");
      setUserValue("SdcSSP5GUI", "Connection", "USB0");

      using (CSdcSSP5GUI gui = new CSdcSSP5GUI())
      {
        // The communication manager passes the module's parameters before the server connection exists.
        gui.setCommunicationParameters(new SortedList<string, string> { { "addressingdatacycletime", "7" } });
        gui.showServerDialog(false, null);

        IRemoteClientConnection connection = gui.remoteClientConnection;
        Assert.True(connection.isServerConnected);
        Assert.Equal("USB0", connection.connection);
        Assert.Equal("7", connection.getCommunicationParameter("addressingdatacycletime"));
        Assert.EndsWith(Path.GetDirectoryName(typeof(CSdcSSP5GUI).Assembly.Location), connection.getCommunicationParameter("additionalCommDBSearchPath"));

        // A timeout on a USB connection gets the USB text, not the COM one.
        Assert.Equal(CSdcSSP5GUI.rm.getString("strUSBTimeout"), gui.getParameterErrorEnumText(RWParameterErrorEnum.TIMEOUT));
        Assert.NotEqual("strUSBTimeout", gui.getParameterErrorEnumText(RWParameterErrorEnum.TIMEOUT));
      }
    }
  }
}
