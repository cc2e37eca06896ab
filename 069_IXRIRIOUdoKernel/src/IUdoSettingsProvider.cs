using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// Provides the functionality to read the settings from a device to send the settings to an external application or TROVIS-VIEW. 
    /// </summary>
    public interface IUdoSettingsProvider
    {
        /// <summary>
        /// Gets a list which contains all settings groups with its settings.
        /// </summary>
        /// <returns>A list which contains all settings groups with its settings.</returns>
        IList<CUdoSettingsGroup> getSettingGroups();
    }
}
