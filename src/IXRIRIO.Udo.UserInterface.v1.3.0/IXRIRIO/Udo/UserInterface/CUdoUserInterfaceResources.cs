/*
 * Holds the UI's shared language strings and WPF resource dictionary. Both are created once, on
 * first use of the class.
 */
using System;
using System.Windows;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.Udo.UserInterface
{
    internal static class CUdoUserInterfaceResources
    {
        internal static readonly CBaseLanguageResourceManager LANGUAGE_MANAGER =
            LanguageManager.GetLanguageResourceManager("UdoUserInterfaceLanguages.xml");

        /// <summary>
        /// Loaded from a separate resources assembly by pack URI. If that assembly or XAML is
        /// missing, first use of this class fails with TypeInitializationException.
        /// </summary>
        internal static readonly ResourceDictionary RESOURCE_DICTIONARY = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;component/UdoUserInterfaceResourceDictionary.xaml")
        };
    }
}
