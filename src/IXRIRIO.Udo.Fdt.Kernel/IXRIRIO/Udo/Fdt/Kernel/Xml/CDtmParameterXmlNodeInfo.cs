/*
 * Converts DTM parameter XML in both directions. parse validates an FDT document against
 * DTMParameterSchema.xml when the controller enables validation, and reads the storage and
 * data-set states and the device-type and device child nodes. ToString maps those values back to
 * text and fills DtmParameters.tpl. The internal constructor leaves every field at its default, so
 * parse can fill the private setters one by one after creating the object.
 */
using System;

using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml {
    #region commands and requests

    public class CDtmParameterXmlNodeInfo : CUdoFdtXmlNodeInfo {
        #region properties

        public CDtmDeviceTypeXmlNodeInfo dtmDeviceTypeXmlNodeInfo { get; private set; }

        public CDtmDeviceXmlNodeInfo dtmDeviceXmlNodeInfo { get; private set; }

        public EUdoFdtDataSetStates fdtDataSetState { get; private set; }

        public EUdoFdtStorageStates fdtStorageState { get; private set; }

        #endregion

        #region constructors

        /// <summary>
        /// Leaves both node references null and both enums at their default values until the public
        /// constructor or parse assigns them.
        /// </summary>
        internal CDtmParameterXmlNodeInfo(IUdoFdtXmlController a_xmlController)
            : base(a_xmlController) { }

        public CDtmParameterXmlNodeInfo(
            IUdoFdtXmlController a_xmlController,
            CDtmDeviceTypeXmlNodeInfo a_devTypeXMLNodeInfo,
            CDtmDeviceXmlNodeInfo a_dtmDeviceXmlNodeInfo,
            EUdoFdtStorageStates a_fdtStorageState,
            EUdoFdtDataSetStates a_fdtDataSetState)
            : this(a_xmlController) {
            dtmDeviceTypeXmlNodeInfo = a_devTypeXMLNodeInfo;
            dtmDeviceXmlNodeInfo = a_dtmDeviceXmlNodeInfo;
            fdtStorageState = a_fdtStorageState;
            fdtDataSetState = a_fdtDataSetState;
        }

        #endregion

        #region methods: overridden

        /// <summary>
        /// Two instances are equal when both nested nodes match by their own Equals (two nulls also
        /// count as a match) and both enum states are the same. Anything that is not a
        /// CDtmParameterXmlNodeInfo, including null, is unequal.
        /// </summary>
        public override bool Equals(object a_obj) {
            if (a_obj is CDtmParameterXmlNodeInfo) {
                CDtmParameterXmlNodeInfo paramInfoXmlNodeInfo = (CDtmParameterXmlNodeInfo)a_obj;
                if (
                    object.Equals(dtmDeviceTypeXmlNodeInfo, paramInfoXmlNodeInfo.dtmDeviceTypeXmlNodeInfo) &&
                    object.Equals(dtmDeviceXmlNodeInfo, paramInfoXmlNodeInfo.dtmDeviceXmlNodeInfo) &&
                    fdtDataSetState == paramInfoXmlNodeInfo.fdtDataSetState &&
                    fdtStorageState == paramInfoXmlNodeInfo.fdtStorageState) {
                    return true;
                }
            }
            return false;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override string ToString() {
            // Any storage state other than Transient is written as "persistent".
            string storageState = "persistent";
            if (EUdoFdtStorageStates.Transient == fdtStorageState) {
                storageState = "transient";
            }

            string dataSetState;
            // Only three data-set states have their own text. Every other value, including one
            // that parse read from a name outside these three, is written as "default".
            switch (fdtDataSetState) {
                case EUdoFdtDataSetStates.AllDataLoaded: {
                        dataSetState = "allDataLoaded";
                        break;
                    }
                case EUdoFdtDataSetStates.InvalidModified: {
                        dataSetState = "invalidModified";
                        break;
                    }
                case EUdoFdtDataSetStates.ValidModified: {
                        dataSetState = "validModified";
                        break;
                    }
                default: {
                        dataSetState = "default";
                        break;
                    }
            }

            // Both nested nodes are rendered and inserted here, so each must be set before this
            // call. An instance parsed from XML that lacked either child throws at this point.
            return loadXmlTemplate("DtmParameters.tpl", xmlController.xmlTemplatePath)
                .Replace("$storagestate$", storageState)
                .Replace("$datasetstate$", dataSetState)
                .Replace("$dtmdevtype$", dtmDeviceTypeXmlNodeInfo.ToString())
                .Replace("$dtmdevice$", dtmDeviceXmlNodeInfo.ToString());
        }

        #endregion

        #region methods: public

        /// <summary>
        /// The root is loaded as the "FDT" node. Both states are read through CXmlNodeConverter,
        /// and the children are then scanned by element name.
        /// </summary>
        public static CDtmParameterXmlNodeInfo parse(string a_strXmlContent, IUdoFdtXmlController a_xmlController) {
            var node = loadXmlNode("FDT", a_strXmlContent, new string[] { "DTMParameterSchema.xml" }, a_xmlController.xmlSchemaPath, a_xmlController.isXmlValidationEnabled);

            CDtmParameterXmlNodeInfo dtmParameterXmlNodeInfo = new CDtmParameterXmlNodeInfo(a_xmlController);

            string fdtDataSetState = IXRIRIO.LittleTools.CXmlNodeConverter.toString(node, "fdt:dataSetState");
            string fdtStorageState = IXRIRIO.LittleTools.CXmlNodeConverter.toString(node, "fdt:storageState");

            // Enum.Parse ignores case here, so "transient" and "Transient" both match. An unknown
            // name or a null string throws instead of falling back to a default.
            dtmParameterXmlNodeInfo.fdtDataSetState = (EUdoFdtDataSetStates)Enum.Parse(typeof(EUdoFdtDataSetStates), fdtDataSetState, true);
            dtmParameterXmlNodeInfo.fdtStorageState = (EUdoFdtStorageStates)Enum.Parse(typeof(EUdoFdtStorageStates), fdtStorageState, true);

            // Children with any other name are ignored. If a name appears more than once, the last
            // occurrence wins, because each match overwrites the field.
            foreach (System.Xml.XmlNode item in node.ChildNodes) {
                switch (item.Name) {
                    case "fdt:DtmDeviceType": {
                            dtmParameterXmlNodeInfo.dtmDeviceTypeXmlNodeInfo = CDtmDeviceTypeXmlNodeInfo.parse(item, a_xmlController);
                            break;
                        }
                    case "DtmDevice": {
                            dtmParameterXmlNodeInfo.dtmDeviceXmlNodeInfo = CDtmDeviceXmlNodeInfo.parse(item, a_xmlController);
                            break;
                        }
                }
            }

            return dtmParameterXmlNodeInfo;
        }

        #endregion
    }

    #endregion
}
