using System;
using System.IO;
using System.Text;

using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;

using IXRIRIO.Udo.BaseInterfacesAndTypes;

using IXRIRIO.Udo.Kernel;

using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel.Xml;
using System.Collections.Generic;

namespace IXRIRIO.Udo.Fdt.Kernel
{
    /// <summary>
    /// Provides the serialzation and deserialization of a CDtmParameter object.
    /// </summary>
    public class CUdoFdtPersistenceManager
    {
        /// <summary>
        /// Defines the separator string used for the serialize/deserialize
        /// operation.
        /// </summary>
        private const string SEPARATOR = "|";

        #region members

        /// <summary>
        /// The XML controller is needed to read the schema while parsing and
        /// ToString calls.
        /// </summary>
        private IUdoFdtXmlController m_xmlController;

        #endregion members

        #region properties

        /// <summary>
        /// The device specific node info containing all collected information
        /// about the current state of the instantiating process of the device.
        /// If the IsComposite Property of the DtmDeviceNodeInfo is true the
        /// instantiation of the device was completly processed. Otherwise the return
        /// value can be used to determine, up to which step the instantiation process
        /// succeeded.
        /// </summary>
        public CDtmDeviceXmlNodeInfo dtmDeviceXmlNodeInfo { get; set; }

        /// <summary>
        /// The device type specific node info containing all collected information
        /// about the current state of the instantiating process of the device type.
        /// If the IsComposite Property of the DtmDeviceTypeNodeInfo is true the
        /// instantiation of the device type was completly processed. Otherwise the
        /// return value can be used to determine, up to which step the
        /// instantiation process succeeded.
        /// </summary>
        public CDtmDeviceTypeXmlNodeInfo dtmDeviceTypeXmlNodeInfo { get; set; }

        /// <summary>
        /// The device type specific process state of the instantiating process.
        /// </summary>
        public EUdoFdtStorageStates fdtStorageState { get; set; }

        /// <summary>
        /// The device specific process state of the instantiating process.
        /// </summary>
        public EUdoFdtDataSetStates fdtDataSetState { get; set; }

        /// <summary>
        /// This string represents the serialized parameters of the DTM internaly 
        /// used by the device integration.
        /// </summary>
        public byte[] dtmSerializedParameters { get; set; }

        /// <summary>
        /// Written into the second line of the serialized text by ToString and read back by parse;
        /// ToString calls its ToString without a null check, so it must be set before serializing.
        /// </summary>
        public CUdoDtmInfo dtmInfo { get; set; }

        #endregion properties

        /// <summary>
        /// Initializes a new object of CDtmParameter.
        /// </summary>
        /// <param name="a_xmlController">A reference to the IUdoFdtXmlController instance, needed for the XML output</param>
        internal CUdoFdtPersistenceManager(IUdoFdtXmlController a_xmlController)
        {
            m_xmlController = a_xmlController;
        }

        #region methods

        /// <summary>
        /// Holds the additional name/value pairs written after the count line. Setting a name again
        /// replaces its value, so each name appears at most once.
        /// </summary>
        Dictionary<string, string> m_userDefinedObjects = new Dictionary<string, string>();

        /// <summary>
        /// Returns a currently not FDT standadized persistent object. For example the PCI plug and play layer needs a persitent address string.
        /// He add's it to the CDtmParameter object using this.setObject(...)
        /// </summary>
        /// <param name="a_strObjectName">the PCI plug and play layer processes objects with the same name. Always only ONE object with the same name is set to the CDtmParameter</param>
        /// <returns>null if not available</returns>
        public string getAdditionalValue(string a_strObjectName)
        {
            // Stays null when the name is absent, so callers can tell a missing entry from a
            // stored one; stored values are never null or empty because setAdditionalValue rejects
            // those.
            string t_strReturnValue = null;
            if (m_userDefinedObjects.ContainsKey(a_strObjectName))
            {
                return m_userDefinedObjects[a_strObjectName];
            }
            return t_strReturnValue;
        }

        /// <summary>
        /// Creates and returns a XML node info object.
        /// </summary>
        /// <returns>The xml parameter node info object containing the current information about this parameter</returns>
        public CDtmParameterXmlNodeInfo getDtmParameterXmlNodeInfo()
        {
            return new CDtmParameterXmlNodeInfo(m_xmlController, this.dtmDeviceTypeXmlNodeInfo, this.dtmDeviceXmlNodeInfo, this.fdtStorageState, this.fdtDataSetState);
        }

        /// <summary>
        /// Performs the parse operation, using the passed string value. The value
        /// is expected to be a valid serialized CDtmParameter object.
        /// </summary>
        /// <param name="a_strSourceString">The serialized CDtmParameter object as string</param>
        /// <param name="a_xmlController">A reference to the IUdoFdtXmlController instance, needed for the parse operation</param>
        /// <returns>The deserialized CDtmParameter object</returns>
        public static CUdoFdtPersistenceManager parse(string a_strSourceString, IUdoFdtXmlController a_xmlController)
        {
            // Lines must be read in the order ToString writes them: node info, dtm info, count,
            // name/value pairs, then the hex line.
            using (StringReader t_reader = new StringReader(a_strSourceString))
            {
                CUdoFdtPersistenceManager t_fdtPersistenceManager = new CUdoFdtPersistenceManager(a_xmlController);
                string t_strLine = t_reader.ReadLine();

                // The first line is the node info with its line breaks and tabs removed by
                // ToString, so it fits on one line.
                CDtmParameterXmlNodeInfo t_dtmParameterXmlNodeInfo = CDtmParameterXmlNodeInfo.parse(t_strLine, a_xmlController);
                // The return value is ignored here because the new instance has no device type
                // node info yet, so the set always succeeds.
                t_fdtPersistenceManager.setDtmParameterXmlNodeInfo(t_dtmParameterXmlNodeInfo);

                t_strLine = t_reader.ReadLine();
                t_fdtPersistenceManager.dtmInfo = CUdoDtmInfo.parse(t_strLine);

                t_strLine = t_reader.ReadLine();
                // Throws a FormatException if the third line is not an integer, for example when
                // the text is cut short or does not come from ToString.
                int t_iCount = int.Parse(t_strLine);

                // A count of zero or less reads no pairs and goes straight to the hex line.
                if (t_iCount > 0)
                {
                    for (int t_iIndex = 0; t_iIndex < t_iCount; t_iIndex++)
                    {
                        string t_strObjectName = t_reader.ReadLine();
                        // Each pair takes two lines, so a count of 2 consumes four lines. A value
                        // that contains a line break would shift every line read after it.
                        string t_strObjectValue = t_reader.ReadLine();
                        t_fdtPersistenceManager.setAdditionalValue(t_strObjectName, t_strObjectValue);
                    }
                }
                // An empty or missing last line leaves dtmSerializedParameters null, which matches
                // the empty line ToString writes when there are no parameters.
                string t_line = t_reader.ReadLine();
                if (!string.IsNullOrEmpty(t_line)) t_fdtPersistenceManager.dtmSerializedParameters = CHexEncoding.getBytes(t_line);

                return t_fdtPersistenceManager;
            }
        }

        /// <summary>
        /// Currently not FDT standardized persistent objects can be stored to the CDtmParameter object.
        /// For example the PCI plug and play layer needs a persistent address string.
        /// </summary>
        /// <param name="a_strObjectName">The PCI plug and play layer processes objects with the same name. Always only ONE object with the same name is set to the CDtmParameter.</param>
        /// <param name="a_strObjectValue">The value to be stored.</param>
        public void setAdditionalValue(string a_strObjectName, string a_strObjectValue)
        {
            // Locks on the same dictionary as ToString, so a value cannot be added while the pairs
            // are being written.
            lock (m_userDefinedObjects)
            {
                // Empty names and values are rejected because the line-based format could not tell
                // them apart from blank lines.
                if (string.IsNullOrEmpty(a_strObjectName))
                {
                    throw new ArgumentNullException("The object name may not be null or empty!");
                }
                if (string.IsNullOrEmpty(a_strObjectValue))
                {
                    throw new ArgumentNullException("The object value may not be null or empty!");
                }

                m_userDefinedObjects[a_strObjectName] = a_strObjectValue;
            }
        }

        /// <summary>
        /// Sets all properties to a new CDtmParameterXmlNodeInfo object at once.
        /// </summary>
        /// <param name="a_dtmParameterXmlNodeInfo">The xml parameter node info object used to set all the information about this parameter</param>
        /// <returns>true if the CDtmParameter is set, false if it is a wrong CDtmParameterNodeInfo</returns>
        public bool setDtmParameterXmlNodeInfo(CDtmParameterXmlNodeInfo a_dtmParameterXmlNodeInfo)
        {
            // Once a device type node info is set, only node info with an equal device type node
            // info is accepted; otherwise nothing changes and false is returned.
            if (this.dtmDeviceTypeXmlNodeInfo != null && !this.dtmDeviceTypeXmlNodeInfo.Equals(a_dtmParameterXmlNodeInfo.dtmDeviceTypeXmlNodeInfo))
            {
                return false;
            }

            this.dtmDeviceTypeXmlNodeInfo = a_dtmParameterXmlNodeInfo.dtmDeviceTypeXmlNodeInfo;

            this.dtmDeviceXmlNodeInfo = a_dtmParameterXmlNodeInfo.dtmDeviceXmlNodeInfo;

            this.fdtDataSetState = a_dtmParameterXmlNodeInfo.fdtDataSetState;

            this.fdtStorageState = a_dtmParameterXmlNodeInfo.fdtStorageState;

            return true;
        }

        /// <summary>
        /// Sets all properties to a new CDtmParameterXmlNodeInfo object at once.
        /// </summary>
        /// <param name="a_dtmParameterXmlNodeInfo">The xml parameter node info object used to set all the information about this parameter</param>
        /// <param name="a_bContainsChangedValues">This out parameter is used to signal if any of the "set" values are different to the ones previously stored. If you want to check if a new value is set compare the returned out value with "false", e.g. (if(setDtmParameterXmlNodeInfo(new,out result) != false)</param>
        /// <returns>true if the CDtmParameter is set sucessfully, false if it is a wrong CDtmParameterNodeInfo</returns>
        public bool setDtmParameterXmlNodeInfo(CDtmParameterXmlNodeInfo a_dtmParameterXmlNodeInfo, out bool a_bContainsChangedValues)
        {
            // Takes a snapshot of the current state before it is overwritten, so the comparison
            // uses the old values.
            CDtmParameterXmlNodeInfo t_dtmParameterXmlNodeInfo = getDtmParameterXmlNodeInfo();
            // Reports a change even when the set below is refused, because it only compares
            // against the new value.
            a_bContainsChangedValues = !t_dtmParameterXmlNodeInfo.Equals(a_dtmParameterXmlNodeInfo);
            
            return setDtmParameterXmlNodeInfo(a_dtmParameterXmlNodeInfo);
        }


        /// <summary>
        /// Performs the serialize operation. The return value holds a string
        /// representation of the object data.
        /// Multiple lines with windows line breaks (\r\n). The order is the same as the declaration order in the parse method:
        /// - dtmParameterXmlNodeInfo serialized
        /// - dtmInfo serialized
        /// - number of additional values, followed by name and value lines of each
        /// - serialized DTM parameters as hex string (empty line if none)
        /// </summary>
        /// <returns>Serialized CDtmParameter object</returns>
        public override string ToString()
        {
            lock (m_userDefinedObjects)
            {
                StringBuilder t_stringBuilder = new StringBuilder();

                CDtmParameterXmlNodeInfo t_dtmParameterXmlNodeInfo = getDtmParameterXmlNodeInfo();

                // Removing CRLF and tabs keeps the node info on the single line that parse reads.
                // Only CRLF pairs are removed, not lone line feeds.
                t_stringBuilder.AppendLine(t_dtmParameterXmlNodeInfo.ToString().Replace("\r\n", "").Replace("\t", ""));
                t_stringBuilder.AppendLine(dtmInfo.ToString());

                // parse reads this count first and then reads twice as many lines for the pairs
                // that follow.
                t_stringBuilder.AppendLine(this.m_userDefinedObjects.Count.ToString());
                foreach (KeyValuePair<string, string> t_kvp in this.m_userDefinedObjects)
                {
                    t_stringBuilder.AppendLine(t_kvp.Key);
                    t_stringBuilder.AppendLine(t_kvp.Value);
                }
                // An empty line is still written so the line count stays the same with or without
                // parameters.
                if (dtmSerializedParameters != null) t_stringBuilder.AppendLine(CHexEncoding.getString(dtmSerializedParameters));
                else t_stringBuilder.AppendLine();
                
          
                return t_stringBuilder.ToString();
            }
        }

        #endregion methods
    } // CUdoFdtPersistenceManager
} // namespace IXRIRIO.Udo.Fdt.Kernel
