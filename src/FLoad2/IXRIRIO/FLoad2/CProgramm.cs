using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

using IXRIRIO.Communication;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2Logic;

namespace IXRIRIO.FLoad2
{
    /// <summary>
    /// The firmware loader as a console program: FLoad2 [-connection &lt;connection&gt;] &lt;firmware file&gt; ...
    /// Each file in turn goes to CFLoad2ControlManager.loadFirmwareFiles (which picks the bootloader protocol from the
    /// file); then the device manager's service starts on the connection (the manager's initialConnection: COM1 unless
    /// given, EMULATOR&lt;n&gt;, UDP:&lt;address&gt;:&lt;port&gt; ...), the start waits until the bootloader is identified, starts
    /// the firmware update and prints its progress (the device function status) and its result.
    /// Exit code 0 when every file was updated, else 1.
    /// </summary>
    public static class CProgramm
    {
        /// <summary>How long the start waits for the bootloader to answer and for the update to start.</summary>
        public const int WAIT_SECONDS = 30;

        public static int Main(string[] a_strArgs)
        {
            string strConnection = null;
            List<string> files = new List<string>();
            for (int i = 0; i < a_strArgs.Length; i++)
            {
                if (a_strArgs[i] == "-connection" && i + 1 < a_strArgs.Length)
                    strConnection = a_strArgs[++i];
                else
                    files.Add(a_strArgs[i]);
            }
            if (files.Count == 0)
            {
                Console.WriteLine("usage: FLoad2 [-connection <connection>] <firmware file> ...");
                return 1;
            }

            using (CFLoad2ControlManager manager = new CFLoad2ControlManager())
            {
                if (strConnection != null)
                    manager.initialConnection = strConnection;
                // the legacy bootloaders' serial connection opens emulator ports only when they are enabled
                if (manager.initialConnection.StartsWith("EMULATOR"))
                    CManagedSerialConnection.enabledSerialConnectionTypes |= CManagedSerialConnection.SerialConnectionTypes.Emulator;

                int nFailed = 0;
                foreach (string strFile in files)
                {
                    if (!update(manager, strFile))
                        nFailed++;
                }
                return nFailed == 0 ? 0 : 1;
            }
        }

        private static bool update(CFLoad2ControlManager a_manager, string a_strFile)
        {
            string strName = Path.GetFileName(a_strFile);
            try
            {
                a_manager.loadFirmwareFiles(new[] { Path.GetFullPath(a_strFile) });
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0}: not loaded ({1})", strName, ex.Message);
                return false;
            }
            // the file's own protocol (the manager keeps currentProtocol when it switches between SSP variants)
            CBootloaderProtocol.Variants protocol = CBootloaderProtocol.getProtocolTypeOfFile(a_manager.loadedFirmwareFiles.FirstOrDefault());
            Console.WriteLine("{0}: {1}, {2}", strName, protocol == CBootloaderProtocol.Variants.None ? a_manager.currentProtocol : protocol,
                string.Join(", ", a_manager.loadedFirmwareFiles.Select(f => string.Format("0x{0:X}-0x{1:X}", f.range.startAddress, f.range.endAddress))));

            IBaseDeviceManager device = a_manager.currentDeviceManager;
            device.startService();
            if (!waitUntil(() => device.isBootloaderConnected))
            {
                Console.WriteLine("{0}: failed (no bootloader answers on {1})", strName, a_manager.initialConnection);
                return false;
            }

            ManualResetEvent started = new ManualResetEvent(false);
            ManualResetEvent finished = new ManualResetEvent(false);
            EventHandler onStarted = (s, e) => started.Set();
            EventHandler<CFirmwareUpdateFinishedEventArgs> onFinished = (s, e) => finished.Set();
            device.deviceFunctionStartedEvent += onStarted;
            a_manager.FirmwareUpdateFinished += onFinished;
            try
            {
                device.startFirmwareUpdate();
                if (!started.WaitOne(WAIT_SECONDS * 1000))
                {
                    Console.WriteLine("{0}: failed (the update did not start)", strName);
                    return false;
                }

                // The SSP manager reports only a successful end as finished; a failed update ends at 100 % with an error.
                CDeviceFunctionStatusInfo status = null;
                string strLastLine = null;
                int nTicksAtEnd = 0;
                while (!finished.WaitOne(100))
                {
                    status = device.getDeviceFunctionStatus();
                    if (status == null)
                        continue;
                    string strLine = string.Format("  {0,3} % {1}", status.progress, status.name);
                    if (strLine != strLastLine)
                        Console.WriteLine(strLastLine = strLine);
                    if (status.progress >= 100 && (status.errorEnum != EDeviceFunctionErrorEnum.NoError || ++nTicksAtEnd > 50))
                        break;
                }
                if (a_manager.wasLastFirmwareUpdateSuccessful)
                {
                    Console.WriteLine("{0}: updated", strName);
                    return true;
                }
                status = device.getDeviceFunctionStatus();
                Console.WriteLine("{0}: failed ({1}: {2})", strName, status.errorEnum, status.errorText);
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0}: failed ({1})", strName, ex.Message);
                return false;
            }
            finally
            {
                device.deviceFunctionStartedEvent -= onStarted;
                a_manager.FirmwareUpdateFinished -= onFinished;
            }
        }

        private static bool waitUntil(Func<bool> a_condition)
        {
            DateTime end = DateTime.Now.AddSeconds(WAIT_SECONDS);
            while (!a_condition())
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(100);
            }
            return true;
        }
    }
}
