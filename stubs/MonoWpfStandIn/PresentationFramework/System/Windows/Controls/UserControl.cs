// Stand-in for WPF's System.Windows.Controls.UserControl (PresentationFramework) under Mono: the compiled device
// databases create TrovisCommonTools3.CEdit, whose field is a WPF user control; only the type must exist (the FDT tests
// load the databases).
namespace System.Windows.Controls
{
    public class UserControl : ContentControl
    {
    }
}
