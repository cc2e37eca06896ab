using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// Platform provider for Linux/Mono: picks a connection class by the prefix of the connection
    /// name, like CWindowsBasicSerialCommProvider, without the Windows-only transports (WinUSB,
    /// FTDI D2XX, WinRT BLE scanner). BLE_SUS connections work once CBLE_SUSConnection.BLEScanner is
    /// set. Only prefixes listed in the given headers are created or detected.
    /// </summary>
    public class CLinuxBasicSerialCommProvider : IBasicSerialCommPlatformProvider
    {
        private String[] m_strConnectionHeaders;

        readonly Dictionary<String, Type> CONNECTION_TYPES = new Dictionary<string, Type>()
        {
            { "EMULATOR", typeof(CEmulatorSerialConnection) },
            { "COM", typeof(CRS232SerialConnection) },
            { "/dev/tty", typeof(CGenericSerialConnection) },
            { "BLE_SUS:", typeof(CBLE_SUSConnection) },
            { "FAKE", typeof(CFakeSerialConnection) }
        };

        readonly Dictionary<String, Func<IEnumerable<CConnectionInfo>>> DETECTION_METHODS = new Dictionary<String, Func<IEnumerable<CConnectionInfo>>>()
        {
            { "EMULATOR", CEmulatorSerialConnection.detectEmulatorPorts },
            { "COM", CRS232SerialConnection.detectCOMPorts },
            { "BLE_SUS:", detectBLEDevices }
        };

        readonly Dictionary<String, int> CONNECTION_PRIORITIES = new Dictionary<String, int>()
        {
            { "EMULATOR", 4 },
            { "COM", 3 },
            { "BLE_SUS:", 2 }
        };

        public CLinuxBasicSerialCommProvider(String[] a_strConnectionHeaders)
        {
            m_strConnectionHeaders = a_strConnectionHeaders;
        }

        /// <summary>
        /// Returns null when no enabled header matches. "X;ReflectionLoad:Asm:Type" loads the
        /// connection type from an assembly, as on Windows.
        /// </summary>
        public virtual CSerialConnection createNewConnectionInstance(ISerialProtocol a_protocol)
        {
            String[] keyTokens = a_protocol.connection.Split(';');
            for (int i = 0; i < keyTokens.Length; i++)
            {
                if (keyTokens.Length > 1 && keyTokens[i].StartsWith("ReflectionLoad:"))
                {
                    Assembly assembly = Assembly.Load(keyTokens[i].Split(':')[1]);
                    if (assembly == null)
                        return null;
                    String strTypeName = keyTokens[i].Split(':')[2];
                    Type typeToUse = assembly.GetTypes().Where(t => t.Name == strTypeName).FirstOrDefault();
                    if (typeToUse == null)
                        return null;
                    return (CSerialConnection)Activator.CreateInstance(typeToUse, a_protocol);
                }
            }

            foreach (var c in CONNECTION_TYPES.Where(c => m_strConnectionHeaders.Contains(c.Key)))
            {
                if (a_protocol.connection.StartsWith(c.Key))
                {
                    return (CSerialConnection)Activator.CreateInstance(c.Value, a_protocol);
                }
            }
            return null;
        }

        public virtual IList<CConnectionInfo> getPossibleConnections()
        {
            List<CConnectionInfo> detectedConnections = new List<CConnectionInfo>();
            foreach (var d in DETECTION_METHODS.Where(d => m_strConnectionHeaders.Contains(d.Key)).OrderBy(d => CONNECTION_PRIORITIES[d.Key]))
            {
                detectedConnections.AddRange(d.Value());
            }
            return detectedConnections;
        }

        public String getConnectionDisplayName(String a_strConnection)
        {
            if (a_strConnection.StartsWith(CBLE_SUSConnection.CONNECTION_HEADER))
            {
                return CBLE_SUSConnection.getConnectionDisplayName(a_strConnection);
            }
            return a_strConnection;
        }

        /// <summary>
        /// Without a BLE scanner for this platform no BLE device is offered.
        /// </summary>
        private static IEnumerable<CConnectionInfo> detectBLEDevices()
        {
            if (CBLE_SUSConnection.BLEScanner == null)
                return new CConnectionInfo[0];
            return CBLE_SUSConnection.detectSUSDevices();
        }
    }
}
