/*
 * Asks the device to reboot and then waits until a bootloader is identified again. execute does
 * nothing if bootloader data is already available. Otherwise it repeats the reboot request while
 * the device answers OperationPending, then waits in one-second steps. After that it runs the
 * supplied identification command for the configured scan time, with a timer adding a progress
 * step every second and the identification command cancelled once it reports a connection. If no
 * bootloader data is available afterwards, the command fails with NotConnected.
 */
using System;
using System.Collections.Generic;
using System.Timers;

using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
  public class CSspRebootCommand: CSspBaseBootloaderCommand
  {
    private CSspBootloaderIdentificationCommand m_bootloaderIdentificationCommand;
    private int m_nScanTimeInSeconds;
    /// <summary>
    /// Created anew for each scan; its Elapsed handler runs on a thread-pool thread, so progress is
    /// advanced off the executing thread during the scan.
    /// </summary>
    private Timer m_timer;

    public CSspRebootCommand(IBootloaderCommandActions a_bootloaderCommandActions, CSspBootloaderIdentificationCommand a_bootloaderIdentificationCommand, int a_nScanTimeInSeconds):
      base(a_bootloaderCommandActions)
    {
      m_bootloaderIdentificationCommand = a_bootloaderIdentificationCommand;
      m_nScanTimeInSeconds = a_nScanTimeInSeconds;
    }

    /// <summary>
    /// Flags the identification command as cancelled as soon as it raises BootloaderConnected.
    /// </summary>
    private void m_bootloaderIdentificationCommand_BootloaderConnected(object a_sender, EventArgs a_eventArgs)
    {
      m_bootloaderIdentificationCommand.isCancelled = true;
    }

    private void m_timer_Elapsed(object a_sender, ElapsedEventArgs a_elapsedEventArgs)
    {
      finishedProgressStepsCount++;
    }

    public override string actionInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strRebootAction");
      }
    }

    public override string executedInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strRebootExecuted");
      }
    }

    public override string executingInfoText 
    {
      get
      {
        return CSspLibLanguageManager.getString("strRebootExecuting");
      }
    }

    public override int progressStepsCount 
    {
      get
      {
        // For example, a 10-second scan gives 16 steps; the pre-boot wait below divides 600 by
        // this value.
        return 6 + m_nScanTimeInSeconds;
      }
    }

    public override string id 
    {
      get
      {
        return "CSspRebootCommand";
      }
    }

    public override bool isCancelled
    {
      get
      {
        return base.isCancelled;
      }

      set
      {
        // The value is mirrored onto the identification command, so clearing it also clears the
        // inner flag.
        base.isCancelled = value;
        m_bootloaderIdentificationCommand.isCancelled = value;
      }
    }

    protected override void execute()
    {
      CTracer.traceMethodBegin("CSspRebootCommand.execute");

      try
      {
        // An identified bootloader needs no reboot, so the command returns with no error and no
        // progress.
        if(bootloaderCommandActions.isBootloaderDataAvailable)
        {
          return;
        }

        DateTime beginTime = DateTime.Now;
        CNotifyReadWriteParameter rwRebootParameter;
        TimeSpan intervalSpan;
        TParameterErrorInfo error;

        do
        {
          if(isCancelled)
          {
            return;
          }

          // Each reboot attempt counts as one progress step.
          finishedProgressStepsCount++;
          rwRebootParameter = new CNotifyReadWriteParameter(); 
          rwRebootParameter.id = "$$BOOTLOADER_220_REBOOT_DEVICE";
          bootloaderCommandActions.writeParameters(new List<CNotifyReadWriteParameter> {rwRebootParameter});

          intervalSpan = DateTime.Now - beginTime;
          // Seconds is the whole-seconds component of the span, so the loop gives up once that
          // component exceeds 5, e.g. at 6.3 seconds.
          if(intervalSpan.Seconds > 5)
          {
            break;
          }

          error = rwRebootParameter.error;
        }
        while(error.errorEnum == RWParameterErrorEnum.OperationPending);

        // Read again here because the timeout break skips the assignment inside the loop.
        error = rwRebootParameter.error;
        if(error.errorEnum == RWParameterErrorEnum.NO_ERROR)
        {
          // Integer division: with a 10-second scan, 600 / 16 = 37, and the loop sleeps one second
          // per step while progress stays below that value.
          int nPrebootWaitProgressStepsCount = 600 / progressStepsCount;
          while(progress < nPrebootWaitProgressStepsCount)
          {
            if(isCancelled)
            {
              return;
            }

            finishedProgressStepsCount++;
            System.Threading.Thread.Sleep(1000);
          }

          // start scanning
          m_timer = new Timer(1000);
          m_timer.Elapsed += new ElapsedEventHandler(m_timer_Elapsed);
          m_bootloaderIdentificationCommand.BootloaderConnected += new EventHandler(m_bootloaderIdentificationCommand_BootloaderConnected);

          // The scan time is set only for this call and reset to 0 afterwards.
          m_bootloaderIdentificationCommand.scanTimeInMs = m_nScanTimeInSeconds * 1000;

          m_timer.Start();
          m_bootloaderIdentificationCommand.process();
          m_timer.Stop();

          // Removing with a new delegate works because delegates compare equal by target and
          // method.
          m_bootloaderIdentificationCommand.BootloaderConnected -= new EventHandler(m_bootloaderIdentificationCommand_BootloaderConnected);

          m_bootloaderIdentificationCommand.scanTimeInMs = 0;

          // Success is judged by whether bootloader data is now available, not by the
          // identification command's own result.
          if(!bootloaderCommandActions.isBootloaderDataAvailable)
          {
            errorEnum = EDeviceFunctionErrorEnum.NotConnected;
            setError(CSspLibLanguageManager.getString("strBootloaderNotConnected"));
          }
        }
        else
        {
          handleParameterError(rwRebootParameter);
        }
      }
      finally
      {
        CTracer.traceMethodEnd("CSspRebootCommand.execute");
      }
    }
  }
}
