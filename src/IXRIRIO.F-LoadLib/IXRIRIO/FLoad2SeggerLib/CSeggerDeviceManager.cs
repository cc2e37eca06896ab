/*
 * Drives a serially connected bootloader device: it opens the port, reads the device description
 * asynchronously, raises the baud rate where the device allows it, and starts device functions
 * such as firmware update, reading, deleting, checksum and application start. All device state
 * lives in one instance-data object guarded by a lock, and every access goes through
 * doWithLockedDeviceInstanceData, which passes null while no device description is present.
 * Function-finished callbacks write their results back into that object and queue change events on
 * the thread pool, so base-class events run outside the lock. Settings are kept in a registry
 * subkey. startService or StartServiceNoCondition opens the port, and once
 * onCommunicationChangedEvent sees valid communication the description read begins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;
using IXRIRIO.Common.Security;
using IXRIRIO.F_Load;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2SeggerLib.DeviceFunctions;

namespace IXRIRIO.FLoad2SeggerLib
{
  public partial class CSeggerDeviceManager:CBaseDeviceManager
  {
    /// <summary>
    /// Bit flags for m_deviceState. FirmwareUpdateInitiated is OR-ed onto a connection state, so
    /// Connected plus FirmwareUpdateInitiated is 5, and it is removed again with an AND-NOT at the
    /// end of startFirmwareUpdate.
    /// </summary>
    [Flags]
    enum LegacyDeviceStates
    {
      /// <summary>
      /// Zero carries no bit, so assigning it also drops FirmwareUpdateInitiated.
      /// </summary>
      NotConnected = 0,
      Connected = 1,
      ConnectedWithPasswordProtection = 2,
      FirmwareUpdateInitiated = 4,
    }


    /// <summary>
    /// Value names inside the subkey named by MODULE_NAME; loadSettingsFromRegistry reads them and
    /// saveSettingsToRegistry writes them.
    /// </summary>
    const string BAUD_RATE_REG_KEY_NAME = "BaudRate";
    const string CONNECTION_REG_KEY_NAME = "Connection";
    const string FW_FILE_NAME_REG_KEY_NAME = "FileName";
    const string MAX_BAUD_RATE_REG_KEY_NAME = "MaxBaudRate";
    const string MODULE_NAME = "Legacy";


    const double BAUD_RATE_CHANGE_INTERVAL_IN_MS = 800.0; //ms


    /// <summary>
    /// Callback shape for doWithLockedDeviceInstanceData. The argument is the live shared instance
    /// data, or null when no device description has been read.
    /// </summary>
    delegate void DeviceInstanceDataDelegate(CSeggerDeviceInstanceData a_deviceInstanceData);


    DateTime m_baudrateChangingStartTime;
    /// <summary>
    /// Shared record of the connected device, read and changed only inside
    /// doWithLockedDeviceInstanceData; outside callers get clones from getDeviceMemoryCopy.
    /// </summary>
    CSeggerDeviceInstanceData m_deviceInstanceData = new CSeggerDeviceInstanceData();
    object m_deviceInstanceDataLock = new object();
    bool m_bConnectionEstablishedByFileLoad;
    /// <summary>
    /// Passwords after decryption, or null when protection is off; each new description-read
    /// function is given this list.
    /// </summary>
    List<KeyValuePair<string, string>> m_bootloaderPasswordsList;

    /// <summary>
    /// Assigned outright on device found or lost, which overwrites any FirmwareUpdateInitiated bit
    /// set earlier.
    /// </summary>
    LegacyDeviceStates m_deviceState;
    IDataStorage m_dataStorage;
    /// <summary>
    /// Port rate in force before a speed-up. A nonzero value means the rate must be restored when
    /// the device is lost, and the field is set back to 0 after that restore.
    /// </summary>
    int m_nInitialBaudRate; //in bit/s
    int m_nMaxBaudRateFromFile; //in bit/s
    /// <summary>
    /// Starts at 3; exposed through maxErrorRetries and copied into the communication parameters as
    /// text.
    /// </summary>
    int m_nMaxErrorRetries = 3;
    string m_strInitialBaudRate = "19200";
    /// <summary>
    /// The literal "default" means no user limit, and onDeviceChangedEvent then falls back to the
    /// file value or 115200. Any other text must parse as an int there.
    /// </summary>
    string m_strMaxBaudRateFromUser = "default";
    CSeggerReadDeviceDescriptionDeviceFunction m_readDeviceDescriptionFunction;




    /// <summary>
    /// Sets value for a specific key in internal database.
    /// </summary>
    /// <param name="a_strKey">The key for the value.</param>
    /// <param name="a_value">The value object to be set.</param>
    /// <exception cref="ArgumentException">is thrown if the key is unknown and does not exist.</exception>
    public override void setAdditionalValue(string a_strKey, object a_value)
    {
      // Keys match case-insensitively, so "MaxBaudRate" and "maxbaudrate" reach the same case. A
      // null key throws NullReferenceException before the switch.
      switch (a_strKey.ToLowerInvariant())
      {
        case "maxbaudrate": m_strMaxBaudRateFromUser = a_value.ToString(); break;
        // Convert.ToInt32 accepts numbers and numeric strings; a value it cannot convert throws
        // and leaves the field unchanged.
        case "initialbaudrate": m_nInitialBaudRate = Convert.ToInt32(a_value); break;
        default: throw new ArgumentException("Unknown value key: \"" + a_strKey + "\"!");
      }
    }


    /// <summary>
    /// Gets additional individual value from internal database.
    /// </summary>
    /// <param name="a_strKey">The key for the value.</param>
    /// <exception cref="ArgumentException">is thrown if the key is unknown and does not exist.</exception>
    public override object getAdditionalValue(string a_strKey)
    {
      string strLowerKeyValue = a_strKey.ToLowerInvariant();

      // Only the max baud rate is answered here. The initial baud rate can be set but is not read
      // back through this method, and all other keys go to the base class.
      if(strLowerKeyValue == "maxbaudrate")
        return m_strMaxBaudRateFromUser;

      return base.getAdditionalValue(a_strKey);
    }


    public override CBaseHexFile[] loadedFirmwareFiles
    {
      // Builds a new array from the container's files, so changes to the returned array do not
      // reach the store. Unlike isFirmwareLoaded, this getter does not check m_dataStorage for
      // null.
      get { var x = new List<CBaseHexFile>( m_dataStorage.containerfirmwareFiles); return x.ToArray(); }
    }

    /// <summary>
    /// This method returns the Seggers additional communication parameters.
    /// </summary>
    /// <returns>The SortedList containing the String/String pairs of the additional parameters.</returns>
    protected override SortedList<string, string> getModuleSpecificCommunicationParameters()
    {
      //Create dictionary and set initial Seggers communication values
      string strSeggerDatabaseFileFullName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                                            @"LegacyBootloaderDatabase.xml");
      // Defaults for the port: 115200 baud, odd parity, DTR and RTS on, and the bootloader
      // database file beside the executing assembly. The retry count is taken from maxErrorRetries
      // each time this is called.
      return new SortedList<string, string>{
                                                    { "baudrate", "115200" },
                                                    { "databasefilename", strSeggerDatabaseFileFullName },
                                                    { "dtrenable", "True" },
                                                    { "maxerrorretries", maxErrorRetries.ToString() },
                                                    { "parity", "Odd" },
                                                    { "rtsenable", "True" }
                                                  };
    }

    public override bool isBootloaderConnected
    {
      // Connected means a device description is present. Each check clones the instance data under
      // the lock.
      get { return getDeviceMemoryCopy() != null; }
    }

    public override bool isFirmwareLoaded
    {
      get { return m_dataStorage != null && m_dataStorage.containerfirmwareFiles.Length > 0; }
    }


    /// <summary>
    /// This method loads the Seggers module settings from registry.
    /// </summary>
    /// <param name="a_registryKey">Root registry key.</param>
    /// <returns>The file name to be loaded.</returns>
    public override string[] loadSettingsFromRegistry(RegistryKey a_registryKey)
    {
      if (a_registryKey != null)
      {
        // OpenSubKey returns null when the module subkey is missing; nothing is read then, and
        // null is returned.
        using (RegistryKey moduleKey = a_registryKey.OpenSubKey(MODULE_NAME))
        {
          if (moduleKey != null)
          {
            // The string cast throws InvalidCastException if the registry value has another type.
            // Missing or empty values fall back to COM1 and to 19200 baud.
            initialConnection = (string)moduleKey.GetValue(CONNECTION_REG_KEY_NAME);
            if (string.IsNullOrEmpty(initialConnection))
              initialConnection = "COM1";

            m_strInitialBaudRate = (string)moduleKey.GetValue(BAUD_RATE_REG_KEY_NAME);
            if(string.IsNullOrEmpty(m_strInitialBaudRate))
              m_strInitialBaudRate = "19200";

            // Read as an object and stored through ToString, so a numeric registry value works as
            // well as a string.
            object maxBaudRateObj = moduleKey.GetValue(MAX_BAUD_RATE_REG_KEY_NAME);
            if(maxBaudRateObj != null)
              m_strMaxBaudRateFromUser = maxBaudRateObj.ToString();

            // Only a non-empty file name is returned, as a one-element array; otherwise the method
            // returns null.
            string firmwareFileName = (string)moduleKey.GetValue(FW_FILE_NAME_REG_KEY_NAME);
            if (!string.IsNullOrEmpty(firmwareFileName))
              return new[] { firmwareFileName };
          }
        }
      }

      return null;
    }

    public override int maxErrorRetries
    {
      get { return m_nMaxErrorRetries; }
      set { m_nMaxErrorRetries = value; }
    }


    protected override void onCommunicationChangedEvent()
    {
      // No work is started once the manager is disposed.
      if(isDisposed)
        return;

      try
      {
        if(isCommunicationValid)
        {
          // A fresh description-read function is built on each valid communication change. Its
          // result reaches acceptDeviceDescription through
          // readDeviceDescription_functionFinishedEvent, and its communication errors reach
          // m_readDeviceDescriptionFunction_communicationErrorEvent.
          m_readDeviceDescriptionFunction = new CSeggerReadDeviceDescriptionDeviceFunction();
          m_readDeviceDescriptionFunction.communicationErrorEvent += m_readDeviceDescriptionFunction_communicationErrorEvent;
          m_readDeviceDescriptionFunction.setBootloaderPasswords(m_bootloaderPasswordsList);

          device.startDeviceFunctionAsync(m_readDeviceDescriptionFunction, readDeviceDescription_functionFinishedEvent, true);
        }

        // The base event is queued on the thread pool, so its handlers do not run inside this
        // call.
        ThreadPool.QueueUserWorkItem(a_obj => base.onCommunicationChangedEvent());
      }
      catch (Exception e)
      {
        CTracer.traceException("CSeggerDeviceManager.onCommunicationChangedEvent", e);
        // Any failure while starting the description read is traced, and then communication is
        // restarted.
        restartCommunication();
      }
    }


    protected override void onDeviceChangedEvent()
    {
      if(isDisposed)
        return;

      CTracer.traceMethodBegin("CSeggerDeviceManager.onDeviceChangedEvent");

      try
      {
        // Every step below runs under the instance-data lock, so function-finished callbacks
        // cannot change the data while the firmware version and baud rate are being read.
        doWithLockedDeviceInstanceData(deviceInstanceData =>
                                       {
                                         if (deviceInstanceData != null)
                                         {
                                           string strFWVersion = null;

                                           CTracer.traceInfo("CSeggerDeviceManager.onDeviceChangedEvent", "New device found");

                                           // Password-protected devices skip the version and
                                           // baud-rate reads and are only marked
                                           // ConnectedWithPasswordProtection.
                                           if (!deviceInstanceData.passwordProtectionEnabled)
                                           {
                                             //Read FWVersion
                                             try
                                             {
                                               // Cyclic functions are paused while the two reads
                                               // below run; the finally block turns them back on
                                               // even when a read throws.
                                               device.setCyclicFunctionEnabling(false);

                                               var readFwVersionFunction = new CSeggerReadFirmwareVersionDeviceFunction();
                                               device.executeDeviceFunction(readFwVersionFunction);
                                               strFWVersion = readFwVersionFunction.result;

                                               if (!string.IsNullOrEmpty(strFWVersion))
                                               {
                                                 deviceInstanceData.firmwareVersion = strFWVersion;
                                                 CTracer.traceInfo("CSeggerDeviceManager.onDeviceChangedEvent", "Device contains firmware version \"" + strFWVersion + "\"");
                                               }

                                               // Desired maximum: with the user value "default" and
                                               // a file value of 0 it is 115200; with a file value
                                               // of 57600 it is 57600; with user text "230400" it
                                               // is 230400 whatever the file says.
                                               int nMaxBaudRateDesired = m_strMaxBaudRateFromUser == "default"? m_nMaxBaudRateFromFile > 0? m_nMaxBaudRateFromFile: 115200: int.Parse(m_strMaxBaudRateFromUser);

                                               var readMaxBaudRateFunction = new CSeggerReadMaxBaudRateDeviceFunction(nMaxBaudRateDesired);
                                               device.executeDeviceFunction(readMaxBaudRateFunction);

                                               int nMaxBaudRateDevice = readMaxBaudRateFunction.result;
                                               int nInitialBaudRate = int.Parse(getCommunicationParameterValue("baudrate"));

                                               // The device maximum is compared with the current
                                               // port rate; the current rate is remembered first so
                                               // it can be restored when the device is lost.
                                               if (nMaxBaudRateDevice > nInitialBaudRate)
                                               {
                                                 // For example, a device maximum of 115200 against a
                                                 // port at 19200 stores 19200 and switches the port
                                                 // to 115200. A device maximum of 19200 or less
                                                 // leaves the port unchanged.
                                                 CTracer.traceInfo("CSeggerDeviceManager.onDeviceChangedEvent", "Device supports higher baud rate \"" + nMaxBaudRateDevice.ToString() + "\" ... changing baud rate ...");
                                                 m_nInitialBaudRate = nInitialBaudRate;
                                                 m_baudrateChangingStartTime = DateTime.Now;
                                                 changeCommunication(currentConnection, new SortedList<string, string>{ { "baudrate", nMaxBaudRateDevice.ToString() } });
                                               }
                                             }
                                             catch
                                             {
                                             }
                                             finally
                                             {
                                               device.setCyclicFunctionEnabling(true);
                                             }

                                             // The queued update takes the instance-data lock
                                             // itself, so it proceeds only after this callback has
                                             // released it. Its exceptions are traced and go no
                                             // further.
                                             if (isAutomaticModeEnabled && isFirmwareLoaded)
                                               ThreadPool.QueueUserWorkItem(a_obj =>
                                                                            {
                                                                              try
                                                                              {
                                                                                startFirmwareUpdate();
                                                                              }
                                                                              catch (Exception e)
                                                                              {
                                                                                CTracer.traceException("CSeggerDeviceManager.onDeviceChangedEvent", e);
                                                                              }
                                                                            });

                                             m_deviceState = LegacyDeviceStates.Connected;
                                           }
                                           else
                                             m_deviceState = LegacyDeviceStates.ConnectedWithPasswordProtection;
                                         }
                                         else
                                         {
                                           CTracer.traceInfo("CSeggerDeviceManager.onDeviceChangedEvent", "Device lost");

                                           // A value of 0 means no speed-up happened, so the port
                                           // rate is left alone.
                                           if (m_nInitialBaudRate > 0)
                                           {
                                             if (int.Parse(getCommunicationParameterValue("baudrate")) != m_nInitialBaudRate)
                                             {
                                               CTracer.traceInfo("CSeggerDeviceManager.onDeviceChangedEvent", "Changing baud rate to initial value");
                                               changeCommunication(currentConnection, new SortedList<string, string>{{"baudrate", m_nInitialBaudRate.ToString()}});
                                               m_nInitialBaudRate = 0;
                                             }
                                           }

                                           m_deviceState = LegacyDeviceStates.NotConnected;
                                         }
                                       });

        // Raised after the lock is released, on a pool thread.
        ThreadPool.QueueUserWorkItem(a_obj => base.onDeviceChangedEvent());
      }
      finally
      {
        CTracer.traceMethodEnd("CSeggerDeviceManager.onDeviceChangedEvent");
      }
    }

    public override void saveSettingsToRegistry(RegistryKey a_registryKey, bool a_bFileLoadEnabled)
    {
      // CreateSubKey opens or creates the module subkey. A null a_registryKey throws here, unlike
      // in loadSettingsFromRegistry, which checks for it.
      using (RegistryKey moduleKey = a_registryKey.CreateSubKey(MODULE_NAME))
      {
        if (moduleKey != null)
        {
          if (a_bFileLoadEnabled && isFirmwareLoaded)
          {
            // Only the first container file's format decides. The file name is saved only for the
            // SeggerSrec and SeggerHex variants.
            CBootloaderProtocol.Variants fileFormat = CBootloaderProtocol.getProtocolTypeOfFile(m_dataStorage.containerfirmwareFiles[0]);

            if (fileFormat == CBootloaderProtocol.Variants.SeggerSrec || fileFormat == CBootloaderProtocol.Variants.SeggerHex)
              moduleKey.SetValue(FW_FILE_NAME_REG_KEY_NAME, m_dataStorage.fileNameStorage);
          }

          // Baud rate, max baud rate and connection are written only while communication is valid.
          if (isCommunicationValid)
          {
            string strBaudRate = getCommunicationParameterValue("baudrate");
            if(!string.IsNullOrEmpty(strBaudRate))
              moduleKey.SetValue(BAUD_RATE_REG_KEY_NAME, strBaudRate);

            object maxBaudRateObject = getAdditionalValue("maxbaudrate");
            if(!string.IsNullOrEmpty(strBaudRate))
              moduleKey.SetValue(MAX_BAUD_RATE_REG_KEY_NAME, maxBaudRateObject);

            if (!string.IsNullOrEmpty(currentConnection))
              moduleKey.SetValue(CONNECTION_REG_KEY_NAME, currentConnection);
          }
        }
      }
    }

    protected override string scmTypeName
    {
      // Assembly-qualified name: the type first, then the assembly.
      get { return "IXRIRIO.SeggerScm2.CSeggerScm2, IXRIRIO.F-LoadLib"; }
    }

    public override void startDeviceRebooting()
    {
      // Starts the reboot function without a finished callback and without the device-present
      // check that ensureValidDeviceFunctionStart performs.
      device.startDeviceFunctionAsync(new CSeggerFakeDeviceRebootingDeviceFunction());
      onDeviceFunctionStartedEvent();
    }

    public override void startFirmwareUpdate()
    {
      // The flag is set before the user-feedback checks. If a device-lost event assigns
      // NotConnected in the meantime, the flag is gone and the check below throws.
      m_deviceState |= LegacyDeviceStates.FirmwareUpdateInitiated;
      wasLastFirmwareUpdateSuccessful = false;

      // wasLastFirmwareUpdateSuccessful stays false on each early return.
      // firmwareUpdate_functionFinishedEvent sets it true when the update returns a result.
      if(m_dataStorage == null)
        return;

      if(!executeUserFeedbackRequiringPreUpdateChecks())
        return;

      if((m_deviceState & LegacyDeviceStates.FirmwareUpdateInitiated) != LegacyDeviceStates.FirmwareUpdateInitiated)
        throw new Exception(CSeggerLibLanguageManager.getString("strConnectionLostBeforeStartingFirmwareUpdate"));

      ensureValidDeviceFunctionStart(deviceMemory =>
      {
        // uint.Parse reads decimal digits only, so "4096" yields 4096 while "0x1000" throws
        // FormatException. The file to write is chosen by matching against the device's bootloader
        // string.
        uint nStartAddress = uint.Parse(deviceMemory.deviceDescription["StartAddress"]);
        uint nEndAddress = uint.Parse(deviceMemory.deviceDescription["EndAddress"]);
        CBaseHexFile fileToWrite = SelectSuitableFirmware(m_dataStorage, deviceMemory.deviceDescription["BootloaderString"]);

        device.startDeviceFunctionAsync(new CSeggerUpdateFirmwareDeviceFunction(fileToWrite, deviceMemory.deviceDescription["BootloaderString"], nStartAddress, nEndAddress), firmwareUpdate_functionFinishedEvent);
      });

      //remove flag
      m_deviceState &= ~LegacyDeviceStates.FirmwareUpdateInitiated;
    }


    public override void startService()
    {
      // Skipped when m_bConnectionEstablishedByFileLoad is set; otherwise it opens
      // initialConnection at the stored initial baud rate.
      if (!m_bConnectionEstablishedByFileLoad)
      {
        initCommunication(initialConnection, new SortedList<string, string> { { "baudrate", m_strInitialBaudRate } }, true);
      }
    }

    [System.Diagnostics.DebuggerStepThrough]
    public override void stopService()
    {
      stopCommunication();
    }


    public override CBootloaderValueSetter modifierCommunicationProperties
    {
      get { return null; }
    }

    void checksumCalculation_functionFinishedEvent(object a_sender, EventArgs a_eventArgs)
    {
      // Stores the checksum in the instance data if a device is still present, and then queues a
      // device-data-changed event.
      doWithLockedDeviceInstanceData(deviceInstanceData =>
                                     {
                                       if (deviceInstanceData != null)
                                       {
                                         CSeggerCalculateChecksumDeviceFunction function = a_sender as CSeggerCalculateChecksumDeviceFunction;

                                         if (function != null)
                                           deviceInstanceData.crc = function.result;
                                       }
                                     }, true);
    }


    void doWithLockedDeviceInstanceData(DeviceInstanceDataDelegate a_deviceInstanceDataDelegate)
    {
      doWithLockedDeviceInstanceData(a_deviceInstanceDataDelegate, false);
    }


    /// <summary>
    /// Holds the lock for the whole callback. The callback receives the live object, not a copy,
    /// and only while deviceDescription is set; otherwise it receives null. The optional
    /// data-changed event is queued after the lock is released, so its handlers do not run under
    /// it.
    /// </summary>
    void doWithLockedDeviceInstanceData(DeviceInstanceDataDelegate a_deviceInstanceDataDelegate, bool a_bRaiseDeviceDataChangedEvent)
    {
      lock (m_deviceInstanceDataLock)
      {
        if (m_deviceInstanceData.deviceDescription != null)
          a_deviceInstanceDataDelegate(m_deviceInstanceData);
        else
          a_deviceInstanceDataDelegate(null);
      }

      if(a_bRaiseDeviceDataChangedEvent)
        ThreadPool.QueueUserWorkItem(a_obj => onDeviceDataChangedEvent());
    }


    void ensureValidDeviceFunctionStart(DeviceInstanceDataDelegate a_deviceInstanceDataDelegate)
    {
      // Throws InvalidOperationException when no device description exists. The function-started
      // event is raised only if the callback returned without throwing.
      doWithLockedDeviceInstanceData(deviceInstanceData =>
                                     {
                                       if(deviceInstanceData == null)
                                         throw new InvalidOperationException("No device connected!");

                                       a_deviceInstanceDataDelegate(deviceInstanceData);
                                     });
      onDeviceFunctionStartedEvent();
    }


    void firmwareDeleting_functionFinishedEvent(object a_sender, EventArgs a_eventArgs)
    {
      // After the firmware area is cleared, the checksum is reset to 0 and the version to null, so
      // they no longer describe old firmware.
      doWithLockedDeviceInstanceData(deviceInstanceData =>
                                     {
                                       if(deviceInstanceData == null)
                                         return;

                                       deviceInstanceData.crc = 0;
                                       deviceInstanceData.firmwareVersion = null;
                                     }, true);
    }


    void firmwareReading_functionFinishedEvent(object a_sender, EventArgs a_eventArgs)
    {
      doWithLockedDeviceInstanceData(deviceInstanceData =>
                                     {
                                       if(deviceInstanceData == null)
                                         return;

                                       CSeggerReadFirmwareDataDeviceFunction function = a_sender as CSeggerReadFirmwareDataDeviceFunction;
                                       if(function != null && function.result != null)
                                       {
                                         //execute event on separate thread to avoid deadlock
                                         ThreadPool.QueueUserWorkItem(a_obj => onFirmwareDataReadEvent(new[] { function.result }));
                                       }
                                     });
    }



    public CSeggerDeviceInstanceData getDeviceMemoryCopy()
    {
      CSeggerDeviceInstanceData result = null;
      // The clone is taken under the lock, so callers may keep it after the lock is released; the
      // result is null when no device description exists.
      doWithLockedDeviceInstanceData(deviceInstanceData =>
                                     {
                                       if(deviceInstanceData != null)
                                         result = (CSeggerDeviceInstanceData)deviceInstanceData.Clone();
                                     });

      return result;
    }

    void firmwareUpdate_functionFinishedEvent(object a_sender, EventArgs a_eventArgs)
    {
      doWithLockedDeviceInstanceData(deviceInstanceData =>
                                     {
                                       if (deviceInstanceData == null)
                                         return;

                                       // The checksum and version are cleared first, so an update
                                       // with no result leaves them empty. A result fills them,
                                       // marks success, and may queue startApplication.
                                       deviceInstanceData.crc = 0;
                                       deviceInstanceData.firmwareVersion = null;

                                       CSeggerUpdateFirmwareDeviceFunction function = a_sender as CSeggerUpdateFirmwareDeviceFunction;
                                       if (function == null)
                                         return;

                                       if(function.result == null)
                                         return;

                                       deviceInstanceData.crc = function.result.checksum;
                                       deviceInstanceData.firmwareVersion = function.result.firmwareversion;
                                       wasLastFirmwareUpdateSuccessful = true;
                                       if(isAutomaticFirmwareStartEnabled)
                                         ThreadPool.QueueUserWorkItem(a_obj => startApplication());
                                     }, true);

      // Runs after the lock in every case, including when no device or no result was present.
      onFirmwareUpdateFinished();
    }


    void m_readDeviceDescriptionFunction_communicationErrorEvent(object a_sender, EventArgs a_eventArgs)
    {
      // The device is disposed and the error is raised on a pool thread, not on the thread that
      // reported it.
      ThreadPool.QueueUserWorkItem(a_obj =>
                                   { 
                                     device.Dispose();
                                     isCommunicationValid = false;

                                     onCommunicationErrorEvent("m_readDeviceDescriptionFunction_communicationErrorEvent");
                                   });
    }



    void readDeviceDescription_functionFinishedEvent(object a_sender, EventArgs a_eventArgs)
    {
      CSeggerReadDeviceDescriptionDeviceFunction function = a_sender as CSeggerReadDeviceDescriptionDeviceFunction;
      // Senders of other types are ignored; otherwise the read result goes to
      // acceptDeviceDescription.
      if (function == null)
        return;

      acceptDeviceDescription(function.result);
    }

    private void setBootloaderPasswords(Dictionary<string, string> a_bootloaderPasswords)
    {
      // Null or empty input turns protection off by storing null. Non-empty values are decrypted
      // with CTripleDesCryptography, and empty values are kept as they are.
      if (a_bootloaderPasswords == null || a_bootloaderPasswords.Count == 0)
      {
        CTracer.traceInfo("CSeggerDeviceManager.setBootloaderPasswords", "Password protection disabled");
        m_bootloaderPasswordsList = null;
      }
      else
      {
        CTracer.traceInfo("CSeggerDeviceManager.setBootloaderPasswords", "Password protection enabled");
        m_bootloaderPasswordsList = new List<KeyValuePair<string, string>>(a_bootloaderPasswords.Count);
        foreach (var kvp in a_bootloaderPasswords)
        {
          if (!String.IsNullOrEmpty(kvp.Value))
          {
            m_bootloaderPasswordsList.Add(new KeyValuePair<string, string>(kvp.Key, CTripleDesCryptography.decryptString(kvp.Value)));
          }
          else
          {
            m_bootloaderPasswordsList.Add(kvp);
          }
        }
      }

      // A description-read function that already exists is also given the new list.
      if (m_readDeviceDescriptionFunction != null)
      {
        m_readDeviceDescriptionFunction.setBootloaderPasswords(m_bootloaderPasswordsList);
      }
    }


    public override void startApplication()
    {
      ensureValidDeviceFunctionStart(deviceMemory => device.startDeviceFunctionAsync(new CSeggerStartApplicationDeviceFunction()));
    }


    public void startBlanknessChecking()
    {
      ensureValidDeviceFunctionStart(deviceMemory => device.startDeviceFunctionAsync(new CSeggerCheckBlanknessDeviceFunction()));
    }


    public void startChecksumCalculation()
    {
      // The checksum covers the description's StartAddress to EndAddress. The result lands in the
      // instance data through checksumCalculation_functionFinishedEvent.
      ensureValidDeviceFunctionStart(deviceMemory =>
                                     {
                                       uint nStartAddress = uint.Parse(deviceMemory.deviceDescription["StartAddress"]);
                                       uint nEndAddress = uint.Parse(deviceMemory.deviceDescription["EndAddress"]);
                                       device.startDeviceFunctionAsync(new CSeggerCalculateChecksumDeviceFunction(nStartAddress, nEndAddress), checksumCalculation_functionFinishedEvent);
                                     });
    }


    public void startFirmwareDeleting()
    {
      ensureValidDeviceFunctionStart(deviceMemory => device.startDeviceFunctionAsync(new CSeggerClearFirmwareAreaDeviceFunction(), firmwareDeleting_functionFinishedEvent));
    }


    public void startFirmwareReading()
    {
      // Data read over the address range reaches onFirmwareDataReadEvent through
      // firmwareReading_functionFinishedEvent.
      ensureValidDeviceFunctionStart(deviceMemory =>
                                     {
                                       uint nStartAddress = uint.Parse(deviceMemory.deviceDescription["StartAddress"]);
                                       uint nEndAddress = uint.Parse(deviceMemory.deviceDescription["EndAddress"]);
                                       device.startDeviceFunctionAsync(new CSeggerReadFirmwareDataDeviceFunction(nStartAddress, nEndAddress), firmwareReading_functionFinishedEvent);
                                     });
    }


    public void startFirmwareValidation()
    {
      ensureValidDeviceFunctionStart(deviceMemory => device.startDeviceFunctionAsync(new CSeggerValidateFirmwareDeviceFunction()));
    }


    public void startFirmwareWriting()
    {
      // Unlike startFirmwareUpdate, this returns silently without firmware and writes with no
      // finished callback, so the checksum and version in the instance data stay as they were.
      if(m_dataStorage == null)
        return;

      ensureValidDeviceFunctionStart(deviceMemory =>
                                     {
                                       uint nStartAddress = uint.Parse(deviceMemory.deviceDescription["StartAddress"]);
                                       uint nEndAddress = uint.Parse(deviceMemory.deviceDescription["EndAddress"]);
                                       CBaseHexFile fileToWrite = SelectSuitableFirmware(m_dataStorage, deviceMemory.deviceDescription["BootloaderString"]);

                                       device.startDeviceFunctionAsync(new CSeggerWriteFirmwareDataDeviceFunction(fileToWrite, nStartAddress, nEndAddress));
                                     });
    }

    public void StartServiceNoCondition()
    {
      // Opens the port even when m_bConnectionEstablishedByFileLoad is set.
      initCommunication(initialConnection, new SortedList<string, string> { { "baudrate", m_strInitialBaudRate } }, true);
    }

    /// <summary>
    /// When true, a successful firmware update queues startApplication.
    /// </summary>
    public bool isAutomaticFirmwareStartEnabled
    {
      get; set;
    }
  }
}
