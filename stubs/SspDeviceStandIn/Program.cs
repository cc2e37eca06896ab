// Stand-in for an SSP field device, as a program: serves EMULATOR<n> (TCP 127.0.0.1:54330+n)
// and UDP 127.0.0.1:<port> until Enter is pressed. With --ssp it also holds the parameters of a module's SSP table
// (e.g. Modules/SampleDevice/SampleDevice_ssp.xml), each zero at the start; with --bootloader its SSP or legacy
// bootloader runs instead (firmware area 0x10000-0x1FFFF).
// Usage: SspDeviceStandIn [--emulator N] [--udp PORT] [--devicetype T] [--serial S] [--firmware F] [--ssp TABLE] [--bootloader ssp|legacy]
using System;
using System.Linq;
using System.Xml.Linq;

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
            string strSspTable = null;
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
                    case "--ssp": strSspTable = a_args[i + 1]; break;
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
                if (strSspTable != null && device is CSspDeviceStandIn sspDevice)
                    addTableParameters(sspDevice, strSspTable);
                device.startEmulator(nEmulator);
                device.startUdp(nUdpPort);
                Console.WriteLine((strBootloader == null ? "SSP device" : strBootloader + " bootloader") + " stand-in: type " + nDeviceType + ", serial " + nSerial
                    + ", EMULATOR" + nEmulator + " (127.0.0.1:" + (CDeviceStandIn.EMULATOR_BASE_PORT + nEmulator) + "), UDP:127.0.0.1:" + nUdpPort
                    + ". Enter ends.");
                Console.ReadLine();
            }
            return 0;
        }

        /// <summary>
        /// The parameters of an SSP table: a COMMANDS row's CommandRead / CommandWrite, sized by the Type of the
        /// PARAM_TYPE its Details names; texts, structs and other types take any length.
        /// </summary>
        private static void addTableParameters(CSspDeviceStandIn a_device, string a_strFile)
        {
            XElement table = XDocument.Load(a_strFile).Root;
            foreach (XElement command in table.Elements("COMMANDS"))
            {
                XElement type = table.Elements("PARAM_TYPE").FirstOrDefault(p => (string)p.Element("ID") == (string)command.Element("Details"));
                int nSize = size(type == null ? "" : (string)type.Element("Type"));
                if (nSize > 0)
                    a_device.addParameter((string)command.Element("CommandRead"), (string)command.Element("CommandWrite"), new byte[nSize]);
                else
                    a_device.addTextParameter((string)command.Element("CommandRead"), (string)command.Element("CommandWrite"), "");
            }
        }

        /// <summary>Bytes of a numeric type as the communication database names it ("MOTOROLA INT4", "INTEL_WORD", "FLOAT"); 0 for others.</summary>
        private static int size(string a_strType)
        {
            string strType = a_strType.ToLowerInvariant().Replace("motorola", "").Replace("intel", "").Replace(" ", "").Replace("_", "")
                .Replace("dword", "int4").Replace("word", "int2").Replace("byte", "int1").TrimStart('u', 's');
            switch (strType)
            {
                case "int1": case "int8": return 1;
                case "int2": case "int16": return 2;
                case "int4": case "int32": case "float": return 4;
                case "double": return 8;
                default: return 0;
            }
        }
    }
}
