/*
 * Reads the device's target ID list in one parameter request and exposes it as the byte array
 * targetIDs. The parameter's string data is hex-decoded. On a read error, handleParameterError
 * receives the parameter and targetIDs keeps its previous value.
 */
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;


namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
  public class CSspTargetIdListReadingCommand: CSspBaseBootloaderCommand
  {
    public CSspTargetIdListReadingCommand(IBootloaderCommandActions a_bootloaderCommandActions):
      base(a_bootloaderCommandActions)
    {
    }

    public override string actionInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("TargetIdListReadingAction");
      }
    }

    public override string executedInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("TargetIdListReadingExecuted");
      }
    }

    public override string executingInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("TargetIdListReadingExecuting");
      }
    }

    /// <summary>
    /// Null until an execute succeeds.
    /// </summary>
    public byte[] targetIDs { get; private set; }

    public override string id 
    {
      get
      {
        return "CSspTargetIdListReadingCommand";
      }
    }

    protected override void execute()
    {
      CTracer.traceMethodBegin("CSspTargetIdListReadingCommand.execute");
      // The try/finally keeps the trace begin and end paired on every exit.
      try
      {
        CNotifyReadWriteParameter rwTargetIdListParameter = new CNotifyReadWriteParameter();
        rwTargetIdListParameter.id = "$$BOOTLOADER_222_TARGET_ID_LIST";
        bootloaderCommandActions.readParameters(new List<CNotifyReadWriteParameter> {rwTargetIdListParameter});

        if(rwTargetIdListParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
        {
          targetIDs = CHexEncoding.getBytes(rwTargetIdListParameter.data);
        }
        else
        {
          handleParameterError(rwTargetIdListParameter);
        }
      }
      finally
      {
        CTracer.traceMethodEnd("CSspTargetIdListReadingCommand.execute");
      }
    }
  }
}
