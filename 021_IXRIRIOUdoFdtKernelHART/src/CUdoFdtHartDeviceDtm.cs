namespace IXRIRIO.Udo.Fdt.Kernel.HART
{
    using System.Runtime.InteropServices;
    using System.IO;
    using IXRIRIO.Common;
    using IXRIRIO.Udo.BaseInterfacesAndTypes;
    using IXRIRIO.Udo.Fdt.Kernel.Xml;
    using IXRIRIO.DeviceIntegration;

    /// <summary>
    ///   IXRIRIO UDO implementation of the FDT HART Kernel for HART Devices DTMs.
    /// </summary>
    [ComVisible(true)]
    public abstract class CUdoFdtHartDeviceDtm : CUdoFdtDeviceDtm
    {
        /// <summary>
        /// Stays null until the busInformationXmlNodeInfo getter first runs.
        /// </summary>
        private CBusInformationXmlNodeInfo m_busInformationXmlNodeInfo;
        
        /// <summary>
        ///   Standard constructor for HART UDO Devices DTMs.
        /// </summary>
        public CUdoFdtHartDeviceDtm()
        {         
            //Load the list of supported Device Types.
            CUdoDeviceTypesFile deviceTypesFile = CTurboDataSetFileBase<CUdoDeviceTypesFile>.loadFromXml(Path.Combine(executingAssemblyPath, "Resources\\IXRIRIO_HART_DeviceTypes.xml"));

            //Store the list of supported Device Types in the common Objects Dictionary between FDT-DTMs and C-DTM
            CStaticObjectsDictionary.setObject(commObjectsDicGuid, "AvailableDeviceTypeIDs", deviceTypesFile.deviceTypeIdentifiers);
        }
                                
        /// <summary>
        ///   Provides a reference to the XML node information that stores the information about the communication
        ///   bus where the Device that is represented by this Device DTM instance is connected to.
        /// </summary>
        protected override CBusInformationXmlNodeInfo busInformationXmlNodeInfo
        {
            get
            {
                // Built once on first read and cached for the lifetime of this instance, so the
                // slave address is taken from the shared dictionary only at that moment; a later
                // change to "SlaveAddress" is not picked up here.
                if (this.m_busInformationXmlNodeInfo == null)
                {
                    //Initialize the Communication DTM identification string XML node information
                    int slaveAddress = (int)CStaticObjectsDictionary.getObject(commObjectsDicGuid, "SlaveAddress", 0);
                    // The address is read with a default of 0 when no entry exists, then cast to
                    // int, so a stored value of another boxed type would throw at this cast.
                    this.m_busInformationXmlNodeInfo = new CBusInformationXmlNodeInfo(this, new CSlaveAddressXmlNodeInfo(this, slaveAddress));
                }
                return this.m_busInformationXmlNodeInfo;
            }
        }

        /// <summary>
        ///   Gets the character casings where the used protocol is selective.
        /// </summary>
        protected override EUdoCharacterCasings characterCasing
        {
            // Returned on every read; HART names are compared with both upper and lower case kept
            // as given.
            get { return EUdoCharacterCasings.eUseUpperAndLowerCaseCharacters; }
        }

        /// <summary>
        ///   Gets the supported communication protocol.
        /// </summary>
        protected override EUdoSupportedProtocols supportedProtocol
        {
            // Fixed for every HART Device DTM built on this base.
            get { return EUdoSupportedProtocols.HART; }
        }
    }
}
