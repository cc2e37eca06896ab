/*
 * Writes one firmware file to the connected SSP bootloader in blocks. initialize checks that a
 * bootloader is connected and that the file's address range lies inside the bootloader's range. It
 * then splits the file into blocks using the bootloader's SSP data length and page size. execute
 * sends each block by writing its start address and then its hex-encoded data, counting one
 * progress step per block. It stops at the first error or cancellation.
 */
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;


namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
  public class CSspFirmwareDataWritingCommand: CSspBaseIndexOfCountBootloaderCommand
  {
    private CSspBootloaderInfo m_bootloaderInfo;
    private CBaseHexFile m_firmwareFile;
    private int m_nFirmwareIndex;
    /// <summary>
    /// Filled by initialize; progressStepsCount and execute both read it, so initialize must
    /// succeed first.
    /// </summary>
    private CHexDataBlock[] m_hexDataBlockPortions;

    public CSspFirmwareDataWritingCommand(IBootloaderCommandActions a_bootloaderCommandActions, CSspBootloaderInfo a_affectedBootloaderInfo, CBaseHexFile a_firmwareFile, int a_nFirmwareIndex, int a_nCurrentIndex, int a_nTotalCount):
      base(a_bootloaderCommandActions, a_nCurrentIndex, a_nTotalCount)
    {
      m_bootloaderInfo = a_affectedBootloaderInfo;
      m_firmwareFile = a_firmwareFile;
      m_nFirmwareIndex = a_nFirmwareIndex;
    }

    public override string indexOfCountActionInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareDataWritingAction");
      }
    }

    public override string indexOfCountExecutedInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareDataWritingExecuted");
      }
    }

    public override string indexOfCountExecutingInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareDataWritingExecuting");
      }
    }

    public override int progressStepsCount 
    {
      get
      {
        // One step per block, e.g. a file split into 40 blocks reports 40.
        return m_hexDataBlockPortions.Length;
      }
    }

    public override string id 
    {
      get
      {
        return "CSspFirmwareDataWritingCommand";
      }
    }

    protected override void execute()
    {
      CTracer.traceMethodBegin("CSspFirmwareDataWritingCommand.execute");

      // The try/finally pairs the trace end with the trace begin on every exit path, including the
      // early returns.
      try
      {
        if(isCancelled)
        {
          return;
        }

        CNotifyReadWriteParameter rwAddressParameter = null;
        foreach(CHexDataBlock hexDataBlockPortion in m_hexDataBlockPortions)
        {
          if(isCancelled)
          {
            return;
          }

          rwAddressParameter = new CNotifyReadWriteParameter();
          rwAddressParameter.id = "$$BOOTLOADER_218_ADDR";
          rwAddressParameter.data = hexDataBlockPortion.startAddress.ToString();
          bootloaderCommandActions.writeParameters(new List<CNotifyReadWriteParameter> {rwAddressParameter});
          // The data is written only if the address write succeeded; otherwise the address
          // parameter's error is the one handled below.
          if(rwAddressParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
          {
            rwAddressParameter = new CNotifyReadWriteParameter();
            rwAddressParameter.id = "$$BOOTLOADER_218_RW_FIRMWARE_DATA";
            // Block bytes are sent as a hex string produced by CHexEncoding.
            rwAddressParameter.data = CHexEncoding.getString(hexDataBlockPortion.data);
            bootloaderCommandActions.writeParameters(new List<CNotifyReadWriteParameter> {rwAddressParameter});
          }
          if(rwAddressParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
          {
            handleParameterError(rwAddressParameter);
            return;
          }

          finishedProgressStepsCount++;
        }
      }
      finally
      {
        CTracer.traceMethodEnd("CSspFirmwareDataWritingCommand.execute");
      }
    }

    internal override void initialize()
    {
      Dictionary<string, object> bootloaderData = bootloaderCommandActions.getBootloaderData(new string[] {"SSPBootloaderInfo"});
      if(bootloaderData == null)
      {
        errorEnum = EDeviceFunctionErrorEnum.NotConnected;
        setError(CSspLibLanguageManager.getString("strBootloaderNotConnected"));
        return;
      }

      // The file must lie fully inside the bootloader's address range, e.g. a bootloader spanning
      // 0x1000 to 0x7FFF rejects a file starting at 0x0800 and also one ending at 0x8000.
      if(m_bootloaderInfo.startAddress > m_firmwareFile.range.startAddress ||
         m_bootloaderInfo.endAddress < m_firmwareFile.range.endAddress)
      {
        errorEnum = EDeviceFunctionErrorEnum.FirmwareRangeOverlapping;
        setError(CSspLibLanguageManager.getString("strDeviceRangeViolation"));
        return;
      }

      // The resulting blocks drive both the step count and the write loop; 0xFF is passed as the
      // third argument.
      m_hexDataBlockPortions = m_firmwareFile.splitData(m_bootloaderInfo.sspDataLength, m_bootloaderInfo.pageSize, 0XFF);
    }
  }
}
