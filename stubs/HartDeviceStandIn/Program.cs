// Stand-in for a HART field device, as a program: serves EMULATOR<n> (TCP 127.0.0.1:54330+n)
// until Enter is pressed. Value command 140 (4-byte float, big endian) is written by command 141.
// Usage: HartDeviceStandIn [--emulator N] [--devicetype T] [--deviceid D]
using System;
using SspDeviceStandIn;

namespace HartDeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] a_args)
        {
            int nEmulator = 0;
            ushort nExpandedDeviceType = 0x1234;
            int nDeviceID = 0x0A0B0C;
            for (int i = 0; i + 1 < a_args.Length; i += 2)
            {
                switch (a_args[i])
                {
                    case "--emulator": nEmulator = int.Parse(a_args[i + 1]); break;
                    case "--devicetype": nExpandedDeviceType = ushort.Parse(a_args[i + 1]); break;
                    case "--deviceid": nDeviceID = int.Parse(a_args[i + 1]); break;
                    default:
                        Console.Error.WriteLine("unknown option " + a_args[i]);
                        return 1;
                }
            }
            using (CHartDeviceStandIn device = new CHartDeviceStandIn(nExpandedDeviceType, nDeviceID))
            {
                device.addValue(140, 141, CHartDeviceStandIn.float32(0f));
                device.startEmulator(nEmulator);
                Console.WriteLine("HART device stand-in: expanded device type 0x" + nExpandedDeviceType.ToString("x4") + ", device id 0x"
                    + nDeviceID.ToString("x6") + ", EMULATOR" + nEmulator + " (127.0.0.1:" + (CDeviceStandIn.EMULATOR_BASE_PORT + nEmulator) + "). Enter ends.");
                Console.ReadLine();
            }
            return 0;
        }
    }
}
