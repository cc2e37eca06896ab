/*
 * Gives a framework element a tooltip drawn with the shared UdoToolTipStyle. The tooltip's
 * visibility is bound to the AreToolTipsEnabled application setting, and the element's show
 * duration is taken from the settings at the time of the call.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace IXRIRIO.Udo.UserInterface
{
    internal static class CUdoApplicationLayoutTools
    {
        internal static void setEngineStyledToolTip( FrameworkElement a_frameworkElement, string a_strToolTipText )
        {
            if (a_frameworkElement == null)
                throw new ArgumentNullException("The FrameworkElement object may not be null!");

            // The style is looked up with as, so a missing key or an entry that is not a Style
            // leaves the text block with its default style.
            var toolTipTextBlock = new TextBlock
                               {
                                   Text = a_strToolTipText,
                                   Style = CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoToolTipStyle" ] as Style
                               };

            var engineToolTip = new ToolTip
            {
                Content = toolTipTextBlock                                    
            };

            // BooleanToVisibilityConverter maps false to Collapsed, so switching the setting off
            // hides the tooltip without removing it from the element.
            engineToolTip.SetBinding(ToolTip.VisibilityProperty, new Binding("settings.AreToolTipsEnabled")
                                                         {
                                                             Converter = new BooleanToVisibilityConverter(),
                                                             Source = CUdoApplicationSettings.instance
                                                         });

            a_frameworkElement.ToolTip = engineToolTip;
            // The duration is copied once, so later changes to ToolTipDuration do not reach
            // tooltips that already exist.
            ToolTipService.SetShowDuration(a_frameworkElement, CUdoApplicationSettings.instance.settings.ToolTipDuration);
        }
    }
}
