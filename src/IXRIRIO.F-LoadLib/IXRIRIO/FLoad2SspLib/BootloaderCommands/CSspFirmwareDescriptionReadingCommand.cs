/*
 * Reads the description of one firmware area, selected by index, from the SSP bootloader. execute
 * first writes the index parameter, then reads eight description parameters in one batch. It
 * passes their string values to CSspFirmwareDescription.parse and exposes the result as
 * readFirmwareDescription. If the index write or the read fails, the description becomes
 * CSspFirmwareDescription.Empty and handleParameterError receives the failing parameter.
 */
using System.Collections.Generic;

using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
  public class CSspFirmwareDescriptionReadingCommand: CSspBaseBootloaderCommand
  {
    /// <summary>
    /// Written to the device before the read, so the fields that follow are read for this index.
    /// </summary>
    private int m_nFirmwareIndex;

    /// <summary>
    /// Null until execute runs; Empty after a failed exchange, parsed values otherwise.
    /// </summary>
    public CSspFirmwareDescription readFirmwareDescription { get; private set; }

    public CSspFirmwareDescriptionReadingCommand(IBootloaderCommandActions a_bootloaderCommandActions, int a_nFirmwareIndex):
      base(a_bootloaderCommandActions)
    {
      m_nFirmwareIndex = a_nFirmwareIndex;
    }

    public override string actionInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareDescriptionReadingAction");
      }
    }

    public override string executedInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareDescriptionReadingExecuted");
      }
    }

    public override string executingInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareDescriptionReadingExecuting");
      }
    }

    public override string id 
    {
      get
      {
        return "CSspFirmwareDescriptionReadingCommand";
      }
    }

    protected override void execute()
    {
      // The try/finally keeps the trace begin and end paired even if a call throws.
      CTracer.traceMethodBegin("CSspFirmwareDescriptionReadingCommand.execute");

      try
      {
        // All eight field parameters are created up front with ids only; the batch read fills
        // their data.
        CNotifyReadWriteParameter rwFirmwareCountParameter = new CNotifyReadWriteParameter();
        rwFirmwareCountParameter.id = "$$BOOTLOADER_217_FIRMWARE_COUNT";
        CNotifyReadWriteParameter rwFirmwareVersionParameter = new CNotifyReadWriteParameter();
        rwFirmwareVersionParameter.id = "$$BOOTLOADER_217_FIRMWARE_VERSION";
        CNotifyReadWriteParameter rwFirmwareStartAddrParameter = new CNotifyReadWriteParameter();
        rwFirmwareStartAddrParameter.id = "$$BOOTLOADER_217_FIRMWARE_STARTADDR";
        CNotifyReadWriteParameter rwFirmwareLengthParameter = new CNotifyReadWriteParameter();
        rwFirmwareLengthParameter.id = "$$BOOTLOADER_217_FIRMWARE_LENGTH";
        CNotifyReadWriteParameter rwFirmwareCrcParameter = new CNotifyReadWriteParameter();
        rwFirmwareCrcParameter.id = "$$BOOTLOADER_217_FIRMWARE_CRC";
        CNotifyReadWriteParameter rwFirmwareStateParameter = new CNotifyReadWriteParameter();
        rwFirmwareStateParameter.id = "$$BOOTLOADER_217_FIRMWARE_STATE";
        CNotifyReadWriteParameter rwFirmwareMinutesParameter = new CNotifyReadWriteParameter();
        rwFirmwareMinutesParameter.id = "$$BOOTLOADER_217_FIRMWARE_MINUTES_SINCE_1_1_2000";
        CNotifyReadWriteParameter rwFirmwareUpdateCountParameter = new CNotifyReadWriteParameter();
        rwFirmwareUpdateCountParameter.id = "$$BOOTLOADER_217_FIRMWARE_UPDATE_COUNTER";

        // send the firmware index
        CNotifyReadWriteParameter rwFirmwareIndexParameter = new CNotifyReadWriteParameter();
        rwFirmwareIndexParameter.id = "$$BOOTLOADER_217_FIRMWARE_INDEX";
        rwFirmwareIndexParameter.data = m_nFirmwareIndex.ToString();

        bootloaderCommandActions.writeParameters(new List<CNotifyReadWriteParameter> {rwFirmwareIndexParameter});

        // The fields are read only if the index write succeeded.
        if(rwFirmwareIndexParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
        {
          // Pointing the tracking variable at the count parameter makes the check below judge the
          // batch read by that parameter's error. If the index write failed, the check still sees
          // the index error.
          rwFirmwareIndexParameter = rwFirmwareCountParameter;

          // All eight fields are requested in one readParameters call, in the same order they are
          // later passed to parse.
          bootloaderCommandActions.readParameters(new List<CNotifyReadWriteParameter> {rwFirmwareCountParameter, rwFirmwareVersionParameter,
                                                                                       rwFirmwareStartAddrParameter, rwFirmwareLengthParameter,
                                                                                       rwFirmwareCrcParameter, rwFirmwareStateParameter,
                                                                                       rwFirmwareMinutesParameter, rwFirmwareUpdateCountParameter});
        }
        if(rwFirmwareIndexParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
        {
          // parse receives the raw strings for count, version, start address, length, CRC, state,
          // minutes and update counter.
          readFirmwareDescription = CSspFirmwareDescription.parse(rwFirmwareCountParameter.data,
                                                                  rwFirmwareVersionParameter.data,
                                                                  rwFirmwareStartAddrParameter.data,
                                                                  rwFirmwareLengthParameter.data,
                                                                  rwFirmwareCrcParameter.data,
                                                                  rwFirmwareStateParameter.data,
                                                                  rwFirmwareMinutesParameter.data,
                                                                  rwFirmwareUpdateCountParameter.data
                                                                 );
        }
        else
        {
          readFirmwareDescription = CSspFirmwareDescription.Empty;
          handleParameterError(rwFirmwareIndexParameter);
        }
      }
      finally
      {
        CTracer.traceMethodEnd("CSspFirmwareDescriptionReadingCommand.execute");
      }
    }
  }
}
