using System;
using System.Collections.Generic;
using Microsoft.Win32;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// Contains information related to a module add-on which can be imported via the registry
    /// </summary>
    [Serializable]
    public class CUdoAddOnInfo
    {   /// private constructor (this class should be only instantiated via de-serialization from the registry)
        /// <summary>
        /// Instances are built only by loadFromModuleRegistryKey, which sets the private setters
        /// through an object initializer.
        /// </summary>
        private CUdoAddOnInfo()
        {
        }

        /// <summary>
        /// Get's the add-on assembly
        /// </summary>
        public string assembly {
            get;
            private set;
        }

        /// <summary>
        /// Indicates whether the add-on is enabled
        /// </summary>
        public bool isEnabled {
            get;
            private set;
        }

        /// <summary>
        /// Get's the numerical GUI ID for special GUI elements (e.g. wizards) of the add-on
        /// </summary>
        public int specialGuiId {
            get;
            private set;
        }

       /// <summary>
        /// Get's the add-on type
        /// </summary>
        public string type {
            get;
            private set;
        }

        /// <summary>
        /// Get's the user level filter of the add-on. May be null, which means that no user level filter is set.
        /// </summary>
        public string userLevelFilter {
            get;
            private set;
        }

        /// <summary>
        /// The user level filter is appended only when set, so null and empty strings give the same
        /// text.
        /// </summary>
        public override string ToString() {
            string strStringRepresentation = "Assembly = " + assembly;
            strStringRepresentation += "| Type = " + type;
            strStringRepresentation += "| IsEnabled = " + isEnabled.ToString();
            strStringRepresentation += "| GuiId = " + specialGuiId.ToString();
            if (!string.IsNullOrEmpty(userLevelFilter)) {
                strStringRepresentation += "| UserLevelFilter = " + userLevelFilter;
            }

            return strStringRepresentation;
        }

        /// <summary>
        /// Returns null when there is no module key or no AddOns subkey, and an empty array when
        /// AddOns has no readable subkeys, so callers must handle both.
        /// </summary>
        internal static CUdoAddOnInfo[] loadFromModuleRegistryKey(RegistryKey a_moduleRegistryKey) {
            // if no module registry key is provided (e.g. in legacy TV4 modules) there are no add-ons defined in the registry
            if (a_moduleRegistryKey == null) {
                return null;
            }

            // The subkey handle is closed when the using block ends, on every return path.
            using (RegistryKey addOnsKey = a_moduleRegistryKey.OpenSubKey("AddOns")) {
                if (addOnsKey == null) {
                    return null;
                }

                List<CUdoAddOnInfo> lstAddOns = new List<CUdoAddOnInfo>();

                // Each subkey name under AddOns describes one add-on; the names themselves are not
                // stored.
                foreach (string strCurrentAddOnKeyName in addOnsKey.GetSubKeyNames()) {
                    // A broken entry, such as a value of the wrong registry type making a cast
                    // throw, is traced and skipped so the remaining add-ons still load.
                    try {
                        using (RegistryKey currentAddOnKey = addOnsKey.OpenSubKey(strCurrentAddOnKeyName)) {
                            // A missing Disabled value defaults to 0, meaning enabled; any nonzero
                            // value disables. A missing SpecialGuiId becomes 0.
                            lstAddOns.Add(new CUdoAddOnInfo {
                                assembly = (string)currentAddOnKey.GetValue("Assembly"),
                                isEnabled = ((int)currentAddOnKey.GetValue("Disabled", 0)) == 0,
                                specialGuiId = (int)currentAddOnKey.GetValue("SpecialGuiId", 0),
                                type = (string)currentAddOnKey.GetValue("Type"),
                                userLevelFilter = currentAddOnKey.GetValue("UserLevelFilter") as string
                            });

                        }
                    }
                    catch (Exception ex) {
                        // The trace category uses a type name that differs from this class.
                        CTracer.traceException("TUdoAddOnInfo.loadFromModuleRegistryKey", ex);
                    }
                }

                return lstAddOns.ToArray();
            }
        }
    }
}
