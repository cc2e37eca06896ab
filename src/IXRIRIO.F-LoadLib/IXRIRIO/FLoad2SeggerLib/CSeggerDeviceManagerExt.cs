/*
 * Extends the device manager with the extension interface; setContainerFirmwareFiles hands an
 * external firmware file store to the inherited takeFirmwareFiles method.
 */
using System;

using IXRIRIO.FLoad2BaseLib;


namespace IXRIRIO.FLoad2SeggerLib
{
  public class CSeggerDeviceManagerExt : CSeggerDeviceManager, IBaseDeviceManagerExt
  {
    public void setContainerFirmwareFiles(IDataStorage a_firmwareFileStorage)
    {
      this.takeFirmwareFiles(a_firmwareFileStorage);
    }


    public IDataStorage loadedContainerFirmwareFiles
    {
      get { throw new NotImplementedException("func CSeggerDeviceManagerExt:loadedFirmwareFilesExt not implemented"); }
    }
  }
}
