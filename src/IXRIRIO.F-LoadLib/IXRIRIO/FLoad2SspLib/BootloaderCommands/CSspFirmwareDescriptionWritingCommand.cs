/*
 * Writes one firmware description to the SSP bootloader at a given index, as one step of a
 * numbered sequence. The info texts switch to validation wording when the description's status is
 * 1. execute converts each description field to a string and writes the index parameter first.
 * Only if that write succeeds does it write all eight fields in one batch, and any error goes to
 * handleParameterError. The minutes field is always taken from the current local time, not from
 * the description.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common;
using IXRIRIO.FLoad2BaseLib;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
  public class CSspFirmwareDescriptionWritingCommand: CSspBaseIndexOfCountBootloaderCommand
  {
    /// <summary>
    /// Supplies every field written except the minutes value; its status also selects the info
    /// text.
    /// </summary>
    private CSspFirmwareDescription m_firmwareDescription;
    private int m_nFirmwareIndex;

    public CSspFirmwareDescriptionWritingCommand(IBootloaderCommandActions a_bootloaderCommandActions, int a_nFirmwareIndex, CSspFirmwareDescription a_firmwareDescription, int a_nCurrentIndex, int a_nTotalCount): 
      base(a_bootloaderCommandActions, a_nCurrentIndex, a_nTotalCount)
    {
      // Set firmware information
      m_nFirmwareIndex = a_nFirmwareIndex;
      m_firmwareDescription = a_firmwareDescription;
    }

    public override string indexOfCountActionInfoText 
    {
      get
      {
        // Status 1 selects the validation strings and any other value the plain writing strings;
        // all three text properties repeat the same test.
        if(m_firmwareDescription.status != 1)
        {
          return CSspLibLanguageManager.getString("strFirmwareDescriptionWritingAction");
        }
        else
        {
          return CSspLibLanguageManager.getString("strFirmwareDescriptionWritingValidationAction");
        }
      }
    }

    public override string indexOfCountExecutedInfoText 
    {
      get
      {
        if(m_firmwareDescription.status != 1)
        {
          return CSspLibLanguageManager.getString("strFirmwareDescriptionWritingExecuted");
        }
        else
        {
          return CSspLibLanguageManager.getString("strFirmwareDescriptionWritingValidationExecuted");
        }
      }
    }

    public override string indexOfCountExecutingInfoText 
    {
      get
      {
        if(m_firmwareDescription.status != 1)
        {
          return CSspLibLanguageManager.getString("strFirmwareDescriptionWritingExecuting");
        }
        else
        {
          return CSspLibLanguageManager.getString("strFirmwareDescriptionWritingValidationExecuting");
        }
      }
    }

    public override string id 
    {
      get
      {
        return "CSspFirmwareDescriptionWritingCommand";
      }
    }

    protected override void execute()
    {
      CNotifyReadWriteParameter rwFirmwareCountParameter = new CNotifyReadWriteParameter();
      rwFirmwareCountParameter.id = "$$BOOTLOADER_217_FIRMWARE_COUNT";
      rwFirmwareCountParameter.data = m_firmwareDescription.areasCount.ToString();
      CNotifyReadWriteParameter rwFirmwareVersionParameter = new CNotifyReadWriteParameter();
      rwFirmwareVersionParameter.id = "$$BOOTLOADER_217_FIRMWARE_VERSION";
      rwFirmwareVersionParameter.data = m_firmwareDescription.version.ToString();
      CNotifyReadWriteParameter rwFirmwareStartAddrParameter = new CNotifyReadWriteParameter();
      rwFirmwareStartAddrParameter.id = "$$BOOTLOADER_217_FIRMWARE_STARTADDR";
      rwFirmwareStartAddrParameter.data = m_firmwareDescription.startAddress.ToString();
      CNotifyReadWriteParameter rwFirmwareLengthParameter = new CNotifyReadWriteParameter();
      rwFirmwareLengthParameter.id = "$$BOOTLOADER_217_FIRMWARE_LENGTH";
      rwFirmwareLengthParameter.data = m_firmwareDescription.length.ToString(); 
      CNotifyReadWriteParameter rwFirmwareCrcParameter = new CNotifyReadWriteParameter();
      rwFirmwareCrcParameter.id = "$$BOOTLOADER_217_FIRMWARE_CRC";
      // The CRC is sent hex-encoded, while the other numeric fields use ToString.
      rwFirmwareCrcParameter.data = CHexEncoding.getString(m_firmwareDescription.crc);
      CNotifyReadWriteParameter rwFirmwareStateParameter = new CNotifyReadWriteParameter();
      rwFirmwareStateParameter.id = "$$BOOTLOADER_217_FIRMWARE_STATE";
      rwFirmwareStateParameter.data = m_firmwareDescription.status.ToString();
      // Minutes elapsed from INITIAL_DATE_TIME to now. Convert.ToInt32 rounds to the nearest
      // integer with ties to even, so 90.5 becomes 90 and 91.5 becomes 92.
      int nMinutes = Convert.ToInt32((DateTime.Now - CSspFirmwareDescription.INITIAL_DATE_TIME).TotalMinutes);
      CNotifyReadWriteParameter rwFirmwareMinutesParameter = new CNotifyReadWriteParameter();
      rwFirmwareMinutesParameter.id = "$$BOOTLOADER_217_FIRMWARE_MINUTES_SINCE_1_1_2000";
      rwFirmwareMinutesParameter.data = nMinutes.ToString();
      CNotifyReadWriteParameter rwFirmwareUpdateCountParameter = new CNotifyReadWriteParameter();
      rwFirmwareUpdateCountParameter.id = "$$BOOTLOADER_217_FIRMWARE_UPDATE_COUNTER";
      rwFirmwareUpdateCountParameter.data = m_firmwareDescription.updateCount.ToString();

      // send the firmware index
      CNotifyReadWriteParameter rwFirmwareIndexParameter = new CNotifyReadWriteParameter();
      rwFirmwareIndexParameter.id = "$$BOOTLOADER_217_FIRMWARE_INDEX";
      rwFirmwareIndexParameter.data = m_nFirmwareIndex.ToString();

      // The index goes first so that the field writes apply to it; the batch is skipped if this
      // write fails.
      bootloaderCommandActions.writeParameters(new List<CNotifyReadWriteParameter> {rwFirmwareIndexParameter});
      if(rwFirmwareIndexParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
      {
        // From here on, the error check below judges the batch by the count parameter's error; if
        // the batch never ran, it judges by the index parameter's error.
        rwFirmwareIndexParameter = rwFirmwareCountParameter;
        bootloaderCommandActions.writeParameters(new List<CNotifyReadWriteParameter> {rwFirmwareCountParameter, rwFirmwareVersionParameter,
                                                                                      rwFirmwareStartAddrParameter, rwFirmwareLengthParameter,
                                                                                      rwFirmwareCrcParameter, rwFirmwareStateParameter,
                                                                                      rwFirmwareMinutesParameter, rwFirmwareUpdateCountParameter});
      }

      // A device error raises no exception; handleParameterError receives whichever parameter the
      // tracking variable points at.
      if(rwFirmwareIndexParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
      {
        handleParameterError(rwFirmwareIndexParameter);
      }
    }
  }
}
