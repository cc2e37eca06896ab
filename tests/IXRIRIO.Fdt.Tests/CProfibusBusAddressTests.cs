using System;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel.Xml;
using IXRIRIO.Udo.Fdt.ProfibusScm2.Xml;
using Xunit;

namespace IXRIRIO.Fdt.Tests
{
  /// <summary>
  /// The bus address the frame gives a Profibus DTM (FDT MasterSlaveBus node) reaches the Profibus SCM2's connect
  /// request through the DTM's objects dictionary.
  /// </summary>
  [Collection("fdt")] // the objects dictionary is static and unsynchronised: the tests that fill it run one at a time
  public class CProfibusBusAddressTests
  {
    private class CXmlController : IUdoFdtXmlController
    {
      public Guid commObjectsDicGuid { get; } = Guid.NewGuid();
      public bool isXmlValidationEnabled { get { return false; } }
      public string xmlSchemaPath { get { return ""; } }
      public string xmlTemplatePath { get { return ""; } }
    }

    [Fact]
    public void theConnectRequestCarriesTheBusAddressOfTheMasterSlaveBus()
    {
      CXmlController controller = new CXmlController();
      new CMasterSlaveBusXmlNodeInfo(controller, 17, "");
      Assert.Equal(17, new CProfibusConnectRequestXmlNodeInfo(controller).busAddress);
    }
  }
}
