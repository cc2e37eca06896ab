// Stand-in for an SSP field device, as a program: serves EMULATOR<n> (TCP 127.0.0.1:54330+n)
// and UDP 127.0.0.1:<port> until Enter is pressed; with --bootloader its SSP or legacy bootloader
// runs instead (firmware area 0x10000-0x1FFFF).
// Usage: SspDeviceStandIn [--emulator N] [--udp PORT] [--devicetype T] [--serial S] [--firmware F] [--bootloader ssp|legacy]
using System;

namespace SspDeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] a_args)
        {
            int nEmulator = 0;
            int nUdpPort = CSspDeviceStandIn.DEFAULT_UDP_PORT;
            ushort nDeviceType = 3730;
            int nSerial = 12345;
            ushort nFirmware = 100;
            string strBootloader = null;
            for (int i = 0; i + 1 < a_args.Length; i += 2)
            {
                switch (a_args[i])
                {
                    case "--emulator": nEmulator = int.Parse(a_args[i + 1]); break;
                    case "--udp": nUdpPort = int.Parse(a_args[i + 1]); break;
                    case "--devicetype": nDeviceType = ushort.Parse(a_args[i + 1]); break;
                    case "--serial": nSerial = int.Parse(a_args[i + 1]); break;
                    case "--firmware": nFirmware = ushort.Parse(a_args[i + 1]); break;
                    case "--bootloader": strBootloader = a_args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("unknown option " + a_args[i]);
                        return 1;
                }
            }
            using (CDeviceStandIn device = strBootloader == "legacy" ? new CLegacyBootloaderStandIn(0x10000, 0x1FFFF)
                : strBootloader == "ssp" ? new CSspBootloaderStandIn(nDeviceType, nSerial, 0x10000, 0x1FFFF)
                : (CDeviceStandIn)new CSspDeviceStandIn(nDeviceType, nSerial, nFirmware))
            {
                device.startEmulator(nEmulator);
                device.startUdp(nUdpPort);
                Console.WriteLine((strBootloader == null ? "SSP device" : strBootloader + " bootloader") + " stand-in: type " + nDeviceType + ", serial " + nSerial
                    + ", EMULATOR" + nEmulator + " (127.0.0.1:" + (CDeviceStandIn.EMULATOR_BASE_PORT + nEmulator) + "), UDP:127.0.0.1:" + nUdpPort
                    + ". Enter ends.");
                Console.ReadLine();
            }
            return 0;
        }
    }
}
