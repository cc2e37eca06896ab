/*
 * Holds a localized group name, a list of setting items and a callback that applies the group's
 * settings, along with expansion and selection flags.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IXRIRIO.Udo.Kernel
{
    [DebuggerDisplay("{name}")]
    public class CUdoSettingsGroup
    {
        //#################
        //# PROPERTY(S) #
        //#################

        public Action<CUdoSettingsGroup> applyGroupSettingsCallback { get; }

        public bool isExpanded { get; set; }

        public bool isSelected { get; set; }

        public string name { get; }

        /// <summary>
        /// The list exists from construction and cannot be swapped, so callers add items to it in
        /// place.
        /// </summary>
        public List<CUdoSettingItem> items { get; } = new List<CUdoSettingItem>();

        //##################
        //# CONSTRUCTOR(S) #
        //##################

        public CUdoSettingsGroup(string a_name, Action<CUdoSettingsGroup> a_applyGroupSettingsDelegate)
        {
            // The argument is used as a lookup key for the language manager, not as display text.
            this.name = CUdoKernelResources.LANGUAGE_MANAGER.getString(a_name);
            this.applyGroupSettingsCallback = a_applyGroupSettingsDelegate;
        }
    }
}
