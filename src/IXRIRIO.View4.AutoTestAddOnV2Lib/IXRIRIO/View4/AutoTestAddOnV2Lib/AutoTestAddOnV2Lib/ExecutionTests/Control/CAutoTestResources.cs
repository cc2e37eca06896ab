using System.Windows;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Control
{
    /// <summary>
    /// The image resources the execution and log views name (StaticResource) and that no other file
    /// defines (Resources/AutoTestImages.xaml: blank 1x1 placeholders). The add-on's views live in the
    /// host's window, so the entry class merges them into the host application's resources.
    /// </summary>
    public static class CAutoTestResources
    {
        private static readonly Uri s_uri = new Uri("/IXRIRIO.View4.AutoTestAddOnV2Lib;component/Resources/AutoTestImages.xaml", UriKind.Relative);

        public static void Register(ResourceDictionary a_resources)
        {
            if (a_resources == null || a_resources.MergedDictionaries.Any(d => d.Source == s_uri)) return;
            a_resources.MergedDictionaries.Add(new ResourceDictionary { Source = s_uri });
        }
    }
}
