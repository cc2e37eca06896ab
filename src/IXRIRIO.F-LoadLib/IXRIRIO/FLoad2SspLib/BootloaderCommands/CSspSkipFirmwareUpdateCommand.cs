/*
 * Represents a numbered firmware update step that does no device work, so the sequence still
 * counts that index while execute stays empty.
 */
using IXRIRIO.FLoad2BaseLib;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
  public class CSspSkipFirmwareUpdateCommand: CSspBaseIndexOfCountBootloaderCommand
  {
    public CSspSkipFirmwareUpdateCommand(IBootloaderCommandActions a_bootloaderCommandActions, int a_nIndex, int a_nTotalCount):
      base(a_bootloaderCommandActions, a_nIndex, a_nTotalCount)
    {
    }

    public override string id 
    {
      get
      {
        return "CSspSkipFirmwareUpdateCommand";
      }
    }

    public override string indexOfCountActionInfoText 
    {
      get
      {
        // All three info texts use the same action string, so the message is the same before,
        // during and after the step.
        return CSspLibLanguageManager.getString("strSkipFirmwareUpdateCommandAction");
      }
    }

    public override string indexOfCountExecutedInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strSkipFirmwareUpdateCommandAction");
      }
    }

    public override string indexOfCountExecutingInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strSkipFirmwareUpdateCommandAction");
      }
    }

    protected override void execute()
    {
      // do nothing
    }
  }
}
