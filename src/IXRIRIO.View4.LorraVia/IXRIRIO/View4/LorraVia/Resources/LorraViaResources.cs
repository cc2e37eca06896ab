using System;
using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.View4.LorraVia.Resources
{
    /// <summary>
    /// This class provides access to the ressources that are used by the <see cref="LorraVia"/>.
    /// </summary>
    internal static class LorraViaResources
    {
        #region properties

        /// <summary>
        /// Gets the <see cref="ImageSource"/> of the export data icon.
        /// </summary>
        internal static ImageSource ExportDataIcon
        {
            get
            {
                // The dictionary is loaded on first access and reused after that.
                if (m_exportDataIconResourceDictionary == null)
                {
                    m_exportDataIconResourceDictionary = new ResourceDictionary();
                    // The pack URI points into the LorraVia assembly, so the resource must be
                    // compiled into that assembly under this path.
                    m_exportDataIconResourceDictionary.Source = new Uri("pack://application:,,,/LorraVia;component/Resources/ResourceDictionaries/Images/Export_Data_Icon.xaml",
                                                                        UriKind.RelativeOrAbsolute);
                }

                // The key must exist in the loaded dictionary. The cast fails if the entry is not
                // an ImageSource.
                return (ImageSource)m_exportDataIconResourceDictionary["Export_Data_Icon"];
            }
        }

        /// <summary>
        /// Gets the <see cref="LanguageManager"/> of the <see cref="LorraVia"/>.
        /// </summary>
        internal static CommonWPFControls.CWPFLanguageResourceManager LanguageManager { get; } = new CommonWPFControls.CWPFLanguageResourceManager("LorraViaLanguages.xml");

        #endregion properties

        #region fields

        /// <summary>
        /// The <see cref="ResourceDictionary"/> that contains the <see cref="ExportDataIcon"/>.
        /// </summary>
        private static ResourceDictionary m_exportDataIconResourceDictionary;

        #endregion fields
    }
}
