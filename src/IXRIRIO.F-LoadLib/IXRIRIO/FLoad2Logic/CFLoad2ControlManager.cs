/*
 * Keeps one bootloader device manager at a time and rebuilds it as a Segger or an SSP manager
 * whenever the protocol changes. loadFirmwareFiles detects the protocol from the first loaded file
 * and switches through setProtocol when needed. It then hands the files over and blocks until the
 * manager reports its communication as changed or unchanged. setProtocol disposes the old manager,
 * which saves its settings under a current-user registry key, then creates the new one and reloads
 * settings and file names from that key. Configuration properties reach a manager only when it is
 * created, except optimizeFirmwareUpdateProcess, which is also pushed to the live one.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Microsoft.Win32;

using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common;
using IXRIRIO.FLoad2SeggerLib;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2SspLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;

namespace IXRIRIO.FLoad2Logic
{
    public class CFLoad2ControlManager : IDisposable
    {
        #region fields

        /// <summary>
        /// Default true; copied into each new device manager and forwarded to the live one by the
        /// property setter.
        /// </summary>
        private bool m_optimizeFirmwareUpdateProcess = true;

        private bool m_isAutomaticModeEnabled;

        /// <summary>
        /// True while loadFirmwareFiles runs; setProtocol checks it so that it does not start the
        /// manager's service in the middle of a load.
        /// </summary>
        private bool m_isFileCurrentlyLoading;

        #endregion

        #region properties

        /// <summary>
        /// Null until setProtocol first creates a manager, and again after Dispose; the forwarding
        /// properties below return null or false while it is null.
        /// </summary>
        public IBaseDeviceManager currentDeviceManager { get; private set; }

        /// <summary>
        /// Read only when setProtocol creates a manager, so changing it later does not affect the
        /// current manager.
        /// </summary>
        public string initialConnection { get; set; } = "COM1";

        /// <summary>
        /// Checked at the end of setProtocol: when true and no file load is running, the new
        /// manager's service is started at once.
        /// </summary>
        public bool isAutomaticBootloaderPollingEnabled { get; set; } = true;

        /// <summary>
        /// Passed only to Segger managers; SSP managers are created without it.
        /// </summary>
        public bool isAutomaticFirmwareStartEnabled { get; set; }

        public bool isAutomaticModeEnabled
        {
            get { return m_isAutomaticModeEnabled; }
            // Raises isAutomaticModeEnabledChanged on every assignment, even when the value is
            // unchanged, and does not update an existing manager; the value reaches a manager only
            // through setProtocol.
            set
            {
                m_isAutomaticModeEnabled = value;
                isAutomaticModeEnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// When false, setProtocol does not reload remembered file names from the registry; the
        /// flag is also passed to saveSettingsToRegistry when the manager is disposed.
        /// </summary>
        public bool isFileLoadEnabled { get; set; } = true;

        public CBaseHexFile[] loadedFirmwareFiles
        {
            get
            {
                if (currentDeviceManager == null)
                {
                    return null;
                }
                return currentDeviceManager.loadedFirmwareFiles;
            }
        }

        public bool optimizeFirmwareUpdateProcess
        {
            get 
            { 
                return m_optimizeFirmwareUpdateProcess;
            }
            set
            {
                m_optimizeFirmwareUpdateProcess = value;
                if (currentDeviceManager != null)
                {
                    currentDeviceManager.optimizeFirmwareUpdateProcess = m_optimizeFirmwareUpdateProcess;
                }
            }
        }

        /// <summary>
        /// Name of a subkey under HKEY_CURRENT_USER; when null or empty, no settings are saved or
        /// loaded.
        /// </summary>
        public string mainRegistryKeyName { get; set; }

        public IMessageProvider messageProvider { get; set; }

        /// <summary>
        /// Set by setProtocol before the manager is rebuilt; it stays unchanged when switching
        /// between two SSP variants, because setProtocol returns early then.
        /// </summary>
        public CBootloaderProtocol.Variants currentProtocol { get; private set; }

        public bool wasLastFirmwareUpdateSuccessful
        {
            get
            {
                if (currentDeviceManager == null)
                {
                    return false;
                }
                return currentDeviceManager.wasLastFirmwareUpdateSuccessful;
            }
        }

        public CBootloaderValueSetter getSetterCommunicationParameter
        {
            get
            {
                // Has no null check, so it may only be read after setProtocol has created a device
                // manager.
                return currentDeviceManager.modifierCommunicationProperties;
            }
        }

        #endregion

        #region events

        public event EventHandler isAutomaticModeEnabledChanged;

        public event EventHandler<CFirmwareUpdateFinishedEventArgs> FirmwareUpdateFinished;

        public event EventHandler protocolChanging;

        public event EventHandler<CProtocolChangedEventArgs> protocolChanged;

        #endregion

        #region methods

        private void currentDeviceManager_firmwareUpdateFinishedEvent(object a_sender, EventArgs a_eventArgs)
        {
            // Raised on a thread-pool thread so the device manager's thread does not wait for
            // subscribers; the success flag is read when the work item runs, so it is false if the
            // manager has been disposed by then.
            ThreadPool.QueueUserWorkItem((obj) =>
            {
                if (FirmwareUpdateFinished != null)
                {
                    FirmwareUpdateFinished(this, new CFirmwareUpdateFinishedEventArgs(wasLastFirmwareUpdateSuccessful));
                }
            });
        }

        public void Dispose()
        {
            try
            {
                // Exceptions from disposing are traced instead of rethrown.
                disposeCurrentDeviceManager();
            }
            catch (Exception ex)
            {
                CTracer.traceException("CFLoad2ControlManager.Dispose", ex);
            }
        }

        private void disposeCurrentDeviceManager()
        {
            CTracer.traceMethodBegin("CFLoad2ControlManager.disposeCurrentDeviceManager");

            try
            {
                // Saving happens while the manager is still alive, and any failure is swallowed so
                // the disposal below still runs; setProtocol later reads the same key into the
                // next manager.
                if (!String.IsNullOrEmpty(mainRegistryKeyName))
                {
                    try
                    {
                        CTracer.traceInfo("CFLoad2ControlManager.disposeCurrentDeviceManager", "Saving device manager settings to registry...");
                        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(mainRegistryKeyName))
                        {
                            currentDeviceManager.saveSettingsToRegistry(key, isFileLoadEnabled);
                        }
                        CTracer.traceInfo("CFLoad2ControlManager.disposeCurrentDeviceManager", "Device manager settings saved.");
                    }
                    catch
                    {

                    }
                }

                if (currentDeviceManager != null)
                {
                    // Unhooked before disposal so the disposed manager can no longer trigger
                    // FirmwareUpdateFinished.
                    currentDeviceManager.firmwareUpdateFinishedEvent -= currentDeviceManager_firmwareUpdateFinishedEvent;
                    currentDeviceManager.Dispose();
                    currentDeviceManager = null;
                }
            }
            finally
            {
                CTracer.traceMethodEnd("CFLoad2ControlManager.disposeCurrentDeviceManager");
            }
        }

        [DebuggerStepThrough]
        public void loadFirmwareFiles(string[] a_strFileNames)
        {
            // Segger is used only when the files do not identify a protocol and no manager exists
            // yet.
            loadFirmwareFiles(a_strFileNames, CBootloaderProtocol.Variants.Segger);
        }

        public void loadFirmwareFiles(string[] a_strFileNames, CBootloaderProtocol.Variants a_defaultProtocol)
        {
            CTracer.traceMethodBegin("CFLoad2ControlManager.loadFirmwareFiles", a_strFileNames, a_defaultProtocol);

            m_isFileCurrentlyLoading = true;

            try
            {
                IDataStorage container = CFirmwareFileStorage.loadDataFirmwareFiles(a_strFileNames);

                if (container.containerfirmwareFiles.Length > 0)
                {
                    // Only the first file decides the protocol. Example: with an SSP manager and a
                    // first file detected as SeggerHex, setProtocol(SeggerHex) rebuilds the
                    // manager, whereas a file detected as None keeps the current one.
                    CBootloaderProtocol.Variants protocol = CBootloaderProtocol.getProtocolTypeOfFile(container.containerfirmwareFiles.First<CBaseHexFile>());
                    if (protocol != CBootloaderProtocol.Variants.None)
                    {
                        if (currentDeviceManager == null || protocol != currentProtocol)
                        {
                            setProtocol(protocol);
                        }
                    }
                }

                // Reached when no file gave a protocol and no manager exists yet; if the default
                // is None, setProtocol returns without creating one and the block below is
                // skipped.
                if (currentDeviceManager == null)
                {
                    setProtocol(a_defaultProtocol);
                }

                if (currentDeviceManager != null)
                {
                    // Metoda loadFirmwareFiles je zavolana, po zmene komunikace. Jelikoz zmena komunikace
                    // probiha asynchronne, je treba cekat na jeji dokonceni (tj. prilezitost otevrit komunikaci).
                    // Pokud se toto neudela, dojde k pokusu zprovoznit komunikaci (najit zarizeni) driv, nez
                    // se nova konfigurace komunikace zprovozni.
                    AutoResetEvent are = new AutoResetEvent(false);
                    // Both handlers are attached before the files are passed on; an AutoResetEvent
                    // stays signalled if Set runs first, so a signal raised during
                    // setFirmwareFiles is not lost.
                    currentDeviceManager.communicationChangedEvent += (object sender, EventArgs e) =>
                    {
                        are.Set();
                    };
                    currentDeviceManager.communicationNotChangedEvent += (object sender, EventArgs e) =>
                    {
                        are.Set();
                    };

                    // Extended managers receive the whole storage, others only its Default entry.
                    if (currentDeviceManager is IBaseDeviceManagerExt)
                    {
                        ((IBaseDeviceManagerExt)currentDeviceManager).setContainerFirmwareFiles(container);
                    }
                    else
                    {
                        currentDeviceManager.setFirmwareFiles(container.Default);
                    }

                    // Waits without a timeout until one of the two events above fires.
                    are.WaitOne();
                }
            }
            catch
            {
                // On any failure, the manager's files are cleared, previous ones included, before
                // the exception is rethrown.
                if (currentDeviceManager != null)
                {
                    if (currentDeviceManager is IBaseDeviceManagerExt)
                    {
                        ((IBaseDeviceManagerExt)currentDeviceManager).setContainerFirmwareFiles(null);
                    }
                    else
                    {
                        currentDeviceManager.setFirmwareFiles(null);
                    }
                    
                }
                throw;
            }
            finally
            {
                CTracer.traceMethodEnd("CFLoad2ControlManager.loadFirmwareFiles");
                // Reset in finally so that a failed load does not keep later setProtocol calls
                // from starting the service.
                m_isFileCurrentlyLoading = false;
            }
        }

        public void setProtocol(CBootloaderProtocol.Variants a_protocol)
        {
            CTracer.traceMethodBegin("CFLoad2ControlManager.setProtocol", a_protocol);

            // None is ignored, and an unchanged protocol with a live manager needs no rebuild.
            if (a_protocol == CBootloaderProtocol.Variants.None)
            {
                return;
            }

            if (currentDeviceManager != null && a_protocol == currentProtocol)
            {
                return;
            }

            // Switching from one SSP variant to another keeps both the existing manager and
            // currentProtocol.
            if (CBootloaderProtocol.isSSP(currentProtocol) && CBootloaderProtocol.isSSP(a_protocol))
            {
                // switch BETWEEN ssp protocols
                return;
            }

            try
            {
                // Subscribers run while the old manager is still in place.
                if (protocolChanging != null)
                {
                    protocolChanging(this, EventArgs.Empty);
                }

                currentProtocol = a_protocol;

                if (currentDeviceManager != null)
                {
                    // Disposing first writes the old manager's settings to the registry, and the
                    // new manager reads them back further down.
                    disposeCurrentDeviceManager();
                }

                switch (a_protocol)
                {
                    case CBootloaderProtocol.Variants.Segger:
                    case CBootloaderProtocol.Variants.SeggerHex:
                    case CBootloaderProtocol.Variants.SeggerSrec:
                        // All Segger variants share one manager type, which also receives the
                        // automatic firmware start flag and the message provider.
                        currentDeviceManager = new CSeggerDeviceManagerExt
                        {
                            initialConnection = this.initialConnection,
                            isAutomaticFirmwareStartEnabled = this.isAutomaticFirmwareStartEnabled,
                            isAutomaticModeEnabled = this.isAutomaticModeEnabled,
                            optimizeFirmwareUpdateProcess = this.optimizeFirmwareUpdateProcess,
                            messageProvider = this.messageProvider
                        };
                        break;

                    case CBootloaderProtocol.Variants.SSP:
                    case CBootloaderProtocol.Variants.SSP2:
                    case CBootloaderProtocol.Variants.SSP3:
                    case CBootloaderProtocol.Variants.SSP5_1_OutdatedHex:
                    case CBootloaderProtocol.Variants.SSP5_2:
                        // All SSP variants share one manager type; it receives neither
                        // isAutomaticFirmwareStartEnabled nor messageProvider.
                        currentDeviceManager = new CSspBootloaderManagerExt
                        {
                            initialConnection = this.initialConnection,
                            isAutomaticModeEnabled = this.isAutomaticModeEnabled,
                            optimizeFirmwareUpdateProcess = this.optimizeFirmwareUpdateProcess,
                            bootloaderScanTimeAfterRebootingInSeconds = 8 // here, default value of 8 is OK, because the test is performed only when there is an error
                        };
                        break;

                    default:
                        // At this point currentProtocol already holds the unsupported value and
                        // the old manager is disposed, so currentDeviceManager stays null.
                        throw new NotSupportedException("Not supported protocol!");
                }

                // Hooked here and unhooked in disposeCurrentDeviceManager.
                currentDeviceManager.firmwareUpdateFinishedEvent += new EventHandler(currentDeviceManager_firmwareUpdateFinishedEvent);

                // load settings from the registry
                if (!String.IsNullOrEmpty(mainRegistryKeyName))
                {
                    string[] loadedFirmwareFiles = null;

                    try
                    {
                        // OpenSubKey returns null when the key does not exist, and that null is
                        // passed on; any exception while reading is swallowed and leaves
                        // loadedFirmwareFiles null.
                        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(mainRegistryKeyName))
                        {
                            loadedFirmwareFiles = currentDeviceManager.loadSettingsFromRegistry(key);
                        }
                    }
                    catch
                    {

                    }

                    // The remembered files are reloaded only if there are some and
                    // isFileLoadEnabled is true.
                    if (loadedFirmwareFiles != null && loadedFirmwareFiles.Length > 0 && isFileLoadEnabled)
                    {
                        // load data firmware files here
                        try
                        {
                            IDataStorage container = CFirmwareFileStorage.loadDataFirmwareFiles(loadedFirmwareFiles);
                            if (container.containerfirmwareFiles.Length > 0)
                            {
                                CBootloaderProtocol.Variants protocol = CBootloaderProtocol.getProtocolTypeOfFile(container.containerfirmwareFiles.First<CBaseHexFile>());
                                // Files are applied only when they match the new protocol, are
                                // undetected, or both sides are SSP. For example, a remembered
                                // Segger file after a switch to SSP2 is skipped, while an SSP3
                                // file under SSP2 is applied.
                                if (protocol == currentProtocol || 
                                    protocol == CBootloaderProtocol.Variants.None ||
                                    (CBootloaderProtocol.isSSP(protocol) && CBootloaderProtocol.isSSP(currentProtocol)))
                                {
                                    if (currentDeviceManager is IBaseDeviceManagerExt)
                                    {
                                        ((IBaseDeviceManagerExt)currentDeviceManager).setContainerFirmwareFiles(container);
                                    }
                                    else
                                    {
                                        currentDeviceManager.setFirmwareFiles(container.Default);
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }

                if (protocolChanged != null)
                {
                    // Raised after registry settings and files have been applied to the new
                    // manager.
                    protocolChanged(this, new CProtocolChangedEventArgs(currentDeviceManager));
                }

                // Skipped during loadFirmwareFiles, which calls setProtocol before handing over
                // its own files.
                if (!m_isFileCurrentlyLoading && isAutomaticBootloaderPollingEnabled)
                {
                    currentDeviceManager.startService();
                }
            }
            finally
            {
                CTracer.traceMethodEnd("CFLoad2ControlManager.setProtocol");
            }
        }

        #endregion
    }
}
