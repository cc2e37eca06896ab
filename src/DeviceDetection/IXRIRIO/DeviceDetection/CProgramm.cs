using System;
using System.Net;
using System.Threading;

using IXRIRIO.CoreSCS;
using IXRIRIO.SSP;

namespace IXRIRIO.DeviceDetection
{
    /// <summary>
    /// Device detection as a console program: DeviceDetection [-language &lt;eng|deu|...&gt;] [-address &lt;UDP detection address&gt;]
    /// runs CDeviceDetection.startDetection once with that language and CSSP_UDPDetection.detectionAddress (default:
    /// the broadcast address) and prints each device as deviceDetectedEvent reports it.
    /// Exit code 0 when a device was found, else 1.
    /// </summary>
    public static class CProgramm
    {
        public static int Main(string[] a_strArgs)
        {
            string strLanguage = "eng";
            for (int i = 0; i + 1 < a_strArgs.Length; i += 2)
            {
                if (a_strArgs[i] == "-language")
                    strLanguage = a_strArgs[i + 1];
                else if (a_strArgs[i] == "-address")
                    CSSP_UDPDetection.detectionAddress = IPAddress.Parse(a_strArgs[i + 1]);
            }

            // the serial connection provider of this platform, which the communication server sets when it creates
            // an SSP module
            using ((IDisposable)CCoreSCS.provider.createNewSCMInstance("SSP"))
            {
            }

            int nFound = 0;
            Exception error = null;
            ManualResetEvent completed = new ManualResetEvent(false);
            using (CDeviceDetection detection = new CDeviceDetection(strLanguage) { unknownVersionText = "?" })
            {
                detection.deviceDetectedEvent += (s, e) =>
                {
                    CDetectedDeviceInfo info = e.detectedDevice;
                    nFound++;
                    Console.WriteLine("{0}, version {1} ({2}), serial {3}, {4}{5}", info.deviceDesc, info.deviceVersionDesc, info.version,
                        info.serialNr, info.connectionInfo.connectionString, info.moduleKey == null ? "" : ", module " + info.moduleKey);
                };
                detection.detectionCompletedEvent += (s, e) =>
                {
                    if (e.exception != null)
                        error = e.exception;
                    else
                        completed.Set();
                };
                detection.startDetection();
                completed.WaitOne();
            }
            if (error != null)
                Console.WriteLine("detection failed: " + error.Message);
            Console.WriteLine("{0} device(s) found", nFound);
            return error == null && nFound > 0 ? 0 : 1;
        }
    }
}
