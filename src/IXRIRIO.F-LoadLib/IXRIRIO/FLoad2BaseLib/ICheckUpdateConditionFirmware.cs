/*
 * Reports whether a firmware update may start, or which data is missing to decide.
 */
namespace IXRIRIO.FLoad2BaseLib
{
  public interface ICheckUpdateConditionFirmware
  {
    enum tagTestResult
    {
      Yes = 0,
      No = 1,
      NoBootloaderDataAvailable = 2,
      NoFirmwareDataAvailable = 3,
      Unkown = 4
    };

    tagTestResult CanStartUpdateFirmware
    {
      get;
    }
  }
}
