/*
 * Declares the device manager contract. It combines communication handling from
 * ICommunicationManager and disposal with firmware loading and update, device reboot, leaving the
 * bootloader, device services and registry-backed settings. Progress and outcomes reach callers
 * through the events. getDeviceFunctionStatus and wasLastFirmwareUpdateSuccessful report on the
 * running or last device function.
 */
using System;
using Microsoft.Win32;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;

namespace IXRIRIO.FLoad2BaseLib
{
  public interface IBaseDeviceManager : ICommunicationManager, IDisposable
  {
    /// <summary>
    /// Requests that the running device function stop; how and when it stops is left to the
    /// implementation.
    /// </summary>
    void abortCurrentDeviceFunction();

    event EventHandler communicationChangedEvent;
    event EventHandler communicationNotChangedEvent;
    event EventHandler<CCommunicationErrorEventArgs> communicationErrorEvent;
    event EventHandler deviceChangedEvent;
    event EventHandler deviceDataChangedEvent;
    event EventHandler deviceFunctionStartedEvent;
    event EventHandler<CFirmwareDataReadEventArgs> firmwareDataReadEvent;
    event EventHandler firmwareUpdateFinishedEvent;

    CDeviceFunctionStatusInfo getDeviceFunctionStatus();

    bool ignoreWrongBootloaders
    {
      get;
      set;
    }

    bool isAutomaticModeEnabled
    {
      get;
      set;
    }

    bool isBootloaderConnected
    {
      get;
    }

    bool isFirmwareLoaded
    {
      get;
    }

    CBaseHexFile[] loadedFirmwareFiles
    {
      get;
    }

    string[] loadSettingsFromRegistry(RegistryKey a_registryKey);

    bool optimizeFirmwareUpdateProcess
    {
      get;
      set;
    }

    void saveSettingsToRegistry(RegistryKey a_registryKey, Boolean a_bFileLoadEnabled);

    void setFirmwareFiles(CFirmwareFileStorage a_firmwareFileStorage);

    void startDeviceRebooting();

    void startFirmwareUpdate();

    /// <summary>
    /// Exits the bootloader and starts the user application
    /// </summary>
    void startApplication();

    /// <summary>
    /// Startup device services which allow the secure access to devices or increase its performance.
    /// </summary>
    void startService();

    /// <summary>
    /// Stops all started device services.
    /// </summary>
    void stopService();

    bool wasLastFirmwareUpdateSuccessful
    {
      get;
    }

    CBootloaderValueSetter modifierCommunicationProperties
    {
      get;
    }
  }
}
