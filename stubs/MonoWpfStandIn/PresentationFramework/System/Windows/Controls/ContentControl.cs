// Stand-in for WPF's System.Windows.Controls.ContentControl (PresentationFramework) under Mono: the UDO tests
// only need the type to exist (an interactive graphic's show signature names it); no member is called.
namespace System.Windows.Controls
{
    public class ContentControl : FrameworkElement
    {
    }
}
