namespace IXRIRIO.Udo.Fdt.Kernel.Profibus
{
	using System;
	using System.Runtime.InteropServices;

	using IXRIRIO.Udo.Fdt.Kernel;
	using IXRIRIO.Udo.Fdt.Kernel.Xml;

	using IXRIRIO.DeviceIntegration;

	using IXRIRIO.Udo.BaseInterfacesAndTypes;
	using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

	/// <summary>
	/// Abstract class containing the Profibus implementation of an FDT device DTM. A user can create its own derivation in 
	/// which Profibus communication parameters can be set.
	/// </summary>
	[ComVisible(true)]
	public abstract class CUdoFdtPBDeviceDtm : CUdoFdtDeviceDtm
	{
		#region Members
		/// <summary>
		/// Built on first read of busInformationXmlNodeInfo and then kept, so later changes to the
		/// stored bus address or BMCP do not reach this instance.
		/// </summary>
		CBusInformationXmlNodeInfo m_busInformationXmlNodeInfo;
		#endregion

		#region CUdoFdtDeviceDtm implementation

		/// <summary>
		/// Gets a reference to the bus information of the DTM device.
		/// </summary>
		protected override CBusInformationXmlNodeInfo busInformationXmlNodeInfo
		{
			get
			{
				if (m_busInformationXmlNodeInfo == null)
				{
					// Falls back to 0 when no bus address has been stored for this DTM's
					// communication dictionary; the cast assumes the stored value is an int.
					int nBusAddress = (int)CStaticObjectsDictionary.getObject(commObjectsDicGuid, "BusAddress", 0);
					string strBMCP = (string)CStaticObjectsDictionary.getObject(commObjectsDicGuid, "BMCP", String.Empty);

					m_busInformationXmlNodeInfo = new CBusInformationXmlNodeInfo(this,
						new CMasterSlaveBusXmlNodeInfo(this,nBusAddress, strBMCP));
				}

				return m_busInformationXmlNodeInfo;
			}
		}

		/// <summary>
		/// <para>Takes over a specific default setting to the corresponding instance.</para>
		/// </summary>
		/// <seealso cref="CFdtDeviceDtm.dataServerCollection"/>
		/// <returns>Returns true if the default setting was applied successfully, otherwise false.</returns>
		protected override bool onIDtmConfig()
		{
			// Invoke base implementation first
			bool bResult = base.onIDtmConfig();

			// Set the bus address from the xml configuration file
			string strBusAddress = persistenceManager.getAdditionalValue("BusAdress");
			// A missing or empty value leaves the stored bus address untouched, so the getter
			// keeps its default of 0.
			if (!String.IsNullOrEmpty(strBusAddress))
			{
				// Int32.Parse throws on non-numeric text, so a malformed saved value makes
				// configuration fail rather than be skipped.
				CStaticObjectsDictionary.setObject(commObjectsDicGuid, "BusAddress", Int32.Parse(strBusAddress));
			}

			return bResult;
		}

		/// <summary>
		/// <para>Transfers the data that is held by the data server collection to
		/// the physical device as well as updates '_DtmIdApp' and '_ChangeCounter'.</para>
		/// </summary>
		/// <param name="a_strFdtXmlDocument">XML string containing the FDT parameters.</param>
		/// <seealso cref="CFdtDeviceDtm.setParameters"></seealso>
		/// <returns>Returns the result of the base implementation.</returns>
		protected override bool onIDtmParameterSetParameter(string a_strFdtXmlDocument)
		{
			// Invoke base implementation first
			bool bResult = base.onIDtmParameterSetParameter(a_strFdtXmlDocument);

			// Store the bus address to the xml configuration file
			persistenceManager.setAdditionalValue("BusAdress", persistenceManager.dtmDeviceXmlNodeInfo.busInformationXmlNode.masterSlaveBusXmlNodeInfo.busAddress.ToString());

			// The address is saved whether or not the base call succeeded; only the base result is
			// reported.
			return bResult;
		}

		#endregion

		#region CUdoFdtCommNetwork overloads
		/// <summary>
		/// Gets the Network protocol which the DTM will use to communicate with the device.
		/// </summary>
		/// <value>
		/// A <see cref="EUdoSupportedProtocols"/> that represents the Network protocol which the DTM will use
		/// to communicate.
		/// </value>
		protected override EUdoSupportedProtocols supportedProtocol
		{
			get { return EUdoSupportedProtocols.ProfibusDpv1; }
		}
		#endregion
	}
}
