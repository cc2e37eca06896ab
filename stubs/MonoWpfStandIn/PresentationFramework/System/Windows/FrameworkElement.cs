// Stand-in for WPF's System.Windows.FrameworkElement (PresentationFramework) under Mono: the UDO tests only
// need the type to exist; no member is called.
namespace System.Windows
{
    public class FrameworkElement
    {
    }
}
