/*
 * Exposes the application's persisted user interface settings as one editable settings group and
 * writes edited values back. A single shared instance wraps a Properties.Settings object and
 * upgrades it on first construction when its update flag is set. getSettingGroups snapshots four
 * current values into localized setting items, and the group carries applyUiSettingsGroup as its
 * callback. The callback matches each item by id and copies its value back into the settings, so
 * ids and value types must agree between the two methods.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System;
using IXRIRIO.Udo.UserInterface.Controls;

namespace IXRIRIO.Udo.UserInterface
{
    using Clr2BaseInterfacesAndTypes;
    using CoreObjects;
    using Kernel;
    using TV4Interfaces;
    using System.Windows;

    /// <summary>
    /// This class holds user interface related settings of the application.
    /// </summary>
    public class CUdoApplicationSettings
       : IUdoSettingsProvider
    {
        /// <summary>
        /// Gets the singleton instance of this class.
        /// </summary>
        public static CUdoApplicationSettings
           instance
        {
            // The static initializer builds the shared instance when the type is initialized, so
            // the private constructor and its upgrade check run once for this instance.
            get;
        } = new CUdoApplicationSettings();
        #region IUdoSettingsProvider members
        /// <seealso cref="IUdoSettingsProvider.getSettingGroups"/>
        public IList<CUdoSettingsGroup>
           getSettingGroups()
        {
            // The group is bound to applyUiSettingsGroup on this instance, so applying the group
            // writes into this object's settings rather than into a copy.
            CUdoSettingsGroup t_uiSettings = 
                new CUdoSettingsGroup("UiSettingsGroup",
                    new Action<CUdoSettingsGroup>(applyUiSettingsGroup));

            // Last read/write date time.
            CUdoSettingItem t_isLastReadWriteDateTimeEnabled =
                new CUdoSettingItem(IS_LAST_READ_WRITE_TIME_ENABLED_SETTING_ENTRY,
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString(IS_LAST_READ_WRITE_TIME_ENABLED_SETTING_ENTRY),
                    this.settings.IsLastReadWriteDateTimeEnabled);

           // Each item pairs its id constant, a localized label looked up by that same id, and the
           // current stored value.
           t_uiSettings.items.Add(t_isLastReadWriteDateTimeEnabled);
            // Tooltips.
            CUdoSettingItem t_toolTipSetting = 
                new CUdoSettingItem(ARE_TOOL_TIPS_ENABLED_SETTING_ENTRY,
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString(ARE_TOOL_TIPS_ENABLED_SETTING_ENTRY),
                    this.settings.AreToolTipsEnabled);

            t_uiSettings.items.Add(t_toolTipSetting);

            // Tooltips duration.
            CUdoSettingItem t_toolTipDurationSetting = 
                new CUdoSettingItem(TOOL_TIP_DURATION_SETTING_ENTRY,
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString(TOOL_TIP_DURATION_SETTING_ENTRY),
                    this.settings.ToolTipDuration);

            t_uiSettings.items.Add( t_toolTipDurationSetting);

            // ComboBox text alignment.
            HorizontalAlignment t_alignment = HorizontalAlignment.Right;
            // Only Left and Right map to combo box entries, so any other stored alignment falls
            // back to Right; for example, a stored Center gives t_alignment Right and
            // selectedIndex 1.
            if( (instance.settings.ComboBoxTextAlignment == HorizontalAlignment.Left) ||
                (instance.settings.ComboBoxTextAlignment == HorizontalAlignment.Right) )
            {
                t_alignment = instance.settings.ComboBoxTextAlignment;
            }

            // The item value is a combo box configuration rather than a plain value, and
            // applyUiSettingsGroup reads it back through selectedIndex.
            CUdoSettingItem t_comboBoxTextAlignment = 
                new CUdoSettingItem(COMBO_BOX_TEXT_ALIGNMENT,
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString(COMBO_BOX_TEXT_ALIGNMENT),
                    new TUdoConfigurationComboBoxSettings
                    {
                        items = new List<string>
                        {
                            CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Left"),
                            CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Right")
                        },
                        selectedIndex = (t_alignment == HorizontalAlignment.Left) ? 0 : 1
                    });

            t_uiSettings.items.Add( t_comboBoxTextAlignment);

            // A new list with one group is built on every call, so items reflect the settings at
            // call time.
            return new List<CUdoSettingsGroup>{ t_uiSettings };
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of
        /// <see cref="CUdoApplicationSettings"/>.
        /// </summary>
        private CUdoApplicationSettings()
        {            
           // The settings property initializer has already run here, so settings is not null.
           // Upgrade is called only while the flag is set, and clearing it afterwards keeps the
           // upgrade from repeating while it stays false.
           if( this.settings.IsSettingsUpdateNeeded)
            {
                this.settings.Upgrade();
                this.settings.IsSettingsUpdateNeeded = false;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Applies settings of UiSettsingsGroup.
        /// </summary>
        /// <param name="a_sender">Sender.</param>
        private void applyUiSettingsGroup( CUdoSettingsGroup a_sender)
        {
            foreach( CUdoSettingItem t_uiSetting in a_sender.items)
            {
                // Items whose id matches no case are skipped without effect.
                switch( t_uiSetting.id)
                {
                case ARE_TOOL_TIPS_ENABLED_SETTING_ENTRY:
                    {
                        // The unboxing cast requires a boxed bool; any other value type throws
                        // InvalidCastException.
                        this.settings.AreToolTipsEnabled =
                            (bool)t_uiSetting.value;

                        break;
                    }
                case COMBO_BOX_TEXT_ALIGNMENT:
                    {
                        TUdoConfigurationComboBoxSettings t_config =
                            (TUdoConfigurationComboBoxSettings)t_uiSetting.value;

                        // Index 0 maps to Left and every other index to Right, matching the
                        // two-entry list built in getSettingGroups; a stored Center read as index
                        // 1 is written back as Right.
                        this.settings.ComboBoxTextAlignment =
                            (t_config.selectedIndex == 0) ? 
                                HorizontalAlignment.Left : HorizontalAlignment.Right;
                        
                        break;
                    }
                case IS_LAST_READ_WRITE_TIME_ENABLED_SETTING_ENTRY:
                    {
                        this.settings.IsLastReadWriteDateTimeEnabled =
                            (bool)t_uiSetting.value;

                        break;
                    }
                case TOOL_TIP_DURATION_SETTING_ENTRY:
                    {
                        // The cast needs a boxed int exactly, as stored from ToolTipDuration when
                        // the item was built.
                        this.settings.ToolTipDuration =
                            (int)t_uiSetting.value;

                        break;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets the underlying application settings.
        /// </summary>
        public Properties.Settings
           settings
        {
            // Auto-property initializers run before the constructor body, so the wrapped settings
            // object exists before the upgrade check reads it.
            get;
        } = new Properties.Settings();

         #region Constants

         /// <summary> Are tool tips enabled setting entry. </summary>        
        private const string
            ARE_TOOL_TIPS_ENABLED_SETTING_ENTRY = "AreToolTipsEnabledAppSettingEntry";

        /// <summary> Text alignment setting for ComboBox.</summary>
        private const string 
            COMBO_BOX_TEXT_ALIGNMENT = "ComboBoxTextAlignment";
        
         /// <summary> Is last read/write date time enabled setting entry.</summary>
         private const string
            IS_LAST_READ_WRITE_TIME_ENABLED_SETTING_ENTRY = "IsLastReadWriteDateTimeEnabledAppSettingEntry";

         /// <summary> Is realtime directory flags update enabled setting entry.</summary>
        private const string
            IS_REALTIME_DIRECTORY_FLAGS_UPDATE_ENABLED_SETTING_ENTRY = "IsRealtimeDirectoryFlagsUpdateEnabledSettingEntry";

        /// <summary> Tool tip duration setting entry.</summary>
        private const string
            TOOL_TIP_DURATION_SETTING_ENTRY = "ToolTipDurationAppSettingEntry";
        #endregion
    }
}
