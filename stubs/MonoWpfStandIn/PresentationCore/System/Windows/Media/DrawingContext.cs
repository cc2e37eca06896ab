// Stand-in for WPF's System.Windows.Media.DrawingContext (PresentationCore) under Mono: the UDO tests only
// need the type to exist (an interactive graphic's print signature names it); no member is called.
namespace System.Windows.Media
{
    public abstract class DrawingContext
    {
    }
}
