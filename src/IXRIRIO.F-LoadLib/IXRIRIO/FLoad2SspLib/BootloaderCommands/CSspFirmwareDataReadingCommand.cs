/*
 * Reads every firmware area that the cached SSP bootloader info describes and returns each as a
 * hex data block. initialize takes the firmware descriptions repository from the cached bootloader
 * data and must succeed before execute, which dereferences it. execute walks the repository in
 * order and fetches each area in portions, writing a start address and then reading a data
 * parameter. The portion size is whatever the device returns, so the progress step count is only
 * known after the first read. readHexDataBlocks is set only when every area was read with no error
 * or cancellation.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;


namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
  public class CSspFirmwareDataReadingCommand: CSspBaseBootloaderCommand
  {
    /// <summary>
    /// Set by initialize from the first CSspBootloaderInfo entry; execute iterates it twice, once
    /// to total the lengths and once to read the data.
    /// </summary>
    private CSspFirmwareDescriptionsRepository m_firmwareDescriptionsRepository;

    public CSspFirmwareDataReadingCommand(IBootloaderCommandActions a_bootloaderCommandActions):
      base(a_bootloaderCommandActions)
    {
    }

    public override string actionInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareDataReadingAction");
      }
    }

    public override string executedInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareDataReadingExecuted");
      }
    }

    public override string executingInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareDataReadingExecuting");
      }
    }

    /// <summary>
    /// Left unchanged by a cancelled or failed execute; otherwise each block starts at its area's
    /// startAddress and holds exactly length bytes, so an area of length zero gives an empty block.
    /// </summary>
    public CHexDataBlock[] readHexDataBlocks { get; private set; }

    /// <summary>
    /// int.MaxValue marks the step count as not yet known; execute replaces it after the first
    /// portion arrives.
    /// </summary>
    private int m_nProgressStepsCount = int.MaxValue;
    public override int progressStepsCount 
    {
      get
      {
        return m_nProgressStepsCount;
      }
    }

    public override string id 
    {
      get
      {
        return "CSspFirmwareDataReadingCommand";
      }
    }

    protected override void execute()
    {
      // An empty repository is reported as an error rather than giving an empty result.
      if(m_firmwareDescriptionsRepository.count == 0)
      {
        errorEnum = EDeviceFunctionErrorEnum.NoFirmwareAvailable;
        setError(CSspLibLanguageManager.getString("strNoFirmwareAvailable"));
        return;
      }

      // The summed length of all areas feeds the step estimate below, e.g. areas of 3000 and 1096
      // bytes give 4096.
      int nTotalLength = 0;
      foreach(CSspFirmwareDescription firmwareDescription in m_firmwareDescriptionsRepository)
      {
        nTotalLength += (int)firmwareDescription.length;
      }
      List<CHexDataBlock> readHexDataBlocksList = new List<CHexDataBlock>(m_firmwareDescriptionsRepository.count);

      uint nAddress = 0;
      int nDataLength = 0;
      byte[] dataPortion = null;
      List<byte> allBytes = null;
      foreach(CSspFirmwareDescription firmwareDescription in m_firmwareDescriptionsRepository)
      {
        nAddress = firmwareDescription.startAddress;
        nDataLength = (int)firmwareDescription.length;
        // Presized to the area length, which is also the exact number of bytes the loop collects.
        allBytes = new List<byte>(nDataLength);

        while(nDataLength > 0)
        {
          // Cancellation is checked before each portion; returning here leaves readHexDataBlocks
          // unchanged.
          if(isCancelled)
          {
            return;
          }

          CNotifyReadWriteParameter rwAddressParameter = new CNotifyReadWriteParameter();
          rwAddressParameter.id = "$$BOOTLOADER_218_ADDR";
          rwAddressParameter.data = nAddress.ToString();

          bootloaderCommandActions.writeParameters(new List<CNotifyReadWriteParameter> {rwAddressParameter});
          // The data is read only if the address write succeeded; the variable is then replaced by
          // the data parameter, so the shared check below reports whichever request ran last.
          if(rwAddressParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
          {
            rwAddressParameter = new CNotifyReadWriteParameter();
            rwAddressParameter.id = "$$BOOTLOADER_218_RW_FIRMWARE_DATA";

            bootloaderCommandActions.readParameters(new List<CNotifyReadWriteParameter> {rwAddressParameter});
          }

          if(rwAddressParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
          {
            handleParameterError(rwAddressParameter);
            return;
          }

          dataPortion = CHexEncoding.getBytes(rwAddressParameter.data);
          // The device may return more than the area still needs, and the excess is dropped, e.g.
          // 100 bytes remaining and a 256-byte portion keeps the first 100.
          if(dataPortion.Length > nDataLength)
          {
            byte[] newTotalBytes = new byte[nDataLength];
            System.Array.Copy(dataPortion, 0, newTotalBytes, 0, nDataLength);
            dataPortion = newTotalBytes;
          }
          allBytes.AddRange(dataPortion);

          // Advancing by the bytes actually kept makes the next request start where this portion
          // ended.
          nAddress += (uint)dataPortion.Length;
          nDataLength -= dataPortion.Length;

          // Only the first portion sets the count, and its size stands for all portions: 4096
          // total bytes and 256-byte portions give 16 steps.
          if(progressStepsCount == int.MaxValue)
          {
            m_nProgressStepsCount = nTotalLength / dataPortion.Length;
            recalculateProgressStepsIncludingSubCommandsCount();
          }

          finishedProgressStepsCount++;
        }//while

        // The block uses the area's original start address, not the advanced nAddress.
        readHexDataBlocksList.Add(new CHexDataBlock(firmwareDescription.startAddress, allBytes.ToArray()));
      }

      readHexDataBlocks = readHexDataBlocksList.ToArray();
    }

    /// <summary>
    /// A null result from getBootloaderData is treated as no bootloader connected.
    /// </summary>
    internal override void initialize()
    {
      Dictionary<string, object> bootloaderData = bootloaderCommandActions.getBootloaderData(new string[] {"SSPBootloaderInfo"});
      if(bootloaderData == null)
      {
        errorEnum = EDeviceFunctionErrorEnum.NotConnected;
        setError(CSspLibLanguageManager.getString("strBootloaderNotConnected"));
        return;
      }

      // Only the first element of the stored CSspBootloaderInfo array is used.
      CSspBootloaderInfo bootloaderInfo = ((CSspBootloaderInfo[])bootloaderData["SSPBootloaderInfo"])[0];
      m_firmwareDescriptionsRepository = bootloaderInfo.firmwareDescriptionsRepository;
      if(m_firmwareDescriptionsRepository == null)
      {
        errorEnum = EDeviceFunctionErrorEnum.NoFirmwareAvailable;
        setError(CSspLibLanguageManager.getString("strNoFirmwareToRead"));
        return;
      }
    }
  }
}
