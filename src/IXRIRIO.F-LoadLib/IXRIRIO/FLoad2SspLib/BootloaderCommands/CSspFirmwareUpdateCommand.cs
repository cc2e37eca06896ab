/*
 * Runs a firmware update as an ordered list of sub-commands added through addSubCommand, then
 * refreshes the cached firmware descriptions. execute processes each sub-command in turn and stops
 * at the first failure, copying its error, or at the first cancellation. Whatever the outcome, it
 * then re-reads all firmware descriptions if bootloader data is available and calls
 * onBootloaderDataChanged. Cancelling this command also flags the sub-command currently running.
 */
using System.Collections.Generic;

using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
  public partial class CSspFirmwareUpdateCommand: CSspBaseBootloaderCommand
  {
    private CBaseHexFile[] m_firmwareFiles;

    /// <summary>
    /// Insertion order is execution order; addSubCommand both adds an entry and registers it for
    /// progress.
    /// </summary>
    internal List<CSspBaseBootloaderCommand> subCommandsList { get; } = new List<CSspBaseBootloaderCommand>();

    public CSspFirmwareUpdateCommand(IBootloaderCommandActions a_bootloaderCommandActions, CBaseHexFile[] a_firmwareFiles):
      base(a_bootloaderCommandActions)
    {
      m_firmwareFiles = a_firmwareFiles;
    }

    protected CSspFirmwareUpdateCommand(IBootloaderCommandActions a_bootloaderCommandActions):
      base(a_bootloaderCommandActions)
    {
    }

    public override string actionInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareUpdateAction");
      }
    }

    public override string executedInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareUpdateExecuted");
      }
    }

    public override string executingInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strFirmwareUpdateExecuting");
      }
    }

    public override int progressStepsCount 
    {
      get
      {
        // The command itself contributes no progress steps.
        return 0;
      }
    }

    public override string id 
    {
      get
      {
        return "CSspFirmwareUpdateCommand";
      }
    }


    public override bool isCancelled
    {
      get
      {
        return base.isCancelled;
      }

      // When set, the running sub-command, if any, is also flagged as cancelled, so the stop
      // reaches the work in progress.
      set
      {
        base.isCancelled = value;
        if(currentSubCommand != null)
        {
          currentSubCommand.isCancelled = true;
        }
      }
    }

    protected override void execute()
    {
      foreach(CSspBaseBootloaderCommand subCommand in subCommandsList)
      {
        // currentSubCommand lets the isCancelled setter reach the running sub-command; it is
        // cleared after the loop.
        currentSubCommand = subCommand;
        subCommand.process();
        if(subCommand.isFailed)
        {
          errorEnum = subCommand.errorEnum;
          setError(subCommand.errorText);
          break;
        }
        else if(subCommand.isCancelled)
        {
          // Set through base to bypass the override, which would flag the already cancelled
          // sub-command again.
          base.isCancelled = true;
          break;
        }
      }

      currentSubCommand = null;

      // Re-read bootloader info
      Dictionary<string, object> bootloaderData = bootloaderCommandActions.getBootloaderData(new string[] {"SSPBootloaderInfo"});
      if(bootloaderData != null)
      {
        CSspBootloaderInfo bootloaderInfo = ((CSspBootloaderInfo[])bootloaderData["SSPBootloaderInfo"])[0];
        CSspEntireFirmwareDescriptionsReadingCommand entireFirmwareDescriptionsReadingCommand = new CSspEntireFirmwareDescriptionsReadingCommand(bootloaderCommandActions);
        entireFirmwareDescriptionsReadingCommand.process();
        bootloaderInfo.firmwareDescriptionsRepository = entireFirmwareDescriptionsReadingCommand.firmwareDescriptionsRepository;
        bootloaderCommandActions.onBootloaderDataChanged();
      }
    }

    protected void addSubCommand(CSspBaseBootloaderCommand a_subCommand)
    {
      subCommandsList.Add(a_subCommand);
      registerProgressAffectingSubCommand(a_subCommand);
    }
  }
}
