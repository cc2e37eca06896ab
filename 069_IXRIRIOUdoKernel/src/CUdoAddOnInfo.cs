using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.Win32;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common;

namespace IXRIRIO.Udo.Kernel
{
	/// <summary>
	/// An add-on is a gui part that extends a device specific behavior.
	/// </summary>
	[Serializable]
	public class CUdoAddOnInfo
	{
        /// <summary>
        /// Gets the assembly where the add-on type is contained.
        /// </summary>
		public string assembly { get; private set; }
		/// <summary>
		/// Gets a value that indicates whether the add-on is enabled.
		/// </summary>
		public bool isEnabled { get; private set; }
        /// <summary>
        /// Gets the special GUI id.
        /// </summary>
		public int specialGuiId { get; private set; }
        /// <summary>
        /// Gets the type that identifies the add-on.
        /// </summary>
		public string type { get; private set; }
		/// <summary>
		/// Gets the user level filter.
		/// </summary>
		public string userLevelFilter { get; private set; }

		/// <summary>
		/// Prevents a default instance of the <see cref="CUdoAddOnInfo"/> class from being created.
		/// </summary>
		private CUdoAddOnInfo() { }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>A string that represents this instance.</returns>
		public override string ToString()
		{
			string s = "Assembly = " + this.assembly;
			s += "| Type = " + this.type;
			s += "| IsEnabled = " + this.isEnabled.ToString();
			s += "| GuiId = " + this.specialGuiId.ToString();
			if (!String.IsNullOrEmpty(this.userLevelFilter)) s += "| UserLevelFilter = " + this.userLevelFilter;
			return s;
		}

		/// <summary>
		/// Loads from module registry key.
		/// </summary>
		/// <param name="a_moduleRegistryKey">The module registry key.</param>
		/// <returns>The add-on infos of the module, or null if there are none.</returns>
		internal static CUdoAddOnInfo[] loadFromModuleRegistryKey(RegistryKey a_moduleRegistryKey)
		{
			// A missing module key, or a missing "AddOns" subkey, gives null rather than an empty
			// array.
			if (a_moduleRegistryKey == null) return null;

			using (RegistryKey addOnsRegistryKey = a_moduleRegistryKey.OpenSubKey("AddOns"))
			{
				if (addOnsRegistryKey == null) return null;
				List<CUdoAddOnInfo> addOnInfos = new List<CUdoAddOnInfo>();

				// Each subkey of "AddOns" describes one add-on. Its name is used only to open it.
				string[] subKeyNames = addOnsRegistryKey.GetSubKeyNames();
				foreach (string subKeyName in subKeyNames)
				{
					// A bad subkey, for example one with a value of the wrong type that makes a
					// cast fail, is traced and skipped. The other add-ons still load.
					try
					{
						using (RegistryKey subKey = addOnsRegistryKey.OpenSubKey(subKeyName))
						{
							// A "Disabled" value of 0, or no value at all, means enabled.
							// "SpecialGuiId" defaults to 0. "UserLevelFilter" becomes null when it
							// is missing or not a string.
							addOnInfos.Add(new CUdoAddOnInfo {
								assembly = (string)subKey.GetValue("Assembly"),
								isEnabled = (int)subKey.GetValue("Disabled", 0) == 0,
								specialGuiId = (int)subKey.GetValue("SpecialGuiId", 0),
								type = (string)subKey.GetValue("Type"),
								userLevelFilter = subKey.GetValue("UserLevelFilter") as string
							});
						}
					}
					catch (Exception ex)
					{
						CTracer.traceException("TUdoAddOnInfo.loadFromModuleRegistryKey", ex);
					}
				}
				// May be an empty array if "AddOns" exists but no subkey could be read.
				return addOnInfos.ToArray();
			}
		}
	}
}
