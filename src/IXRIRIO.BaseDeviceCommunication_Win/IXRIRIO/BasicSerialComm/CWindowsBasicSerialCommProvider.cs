/*
 * Windows platform provider that picks a connection class from the prefix of the connection
 * string, using only the headers enabled in the constructor. createNewConnectionInstance first
 * honours a "ReflectionLoad:" token that names an assembly and a type to create, and otherwise
 * uses the built-in table keyed by header. getPossibleConnections runs the detection method of
 * each enabled header in priority order and concatenates the results. The static constructor sets
 * a Windows BLE scanner on CBLE_SUSConnection before the class is first used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MadWizard.WinUSBNet;
using IXRIRIO.BaseInterfacesAndTypes;


namespace IXRIRIO.BasicSerialComm
{    
    public class CWindowsBasicSerialCommProvider : IBasicSerialCommPlatformProvider
    {
        private String[] m_strConnectionHeaders;

		/// <summary>
		/// Keys are matched as prefixes of the connection string; the BLE key includes its colon.
		/// </summary>
		readonly Dictionary<String, Type> CONNECTION_TYPES = new Dictionary<string, Type>()
		{
			{ "EMULATOR", typeof(CEmulatorSerialConnection) },
			{ "COM", typeof(CRS232SerialConnection) },
			{ "WINUSB", typeof(CWinUSBSerialConnection) },
			{ "USB", typeof(CUSBSerialConnection) },
            { "BLE_SUS:", typeof(CBLE_SUSConnection) }
        };

		readonly Dictionary<String, Func<IEnumerable<CConnectionInfo>>> DETECTION_METHODS = new Dictionary<String, Func<IEnumerable<CConnectionInfo>>>()
		{
			{ "EMULATOR", CEmulatorSerialConnection.detectEmulatorPorts },
			{ "COM", CRS232SerialConnection.detectCOMPorts },
			{ "WINUSB", CWinUSBSerialConnection.detectWinUSBPorts },
			{ "USB", CUSBSerialConnection.detectUSBPorts },
			{ "BLE_SUS:", CBLE_SUSConnection.detectSUSDevices }
		};
		
		/// <summary>
		/// Lower numbers are detected and listed first: WINUSB, USB, BLE_SUS, COM, then EMULATOR.
		/// Every DETECTION_METHODS key needs an entry here, or OrderBy throws KeyNotFoundException.
		/// </summary>
		readonly Dictionary<String, int> CONNECTION_PRIORITIES = new Dictionary<String, int>()
		{
			{ "EMULATOR", 4 },
			{ "COM", 3 },
			{ "WINUSB", 0 },
			{ "USB", 1 },
			{ "BLE_SUS:", 2 }
		};

		/// <summary>
		/// Creates a provider that handles the given connection headers.
		/// </summary>
		/// <param name="a_strConnectionHeaders">Connection headers that may be used.</param>
        public CWindowsBasicSerialCommProvider(String[] a_strConnectionHeaders)
        {
            // The array reference is kept and is read again on each create and detect call.
            m_strConnectionHeaders = a_strConnectionHeaders;
        }

        static CWindowsBasicSerialCommProvider()
        {
            CBLE_SUSConnection.BLEScanner = new CWinBLEScanner();
        }

        public virtual CSerialConnection createNewConnectionInstance(ISerialProtocol a_protocol)
        {
            String[] keyTokens = a_protocol.connection.Split(';');

            for (int i = 0; i < keyTokens.Length; i++)
            {
                // Considered only when the string has more than one ';' token:
                // "X;ReflectionLoad:MyAsm:MyConn" loads assembly MyAsm and looks for a type named
                // MyConn.
                if (keyTokens.Length > 1 && keyTokens[i].StartsWith("ReflectionLoad:"))
                {
                    String assemblyDLLToLoad = keyTokens[i].Split(':')[1];

                    Assembly assembly = Assembly.Load(assemblyDLLToLoad);

                    if (assembly == null)
                        return null;

                    // The type name is the third ':' field of this token.
                    String strTypeName = keyTokens[i].Split(':')[2];

                    // Matches the simple type name only; if several namespaces define it, the
                    // first match is used.
                    Type typeToUse = assembly.GetTypes().Where(t => t.Name == strTypeName).FirstOrDefault();

                    if (typeToUse == null)
                        return null;

                    // Try to instanciate it in a most generic way possible.
                    return (CSerialConnection)Activator.CreateInstance(typeToUse, a_protocol); 
                }
            }

            // Only enabled headers are tried. The first key that prefixes the connection string is
            // created with the protocol as its only constructor argument, and no match gives null.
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
				// Detection runs here; lazy methods such as detectWinUSBPorts enumerate their
				// devices during AddRange.
				detectedConnections.AddRange(d.Value());
			}

			return detectedConnections;
        }

        public String getConnectionDisplayName(String a_strConnection)
        {
            // BLE_SUS names get their display text from CBLE_SUSConnection; all others are shown
            // unchanged.
            if (a_strConnection.StartsWith("BLE_SUS:"))
            {
                return CBLE_SUSConnection.getConnectionDisplayName(a_strConnection);
            }

            return a_strConnection;
        }
    }
}
