/*
 * Chooses and creates the serial connection class for a protocol's connection string, and lists
 * available ports, limited to the connection kinds whose headers were passed to the constructor.
 * Three tables keyed by the same header strings give the class to create, the port detection
 * method and a sort priority. A connection string carrying a ReflectionLoad token instead names an
 * assembly and a type to load at run time.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.BasicSerialComm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IXRIRIO.FLoad2SspLib {
	public class CSspBasicSerialCommPlatformProvider : IBasicSerialCommPlatformProvider {
		//-----------------------------------------------------------------------------------------
		// Constants
		readonly Dictionary<string, Type?> CONNECTION_TYPES = new Dictionary<string, Type?> {
			{ "COM", typeof(CRS232SerialConnection) },
			{ "WINUSB", typeof(CWinUSBSerialConnection) },
			{ "USB", typeof(CUSBSerialConnection) },
		};

		/// <summary>
		/// Detection methods are static and are not called until getPossibleConnections runs.
		/// </summary>
		readonly Dictionary<string, Func<IEnumerable<CConnectionInfo>>> DETECTION_METHODS = new Dictionary<string, Func<IEnumerable<CConnectionInfo>>> {
			{ "COM", CRS232SerialConnection.detectCOMPorts },
			{ "WINUSB", CWinUSBSerialConnection.detectWinUSBPorts },
			{ "USB", CUSBSerialConnection.detectUSBPorts },
		};

		/// <summary>
		/// Lower numbers are listed first: WINUSB, then USB, then COM.
		/// </summary>
		readonly Dictionary<string, int> CONNECTION_PRIORITIES = new Dictionary<string, int> {
			{ "COM", 3 },
			{ "WINUSB", 0 },
			{ "USB", 1 },
		};

		//-----------------------------------------------------------------------------------------
		// Attributes
		string[] m_connectionHeaders;

		//-----------------------------------------------------------------------------------------
		// Constructor/Destructor
		public CSspBasicSerialCommPlatformProvider(string[] a_strConnectionHeaders) {
			m_connectionHeaders = a_strConnectionHeaders;
		}

		//-----------------------------------------------------------------------------------------
		// Methods
		public virtual CSerialConnection? createNewConnectionInstance(ISerialProtocol a_protocol) {
			// Example: "COM3;ReflectionLoad:AsmName:TypeName" splits into two tokens, and the
			// second names assembly AsmName and type TypeName.
			string[] parameterTokens = a_protocol.connection.Split(';');
			for (int i = 0; i < parameterTokens.Length; ++i) {
				// The token is honoured only when the string has at least two ';' parts, so a lone
				// ReflectionLoad token falls through to the header match below.
				if (parameterTokens.Length > 1 && parameterTokens[i].StartsWith("ReflectionLoad:")) {
					var assemblyName = parameterTokens[i].Split(':')[1];
					Assembly? assembly = Assembly.Load(assemblyName);
					if (assembly == null) {
						return null;
					}
					// The type name is taken from the third ':' part of this token.
					var typeName = parameterTokens[i].Split(':')[2];
					// Types are matched on their short Name and the first match wins. A token with
					// fewer than three ':' parts makes the index above throw.
					var type = assembly.GetTypes().Where(t => t.Name == typeName).FirstOrDefault();
					if (type == null) {
						return null;
					}
					// The chosen type must have a constructor taking the protocol, because the
					// protocol is passed as the only argument.
					var instance = (CSerialConnection?)Activator.CreateInstance(type, a_protocol);
					return instance;
				}
			}
			// Only headers listed in the constructor argument are tried. For example, with headers
			// {"COM"} the string "COM3" creates a CRS232SerialConnection and "USB1" returns null.
			var connectionTypes = CONNECTION_TYPES.Where(c => m_connectionHeaders.Contains(c.Key));
			foreach (var connectionType in connectionTypes) {
				if (a_protocol.connection.StartsWith(connectionType.Key)) {
					return (CSerialConnection?)Activator.CreateInstance(connectionType.Value!, a_protocol);
				}
			}
			return null;
		}
		public string getConnectionDisplayName(string a_strConnection) {
			// The display name is the connection string itself.
			return a_strConnection;
		}
		public virtual IList<CConnectionInfo> getPossibleConnections() {
			List<CConnectionInfo> result = new List<CConnectionInfo>();
			var selectedDetectionMethods = DETECTION_METHODS.Where(d => m_connectionHeaders.Contains(d.Key));
			// Detection results are concatenated in priority order, each method's own order kept.
			// Headers without a detection method are ignored.
			var orderedDetectionMethods = selectedDetectionMethods.OrderBy(d => CONNECTION_PRIORITIES[d.Key]);
			foreach (var detectionMethod in orderedDetectionMethods) {
				result.AddRange(detectionMethod.Value());
			}
			return result;
		}
	}
}
