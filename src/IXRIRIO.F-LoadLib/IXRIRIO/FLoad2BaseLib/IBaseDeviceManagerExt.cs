/*
 * Extends the device manager with firmware files supplied as an IDataStorage container.
 */
namespace IXRIRIO.FLoad2BaseLib
{
  public interface IBaseDeviceManagerExt : IBaseDeviceManager
  {
    void setContainerFirmwareFiles(IDataStorage a_firmwareFileStorage);
    IDataStorage loadedContainerFirmwareFiles
    {
      get;
    }
  }
}
